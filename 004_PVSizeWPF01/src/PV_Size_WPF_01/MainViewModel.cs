/*
 * Menu command logic behind the main window: it holds the project settings object (datastore) and
 * implements new, save, open, close, load, help, exit, export and print as methods, seven of them
 * wrapped in RelayCommand instances. Navigation text, the default-settings flag and the
 * recalculate flag live in MainModelStorage.Singleton, so every instance reads and writes the same
 * values, while datastore belongs to each instance. Opening a file swaps in the loaded settings
 * and starts a short timer whose tick checks the saved selections against the current data lists.
 * Closing writes the settings to a fixed per-user file, which loading reads back.
 */
using System;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Windows.Input;
using System.Windows;
using System.Windows.Threading;
using Expression.Blend.DataStore.Config_DataStore;
using BLPVSize;
using DRAVEVIO.Logger;
using System.Data;
using Microsoft.Office.Interop.Excel;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using MathWorks.MATLAB.NET.Arrays;


namespace PV_Size_WPF_01
{
    public partial class MainViewModel : INotifyPropertyChanged
    {
        // Commands
        private ICommand m_newCommand;
        public ICommand NewCommand
        {
            get { return m_newCommand; }
            set { m_newCommand = value; }
        }

        private ICommand m_saveCommand;
        public ICommand SaveCommand
        {
            get { return m_saveCommand; }
            set { m_saveCommand = value; }
        }

        private 	ICommand m_openCommand;
		public ICommand OpenCommand
        {
            get { return m_openCommand; }
            set { m_openCommand = value; }
        }

        private ICommand m_closeCommand;
        public ICommand CloseCommand
        {
            get { return m_closeCommand; }
            set { m_closeCommand = value; }
        }

        private ICommand m_loadCommand;
        public ICommand LoadCommand
        {
            get { return m_loadCommand; }
            set { m_loadCommand = value; }
        }

        private ICommand m_helpCommand;
	    public ICommand HelpCommand
        {
            get { return m_helpCommand; }
            set { m_helpCommand = value; }
        }

		private ICommand m_exitCommand;
		public ICommand ExitCommand        
        {
            get { return m_exitCommand; }
            set { m_exitCommand = value; }
        }

		private ICommand m_printCommand;
		public ICommand PrintCommand
        {
            get { return m_printCommand; }
            set { m_printCommand = value; }
        }

		private ICommand m_exportToExcelCommand;
		public ICommand ExportToExcelCommand
        {
            get { return m_exportToExcelCommand; }
            set { m_exportToExcelCommand = value; }
        }

		/// <summary>
		/// File name only; CloseCanExecute and LoadCanExecute join it to the same per-user folder,
		/// so what one writes the other reads.
		/// </summary>
		private string fileName = "DataStore.config";

		private string viewModelProperty = "Runtime Property Value";
		
		/// <summary>
		/// Ticks once per start, because Time_Elapsed stops it after running the check.
		/// </summary>
		private DispatcherTimer tmrShowWarning = new DispatcherTimer();

		public Config_DataStore datastore = new Config_DataStore();

		/// <summary>
		/// Each command wraps the matching method; the timer is set up here but started only by a
		/// successful open.
		/// </summary>
		public MainViewModel()
		{
			NewCommand = new RelayCommand(NewCanExecute);
			SaveCommand = new RelayCommand(SaveCanExecute);
			OpenCommand = new RelayCommand(OpenCanExecute);
			CloseCommand = new RelayCommand(CloseCanExecute);
			LoadCommand = new RelayCommand(LoadCanExecute);
			HelpCommand = new RelayCommand(HelpCanExecute);
			ExitCommand = new RelayCommand(ExitCanExecute);

			tmrShowWarning.Tick += new EventHandler(Time_Elapsed);
			tmrShowWarning.Interval = TimeSpan.FromMilliseconds(50.0);
        }




		public string ViewModelProperty
		{
			get { return viewModelProperty; }
			set 
			{
				viewModelProperty = value;
				OnPropertyChanged("ViewModelProperty");
			}
		}

