/*
 * Handles the window's change button: the first click takes the ChartViewModel from the button's
 * DataContext and caches it, and every click then asks the first chart item to announce a change.
 */
using System.Windows;
using System.Windows.Controls;
using WpfApp.ViewModel;

namespace WpfApp {
    public partial class ChartWindow : Window {
        ChartViewModel _ViewModel;

        public ChartWindow() {
            InitializeComponent();
        }

        private void buttonChange_Click(object sender, RoutedEventArgs e) {
            if (_ViewModel == null) {
                _ViewModel = (sender as Button).DataContext as ChartViewModel;
                if (_ViewModel == null)
                    return;
            }

            // This needs at least one item in the list, or the index throws.
            _ViewModel.ChartDataList[0].NotifyEntityChanged();
        }
    }
}
