namespace PVSizeCalculatorComp
{
    using System;
    using System.Globalization;
    using System.IO;
    using MathWorks.MATLAB.NET.Arrays;

    /// <summary>
    /// The weather and geometry functions of the yield model (GT_*), run by name through the
    /// runtime that SystemWeatherFunctions forwards to. Angles are in degrees; azimuths, of the
    /// sun and of a plane's normal alike, are compass bearings (0 north, 90 east, 180 south, 270
    /// west); altitudes are elevations above the horizon, so a plane's altitude is 90 minus its
    /// tilt. Times are in hours, irradiances in W/m2 (an hourly value in W/m2 equals Wh/m2 in
    /// that hour), temperatures in °C. A month is represented by its characteristic day.
    /// </summary>
    public static class SystemWeatherModel
    {
        /// <summary>Solar constant, W/m2.</summary>
        private const double SolarConstant = 1367.0;

        /// <summary>Ground reflectance used for the reflected part of the plane irradiance.</summary>
        private const double Albedo = 0.2;

        private static readonly int[] DaysPerMonth = { 31, 28, 31, 30, 31, 30, 31, 31, 30, 31, 30, 31 };

        /// <summary>The day of each month whose daily extraterrestrial irradiation is closest to the monthly mean (Klein).</summary>
        private static readonly int[] RecommendedDays = { 17, 16, 16, 15, 15, 11, 17, 16, 15, 15, 14, 10 };

        #region Calendar

        /// <summary>days = GT_DaysInMonth(month): days in each month (1..12) of a common year.</summary>
        public static MWArray[] GT_DaysInMonth(int numArgsOut, MWArray[] argsIn)
        {
            return new MWArray[] { Args.Map(v => DaysPerMonth[Month(v[0]) - 1], Args.Matrix(argsIn, 0)) };
        }

        /// <summary>n = GT_DayNr(month, day): the day of the year (1..365) of a date in a common year.</summary>
        public static MWArray[] GT_DayNr(int numArgsOut, MWArray[] argsIn)
        {
            return new MWArray[] { Args.Map(v => DayNr(Month(v[0]), v[1]), Args.Matrix(argsIn, 0), Args.Matrix(argsIn, 1)) };
        }

        /// <summary>day = GT_CharacteristicDay(month): the day of the month that stands for the month.</summary>
        public static MWArray[] GT_CharacteristicDay(int numArgsOut, MWArray[] argsIn)
        {
            return new MWArray[] { Args.Map(v => RecommendedDays[Month(v[0]) - 1], Args.Matrix(argsIn, 0)) };
        }

        /// <summary>The days of months 1..12 of a common year.</summary>
        internal static double[] Days()
        {
            return Array.ConvertAll(DaysPerMonth, d => (double)d);
        }

        private static int Month(double month)
        {
            if (month != Math.Floor(month) || month < 1 || month > 12)
                throw new ArgumentException("Month must be an integer from 1 to 12.");
            return (int)month;
        }

        private static int DayNr(int month, double day)
        {
            int n = (int)day;
            for (int m = 1; m < month; m++) n += DaysPerMonth[m - 1];
            return n;
        }

        #endregion Calendar

        #region Sun

        /// <summary>
        /// [altitude, azimuth] = GT_SolarPosition(month, day, standardTime, long0, lat, refLong,
        /// offset). long0 and refLong are the site's and the time zone's meridians (degrees, east
        /// positive), offset the daylight-saving hours. Solar time = standardTime - offset +
        /// (long0 - refLong)/15 + equation of time. Without refLong the time zone is unknown and
        /// standardTime is taken as apparent solar time. Element-wise in all inputs.
        /// </summary>
        public static MWArray[] GT_SolarPosition(int numArgsOut, MWArray[] argsIn)
        {
            double[,] month = Args.Matrix(argsIn, 0), day = Args.Matrix(argsIn, 1), time = Args.Matrix(argsIn, 2);
            double[,] long0 = Args.Matrix(argsIn, 3), lat = Args.Matrix(argsIn, 4);
            bool standard = Args.Has(argsIn, 5);
            double[,] refLong = standard ? Args.Matrix(argsIn, 5) : new double[,] { { 0 } };
            double[,] offset = new double[,] { { Args.Scalar(argsIn, 6, 0.0) } };
            Func<double[], double> solarTime = v =>
            {
                int n = DayNr(Month(v[0]), v[1]);
                return standard ? v[2] - v[6] + (v[3] - v[5]) / 15.0 + EquationOfTime(n) / 60.0 : v[2];
            };
            double[,] altitude = Args.Map(v =>
            {
                double alt, az;
                SunPosition(DayNr(Month(v[0]), v[1]), solarTime(v), v[4], out alt, out az);
                return alt;
            }, month, day, time, long0, lat, refLong, offset);
            double[,] azimuth = Args.Map(v =>
            {
                double alt, az;
                SunPosition(DayNr(Month(v[0]), v[1]), solarTime(v), v[4], out alt, out az);
                return az;
            }, month, day, time, long0, lat, refLong, offset);
            return new MWArray[] { altitude, azimuth };
        }

