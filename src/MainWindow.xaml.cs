/*
 * Hosts the frame that every page navigates in. It shows the login page first and publishes the
 * frame through Manager, so pages can navigate without a reference to the window.
 */
#pragma warning disable 1591

namespace Logistics_application {
    public partial class MainWindow : System.Windows.Window {
        gr682_ggi3Entities1 db = new gr682_ggi3Entities1();
        public MainWindow() {
            InitializeComponent();
            MainFrame.Navigate(new LoginApplication());
            Manager.MainFrame = MainFrame;

        }

        private void Сlose_Click(object sender, System.Windows.RoutedEventArgs e) {
            System.Windows.Application.Current.Shutdown();
        }

        private void Back_Click(object sender, System.Windows.RoutedEventArgs e) {
            Manager.MainFrame.GoBack();
        }

        /// <summary>
        /// Back is visible only while the frame has history, so it stays hidden on the first page.
        /// </summary>
        private void MainFrame_ContentRendered(object sender, System.EventArgs e) {
            if(MainFrame.CanGoBack) {
                ButtonBack.Visibility = System.Windows.Visibility.Visible;
            } else {
                ButtonBack.Visibility = System.Windows.Visibility.Hidden;
            }
        }
    }
}

#pragma warning restore 1591
