// Stand-in for Xceed's Extended WPF Toolkit, which no registry serves: the number field and the
// colour picker that the plug-in uses, built from plain WPF controls.
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;

namespace Xceed.Wpf.Toolkit
{
    /// <summary>
    /// Číselné pole: hodnotu lze napsat nebo krokovat o Increment, vždy mezi Minimum a Maximum.
    /// </summary>
    public class DoubleUpDown : UserControl
    {
        public static readonly DependencyProperty ValueProperty = DependencyProperty.Register(
            "Value", typeof(double?), typeof(DoubleUpDown), new FrameworkPropertyMetadata(
                null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault,
                (d, e) => ((DoubleUpDown)d).ShowValue(),
                (d, value) => ((DoubleUpDown)d).Clamp((double?)value)));

        private readonly TextBox text = new TextBox();

        public DoubleUpDown()
        {
            var up = new RepeatButton() { Content = "▲", FontSize = 6 };
            var down = new RepeatButton() { Content = "▼", FontSize = 6 };
            up.Click += (s, e) => this.Step(1);
            down.Click += (s, e) => this.Step(-1);
            this.text.LostFocus += (s, e) => this.ParseText();
            this.text.KeyDown += (s, e) => { if (e.Key == Key.Enter) this.ParseText(); };

            var buttons = new UniformGrid() { Columns = 1 };
            buttons.Children.Add(up);
            buttons.Children.Add(down);
            DockPanel.SetDock(buttons, Dock.Right);
            var panel = new DockPanel();
            panel.Children.Add(buttons);
            panel.Children.Add(this.text);
            this.Content = panel;
        }

        public double Minimum { get; set; } = double.MinValue;

        public double Maximum { get; set; } = double.MaxValue;

        public double Increment { get; set; } = 1;

        public double? Value
        {
            get { return (double?)this.GetValue(ValueProperty); }
            set { this.SetValue(ValueProperty, value); }
        }

        private void Step(int direction)
        {
            // Rounding keeps steps of 0.1 from showing binary remainders such as 0.30000000000000004.
            this.Value = Math.Round((this.Value ?? 0) + direction * this.Increment, 10);
        }

        private void ParseText()
        {
            double value;
            if (double.TryParse(this.text.Text, out value))
            {
                this.Value = value;
            }

            // Text that is no number, or a number clamped to the old value, changes no Value.
            this.ShowValue();
        }

        private void ShowValue()
        {
            this.text.Text = this.Value?.ToString();
        }

        private object Clamp(double? value)
        {
            return value == null ? null : (object)Math.Min(this.Maximum, Math.Max(this.Minimum, value.Value));
        }
    }

    /// <summary>
    /// Výběr jedné z pojmenovaných barev System.Windows.Media.Colors.
    /// </summary>
    public class ColorPicker : ComboBox
    {
        public static readonly DependencyProperty SelectedColorProperty = DependencyProperty.Register(
            "SelectedColor", typeof(Color?), typeof(ColorPicker), new FrameworkPropertyMetadata(
                null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault,
                (d, e) => ((ColorPicker)d).SelectedValue = e.NewValue));

        public ColorPicker()
        {
            this.ItemsSource = typeof(Colors).GetProperties().ToDictionary(p => p.Name, p => (Color)p.GetValue(null));
            this.DisplayMemberPath = "Key";
            this.SelectedValuePath = "Value";
            this.SelectionChanged += (s, e) => { if (this.SelectedValue != null) this.SelectedColor = (Color)this.SelectedValue; };
        }

        public Color? SelectedColor
        {
            get { return (Color?)this.GetValue(SelectedColorProperty); }
            set { this.SetValue(SelectedColorProperty, value); }
        }
    }
}
