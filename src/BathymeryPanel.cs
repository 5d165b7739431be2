/*
 * Builds a large split button whose drop-down holds a color picker and an opacity field for the
 * depth data, registered under the depth-data ribbon group. Both controls are bound to DataColor
 * and BathymeryDataOpacity of the imported plug-in properties, so edits land in that shared object
 * and not in this class. Each call to GetRegistrationControl creates new controls and stores them
 * in the public properties, replacing any earlier ones.
 */
using System.ComponentModel.Composition;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Telerik.Windows.Controls;
using WELNEVEL.Framework.Rawe.Core;
using Xceed.Wpf.Toolkit;

namespace NavisBathymeryPlugin
{
    public class BathymeryPanel : MenuControl
    {
        /// <summary>
        /// ColorPicker na barvu hloubkových dat
        /// </summary>
        public ColorPicker BathymeryColorPicker { get; set; }

        /// <summary>
        /// DoubleUpDown na průhlednost hloubkových dat
        /// </summary>
        public DoubleUpDown BathymeryDataOpacity { get; set; }

        /// <summary>
        /// MEF composition fills this field. It must be set before GetRegistrationControl runs,
        /// because each binding takes the field's value as its Source when it is created, and a
        /// null there leaves the controls unbound.
        /// </summary>
        [Import]
        private NavisBathymeryPluginProperties _pluginProperties = null;

        protected override MenuControlRegistration GetRegistration()
        {
            return new MenuControlRegistration()
            {
                Path = "SailingTab/BathymeryGroup",
                Index = 2,
                MenuType = MenuControlType.Button,
            };
        }

        protected override FrameworkElement GetRegistrationControl()
        {
            var dropDown = new StackPanel()
            {
                Orientation = Orientation.Vertical,
            };

            // The icon is a pack URI to a resource in this plug-in's assembly. The stack panel
            // becomes the drop-down content, and children added to it afterwards still show.
            var ribbonSplitButton = new RadRibbonSplitButton
            {
                LargeImage = new System.Windows.Media.Imaging.BitmapImage(new System.Uri("/NavisBathymeryPlugin;component/icons/bathymery.png", System.UriKind.RelativeOrAbsolute)),
                DropDownContent = dropDown,
                Text = "Nastavení",
                Size = Telerik.Windows.Controls.RibbonView.ButtonSize.Large,

            };

            dropDown.Children.Add(new TextBlock()
            {
                Text = "Barva hloubkových dat:",
                Margin = new System.Windows.Thickness(2),
                FontWeight = System.Windows.FontWeights.Bold
            });

            BathymeryColorPicker = new ColorPicker()
            {
                Margin = new System.Windows.Thickness(2),
            };

            BathymeryColorPicker.SetBinding(ColorPicker.SelectedColorProperty, new Binding("DataColor") { Source = _pluginProperties });
            dropDown.Children.Add(BathymeryColorPicker);

            dropDown.Children.Add(new TextBlock()
            {
                Text = "Průhlednost hloubkových dat",
                Margin = new System.Windows.Thickness(2),
                FontWeight = System.Windows.FontWeights.Bold
            });

            // Opacity is limited to 0 through 1. With Increment 0.1, one step up from 0.5 gives
            // 0.6, and ten steps cover the whole range.
            BathymeryDataOpacity = new DoubleUpDown()
            {
                Minimum = 0,
                Maximum = 1,
                Increment = 0.1d,
                Margin = new System.Windows.Thickness(2)
            };

            BathymeryDataOpacity.SetBinding(DoubleUpDown.ValueProperty, new Binding("BathymeryDataOpacity") { Source = _pluginProperties });
            dropDown.Children.Add(BathymeryDataOpacity);

            return ribbonSplitButton;
        }
    }
}
