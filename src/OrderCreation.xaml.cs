#pragma warning disable 1591

namespace Logistics_application
{
    public partial class OrderCreation : System.Windows.Controls.Page
    {
        public OrderCreation()
        {
            this.InitializeComponent();
        }
    }
}
