/*
 * Reads the Location table into a WeatherCollection, one WeatherData per row. Both public methods
 * build a Select from the shared DBHelper template, print it to the console, run it through
 * DataAccess and pass each row of the first result table to ParseLocationData. That parser walks
 * the result's columns and copies only the ones it knows by name, so the column list in the query
 * decides which fields get filled. GetCountryCitiesData asks only for City, so the other fields of
 * its items keep whatever WeatherData starts with.
 */
using System;
using System.Data;

namespace BLPVSize
{
    public class LocationManager
    {
        /// <summary>
        /// Returns the cities of one country. With strcountry "France" the query becomes "Select
        /// City from Location where Country = 'France' Order by Country ASC, City ASC". Only City
        /// is selected, so the items carry no coordinates or monthly data; an unknown country gives
        /// an empty collection, and a null strcountry throws a NullReferenceException inside
        /// FormatWhereClause.
        /// </summary>
        public WeatherCollection GetCountryCitiesData(String strcountry)
        {
            WeatherCollection rtnLocation = new WeatherCollection();
            // The where clause goes in front of the template's ORDER BY, where SQL expects it.
            String strQry=DBHelper.Instance.FormatString(DBHelper.Instance.SelectLocationQuery, "City").Replace(" Order by", DBHelper.Instance.FormatWhereClause(new string[] {"Country"}, new string[] {"="}, strcountry) + " Order by");
            Console.WriteLine(strQry);
            DataSet ds = DataAccess.Instance.ExecuteSQL(strQry);
            // Only the first table of the returned DataSet is read; if it has no rows the
            // collection comes back empty.
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                    WeatherData weather = ParseLocationData(dr,ds.Tables[0].Columns);
                    rtnLocation.Add(weather);
            }
            return rtnLocation;
        }
        /// <summary>
        /// Loads every column of every location, ordered by country and then city, so each item
        /// gets its name, coordinates, altitude and monthly arrays wherever the table has columns
        /// with the expected names.
        /// </summary>
        public WeatherCollection GetLocationData()
        {
            WeatherCollection rtnLocation = new WeatherCollection();
            String strQry=DBHelper.Instance.FormatString(DBHelper.Instance.SelectLocationQuery, "*");
            Console.WriteLine(strQry);
            DataSet ds = DataAccess.Instance.ExecuteSQL(strQry);
            foreach (DataRow dr in ds.Tables[0].Rows)
            {             
                    WeatherData weather = ParseLocationData(dr, ds.Tables[0].Columns);
                    rtnLocation.Add(weather);
            }
               return rtnLocation;
        }
      
