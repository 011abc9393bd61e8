/*
 * Provides design-time sample data: rows of module specifications, each made of a label, a value
 * and a unit, loaded from an embedded XAML resource. On construction, the XAML is applied to this
 * instance only when the resource stream can be found, and it appends Item rows to the pre-created
 * Collection. An IOException from the lookup is caught and logged, leaving the list empty. Every
 * row property raises PropertyChanged only when its value actually changes.
 */
#pragma warning disable 1591

namespace Expression.Blend.SampleData.PVmoduleSpecs
{
	using System; 
	using System.ComponentModel; 
    using System.Windows;
	
    public class PVmoduleSpecs : INotifyPropertyChanged 
	{
		public PVmoduleSpecs()
		{
			try
			{
				Uri resourceUri = new Uri("/PV Size WPF 01;component/SampleData/PVmoduleSpecs/PVmoduleSpecs.xaml", UriKind.Relative);
				// A null stream means there is nothing to load, so the object keeps an empty
				// collection.
				if (System.Windows.Application.GetResourceStream(resourceUri) != null)
				{
					// LoadComponent fills the existing object, and the rows it declares are added
					// to _Collection.
					System.Windows.Application.LoadComponent(this, resourceUri);
				}
			}
			catch(System.IO.IOException ioException)
			{
                // The message text and the exception message are joined with no separator.
                DRAVEVIO.Logger.Logger.Instance.WriteError(("/PV Size WPF 01;component/SampleData/PVmoduleSpecs/PVmoduleSpecs.xaml" + " is passed to GetResourceStream cannot be found.")
																		+ ioException.Message);
			}
		}

        private ItemCollection _Collection = new ItemCollection();

		/// <summary>
		/// The collection instance is fixed at construction; only its items change.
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

namespace Expression.Blend.SampleData.PVmoduleSpecs
{
    using System; 
    using System.ComponentModel; 

    /// <summary>
    /// One specification row. All three parts are strings, so a numeric value is kept exactly as
    /// written, with no parsing or formatting.
    /// </summary>
    public class Item : INotifyPropertyChanged 
    {
        private string _a_label = string.Empty;

        public string a_label
        {
            get
            {
                return this._a_label;
            }

            set
            {
                // Unchanged labels raise no event, which avoids needless re-rendering of bound
                // cells.
                if (this._a_label != value)
                {
                    this._a_label = value;
                    this.OnPropertyChanged("a_label");
                }
            }
        }

        private string _b_value = string.Empty;

        public string b_value
        {
            get
            {
                return this._b_value;
            }

            set
            {
                // The value is compared as text, so, for example, "5" and "5.0" count as different
                // and assigning one over the other raises a change.
                if (this._b_value != value)
                {
                    this._b_value = value;
                    this.OnPropertyChanged("b_value");
                }
            }
        }

        private string _c_unit = string.Empty;

        public string c_unit
        {
            get
            {
                return this._c_unit;
            }

            set
            {
                // The unit is kept apart from b_value so that a view can show or align it
                // independently.
                if (this._c_unit != value)
                {
                    this._c_unit = value;
                    this.OnPropertyChanged("c_unit");
                }
            }
        }

        #region INotifyPropertyChanged Members 

        public event PropertyChangedEventHandler PropertyChanged; 

        /// <summary>
        /// Every setter in this class routes through here, passing its own property name as the
        /// changed property.
        /// </summary>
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

namespace Expression.Blend.SampleData.PVmoduleSpecs
{
    using System.Collections.ObjectModel; 

    /// <summary>
    /// Holds this namespace's specification rows and notifies bindings when rows are added or
    /// removed.
    /// </summary>
    public class ItemCollection : ObservableCollection<Item>
    { 
    }
}

#pragma warning restore 1591
