using System;
using System.Data;
using System.Globalization;

namespace BLPVSize
{
    /// <summary>
    /// This manager contains the functions 
    /// for retrieving version data
    /// </summary>
    public class DBVersionManager
    {


        /// <summary>
        /// Gets a DBVersionCollection of all data that is stored in the version table
        /// </summary>
        /// <returns>The DBVersionCollection that holds the requested Data </returns>
        public DBVersionCollection GetDBVersionData()
        {
            DBVersionCollection dbVersionCollection = new DBVersionCollection();

            // Only the row with ID 1 is requested, so the returned collection normally holds zero
            // or one entry.
            string strSQL = DBHelper.Instance.FormatString(DBHelper.Instance.SelectDBVersionQuery, "*") 
                + DBHelper.Instance.FormatWhereClause(new string[] { "ID" }, new string[] { "=" }, 1);
            DataSet dataSet = DataAccess.Instance.ExecuteSQL(strSQL);

            // An empty table yields an empty collection rather than an error; callers must handle
            // that case.
            foreach (DataRow dataRow in dataSet.Tables[0].Rows)
            {
                DBVersionData dbVersionData = ParseDBVersionData(dataRow, dataSet.Tables[0].Columns);
                dbVersionCollection.Add(dbVersionData);
            }
            return dbVersionCollection;
        }

        /// <summary>
        /// Parses the <see cref="DataColumnCollection"/> to one 
        /// instance of <see cref="DBVersionData"/>
        /// </summary>
        /// <param name="drDBVersion"><see cref="DataRow"/> to use for transfer</param>
        /// <param name="dccDBVersion"><see cref="DataColumnCollection"/> to transfer</param>
        /// <returns>an instance of <see cref="DBVersionData"/></returns>
        private DBVersionData ParseDBVersionData(DataRow drDBVersion, DataColumnCollection dccDBVersion)
        {
            DBVersionData dbVersionData = new DBVersionData();

            // Columns are matched by name, so fields whose column is absent keep their
            // DBVersionData defaults and unrecognised columns are ignored.
            foreach (DataColumn dataColumn in dccDBVersion)
            {
                switch (dataColumn.ToString())
                {
                    case "ModuleDBVer":
                        // A null version reads as "1.0"; otherwise the number is rendered with one
                        // decimal in invariant culture, so 2.25 becomes "2.3" and 3 becomes "3.0"
                        // whatever the system locale.
                        dbVersionData.ModuleDBVersion = (drDBVersion[dataColumn] == DBNull.Value ? "1.0" : Convert.ToDouble(drDBVersion[dataColumn]).ToString("0.0", CultureInfo.InvariantCulture));
                        break;
                    case "InverterDBVer":
                        dbVersionData.InverterDBVersion = (drDBVersion[dataColumn] == DBNull.Value ? "1.0" : Convert.ToDouble(drDBVersion[dataColumn]).ToString("0.0", CultureInfo.InvariantCulture));
                        break;
                    case "TransformerDBVer":
                        dbVersionData.TransformerDBVersion = (drDBVersion[dataColumn] == DBNull.Value ? "1.0" : Convert.ToDouble(drDBVersion[dataColumn]).ToString("0.0", CultureInfo.InvariantCulture));
                        break;
                    case "LocationDBVer":
                        dbVersionData.LocationDBVersion = (drDBVersion[dataColumn] == DBNull.Value ? "1.0" : Convert.ToDouble(drDBVersion[dataColumn]).ToString("0.0", CultureInfo.InvariantCulture));
                        break;
                }
            }
            return dbVersionData;
        }
    }
}
