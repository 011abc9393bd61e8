using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;
using System;
using PV_Size_WPF_01;
using Expression.Blend.DataStore.Config_DataStore;
using BLPVSize;
using MathWorks.MATLAB.NET.Arrays;
using DRAVEVIO.Logger;
using System.Windows.Threading;
using System.Collections;

namespace PV_Size_WPF_01
{
    /// <summary>This user control is used to show the progress of the Yield caculation</summary>
    public partial class ProgressLightbox : UserControl
    {
        #region --------------Variables--------------
        /// <summary>datastore strcture is used to hold all the inputs</summary>
        private Config_DataStore datastore;
        /// <summary>To track the progress of the worker, flag is set </summary>
        private bool progressOngoing = false;
        /// <summary>Contains the functionality to perform Yield calcualtion using donet and c#</summary>
        private YieldCalculation yieldCalculation = new YieldCalculation();
        /// <summary>The worker of the current run; the calculation's progress is reported through it to the progress bar</summary>
        private BackgroundWorker worker;

        /// <summary> event thant will be fired after all the outputs are displayed in the UI/Outputs tab</summary>
        public event WorkDoneEventHandler workdone;

        #endregion        

        #region-------------C: Construct-------------

        #region Public methods

        /// <summary>Contains all the objects that are to be shown in the UI/ to collect inputs</summary>
        public ProgressLightbox()
        {
            InitializeComponent();
            datastore = new Config_DataStore();
            // Bindings inside LayoutRoot resolve against the same datastore instance the worker
            // reads inputs from and writes results to.
            this.LayoutRoot.DataContext = this.datastore;
        }

        #endregion  
      
        #endregion

        #region --------------Handlers--------------
   
        /// <summary>This event is triggered when the progress light box /user control is loaded; it resets the progress bar</summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ProgressWindowLoaded(object sender, RoutedEventArgs e)
        {
            this.progressBar.Value = 0;
        }
        /// <summary>   This event is fired to inform the progress changes in yield calcualtion matlab code  </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void worker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            int percentage = e.ProgressPercentage;
            // Values above 100 are capped to match the bar's Maximum.
            if (percentage > 100) percentage = 100;
            this.progressBar.Value = percentage;
        }

        protected virtual void OnChanged() { if (workdone != null)workdone(); }
       /// <summary>
       /// This event is fired once the Yield calculation is completed
       /// Hides the progress light box and informs the listeners that the outputs are populated
       /// </summary>
       /// <param name="sender"></param>
       /// <param name="e"></param>
        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // if the process is cancelled returns without doing any further ojects updations
            if (!this.progressOngoing) return;

            this.progressBar.Value = 0;
            //close the light box once the calculation is completed  
           VisualStateManager.GoToElementState(LayoutRoot, "Hidden", true);
           // Set only on a run that was not cancelled; CalculationStart resets it to false.
           CalculationEnd_CheckBox.IsChecked = true;

