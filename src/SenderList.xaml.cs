/*
 * Same list-and-edit workflow as the addressee page, but over the Sender table. Insert copies five
 * text boxes into a new row, while update and delete find a row by the ID box. Every change is
 * saved and then the grid is reloaded.
 */
#pragma warning disable 1591

namespace Logistics_application {
    using System.Linq;

    public partial class SenderList : System.Windows.Controls.Page {

        /// <summary>
        /// Context kept for the page's lifetime; the rows it returns stay tracked, so edits made in
        /// Update_Click are picked up by SaveChanges.
        /// </summary>
        private gr682_ggi3Entities1 db = new gr682_ggi3Entities1();

        public SenderList() {
            this.InitializeComponent();
            table.ItemsSource = db.Sender.ToList();
        }

        private void Insert_Click(object sender, System.Windows.RoutedEventArgs e) {
            Sender data = new Sender();

            data.Surname = txtSurname.Text;
            data.Name = txtName.Text;
            data.MiddleName = txtMiddleName.Text;
            data.PhoneNumber = txtPhoneNumber.Text;
            data.City = txtCity.Text;


            db.Sender.Add(data);
            db.SaveChanges();

            table.ItemsSource = db.Sender.ToList();
        }

        private void Update_Click(object sender, System.Windows.RoutedEventArgs e) {
            int ids;
            // An empty or non-numeric ID, or one with no matching sender, ends the handler
            // silently without touching the database.
            if (!int.TryParse(this.txtID.Text, out ids)) {
                return;
            }
            Sender data = db.Sender.Where(w => w.ID_Sender == ids).FirstOrDefault();
            if (data == null) {
                return;
            }

            data.Surname = txtSurname.Text;
            data.Name = txtName.Text;
            data.MiddleName = txtMiddleName.Text;
            data.PhoneNumber = txtPhoneNumber.Text;
            data.City = txtCity.Text;

            db.SaveChanges();
            table.ItemsSource = db.Sender.ToList();
        }

        private void Delete_Click(object sender, System.Windows.RoutedEventArgs e) {
            int ids;
            if (!int.TryParse(this.txtID.Text, out ids)) {
                return;
            }
            Sender data = db.Sender.Where(w => w.ID_Sender == ids).FirstOrDefault();
            if (data == null) {
                return;
            }

            // Remove only marks the row for deletion; the delete reaches the database at
            // SaveChanges.
            db.Sender.Remove(data);

            db.SaveChanges();

            table.ItemsSource = db.Sender.ToList();
        }
    }
}