        /// <summary>Declination (degrees) on day n of the year (Cooper).</summary>
        internal static double Declination(int n)
        {
            return 23.45 * Math.Sin(Rad(360.0 * (284 + n) / 365.0));
        }

        /// <summary>Equation of time (minutes) on day n of the year (Spencer's series).</summary>
        private static double EquationOfTime(int n)
        {
            double b = Rad((n - 1) * 360.0 / 365.0);
            return 229.2 * (0.000075 + 0.001868 * Math.Cos(b) - 0.032077 * Math.Sin(b)
                - 0.014615 * Math.Cos(2 * b) - 0.04089 * Math.Sin(2 * b));
        }

        /// <summary>Extraterrestrial normal irradiance (W/m2) on day n, with the orbit's eccentricity.</summary>
        private static double ExtraterrestrialNormal(int n)
        {
            return SolarConstant * (1 + 0.033 * Math.Cos(Rad(360.0 * n / 365.0)));
        }

        /// <summary>Sun altitude and compass azimuth (degrees) at a solar time (hours) and latitude.</summary>
        private static void SunPosition(int n, double solarTime, double lat, out double altitude, out double azimuth)
        {
            double delta = Rad(Declination(n)), phi = Rad(lat), omega = Rad(15.0 * (solarTime - 12.0));
            double east = -Math.Cos(delta) * Math.Sin(omega);
            double north = Math.Sin(delta) * Math.Cos(phi) - Math.Cos(delta) * Math.Sin(phi) * Math.Cos(omega);
            double up = Math.Sin(phi) * Math.Sin(delta) + Math.Cos(phi) * Math.Cos(delta) * Math.Cos(omega);
            altitude = Deg(Math.Asin(Clamp(up, -1, 1)));
            azimuth = (Deg(Math.Atan2(east, north)) + 360.0) % 360.0;
        }

        #endregion Sun

        #region Irradiance

        /// <summary>
        /// Kt = GT_CalcKtmFast(zenithAngle, globIrrad): monthly clearness index. Row i of
        /// zenithAngle holds the sun's zenith angle (degrees) at the 24 hourly midpoints of month
        /// i's characteristic day; globIrrad(i) is month i's global horizontal irradiation
        /// (kWh/m2 per month). The daily extraterrestrial irradiation is summed from the hourly
        /// zenith angles instead of integrated, hence fast. Kt is 1 x rows.
        /// </summary>
        public static MWArray[] GT_CalcKtmFast(int numArgsOut, MWArray[] argsIn)
        {
            double[,] zenith = Args.Matrix(argsIn, 0);
            double[] gh = Args.Vector(Args.Get(argsIn, 1));
            if (gh.Length != zenith.GetLength(0) || gh.Length > 12)
                throw new ArgumentException("globIrrad needs one value per row of zenithAngle, at most 12.");
            double[] kt = new double[gh.Length];
            for (int m = 0; m < gh.Length; m++)
            {
                double h0 = 0;
                for (int h = 0; h < zenith.GetLength(1); h++)
                    h0 += Math.Max(0, Math.Cos(Rad(zenith[m, h])));
                h0 *= ExtraterrestrialNormal(DayNr(m + 1, RecommendedDays[m])) / 1000.0;
                kt[m] = h0 > 0 ? gh[m] / DaysPerMonth[m] / h0 : 0.0;
            }
            return new MWArray[] { kt };
        }

