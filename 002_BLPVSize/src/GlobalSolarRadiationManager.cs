/*
 * Loads the constants row from the database and turns it into GlobalSolarRadiations objects.
 * GetGlobalSolarRadiation builds a select on the constants query filtered to ID equal to 1, runs
 * it through the shared DataAccess instance, and passes each returned row, with the table's
 * columns, to ParseGlobalSolarRadiation. The parser matches columns by name, copies each known
 * value into the matching property, and uses a fixed default when the cell is null. The returned
 * collection holds one item per row with ID 1 and is empty when there is none.
 */
using System;
using System.Data;

namespace BLPVSize
{
    /// <summary>
    /// This manager contains the functions 
    /// for retrieving the global solar radiation constants
    /// </summary>
    public class GlobalSolarRadiationManager
    {


        /// <summary>
        /// Gets a GlobalSolarRadiationCollection of all data that is stored in the constants table
        /// </summary>
        /// <returns>The GlobalSolarRadiationCollection that holds the requested Data </returns>
        public GlobalSolarRadiationCollection GetGlobalSolarRadiation()
        {
            GlobalSolarRadiationCollection globalSolarRadiationCollection = new GlobalSolarRadiationCollection();

            // The "*" is formatted into the constants query as the column list, and the appended
            // where clause keeps only the row whose ID equals 1.
            string strSQL = DBHelper.Instance.FormatString(DBHelper.Instance.SelectConstantsQuery, "*") 
                + DBHelper.Instance.FormatWhereClause(new string[] { "ID" }, new string[] { "=" }, 1);
            // ExecuteSQL rethrows connection and query errors, so a failure reaches the caller
            // instead of producing an empty collection.
            DataSet dataSet = DataAccess.Instance.ExecuteSQL(strSQL);

            foreach (DataRow dataRow in dataSet.Tables[0].Rows)
            {
                GlobalSolarRadiations globalSolarRadiations = ParseGlobalSolarRadiation(dataRow, dataSet.Tables[0].Columns);
                globalSolarRadiationCollection.Add(globalSolarRadiations);
            }
            return globalSolarRadiationCollection;
        }

        /// <summary>
        /// Parses the <see cref="DataColumnCollection"/> to one 
        /// instance of <see cref="GlobalSolarRadiations"/>
        /// </summary>
        /// <param name="drGlobalSolarRadiation"><see cref="DataRow"/> to use for transfer</param>
        /// <param name="dccGlobalSolarRadiation"><see cref="DataColumnCollection"/> to transfer</param>
        /// <returns>an instance of <see cref="GlobalSolarRadiations"/></returns>
        private GlobalSolarRadiations ParseGlobalSolarRadiation(DataRow drGlobalSolarRadiation, DataColumnCollection dccGlobalSolarRadiation)
        {
            GlobalSolarRadiations globalSolarRadiations = new GlobalSolarRadiations();

            // Columns not named in the switch are ignored, and a property whose column is absent
            // from the table is never assigned by this method.
            foreach (DataColumn dataColumn in dccGlobalSolarRadiation)
            {
                switch (dataColumn.ToString())
                {
                    case "Mod_g_inc_100":
                        // Integer constants go through Convert.ToUInt64, which rounds fractions to
                        // the nearest even integer (a stored 2.5 becomes 2) and throws an
                        // OverflowException for negative values; a null cell yields the literal
                        // default instead.
                        globalSolarRadiations.Mod_g_inc_100 = (drGlobalSolarRadiation[dataColumn] == DBNull.Value ? 100 : Convert.ToUInt64(drGlobalSolarRadiation[dataColumn]));
                        break;
                    case "Mod_g_inc_600":
                        globalSolarRadiations.Mod_g_inc_600 = (drGlobalSolarRadiation[dataColumn] == DBNull.Value ? 800 : Convert.ToUInt64(drGlobalSolarRadiation[dataColumn]));
                        break;
                    case "Mod_g_inc_1000":
                        globalSolarRadiations.Mod_g_inc_1000 = (drGlobalSolarRadiation[dataColumn] == DBNull.Value ? 1000 : Convert.ToUInt64(drGlobalSolarRadiation[dataColumn]));
                        break;
                    case "Mod_g_inc":
                        globalSolarRadiations.Mod_g_inc = (drGlobalSolarRadiation[dataColumn] == DBNull.Value ? 1100 : Convert.ToUInt64(drGlobalSolarRadiation[dataColumn]));
                        break;
                    case "Mod_g_stc":
                        globalSolarRadiations.Mod_g_stc = (drGlobalSolarRadiation[dataColumn] == DBNull.Value ? 1000 : Convert.ToUInt64(drGlobalSolarRadiation[dataColumn]));
                        break;
                    case "Mod_temp_stc":
                        globalSolarRadiations.Mod_temp_stc = (drGlobalSolarRadiation[dataColumn] == DBNull.Value ? 25 : Convert.ToUInt64(drGlobalSolarRadiation[dataColumn]));
                        break;
                    case "TransLowerlimit_pow_mul":
                        // The two limit multipliers and the losses value are read as doubles, so a
                        // fractional stored value such as 0.9 is kept exactly as the database
                        // returns it.
                        globalSolarRadiations.TransLowerlimit_pow_mul = (drGlobalSolarRadiation[dataColumn] == DBNull.Value ? 0.9 : Convert.ToDouble(drGlobalSolarRadiation[dataColumn]));
                        break;
                    case "TransUpperlimit_pow_mul":
                        globalSolarRadiations.TransUpperlimit_pow_mul = (drGlobalSolarRadiation[dataColumn] == DBNull.Value ? 1.3 : Convert.ToDouble(drGlobalSolarRadiation[dataColumn]));
                        break;
                    case "Misc_losses":
                        globalSolarRadiations.Misc_losses = (drGlobalSolarRadiation[dataColumn] == DBNull.Value ? 4 : Convert.ToDouble(drGlobalSolarRadiation[dataColumn]));
                        break;
                }
            }
            return globalSolarRadiations;
        }
    }
}
