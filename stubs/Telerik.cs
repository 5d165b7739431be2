// Stand-in for Telerik's WPF ribbon controls, which no registry serves: the two controls and the
// enum that the plug-in uses, built from plain WPF controls.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Media;
using Telerik.Windows.Controls.RibbonView;

namespace Telerik.Windows.Controls.RibbonView
{
    public enum ButtonSize
    {
        Small,
        Medium,
        Large,
    }
}

namespace Telerik.Windows.Controls
{
    /// <summary>
    /// Skupina pásu karet: nadpis a vedle sebe položky, které do ní vloží hostitel.
    /// </summary>
    public class RadRibbonGroup : GroupBox
    {
        private readonly StackPanel items = new StackPanel() { Orientation = Orientation.Horizontal };

        public RadRibbonGroup()
        {
            this.Content = this.items;
        }

        public UIElementCollection Items
        {
            get { return this.items.Children; }
        }
    }

    /// <summary>
    /// Tlačítko s obrázkem a textem; kliknutí otevře nebo zavře DropDownContent.
    /// </summary>
    public class RadRibbonSplitButton : ToggleButton
    {
        private readonly Image image = new Image() { Width = 32, Height = 32 };
        private readonly TextBlock text = new TextBlock() { HorizontalAlignment = HorizontalAlignment.Center };
        private readonly Border dropDown = new Border() { Background = SystemColors.WindowBrush, BorderBrush = Brushes.Gray, BorderThickness = new Thickness(1) };
        private readonly Popup popup = new Popup();

        public RadRibbonSplitButton()
        {
            var content = new StackPanel();
            content.Children.Add(this.image);
            content.Children.Add(this.text);
            this.Content = content;

            this.popup.Child = this.dropDown;
            this.popup.PlacementTarget = this;
            this.popup.SetBinding(Popup.IsOpenProperty, new Binding("IsChecked") { Source = this });
        }

        public ImageSource LargeImage
        {
            get { return this.image.Source; }
            set { this.image.Source = value; }
        }

        public object DropDownContent
        {
            get { return this.dropDown.Child; }
            set { this.dropDown.Child = (UIElement)value; }
        }

        public string Text
        {
            get { return this.text.Text; }
            set { this.text.Text = value; }
        }

        public ButtonSize Size { get; set; }
    }
}
