#pragma warning disable 1591

namespace Logistics_application
{
    public partial class AddresseeList : System.Windows.Controls.Page
    {
        public AddresseeList()
        {
            this.InitializeComponent();
        }
    }
}
