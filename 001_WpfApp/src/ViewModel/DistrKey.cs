/*
 * Defines a keyed entry with a fixed id and with a name and value that can be set, and a static
 * factory that returns a new list of nine entries. Changes to Name and Value go through
 * BaseObject.SetProperty, the same way as in ChartData.
 */
using System.Collections.ObjectModel;
using CyclicRefError;

namespace WpfApp.ViewModel {
    public class DistrKey : BaseObject {
        private int _Id;
        private string _Name;
        private double _Value;

        public DistrKey(int id, string name, double value) {
            _Id = id;
            _Name = name;
            _Value = value;
        }

        /// <summary>
        /// Id is read-only after construction, so it can act as a stable key even while Name or
        /// Value change.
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

        public static ObservableCollection<DistrKey> GetKeys() {
            // Every entry starts with value 0, and each call returns a new collection, so changes
            // made to one list do not show up in another.
            ObservableCollection<DistrKey> DistrKeyList = new ObservableCollection<DistrKey>() {
                new DistrKey(1, "Nüfus", 0),
                new DistrKey(2, "Brick CP", 0),
                new DistrKey(3, "Cysanix Blended CP", 0),
                new DistrKey(4, "# Doktor", 0),
                new DistrKey(5, "# Doktor (PS | Cysanix)", 0),
                new DistrKey(6, "# Eczane", 0),
                new DistrKey(7, "# Ünite", 0),
                new DistrKey(8, "# Ünite (Tanı Merkezi)", 0),
                new DistrKey(9, "# Ünite (Büyük)", 0),
            };

            return DistrKeyList;
        }
    }
}