      /// <summary>
      /// Builds one WeatherData from a row by switching on each column's text, which for a plain
      /// DataColumn is its ColumnName. Matching is exact and case sensitive, and the order of the
      /// columns does not matter because each case writes its own field.
      /// </summary>
      private WeatherData ParseLocationData(DataRow drLocation, DataColumnCollection dccLocation)
      {
          WeatherData location = new WeatherData();
          foreach (DataColumn c in dccLocation)
          {
                switch (c.ToString())
                {
                    case "City":
                        // A null City or Country becomes an empty string, since the text of DBNull
                        // is empty.
                        location.City = drLocation[c].ToString();
                        break;
                    case "Country":
                        location.Country = drLocation[c].ToString();
                        break;
                    case "Latitude":
                        // Rounded to two decimals with Math.Round's default to-even midpoint rule,
                        // e.g. 48.85661 becomes 48.86. Unlike the monthly columns there is no
                        // DBNull check, so a null Latitude or Longitude throws
                        // InvalidCastException and stops the whole load.
                        location.Latitude = Math.Round(Convert.ToDouble(drLocation[c]), 2);
                        break;
                    case "Longitude":
                        location.Longitude = Math.Round(Convert.ToDouble(drLocation[c]), 2);  
                        break;
                    case "Altitude":
                        // Kept unrounded; a null Altitude also throws InvalidCastException.
                        location.Altitude = Convert.ToDouble(drLocation[c]);
                        break;
                    case "GlobalIrrad1":
                        // Monthly columns map by number to a zero-based index, GlobalIrrad1 to [0]
                        // through GlobalIrrad12 to [11], and a null cell is stored as 0. The array
                        // comes from WeatherData and must already have at least 12 slots, or the
                        // write throws IndexOutOfRangeException.
                        location.GlobalHorizontalRadiation[0] = (drLocation[c] == System.DBNull.Value) ? 0 : Convert.ToDouble(drLocation[c]);
                        break;
                    case "GlobalIrrad2":
                        location.GlobalHorizontalRadiation[1] = (drLocation[c] == System.DBNull.Value) ? 0 : Convert.ToDouble(drLocation[c]);
                        break;
                    case "GlobalIrrad3":
                        location.GlobalHorizontalRadiation[2] = (drLocation[c] == System.DBNull.Value) ? 0 : Convert.ToDouble(drLocation[c]);
                        break;
                    case "GlobalIrrad4":
                        location.GlobalHorizontalRadiation[3] = (drLocation[c] == System.DBNull.Value) ? 0 : Convert.ToDouble(drLocation[c]);
                        break;
                    case "GlobalIrrad5":
                        location.GlobalHorizontalRadiation[4] = (drLocation[c] == System.DBNull.Value) ? 0 : Convert.ToDouble(drLocation[c]);
                        break;
                    case "GlobalIrrad6":
                        location.GlobalHorizontalRadiation[5] = (drLocation[c] == System.DBNull.Value) ? 0 : Convert.ToDouble(drLocation[c]);
                        break;
                    case "GlobalIrrad7":
                        location.GlobalHorizontalRadiation[6] = (drLocation[c] == System.DBNull.Value) ? 0 : Convert.ToDouble(drLocation[c]);
                        break;
                    case "GlobalIrrad8":
                        location.GlobalHorizontalRadiation[7] = (drLocation[c] == System.DBNull.Value) ? 0 : Convert.ToDouble(drLocation[c]);
                        break;
                    case "GlobalIrrad9":
                        location.GlobalHorizontalRadiation[8] = (drLocation[c] == System.DBNull.Value) ? 0 : Convert.ToDouble(drLocation[c]);
                        break;
                    case "GlobalIrrad10":
                        location.GlobalHorizontalRadiation[9] = (drLocation[c] == System.DBNull.Value) ? 0 : Convert.ToDouble(drLocation[c]);
                        break;
                    case "GlobalIrrad11":
                        location.GlobalHorizontalRadiation[10] = (drLocation[c] == System.DBNull.Value) ? 0 : Convert.ToDouble(drLocation[c]);
                        break;
                    case "GlobalIrrad12":
                        location.GlobalHorizontalRadiation[11] = (drLocation[c] == System.DBNull.Value) ? 0 : Convert.ToDouble(drLocation[c]);
                        break;
                    //Temperature Minimum
                    case "MinTemp1":
                        // Same mapping as the irradiation columns: MinTemp1 goes to [0] and
                        // MinTemp12 to [11], and a null becomes 0, so a missing month reads as 0
                        // rather than as absent.
                        location.TemperatureMin[0] = (drLocation[c] == System.DBNull.Value) ? 0 : Convert.ToDouble(drLocation[c]);
                        break;
                    case "MinTemp2":
                        location.TemperatureMin[1] = (drLocation[c] == System.DBNull.Value) ? 0 : Convert.ToDouble(drLocation[c]);
                        break;
                    case "MinTemp3":
                        location.TemperatureMin[2] = (drLocation[c] == System.DBNull.Value) ? 0 : Convert.ToDouble(drLocation[c]);
                        break;
                    case "MinTemp4":
                        location.TemperatureMin[3] = (drLocation[c] == System.DBNull.Value) ? 0 : Convert.ToDouble(drLocation[c]);
                        break;
                    case "MinTemp5":
                        location.TemperatureMin[4] = (drLocation[c] == System.DBNull.Value) ? 0 : Convert.ToDouble(drLocation[c]);
                        break;
                    case "MinTemp6":
                        location.TemperatureMin[5] = (drLocation[c] == System.DBNull.Value) ? 0 : Convert.ToDouble(drLocation[c]);
                        break;
                    case "MinTemp7":
                        location.TemperatureMin[6] = (drLocation[c] == System.DBNull.Value) ? 0 : Convert.ToDouble(drLocation[c]);
                        break;
                    case "MinTemp8":
                        location.TemperatureMin[7] = (drLocation[c] == System.DBNull.Value) ? 0 : Convert.ToDouble(drLocation[c]);
                        break;
                    case "MinTemp9":
                        location.TemperatureMin[8] = (drLocation[c] == System.DBNull.Value) ? 0 : Convert.ToDouble(drLocation[c]);
                        break;
                    case "MinTemp10":
                        location.TemperatureMin[9] = (drLocation[c] == System.DBNull.Value) ? 0 : Convert.ToDouble(drLocation[c]);
                        break;
                    case "MinTemp11":
                        location.TemperatureMin[10] = (drLocation[c] == System.DBNull.Value) ? 0 : Convert.ToDouble(drLocation[c]);
                        break;

                    case "MinTemp12":
                        location.TemperatureMin[11] = (drLocation[c] == System.DBNull.Value) ? 0 : Convert.ToDouble(drLocation[c]);
                        break;

                    //Temperature Maximum
                    case "MaxTemp1":
                        // MaxTemp n fills TemperatureMax[n-1] the same way, e.g. MaxTemp7 fills
                        // [6], with null stored as 0.
                        location.TemperatureMax[0] = (drLocation[c] == System.DBNull.Value) ? 0 : Convert.ToDouble(drLocation[c]);
                        break;
                    case "MaxTemp2":
                        location.TemperatureMax[1] = (drLocation[c] == System.DBNull.Value) ? 0 : Convert.ToDouble(drLocation[c]);
                        break;
                    case "MaxTemp3":
                        location.TemperatureMax[2] = (drLocation[c] == System.DBNull.Value) ? 0 : Convert.ToDouble(drLocation[c]);
                        break;
                    case "MaxTemp4":
                        location.TemperatureMax[3] = (drLocation[c] == System.DBNull.Value) ? 0 : Convert.ToDouble(drLocation[c]);
                        break;
                    case "MaxTemp5":
                        location.TemperatureMax[4] = (drLocation[c] == System.DBNull.Value) ? 0 : Convert.ToDouble(drLocation[c]);
                        break;
                    case "MaxTemp6":
                        location.TemperatureMax[5] = (drLocation[c] == System.DBNull.Value) ? 0 : Convert.ToDouble(drLocation[c]);
                        break;
                    case "MaxTemp7":
                        location.TemperatureMax[6] = (drLocation[c] == System.DBNull.Value) ? 0 : Convert.ToDouble(drLocation[c]);
                        break;
                    case "MaxTemp8":
                        location.TemperatureMax[7] = (drLocation[c] == System.DBNull.Value) ? 0 : Convert.ToDouble(drLocation[c]);
                        break;
                    case "MaxTemp9":
                        location.TemperatureMax[8] = (drLocation[c] == System.DBNull.Value) ? 0 : Convert.ToDouble(drLocation[c]);
                        break;
                    case "MaxTemp10":
                        location.TemperatureMax[9] = (drLocation[c] == System.DBNull.Value) ? 0 : Convert.ToDouble(drLocation[c]);
                        break;
                    case "MaxTemp11":
                        location.TemperatureMax[10] = (drLocation[c] == System.DBNull.Value) ? 0 : Convert.ToDouble(drLocation[c]);
                        break;

                    case "MaxTemp12":
                        location.TemperatureMax[11] = (drLocation[c] == System.DBNull.Value) ? 0 : Convert.ToDouble(drLocation[c]);
                        break;

                    // Any other column name falls through here and leaves the object unchanged.
                    default:
                        break;
                }
                
            
          }
          return location;
      }
    }
}