        /// <summary>
        /// Gb = GT_DirectOnPlane(altitude, azimuth, directNormal, azimuthPlane, altitudePlane):
        /// beam irradiance on a plane from the direct normal irradiance, directNormal x
        /// cos(incidence); zero with the sun down or behind the plane. The plane is given by its
        /// normal's azimuth and altitude (90 - tilt); without them it is horizontal.
        /// Element-wise.
        /// </summary>
        public static MWArray[] GT_DirectOnPlane(int numArgsOut, MWArray[] argsIn)
        {
            return new MWArray[] { Args.Map(v => v[2] * CosIncidence(v[0], v[1], v[3], v[4]),
                Args.Matrix(argsIn, 0), Args.Matrix(argsIn, 1), Args.Matrix(argsIn, 2), Plane(argsIn, 3, 180.0), Plane(argsIn, 4, 90.0)) };
        }

        /// <summary>
        /// Gd = GT_HayAndDaviesModel(zenithAngle, altitude, azimuth, diffuseH, fdh, azimuthPlane,
        /// altitudePlane): sky diffuse irradiance on a plane (Hay and Davies). zenithAngle is the
        /// sun's zenith (for the beam ratio Rb), altitude and azimuth the sun's position (for the
        /// incidence on the plane), diffuseH the horizontal diffuse irradiance and fdh the
        /// anisotropy index, beam over extraterrestrial irradiance (0..1). The circumsolar part
        /// fdh x Rb is projected like beam, the rest is isotropic, (1 + cos tilt)/2. Without the
        /// plane it is horizontal. Element-wise.
        /// </summary>
        public static MWArray[] GT_HayAndDaviesModel(int numArgsOut, MWArray[] argsIn)
        {
            return new MWArray[] { Args.Map(v =>
            {
                if (v[3] <= 0) return 0.0;
                double rb = CosIncidence(v[1], v[2], v[5], v[6]) / Math.Max(Math.Cos(Rad(v[0])), Math.Cos(Rad(85.0)));
                double ai = Clamp(v[4], 0, 1);
                return v[3] * (ai * rb + (1 - ai) * (1 + Math.Sin(Rad(v[6]))) / 2.0);
            }, Args.Matrix(argsIn, 0), Args.Matrix(argsIn, 1), Args.Matrix(argsIn, 2), Args.Matrix(argsIn, 3),
               Args.Matrix(argsIn, 4), Plane(argsIn, 5, 180.0), Plane(argsIn, 6, 90.0)) };
        }

        private static double[,] Plane(MWArray[] argsIn, int index, double absent)
        {
            return Args.Has(argsIn, index) ? Args.Matrix(argsIn, index) : new double[,] { { absent } };
        }

        /// <summary>Cosine of the incidence angle of the sun on a plane, 0 with the sun down or behind it.</summary>
        private static double CosIncidence(double altitude, double azimuth, double azimuthPlane, double altitudePlane)
        {
            if (altitude <= 0) return 0.0;
            double a = Rad(altitude), ap = Rad(altitudePlane);
            return Clamp(Math.Sin(a) * Math.Sin(ap) + Math.Cos(a) * Math.Cos(ap) * Math.Cos(Rad(azimuth - azimuthPlane)), 0, 1);
        }

        #endregion Irradiance

        #region Temperature and weather

        /// <summary>
        /// T = GT_SineExpTempModel(glob_irrad, temp_min, temp_max): hourly ambient temperature
        /// (°C) of a day from its 24 hourly irradiances and its minimum and maximum temperature
        /// (Parton and Logan): a sine from the minimum just before sunrise to the maximum after
        /// noon, then an exponential decay through the night. Sunrise and sunset are the first
        /// and last hours with irradiance; a day without sun keeps the mean temperature.
        /// </summary>
        public static MWArray[] GT_SineExpTempModel(int numArgsOut, MWArray[] argsIn)
        {
            double[] g = Args.Vector(Args.Get(argsIn, 0));
            double tMin = Args.Scalar(argsIn, 1), tMax = Args.Scalar(argsIn, 2);
            return new MWArray[] { DayTemperature(g, tMin, tMax) };
        }

