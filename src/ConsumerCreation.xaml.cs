/*
 * Menu page that opens the sender or addressee list page in the shared main frame. Each click
 * builds a fresh page, and each page gets its own database context.
 */
#pragma warning disable 1591

namespace Logistics_application {
    public partial class ConsumerСreation : System.Windows.Controls.Page {

        public ConsumerСreation() {
            this.InitializeComponent();
        }

        private void SenderList_Click(object sender, System.Windows.RoutedEventArgs e) {
            Manager.MainFrame.Navigate(new SenderList());
        }

        private void AddresseeList_Click(object sender, System.Windows.RoutedEventArgs e) {
            Manager.MainFrame.Navigate(new AddresseeList());
        }
    }
}

#pragma warning restore 1591
