/*
 * Order creation page that lists all orders and inserts a new one from the form. The four numeric
 * fields and both dates are validated first, then the row is saved and the grid is reloaded.
 */
#pragma warning disable 1591

namespace Logistics_application
{
    using System.Linq;
    using System.Windows;

    public partial class OrderCreation : System.Windows.Controls.Page
    {
        private gr682_ggi3Entities1 db = new gr682_ggi3Entities1();

        public OrderCreation()
        {
            this.InitializeComponent();
            table.ItemsSource = db.Order.ToList();
        }

        private void Insert_Click(object sender, RoutedEventArgs e)
        {
            int orderNumber, idDriver, idSender, idAddressee;
            // All four numbers must parse; an order number such as 12a fails here, an error is
            // shown and nothing is saved.
            if (!int.TryParse(txtOrderNumber.Text, out orderNumber) || !int.TryParse(txtID_Driver.Text, out idDriver)
                || !int.TryParse(txtID_Sender.Text, out idSender) || !int.TryParse(txtID_Addressee.Text, out idAddressee))
            {
                MessageBox.Show("Ошибка: номер заказа и ID должны быть числами");
                return;
            }
            // Both pickers must hold a date, which guarantees that the SelectedDate.Value reads
            // below have a value.
            if (dpDepartureDate.SelectedDate == null || dpDateOfAddressee.SelectedDate == null)
            {
                MessageBox.Show("Ошибка: выберите даты");
                return;
            }
            Order data = new Order();

            data.OrderNumber = orderNumber;
            data.ID_Driver = idDriver;
            data.ID_Sender = idSender;
            data.SenderCuty = txtSenderCuty.Text;
            data.DepartureDate = dpDepartureDate.SelectedDate.Value;
            data.ID_Addressee = idAddressee;
            data.AddresseeCity = txtAddresseeCity.Text;
            data.DateOfAddressee = dpDateOfAddressee.SelectedDate.Value;

            db.Order.Add(data);
            db.SaveChanges();

            // Reloads from the database so the grid includes the new row with its stored ID.
            table.ItemsSource = db.Order.ToList();
        }
    }
}
