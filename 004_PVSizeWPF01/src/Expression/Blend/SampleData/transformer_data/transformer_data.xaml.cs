/*
 * Sample data for binding at design time: the root object owns one ItemCollection of Item rows,
 * each carrying a label, a value and a unit as strings. The constructor fills that collection by
 * loading a XAML resource into the object itself through Application.LoadComponent, so the rows
 * come from the markup and not from code. Items report each changed string through
 * PropertyChanged, and the collection reports added or removed rows, so bound views follow both.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Windows;

namespace Expression.Blend.SampleData.transformer_data
{
    public class transformer_data : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Created once with the object and never replaced, so LoadComponent adds rows to this
        /// instance and Collection always hands out the same list.
        /// </summary>
        private ItemCollection _Collection = new ItemCollection();

        public transformer_data()
        {
            Uri resourceUri = null;
            try
            {
                resourceUri = new Uri("/PV Size WPF 01;component/SampleData/transformer_data/transformer_data.xaml", UriKind.Relative);
                // A null stream skips loading and an IOException is only logged; either way the
                // object is still built, with Collection left empty.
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

        private string _a_label = string.Empty;

        public string a_label
        {
            get { return this._a_label; }
            set
            {
                // Raises PropertyChanged only on a real change, so setting a_label to the text it
                // already holds does nothing; b_value and c_unit follow the same rule.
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
            get { return this._b_value; }
            set
            {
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
            get { return this._c_unit; }
            set
            {
                if (this._c_unit != value)
                {
                    this._c_unit = value;
                    this.OnPropertyChanged("c_unit");
                }
            }
        }
    }

    public class ItemCollection : ObservableCollection<Item>
    {
    }
}
