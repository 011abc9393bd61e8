/*
 * Holds one row of three texts, a label, a value and a unit, for binding. Each setter follows the
 * same steps: compare with the stored text, store it, then call OnPropertyChanged with that
 * property's own name, so each column refreshes independently of the others.
 */
using System.ComponentModel;

namespace Expression.Blend.SampleData.inverter_data
{
    /// <summary>
    /// One label, value and unit row of the sample inverter specifications. PropertyChanged is raised only when a value changes.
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
        /// All three fields start as empty strings, so a row shows blanks rather than null before
        /// it is filled.
        /// </summary>
        private string _a_label = string.Empty;

        public string a_label
        {
            get { return this._a_label; }
            set
            {
                if (this._a_label != value)
                {
                    this._a_label = value;
                    // Each setter passes its own name; a mismatched literal would leave that
                    // column's binding unrefreshed.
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
                // Strings compare by content, so setting the same value again notifies nothing.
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
                    // The field is updated first, so handlers reading c_unit get the new unit.
                    this.OnPropertyChanged("c_unit");
                }
            }
        }
    }
}
