/*
 * Defines a bindable row of monthly output figures, plus an observable collection of such rows.
 * Each property keeps a backing field with a default value. Its setter stores a new value and
 * raises PropertyChanged with the property's name, but only when the value differs from the stored
 * one, so bound views refresh only on real changes. Warning 1591, for missing XML doc comments, is
 * switched off here and restored at the end.
 */
#pragma warning disable 1591

namespace Expression.Blend.SampleData.OutputPredictionData
{
	using System.ComponentModel; 

	public class Item : INotifyPropertyChanged 
	{
		private string _a_month = string.Empty;

		public string a_month
		{
			get
			{
				return _a_month;
			}

			set
			{
				// For the double properties below, NaN never equals itself, so assigning NaN
				// raises the event every time, even when the stored value is already NaN.
				if (_a_month != value)
				{
					_a_month = value;
					// The string must match the property name exactly, or bindings to a_month will
					// not refresh.
					OnPropertyChanged("a_month");
				}
			}
		}

		private double _b_solar_energy_availability = 0;

		public double b_solar_energy_availability
		{
			get
			{
				return _b_solar_energy_availability;
			}

			set
			{
				if (_b_solar_energy_availability != value)
				{
					_b_solar_energy_availability = value;
					OnPropertyChanged("b_solar_energy_availability");
				}
			}
		}

		private double _c_produced_energy = 0;

		public double c_produced_energy
		{
			get
			{
				return _c_produced_energy;
			}

			set
			{
				if (_c_produced_energy != value)
				{
					_c_produced_energy = value;
					OnPropertyChanged("c_produced_energy");
				}
			}
		}

		private double _d_losses_cabling = 0;

		public double d_losses_cabling
		{
			get
			{
				return _d_losses_cabling;
			}

			set
			{
				if (_d_losses_cabling != value)
				{
					_d_losses_cabling = value;
					OnPropertyChanged("d_losses_cabling");
				}
			}
		}

		private double _e_losses_transformer = 0;

		public double e_losses_transformer
		{
			get
			{
				return _e_losses_transformer;
			}

			set
			{
				if (_e_losses_transformer != value)
				{
					_e_losses_transformer = value;
					OnPropertyChanged("e_losses_transformer");
				}
			}
		}

		private double _f_total_yield = 0;

		public double f_total_yield
		{
			get
			{
				return _f_total_yield;
			}

			set
			{
				if (_f_total_yield != value)
				{
					_f_total_yield = value;
					OnPropertyChanged("f_total_yield");
				}
			}
		}

		private double _g_pr = 0;

		public double g_pr
		{
			get
			{
				return _g_pr;
			}

			set
			{
				if (_g_pr != value)
				{
					_g_pr = value;
					OnPropertyChanged("g_pr");
				}
			}
		}

		#region INotifyPropertyChanged Members 

		/// <summary>
		/// The event is null while nothing has subscribed, which is why OnPropertyChanged checks it
		/// before invoking.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged; 

		protected virtual void OnPropertyChanged(string propertyName) 
		{
			if (this.PropertyChanged != null) 
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName)); 
			}
		}
		#endregion 
	}
}

namespace Expression.Blend.SampleData.OutputPredictionData
{
	using System.Collections.ObjectModel; 

	/// <summary>
	/// Adds nothing to ObservableCollection, which raises its own change events when rows are added
	/// or removed.
	/// </summary>
	public class ItemCollection : ObservableCollection<Item>
	{ 
	}
}

#pragma warning restore 1591
