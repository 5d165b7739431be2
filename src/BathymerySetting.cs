/*
 * Builds the settings panel of the depth-data ribbon group, with a safe-depth field, a water-level
 * correction field and a checkbox for coloring depth contours by depth, stacked vertically. The
 * two numeric fields are bound to SafeDepth and DepthCorrection of the imported plug-in
 * properties, so they read and write that shared object. The checkbox gets no binding and is
 * reached only through its public property. Each call to GetRegistrationControl makes new controls
 * and replaces the ones held in the properties.
 */
using System.ComponentModel.Composition;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using WELNEVEL.Framework.Rawe.Core;
using Xceed.Wpf.Toolkit;

namespace NavisBathymeryPlugin
{
    public class BathymerySetting : MenuControl
    {
        /// <summary>
        /// Hodnota bezpečné hloubky v metrech
        /// </summary>
        public DoubleUpDown SafeDepth { get; set; }

        /// <summary>
        /// Hodnota korekce vodní hladiny
        /// </summary>
        public DoubleUpDown DepthCorrection { get; set; }


        /// <summary>
        /// CheckBox pro barevné zobrazení hloubnic podle hloubky
        /// </summary>
        public CheckBox UseClassRendererCheckBox { get; set; }

        /// <summary>
        /// MEF composition sets this field. The bindings below take its value as their Source when
        /// they are built, so the import has to be satisfied before GetRegistrationControl runs.
        /// </summary>
        [Import]
        private NavisBathymeryPluginProperties _pluginProperties = null;

        protected override MenuControlRegistration GetRegistration()
        {
            // This control shares its path with BathymeryPanel, which uses Index 2.
            return new MenuControlRegistration()
            {
                Path = "SailingTab/BathymeryGroup",
                Index = 0,
                MenuType = MenuControlType.Button,
            };
        }

        protected override FrameworkElement GetRegistrationControl()
        {
            var panel = new StackPanel()
            {
                Orientation = Orientation.Vertical,
            };

            var depthPanel = new StackPanel()
            {
                Orientation = Orientation.Horizontal,
            };

            // The fixed width of 120 keeps both up-down fields in one column, so keep it equal to
            // the other label's width.
            depthPanel.Children.Add(new TextBlock()
            {
                Text = "Bezpečná hloubka[m]: ",
                Margin = new Thickness(5, 2, 5, 2),
                FontWeight = FontWeights.Bold,
                Width = 120
                
            });

            // Minimum 0 keeps the safe depth non-negative, and there is no upper limit. Value is
            // bound both ways to SafeDepth of the plug-in properties.
            SafeDepth = new DoubleUpDown()
            {
                Minimum = 0,
                Increment = 0.1d,
                ToolTip = "Bezpečná hloubka lodi v metrech",
                Width=60,
            };
            SafeDepth.SetBinding(DoubleUpDown.ValueProperty, new Binding("SafeDepth") { Source = _pluginProperties });
            depthPanel.Children.Add(SafeDepth);
            panel.Children.Add(depthPanel);

            var depthCorrectionPanel = new StackPanel()
            {
                Orientation = Orientation.Horizontal,
            };

            depthCorrectionPanel.Children.Add(new TextBlock()
            {
                Text = "Korekce hloubky[m]: ",
                Margin = new Thickness(5, 2, 5, 2),
                FontWeight = FontWeights.Bold,
                Width = 120
            });

            // No Minimum is set, so the correction can be negative as well as positive; one step
            // down from 0 gives -0.1. Width 60 matches the safe-depth field so both fields line
            // up.
            DepthCorrection = new DoubleUpDown()
            {
                ToolTip = "Hodnota korekce vodní hladiny",
                Width = 60,
                Increment = 0.1d
            };
            DepthCorrection.SetBinding(DoubleUpDown.ValueProperty, new Binding("DepthCorrection") { Source = _pluginProperties });
            depthCorrectionPanel.Children.Add(DepthCorrection);
            panel.Children.Add(depthCorrectionPanel);

            UseClassRendererCheckBox = new CheckBox()
            {
                Content = "Zbarvení hloubnic",
                ToolTip = "Zobrazí hloubnice rozlišené barevně podle hloubky",
                Margin=new Thickness(5),
            };

            panel.Children.Add(UseClassRendererCheckBox);

            // The vertical panel itself is returned, unlike BathymeryPanel, which wraps its
            // controls in a split-button drop-down.
            return panel;
        }
    }
}
