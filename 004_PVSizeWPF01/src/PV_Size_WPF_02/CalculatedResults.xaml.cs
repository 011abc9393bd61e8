/*
 * Shows the results of a PV sizing run in a user control. It reads everything from one
 * Config_DataStore instance, which is also the LayoutRoot DataContext. Each time the control
 * becomes visible, or a watched text box changes, LoadAllInformations runs the same sequence. It
 * fills three five-row label/value grids, sets the annual output text and the system performance
 * list, and then redraws one chart. On that chart, series 0 holds the monthly energy yields on
 * AxisY and series 1 the monthly performance ratios on AxisY2. The Loaded handler styles the axes
 * and titles once, and the draw methods then adjust intervals and scales on each reload.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Collections;
using System.Windows.Forms.DataVisualization.Charting;
using System.Drawing;
using Expression.Blend.DataStore.Config_DataStore;
using BLPVSize;
using PV_Size_WPF_01;
using DRAVEVIO.Logger;

namespace PV_Size_WPF_02
{
    /// <summary>
    /// Interaction logic for CalculatedResults.xaml
    /// </summary>
    public partial class CalculatedResults : UserControl
    {
        #region "Variables"

        /// <summary>
        /// Created once in the constructor and read by every loader, so the grids, the chart and
        /// the XAML bindings all see the same instance.
        /// </summary>
        private Config_DataStore datastore;
        /// <summary>
        /// Rows per info grid. Each loader's switch fills only indexes 0 to 4, and its Constants
        /// label array must have at least this many entries, or the label loop throws.
        /// </summary>
        private const int NumberOfRows = 5;

        #endregion

        #region "Properties"

        #endregion

        #region "Constructors"

        public CalculatedResults()
        {
            this.InitializeComponent();
            // datastore is still null while InitializeComponent runs, which is why
            // EventHelper_TextChanged checks for null before reloading.
            datastore = new Config_DataStore();
            LayoutRoot.DataContext = datastore;
        }

        /// <summary>
        /// Every call rebuilds each grid's ArrayList and reassigns ItemsSource and the chart
        /// points, so repeated calls replace rather than append.
        /// </summary>
        public void LoadAllInformations()
        {
            Logger.Instance.WriteInfo("Populating site setup data form datastore into grid control");
            LoadSetupInfo();

            Logger.Instance.WriteInfo("Populating configuration setup data form datastore into grid control");
            LoadConfigurationInfo();

            Logger.Instance.WriteInfo("Populating PV size results from datastore into grid control");
            LoadPlantSizeParamInfo();

            kWh_kWp_output.Text = datastore.AnnualSystemOutput.ToString();

            Logger.Instance.WriteInfo("Populating system performace in output prediction control");
            output_prediction.ItemsSource = datastore.SystemPerformance;

            Logger.Instance.WriteInfo("Drawing energy yields bar chart....");
            // The annual output is passed only so the energy chart knows whether to set a fixed
            // AxisY interval.
            DrawEnergyYieldChart(datastore.TotalEnergyYield, datastore.AnnualSystemOutput);
            Logger.Instance.WriteInfo("The energy yields chart done.");

            Logger.Instance.WriteInfo("Drawing performance ratio graph....");
            DrawPerformanceRatioChart(datastore.PerformaceRatio);
            Logger.Instance.WriteInfo("The performance chart done.");
        }
        #endregion "Constructors"

        #region "Events"             

        private void CalculatedResultsView_Loaded(object sender, RoutedEventArgs e)
        {
            // One-time styling on load: smaller label fonts, no major gridlines, distinct label
            // colours for the left (yield) and right (performance ratio) axes.
            if (graphChart.ChartAreas[0] != null)
            {
                graphChart.ChartAreas[0].AxisY.MajorGrid.Enabled = false;
                graphChart.ChartAreas[0].AxisX.MajorGrid.Enabled = false;

                graphChart.ChartAreas[0].AxisX.LabelAutoFitMaxFontSize = 7;
                
                graphChart.ChartAreas[0].AxisY.LabelAutoFitMaxFontSize = 7;

                graphChart.ChartAreas[0].AxisY2.LabelAutoFitMaxFontSize = 7;

                LabelStyle leftAxis = new LabelStyle();
                leftAxis.ForeColor = Color.FromArgb(0, 192, 192);
                graphChart.ChartAreas[0].AxisY.LabelStyle = leftAxis;


                LabelStyle rightAxis = new LabelStyle();
                rightAxis.ForeColor = Color.FromArgb(0, 192, 0);
                graphChart.ChartAreas[0].AxisY2.LabelStyle = rightAxis;

                // An interval of 1 keeps all twelve month labels on the X axis instead of letting
                // the chart skip some.
                graphChart.ChartAreas[0].AxisX.Interval = 1;

            }

            // System.Drawing.Font is immutable, so the size is changed by building a new Font with
            // the same family at size 7.
            if (graphChart.Titles[0].Font != null)
                graphChart.Titles[0].Font = new Font(graphChart.Titles[0].Font.Name, 7);

            if (graphChart.Titles[1].Font != null)
                graphChart.Titles[1].Font = new Font(graphChart.Titles[1].Font.Name, 7);

            Logger.Instance.WriteInfo("CalculatedResults view page is loaded.");
        }

        private void CalculatedResultsView_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // The reload runs only when the control's Visibility is Visible, so becoming hidden
            // does not trigger the work.
            UserControl tmpControl = sender as UserControl;

            if (tmpControl.Visibility == Visibility.Visible)
            {
                LoadAllInformations();
            }
        }

        private void kWh_kWp_output_TargetUpdated(object sender, DataTransferEventArgs e)
        {

        }
        #endregion "Events"

        #region "Methods"

        /// <summary>
        /// Reloads all results when the watched text changes; the null check covers changes raised
        /// before the constructor has assigned datastore.
        /// </summary>
        private void EventHelper_TextChanged(object sender, TextChangedEventArgs e)
        {
            if(datastore !=null) 
                LoadAllInformations();
        }

        private void LoadSetupInfo()
        {
            // Labels come from Constants.SetupInfo by row index, and values are picked per row by
            // the switch below.
            UIDataTemplate uiTemplate = new UIDataTemplate(NumberOfRows);
            ArrayList arraylist = new ArrayList();

            for (int i = 0; i < uiTemplate.ArrLabel.Length; i++)
            {
                uiTemplate.ArrLabel[i] = Constants.SetupInfo[i];
                switch (i)
                {
                    case 0:
                        // Joins city and country, for example "Rome " and "Italy" give "Rome,
                        // Italy"; if one is empty, only the other is shown.
                        uiTemplate.ArrValues[i] = CombineString(datastore.City, datastore.Country); 
                        break;
                    case 1:
                        uiTemplate.ArrValues[i] = datastore.CoordinatesOfTheSite;
                        break;
                    case 2:
                        uiTemplate.ArrValues[i] = datastore.Assembly_type;
                        break;
                    case 3:
                        // The degree sign is appended to the value's default string form, so the
                        // azimuth and tilt rows read, for example, "180°" and "30°".
                        uiTemplate.ArrValues[i] = datastore.Azimuth + "°";
                        break;
                    case 4:
                        uiTemplate.ArrValues[i] = datastore.Tilt + "°";
                        break;
                    default:
                        break;
                }
            }

            for (int i = 0; i < uiTemplate.ArrLabel.Length; i++)
            {
                // Anonymous rows expose NameInfo and Value, so any grid binding must use exactly
                // these property names.
                arraylist.Add(new { NameInfo = uiTemplate.ArrLabel[i], Value = uiTemplate.ArrValues[i] }); 
            }

            results_1.ItemsSource = arraylist; 
        }

        private void LoadConfigurationInfo()
        {
            UIDataTemplate uiTemplate = new UIDataTemplate(NumberOfRows);
            ArrayList arraylist = new ArrayList();

            for (int i = 0; i < uiTemplate.ArrLabel.Length; i++ )
            {
                uiTemplate.ArrLabel[i] = Constants.ConfigInfo[i]; 
                switch (i)
                {
                    case 0:
                        uiTemplate.ArrValues[i] = CombineString(datastore.Manufacturer, datastore.Model);
                        break;
                    case 1:
                        uiTemplate.ArrValues[i] = datastore.Type;
                        break;
                    case 2:
                        // The transformer type is shown only when it is non-empty, differs from
                        // the literal "no transformer", and HasTransformer is true. For example,
                        // HasTransformer false with any type gives "No transformer".
                        uiTemplate.ArrValues[i] = (!String.IsNullOrEmpty(datastore.TransformerType) && datastore.TransformerType != "no transformer" && datastore.HasTransformer == true) ? datastore.TransformerType : "No transformer";
                        break;
                    case 3:
                        uiTemplate.ArrValues[i] = datastore.DisconnectedAtNight == false ? "no" : "yes";
                        break;
                    case 4:
                        // Formatted in the current culture, so 1.5 appears as "1.5 %" or "1,5 %"
                        // depending on the user's settings.
                        uiTemplate.ArrValues[i] = datastore.CablingLoss.ToString(System.Globalization.CultureInfo.CurrentCulture) + " %";
                        break;
                    default:
                        break;
                }
            }

            for (int i = 0; i < uiTemplate.ArrLabel.Length; i++)
            {
                arraylist.Add(new { NameInfo = uiTemplate.ArrLabel[i], Value = uiTemplate.ArrValues[i] });
            }

            results_2.ItemsSource = arraylist;
        }


        private void LoadPlantSizeParamInfo()
        {
            UIDataTemplate uiTemplate = new UIDataTemplate(NumberOfRows);
            ArrayList arraylist = new ArrayList();

            for (int i = 0; i < uiTemplate.ArrLabel.Length; i++)
            {
                uiTemplate.ArrLabel[i] = Constants.ResultInfo[i];
                switch (i)
                {
                    case 0:
                        // The module and inverter counts use current-culture formatting, while the
                        // per-string and parallel-string values are stored as given.
                        uiTemplate.ArrValues[i] = datastore.TotalNumberofModules.ToString(System.Globalization.CultureInfo.CurrentCulture);
                        break;
                    case 1:
                        uiTemplate.ArrValues[i] = datastore.NumberOfModulesPerString;
                        break;
                    case 2:
                        uiTemplate.ArrValues[i] = datastore.NumberOfParellelStrings;
                        break;
                    case 3:
                        uiTemplate.ArrValues[i] = datastore.NumberofInverters.ToString(System.Globalization.CultureInfo.CurrentCulture);
                        break;
                    case 4:
                        uiTemplate.ArrValues[i] = datastore.TotalPnominalPower + " kWp";
                        break;
                    default:
                        break;
                }
            }

            for (int i = 0; i < uiTemplate.ArrLabel.Length; i++)
            {
                arraylist.Add(new { NameInfo = uiTemplate.ArrLabel[i], Value = uiTemplate.ArrValues[i] });
            }

            results_3.ItemsSource = arraylist;
        }

        /// <summary>
        /// Draw chart for Energy Yields
        /// </summary>
        /// <param name="energyYield"></param>
        private void DrawEnergyYieldChart(double[,] energyYield, double annualSystemOutput = 0)
        {
            // Binds the first twelve entries of row 0 to series 0. A null input binds twelve
            // zeros, so the chart still has twelve points.
            double[] yield;
            double maxY;
            if (energyYield != null)
            {
                // Assumes the array has at least one row and twelve columns; a smaller array
                // throws here.
                yield = new double[]{energyYield[0, 0],
                                  energyYield[0, 1],
                                  energyYield[0, 2],
                                  energyYield[0, 3],
                                  energyYield[0, 4],
                                  energyYield[0, 5],
                                  energyYield[0, 6],
                                  energyYield[0, 7],
                                  energyYield[0, 8],
                                  energyYield[0, 9],
                                  energyYield[0, 10],
                                  energyYield[0, 11]
                                 };

                // Double.MinValue marks "no value yet", so the first element seeds the maximum and
                // later elements replace it only when larger.
                maxY = Double.MinValue;
                for (int i = 0; i < 12; i++)
                {
                    if (maxY == Double.MinValue)
                        maxY = energyYield[0, i];
                    else
                        maxY = maxY < energyYield[0, i] ? energyYield[0, i] : maxY;
                }

                // Rounds the maximum to a whole number, using banker's rounding on .5, and bumps
                // it up by one if the result is odd. For example, 141.2 becomes 141 and then 142,
                // while 140.5 becomes 140 and stays. The even value keeps half of it a whole
                // number.
                maxY = (Math.Round(maxY, MidpointRounding.ToEven) % 2) == 1 ? Math.Round(maxY, MidpointRounding.ToEven) + 1 : Math.Round(maxY, MidpointRounding.ToEven);

                if (annualSystemOutput > 0)
                {
                    // With a maximum of 142, the left axis steps by 71. When the annual output is
                    // not positive, the interval keeps whatever value it already had.
                    graphChart.ChartAreas[0].AxisY.Interval = maxY / 2;
                }
            }
            else
                yield = new double[12];

            // DataBindY sets the series 0 Y values from the array in order, one point per month.
            graphChart.Series[0].Points.DataBindY(yield);
        }

        /// <summary>
        /// Draw chart for Performance Ratios
        /// </summary>
        /// <param name="PRValues"></param>
        private void DrawPerformanceRatioChart(double[,] PRValues)
        {
            // Takes row 0, columns 0 to 11, like the yield chart; a null input gives twelve zeros.
            double[] values;
            if (PRValues != null)
            {
                values = new double[]{
                                 PRValues[0, 0],
                                 PRValues[0, 1],
                                 PRValues[0, 2],
                                 PRValues[0, 3],
                                 PRValues[0, 4],
                                 PRValues[0, 5],
                                 PRValues[0, 6],
                                 PRValues[0, 7],
                                 PRValues[0, 8],
                                 PRValues[0, 9],
                                 PRValues[0, 10],
                                 PRValues[0, 11]
                                 };
            }
            else
                values = new double[12];

            double minY, maxY;
            // If every ratio lies strictly between 0 and 100, the right axis is fixed at 0 to 100
            // in steps of 10; for example, a minimum of 72 and a maximum of 85 qualify. Otherwise
            // NaN returns scale and interval to the chart's automatic choice.
            Helper.GetMinMax(PRValues, out minY, out maxY);
            if (maxY < 100 && minY > 0)
            {
                graphChart.ChartAreas[0].AxisY2.Interval = 10;
                graphChart.ChartAreas[0].AxisY2.Minimum = 0;
                graphChart.ChartAreas[0].AxisY2.Maximum = 100;
            }
            else
            {
                graphChart.ChartAreas[0].AxisY2.Interval = Double.NaN;
                graphChart.ChartAreas[0].AxisY2.Minimum = Double.NaN;
                graphChart.ChartAreas[0].AxisY2.Maximum = Double.NaN;
            }

            graphChart.Series[1].Points.DataBindY(values);
            // Relies on DataBindY having produced twelve points. Each point gets its month label
            // from row 0 of Constants.Month.
            for (int i = 0; i < 12; i++)
            {
                graphChart.Series[1].Points[i].AxisLabel = Constants.Month[0, i];
            }
        }

        /// <summary>
        /// Trims str0 only when both parts are present. If only one is non-empty, it is returned
        /// untrimmed, and two empty or null inputs give an empty string.
        /// </summary>
        private string CombineString(string str0, string str1)
        {
            string combineString = string.Empty;
            if (!String.IsNullOrEmpty(str0) && !String.IsNullOrEmpty(str1))
            {
                combineString = str0.Trim() + ", " + str1;
            }
            else if (!String.IsNullOrEmpty(str0) && String.IsNullOrEmpty(str1))
            {
                combineString =  str0;
            }
            else if (String.IsNullOrEmpty(str0) && !String.IsNullOrEmpty(str1))
            {
                combineString = str1;
            }
            else
            {
                combineString = string.Empty;
            }

            return combineString;
        }
        #endregion
    }
}
