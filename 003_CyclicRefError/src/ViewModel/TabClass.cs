/*
 * Plain data item for one tab, with a title, content text and an integer; it raises no change
 * notifications, so edits after construction reach no bindings.
 */
using System.Collections.ObjectModel;

namespace CyclicRefError.ViewModel
{
    public class TabClass
    {
        private string title;
        private string content;
        private int value;

        public string Title
        {
            get { return title; }
            set { title = value; }
        }

        public string Content
        {
            get { return content; }
            set { content = value; }
        }

        public int Value
        {
            get { return value; }
            // The field needs this. because the setter's implicit parameter, also named value,
            // hides it.
            set { this.value = value; }
        }

        public TabClass(string title, string content, int value)
        {
            Title = title;
            Content = content;
            this.Value = value;
        }

        /// <summary>
        /// Builds a new collection on each call; entry n has title "Tab n", content "Content n" and
        /// Value n − 1, so Tab 1 has Value 0.
        /// </summary>
        public static ObservableCollection<TabClass> GetList()
        {
            var list = new ObservableCollection<TabClass>();
            list.Add(new TabClass("Tab 1", "Content 1", 0));
            list.Add(new TabClass("Tab 2", "Content 2", 1));
            list.Add(new TabClass("Tab 3", "Content 3", 2));
            list.Add(new TabClass("Tab 4", "Content 4", 3));
            list.Add(new TabClass("Tab 5", "Content 5", 4));
            list.Add(new TabClass("Tab 6", "Content 6", 5));
            list.Add(new TabClass("Tab 7", "Content 7", 6));
            list.Add(new TabClass("Tab 8", "Content 8", 7));
            list.Add(new TabClass("Tab 9", "Content 9", 8));
            list.Add(new TabClass("Tab 10", "Content 10", 9));
            return list;
        }
    }
}
