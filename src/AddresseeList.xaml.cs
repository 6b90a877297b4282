/*
 * Lets an operator list, add, edit and delete addressee records through one Entity Framework
 * context kept for the page's lifetime. Each handler either copies the five text boxes into an
 * entity or looks one up by the ID box. It then saves and reloads the whole table, so the grid
 * shows the stored state.
 */
#pragma warning disable 1591

namespace Logistics_application
{
    using System.Linq;

    public partial class AddresseeList : System.Windows.Controls.Page
    {
        /// <summary>
        /// One context per page instance, so the entities it loads stay tracked and Update_Click
        /// can change their properties and have SaveChanges write them without attaching.
        /// </summary>
        private gr682_ggi3Entities1 db = new gr682_ggi3Entities1();

        public AddresseeList()
        {
            this.InitializeComponent();
            table.ItemsSource = db.Addressee.ToList();
        }

        private void Insert_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            Addressee data = new Addressee();

            data.Surname = txtSurname.Text;
            data.Name = txtName.Text;
            data.MiddleName = txtMiddleName.Text;
            data.PhoneNumber = txtPhoneNumber.Text;
            data.City = txtCity.Text;

            db.Addressee.Add(data);
            db.SaveChanges();

            table.ItemsSource = db.Addressee.ToList();
        }

        private void Update_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            int ids;
            // An empty or non-numeric ID box makes Update and Delete return with no message, and
            // so does a number such as 7 that has no matching row.
            if (!int.TryParse(this.txtID.Text, out ids))
            {
                return;
            }
            Addressee data = db.Addressee.Where(w => w.ID_Addressee == ids).FirstOrDefault();
            if (data == null)
            {
                return;
            }

            data.Surname = txtSurname.Text;
            data.Name = txtName.Text;
            data.MiddleName = txtMiddleName.Text;
            data.PhoneNumber = txtPhoneNumber.Text;
            data.City = txtCity.Text;

            db.SaveChanges();
            table.ItemsSource = db.Addressee.ToList();
        }

        private void Delete_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            int ids;
            if (!int.TryParse(this.txtID.Text, out ids))
            {
                return;
            }
            Addressee data = db.Addressee.Where(w => w.ID_Addressee == ids).FirstOrDefault();
            if (data == null)
            {
                return;
            }

            db.Addressee.Remove(data);

            db.SaveChanges();

            table.ItemsSource = db.Addressee.ToList();
        }
    }
}
