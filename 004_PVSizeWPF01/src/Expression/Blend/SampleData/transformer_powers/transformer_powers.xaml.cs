/*
 * Sample data for design-time binding whose rows each hold one string, power_windings. The root
 * object loads a XAML resource into itself in its constructor, which fills its single
 * ItemCollection. A missing resource leaves the collection empty, and when it surfaces as an
 * IOException it writes an error to the log. Row edits reach bound views through PropertyChanged,
 * and row additions reach them through the collection's own change events.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Windows;

namespace Expression.Blend.SampleData.transformer_powers
{
    public class transformer_powers : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        private ItemCollection _Collection = new ItemCollection();

        public transformer_powers()
        {
            Uri resourceUri = null;
            try
            {
                // Relative URI into the assembly's component resources; it must match the markup
                // file's build path, or nothing is loaded.
                resourceUri = new Uri("/PV Size WPF 01;component/SampleData/transformer_powers/transformer_powers.xaml", UriKind.Relative);
                if (Application.GetResourceStream(resourceUri) != null)
                {
                    Application.LoadComponent(this, resourceUri);
                }
            }
            catch (IOException e)
            {
                DRAVEVIO.Logger.Logger.Instance.WriteError(resourceUri.ToString() + " is passed to GetResourceStream cannot be found." + e.Message);
            }
        }

        public ItemCollection Collection
        {
            get { return this._Collection; }
        }
    }

    public class Item : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        private string _power_windings = string.Empty;

        public string power_windings
        {
            get { return this._power_windings; }
            set
            {
                // Same value, no event; the empty default stays until the markup sets a value.
                if (this._power_windings != value)
                {
                    this._power_windings = value;
                    this.OnPropertyChanged("power_windings");
                }
            }
        }
    }

    public class ItemCollection : ObservableCollection<Item>
    {
    }
}
