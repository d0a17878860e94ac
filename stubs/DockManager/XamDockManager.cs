// Plain stand-in for the dock manager library, which is not served by any registry here.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Xml.Linq;

[assembly: XmlnsDefinition("http://infragistics.com/DockManager", "Infragistics.Windows.DockManager")]

namespace Infragistics.Windows.DockManager
{
    /// <summary>
    /// The edge a split pane is docked at when the dock manager first shows it.
    /// </summary>
    public enum InitialPaneLocation
    {
        DockedLeft = Dock.Left,
        DockedRight = Dock.Right,
    }

    /// <summary>
    /// Docks its split panes at the edges their <see cref="InitialLocationProperty"/> names,
    /// and saves and loads the visibility of their content panes.
    /// </summary>
    public class XamDockManager : DockPanel
    {
        public static readonly DependencyProperty InitialLocationProperty = DependencyProperty.RegisterAttached(
            "InitialLocation",
            typeof(InitialPaneLocation),
            typeof(XamDockManager),
            new PropertyMetadata(InitialPaneLocation.DockedLeft, (d, e) => SetDock((UIElement)d, (Dock)(InitialPaneLocation)e.NewValue)));

        public XamDockManager()
        {
            this.LastChildFill = false;
        }

        /// <summary>
        /// Gets the split panes of this dock manager.
        /// </summary>
        public UIElementCollection Panes => this.Children;

        public static InitialPaneLocation GetInitialLocation(DependencyObject element)
        {
            return (InitialPaneLocation)element.GetValue(InitialLocationProperty);
        }

        public static void SetInitialLocation(DependencyObject element, InitialPaneLocation value)
        {
            element.SetValue(InitialLocationProperty, value);
        }

        /// <summary>
        /// Writes every content pane, by name, with its visibility as XML.
        /// </summary>
        public void SaveLayout(Stream stream)
        {
            new XElement(
                "layout",
                this.ContentPanes().Select(p => new XElement(
                    "pane",
                    new XAttribute("name", p.Name),
                    new XAttribute("visibility", p.Visibility)))).Save(stream);
        }

        /// <summary>
        /// Reads a layout written by <see cref="SaveLayout"/> and sets each named pane's visibility from it.
        /// </summary>
        public void LoadLayout(Stream stream)
        {
            var layout = XElement.Load(stream);
            if (layout.Name != "layout")
            {
                throw new InvalidDataException("The file is not a saved layout.");
            }

            var panes = this.ContentPanes().ToDictionary(p => p.Name);
            foreach (var pane in layout.Elements("pane"))
            {
                if (panes.TryGetValue((string)pane.Attribute("name"), out var contentPane))
                {
                    contentPane.Visibility = (Visibility)Enum.Parse(typeof(Visibility), (string)pane.Attribute("visibility"));
                }
            }
        }

        private IEnumerable<ContentPane> ContentPanes()
        {
            return this.Panes.OfType<SplitPane>().SelectMany(s => s.Children.OfType<ContentPane>());
        }
    }
}
