/*
 * Supplies design-time sample data: a list of maker names that a XAML resource fills in. When the
 * object is built, its constructor looks up the embedded XAML. If the resource exists,
 * LoadComponent populates this same instance, adding Item entries to Collection. The collection
 * field is initialised before the constructor body runs, so it is ready to receive those items. An
 * IOException during the lookup is logged, and the object is left with an empty collection.
 */
#pragma warning disable 1591

namespace Expression.Blend.SampleData.PV_module_makers
{
	using System; 
	using System.ComponentModel; 
    using System.Windows;

    public class PV_module_makers : INotifyPropertyChanged 
	{
		public PV_module_makers()
		{
			try
			{
				Uri resourceUri = new Uri("/PV Size WPF 01;component/SampleData/PV_module_makers/PV_module_makers.xaml", UriKind.Relative);
				// The null check skips loading when no stream comes back, so the object stays
				// empty instead of failing.
				if (System.Windows.Application.GetResourceStream(resourceUri) != null)
				{
					// Loads the XAML onto this existing object rather than creating a new one, so
					// the items land in _Collection.
					System.Windows.Application.LoadComponent(this, resourceUri);
				}
			}
			catch(System.IO.IOException ioException)
			{
                // The resource path and the exception message are joined with no separator between
                // them.
                DRAVEVIO.Logger.Logger.Instance.WriteError(("/PV Size WPF 01;component/SampleData/PV_module_makers/PV_module_makers.xaml" + " is passed to GetResourceStream cannot be found.")
																		+ ioException.Message);
			}
		}

        private ItemCollection _Collection = new ItemCollection();

		/// <summary>
		/// Read-only: XAML and callers change the contents of this one collection but cannot
		/// replace it.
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

namespace Expression.Blend.SampleData.PV_module_makers
{
    using System; 
    using System.ComponentModel; 

    public class Item : INotifyPropertyChanged 
    {
        private string _maker_name = string.Empty;

        public string maker_name
        {
            get
            {
                return this._maker_name;
            }

            set
            {
                // Nothing is raised when the new name equals the current one, using ordinal string
                // comparison.
                if (this._maker_name != value)
                {
                    this._maker_name = value;
                    this.OnPropertyChanged("maker_name");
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

namespace Expression.Blend.SampleData.PV_module_makers
{
    using System.Collections.ObjectModel; 

    /// <summary>
    /// This is the collection type of this namespace, and it holds only this namespace's Item.
    /// </summary>
    public class ItemCollection : ObservableCollection<Item>
    { 
    }
}

#pragma warning restore 1591
