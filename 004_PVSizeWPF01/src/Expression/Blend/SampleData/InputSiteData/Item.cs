/*
 * Holds one text entry, Property1, for binding; setting it updates the field and reports the
 * property's name through OnPropertyChanged when the text differs.
 */
using System.ComponentModel;

namespace Expression.Blend.SampleData.InputSiteData
{
    /// <summary>
    /// One entry of the sample site inputs. PropertyChanged is raised only when a value changes.
    /// </summary>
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

        /// <summary>
        /// Empty until set, so a binding never reads null first.
        /// </summary>
        private string _Property1 = string.Empty;

        public string Property1
        {
            get { return this._Property1; }
            set
            {
                if (this._Property1 != value)
                {
                    this._Property1 = value;
                    this.OnPropertyChanged("Property1");
                }
            }
        }
    }
}
