using System.Windows;

namespace CyclicRefError
{
    /// <summary>
    /// Interaction logic for CyclicRefWindow.xaml
    /// </summary>
    public partial class CyclicRefWindow : Window
    {
        public CyclicRefWindow()
        {
            // Builds the window from CyclicRefWindow.xaml: one tab for each item of TabList.
            InitializeComponent();
        }
    }
}
