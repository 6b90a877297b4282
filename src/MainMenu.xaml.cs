/*
 * Main menu page whose two buttons push a new consumer-creation page or order-creation page onto
 * the shared frame's history, so the window's Back button can return here.
 */
#pragma warning disable 1591

namespace Logistics_application {
    using System.Windows;
    using System.Windows.Controls;

    /// <summary>
    /// Взаимодействие с MainMenu.xaml
    /// </summary>
    public partial class MainMenu : Page {

        public MainMenu() {
            this.InitializeComponent();
        }

        private void ConsumerCreation_Click(object sender, RoutedEventArgs e) {
            Manager.MainFrame.Navigate(new ConsumerСreation());
        }

        private void OrderCreation_Click(object sender, RoutedEventArgs e) {
            Manager.MainFrame.Navigate(new OrderCreation());
        }
    }
}

#pragma warning restore 1591
