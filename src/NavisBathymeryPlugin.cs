using System.ComponentModel.Composition;
using WELNEVEL.Framework.Rawe.Core;

namespace NavisBathymeryPlugin
{
    /// <summary>
    /// Informace o pluginu, které NavisBathymeryPluginProperties importuje a vrací hostiteli
    /// </summary>
    [Export]
    public class NavisBathymeryPlugin : IPluginInfo
    {
        /// <summary>
        /// Zobrazovaný název pluginu
        /// </summary>
        public string Name
        {
            get { return "Hloubková data"; }
        }
    }
}
