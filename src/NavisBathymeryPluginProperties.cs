/*
 * Holds the settings of the bathymetry plugin: the data file path, the minimum scale, the polygon
 * limit, opacity, colour, depth correction and safe depth. MEF exports the class and fills in the
 * plugin info that GetPluginInfo returns. The opacity, colour, depth correction and safe depth
 * setters raise PropertyChanged and are hidden from the property grid. The path and the two limits
 * are plain auto-properties shown under their display names.
 */
using System.Linq.Expressions;
using System.ComponentModel.Composition;
using WELNEVEL.Framework.Rawe.Core;
using System.Windows.Controls;
using System.Windows.Media;
using System.ComponentModel;
using System.Xml.Serialization;

namespace NavisBathymeryPlugin
{
    [Export]

    [XmlInclude(typeof(Brush))]

    public class NavisBathymeryPluginProperties : APluginProperties<NavisBathymeryPluginProperties>, INotifyPropertyChanged
    {
        #region Variables
        double depthCorrection;
        double safeDepth;

        /// <summary>
        /// MEF fills this field after the constructor runs, so GetPluginInfo returns null until
        /// composition has happened.
        /// </summary>
        [Import(typeof(NavisBathymeryPlugin))]

        private IPluginInfo _pluginInfo = null;
        double bathymeryDataOpacity;
        Color dataColor;
        #endregion

        #region Constructors
        public NavisBathymeryPluginProperties()
        {
            this.DepthCorrection = 0;
            this.SafeDepth = 1.0;
            this.DataColor = Colors.Blue;
            this.MaxPol = 400;
            this.MinScale = 10000;
            // Opacity is set through the field, so unlike DepthCorrection, SafeDepth and DataColor
            // it never calls Raise.
            this.bathymeryDataOpacity = 0.7;
            this.BathymeryDataPath = @"C:\Navis\Bathymery\plochy_hloubky_2011.shp";
            
        }
        #endregion
        public override IPluginInfo GetPluginInfo()
        {
            return _pluginInfo;
        }

        public override UserControl GetControl()
        {
            // Provides no custom settings control, so callers get null.
            return null;
        }
        #region Properties
        [DisplayName("Cesta k hloubkovým datům")]
        public string BathymeryDataPath { get; set; }

        [Browsable(false)]
        public double BathymeryDataOpacity {
            get { return this.bathymeryDataOpacity; }
            // The field is written before the notification so that listeners read the new value.
            set { this.bathymeryDataOpacity = value; PropertyChanged.Raise(() => BathymeryDataOpacity); } }

        [DisplayName("Minimalní měřítko")]
        public int MinScale { get; set; }

        [DisplayName("Maximalní počet polygonů")]
        public int MaxPol { get; set; }

        [Browsable(false)]
        public Color DataColor {
            get { return this.dataColor; }
            set { this.dataColor = value; PropertyChanged.Raise(() => DataColor); } }


        [Browsable(false)]
        public double DepthCorrection {
            get { return this.depthCorrection; }
            set { this.depthCorrection = value; PropertyChanged.Raise(() => DepthCorrection); }
        }
        [Browsable(false)]
        public double SafeDepth {
            get { return this.safeDepth; }
            set { this.safeDepth = value; PropertyChanged.Raise(() => SafeDepth); }
        }
        #endregion
        #region Events
        #region INotifyPropertyChanged

        /// <summary>
        /// Only the four notifying setters raise this event, so changes to BathymeryDataPath,
        /// MinScale and MaxPol go unreported.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        #endregion
        #endregion
    }
}
