namespace ChartError.ViewModel
{
    public class ChartViewModel : BaseObject
    {
        private System.Collections.ObjectModel.ObservableCollection<ChartData> _ChartDataList;

        public ChartViewModel()
        {
            this._ChartDataList = ChartData.GetKeys();
        }

        public System.Collections.ObjectModel.ObservableCollection<ChartData> ChartDataList
        {
            get
            {
                return this._ChartDataList;
            }
            set
            {
                // Replacing the list notifies only when the new collection is a different object;
                // Equals on a collection compares references.
                base.SetProperty("ChartDataList", value, ref  this._ChartDataList);
            }
        }

    }

    public class ChartData : BaseObject
    {
        private int _Id;
        private string _Name;
        private double _Value;

        /// <summary>
        /// Fields are set directly, so constructing an item raises no notifications.
        /// </summary>
        public ChartData(int id, string name, double value)
        {
            _Id = id;
            _Name = name;
            _Value = value;
        }

        /// <summary>
        /// Read-only after construction, so Id never raises a change notification.
        /// </summary>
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
                base.SetProperty("Value", value, ref this._Value);
            }
        }

        public void NotifyEntityChanged()
        {
            // A null name, like an empty one, makes bindings re-read every property of this item
            // without changing any value.
            this.OnPropertyChanged(null);
        }

        /// <summary>
        /// Builds a new collection on each call, so every view model gets its own nine items with
        /// Ids 1 to 9.
        /// </summary>
        public static System.Collections.ObjectModel.ObservableCollection<ChartData> GetKeys()
        {
            System.Collections.ObjectModel.ObservableCollection<ChartData> Chart_Data = new System.Collections.ObjectModel.ObservableCollection<ChartData>();
            Chart_Data.Add(new ChartData(1, "Item 1", 4));
            Chart_Data.Add(new ChartData(2, "Item 2", 5));
            Chart_Data.Add(new ChartData(3, "Item 3", 2));
            Chart_Data.Add(new ChartData(4, "Item 4", 9));
            Chart_Data.Add(new ChartData(5, "Item 5", 1));
            Chart_Data.Add(new ChartData(6, "Item 6", 2));
            Chart_Data.Add(new ChartData(7, "Item 7", 10));
            Chart_Data.Add(new ChartData(8, "Item 8", 4));
            Chart_Data.Add(new ChartData(9, "Item 9", 8));
            return Chart_Data;
        }


    }

}