		public string NavigationCurrent
		{
			// Backed by the shared singleton, not by this instance, so a value set through one
			// view model is seen by every other one.
			get { return MainModelStorage.Singleton.NavigationCurrent; }
			set 
			{
				MainModelStorage.Singleton.NavigationCurrent = value;
				OnPropertyChanged("NavigationCurrent");
			}
		}

		public bool LoadingDefaultSettings
		{
			get { return MainModelStorage.Singleton.LoadingDefaultSettings; }
			set
			{
				MainModelStorage.Singleton.LoadingDefaultSettings = value;
				OnPropertyChanged("LoadingDefaultSettings");
			}
		}

		public bool IsRecalculate
		{
			get { return MainModelStorage.Singleton.IsRecalculate; }
			set
			{
				MainModelStorage.Singleton.IsRecalculate = value;
				OnPropertyChanged("IsRecalculate");
			}
		}

		public void ViewModelMethod()
		{
			// Appends the suffix at most once: "Runtime Property Value" becomes "Runtime Property
			// Value - Updated Value", and a second call sees the ending and changes nothing.
			if(!ViewModelProperty.EndsWith("Updated Value", StringComparison.Ordinal))
			{
				ViewModelProperty += " - Updated Value";
			}
		}

		/// <summary>
		/// Starts with an empty handler, so the event always has at least one subscriber.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged = delegate { };

