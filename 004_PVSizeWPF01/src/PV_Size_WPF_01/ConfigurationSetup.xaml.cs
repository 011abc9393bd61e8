using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using Expression.Blend.DataStore.Config_DataStore;
using BLPVSize;
using DRAVEVIO.Logger;
using System.Windows.Threading;



namespace PV_Size_WPF_01
{
    /// <summary>
    /// The view page manages the pv module, pv inverter specification and the characteristics of the layout. 
    /// </summary>
    public partial class ConfigurationSetup : UserControl, IDisposable
    {
        #region  ---------------------------------------- Private Member ------------------------------------------
        /// <summary>
        /// These bounds apply in °C to spinner steps only; text typed into the Tamb boxes is not
        /// clamped to them.
        /// </summary>
        private const int TAMBMIN = -40;
        private const int TAMBMAX = 60;
        /// <summary>
        /// This is the caret index checked in losses_input_TextChanged.
        /// </summary>
        private const int MinString = 0;
        private const string CELSIUS = "°C";
        /// <summary>
        /// Holds the result of the last ValidateAmbientTemperatureMinMax call.
        /// </summary>
        private bool TambMinTambMaxValidation = true;
        private bool blnTambMin_UpPressDown = false;
        private bool blnTambMin_DownPressDown = false;
        private bool blnTambMax_UpPressDown = false;
        private bool blnTambMax_DownPressDown = false;
        private bool blnModuleString_UpPressDown = false;
        private bool blnModuleString_DownPressDown = false;
        private bool blnParallelString_UpPressDown = false;
        private bool blnParallelString_DownPressDown = false;
        private DateTime dtTime;
        private DateTime dtModuleStringTime;
        private System.Windows.Threading.DispatcherTimer tmrSpinDown = new System.Windows.Threading.DispatcherTimer();
        private System.Windows.Threading.DispatcherTimer tmrModuleStringSpinDown = new System.Windows.Threading.DispatcherTimer();
        private List<ModuleData> lstModules;
        private List<TransformerData> lstTransformer;
        private List<InverterData> lstInverData;
        private bool blnConfigurationSetupLoading = false;
        private Config_DataStore datastore;
        private PVSizeBLManager manager = new PVSizeBLManager();
        private bool blnIsTambMinGreaterThanTambMax = false;
        private bool blnIsTambMaxGreaterThanTambMin = false;

        #endregion

        #region ---------------------------------------- Public methods ------------------------------------------

        /// <summary>
        /// Constructor.
        /// </summary>
        public ConfigurationSetup()
        {
            // Must come first, because every named control used below is created here.
            InitializeComponent();

            // Stays true until ConfigurationSetupView_Loaded clears it.
            blnConfigurationSetupLoading = true;
            tmrSpinDown.Tick += new EventHandler(SpinDown_Elapsed);
            // Both Tamb spinners share this timer and dtTime; SpinDown_Elapsed picks the field by
            // the press flags.
            tmrSpinDown.Interval = TimeSpan.FromMilliseconds(250);
            tmrModuleStringSpinDown.Tick += new EventHandler(ModuleStringSpinDown_Elapsed);
            // The modules-per-string and parallel-strings spinners share this timer and
            // dtModuleStringTime, and the tick prefers modules per string.
            tmrModuleStringSpinDown.Interval = TimeSpan.FromMilliseconds(250);

            datastore = new Config_DataStore();
            // Setting the DataContext on LayoutRoot lets the XAML bindings resolve against
            // datastore: CablingLoss, HasTransformer and the SetDataStoreValueAction targets.
            LayoutRoot.DataContext = datastore;

            ModuleManager moduleManager = new ModuleManager();
            var comparer = new ModuleDataComparer();
            // ToList reads the manager once, and the maker list and the datastore share the
            // result.
            lstModules = moduleManager.GetModuleData().ToList();

            // Populate PV maker drop down combo box
            PV_maker_comboBox.ItemsSource = from module in lstModules.Distinct(comparer)
                                            select module.Manufacturer;
            datastore.ModuleDataList = lstModules;

            InverterManager inverterManager = new InverterManager();
            lstInverData = inverterManager.GetInverterData().ToList();

            // Populate PV Inverter combo box                     
            Inverter_type_ComboBox.ItemsSource = lstInverData;
            datastore.InverterDataList = lstInverData;

            // Set the default selectedIndex -1
            Inverter_type_ComboBox.SelectedIndex = -1;

            TransformerManager transformerManager = new TransformerManager();
            var transComparer = new TransformerDataComparer();
            lstTransformer = transformerManager.GetTransformerData().ToList();
            datastore.TransformerDataList = lstTransformer;
            // Populate Transformer  combo box

            transformer_type.ItemsSource = from transformer in lstTransformer.Distinct(transComparer)
                                           select transformer.TransformerType;

            // Display G values
            UOC_G_1200.Text = string.Format("V     G = {0} W/m²", BLPVSize.Globals.Mod_g_inc); 
            G_600.Text = string.Format("V     G = {0} W/m²", BLPVSize.Globals.Mod_g_inc_600);
            G_1200.Text = string.Format("     G = {0} W/m²", BLPVSize.Globals.Mod_g_inc);
        }


        /// <summary>
        /// SpinDown_Elapsed method is triggered when PreviewMouse down is pressed for increasing or decreasing the tamb
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void SpinDown_Elapsed(Object sender, EventArgs e)
        {
            // Timer tick for the Tamb spinners; it does nothing when no Tamb press flag is set.
            bool increase;
            // for Tamb_Min Process of press and hold,up or down
            if (blnTambMin_UpPressDown || blnTambMin_DownPressDown && !blnIsTambMinGreaterThanTambMax)
            {
                increase = blnTambMin_UpPressDown;

                // Process for first 3 seconds as a single step
                if (DateTime.Now - dtTime > TimeSpan.FromSeconds(3))
                {
                    TambMin(10, increase);
                }
                else
                {
                    TambMin(1, increase);
                }

            }

            // For TMAx process of press and hold,up or down
            else if (blnTambMax_UpPressDown || blnTambMax_DownPressDown)
            {
                increase = blnTambMax_UpPressDown;

                // Process for first 3 seconds as a single step
                if (DateTime.Now - dtTime > TimeSpan.FromSeconds(3))
                {
                    TambMax(10, increase);
                }
                else
                {
                    TambMax(1, increase);
                }


            }

        }


        /// <summary>
        /// Method is triggered when PreviewMouse down is pressed for increasing or decreasing Module String
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void ModuleStringSpinDown_Elapsed(Object sender, EventArgs e)
        {
            bool increase;

            // For ModuleString Process of press and hold,up or down
            if (blnModuleString_UpPressDown || blnModuleString_DownPressDown)
            {
                increase = blnModuleString_UpPressDown;

                // Process for first 3 seconds as a single step
                if (DateTime.Now - dtModuleStringTime > TimeSpan.FromSeconds(3))
                {
                    ModuleString(10, increase);
                }
                else
                {
                    ModuleString(1, increase);
                }
           }

            // for ParallelString Process of press and hold,up or down
           else if (blnParallelString_UpPressDown || blnParallelString_DownPressDown)
            {
                increase = blnParallelString_UpPressDown;

                // Process for first 3 seconds as a single step
                if (DateTime.Now - dtModuleStringTime > TimeSpan.FromSeconds(3))
                {
                    ParallelString(10, increase);
                }
                else
                {
                    ParallelString(1, increase);
                }
           }
        }
  
    
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion

        #region ---------------------------------------- Private methods ------------------------------------------

        /// <summary>
        /// PnominalChecked is a event handler triggered when the Pnominal radio button is checked in Calculation Variable section of view page.
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">event argument</param>
        private void PnominalChecked(object sender, RoutedEventArgs e)
        {
            CalculationStartCheck();
            try
            {
                CalculatePlantResults(AdjustPlantResults.None);
            }
            catch (Exception ex)
            {
                string error = string.Format("An error occurred duing plant result calculation.The reason is  {0}", ex.Message);
                Logger.Instance.WriteError(error);

                MessageBox.Show(error, "PVSize Error", MessageBoxButton.OK, MessageBoxImage.Error);

            }
        }