        private static double[] DayTemperature(double[] g, double tMin, double tMax)
        {
            // Lag of the maximum after noon, decay rate at night, lag of the minimum after sunrise (h).
            const double a = 1.86, b = 2.2, c = -0.17;
            double[] t = new double[g.Length];
            int first = Array.FindIndex(g, x => x > 0), last = Array.FindLastIndex(g, x => x > 0);
            if (first < 0)
            {
                for (int h = 0; h < t.Length; h++) t[h] = (tMin + tMax) / 2.0;
                return t;
            }
            double rise = first, set = last + 1, day = set - rise, night = 24.0 - day;
            Func<double, double> daytime = x => tMin + (tMax - tMin) * Math.Sin(Math.PI * (x - rise - c) / (day + 2 * a));
            double tSet = daytime(set);
            for (int h = 0; h < t.Length; h++)
            {
                double x = h + 0.5;
                if (x >= rise + c && x <= set)
                    t[h] = daytime(x);
                else
                    t[h] = tMin + (tSet - tMin) * Math.Exp(-b * (x > set ? x - set : x + 24.0 - set) / night);
            }
            return t;
        }

        /// <summary>
        /// [Gh, TempMin, TempMax] = GT_MeteoGroundRead(country, city, filePath): a location's 12
        /// monthly global horizontal irradiations (kWh/m2) and mean daily minimum and maximum
        /// temperatures (°C) from a text file with one location per line: country; city; Gh1..12;
        /// TempMin1..12; TempMax1..12, separated by semicolons or tabs, decimal point. Empty
        /// lines and lines starting with % are skipped; names match without regard to case.
        /// </summary>
        public static MWArray[] GT_MeteoGroundRead(int numArgsOut, MWArray[] argsIn)
        {
            string country = Args.Get(argsIn, 0).ToString().Trim(), city = Args.Get(argsIn, 1).ToString().Trim();
            string path = Args.Get(argsIn, 2).ToString().Replace('\\', Path.DirectorySeparatorChar);
            foreach (string line in File.ReadAllLines(path))
            {
                if (line.Trim().Length == 0 || line.TrimStart().StartsWith("%")) continue;
                string[] parts = line.Split(';', '\t');
                if (parts.Length < 38
                    || !string.Equals(parts[0].Trim(), country, StringComparison.OrdinalIgnoreCase)
                    || !string.Equals(parts[1].Trim(), city, StringComparison.OrdinalIgnoreCase))
                    continue;
                double[][] values = { new double[12], new double[12], new double[12] };
                for (int i = 0; i < 36; i++)
                    values[i / 12][i % 12] = double.Parse(parts[2 + i].Trim(), CultureInfo.InvariantCulture);
                return new MWArray[] { values[0], values[1], values[2] };
            }
            throw new ArgumentException("Location '" + country + ", " + city + "' not found in " + path + ".");
        }

        #endregion Temperature and weather

        #region Plane irradiance and temperature

