extern alias OleDbStandIn;
using System;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using BLPVSize;
using System.Collections.Generic;
using Microsoft.Win32;
using System.Globalization;
using System.Windows.Threading;

namespace PV_Size_WPF_01
{
    public partial class SiteSetup : UserControl
    {
        private const int MAX_AZIMUTH = 359;
        private const int MIN_AZIMUTH = 0;
        private const int MAX_TILT = 90;
        private const int MIN_TILT = 0;

        private DateTime dtTime;
        private bool blnAzimuth_UpPressDown = false;
        private bool blnAzimuth_DownPressDown = false;
        private bool blnTilt_UpPressDown = false;
        private bool blnTilt_DownPressDown = false;
        private DispatcherTimer tmrSpinDown = new DispatcherTimer();
        private int intAzimuthAngle_UI = 0;
        private int intTiltAngle_UI = 0;
        List<WeatherData> lstweatherDataColl;
        bool blnLoading = false;
        
        Expression.Blend.DataStore.Config_DataStore.Config_DataStore datastore = null;

        public SiteSetup()
        {
            InitializeComponent();
            // Stays true until the Loaded handler runs. While it is true, city selection only
            // fills ambient temperatures that are still empty and does not push angles into the
            // text boxes.
            blnLoading = true;
            tmrSpinDown.Tick += new EventHandler(SpinDown_Elapsed);
            // 250 ms between repeated steps while a spinner is held.
            tmrSpinDown.Interval = TimeSpan.FromMilliseconds(250);
            datastore = new Expression.Blend.DataStore.Config_DataStore.Config_DataStore();
            LayoutRoot.DataContext = datastore;
            try
            {
                LocationManager objLocationMgr = new LocationManager();
                lstweatherDataColl = objLocationMgr.GetLocationData().ToList();
                datastore.WeatherDataList = lstweatherDataColl;
                country_selection.ItemsSource = lstweatherDataColl.Distinct(new LocationDataComparer()).Select(location => location.Country);
            }
            catch (OleDbStandIn::System.Data.OleDb.OleDbException ex)
            {
                // On a database error the list stays null and the country box gets no items; the
                // error is only logged.
                DRAVEVIO.Logger.Logger.Instance.WriteError("An error occurred while loading of Sitesetup page." + "The reason is " + ex.Message);
            }
        }
        /// <summary>
        /// This timer continuously increments or decrements the value of Azimuth and tilt angle.
        /// It changes the value by 1, and by 10 once the button has been held for more than three seconds.
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event arguments.</param>
        /// 
        public void SpinDown_Elapsed(Object sender, EventArgs e)
        {
            // Azimuth is checked first, so if an azimuth flag and a tilt flag were both set, only
            // azimuth would move. The timer ticks every 250 ms. Once 3 s have passed since the
            // press, each tick moves 10 instead of 1, which is 40 degrees per second instead of 4.
            if (blnAzimuth_UpPressDown || blnAzimuth_DownPressDown)
            {
                bool blnIncrease = blnAzimuth_UpPressDown;
                if ((DateTime.Now - dtTime) > TimeSpan.FromSeconds(3))
                {
                    AzimuthAngle(10, blnIncrease);
                }
                else
                {                 
                    AzimuthAngle(1, blnIncrease);
                }
            }
            else if (blnTilt_UpPressDown || blnTilt_DownPressDown)
            {
                bool blnIncrease = blnTilt_UpPressDown;
                if ((DateTime.Now - dtTime) > TimeSpan.FromSeconds(3))
                {

                    TiltAngle(10, blnIncrease);
                }
                else
                {
                    TiltAngle(1, blnIncrease);
                }
            }
        }

        private void azimuth_spinner_up_Click(object sender, RoutedEventArgs e)
        {

        }
        private void azimuth_spinner_down_Click(object sender, RoutedEventArgs e)
        {

        }
        private void tilt_spinner_up_Click(object sender, RoutedEventArgs e)
        {

        }

        private void tilt_spinner_down_Click(object sender, RoutedEventArgs e)
        {

        }