        /// <summary>
        /// PnominalUnchecked is a event handler triggered when Pnominal radio button is unchecked in Calculation Variable section of view page.
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">event argument</param>
        private void PnominalUnchecked(object sender, RoutedEventArgs e)
        {
            CalculationStartCheck();

            
        }

        /// <summary>
        /// ModulesUnchecked is a event handler triggered when Modules radio button is unchecked in Calculation Variable section of view page.
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">event argument</param>
        private void ModulesUnchecked(object sender, RoutedEventArgs e)
        {

           
        }

        /// <summary>
        /// ModulesChecked is a event handler triggered when Modules radio button is checked in Calculation Variable section of view page.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ModulesChecked(object sender, RoutedEventArgs e)
        {
            try
            {
                CalculatePlantResults(AdjustPlantResults.None);
            }
            catch (Exception ex)
            {
                string error = string.Format("An error occurred duing plant result calculation.The reason is  {0}", ex.Message);
                Logger.Instance.WriteError(error);

                MessageBox.Show(error, "PVSize Error", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        /// <summary>
        /// PnominalTextChanged is a event handler triggered when Pnominal text box is changed in Calculation Variable section of view page.
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">event argument</param>
        private void PnominalTextChanged(object sender, TextChangedEventArgs e)
        {
            CalculationStartCheck();
            try
            {
                CalculatePlantResults(AdjustPlantResults.None);
            }
            catch (Exception ex)
            {
                string error = string.Format("An error occurred duing plant result calculation.The reason is  {0}", ex.Message);
                Logger.Instance.WriteError(error);

                MessageBox.Show(error, "PVSize Error", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        /// <summary>
        /// CalculatePlantResults method calculates the results and displays.
        /// </summary>
        /// <param name="adjustPlantResults">Indicates the which type of calculation module string or parallel string or normal</param>
        private void CalculatePlantResults(AdjustPlantResults adjustPlantResults)
        {

            // None runs a full manager.Calculate. ModuleString and ParallelString instead pass the
            // edited box's value to manager.AdjustPlantResults.
            ModuleData pvModule = null;
            InverterData pvInverter = null;
            TransformerData pvTransformer = null;
  
          
            // Each selection may be missing here; a missing module or inverter hides the results
            // below.
            if (PV_type_comboBox.SelectedIndex != -1)
            {
                pvModule = PV_type_comboBox.SelectedItem as ModuleData;
            }

            Console.WriteLine(datastore.HasTransformer);

            if (Inverter_type_ComboBox.SelectedIndex != -1)
            {
                pvInverter = Inverter_type_ComboBox.SelectedItem as InverterData;
            }

            if (transformer_model.SelectedIndex != -1)
            {
                pvTransformer = transformer_model.SelectedItem as TransformerData;
            }


            // isDisconnectable is true only when a transformer model is selected and its Nw equals
            // 2. The Disconnectable checkbox and datastore.DisconnectedAtNight are not read here.
            bool isDisconnectable = false;
            // Check transformer Nw == 2 ?
            if (pvTransformer != null) // transformer type != optional
            {
                if (pvTransformer.Nw == 2)
                {
                    isDisconnectable = true;
                }
            }
       
            // Considering that all parameters are available
            if (pvModule != null && pvInverter != null)
            {
   
                // Start calculation
                // nominal POw for inverter and transformer or Module set number
  
                double pnominal = 0;
                ulong modules;

                // Any state other than Pnominal checked, including neither radio button checked,
                // takes the Modules path.
                if(Pnominal_radioButton.IsChecked == true)
                {
                    // Parsed with the current culture. Text that fails to parse hides the results
                    // and resets them to "---".
                    bool result = double.TryParse(Pnominal_input.Text, out pnominal);

                    if (result)
                    {
                        BackupOutputsVisibility(true);
                        PlantResults plantResults;
                        if (adjustPlantResults == AdjustPlantResults.ModuleString || adjustPlantResults == AdjustPlantResults.ParallelString)
                        {
                            ulong value = 0;
                            // The flag stays false whenever the parallel-strings box triggered the
                            // call.
                            bool isSuccessfullyConverted = false;
                            if (adjustPlantResults == AdjustPlantResults.ModuleString)
                            {
                                // Here the flag is the parse result, so a failed parse passes
                                // value 0 with false.
                                isSuccessfullyConverted = ulong.TryParse(ModulesPerString_input.Text, out value);
                            }
                            else
                            {
                                ulong.TryParse(ParallelStrings_input.Text, out value);
                            }

                            plantResults = manager.AdjustPlantResults(value, isSuccessfullyConverted, isDisconnectable);
                        }
                        else
                        {
                            plantResults = manager.Calculate(pnominal, TambMin_input.Text.TryParse(),
                                                             TambMax_input.Text.TryParse(), pvModule, pvInverter, isDisconnectable);
                        }
                        // DisplayPlantResults rewrites ModulesPerString_input and
                        // ParallelStrings_input, so this call re-enters CalculatePlantResults
                        // through their TextChanged handlers.
                        DisplayPlantResults(plantResults, adjustPlantResults);
                    }
                    else
                    {
                        BackupOutputsVisibility(false);
                    }
                }
                else
                {
                    
                    // Unparseable text and 0 both leave modules at 0, which is treated as no
                    // input.
                    ulong.TryParse(Modules_input.Text, out modules);
                    if (modules != 0)
                    {
                        BackupOutputsVisibility(true);
                        PlantResults plantResults;
                        if (adjustPlantResults == AdjustPlantResults.ModuleString || adjustPlantResults == AdjustPlantResults.ParallelString)
                        {
                           ulong value = 0;
                            bool isSuccessfullyConverted = false;
                            if (adjustPlantResults == AdjustPlantResults.ModuleString)
                            {
                                // In the Modules path the flag is set for modules per string even
                                // when parsing fails, passing value 0 with true.
                                ulong.TryParse(ModulesPerString_input.Text, out value);
                                isSuccessfullyConverted = true;
                            }
                            else
                            {
                                ulong.TryParse(ParallelStrings_input.Text, out value);
                            }

                            plantResults = manager.AdjustPlantResults(value, isSuccessfullyConverted, isDisconnectable);
                        }
                        else
                            plantResults = manager.Calculate(modules, TambMin_input.Text.TryParse(),
                                                                 TambMax_input.Text.TryParse(), pvModule, pvInverter, isDisconnectable);

                        
                        DisplayPlantResults(plantResults, adjustPlantResults);
                    }
                    else
                    {
                        BackupOutputsVisibility(false);
                    }
                }
               
            }
            else
            {
                BackupOutputsVisibility(false);
            }

        }

        /// <summary>
        /// To show all hidden inputs once the input parametrs are filled 
        /// </summary>
        /// <param name="enableVisibility"></param>
        private void BackupOutputsVisibility(bool enableVisibility)
        {
            // The backup_outputs grids and the "---" boxes share Grid cells, so exactly one set is
            // shown: colored results when true, placeholders when false.
            if (enableVisibility)
            {
                backup_outputs.Visibility = Visibility.Visible;
                backup_outputs2.Visibility = Visibility.Visible;
                Uoc_max_output.Visibility = Visibility.Collapsed;
                Umpp_minG800_output.Visibility = Visibility.Collapsed;
                Umpp_minG1000_output.Visibility = Visibility.Collapsed;
                Impp_max_output.Visibility = Visibility.Collapsed;
                PpvPinv_output.Visibility = Visibility.Collapsed;
                PVdc_output.Visibility = Visibility.Collapsed;
                Umpp_minSTC_output.Visibility = Visibility.Collapsed;
                Impp_maxSTC_output.Visibility = Visibility.Collapsed;
            }
            else
            {
                backup_outputs.Visibility = Visibility.Collapsed;
                backup_outputs2.Visibility = Visibility.Collapsed;
                Uoc_max_output.Visibility = Visibility.Visible;
                Umpp_minG800_output.Visibility = Visibility.Visible;
                Umpp_minG1000_output.Visibility = Visibility.Visible;
                Impp_max_output.Visibility = Visibility.Visible;
                PpvPinv_output.Visibility = Visibility.Visible;
                PVdc_output.Visibility = Visibility.Visible;
                Umpp_minSTC_output.Visibility = Visibility.Visible;
                Impp_maxSTC_output.Visibility = Visibility.Visible;

                NumberOfInverters_output.Text = "---";
                NumberOfModulesTotal_output.Text = "---";
                NumberOfModulesPerInverter_output.Text = "---";
                TotalPVpower_output.Text = "---";
                // Clearing these boxes raises their TextChanged handlers, which run
                // CalculatePlantResults again. With the inputs still incomplete, that run comes
                // back here and sets the same empty text, which raises no further event.
                ModulesPerString_input.Text = "";
                ParallelStrings_input.Text = "";

                // Only UocMaxOK_CheckBox is reset; the other check boxes keep their last state.
                UocMaxOK_CheckBox.IsChecked = false;
            }
        }

        /// <summary>
        /// ModulesTextChanged is a event handler triggered when modules text box is changed in Calculation Variable section of view page
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">event argument</param>
        private void ModulesTextChanged(object sender, TextChangedEventArgs e)
        {
            try
            {
                CalculatePlantResults(AdjustPlantResults.None);
            }
            catch (Exception ex)
            {
                string error = string.Format("An error occurred duing plant result calculation.The reason is  {0}", ex.Message);
                Logger.Instance.WriteError(error);

                MessageBox.Show(error, "PVSize Error", MessageBoxButton.OK, MessageBoxImage.Error);

            }
        }

        /// <summary>
        /// ConfigurationSetupView_Loaded method is triggered when the view page is fully loaded.
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">Event Argument</param>
        private void ConfigurationSetupView_Loaded(object sender, RoutedEventArgs e)
        {
            // check the cable losses value is greater than 10 or not
            if (datastore.CablingLoss > 10)
            {
                // Caps cabling loss at 10 before the view is used; losses_input_LostFocus applies
                // the same cap.
                datastore.CablingLoss = 10;
            }

            // Set Configuration setup loading is false.
            blnConfigurationSetupLoading = false;

            Logger.Instance.WriteInfo("ConfigurationSetup view page is loaded.");
        }

        /// <summary>
        /// PV_maker_comboBox_SelectionChanged is a event handler triggered when list item is selected from PV maker drop down list.
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">Event argument</param>
        private void PV_maker_comboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (PV_maker_comboBox.SelectedIndex != -1)
            {
                string selManufacturer = PV_maker_comboBox.SelectedItem as string;

                if (!string.IsNullOrEmpty(selManufacturer))
                {
                    // Keep the PV_specs_Expander value before resetting PV_maker_comboBox. Otherwise it will be changed to value of strTemp parameter
                    bool isSpecsExpanded = PV_specs.IsExpanded;
                 
                    // Populate PV type combo box
                    PV_type_comboBox.ItemsSource =
                        from module in lstModules
                        where module.Manufacturer == selManufacturer
                        orderby module.Model
                        select module;

                    // To avoid expanding effect when changing pv maker
                    PV_specs.IsExpanded = isSpecsExpanded;
                }
            }

        }

        /// <summary>
        /// PV_specs_Expanded is a event handler triggered when PV_specs expander is Expanded.
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">Event argument</param>
        private void PV_specs_Expanded(object sender, RoutedEventArgs e)
        {
            LoadPVModuleSpecifications();
        }

        /// <summary>
        /// PV_specs_PreviewMouseLeftButtonDown is a event handler triggered when PreviewMouseLeftButtonDown method is triggered from on the PV_specs expander.
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">Event argument</param>
        private void PV_specs_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {

        }

        /// <summary>
        /// PV_type_comboBox_SelectionChanged is a event handler triggered when list item is selected from PV type combobox.
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">Event argument</param>
        private void PV_type_comboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Specs load even with the expander collapsed, so datastore.ModuleInformation follows
            // the selection.
            LoadPVModuleSpecifications();
  
            
            try
            {
                CalculatePlantResults(AdjustPlantResults.None);
            }
            catch (Exception ex)
            {
                string error = string.Format("An error occurred duing plant result calculation.The reason is  {0}", ex.Message);
                Logger.Instance.WriteError(error);

                MessageBox.Show(error, "PVSize Error", MessageBoxButton.OK, MessageBoxImage.Error);
        
            }
        }

 

        /// <summary>
        /// inverter_specs_Expanded is a event handler triggered when inverter specs expander is expanded.
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">Event argument</param>
        private void inverter_specs_Expanded(object sender, RoutedEventArgs e)
        {
            LoadInverterSpecifications();
        }

        /// <summary>
        /// Inverter_type_ComboBox_SelectionChanged is a event handler triggered when list item is selected from Inverter type combobox.
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">Event argument</param>
        private void Inverter_type_ComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            LoadInverterSpecifications();

            TransformerManager transformerManager = new TransformerManager();

            if (Inverter_type_ComboBox.SelectedIndex != -1)
            {
                var selInverter = lstInverData.Where(inverterdata => inverterdata.Type == Inverter_type_ComboBox.SelectedItem.ToString()).FirstOrDefault();

                var comparer = new TransformerDataComparer();
                // Reloading replaces lstTransformer, which transformer_type_SelectionChanged
                // filters later.
                lstTransformer = transformerManager.GetTransformerData().ToList();

                // The type list below keeps transformers whose Pmax lies strictly inside this
                // window, without the Nw scaling used for the model list in
                // transformer_type_SelectionChanged. A listed type can therefore end up with no
                // matching model.
                var transMinPower = Globals.TransLowerlimit_pow_mul * selInverter.Inv_acpow;
                var transMaxPower = Globals.TransUpperlimit_pow_mul * selInverter.Inv_acpow;

                List<string> transformerType = new List<string>();

                // set transformer type list
                transformerType.AddRange(from trans in lstTransformer.Where(transformer => transformer.Pmax > transMinPower && transformer.Pmax < transMaxPower).Distinct(comparer)
                                         select trans.TransformerType);

                transformer_type.IsEnabled = true;
                transformer_model.IsEnabled = true;

                // TransformerSel is compared case-insensitively. "optional" lists "no transformer"
                // first, "mandatory" lists only real types, and any other value disables the whole
                // transformer section.
                if (String.Compare(selInverter.TransformerSel, "optional", true) == 0)         // Transformer available
                {
                    //Insert no transformer string at the first position of the transformer list
                    transformerType.Insert(0, "no transformer");

                    // The previous type must be read before ItemsSource is cleared, because
                    // clearing it drops the selection.
                    string previousSelectedTransformer = string.Empty;
                    if (transformer_type.SelectedItem != null)
                        previousSelectedTransformer = transformer_type.SelectedItem.ToString();

                    // Replacing ItemsSource can change the expander state, so it is saved before
                    // the swap and restored after it.
                    bool isSpecsExpanded = transformer_specs.IsExpanded;
                    transformer_type.ItemsSource = null;
                    transformer_type.ItemsSource = transformerType;
                    transformer_specs.IsExpanded = isSpecsExpanded;

                    // if the transformer type not empty then serch for the transformer type and it the transformer type available in one of items in List then set the combo bos text as the Previously selected transformer 
                    if (!string.IsNullOrEmpty(previousSelectedTransformer))
                    {
                        if (transformerType.Contains(previousSelectedTransformer))
                        {
                            // Restoring the type by its text relies on the ComboBox matching the
                            // string to an item of the new list.
                            transformer_type.Text = previousSelectedTransformer;
                        }
                        else  // if the not availbe then set selected index of the transfomer -1
                        {
                            // The previous type is not offered for this inverter, so both the type
                            // and the model selections are dropped.
                            transformer_type.SelectedIndex = -1;
                            transformer_model.SelectedIndex = -1;
                        }
                    }

                }
                else if (String.Compare(selInverter.TransformerSel, "mandatory", true) == 0) // must be a transformer
                {
                    // format transformer set range
                    string previousSelectedTransformer = string.Empty;
                    if (transformer_type.SelectedItem != null)
                        previousSelectedTransformer = transformer_type.SelectedItem.ToString();


                    bool isSpecsExpanded = transformer_specs.IsExpanded;
                    transformer_type.ItemsSource = null;
                    transformer_type.ItemsSource = transformerType;
                    transformer_specs.IsExpanded = isSpecsExpanded;

                    // if the transformer type not empty then serch for the transformer type and it the transformer type available in one of items in List then set the combo bos text as the Previously selected transformer 
                    if (!string.IsNullOrEmpty(previousSelectedTransformer))
                    {
                        if (transformerType.Contains(previousSelectedTransformer))
                        {
                            transformer_type.Text = previousSelectedTransformer;
                        }
                        else   // if the not availbe then set selected index of the transfomer -1
                        {
                            transformer_type.SelectedIndex = -1;
                            transformer_model.SelectedIndex = -1;
                        }
                    }

                }
                else
                {
                    transformer_type.IsEnabled = false;
                    transformer_type.ItemsSource = null;
             // When inverter does not have built-in transformer                 
                    Disconnect_checkBox.IsEnabled = false;
                    transformer_model.SelectedIndex = -1;
                    transformer_model.IsEnabled = false;
                    transformer_specs.IsEnabled = false;

               }
            }
            // Runs whether or not an inverter is selected; without one, CalculatePlantResults only
            // resets the outputs.
            try
            {
                CalculatePlantResults(AdjustPlantResults.None);
            }
            catch (Exception ex)
            {
                string error = string.Format("An error occurred duing plant result calculation.The reason is  {0}", ex.Message);
                Logger.Instance.WriteError(error);

                MessageBox.Show(error, "PVSize Error", MessageBoxButton.OK, MessageBoxImage.Error);

            }
        }

        /// <summary>
        /// transformer_specs_Expanded is a event handler triggered when transformer specs expander is expanded.
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">Event argument</param>
        private void transformer_specs_Expanded(object sender, RoutedEventArgs e)
        {
            LoadTransformerSpecifications();
        }

        /// <summary>
        /// transformer_type_SelectionChanged is a event handler triggered when list item is selected from transformer type combobox.
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">Event argument</param>
        private void transformer_type_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (transformer_type.SelectedIndex != -1)
            {
                string selType = transformer_type.SelectedItem.ToString();

                if (!String.IsNullOrEmpty(selType))
                {
                    var selInverter = string.Empty;
                    // With no selected item, the ComboBox text is used as the inverter type. An
                    // unmatched name leaves invData null and clears the model.
                    if (Inverter_type_ComboBox.SelectedItem != null)
                        selInverter = Inverter_type_ComboBox.SelectedItem.ToString();
                    else
                        selInverter = Inverter_type_ComboBox.Text;

                    var invData = lstInverData.Where(inverterdata => inverterdata.Type == selInverter).FirstOrDefault();

                    if (invData != null)
                    {
                        var transMinPower = Globals.TransLowerlimit_pow_mul * invData.Inv_acpow;
                        var transMaxPower = Globals.TransUpperlimit_pow_mul * invData.Inv_acpow;

                        // A model must match the chosen type, have Up exactly equal to the
                        // inverter's Inv_vac, and lie in the power window scaled by its own Nw,
                        // bounds included. Example: with transMinPower 50 and transMaxPower 120, a
                        // model with Nw 2 passes for Pmax 100 to 240. Ordering by Nw puts the
                        // lowest Nw first.
                        var transPowerOrderedList = lstTransformer
                            .Where(transformer => transformer.TransformerType == selType && transformer.Pmax >= transformer.Nw * transMinPower && transformer.Pmax <= transformer.Nw * transMaxPower && transformer.Up == invData.Inv_vac)
                            .OrderBy(transformer => transformer.Nw);


                        string previousSelectedTransformer = string.Empty;
                        if (transformer_model.SelectedItem != null)
                            previousSelectedTransformer = transformer_model.SelectedItem.ToString();

                        bool isSpecsExpanded = transformer_specs.IsExpanded;
                        // The query is deferred, so the ComboBox enumerates it when it builds its
                        // items.
                        transformer_model.ItemsSource = transPowerOrderedList;
                        transformer_specs.IsExpanded = isSpecsExpanded;

                        if (transformer_model.Items != null && transformer_model.Items.Count > 0)
                        {
                            // Preselecting the first item, the one with the lowest Nw, raises
                            // transformer_model_SelectionChanged, which loads the specs and
                            // recalculates.
                            transformer_model.SelectedItem = transformer_model.Items[0];
                        }
                        else
                        {
                            // Selected index -1 drives the XAML DataTriggers that collapse and
                            // disable transformer_specs.
                            transformer_model.SelectedIndex = -1;
                            // HasTransformer false drives the XAML DataTrigger that disables
                            // Disconnect_checkBox.
                            datastore.HasTransformer = false;
                        }
                    }
                    else
                    {
                        transformer_model.SelectedIndex = -1;
                    }
                }
            }
        }

        /// <summary>
        /// transformer_model_SelectionChanged is a event handler triggered when a transformer list item is selected from transformer dropdown combo box.
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">Event argument</param>
        private void transformer_model_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            //Following methods should be called even when new transformer is not selected from drop down list
            LoadTransformerSpecifications();
            datastore.HasTransformer = transformer_model.SelectedIndex != -1;
            try
            {
                CalculatePlantResults(AdjustPlantResults.None);
            }
            catch (Exception ex)
            {
                string error = string.Format("An error occurred duing plant result calculation.The reason is  {0}", ex.Message);
                Logger.Instance.WriteError(error);

                MessageBox.Show(error, "PVSize Error", MessageBoxButton.OK, MessageBoxImage.Error);

            }
        }

        /// <summary>
        /// ModulesPerString_input_TextChanged is a event handler triggered when modules text box is changed in output view section of view page
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">event argument</param>
        private void ModulesPerString_input_TextChanged(object sender, TextChangedEventArgs e)
        {
            try
            {
                CalculatePlantResults(AdjustPlantResults.ModuleString);
            }
            catch (Exception ex)
            {
                string error = string.Format("An error occurred duing plant result calculation.The reason is  {0}", ex.Message);
                Logger.Instance.WriteError(error);

                MessageBox.Show(error, "PVSize Error", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        /// <summary>
        /// ParallelStrings_input_TextChanged is a event handler triggered when modules text box is changed in output view section of view page
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">event argument</param>
        private void ParallelStrings_input_TextChanged(object sender, TextChangedEventArgs e)
        {
            try
            {
                CalculatePlantResults(AdjustPlantResults.ParallelString);
            }
            catch (Exception ex)
            {
                string error = string.Format("An error occurred duing plant result calculation.The reason is  {0}", ex.Message);
                Logger.Instance.WriteError(error);

                MessageBox.Show(error, "PVSize Error", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        /// <summary>
        /// TambMin_input_TextChanged is a event handler triggered when TambMin text box is changed in Calculation Variable section of view page
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">event argument</param>
        private void TambMin_input_TextChanged(object sender, TextChangedEventArgs e)
        {
            
            try
            {
                // Empty text counts as 0. Example: an empty TambMin with TambMax 25 validates as
                // 0 < 25.
                double value = String.IsNullOrEmpty(TambMin_input.Text) ? 0 : TambMin_input.Text.TryParse();

                // The validation result only styles the boxes; CalculatePlantResults runs whether
                // the pair is valid or not.
                ValidateAmbientTemperatureMinMax(value, true);
            
                CalculatePlantResults(AdjustPlantResults.None);
            }
            catch (Exception ex)
            {
                string error = string.Format("An error occurred duing plant result calculation.The reason is  {0}", ex.Message);
                Logger.Instance.WriteError(error);

                MessageBox.Show(error, "PVSize Error", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        /// <summary>
        /// TambMax_input_TextChanged is a event handler triggered when TambMax text box is changed in Calculation Variable section of view page
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">event argument</param>
        private void TambMax_input_TextChanged(object sender, TextChangedEventArgs e)
        {
            
            try
            {
                var value = String.IsNullOrEmpty(TambMax_input.Text) ? 0 : TambMax_input.Text.TryParse();

                ValidateAmbientTemperatureMinMax(value, false);
               
                CalculatePlantResults(AdjustPlantResults.None);
            }
            catch (Exception ex)
            {
                string error = string.Format("An error occurred duing plant result calculation.The reason is  {0}", ex.Message);
                Logger.Instance.WriteError(error);

                MessageBox.Show(error, "PVSize Error", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }


        /// <summary>
        /// TambMin_spinner_up_PreviewMouseLeftButtonDown - TambMin up spin buttond down event triggered then incrase tamb first one deacrse
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">Event argument</param>
        private void TambMin_spinner_up_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {

            // The flag keeps a repeated down event from restarting the hold timing. The first step
            // is applied at once, before the timer's first tick.
            if (!blnTambMin_UpPressDown)
            {
                this.dtTime = DateTime.Now;
                this.TambMin(1, true);
                this.blnTambMin_UpPressDown = true;
                this.tmrSpinDown.Start();
            }
        }

        /// <summary>
        /// TambMin_spinner_up_PreviewMouseLeftButtonUp - TambMin up spin button up event triggered then stop incrase tamb
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">Event argument</param>
        private void TambMin_spinner_up_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            this.blnTambMin_UpPressDown = false;
            // Stopping the shared timer also ends any hold on the other Tamb buttons.
            this.tmrSpinDown.Stop();
        }

        /// <summary>
        /// TambMin_spinner_down_PreviewMouseLeftButtonDown - TambMin down spin button PreviewMouseLeftButtonDown event triggered then decrease tamb first one
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">Event argument</param>
        private void TambMin_spinner_down_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (!blnTambMin_DownPressDown)
            {
                this.dtTime = DateTime.Now;
                this.TambMin(1, false);
                this.blnTambMin_DownPressDown = true;
                this.tmrSpinDown.Start();
            }
        }

        /// <summary>
        /// TambMin_spinner_down_PreviewMouseLeftButtonUp - TambMin up spin button PreviewMouseLeftButtonUp event triggered then stop decreasing tamb
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">Event argument</param>
        private void TambMin_spinner_down_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            this.blnTambMin_DownPressDown = false;
            this.tmrSpinDown.Stop();
        }

        /// <summary>
        /// TambMax_spinner_up_PreviewMouseLeftButtonDown - TambMax up spin button PreviewMouseLeftButtonDown event triggered then incraseTambMax first one
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">Event argument</param>
        private void TambMax_spinner_up_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (!blnTambMax_UpPressDown && !blnIsTambMaxGreaterThanTambMin)
            {
                this.dtTime = DateTime.Now;
                this.TambMax(1, true);
                this.blnTambMax_UpPressDown = true;
                this.tmrSpinDown.Start();
            }
        }

        /// <summary>
        /// TambMax_spinner_up_PreviewMouseLeftButtonUp - TambMax up spin button PreviewMouseLeftButtonUp event triggered then stop incrase TambMax
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">Event argument</param>
        private void TambMax_spinner_up_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            this.blnTambMax_UpPressDown = false;
            this.tmrSpinDown.Stop();
        }

        /// <summary>
        /// TambMax_spinner_down_PreviewMouseLeftButtonDown - TambMax down spin button PreviewMouseLeftButtonDown event triggered then decrease TambMax first one
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">Event argument</param>
        private void TambMax_spinner_down_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (!blnTambMax_DownPressDown)
            {
                this.dtTime = DateTime.Now;
                this.TambMax(1, false);
                this.blnTambMax_DownPressDown = true;
                this.tmrSpinDown.Start();
            }
        }

        /// <summary>
        /// TambMax_spinner_down_PreviewMouseLeftButtonUp - TambMax down spin button PreviewMouseLeftButtonUp event triggered then stop decreasing TambMax
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">Event argument</param>
        private void TambMax_spinner_down_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            this.blnTambMax_DownPressDown = false;
            this.tmrSpinDown.Stop();
        }

        /// <summary>
        /// ModulesPerString_spinner_up_PreviewMouseLeftButtonDown - ModulesPerString up spin button PreviewMouseLeftButtonDown event triggered then incraseModuleString first one
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">Event argument</param>
        private void ModulesPerString_spinner_up_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (!blnModuleString_UpPressDown)
            {
                this.dtModuleStringTime = DateTime.Now;
                this.ModuleString(1, true);
                this.blnModuleString_UpPressDown = true;
                this.tmrModuleStringSpinDown.Start();
            }
        }

        /// <summary>
        /// ModulesPerString_spinner_up_PreviewMouseLeftButtonUp - ModulesPerString up spin button PreviewMouseLeftButtonUp event triggered then stop incrase ModuleString
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">Event argument</param>
        private void ModulesPerString_spinner_up_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            this.blnModuleString_UpPressDown = false;
            this.tmrModuleStringSpinDown.Stop();
        }

        /// <summary>
        /// ModulesPerString_spinner_down_PreviewMouseLeftButtonDown - ModulesPerString down spin button PreviewMouseLeftButtonDown event triggered then decreaseModuleString first one
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">Event argument</param>
        private void ModulesPerString_spinner_down_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (!blnModuleString_DownPressDown)
            {
                this.dtModuleStringTime = DateTime.Now;
                this.ModuleString(1, false);
                this.blnModuleString_DownPressDown = true;
                this.tmrModuleStringSpinDown.Start();
            }
        }

        /// <summary>
        /// ModulesPerString_spinner_down_PreviewMouseLeftButtonUp - ModulesPerString down spin button PreviewMouseLeftButtonUp event triggered then stop decreasing ModuleString
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">Event argument</param>
        private void ModulesPerString_spinner_down_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            this.blnModuleString_DownPressDown = false;
            this.tmrModuleStringSpinDown.Stop();
        }


        /// <summary>
        /// ParallelStrings_spinner_up_PreviewMouseLeftButtonDown - ParallelStrings up spin button PreviewMouseLeftButtonDown event triggered then incraseParallelString first one
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">Event argument</param>
        private void ParallelStrings_spinner_up_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (!blnParallelString_UpPressDown)
            {
                // Parallel strings share dtModuleStringTime and tmrModuleStringSpinDown with
                // modules per string.
                this.dtModuleStringTime = DateTime.Now;
                this.ParallelString(1, true);
                this.blnParallelString_UpPressDown = true;
                this.tmrModuleStringSpinDown.Start();
            }
        }

