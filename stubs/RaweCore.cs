// Stand-in for the host framework (WELNEVEL.Framework.Rawe.Core), which no registry serves: the
// base classes and the one extension that the plug-in calls.
using System;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Controls;
using Rawe.Contracts;

namespace WELNEVEL.Framework.Rawe.Core
{
    public enum MenuControlType
    {
        Button,
    }

    /// <summary>
    /// Místo v menu: Path je karta nebo "karta/skupina", Index pořadí v ní.
    /// </summary>
    public class MenuControlRegistration
    {
        public string Path { get; set; }

        public int Index { get; set; }

        public MenuControlType MenuType { get; set; }
    }

    public abstract class MenuControl : IMenuControl
    {
        public MenuControlRegistration Registration
        {
            get { return this.GetRegistration(); }
        }

        public FrameworkElement CreateControl()
        {
            return this.GetRegistrationControl();
        }

        protected abstract MenuControlRegistration GetRegistration();

        protected abstract FrameworkElement GetRegistrationControl();
    }

    public interface IPluginInfo
    {
        string Name { get; }
    }

    public abstract class APluginProperties<T>
    {
        public abstract IPluginInfo GetPluginInfo();

        public abstract UserControl GetControl();
    }

    public static class PropertyChangedExtensions
    {
        /// <summary>
        /// Vyvolá PropertyChanged pro vlastnost z výrazu () => Vlastnost; odesílatel je její vlastník.
        /// </summary>
        public static void Raise<T>(this PropertyChangedEventHandler handler, Expression<Func<T>> property)
        {
            if (handler == null)
            {
                return;
            }

            var member = (MemberExpression)property.Body;
            var owner = ((ConstantExpression)member.Expression).Value;
            handler(owner, new PropertyChangedEventArgs(member.Member.Name));
        }
    }
}
