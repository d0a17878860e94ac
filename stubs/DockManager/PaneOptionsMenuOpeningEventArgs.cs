// Plain stand-in for the dock manager library, which is not served by any registry here.
using System;
using System.Collections.Generic;

namespace Infragistics.Windows.DockManager.Events
{
    /// <summary>
    /// Carries the items of a pane's options menu to the handlers that run before it opens.
    /// </summary>
    public class PaneOptionsMenuOpeningEventArgs : EventArgs
    {
        public PaneOptionsMenuOpeningEventArgs(IList<object> items)
        {
            this.Items = items;
        }

        /// <summary>
        /// Gets the items the menu shows; those left after the handlers ran are shown.
        /// </summary>
        public IList<object> Items { get; }
    }
}
