using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Threading;
using System.IO.Packaging;
using System.Printing;
using System.ComponentModel;
using MathWorks.MATLAB.NET.Arrays;
using static BLPVSize.SizingStudyClass;

namespace PV_Size_WPF_01
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        #region private variables declaration

        System.Windows.Threading.DispatcherTimer tmrShowWarning = new System.Windows.Threading.DispatcherTimer();

        #endregion
        /// <summary>
        /// Sets up the keyboard shortcuts and the one-shot timer that checks input data against the
        /// database after loading.
        /// </summary>
        public MainWindow()
        {
            InitializeComponent();

            this.CalculatedResultsView.scrollablewindowsFormsHost.RegisterScrollViewer(this.scrollViewer);
            // The footer and the hidden state check boxes show the shared store's values.
            this.LayoutRoot.DataContext = new Expression.Blend.DataStore.Config_DataStore.Config_DataStore();
            // A finished calculation closes the lightbox and reloads the results.
            this.ProgressLightbox_view.workdone += new WorkDoneEventHandler(CalculationDone);
             
            Title = "PVSize " + App.ApplicationVersion;
            DRAVEVIO.Logger.Logger.Instance.WriteInfo("Constructing relay command for PVSize menus....");
            // Ctrl+N and Ctrl+O run the same handlers as the File menu items, so both paths give
            // the same view changes.
            NewCommand = new RelayCommand(NewCanExecute);
            KeyGesture NewCmdk = new KeyGesture(Key.N, ModifierKeys.Control);
            KeyBinding NewCmdkb = new KeyBinding(NewCommand, NewCmdk);
            InputBindings.Add(NewCmdkb);

            OpenCommand = new RelayCommand(OpenCanExecute);
            KeyGesture OpenCmdk = new KeyGesture(Key.O, ModifierKeys.Control);
            KeyBinding OpenCmdkb = new KeyBinding(OpenCommand, OpenCmdk);
            InputBindings.Add(OpenCmdkb);

            KeyGesture SaveCmdk = new KeyGesture(Key.S, ModifierKeys.Control);
            // Save, Exit and Help each take their command from a separate MainViewModel instance,
            // not from one shared object.
            KeyBinding SaveCmdkb = new KeyBinding(new MainViewModel().SaveCommand, SaveCmdk);
            InputBindings.Add(SaveCmdkb);

            KeyGesture ExitCmdk = new KeyGesture(Key.F4, ModifierKeys.Alt);
            KeyBinding ExitCmdkb = new KeyBinding(new MainViewModel().ExitCommand, ExitCmdk);
            InputBindings.Add(ExitCmdkb);

            KeyGesture HelpCmdk = new KeyGesture(Key.F1, ModifierKeys.Alt);
            KeyBinding HelpCmdkb = new KeyBinding(new MainViewModel().HelpCommand, HelpCmdk);
            InputBindings.Add(HelpCmdkb);

            // Ticks every 500 ms from Window_Loaded until the window reports IsLoaded.
            // Time_Elapsed then runs the database check once and stops the timer.
            tmrShowWarning.Tick += new EventHandler(Time_Elapsed);
            tmrShowWarning.Interval = TimeSpan.FromMilliseconds(500);
        }
        public ICommand NewCommand { get; set; }
        public ICommand OpenCommand { get; set; }
        /// <summary>
        /// Invoked by Ctrl+N. It passes null sender and args, which OnClickNew does not read.
        /// </summary>
        public void NewCanExecute()
        {
            OnClickNew(null, null);
        }
        public void OpenCanExecute()
        {
            OnClickOpen(null, null);
        }
        private void OnClickExit(object sender, RoutedEventArgs e)
        {
            Close();
        }
        private void AboutClicked(object sender, RoutedEventArgs e)
        {
            AboutWindow about = new AboutWindow()
            {
                Owner = Window
            };
            about.ShowDialog();
        }
        /// <summary>
        /// Lightbox, going to results window after a calculation request is done.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LightboxIsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // If the lightbox is not visible and the CalculationDone_CheckBox is checked.
            // ie. The calculations has been done and wait on the result output.
            if (!ProgressLightbox_view.IsVisible && ConfigurationSetupView.IsVisible && CalculationDone_CheckBox.IsChecked == true)
            {
                // Hides the input views and shows the results with the back, export and print
                // buttons. OnClickOpen reads the navi_current text set here to tell which view is
                // active.
                this.SiteSetupInformation.Visibility = Visibility.Collapsed;
                this.ConfigurationSetupView.Visibility = Visibility.Collapsed;
                this.SiteSetupButton.Visibility = Visibility.Collapsed;
                this.CalculateResultsButton.Visibility = Visibility.Collapsed;
                this.CalculatedResultsView.Visibility = Visibility.Visible;
                this.navi_current.Text = "Calculated yields";
                this.BackToConfigurationButton.Visibility = Visibility.Visible;
                this.ExportToExcelButton.Visibility = Visibility.Visible;
                this.PrintButton.Visibility = Visibility.Visible;
            }
        }

        /// <summary>
        /// Views go back to the site setup step only when the view model reports it loaded
        /// defaults; otherwise the current view stays as it is. The flag is then cleared on this
        /// same instance.
        /// </summary>
        private void OnClickNew(object sender, RoutedEventArgs e)
        {
            MainViewModel mainviewmodel = new MainViewModel();
            mainviewmodel.NewCanExecute();

            if (mainviewmodel.LoadingDefaultSettings)
            {
                this.SiteSetupButton.Visibility = Visibility.Collapsed;
                this.SiteSetupView.Visibility = Visibility.Visible;
                this.ConfigurationSetupButton.Visibility = Visibility.Visible;
                this.ConfigurationSetupView.Visibility = Visibility.Collapsed;
                this.CalculateResultsButton.Visibility = Visibility.Collapsed;
                this.CalculatedResultsView.Visibility = Visibility.Collapsed;
                this.SiteSetupInformation.Visibility = Visibility.Collapsed;
                this.BackToConfigurationButton.Visibility = Visibility.Collapsed;
                this.ExportToExcelButton.Visibility = Visibility.Collapsed;
                this.PrintButton.Visibility = Visibility.Collapsed;
                this.navi_current.Text = "Site setup";

                mainviewmodel.LoadingDefaultSettings = false;
            }
        }
        private void OnClickOpen(object sender, RoutedEventArgs e)
        {
            MainViewModel mainviewmodel = new MainViewModel();
            mainviewmodel.OpenCanExecute();
            // The active view is recognised by its navi_current text, so this string must match
            // the one set when results are shown.
            if (this.navi_current.Text == "Calculated yields")
            {
                // Recalculate results windows
                if (mainviewmodel.IsRecalculate)
                {
                    // When a new calculation has started, CalculationDone loads the results once
                    // the lightbox signals the work is done. Otherwise the lightbox is reset and
                    // the stored results are shown at once.
                    if (mainviewmodel.datastore.CalculationStart)
                    {
                        this.ProgressLightbox_view.Visibility = Visibility.Visible;
                        // to display output solar yields; removed first, so the handler is added once
                        this.ProgressLightbox_view.workdone -= new WorkDoneEventHandler(CalculationDone);
                        this.ProgressLightbox_view.workdone += new WorkDoneEventHandler(CalculationDone);

                        VisualStateManager.GoToState(this.ProgressLightbox_view, "Visible", true);
                        // Calculations in DLL have been initialized in this.ProgressLightbox_view by mainviewmodel.datastore.
                    }
                    else
                    {
                        this.ProgressLightbox_view.SetDefault();
                        this.CalculatedResultsView.LoadAllInformations();
                    }
                }
            }
        }
        /// <summary>
        /// Site setup button: from the configuration view back to the site setup view.
        /// </summary>
        private void OnClickSiteSetup(object sender, RoutedEventArgs e)
        {
            this.SiteSetupButton.Visibility = Visibility.Collapsed;
            this.SiteSetupView.Visibility = Visibility.Visible;
            this.ConfigurationSetupButton.Visibility = Visibility.Visible;
            this.ConfigurationSetupView.Visibility = Visibility.Collapsed;
            this.CalculateResultsButton.Visibility = Visibility.Collapsed;
            this.SiteSetupInformation.Visibility = Visibility.Collapsed;
            this.navi_current.Text = "Site setup";
        }
        /// <summary>
        /// Configuration setup button (from the site setup view) and Back to configuration button
        /// (from the results view): shows the configuration view with the site in the footer.
        /// </summary>
        private void OnClickConfigurationSetup(object sender, RoutedEventArgs e)
        {
            this.SiteSetupButton.Visibility = Visibility.Visible;
            this.SiteSetupView.Visibility = Visibility.Collapsed;
            this.ConfigurationSetupButton.Visibility = Visibility.Collapsed;
            this.ConfigurationSetupView.Visibility = Visibility.Visible;
            this.CalculateResultsButton.Visibility = Visibility.Visible;
            this.CalculatedResultsView.Visibility = Visibility.Collapsed;
            this.SiteSetupInformation.Visibility = Visibility.Visible;
            this.BackToConfigurationButton.Visibility = Visibility.Collapsed;
            this.ExportToExcelButton.Visibility = Visibility.Collapsed;
            this.PrintButton.Visibility = Visibility.Collapsed;
            this.navi_current.Text = "Configuration setup";
        }
        /// <summary>
        /// Calculate results button: shows the lightbox, whose progress bar starts the calculation
        /// when it becomes visible with the start box (the store's CalculationStart) checked.
        /// </summary>
        private void OnClickCalculateResults(object sender, RoutedEventArgs e)
        {
            this.ProgressLightbox_view.Visibility = Visibility.Visible;
            VisualStateManager.GoToState(this.ProgressLightbox_view, "Visible", true);
        }
        private void CalculationDone()
        {
            // Collapsing the lightbox raises LightboxIsVisibleChanged, which shows the results
            // view when the calculation was started from the configuration view.
            this.ProgressLightbox_view.Visibility = Visibility.Collapsed;
            // results containers matched calculation requests saved.
            this.CalculatedResultsView.LoadAllInformations();
        }
        private void OnClickSave(object sender, RoutedEventArgs e)
        {
        }
        private void OnClickPrint(object sender, RoutedEventArgs e)
        {
            Visual original = this.CalculatedResultsView;
            this.scrollViewer.ScrollToBottom();
            // Save current state
            Rect OriginalSize = new Rect(0, 0, CalculatedResultsView.Width, CalculatedResultsView.Height);
            // Saved so the on-screen transform can be restored after printing or after a print
            // error.
            Transform originalTransform = CalculatedResultsView.LayoutTransform;

            try
            {

                PrintDialog pd = new PrintDialog();
                pd.PageRangeSelection = PageRangeSelection.AllPages;
                pd.UserPageRangeEnabled = true;
                bool? print = pd.ShowDialog();
                if (print == true)
                {
                    // Begun before anything here can fail, so the catch below always has an
                    // initialization to end.
                    this.CalculatedResultsView.BeginInit();
                    DRAVEVIO.Logger.Logger.Instance.WriteInfo("Preparing calculated result print document...");

                    PrintCapabilities capabilities =
                        pd.PrintQueue.GetPrintCapabilities(pd.PrintTicket);

                    //get scale of the print wrt to screen of WPF visual
                    double scale = Math.Min(capabilities.PageImageableArea.OriginWidth, capabilities.PageImageableArea.OriginHeight);
                    // Positive only when an imageable-area origin is negative, and that amount is
                    // then added on every side. Example: origins -5 and 10 give scale -5 and a
                    // margin of 5.
                    double outputExtraMargin = Math.Max(0, 0 - scale);
                    Size visibleArea = new Size(
                        capabilities.PageImageableArea.ExtentWidth - outputExtraMargin * 2,
                         capabilities.PageImageableArea.ExtentHeight - outputExtraMargin * 2);
                    // One factor for both axes, so the view fits the page and keeps its aspect
                    // ratio. Example: area 700 by 1000 and view 1400 by 1000 give min(0.5, 1.0) =
                    // 0.5 and a page size of 700 by 500.
                    double scale2 = Math.Min(visibleArea.Width / CalculatedResultsView.ActualWidth, visibleArea.Height / CalculatedResultsView.ActualHeight);
                    Size sizePage = new Size(CalculatedResultsView.ActualWidth * scale2, CalculatedResultsView.ActualHeight * scale2);

                    Point pagePosition = new Point(
                    capabilities.PageImageableArea.OriginWidth + outputExtraMargin,
                    capabilities.PageImageableArea.OriginHeight + outputExtraMargin);

                    //update the layout of WPF visual as per the print dimension
                    // A layout transform, not a render transform, so the Measure and Arrange calls
                    // below work with the scaled size.
                    this.CalculatedResultsView.LayoutTransform = new ScaleTransform(scale2, scale2);
                    this.CalculatedResultsView.Measure(sizePage);
                    this.CalculatedResultsView.Arrange(
                        new Rect(pagePosition, sizePage));
                    // The decorative borders are hidden only for the print and are shown again
                    // afterwards.
                    this.CalculatedResultsView.PaperBorder.Visibility = Visibility.Collapsed;
                    this.CalculatedResultsView.PaperBorderShadow.Visibility = Visibility.Collapsed;
                    //Print the WPF visual
                    pd.PrintVisual(this.CalculatedResultsView, "PV Size calculated yields");

                    DRAVEVIO.Logger.Logger.Instance.WriteInfo("PVSize calculated result printed.");
                    // Restore previously saved layout
                    this.CalculatedResultsView.LayoutTransform = originalTransform;
                    // Returns the view to its on-screen size once the visual has been handed to
                    // the print job.
                    this.CalculatedResultsView.Arrange(OriginalSize);
                    this.CalculatedResultsView.PaperBorder.Visibility = Visibility.Visible;
                    this.CalculatedResultsView.PaperBorderShadow.Visibility = Visibility.Visible;

                    //Update printed calculated results layout transformation.
                    this.CalculatedResultsView.EndInit();
                }
            }
            catch (PrintSystemException exp)
            {
                // Restore previously saved layout
                this.CalculatedResultsView.LayoutTransform = originalTransform;
                this.CalculatedResultsView.Arrange(OriginalSize);
                this.CalculatedResultsView.PaperBorder.Visibility = Visibility.Visible;
                this.CalculatedResultsView.PaperBorderShadow.Visibility = Visibility.Visible;

                //Update printed calculated results layout transformation.
                this.CalculatedResultsView.EndInit();

                string messageBoxText = String.Format("An error occurred while preparing print document. The reason is {0}", exp.Message);
                DRAVEVIO.Logger.Logger.Instance.WriteError(messageBoxText);
                MessageBox.Show(messageBoxText, "PVSize Error", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        private void Window_Closing(object sender, CancelEventArgs e)
        {
            // The user settings are kept for the next start.
            MainViewModel mainviewmodel = new MainViewModel();
            mainviewmodel.CloseCanExecute();
        }
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // The user settings of the last session are loaded before the database check below.
            MainViewModel mainviewmodel = new MainViewModel();
            mainviewmodel.LoadCanExecute();
            // Validation waits for a timer tick instead of running here, and it runs only after
            // the window reports it is loaded.
            tmrShowWarning.Start();
        }
        public void Time_Elapsed(object sender, EventArgs e)
        {
            // Check whether this window has been loaded
            if (this.IsLoaded == true)
            {
                // Runs once per window, because the timer is stopped right after the first tick
                // that finds the window loaded.
                MainViewModel CheckMismatchedItems = new MainViewModel();
                CheckMismatchedItems.ValidateInputDataWithDB();

                //To stop the timer, you must call the Stop method.               
                tmrShowWarning.Stop();
            }

        }

        private void navi_current_TextChanged(object sender, TextChangedEventArgs e)
        {

        }

        private void Window_PreviewKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {

        }

        private void MenuItem_PreviewKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            
        }

        private void MenuItem_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// ExportToExcelButton is clicked.
        /// To save the results page excel to a report folder.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ExportToExcelButton_Click(object sender, RoutedEventArgs e)
        {
            // The view model does the export; this handler only forwards the click.
            MainViewModel mainviewmodel = new MainViewModel();
            mainviewmodel.ExportToExcelCanExecute();
        }

    }
}
