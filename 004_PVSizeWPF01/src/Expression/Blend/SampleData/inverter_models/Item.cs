/*
 * Holds one inverter model name for binding; the model_name setter stores a differing value, then
 * reports it through OnPropertyChanged.
 */
using System.ComponentModel;

namespace Expression.Blend.SampleData.inverter_models
{
    /// <summary>
    /// One inverter model of the sample list. PropertyChanged is raised only when a value changes.
    /// </summary>
    public class Item : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            // With no subscribers the event is null, so no notification is sent.
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        private string _model_name = string.Empty;

        public string model_name
        {
            get { return this._model_name; }
            set
            {
                // The comparison is by string content, so reassigning identical text is ignored.
                if (this._model_name != value)
                {
                    this._model_name = value;
                    this.OnPropertyChanged("model_name");
                }
            }
        }
    }
}