        /// <summary>
        /// [G, Tamb, Geff] = GT_SolarTambCalculation(Gh, TempMin, TempMax, lat, mounting, tilt,
        /// azimuth, axisPanel): irradiance on the modules' plane (W/m2), ambient temperature (°C)
        /// and the irradiance that passes the module glass (W/m2, after the reflection losses of
        /// the incidence angle modifier), 12 months x 24 hours of solar time, from the monthly
        /// global horizontal irradiation (kWh/m2 per month) and the monthly mean daily minimum
        /// and maximum temperatures (°C).
        /// mounting 1 (fixed): tilt and azimuth are the plane's. 2 (single axis): tilt and
        /// azimuth are the axis' elevation and bearing, axisPanel the angle between the axis and
        /// the panel (0 when the panel contains the axis); the panel turns about the axis towards
        /// the sun. 3 (dual axis): the panel faces the sun. Defaults: fixed, horizontal, facing
        /// the equator, axisPanel 0.
        /// Per month: clearness index Kt; diffuse fraction of the day (Erbs' monthly
        /// correlation); hourly global and diffuse shares (Collares-Pereira and Rabl, Liu and
        /// Jordan); beam on the plane; diffuse on the plane (Hay and Davies); ground reflection;
        /// incidence angle modifier (Martin and Ruiz; diffuse and ground at the effective angles
        /// of Brandemuehl and Beckman); ambient temperature from the sine-exponential model.
        /// </summary>
        public static MWArray[] GT_SolarTambCalculation(int numArgsOut, MWArray[] argsIn)
        {
            double[] gh = Args.Vector(Args.Get(argsIn, 0)), tMin = Args.Vector(Args.Get(argsIn, 1)), tMax = Args.Vector(Args.Get(argsIn, 2));
            double lat = Args.Scalar(argsIn, 3);
            int mounting = (int)Args.Scalar(argsIn, 4, 1);
            double tilt = Args.Scalar(argsIn, 5, 0.0), azimuth = Args.Scalar(argsIn, 6, lat >= 0 ? 180.0 : 0.0), axisPanel = Args.Scalar(argsIn, 7, 0.0);
            if (gh.Length != 12 || tMin.Length != 12 || tMax.Length != 12)
                throw new ArgumentException("Gh, TempMin and TempMax need 12 monthly values.");
            if (mounting < 1 || mounting > 3)
                throw new ArgumentException("Unknown mounting type " + mounting + ".");

            double[,] altitude = new double[12, 24], sunAzimuth = new double[12, 24], zenith = new double[12, 24];
            for (int m = 0; m < 12; m++)
                for (int h = 0; h < 24; h++)
                {
                    SunPosition(DayNr(m + 1, RecommendedDays[m]), h + 0.5, lat, out altitude[m, h], out sunAzimuth[m, h]);
                    zenith[m, h] = 90.0 - altitude[m, h];
                }
            double[] kt = Args.Vector(GT_CalcKtmFast(1, new MWArray[] { zenith, gh })[0]);

            double[,] g = new double[12, 24], tamb = new double[12, 24], geff = new double[12, 24];
            double phi = Rad(lat);
            for (int m = 0; m < 12; m++)
            {
                int n = DayNr(m + 1, RecommendedDays[m]);
                double delta = Rad(Declination(n));
                double ws = Math.Acos(Clamp(-Math.Tan(phi) * Math.Tan(delta), -1, 1));
                double ktc = Clamp(kt[m], 0.3, 0.8);
                double fd = ws <= Rad(81.4)
                    ? 1.391 - 3.560 * ktc + 4.189 * ktc * ktc - 2.137 * ktc * ktc * ktc
                    : 1.311 - 3.022 * ktc + 3.427 * ktc * ktc - 1.821 * ktc * ktc * ktc;
                double daily = gh[m] / DaysPerMonth[m] * 1000.0, dailyDiffuse = daily * Clamp(fd, 0, 1);

                // Hourly shares of the day's global (rt) and diffuse (rd) irradiation, scaled so
                // that the 24 hours give back the daily totals.
                double a = 0.409 + 0.5016 * Math.Sin(ws - Rad(60)), b = 0.6609 - 0.4767 * Math.Sin(ws - Rad(60));
                double[] rt = new double[24], rd = new double[24];
                double sumT = 0, sumD = 0;
                for (int h = 0; h < 24; h++)
                {
                    double cw = Math.Cos(Rad(15.0 * (h + 0.5 - 12.0))), above = cw - Math.Cos(ws);
                    if (above <= 0 || altitude[m, h] <= 0) continue;
                    rt[h] = (a + b * cw) * above;
                    rd[h] = above;
                    sumT += rt[h];
                    sumD += rd[h];
                }

                double i0n = ExtraterrestrialNormal(n);
                for (int h = 0; h < 24; h++)
                {
                    if (sumT <= 0 || rt[h] <= 0) continue;
                    double global = daily * rt[h] / sumT, diffuse = Math.Min(global, dailyDiffuse * rd[h] / sumD);
                    double sinAlt = Math.Sin(Rad(altitude[m, h]));
                    double beamNormal = Math.Min((global - diffuse) / sinAlt, i0n);

                    double planeAzimuth, planeAltitude;
                    PlaneOrientation(mounting, tilt, azimuth, axisPanel, altitude[m, h], sunAzimuth[m, h], out planeAzimuth, out planeAltitude);
                    double sunAlt = altitude[m, h], sunAz = sunAzimuth[m, h];
                    double beam = Args.Scalar(GT_DirectOnPlane(1, new MWArray[] { sunAlt, sunAz, beamNormal, planeAzimuth, planeAltitude })[0]);
                    double sky = Args.Scalar(GT_HayAndDaviesModel(1, new MWArray[] { zenith[m, h], sunAlt, sunAz, diffuse,
                        beamNormal / i0n, planeAzimuth, planeAltitude })[0]);
                    double ground = global * Albedo * (1 - Math.Sin(Rad(planeAltitude))) / 2.0;
                    g[m, h] = beam + sky + ground;
                    double slope = 90.0 - planeAltitude;
                    geff[m, h] = beam * IncidenceModifier(Deg(Math.Acos(CosIncidence(sunAlt, sunAz, planeAzimuth, planeAltitude))))
                        + sky * IncidenceModifier(59.7 - 0.1388 * slope + 0.001497 * slope * slope)
                        + ground * IncidenceModifier(90.0 - 0.5788 * slope + 0.002693 * slope * slope);
                }

                double[] t = Args.Vector(GT_SineExpTempModel(1, new MWArray[] { rt, tMin[m], tMax[m] })[0]);
                for (int h = 0; h < 24; h++) tamb[m, h] = t[h];
            }
            return new MWArray[] { g, tamb, geff };
        }