        /// <summary>
        /// Handler for Loaded event of SiteSetupView
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event arguments.</param>
        /// 
        private void SiteSetupView_Loaded(object sender, RoutedEventArgs e)
        {
            // Cleared first, so selections made from here on overwrite ambient temperatures and
            // apply the mounting type's angles.
            blnLoading = false;
            LocationManager objLocationMgr = new LocationManager();
            lstweatherDataColl = objLocationMgr.GetLocationData().ToList();
            datastore = new Expression.Blend.DataStore.Config_DataStore.Config_DataStore();
            LayoutRoot.DataContext = datastore;
            LocationManager objLocation = new LocationManager();
            lstweatherDataColl = objLocation.GetLocationData().ToList();
            country_selection.ItemsSource = lstweatherDataColl.Distinct(new LocationDataComparer()).Select(location => location.Country);
            DRAVEVIO.Logger.Logger.Instance.WriteInfo("SiteSetup page is loaded.");
        }

        /// <summary>
        /// Handler for Country Combobox Selection Changed event.
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event arguments.</param>
        private void country_selection_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Clearing the country leaves the previous city list in place.
            if (country_selection.SelectedItem != null)
                city_selection.ItemsSource = lstweatherDataColl.Where(
                    weatherData => weatherData.Country == country_selection.SelectedItem.ToString());
        }

        /// <summary>
        /// Updated the Azimuth angle by either increasing the value or decreasing the value.
        /// </summary>
        /// <param name="value">amount by which the value should be increased or decreased</param>
        /// <param name="increase">it indicates if the value should be increased or decreased based on the bool value</param>
        private void AzimuthAngle(double value, bool increase)
        {
            //Updates the Azimuth angle by either increasing the value or decreasing the value.
            double azimuthvalue = string.IsNullOrEmpty(Azimuth_input.Text) ? 0 : Azimuth_input.Text.TryParse();
            double tempValue = azimuthvalue;
            if (increase)
            {
                // Clamped to 0..359 with no wrap-around: 355 + 10 gives 359, and 359 + 1 stays
                // 359. An empty box starts from 0.
                tempValue = ((azimuthvalue + value) < MAX_AZIMUTH) ? (azimuthvalue + value) : MAX_AZIMUTH;
            }
            else
            {
                // 5 - 10 gives 0.
                tempValue = ((azimuthvalue - value) > MIN_AZIMUTH) ? (azimuthvalue - value) : MIN_AZIMUTH;
            }
            // Written back in the current culture's number format.
            this.Azimuth_input.Text = tempValue.ToString();
        }

        /// <summary>
        /// Updates the Tilt angle by either increasing the value or decreasing the value.
        /// </summary>
        /// <param name="value">amount by which the value should be increased or decreased</param>
        /// <param name="increase">it indicates if the value should be increased or decreased based on the bool value</param>
        private void TiltAngle(double value, bool increase)
        {
            // Updates the Tilt angle by either increasing the value or decreasing the value.
            double tiltvalue = string.IsNullOrEmpty(Tilt_input.Text) ? 0 : Tilt_input.Text.TryParse();
            double tempValue = tiltvalue;
            if (increase)
            {
                // Clamped to 0..90: 85 + 10 gives 90.
                tempValue = ((tiltvalue + value) < MAX_TILT) ? (tiltvalue + value) : MAX_TILT;
            }
            else
            {
                tempValue = ((tiltvalue - value) > MIN_TILT) ? (tiltvalue - value) : MIN_TILT;
            }
            this.Tilt_input.Text = tempValue.ToString();
        }
        #region Property
      
        /// <summary>
        /// Updated the Azimuth value with plus 1 on key down
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event arguments.</param>
        private void azimuth_spinner_up_Down(object sender, KeyEventArgs e)
        {
            if (!blnAzimuth_UpPressDown)
            {
                // dtTime is shared by all four spinners and marks when the current hold began, for
                // the 3 s speed-up.
                dtTime = DateTime.Now;
                AzimuthAngle(1, true);
                blnAzimuth_UpPressDown = true;
                tmrSpinDown.Start();
            }
        }

        /// <summary>
        /// Stops increasing the Azimuth value on key up
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event arguments.</param>
        private void azimuth_spinner_up_Up(object sender, KeyEventArgs e)
        {
            blnAzimuth_UpPressDown = false;
            tmrSpinDown.Stop();
        }

