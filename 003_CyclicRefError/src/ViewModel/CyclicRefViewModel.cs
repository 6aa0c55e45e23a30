/*
 * Exposes a fixed set of ten tabs as TabList, filled once from TabClass.GetList when the view
 * model is built.
 */
using System.Collections.ObjectModel;

namespace CyclicRefError.ViewModel
{
    public class CyclicRefViewModel
    {
        private ObservableCollection<TabClass> tabList;

        public CyclicRefViewModel()
        {
            TabList = TabClass.GetList();
        }

        public ObservableCollection<TabClass> TabList
        {
            get { return tabList; }
            set { tabList = value; }
        }
    }
}
