#pragma warning disable 1591

namespace Logistics_application {
    public partial class App : System.Windows.Application {
    }
}

#pragma warning restore 1591
