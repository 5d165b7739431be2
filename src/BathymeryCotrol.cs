using System.Windows;
using System.Windows.Controls;

namespace NavisBathymeryPlugin
{
    /// <summary>
    /// Interaction logic for BathymeryCotrol.xaml
    /// </summary>
    public partial class BathymeryCotrol : UserControl
    {
        /// <summary>
        /// Hloubka vody v metrech
        /// </summary>
        public double Depth { get; set; }

        public BathymeryCotrol(double depth)
        {
            InitializeComponent();
            Depth = depth;
            // Depth is set before DataContext because it raises no change notification, so later
            // changes won't refresh bindings.
            this.DataContext = this;
        }
    }
}
