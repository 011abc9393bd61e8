/*
 * Provides design-time sample data for a site setup view: a list of rows holding a text field and
 * a flag, loaded from an embedded XAML resource. The constructor applies that XAML to this
 * instance when the resource is present, and it adds rows to the collection created by the field
 * initializer. An IOException during the lookup is logged, and the collection stays empty. Both
 * row properties raise PropertyChanged only on a real change.
 */
#pragma warning disable 1591

namespace Expression.Blend.SampleData.SiteSetupViewModel
{
	using System; 
	using System.ComponentModel; 
    using System.Windows;
	
    public class SiteSetupViewModel : INotifyPropertyChanged 
	{
		public SiteSetupViewModel()
		{
			try
			{
				Uri resourceUri = new Uri("/PV Size WPF 01;component/SampleData/SiteSetupViewModel/SiteSetupViewModel.xaml", UriKind.Relative);
				// Loading is skipped when the lookup returns no stream.
				if (System.Windows.Application.GetResourceStream(resourceUri) != null)
				{
					// Fills this instance in place, so the rows are added to the already created
					// _Collection.
					System.Windows.Application.LoadComponent(this, resourceUri);
				}
			}
			catch(System.IO.IOException ioException)
			{
                // The message and the exception text are concatenated with no separator.
                DRAVEVIO.Logger.Logger.Instance.WriteError(("/PV Size WPF 01;component/SampleData/SiteSetupViewModel/SiteSetupViewModel.xaml" + " is passed to GetResourceStream cannot be found.")
																		+ ioException.Message);
			}
		}

        private ItemCollection _Collection = new ItemCollection();

		/// <summary>
		/// Exposes the single collection instance, which has no setter.
		/// </summary>
		public ItemCollection Collection
		{
			get
			{
				return this._Collection;
			}
		}
        #region INotifyPropertyChanged Members 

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

namespace Expression.Blend.SampleData.SiteSetupViewModel
{
	using System; 
	using System.ComponentModel; 

	public class Item : INotifyPropertyChanged 
	{
		private string _Property1 = string.Empty;

		public string Property1
		{
			get
			{
				return this._Property1;
			}

			set
			{
				// Assigning the same text again raises no notification.
				if (this._Property1 != value)
				{
					this._Property1 = value;
					this.OnPropertyChanged("Property1");
				}
			}
		}

		private bool _Property2 = false;

		public bool Property2
		{
			get
			{
				return this._Property2;
			}

			set
			{
				// Setting the flag to its current value does nothing, so a toggle raises one event
				// only when the flag flips.
				if (this._Property2 != value)
				{
					this._Property2 = value;
					this.OnPropertyChanged("Property2");
				}
			}
		}

		#region INotifyPropertyChanged Members 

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

namespace Expression.Blend.SampleData.SiteSetupViewModel
{
	using System.Collections.ObjectModel; 

	/// <summary>
	/// Observable list of this namespace's rows for bindings.
	/// </summary>
	public class ItemCollection : ObservableCollection<Item>
	{ 
	}
}

#pragma warning restore 1591