        /// <summary>
        /// Updated the Azimuth value with plus 1 on mouse down
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event arguments.</param>
        private void azimuth_spinner_up_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // The XAML wires both MouseLeftButtonDown and PreviewMouseLeftButtonDown to this
            // handler. The flag turns the second call into a no-op; without it one click would
            // step twice and restart the hold time.
            if (!blnAzimuth_UpPressDown)
            {
                dtTime = DateTime.Now;
                AzimuthAngle(1, true);
                blnAzimuth_UpPressDown = true;
                // One step is applied at once so a short click still changes the value. The timer
                // only adds further steps while the button stays down.
                tmrSpinDown.Start();
            }
        }

        /// <summary>
        /// Stops increasing the Azimuth value on mouse up
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event arguments.</param>
        private void azimuth_spinner_up_MouseUp(object sender, MouseButtonEventArgs e)
        {
            blnAzimuth_UpPressDown = false;
            // The timer is shared by every spinner, so releasing any of them stops the repeat for
            // all.
            tmrSpinDown.Stop();
        }

        /// <summary>
        /// Updated the Azimuth value with minus 1 on key down
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event arguments.</param>
        private void azimuth_spinner_down_KeyDown(object sender, KeyEventArgs e)
        {
            if (!blnAzimuth_DownPressDown)
            {
                dtTime = DateTime.Now;
                AzimuthAngle(1, false);
                blnAzimuth_DownPressDown = true;
                tmrSpinDown.Start();
            }
        }

        /// <summary>
        /// Stops decreasing the Azimuth value on key up
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event arguments.</param>
        private void azimuth_spinner_down_KeyUp(object sender, KeyEventArgs e)
        {
            blnAzimuth_DownPressDown = false;
            tmrSpinDown.Stop();
        }

        /// <summary>
        /// Updated the Azimuth value with minus 1 on mouse down
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event arguments.</param>
        private void azimuth_spinner_down_MouseDown(object sender, MouseButtonEventArgs e)
        {
            if (!blnAzimuth_DownPressDown)
            {
                dtTime = DateTime.Now;
                AzimuthAngle(1, false);
                blnAzimuth_DownPressDown = true;
                tmrSpinDown.Start();
            }
        }

        /// <summary>
        /// Stops decreasing the Azimuth value on mouse up
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event arguments.</param>
        private void azimuth_spinner_down_MouseUp(object sender, MouseButtonEventArgs e)
        {
            blnAzimuth_DownPressDown = false;
            tmrSpinDown.Stop();
        }

        /// <summary>
        /// Updated the Tilt value with plus 1 on key down
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event arguments.</param>
        private void tilt_spinner_up_KeyDown(object sender, KeyEventArgs e)
        {
            if (!blnTilt_UpPressDown)
            {
                dtTime = DateTime.Now;
                TiltAngle(1, true);
                blnTilt_UpPressDown = true;
                tmrSpinDown.Start();
            }
        }

        /// <summary>
        /// Stops increasing the Tilt value on key up
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event arguments.</param>
        private void tilt_spinner_up_KeyUp(object sender, KeyEventArgs e)
        {
            blnTilt_UpPressDown = false;
            tmrSpinDown.Stop();
        }

        /// <summary>
        /// Updated the Tilt value with plus 1 on mouse down
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event arguments.</param>
        private void tilt_spinner_up_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // MouseDown and PreviewMouseLeftButtonDown both reach this handler, and the flag keeps
            // that to one step per press.
            if (!blnTilt_UpPressDown)
            {
                dtTime = DateTime.Now;
                TiltAngle(1, true);
                blnTilt_UpPressDown = true;
                tmrSpinDown.Start();
            }
        }

        /// <summary>
        /// Stops increasing the Tilt value on mouse up
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event arguments.</param>
        private void tilt_spinner_up_MouseUp(object sender, MouseButtonEventArgs e)
        {
            blnTilt_UpPressDown = false;
            tmrSpinDown.Stop();
        }

        /// <summary>
        /// Updated the Tilt value with minus 1 on key down
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event arguments.</param>
        private void tilt_spinner_down_KeyDown(object sender, KeyEventArgs e)
        {
            if (!blnTilt_DownPressDown)
            {
                dtTime = DateTime.Now;
                TiltAngle(1, false);
                blnTilt_DownPressDown = true;
                tmrSpinDown.Start();
            }
        }

        /// <summary>
        /// Stops decreasing the Tilt value on key up
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event arguments.</param>
        private void tilt_spinner_down_KeyUp(object sender, KeyEventArgs e)
        {
            blnTilt_DownPressDown = false;
            tmrSpinDown.Stop();
        }

        /// <summary>
        /// Updated the Tilt value with minus 1 on mouse down
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event arguments.</param>
        private void tilt_spinner_down_MouseDown(object sender, MouseButtonEventArgs e)
        {
            if (!blnTilt_DownPressDown)
            {
                dtTime = DateTime.Now;
                TiltAngle(1, false);
                blnTilt_DownPressDown = true;
                tmrSpinDown.Start();
            }
        }

        /// <summary>
        /// Stops decreasing the Tilt value on mouse up
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">Event arguments.</param>
        private void tilt_spinner_down_MouseUp(object sender, MouseButtonEventArgs e)
        {
            blnTilt_DownPressDown = false;
            tmrSpinDown.Stop();
        }

        /// <summary>
        /// Sets the default value for Azimuth angle.Azimuth angle is default to 180 if Latitude is southern hemisphere 
        /// (latitude less than zero) and is default value to 0 if latitude is in in northern hemisphere.
        /// </summary>
        /// <param name="latitude">Latitude of the weather station</param>
        /// <returns>integer value for  azimuth angle</returns>
        public int GetDefaultAzimuthAngle(double latitude)
        {
            // Latitude 0 counts as northern and gets 0.
            if (latitude < 0)
            {
                return 180;
            }
            else
                return 0;
        }

        /// <summary>
        /// Sets the default value for TiltAngle angle.
        /// </summary>
        /// <param name="latitude">Latitude</param>
        /// <returns>integer value for tilt angle</returns>
        public int GetDefaultTiltAngle(double latitude)
        {
            int tiltAngle = 0;
            if (-90 <= latitude && latitude <= -24.4)
            {
                // Southern band from -90 to -24.4 uses the northern formula with the sign flipped.
                // At -30 it gives 14.568 + 12.553 = 27.121, which rounds to 27.
                tiltAngle = Convert.ToInt32(Math.Round((-0.4856 * latitude) + 12.553));
            }
            else if (-24.4 < latitude && latitude <= -15)
            {
                // Tilt equals the absolute latitude in this band. Math.Round rounds halves to
                // even, so -20.5 gives 20, not 21.
                tiltAngle = Convert.ToInt32(Math.Round(latitude * -1));
            }
            else if (-15 < latitude && latitude < 15)
            {
                // Near the equator the tilt is held at 15 instead of following latitude.
                tiltAngle = 15;
            }
            else if (15 <= latitude && latitude < 24.4)
            {
                tiltAngle = Convert.ToInt32(Math.Round(latitude));
            }
            else
            {
                // Takes every latitude not matched above, so 24.4 and higher. At 40 it gives
                // 19.424 + 12.553 = 31.977, which rounds to 32. At 24.4 the formula yields
                // 24.40164, which rounds to 24, the same as the neighbouring band.
                tiltAngle = Convert.ToInt32(Math.Round((0.4856 * latitude) + 12.553));
            }
            return tiltAngle;
        }

        public void SetAzimuthAndTiltAngle(string selectedAssemblyType)
        {
            // Cases must match the ComboBoxItem Content strings in the XAML exactly. Any other
            // text falls through and leaves both boxes unchanged.
            switch (selectedAssemblyType)
            {
                case "Fixed":
                case "North-South oriented single axis tracking":
                    // Fixed and north-south tracking use the angles set in
                    // city_selection_SelectionChanged, either from latitude or from the loaded
                    // file.
                    this.Azimuth_input.Text = intAzimuthAngle_UI.ToString();
                    this.Tilt_input.Text = intTiltAngle_UI.ToString();
                    break;
                case "Dual axis tracking":
                    this.Azimuth_input.Text = 0.ToString();
                    this.Tilt_input.Text = 0.ToString();
                    break;
                case "Vertical axis tracking":
                    this.Azimuth_input.Text = 0.ToString();
                    // While a file is loading the saved tilt is kept, but azimuth is still set to
                    // 0.
                    if (!this.datastore.IsFileLoading)
                    {
                        this.Tilt_input.Text = 0.ToString();
                    }
                    break;
                case "East-West oriented single axis tracking":
                    this.Azimuth_input.Text = intAzimuthAngle_UI.ToString();
                    this.Tilt_input.Text = 0.ToString();
                    break;
            }
        }

        private void city_selection_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (country_selection.SelectedIndex != -1 && city_selection.SelectedIndex != -1)
            {
                LocationUIData objLocation = new LocationUIData();

                // Matches on country and city name. If several stations share both, FirstOrDefault
                // takes the first.
                var weatherObj = lstweatherDataColl.Where(weatherData => weatherData.Country == country_selection.SelectedItem.ToString()
                  && weatherData.City == (city_selection.SelectedItem as WeatherData).City).FirstOrDefault();


                // Set even when no station matched, so WeatherInformation can become null.
                this.datastore.WeatherInformation = weatherObj;
                this.datastore.LocationSet = weatherObj != null;
              
                if (weatherObj != null)
                {
                  

                    // Formatted with the current culture, so 48.5 appears as "48,5" under a
                    // culture that uses a comma as decimal separator.
                    objLocation.Latitude = weatherObj.Latitude.ToString(CultureInfo.CurrentCulture);
                    objLocation.Longitude = weatherObj.Longitude.ToString(CultureInfo.CurrentCulture);
                    objLocation.Altitude = weatherObj.Altitude.ToString(CultureInfo.CurrentCulture);
                    objLocation.TotalRadiation = weatherObj.TotalRadiation.ToString(CultureInfo.CurrentCulture);

                    if (!this.datastore.IsFileLoading)
                    {
                        // After loading, a new city always overwrites both temperatures. During
                        // loading, existing values are kept and only empty ones are filled.
                        if (!blnLoading)
                        {
                            this.datastore.AmbientTempMax = weatherObj.AmbientTemperatureMax.ToString(CultureInfo.CurrentCulture);
                            this.datastore.AmbientTempMin = weatherObj.AmbientTemperatureMin.ToString(CultureInfo.CurrentCulture);
                        }
                        else
                        {
                            if (string.IsNullOrEmpty(this.datastore.AmbientTempMax))
                                this.datastore.AmbientTempMax = weatherObj.AmbientTemperatureMax.ToString(CultureInfo.CurrentCulture);
                            if (string.IsNullOrEmpty(this.datastore.AmbientTempMin))
                                this.datastore.AmbientTempMin = weatherObj.AmbientTemperatureMin.ToString(CultureInfo.CurrentCulture);
                        }
                    }

                    Location_info.DataContext = new
                    {
                        LatitudeOut = objLocation.Latitude + "°",
                        LongitudeOut = objLocation.Longitude + "°",
                        YearlyRadiationOut = objLocation.TotalRadiation + " kWh/m²",
                        AltitudeOut_Alt = objLocation.Altitude + " m"
                    };

                    // Altitude is bound through its own panel's DataContext, separate from
                    // Location_info.
                    Location_info_Altitude.DataContext = new { AltitudeOut = objLocation.Altitude + " " + "m" };
                }

                // By default the azimuth and tilt values will be set based on latitude.
                // When file has been loaded i.e an existing project,  set the user provided values. 
                if (!this.datastore.IsFileLoading)
                {
                  
                    intAzimuthAngle_UI = GetDefaultAzimuthAngle(weatherObj.Latitude);
                    intTiltAngle_UI = GetDefaultTiltAngle(weatherObj.Latitude);
                }
                else
                {
                    // Saved values are read in the current culture and rounded to whole degrees,
                    // so text such as "12.5" gives 12.
                    if (!string.IsNullOrEmpty(this.datastore.Azimuth))
                        intAzimuthAngle_UI = Convert.ToInt32(this.datastore.Azimuth.TryParse());
                    if (!string.IsNullOrEmpty(this.datastore.Tilt))
                        intTiltAngle_UI = Convert.ToInt32(this.datastore.Tilt.TryParse());
                }

            }

            // Angles reach the text boxes only after loading, and only when both a mounting type
            // and a city are selected.
            if (!blnLoading)  // select assembly type by user;   
            {
                if (assembly_type.SelectedItem != null)
                {
                    if (city_selection.SelectedIndex != -1)
                    {
                        this.SetAzimuthAndTiltAngle(((ComboBoxItem)assembly_type.SelectedItem).Content.ToString());
                    }
                }

            }
        }

        private void assembly_type_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Before Loaded has run, changing the mounting type leaves the angle boxes alone.
            if (!blnLoading)  // Load the SitesSetup form has occurred,  we are no longer loading. 
            {
                if (city_selection.SelectedIndex != -1)
                {
                    this.SetAzimuthAndTiltAngle(((ComboBoxItem)assembly_type.SelectedItem).Content.ToString());
                }
            }
        }

        private void Azimuth_input_TextChanged(object sender, TextChangedEventArgs e)
        {
         
        }

        private void Tilt_input_TextChanged(object sender, TextChangedEventArgs e)
        {
        }
        #endregion

        private void Azimuth_input_IsEnabledChanged(object sender, DependencyPropertyChangedEventArgs e)
        {

        }

    }
}