        /// <summary>
        /// ParallelStrings_spinner_up_PreviewMouseLeftButtonUp - ParallelStrings up spin button PreviewMouseLeftButtonUp event triggered then stop incrase ParallelString
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">Event argument</param>
        private void ParallelStrings_spinner_up_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            this.blnParallelString_UpPressDown = false;
            this.tmrModuleStringSpinDown.Stop();
        }

        /// <summary>
        /// ParallelStrings_spinner_down_PreviewMouseLeftButtonDown - ParallelStrings down spin button PreviewMouseLeftButtonDown event triggered then decreaseParallelString first one
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">Event argument</param>
        private void ParallelStrings_spinner_down_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (!blnParallelString_DownPressDown)
            {
                this.dtModuleStringTime = DateTime.Now;
                this.ParallelString(1, false);
                this.blnParallelString_DownPressDown = true;
                this.tmrModuleStringSpinDown.Start();
            }
        }

        /// <summary>
        /// ParallelStrings_spinner_down_PreviewMouseLeftButtonUp - ParallelStrings down spin button PreviewMouseLeftButtonUp event triggered then stop decreasing ParallelString
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">Event argument</param>
        private void ParallelStrings_spinner_down_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            this.blnParallelString_DownPressDown = false;
            this.tmrModuleStringSpinDown.Stop();
        }

        #region ------ Cabling Losses --------

        /// <summary>
        /// losses_combo_SelectionChanged is a event handler triggered when a list item is selected from Cabling Losses % dropdown combo box.
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">Event argument</param>
        private void losses_combo_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            CableLoss cableLoss = new CableLoss();

            switch (losses_combo.SelectedIndex)
            {
                case 0:
                    // The null checks cover calls made while losses_input is not yet created.
                    if (losses_input != null)
                    {
                        datastore.CurrentCablingLossType = "No losses";
                        losses_input.Text = cableLoss.Noloss;
                    }
                    break;
                case 1:
                    if (losses_input != null)
                    {
                        datastore.CurrentCablingLossType = "Low";
                        losses_input.Text = cableLoss.Low;
                    }
                    break;
                case 2:
                    if (losses_input != null)
                    {
                        datastore.CurrentCablingLossType = "Medium";
                        losses_input.Text = cableLoss.Medium;
                    }
                    break;
                case 3:
                    if (losses_input != null)
                    {
                        datastore.CurrentCablingLossType = "High";
                        losses_input.Text = cableLoss.High;
                    }
                    break;
                case 4:
                    if (losses_input != null)
                    {
                        // Custom keeps whatever text is already in the box.
                        datastore.CurrentCablingLossType = "Custom";
                    }
                    break;

            }
            // A preset is written into the box without focus, so its binding, which updates on
            // LostFocus, is told here.
            if (losses_input != null)
            {
                losses_input.GetBindingExpression(TextBox.TextProperty).UpdateSource();
            }
        }

        /// <summary>
        /// losses_input_TextChanged is a event handler triggered when the cabling losses text box is changed; it moves the caret behind a zero value
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">Event argument</param>
        private void losses_input_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (losses_input != null)
            {
                CableLoss cableLoss = new CableLoss();

                // When the zero value is shown with the caret in front of it, the caret moves
                // behind it so typing lands after the digit. Example: "0" with caret 0 gets caret
                // 1.
                if (losses_input.Text == cableLoss.Noloss || losses_input.Text == "0")
                {
                    if (losses_input.CaretIndex == MinString)
                    {
                        losses_input.CaretIndex += 1;
                    }
                }
            }

        }

        /// <summary>
        /// losses_input_LostFocus is a event handler triggered when custom test box is set LostBlur action
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">Event argument</param>
        private void losses_input_LostFocus(object sender, RoutedEventArgs e)
        {
            // Caps the loss at 10, as on load. setLossesComboText then picks the combo entry that
            // matches the text.
            if (datastore.CablingLoss > 10)
            {
                datastore.CablingLoss = 10;
            }
            setLossesComboText();
        }

        #endregion

        /// <summary>
        /// SetToolTipEnabled method is to enabled or disable all the tool tips in the UI
        /// </summary>
        /// <param name="enabled">bool type parameter to indicates whether the tool tips are enable or not</param>
        public static void SetToolTipEnabled(object obj, bool enabled)
        {
            // Walks the logical tree. Only FrameworkElement nodes are descended into, and only
            // TextBlock, Border and Image get the flag set directly.
            FrameworkElement element = null;

            if (obj is FrameworkElement)
                element = (FrameworkElement)obj;

            if (element != null)
            {
                if (obj is TextBlock)
                {
                    ToolTipService.SetIsEnabled(obj as TextBlock, enabled);

                }
                else if (obj is Border)
                {
                    ToolTipService.SetIsEnabled(obj as Border, enabled);
                }
                else if (obj is Image)
                {
                    ToolTipService.SetIsEnabled(obj as Image, enabled);
                }

                var children = LogicalTreeHelper.GetChildren(element);
                foreach (object child in children)
                {
                    SetToolTipEnabled(child, enabled);
                }
            }
        }     

        /// <summary>
        /// CalculationStartCheck methos is to check all the input fileds are filled
        /// </summary>
        private void CalculationStartCheck()
        {
            // Only the nominal-power path can check CalculationStartCheckBox. The null guards
            // cover calls made before the controls exist.
            if (Pnominal_radioButton == null || Pnominal_input == null || CalculationStartCheckBox == null || testText == null)
                return;

            if (Pnominal_radioButton.IsChecked == true && Pnominal_input.Text.Length != 0)
            {
                CalculationStartCheckBox.IsChecked = true;
                testText.Text = "start IsChecked";
            }
            else
            {
                CalculationStartCheckBox.IsChecked = false;
                testText.Text = "start !IsChecked";
            }
        }

        /// <summary>
        /// LoadPVModuleSpecifications method is used to load the pv module specification in data grid.
        /// </summary>
        private void LoadPVModuleSpecifications()
        {
            if (PV_type_comboBox.SelectedIndex != -1)
            {
                ModuleData pvModuleData = PV_type_comboBox.SelectedItem as ModuleData;
                if (pvModuleData != null)
                {
                    Logger.Instance.WriteInfo("Loading  " + pvModuleData.Model + " module information");

                    ModUIData uiData = new ModUIData();
                    ArrayList form = new ArrayList();
                    // Values pair with ArrLabel and ArrUnit by index, so their order must match
                    // those arrays.
                    uiData.ArrValues[0] = pvModuleData.Technology;
                    uiData.ArrValues[1] = pvModuleData.NumberofCells.ToString(CultureInfo.CurrentCulture);
                    uiData.ArrValues[2] = Math.Round(pvModuleData.Mod_pow_stc, 3).ToString(CultureInfo.CurrentCulture);
                    uiData.ArrValues[3] = Math.Round(pvModuleData.Mod_isc, 2).ToString(CultureInfo.CurrentCulture);
                    uiData.ArrValues[4] = Math.Round(pvModuleData.Mod_voc_stc, 2).ToString(CultureInfo.CurrentCulture);
                    uiData.ArrValues[5] = Math.Round(pvModuleData.Mod_impp_stc, 2).ToString(CultureInfo.CurrentCulture);
                    uiData.ArrValues[6] = Math.Round(pvModuleData.Mod_vmpp_stc, 2).ToString(CultureInfo.CurrentCulture);
                    uiData.ArrValues[7] = Math.Round(pvModuleData.Mod_voc_coef, 3).ToString(CultureInfo.CurrentCulture);

                    for (int i = 0; i < uiData.ArrLabel.Count(); i++)
                    {
                        form.Add(new
                        {
                            Column1 = uiData.ArrLabel[i],
                            Column2 = uiData.ArrValues[i],
                            Column3 = uiData.ArrUnit[i]
                        });
                    }
                    // The anonymous objects expose Column1 to Column3, the names the DataGrid
                    // columns bind to.
                    grdModuleSpecs.ItemsSource = form;
                    datastore.ModuleInformation = pvModuleData;
                }
            }
            else
            {
                datastore.ModuleInformation = null;
            }
        }

        /// <summary>
        /// LoadInverterSpecifications method is used to load the inverter specification in data grid.
        /// </summary>
        private void LoadInverterSpecifications()
        {
            if (Inverter_type_ComboBox.SelectedIndex != -1)
            {
                InverterData inverterData = Inverter_type_ComboBox.SelectedItem as InverterData;
                if (inverterData != null)
                {
                    Logger.Instance.WriteInfo("Loading  " + inverterData.Type + " inverter information");


                    InvUIData uiData = new InvUIData();
                    ArrayList form = new ArrayList();

                    // The consumption values below are turned into text with ToString(), and "."
                    // is then replaced by this separator. Example: "1.5" becomes "1,5" where the
                    // separator is a comma.
                    string decimalSeparator = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator;

                    uiData.ArrValues[0] = Math.Round(inverterData.Inv_dc_pow, 3).ToString(CultureInfo.CurrentCulture);
                    uiData.ArrValues[1] = Math.Round(inverterData.Inv_idc_max, 2).ToString(CultureInfo.CurrentCulture);
                    uiData.ArrValues[2] = Math.Round(inverterData.Inv_vdc_max, 2).ToString(CultureInfo.CurrentCulture);
                    uiData.ArrValues[3] = Math.Round(inverterData.Inv_vmpp_min, 2).ToString(CultureInfo.CurrentCulture);
                    uiData.ArrValues[4] = Math.Round(inverterData.Inv_vmpp_max, 2).ToString(CultureInfo.CurrentCulture);
                    uiData.ArrValues[5] = Math.Round((double)inverterData.Inv_acpow, 3).ToString(CultureInfo.CurrentCulture);
                    uiData.ArrValues[6] = Math.Round(inverterData.Inv_iac, 2).ToString(CultureInfo.CurrentCulture);
                    uiData.ArrValues[7] = Math.Round(inverterData.Inv_vac, 2).ToString(CultureInfo.CurrentCulture);
                    // A value of 0 shows as "n/a", and the unit column stays empty for such rows.
                    uiData.ArrValues[8] = inverterData.invNight_Con == 0 ? "n/a" : inverterData.invNight_Con.ToString().Replace(".", decimalSeparator);
                    uiData.ArrValues[9] = inverterData.invStandby_Con == 0 ? "n/a" : inverterData.invStandby_Con.ToString().Replace(".", decimalSeparator);
                    uiData.ArrValues[10] = inverterData.invAuxMin_Con == 0 ? "n/a" : inverterData.invAuxMin_Con.ToString().Replace(".", decimalSeparator);
                    uiData.ArrValues[11] = inverterData.invAuxMax_Con == 0 ? "n/a" : inverterData.invAuxMax_Con.ToString().Replace(".", decimalSeparator);

                    for (int i = 0; i < uiData.ArrLabel.Count(); i++)
                    {
                        form.Add(new
                        {
                            Column1 = uiData.ArrLabel[i],
                            Column2 = uiData.ArrValues[i],
                            Column3 = uiData.ArrValues[i] == "n/a" ? string.Empty : uiData.ArrUnit[i]
                        });
                    }
                    grdInverter_specs.ItemsSource = form;

                    datastore.InverterInformation = inverterData;
                }
            }
            else
            {
                datastore.InverterInformation = null;
            }
        }

        /// <summary>
        /// LoadTransformerSpecifications method is used to load the transformer specification in data grid.
        /// </summary>
        private void LoadTransformerSpecifications()
        {
            // A missing selection, or one that is not TransformerData, clears the grid and the
            // datastore entry and disables the specs and the checkbox.
            if (transformer_model.SelectedIndex != -1)
            {
                TransformerData transData = transformer_model.SelectedItem as TransformerData;
                if (transData != null)
                {
                    Logger.Instance.WriteInfo("Loading  " + transData.TransformerType + " transfomer information");

                    TransUIData uiData = new TransUIData();
                    ArrayList form = new ArrayList();
                    uiData.ArrValues[0] = transData.Pmax.ToString(CultureInfo.CurrentCulture);
                    uiData.ArrValues[1] = transData.Nph.ToString(CultureInfo.CurrentCulture);
                    uiData.ArrValues[2] = transData.Nw.ToString(CultureInfo.CurrentCulture);
                    uiData.ArrValues[3] = transData.Up.ToString(CultureInfo.CurrentCulture);
                    uiData.ArrValues[4] = transData.Us.ToString(CultureInfo.CurrentCulture);
                    uiData.ArrValues[5] = transData.Pll.ToString(CultureInfo.CurrentCulture);
                    uiData.ArrValues[6] = transData.Pnl.ToString(CultureInfo.CurrentCulture);
         
                    for (int i = 0; i < uiData.ArrLabel.Count(); i++)
                    {
                        form.Add(new
                        {
                            Column1 = uiData.ArrLabel[i],
                            Column2 = uiData.ArrValues[i],
                            Column3 = uiData.ArrUnit[i]
                        });
                    }
                    grdTransformer_specs.ItemsSource = form;
                    datastore.TransformerInformation = transData;
                }
                else
                {
                    datastore.TransformerInformation = null;
                    grdTransformer_specs.ItemsSource = null;
                    transformer_specs.IsEnabled = false;
                    Disconnect_checkBox.IsEnabled = false;
                }
            }
            else
            {
                datastore.TransformerInformation = null;
                grdTransformer_specs.ItemsSource = null;
                transformer_specs.IsEnabled = false;
                Disconnect_checkBox.IsEnabled = false;

            }
        }

        /// <summary>
        /// DisplayPlantResults method is to display the calculation plant results in Outputs section
        /// </summary>
        /// <param name="results">PlantResults object</param>
        private void DisplayPlantResults(PlantResults results, AdjustPlantResults adjustPlantResults)
        {
            // Writing these two boxes raises their TextChanged handlers, which run
            // CalculatePlantResults again in ModuleString or ParallelString mode. WPF raises no
            // TextChanged when a TextBox is given the text it already holds, so an unchanged value
            // raises no further event.
            ModulesPerString_input.Text = results.ModuleString_MaxNum.ResultValue.ToString();
            ParallelStrings_input.Text = results.ParallelString_Num.ResultValue.ToString();

            // The range is taken only from a full calculation, so adjusting strings keeps the
            // range shown for the first layout.
            if (adjustPlantResults == AdjustPlantResults.None)
            {
                ModulesRangeMin_output.Text = results.ModuleString_MinNum.ResultValue.ToString();
                ModulesRangeMax_output.Text = results.ModuleString_MaxNum.ResultValue.ToString();
            }

            t1.Text = results.VocMax.ResultValue.ToString();
            b1.Background = GetVisualState(results.VocMax.ResultParmState); 
            this.SetToolTip(b1, results.VocMax.NotifyInfo);
            UocMaxOK_CheckBox.IsChecked = (results.VocMax.ResultParmState == ResultParmState.Normal);
            
            t2.Text = results.VmppMax.ResultValue.ToString();
            b2.Background = GetVisualState(results.VmppMax.ResultParmState); 
            this.SetToolTip(b2, results.VmppMax.NotifyInfo);

            t3.Text = results.VmppMin.ResultValue.ToString();
            b3.Background = GetVisualState(results.VmppMin.ResultParmState);
            this.SetToolTip(b3, results.VmppMin.NotifyInfo);

            t4.Text = results.ImppMax.ResultValue.ToString();
            b4.Background = GetVisualState(results.ImppMax.ResultParmState);
            this.SetToolTip(b4, results.ImppMax.NotifyInfo);

            t5.Text = results.Inverter_Pow_Ratio.ResultValue.ToString();
            b5.Background = GetVisualState(results.Inverter_Pow_Ratio.ResultParmState);
            this.SetToolTip(b5, results.Inverter_Pow_Ratio.NotifyInfo);

            t6.Text = results.PVdcPower.ResultValue.ToString();
            b6.Background = GetVisualState(results.PVdcPower.ResultParmState);
            
            t7.Text = results.VmppMin_Stc.ResultValue.ToString();
            b7.Background = GetVisualState(results.VmppMin_Stc.ResultParmState); 
            this.SetToolTip(b7, results.VmppMin_Stc.NotifyInfo);

            t8.Text = results.ImppMax_Stc.ResultValue.ToString();
            b8.Background = GetVisualState(results.ImppMax_Stc.ResultParmState); 
            this.SetToolTip(b8, results.ImppMax_Stc.NotifyInfo);

            // Output section of plant result
            NumberOfInverters_output.Text = results.Inverter_Num.ResultValue.ToString();
            NumberOfModulesTotal_output.Text = results.Total_ModuleNum.ResultValue.ToString();
            // The per-inverter count is rounded down. Example: 1000 modules over 3 inverters shows
            // 333. When the inverter count is 0, the double division gives Infinity or NaN instead
            // of throwing.
            NumberOfModulesPerInverter_output.Text = Math.Floor((double)results.Total_ModuleNum.ResultValue / results.Inverter_Num.ResultValue).ToString();
            TotalPVpower_output.Text = results.TotalPower.ResultValue.ToString();



        }

        /// <summary>
        /// SetToolTip method is to set the tool tip to the UI controls in view page to display the parameter information
        /// </summary>
        /// <param name="control">control on which mouse should point to see the tool tip</param>
        /// <param name="notifyInfo">information to be shown to the user as a tool tip</param>
        private void SetToolTip(object control, string notifyInfo)
        {
            var border = control as Border;
            if (border != null)
            {
                if (!string.IsNullOrEmpty(notifyInfo))
                {
                    // A new ToolTip is built on each call. Empty info only disables the existing
                    // one, leaving its old content in place.
                    ToolTip toolTip = new ToolTip();
                    toolTip.Content = notifyInfo;
                    border.ToolTip = toolTip;

                    SetToolTipEnabled(border, true);
                }
                else
                {
                    SetToolTipEnabled(border, false);
                }
            }
        }


        /// <summary>
        /// GetVisualState method is to specific indiacator colors based on the result state in the view page
        /// </summary>
        /// <param name="state">Resut state </param>
        /// <returns>colour to be shown</returns>
        public SolidColorBrush GetVisualState(ResultParmState state)
        {

            SolidColorBrush color;

      
            // Any state other than Normal or ValueAlarm, including unknown values, shows red.
            switch(state)
            {
                case ResultParmState.Normal :
                     color= new SolidColorBrush(Color.FromRgb(58, 178,0)); // Green color
                    break;

                case ResultParmState.ValueAlarm :
                    color= new  SolidColorBrush(Color.FromRgb(255, 108, 0)); //  Orange color
                    break;

                default:
                    color = new SolidColorBrush(Color.FromRgb(255, 0, 0));  // Red color
                    break;
            }
            return color;

        }

        /// <summary>
        /// ValidateAmbientTemperatureMinMax is to validate TambMax is greater than TambMin method 
        /// </summary>
        /// <param name="newValue">New value to be added</param>
        /// <param name="isTmin">parameter to indicate whether the parameter is TambMin or TambMax</param>
        /// <returns>return bloolean indicating wether the value is validated</returns>
        private bool ValidateAmbientTemperatureMinMax(double newValue, bool isTmin)
        {


            bool retVal = true;

            double tMin = !string.IsNullOrEmpty(TambMin_input.Text) ? TambMin_input.Text.TryParse() : 0;

            double tMax = !string.IsNullOrEmpty(TambMax_input.Text) ? TambMax_input.Text.TryParse() : 0;

            if (isTmin)
            {
                // newValue replaces the parsed TambMin because the spinner path validates before
                // writing the new text.
                tMin = newValue;
               
                // Equal values are invalid: TambMin must be strictly below TambMax. Example: 25
                // and 25 marks TambMin red.
                if (tMin >= tMax)
                {
                  
                    TambMin_input.Foreground = Brushes.Red;
                    TambMin_input.BorderBrush = Brushes.OrangeRed;
                    TambMin_input.ToolTip = "Invalid Value - TambMin Value " +
                                      "should be Less than TambMax value";

                    TambMax_input.BorderBrush = Brushes.Gray;
                    TambMax_input.Foreground = Brushes.Black;
                    TambMax_input.ToolTip = null;

                    retVal = false;
                }
                else
                {
                    TambMin_input.BorderBrush = Brushes.Gray;
                    TambMin_input.Foreground = Brushes.Black;
                    TambMin_input.ToolTip = null;
                    TambMax_input.BorderBrush = Brushes.Gray;
                    TambMax_input.Foreground = Brushes.Black;
                    TambMax_input.ToolTip = null;
                   
                    retVal = true;
                }
               
            }
            else
            {
                tMax = newValue;

                // The same strict rule applies from the TambMax side. On failure only TambMax is
                // marked, and TambMin is reset to normal.
                if (tMin < tMax)
                {
                    TambMax_input.BorderBrush = Brushes.Gray;
                    TambMax_input.Foreground = Brushes.Black;
                    TambMax_input.ToolTip = null;
                    TambMin_input.BorderBrush = Brushes.Gray;
                    TambMin_input.Foreground = Brushes.Black;
                    TambMin_input.ToolTip = null;
                    retVal=true;
                }
                else
                {                 
                    TambMax_input.BorderBrush = Brushes.Red;
                    TambMax_input.Foreground = Brushes.OrangeRed;
                    TambMax_input.ToolTip = "Invalid Value - tambMax Value " +
                                     "should be Greater than TambMin value";
                  
                    retVal = false;
                    TambMin_input.BorderBrush = Brushes.Gray;
                    TambMin_input.Foreground = Brushes.Black;
                    TambMin_input.ToolTip = null;
                }
            }

            TambMinTambMaxValidation = retVal;
            return retVal;
        }

        /// <summary>
        /// TambMin method is to increase or decrease the tambmix value based on the up or down peress
        /// </summary>
        /// <param name="value">Value to be incresed or decresed</param>
        /// <param name="increase">parametet to indicate wether the value to be increased or decreased</param>
        private void TambMin(double value, bool increase)
        {

            double tMin = !string.IsNullOrEmpty(TambMin_input.Text) ? TambMin_input.Text.TryParse() : 0;

            double result = tMin;

            double tMax = !string.IsNullOrEmpty(TambMax_input.Text) ? TambMax_input.Text.TryParse() : 0;

            
            
            if (increase)
            {
                // Steps are clamped to TAMBMIN..TAMBMAX. Example: 55 plus 10 gives 60, and -35
                // minus 10 gives -40.
                result = tMin + value < TAMBMAX ? tMin + value : TAMBMAX;
              
            }
            else
            {
                result = tMin - value > TAMBMIN ? tMin - value : TAMBMIN;
            }

            // Validation runs before the text is written. Writing it then raises
            // TambMin_input_TextChanged, which validates the same value again and recalculates.
            ValidateAmbientTemperatureMinMax(result, true);
            TambMin_input.Text = result.ToString();
        }

        /// <summary>
        /// TambMax method is to increase or decrease the tambmax value based on the up or down press
        /// </summary>
        /// <param name="value">Value to be incresed or decresed</param>
        /// <param name="increase">parametet to indicate wether the value to be increased or decreased</param>
        private void TambMax(double value, bool increase)
        {
            double tMax = !string.IsNullOrEmpty(TambMax_input.Text) ? TambMax_input.Text.TryParse() : 0;

            double tMin = !string.IsNullOrEmpty(TambMin_input.Text) ? TambMin_input.Text.TryParse() : 0;

            double result = tMax;


            if (increase)
            {
                result = (tMax + value) < TAMBMAX ? tMax + value : TAMBMAX;
                
            }
            else
            {
                result = tMax - value > TAMBMIN ? tMax - value : TAMBMIN;

            }

            // As in TambMin, validation runs first, and the text write then raises
            // TambMax_input_TextChanged, which validates again and recalculates.
            ValidateAmbientTemperatureMinMax(result, false);
            TambMax_input.Text = result.ToString();
        }

        /// <summary>
        /// ModuleString method is to increase or decrease the ModulePerstring value based on the up or down peress
        /// </summary>
        /// <param name="value">Value to be incresed or decresed</param>
        /// <param name="increase">parametet to indicate wether the value to be increased or decreased</param>
        private void ModuleString(int value, bool increase)
        {

            // The text is read in the current culture and rounded; text that is not a number
            // counts as 0.
            int tempValue = String.IsNullOrEmpty(ModulesPerString_input.Text) ? 0 : Convert.ToInt32(ModulesPerString_input.Text.TryParse());
            int result = tempValue;

            if (increase)
            {
                result = tempValue + value;
            }
            else
            {
                // Decrease floors at 0. Example: 3 minus 10 gives 0. Increase has no upper bound
                // here.
                result = tempValue - value > 0 ? tempValue - value :0;
            }
            // Writing the text raises ModulesPerString_input_TextChanged, which recalculates in
            // ModuleString mode.
            ModulesPerString_input.Text = result.ToString();
        }

        /// <summary>
        /// ParallelString method is to increase or decrease the ParallelString value based on the up or down peress
        /// </summary>
        /// <param name="value">Value to be incresed or decresed</param>
        /// <param name="increase">parametet to indicate wether the value to be increased or decreased</param>
        private void ParallelString(int value, bool increase)
        {

            int tempValue = String.IsNullOrEmpty(ParallelStrings_input.Text) ? 0 : Convert.ToInt32(ParallelStrings_input.Text.TryParse());
            int result = tempValue;

            if (increase)
            {
                result = tempValue + value;
            }
            else
            {
                result = tempValue - value > 0 ? tempValue - value : 0;
            }
            // Writing the text raises ParallelStrings_input_TextChanged, which recalculates in
            // ParallelString mode.
            ParallelStrings_input.Text = result.ToString();
        }

       /// <summary>
       /// setLossesComboText method is to set text in to the from the predefined drop down list
       /// </summary>
        private void setLossesComboText()
        {
            CableLoss cableLoss = new CableLoss();
            // achieve selection index otherwise sef 4 index
            if (losses_input != null)
            {
                // Exact text match against the CableLoss presets; anything else selects Custom.
                // Picking index 0 to 3 rewrites the same preset text through
                // losses_combo_SelectionChanged.
                if (losses_input.Text == cableLoss.Noloss)
                {
                    losses_combo.SelectedIndex = 0;
                }
                else if (losses_input.Text == cableLoss.Low)
                {
                    losses_combo.SelectedIndex = 1;
                }
                else if (losses_input.Text == cableLoss.Medium)
                {
                    losses_combo.SelectedIndex = 2;
                }
                else if (losses_input.Text == cableLoss.High)
                {
                    losses_combo.SelectedIndex = 3;
                }
                else
                {
                    losses_combo.SelectedIndex = 4;
                }
            }
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
            }

        }

        #endregion
   
     
    }
}
