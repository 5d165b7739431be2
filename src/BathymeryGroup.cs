/*
 * Registers a ribbon group for depth data on SailingTab, which the panel and setting controls of
 * this plug-in register into.
 */
using System;
using Rawe.Contracts;
using WELNEVEL.Framework.Rawe.Core;
using System.Windows;
using Telerik.Windows.Controls;

namespace NavisBathymeryPlugin
{
    public class BathymeryGroup : MenuControl
    {
        protected override MenuControlRegistration GetRegistration()
        {
            return new MenuControlRegistration()
            {
                Path = "SailingTab",
                Index = 2,
                MenuType = MenuControlType.Button,
            };
        }

        protected override FrameworkElement GetRegistrationControl()
        {
            // Its Name comes from the class name, BathymeryGroup, which matches the last path
            // segment the other two controls use.
            return new RadRibbonGroup()
            {
                Name = this.GetType().Name,
                Header = "Hloubková data",
            };
        }
    }
}
