#pragma warning disable 1591

namespace Logistics_application {
    using System.Data.Common;
    using System.Windows;
    using System.Windows.Automation;
    using System.Windows.Controls;

    internal class Manager {
        public static System.Windows.Controls.Frame MainFrame { get; set; }
    }
}

#pragma warning restore 1591
