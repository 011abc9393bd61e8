using BLPVSize;
using MathWorks.MATLAB.NET.Arrays;
using System.ComponentModel;
using System;
using System.Globalization;
using System.Windows;
using DRAVEVIO.Logger;
using Microsoft.Office.Interop.Excel;

namespace PV_Size_WPF_01
{
    public partial class MainViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// The monthly table's column headers, in the order of the results' columns.
        /// </summary>
        private static readonly string[] MonthlyHeaders = { "Month", "Solar energy availability (kWh/m²)", "Cabling and other losses (kWh)", "Transformer losses (kWh)", "Produced energy (kWh)", "Total yield (kWh/kWp)", "PR (%)" };

        /// <summary>
        /// Writes the calculated results into a new Excel workbook: the site, configuration and
        /// plant tables of the results page, the monthly table, the annual yield and a chart of
        /// the monthly yield. The workbook is printed when print is true, otherwise saved as
        /// fileName; Excel is then quit and every object taken from it is released. Excel is
        /// reached by late binding, as no interop assembly is referenced.
        /// </summary>
        private void ExportExcelSheet(string fileName, bool print)
        {
            dynamic excel = null, workbooks = null, workbook = null, worksheet = null, range = null, anchor = null, shapes = null, shape = null, chartObject = null, chart = null, chartTitle = null;
            ChartObjects chartObjects = null;
            try
            {
                Logger.Instance.WriteInfo("Exporting the calculated results to Excel...");
                // The three tables of the results page, each 5 rows of label and value, one empty
                // row after each; then the monthly table (header, 12 months and the total) and,
                // after an empty row, the annual yield.
                string[][] labels = { Constants.SetupInfo, Constants.ConfigInfo, Constants.ResultInfo };
                string[][] values =
                {
                    new string[] { CombineString(datastore.City, datastore.Country), datastore.CoordinatesOfTheSite, datastore.Assembly_type, datastore.Azimuth + "°", datastore.Tilt + "°" },
                    new string[] { CombineString(datastore.Manufacturer, datastore.Model), datastore.Type, (!String.IsNullOrEmpty(datastore.TransformerType) && datastore.TransformerType != "no transformer" && datastore.HasTransformer) ? datastore.TransformerType : "No transformer", datastore.DisconnectedAtNight ? "yes" : "no", datastore.CablingLoss.ToString(CultureInfo.CurrentCulture) + " %" },
                    new string[] { datastore.TotalNumberofModules, datastore.NumberOfModulesPerString, datastore.NumberOfParellelStrings, datastore.NumberofInverters, datastore.TotalPnominalPower + " kWp" }
                };
                int monthlyRow = 18;
                object[,] cells = new object[monthlyRow + 1 + datastore.SystemPerformance.Count + 2, MonthlyHeaders.Length];
                for (int table = 0; table < labels.Length; table++)
                {
                    for (int i = 0; i < values[table].Length; i++)
                    {
                        cells[table * 6 + i, 0] = labels[table][i];
                        cells[table * 6 + i, 1] = values[table][i];
                    }
                }
                for (int column = 0; column < MonthlyHeaders.Length; column++)
                {
                    cells[monthlyRow, column] = MonthlyHeaders[column];
                }
                int row = monthlyRow + 1;
                // The results hold their figures as text in the current culture; they are written
                // as numbers so that Excel can chart them.
                foreach (OutputPredictionData month in datastore.SystemPerformance)
                {
                    cells[row, 0] = month.Month;
                    cells[row, 1] = month.SolarEnergyAvailability.TryParse();
                    cells[row, 2] = month.LossesCabling.TryParse();
                    cells[row, 3] = month.LossesTransformer.TryParse();
                    cells[row, 4] = month.ProducedEnergy.TryParse();
                    cells[row, 5] = month.TotalYield.TryParse();
                    cells[row, 6] = month.PR.TryParse();
                    row++;
                }
                cells[row + 1, 0] = "Annual yield:";
                cells[row + 1, 1] = datastore.AnnualSystemOutput;
                cells[row + 1, 2] = "kWh/kWp";

                excel = Activator.CreateInstance(Type.GetTypeFromProgID("Excel.Application"));
                // The user has already confirmed the file name, so Excel asks nothing more.
                excel.DisplayAlerts = false;
                workbooks = excel.Workbooks;
                workbook = workbooks.Add();
                worksheet = workbook.ActiveSheet;
                range = worksheet.Range["A1:G" + cells.GetLength(0)];
                range.Value2 = cells;

                // The chart of the twelve monthly yields (months in column A, yields in column F)
                // stands below the tables.
                anchor = worksheet.Range["A" + (cells.GetLength(0) + 2)];
                shapes = worksheet.Shapes;
                shape = shapes.AddChart(51, anchor.Left, anchor.Top, 450, 250); // 51: clustered columns
                chartObjects = (ChartObjects)worksheet.ChartObjects();
                chartObject = chartObjects.Item(1);
                chart = chartObject.Chart;
                releaseObject(range);
                range = worksheet.Range[string.Format("A{0}:A{1},F{0}:F{1}", monthlyRow + 2, monthlyRow + 13)];
                chart.SetSourceData(range);
                chart.HasLegend = false;
                chart.HasTitle = true;
                chartTitle = chart.ChartTitle;
                chartTitle.Text = MonthlyHeaders[5];

                if (print)
                {
                    worksheet.PrintOut();
                    Logger.Instance.WriteInfo("The calculated results are printed through Excel.");
                }
                else
                {
                    workbook.SaveAs(fileName, 56); // 56: Excel 97-2003 workbook (.xls)
                    Logger.Instance.WriteInfo("The calculated results are exported to " + fileName);
                }
            }
            catch (Exception ex)
            {
                string message = string.Format("An error occurred while exporting the results to Excel. The reason is {0}", ex.Message);
                Logger.Instance.WriteError(message);
                MessageBox.Show(message, "PVSize Error", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            finally
            {
                if (workbook != null) workbook.Close(false);
                if (excel != null) excel.Quit();
                releaseObject(chartTitle);
                releaseObject(chart);
                releaseObject(chartObject);
                releaseObject(chartObjects);
                releaseObject(shape);
                releaseObject(shapes);
                releaseObject(anchor);
                releaseObject(range);
                releaseObject(worksheet);
                releaseObject(workbook);
                releaseObject(workbooks);
                releaseObject(excel);
            }
        }
    }
}
