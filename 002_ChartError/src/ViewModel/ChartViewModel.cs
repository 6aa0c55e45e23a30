/*
 * Supplies chart data: a view model whose list is filled at construction with nine fixed ChartData
 * rows, each an Id, Name and Value. Both types inherit BaseObject, so setters raise
 * PropertyChanged through SetProperty. NotifyEntityChanged lets a caller tell bindings that every
 * property of one row changed at once.
 */
using System.Collections.ObjectModel;

namespace ChartError.ViewModel
{
    public class ChartViewModel : BaseObject
    {
        private ObservableCollection<ChartData> _ChartDataList;

        public ChartViewModel()
        {
            this._ChartDataList = ChartData.GetKeys();
        }

        public ObservableCollection<ChartData> ChartDataList
        {
            get
            {
                return this._ChartDataList;
            }
            set
            {
                // Collections compare by reference, so setting the same instance raises nothing,
                // while a new instance raises even with identical items.
                base.SetProperty("ChartDataList", value, ref this._ChartDataList);
            }
        }

    }

    public class ChartData : BaseObject
    {
        /// <summary>
        /// Id has no setter and is fixed at construction, so it never raises PropertyChanged.
        /// </summary>
        private int _Id;
        private string _Name;
        private double _Value;

        public ChartData(int id, string name, double value)
        {
            _Id = id;
            _Name = name;
            _Value = value;
        }

        public int Id
        {
            get
            {
                return this._Id;
            }
        }

        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                base.SetProperty("Name", value, ref this._Name);
            }
        }
        public double Value
        {
            get
            {
                return this._Value;
            }
            set
            {
                // A double is never null, so the event fires only on a real change: 4 to 4 is
                // silent, 4 to 5 raises.
                base.SetProperty("Value", value, ref this._Value);
            }
        }

        public void NotifyEntityChanged()
        {
            // A null property name tells bindings to refresh every property of this row.
            this.OnPropertyChanged(null);
        }

        public static ObservableCollection<ChartData> GetKeys()
        {
            // Each call builds a new collection of new rows, so separate calls share no rows.
            ObservableCollection<ChartData> chartDataList = new ObservableCollection<ChartData>();
            chartDataList.Add(new ChartData(1, "Item 1", 4));
            chartDataList.Add(new ChartData(2, "Item 2", 5));
            chartDataList.Add(new ChartData(3, "Item 3", 2));
            chartDataList.Add(new ChartData(4, "Item 4", 9));
            chartDataList.Add(new ChartData(5, "Item 5", 1));
            chartDataList.Add(new ChartData(6, "Item 6", 2));
            chartDataList.Add(new ChartData(7, "Item 7", 10));
            chartDataList.Add(new ChartData(8, "Item 8", 4));
            chartDataList.Add(new ChartData(9, "Item 9", 8));
            return chartDataList;
        }


    }

}
