// Plain stand-in for the dock manager library, which is not served by any registry here.
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Infragistics.Windows.DockManager.Events;

namespace Infragistics.Windows.DockManager
{
    /// <summary>
    /// Shows its header above its content; a right-click opens its options menu.
    /// </summary>
    public class ContentPane : HeaderedContentControl
    {
        /// <summary>
        /// Raised with the options menu's items before the menu opens.
        /// </summary>
        public event EventHandler<PaneOptionsMenuOpeningEventArgs> OptionsMenuOpening;

        protected override void OnMouseRightButtonUp(MouseButtonEventArgs e)
        {
            base.OnMouseRightButtonUp(e);
            e.Handled = true;
            var hide = new MenuItem { Header = "Hide" };
            hide.Click += delegate { this.Visibility = Visibility.Collapsed; };
            var args = new PaneOptionsMenuOpeningEventArgs(new List<object> { hide });
            this.OptionsMenuOpening?.Invoke(this, args);
            if (args.Items.Count > 0)
            {
                new ContextMenu { ItemsSource = args.Items, PlacementTarget = this, IsOpen = true };
            }
        }
    }
}
