/*
 * Provides design-time sample data: a list of module model names filled in from an embedded XAML
 * resource. The constructor builds the resource URI and tests that a stream exists. It then has
 * LoadComponent apply that XAML to this instance, which adds Item rows to the collection that the
 * field initializer has already created. If the lookup throws an IOException, the error goes to
 * the shared logger and the collection stays empty.
 */
#pragma warning disable 1591

namespace Expression.Blend.SampleData.PV_module_models
{
	using System; 
	using System.ComponentModel; 
    using System.Windows;

    public class PV_module_models : INotifyPropertyChanged 
	{
		public PV_module_models()
		{
			try
			{
				Uri resourceUri = new Uri("/PV Size WPF 01;component/SampleData/PV_module_models/PV_module_models.xaml", UriKind.Relative);
				// When no stream is returned, loading is skipped and the object keeps an empty
				// collection.
				if (System.Windows.Application.GetResourceStream(resourceUri) != null)
				{
					// Populates the current object in place, so the items end up in the existing
					// _Collection.
					System.Windows.Application.LoadComponent(this, resourceUri);
				}
			}
			catch(System.IO.IOException ioException)
			{
                // The message and the exception text are concatenated directly, with no space
                // between them.
                DRAVEVIO.Logger.Logger.Instance.WriteError(("/PV Size WPF 01;component/SampleData/PV_module_models/PV_module_models.xaml" + " is passed to GetResourceStream cannot be found.")
																		+ ioException.Message);
			}
		}

        private ItemCollection _Collection = new ItemCollection();

		/// <summary>
		/// There is no setter, so only the contents of the collection change, never the instance
		/// itself.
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

namespace Expression.Blend.SampleData.PV_module_models
{
    using System; 
    using System.ComponentModel; 

    public class Item : INotifyPropertyChanged 
    {
        private string _model_name = string.Empty;

        public string model_name
        {
            get
            {
                return this._model_name;
            }

            set
            {
                // An assignment equal to the current name is ignored and raises no notification.
                if (this._model_name != value)
                {
                    this._model_name = value;
                    this.OnPropertyChanged("model_name");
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

namespace Expression.Blend.SampleData.PV_module_models
{
    using System.Collections.ObjectModel; 

    /// <summary>
    /// Separate from the ItemCollection types in the other sample-data namespaces, despite having
    /// the same name.
    /// </summary>
    public class ItemCollection : ObservableCollection<Item>
    { 
    }
}

#pragma warning restore 1591
