/*
 * Static holder for the main frame, assigned by the main window's constructor.
 */
#pragma warning disable 1591

namespace Logistics_application {
    internal class Manager {
        public static System.Windows.Controls.Frame MainFrame { get; set; }
    }
}

#pragma warning restore 1591