		private void OnPropertyChanged(string info)
		{
			if (PropertyChanged != null)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(info));
			}
		}

        public void FirePropertyChanged(string propertyName)
        {            
            this.OnPropertyChanged(propertyName); 
        }
        
		/// <summary>
		/// An unchanged project is reset without asking; otherwise the user chooses to save first,
		/// to discard, or to keep working.
		/// </summary>
		public void NewCanExecute()
		{
			if(datastore.Dirty)
			{
				MessageBoxResult messageBoxResult = System.Windows.MessageBox.Show("Do you want to save changes?", "New PVSize project", System.Windows.MessageBoxButton.YesNoCancel, System.Windows.MessageBoxImage.Exclamation);
				switch(messageBoxResult)
				{
				// The reset to defaults follows only a save that cleared Dirty; a cancelled save
				// dialog keeps the project as it is.
				case MessageBoxResult.Yes:
					SaveCanExecute();
					if (datastore.Dirty) break;
					LoadingDefaultSettings = true;
					// DefaultConfig returns the store that replaces this one;
					// LoadingDefaultSettings lets the caller see that the reset happened.
					datastore = datastore.DefaultConfig();
					// The guard avoids a PropertyChanged for a page that is already current.
					if(NavigationCurrent != "Site setup")
					{
						NavigationCurrent = "Site setup";
					}

					break;
				case MessageBoxResult.No:
					LoadingDefaultSettings = true;
					datastore = datastore.DefaultConfig();
					if (NavigationCurrent != "Site setup")
					{
						NavigationCurrent = "Site setup";
					}
					break;
				case MessageBoxResult.Cancel:
					break;
				}
			}
            else
            {
                LoadingDefaultSettings = true;
                datastore = datastore.DefaultConfig();
                if (NavigationCurrent != "Site setup")
                {
                    NavigationCurrent = "Site setup";
                }
            }
		}

		/// <summary>
		/// Writes only when the dialog returns true; a cancel leaves the file and the Dirty flag as
		/// they were.
		/// </summary>
		public void SaveCanExecute()
		{
			SaveFileDialog dlg = new SaveFileDialog();
			dlg.FileName = "PVsystem";
			dlg.DefaultExt = ".PVSize";
			dlg.Filter = "PVSize projects (.PVSize)|*.PVSize";
			if (dlg.ShowDialog() == true)
			{
				string fullFileName = dlg.FileName;
				datastore.serialize(fullFileName);
			}
		}

		public void OpenCanExecute()
		{
			OpenFileDialog dlg = new OpenFileDialog();
			dlg.FileName = "PVsystem";
			dlg.DefaultExt = ".PVSize";
			dlg.Filter = "PVSize projects (.PVSize)|*.PVSize";
			// Cleared first, so a cancelled dialog or a file that fails to load leaves it false
			// and the caller does not recalculate.
			IsRecalculate = false;
			if (dlg.ShowDialog() == true)
			{
				string fullFileName = dlg.FileName;
				try
				{
					string message = string.Empty;
					// IsFileLoading is true only for the Deserialize call; the catch below clears
					// it again if Deserialize throws an InvalidOperationException.
					datastore.IsFileLoading = true;
					Config_DataStore temp = datastore.Deserialize(fullFileName, out message);
					datastore.IsFileLoading = false;
					// An empty message means the file was read: the loaded store replaces the
					// current one and the timer runs the data-list check shortly after. Any
					// message keeps the current store and is shown and logged.
					if(string.IsNullOrEmpty(message))
					{
						datastore = temp;
						tmrShowWarning.Start();
						IsRecalculate = true;
					}
					else
					{
						string str = string.Format("The file is invalid format. The reason is {0}", message);
						DRAVEVIO.Logger.Logger.Instance.WriteError(str);
						System.Windows.MessageBox.Show(str, "PVSize Error", MessageBoxButton.OK, MessageBoxImage.Hand);
					}
				}
				catch (InvalidOperationException ex)
				{
					// Reached when deserializing throws an InvalidOperationException; the full
					// exception text goes to both the log and the message box.
					datastore.IsFileLoading = false;
					string str = string.Format("The file is invalid format. The reason is {0}", ex);
					DRAVEVIO.Logger.Logger.Instance.WriteError(str);
					System.Windows.MessageBox.Show(str, "PVSize Error", MessageBoxButton.OK, MessageBoxImage.Hand);
				}
			}
		}

		public void ExitCanExecute()
		{
			System.Windows.Application.Current.Shutdown();
		}

		public void CloseCanExecute()
		{
			// A fixed folder under the user's local application data, created on first use so
			// serialize2 has somewhere to write.
			string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), @"SelvoNix\PVSize 2.2\Data");
			if (!Directory.Exists(folder)) Directory.CreateDirectory(folder);
			string fullFilename = Path.Combine(folder, fileName);
			datastore.serialize2(fullFilename);
            DRAVEVIO.Logger.Logger.Instance.WriteInfo("The PVSize application is closed.");
		}
        
        public void LoadCanExecute()
		{
			string fullPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), @"SelvoNix\PVSize 2.2\Data", fileName);
			// A missing file leaves the current store in place; Deserialize2 is the reader paired
			// with serialize2 in CloseCanExecute.
			if (File.Exists(fullPath)) datastore = datastore.Deserialize2(fullPath);
		}

		/// <summary>
		/// Checks the saved selections against the current database lists, clearing any that no
		/// longer appear and collecting one line per cleared group for a single logged warning.
		/// </summary>
		public void ValidateInputDataWithDB()
		{
			StringBuilder builder = new StringBuilder();
			// Per group, resetCascadeComponent marks a mismatch and needToResetHighLevel marks
			// that the upper value (country, manufacturer, transformer type) is itself unknown;
			// both are reset before the next group that uses them.
			bool resetCascadeComponent = false;
			bool needToResetHighLevel = false;
			if(datastore.WeatherDataList != null)
			{
				if(!string.IsNullOrEmpty(datastore.Country))
				{
					if(datastore.WeatherDataList.Where(weather => weather.Country == datastore.Country).Select(weather => weather.Country).Count() <= 0)
					{
						resetCascadeComponent = true;
						needToResetHighLevel = true;
					}
					else
					{
						if (!string.IsNullOrEmpty(datastore.City))
						{
							// Country found but city not paired with it, so only the city is
							// cleared. For example, a saved country A and city B, with A listed
							// but no row for A and B, logs "Location - A, B", clears City and
							// keeps Country.
							if(datastore.WeatherDataList.Where(weather => weather.Country == datastore.Country && weather.City == datastore.City).Select(weather => weather.City).Count() <= 0)
							{
								resetCascadeComponent = true;
							}
						}
					}
				}
				else
				{
					if (!string.IsNullOrEmpty(datastore.City))
					{
						if (datastore.WeatherDataList.Where(weather => weather.Country == datastore.Country && weather.City == datastore.City).Select(weather => weather.City).Count() <= 0)
						{
							resetCascadeComponent = true;
						}
					}
				}

				if(resetCascadeComponent)
				{
					builder.AppendFormat("Location\t\t-  {0}\n", this.CombineString(datastore.Country, datastore.City));
					if (needToResetHighLevel) datastore.Country = string.Empty;
					datastore.City = string.Empty;
					datastore.LocationSet = false;
					datastore.CalculationStart = false;
				}
			}

			resetCascadeComponent = false;
			needToResetHighLevel = false;
			if(datastore.ModuleDataList != null)
			{
				if(!string.IsNullOrEmpty(datastore.Manufacturer))
				{
					if(datastore.ModuleDataList.Where(module => module.Manufacturer == datastore.Manufacturer).Select(module => module.Manufacturer).Count() <= 0)
					{
						resetCascadeComponent = true;
						needToResetHighLevel = true;
					}
					else
					{
						if (!string.IsNullOrEmpty(datastore.Model))
						{
							if(datastore.ModuleDataList.Where(module => module.Manufacturer == datastore.Manufacturer && module.Model == datastore.Model).Select(module => module.Manufacturer).Count() <= 0)
							{
								resetCascadeComponent = true;
							}
						}
					}
				}
				else
				{
					if (!string.IsNullOrEmpty(datastore.Model))
					{
						if (datastore.ModuleDataList.Where(module => module.Manufacturer == datastore.Manufacturer && module.Model == datastore.Model).Select(module => module.Manufacturer).Count() <= 0)
						{
							resetCascadeComponent = true;
						}
					}
				}

				if(resetCascadeComponent)
				{
					builder.AppendFormat("Solar module type\t-  {0}\n", this.CombineString(datastore.Manufacturer, datastore.Model));
					if(needToResetHighLevel) datastore.Manufacturer = string.Empty;
					datastore.Model = string.Empty;
					datastore.ModuleSet = false;
					datastore.CalculationStart = false;
				}
			}

			if (datastore.InverterDataList != null)
			{
				// Inverters are checked on type alone, so a mismatch clears just Type with its
				// flags and needs no cascade.
				if (!string.IsNullOrEmpty(datastore.Type))
				{
					if (datastore.InverterDataList.Where(inverter => inverter.Type == datastore.Type).Select(inverter => inverter.Type).Count() <= 0)
					{
						builder.AppendFormat("Solar inverter type\t-  {0}\n", datastore.Type);
						datastore.Type = string.Empty;
						datastore.InverterSet = false;
						datastore.CalculationStart = false;
					}
				}
			}

			resetCascadeComponent = false;
			needToResetHighLevel = false;
			if (datastore.TransformerDataList != null)
			{
				if (!string.IsNullOrEmpty(datastore.TransformerType))
				{
					if (datastore.TransformerDataList.Where(transformer => transformer.TransformerType == datastore.TransformerType).Select(transformer => transformer.TransformerType).Count() <= 0)
					{
						resetCascadeComponent = true;
						needToResetHighLevel = true;
					}
					else
					{
						if(!string.IsNullOrEmpty(datastore.PowerAndWindings))
						{
							if(datastore.TransformerDataList.Where(transformer => transformer.TransformerType == datastore.TransformerType && transformer.PowerAndWindings == datastore.PowerAndWindings).Select(transformer => transformer.TransformerType).Count() <= 0)
							{
								resetCascadeComponent = true;
							}
						}
					}
				}
				else
				{
					if (!string.IsNullOrEmpty(datastore.PowerAndWindings))
					{
						if (datastore.TransformerDataList.Where(transformer => transformer.TransformerType == datastore.TransformerType && transformer.PowerAndWindings == datastore.PowerAndWindings).Select(transformer => transformer.TransformerType).Count() <= 0)
						{
							resetCascadeComponent = true;
						}
					}
				}

				if(resetCascadeComponent)
				{
					// Unlike the other groups, a transformer mismatch clears HasTransformer and
					// leaves CalculationStart as it is.
					builder.AppendFormat("Transformer type\t-  {0}\n", this.CombineString(datastore.TransformerType, datastore.PowerAndWindings));
					if(needToResetHighLevel) datastore.TransformerType = string.Empty;
					datastore.PowerAndWindings = string.Empty;
					datastore.HasTransformer = false;
				}
			}

			// No mismatch means no log entry; otherwise the header goes in front of the collected
			// lines and the whole text is written as one warning.
			if(builder.ToString() != string.Empty)
			{
				builder.Insert(0, "Following components are saved in user configuration file.\nThey are not matching with current database. \n\n");
				Logger.Instance.WriteWarning(builder.ToString());
			}
		}

        public void Time_Elapsed(object sender, EventArgs e)
        {
            // The timer is stopped here, after the check, so it does not tick again until the next
            // Start.
            ValidateInputDataWithDB();
            tmrShowWarning.Stop();
        }

		public void HelpCanExecute()
		{
			// The help file is looked up in the folder of the running assembly, not in the working
			// directory.
			string helpFullFileName = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\PVSize 2.2 Help.chm";
			System.Windows.Forms.Help.ShowHelp(null, helpFullFileName);
		}

        public void PrintCanExecute()
        {
            ExportExcelSheet(string.Empty, true);
        }

		public void ExportToExcelCanExecute()
		{
			// Without Excel the user only sees an error; with it, the export runs only when a file
			// name is picked.
			if(Util.Instance.IsExcelInstalled())
			{
				SaveFileDialog dlg = new SaveFileDialog();
				dlg.FileName = "PVSizeResults";
				dlg.DefaultExt = ".xls";
				dlg.Filter = "PVSize Results (.xls)|*.xls";
				if (dlg.ShowDialog() == true)
				{
					string filename = dlg.FileName;
					ExportExcelSheet(filename, false);
				}
			}
            else
			{
				System.Windows.MessageBox.Show("Excel has not been installed for the current user", "PVSize Error", MessageBoxButton.OK, MessageBoxImage.Hand);
			}
		}

		/// <summary>
		/// Releases a COM reference from the Excel interop; a reference that is already invalid is
		/// logged instead of thrown, and a garbage collection runs in every case through finally.
		/// </summary>
		private void releaseObject(object excelObj)
		{
			try
			{
				if (excelObj != null)
				{
					System.Runtime.InteropServices.Marshal.ReleaseComObject(excelObj);
					excelObj = null;
				}
			}
			catch (System.Runtime.InteropServices.InvalidComObjectException ex)
			{
				excelObj = null;
				Logger.Instance.WriteError("Exception occurred while releasing object " + ex.ToString());
			}
			finally
			{
				GC.Collect();
			}
		}

		/// <summary>
		/// Joins two parts for the warning text, trimming the first only when both are present: ("A
		/// ", "B") gives "A, B", ("A ", null) gives "A " as it is, and two empty parts give an
		/// empty string.
		/// </summary>
		private string CombineString(string str0, string str1)
		{
			string result = string.Empty;
			if (!string.IsNullOrEmpty(str0) && !string.IsNullOrEmpty(str1))
			{
				result = str0.Trim() + ", " + str1;
			}
			else if (!string.IsNullOrEmpty(str0) && string.IsNullOrEmpty(str1))
			{
				result = str0;
			}
			else if (string.IsNullOrEmpty(str0) && !string.IsNullOrEmpty(str1))
			{
				result = str1;
			}
			else
			{
				result = string.Empty;
			}
			return result;
		}
	}
}