        /// <summary>Share of the irradiance at an incidence angle (degrees) that passes the module glass (Martin and Ruiz, ar = 0.16).</summary>
        private static double IncidenceModifier(double incidence)
        {
            const double ar = 0.16;
            return (1 - Math.Exp(-Math.Max(0, Math.Cos(Rad(incidence))) / ar)) / (1 - Math.Exp(-1 / ar));
        }

        /// <summary>
        /// The azimuth and altitude (degrees) of the panel's normal for a mounting at a sun
        /// position. Vectors are east, north, up.
        /// </summary>
        private static void PlaneOrientation(int mounting, double tilt, double azimuth, double axisPanel, double altitude, double sunAzimuth,
                                             out double planeAzimuth, out double planeAltitude)
        {
            if (mounting == 1)
            {
                planeAzimuth = azimuth;
                planeAltitude = 90.0 - tilt;
                return;
            }
            double[] s = Direction(altitude, sunAzimuth), n = s;
            if (mounting == 2)
            {
                // The normal keeps the angle axisPanel to the plane normal to the axis and turns
                // about the axis to the side of the sun: n = sin(beta) axis + cos(beta) u, with u
                // the sun's direction projected onto that plane.
                double[] axis = Direction(tilt, azimuth);
                double along = s[0] * axis[0] + s[1] * axis[1] + s[2] * axis[2];
                double[] u = { s[0] - along * axis[0], s[1] - along * axis[1], s[2] - along * axis[2] };
                double length = Math.Sqrt(u[0] * u[0] + u[1] * u[1] + u[2] * u[2]);
                if (length > 1e-9)
                {
                    double beta = Rad(axisPanel);
                    n = new double[3];
                    for (int i = 0; i < 3; i++) n[i] = Math.Sin(beta) * axis[i] + Math.Cos(beta) * u[i] / length;
                }
            }
            planeAltitude = Deg(Math.Asin(Clamp(n[2], -1, 1)));
            planeAzimuth = (Deg(Math.Atan2(n[0], n[1])) + 360.0) % 360.0;
        }

        private static double[] Direction(double altitude, double azimuth)
        {
            double a = Rad(altitude), z = Rad(azimuth);
            return new double[] { Math.Cos(a) * Math.Sin(z), Math.Cos(a) * Math.Cos(z), Math.Sin(a) };
        }

        #endregion Plane irradiance and temperature

        internal static double Rad(double degrees) { return degrees * Math.PI / 180.0; }

        internal static double Deg(double radians) { return radians * 180.0 / Math.PI; }

        internal static double Clamp(double value, double min, double max) { return Math.Max(min, Math.Min(max, value)); }
    }
}
