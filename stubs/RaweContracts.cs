// Stand-in for the host framework's contracts (Rawe.Contracts), which no registry serves: the
// contract under which the host imports the menu controls of its plug-ins.
using System.ComponentModel.Composition;
using System.Windows;
using WELNEVEL.Framework.Rawe.Core;

namespace Rawe.Contracts
{
    /// <summary>
    /// Ovládací prvek menu, který hostitel importuje přes MEF a umístí podle jeho registrace.
    /// </summary>
    [InheritedExport]
    public interface IMenuControl
    {
        MenuControlRegistration Registration { get; }

        FrameworkElement CreateControl();
    }
}
