using System;
using System.Linq;
using System.Windows;


namespace XamDockManager
{
    using System.IO;
    using System.Windows.Controls;
    using Infragistics.Windows.DockManager.Events;

    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        #region MyRegion
        /// <summary>
        /// Initializes a new instance of the <see cref="MainWindow"/> class.
        /// </summary>
        public MainWindow()
        {
            this.InitializeComponent();
            this.LoadLayout();
           
            // Every pane is collapsed after the saved layout loads, so nothing shows until a list
            // entry is picked. Visibility restored from the file is overridden here.
            this.HideAllPanes();
            
        }

        /// <summary>
        /// Loads the layout method.
        /// </summary>
        private void LoadLayout()
        {
            // Create a file stream filled with complete layout
            try
            {
                // Create a file stream filled with complete layout
                using (var fileStreamIn = new FileStream("D:\\Samplelayout.xml",
                    FileMode.Open,
                    FileAccess.Read))
                {
                    // Load layout from this file stream.
                    this.SamplexamDockManager.LoadLayout(fileStreamIn);
                }
            }
            catch (Exception ex)
            {
                // A missing or unreadable layout file only shows a message; the panes keep the
                // arrangement declared in the XAML.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Handles the OptionsMenuOpening event of the ContentPane control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="Infragistics.Windows.DockManager.Events.PaneOptionsMenuOpeningEventArgs"/> instance containing the event data.</param>
        private void ContentPane_OptionsMenuOpening(object sender, PaneOptionsMenuOpeningEventArgs e)
        {
            // Clearing the items leaves every pane's options menu empty, since each pane's
            // OptionsMenuOpening event is wired to this handler.
            e.Items.Clear();
        }

        /// <summary>
        /// Handles the SelectionChanged event of the cmdnames control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Controls.SelectionChangedEventArgs"/> instance containing the event data.</param>
        private void Cmdnames_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Collapsing all seven panes first is what makes each case additive: a case only lists
            // the panes to show, and any pane shown by the previous selection stays hidden unless
            // listed again.
            this.HideAllPanes();
            // SelectedIndex follows the item order in the XAML list, so reordering or inserting
            // items changes which panes each case shows. An index of -1 matches no case and leaves
            // all panes collapsed.
            switch (this.cmdnames.SelectedIndex)
            {
                case 0:
                    this.A.Visibility = Visibility.Visible;
                    this.B.Visibility = Visibility.Visible;
                    this.C.Visibility = Visibility.Visible;
                    this.D.Visibility = Visibility.Visible;
                    break;
                // Pane D is shown here alongside the right-hand panes E, F and G, so this
                // combination spans both docked groups.
                case 1:
                    this.E.Visibility = Visibility.Visible;
                    this.F.Visibility = Visibility.Visible;
                    this.G.Visibility = Visibility.Visible;
                    this.D.Visibility = Visibility.Visible;
                    break;
                case 2:
                    this.A.Visibility = Visibility.Visible;
                    this.B.Visibility = Visibility.Visible;
                    this.E.Visibility = Visibility.Visible;
                    this.F.Visibility = Visibility.Visible;
                    break;
                case 3:
                    this.A.Visibility = Visibility.Visible;
                    this.B.Visibility = Visibility.Visible;
                    this.C.Visibility = Visibility.Visible;
                    this.D.Visibility = Visibility.Visible;
                    this.E.Visibility = Visibility.Visible;
                    this.F.Visibility = Visibility.Visible;
                    this.G.Visibility = Visibility.Visible;    
                    break;
            }
        }

        /// <summary>
        /// Collapses all seven panes.
        /// </summary>
        private void HideAllPanes()
        {
            this.A.Visibility = Visibility.Collapsed;
            this.B.Visibility = Visibility.Collapsed;
            this.C.Visibility = Visibility.Collapsed;
            this.D.Visibility = Visibility.Collapsed;
            this.E.Visibility = Visibility.Collapsed;
            this.F.Visibility = Visibility.Collapsed;
            this.G.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// Handles the OnClick event of the ButtonBase control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void ButtonBase_OnClick(object sender, RoutedEventArgs e)
        {
            // FileMode.Create truncates an existing file before SaveLayout writes, so a failure
            // partway through leaves a partial layout that the next startup will try to load.
            try
            {
                // Open the file stream used for saving the layout.
                using (var fileStreamOut = new FileStream("D:\\Samplelayout.xml",
                    FileMode.Create,
                    FileAccess.Write))
                {
                    // Save layout into this file stream.
                    this.SamplexamDockManager.SaveLayout(fileStreamOut);
                }
            }
            catch (Exception ex)
            {
                // A failed save is reported but not retried; the previous file may already have
                // been truncated.
                MessageBox.Show(ex.Message);
            }

        }
        #endregion



    }
}