            this.progressOngoing = false;
            Logger.Instance.WriteInfo("The yield calculation is completed");
            // Raised last, so listeners see the lightbox hidden and the end flag set.
            OnChanged();
        }
        /// <summary>
        /// This method is called when the calculation is triggered and it will invoke the Yield calculation method from matlab
        /// if there are any errors while calling the matlab  method the method catches the exception and does sets default all the outputs
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            Logger.Instance.WriteTrace("Calling 'CalculateEnergyYield' method in  DoWork method");
            this.yieldCalculation.hndProgress -= ProgressBarChanged;//subscribed once, however many runs there are
            this.yieldCalculation.hndProgress += ProgressBarChanged;//event fired to show the matlab progress 
            // Reset before the call so a cancel from an earlier run does not suppress this one;
            // the flag is read again only after the call returns.
            this.yieldCalculation.IsCancelCalculation = false;
            // Stays null when CalculateEnergyYield throws, which routes the run to the null branch
            // below.
            MWStructArray YieldCalculationMatlabOut = null;
            SiteSetupData obj_SiteSetupData;
            try
            {
                Logger.Instance.WriteTrace("Calling 'CalculateEnergyYield' method");

                obj_SiteSetupData = new SiteSetupData()
                { 
                    Assembly_type = datastore.Assembly_type,
                    Azimuth = datastore.Azimuth,
                    Tilt = datastore.Tilt
                };

                // Runs on the worker thread and reads datastore properties directly.
                YieldCalculationMatlabOut = yieldCalculation.CalculateEnergyYield(datastore.WeatherInformation, obj_SiteSetupData, datastore.ModuleInformation, datastore.InverterInformation, datastore.DisconnectedAtNight, datastore.NumberOfModulesPerString, datastore.NumberOfParellelStrings, datastore.NumberofInverters, datastore.TransformerType, datastore.HasTransformer, datastore.TransformerInformation);
            }
            catch (Exception ex)
            {
                string message = string.Format("The yield calculation is not done.The reason is {0}", ex.Message);
                Logger.Instance.WriteError(message);
                Logger.Instance.WriteError(ex.StackTrace);
                MessageBox.Show(message, "PVSize Error", MessageBoxButton.OK, MessageBoxImage.Hand);
                // The output stays null after this, so unless the run was cancelled the null
                // branch below also resets and logs.
                this.SetDefault();                
            }
            //if the calculation is not cancelled in the middle
            if (!yieldCalculation.IsCancelCalculation)
            {
                //if the returned object from the matlab  is not null, generate all the outputs
                if (YieldCalculationMatlabOut != null)
                {
                    Double totalSystemOutput = Double.MinValue;
                    ArrayList systemPerformance = null;
                    double[,] totalEnergyYield = null;
                    double[,] performanceRatio = null;

                    try
                    {
                        Logger.Instance.WriteTrace("Calling 'ConvertOutputValuesToUIValues' method");
                        //calling the onput convertion method with all the parameter which needs to be be converted and output
                        //parameters which receives the results computed
                        yieldCalculation.ConvertOutputValuesToUIValues(YieldCalculationMatlabOut, datastore.CablingLoss,
                            ExtensionsClass.TryParse(datastore.TotalPnominalPower), out totalSystemOutput, out systemPerformance,
                            out totalEnergyYield, out performanceRatio);

                        //Sets the out put value the the datastore , this will be automaticaly converted to UI value
                        //as databindings are done 
                        datastore.AnnualSystemOutput = totalSystemOutput;
                        datastore.SystemPerformance = systemPerformance;
                        datastore.TotalEnergyYield = totalEnergyYield;
                        datastore.PerformaceRatio = performanceRatio;

                        
                    }
                    catch (Exception ex)
                    {
                        // Overwrites all four outputs, including any assigned before a setter
                        // threw.
                        this.SetDefault();

                        string message = string.Format("An error occurred when converting the outputs of the matlab to the values shown in the UI yield calculation. The reason is {0}", ex.Message);
                        Logger.Instance.WriteError(message);
                        MessageBox.Show(message, "PVSize Error", MessageBoxButton.OK, MessageBoxImage.Hand);
                    }
                }
                //an error has occured and the exception part has been not covered so required to resets the outputs to default values
                else
                {
                    this.SetDefault();

                    Console.WriteLine("An error occurred during yield calculation");
                    Logger.Instance.WriteError("The method returns energy yield with 'NULL' value.");

                }
            }
        }

        /// <summary>
        /// This method resets the outputs to its default value
        /// </summary>
        public void SetDefault()
        {
            Logger.Instance.WriteInfo("Assigning  default value for  System performance, total energy and performace ratio");
            // 13 rows: twelve months plus a Total row; only column 0 is filled.
            string[,] Month = new string[13, 7];

            for (int row = 0; row < 13; row++)
            {
                // Constants.Month row 0 supplies the names for rows 0 to 11.
                Month[row, 0] = (row != 12) ? Constants.Month[0, row] : "Total:";
            }
                // One entry per row with only Month set; every other field keeps its default.
                ArrayList InArray = new ArrayList();
                for (int i = 0; i < Month.GetLength(0); i++)
                {
                    InArray.Add(new OutputPredictionData() { Month = Month[i, 0] });
                }

            // The annual output becomes 0 while the yield and ratio arrays become null, so their
            // bindings must accept null.
            datastore.AnnualSystemOutput = 0;
            datastore.SystemPerformance = InArray;
            datastore.TotalEnergyYield = null;
            datastore.PerformaceRatio = null;
        }
        #endregion

        #region --------------Custom Function--------------
        /// <summary>This method provides the progress percentage during the matlab execution </summary>
        /// <param name="percentage"></param>
        private void ProgressBarChanged(int percentage)
        {
            // Progress arrives from the calculation, possibly on a non-UI thread; Invoke blocks
            // that thread until the text is set.
            if (!this.progressBarPercent.Dispatcher.CheckAccess())
            {
                this.progressBarPercent.Dispatcher.Invoke(DispatcherPriority.Normal, new Action(() => this.progressBarPercent.Text = percentage.ToString()));
            }
            else
            {
                this.progressBarPercent.Text = percentage.ToString();
            }
            // Hands the percentage on to the worker, whose ProgressChanged moves the bar.
            worker.ReportProgress(percentage);

        }
        /// <summary>Triggered when the progress bar visiblity is changed;  Checks the start flag to start the calcualtion automatically</summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ProgressIsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // The bar's visibility change starts a run only while the control is visible and
            // CalculationStart_CheckBox is checked; hiding it does not.
            if (this.IsVisible && this.CalculationStart_CheckBox.IsChecked == true)
            {
                this.CalculationStart();
            }
        }
        /// <summary>
        /// Creates BackGroundWorker and maintains its it's properties and its events in order to work on work load provided
        /// </summary>
        public void CalculationStart()
        {
            Logger.Instance.WriteInfo("The yield calculation process is starting..........");
            // Set before the worker starts so RunWorkerCompleted processes this run; CancelClicked
            // clears it.
            this.progressOngoing = true;
            this.CalculationEnd_CheckBox.IsChecked = false;
            // RunWorkerAsync captures the UI synchronization context, so ProgressChanged and
            // RunWorkerCompleted run on the UI thread.
            worker = new BackgroundWorker();
            worker.DoWork += worker_DoWork;
            worker.ProgressChanged += worker_ProgressChanged;
            worker.RunWorkerCompleted += worker_RunWorkerCompleted;
            // ReportProgress throws unless this is true.
            worker.WorkerReportsProgress = true;
            worker.RunWorkerAsync();
            
            
        }

        /// <summary>
        /// Does not stop the worker: it sets flags that DoWork checks after the calculation returns
        /// and that make RunWorkerCompleted skip its updates; the lightbox is not hidden here.
        /// </summary>
        private void CancelClicked(object sender, RoutedEventArgs e)
        {
            this.progressOngoing = false;
            this.yieldCalculation.IsCancelCalculation = true;
        }

        #endregion

        #region --------------Properties--------------
        private void progressBar_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {

        }
        #endregion


    }
}
