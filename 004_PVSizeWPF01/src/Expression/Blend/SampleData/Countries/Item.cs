/*
 * Holds one country name for binding; the country_name setter keeps the value and reports its
 * change by name through OnPropertyChanged.
 */
using System.ComponentModel;

namespace Expression.Blend.SampleData.Countries
{
    /// <summary>
    /// One country of the sample list. PropertyChanged is raised only when a value changes.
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
        /// Empty by default, so a bound control shows no text rather than null.
        /// </summary>
        private string _country_name = string.Empty;

        public string country_name
        {
            get { return this._country_name; }
            set
            {
                if (this._country_name != value)
                {
                    this._country_name = value;
                    // The name passed must match the property's name exactly, or a binding on
                    // country_name will not refresh.
                    this.OnPropertyChanged("country_name");
                }
            }
        }
    }
}
