/*
 * Holds one city name for binding; assigning city_name updates the field and then reports the
 * change through OnPropertyChanged to whatever is subscribed.
 */
using System.ComponentModel;

namespace Expression.Blend.SampleData.Cities_other
{
    /// <summary>
    /// One city of the sample list. PropertyChanged is raised only when a value changes.
    /// </summary>
    public class Item : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            // With no subscriber the event is null, so the check skips raising it.
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        private string _city_name = string.Empty;

        public string city_name
        {
            get { return this._city_name; }
            set
            {
                // The string operator compares contents, so assigning equal text again is ignored.
                if (this._city_name != value)
                {
                    this._city_name = value;
                    this.OnPropertyChanged("city_name");
                }
            }
        }
    }
}
