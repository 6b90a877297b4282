/*
 * Login page that checks the entered credentials against the Operator table and, on a match, moves
 * the shared frame to the main menu.
 */
#pragma warning disable 1591

namespace Logistics_application {
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;

    /// <summary>
    /// Взаимодействие с LoginApplication.xaml
    /// </summary>
    public partial class LoginApplication : Page {
        gr682_ggi3Entities1 db = new gr682_ggi3Entities1();

        public LoginApplication() {
            this.InitializeComponent();
        }

        private void Entry_Click(object sender, RoutedEventArgs e) {
            // If either field is empty, an error is shown and the handler stops before any
            // database query.
            if(loginbox.Text == "" || passwordbox.Password == "") {
                MessageBox.Show("Ошибка пустые поля");
                return;
            }
            string login = loginbox.Text;
            string password = passwordbox.Password;
            // Any is true only when some operator row matches both login and password exactly.
            // Otherwise an error is shown and the page stays.
            if(db.Operator.Any(item => item.Login == login && item.Password == password)) {
                Manager.MainFrame.Navigate(new MainMenu());
            } else {
                MessageBox.Show("Ошибка логина/пароля");
            }
        }
    }
}

#pragma warning restore 1591
