/*
 * Holds a view model whose list of chart items is filled from ChartData.GetKeys when it is built.
 * ChartData keeps an id fixed at construction, plus a name and a value that are set through
 * BaseObject.SetProperty. NotifyEntityChanged lets a caller report a change to the whole item
 * without setting any property.
 */
using System.Collections.ObjectModel;
using CyclicRefError;

namespace WpfApp.ViewModel {
    public class ChartViewModel : BaseObject {
        ObservableCollection<ChartData> _ChartDataList;
        public ChartViewModel() {
            // Each view model gets its own new list of nine items, because GetKeys builds a new
            // collection on every call.
            this._ChartDataList = ChartData.GetKeys();
        }

        public ObservableCollection<ChartData> ChartDataList {
            get { return _ChartDataList; }
            set { SetProperty("ChartDataList", value, ref _ChartDataList); }
        }
    }

    public class ChartData : BaseObject {
        private int _Id;
        private string _Name;
        private double _Value;

        public ChartData(int id, string name, double value) {
            _Id = id;
            _Name = name;
            _Value = value;
        }

        /// <summary>
        /// Id has no setter, so it stays as given to the constructor.
        /// </summary>
        public int Id {
            get { return _Id; }
        }

        public string Name {
            get { return _Name; }
            set { SetProperty("Name", value, ref _Name); }
        }

        public double Value {
            get { return _Value; }
            set { SetProperty("Value", value, ref _Value); }
        }

        public void NotifyEntityChanged() {
            // If BaseObject raises PropertyChanged with this null name, WPF bindings treat it as
            // every property of the item having changed.
            OnPropertyChanged(null);
        }

        public static ObservableCollection<ChartData> GetKeys() {
            // The ids run from 1 to 9 and the values lie between 1 and 10, for example item 7 with
            // value 10.
            ObservableCollection<ChartData> ChartDataList = new ObservableCollection<ChartData>() {
                new ChartData(1,"Item 1",4),
                new ChartData(2,"Item 2",5),
                new ChartData(3,"Item 3",2),
                new ChartData(4,"Item 4",9),
                new ChartData(5,"Item 5",1),
                new ChartData(6,"Item 6",2),
                new ChartData(7,"Item 7",10),
                new ChartData(8,"Item 8",4),
                new ChartData(9,"Item 9",8),
            };

            return ChartDataList;
        }
    }
}
