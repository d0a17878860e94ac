// Plain stand-in for the dock manager library, which is not served by any registry here.
using System.Windows.Controls;

namespace Infragistics.Windows.DockManager
{
    /// <summary>
    /// Holds its content panes one above another when the splitters between them are horizontal,
    /// side by side when they are vertical.
    /// </summary>
    public class SplitPane : StackPanel
    {
        public Orientation SplitterOrientation
        {
            get => this.Orientation == Orientation.Vertical ? Orientation.Horizontal : Orientation.Vertical;
            set => this.Orientation = value == Orientation.Horizontal ? Orientation.Vertical : Orientation.Horizontal;
        }
    }
}
