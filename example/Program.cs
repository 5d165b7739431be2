// Example start: it does the host's part and no more. It composes the plug-in's assembly with MEF
// and places each menu control by its registration in one window.
using System;
using System.ComponentModel.Composition.Hosting;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using NavisBathymeryPlugin;
using Rawe.Contracts;
using Telerik.Windows.Controls;

namespace Example
{
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            // The application comes first: it registers the pack URIs that the plug-in's icon uses.
            var application = new Application();
            var container = new CompositionContainer(new AssemblyCatalog(typeof(NavisBathymeryPluginProperties).Assembly));
            var properties = container.GetExportedValue<NavisBathymeryPluginProperties>();

            // Controls on the tab ("SailingTab") come before those in its groups ("SailingTab/Group").
            var tab = new StackPanel() { Orientation = Orientation.Horizontal };
            foreach (var menuControl in container.GetExportedValues<IMenuControl>()
                .OrderBy(c => c.Registration.Path.Split('/').Length).ThenBy(c => c.Registration.Index))
            {
                var path = menuControl.Registration.Path.Split('/');
                var control = menuControl.CreateControl();
                if (path.Length == 1)
                {
                    tab.Children.Add(control);
                }
                else
                {
                    tab.Children.OfType<RadRibbonGroup>().Single(g => g.Name == path[1]).Items.Add(control);
                }
            }

            var tabs = new TabControl();
            tabs.Items.Add(new TabItem() { Header = "SailingTab", Content = tab });
            application.Run(new Window() { Title = properties.GetPluginInfo().Name, Content = tabs });
        }
    }
}
