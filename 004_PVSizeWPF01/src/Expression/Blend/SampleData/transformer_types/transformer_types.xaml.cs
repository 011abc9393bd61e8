/*
 * Design-time sample list: the constructor loads a XAML resource into the object, and that fills
 * Collection with Item rows that each hold one string named type. A missing resource leaves the
 * collection empty, and an IOException is logged instead of thrown. Changes to a row's string
 * raise PropertyChanged, and rows added to the collection raise its change events.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Windows;

namespace Expression.Blend.SampleData.transformer_types
{
    public class transformer_types : INotifyPropertyChanged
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

        public transformer_types()
        {
            // Declared outside the try so the catch can name the URI in its log line; it is always
            // set by then, because the catch handles only IOException, which the Uri constructor
            // does not raise.
            Uri resourceUri = null;
            try
            {
                resourceUri = new Uri("/PV Size WPF 01;component/SampleData/transformer_types/transformer_types.xaml", UriKind.Relative);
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

        private string _type = string.Empty;

        public string type
        {
            get { return this._type; }
            set
            {
                // Compares by string value, so assigning an equal but separate string raises no
                // event.
                if (this._type != value)
                {
                    this._type = value;
                    this.OnPropertyChanged("type");
                }
            }
        }
    }

    public class ItemCollection : ObservableCollection<Item>
    {
    }
}
