/*
 * Keeps the database file names and SQL text templates, and builds query strings for the manager
 * classes through one shared instance that Instance creates on first use. Callers put a column
 * list into a Select template's {0} with FormatString, and can turn parallel arrays of fields,
 * operators and values into a " where ..." fragment with FormatWhereClause.
 */
using System;
using System.Linq;
using System.IO;
using System.Data.OleDb;

namespace BLPVSize
{
    class DBHelper
    {
        public const String Provider="Jet OLEDB";
        public const String DBName="Modules.accdb";
        public const String SystemDBName = "SYSTEM.mdw";
        public readonly String DBPath = Path.Combine(Util.Instance.GetCurrentDirectory, @"Data\");
        /// <summary>
        /// Four placeholders, all filled by string.Format before the string is usable.
        /// </summary>
        public readonly string ConnectionString = "{0};Data Source={1};{2}:System database={3};";

        public readonly String SelectModuleQuery ="Select {0} from Modules Order by Manufacturer ASC ";
        public readonly String SelectInverterQuery = "select {0} from Inverter order by  Pac ASC, vdcMax ASC";
        public readonly String SelectTransformerQuery ="Select {0} from Transformer order by Type ASC, Pmax ASC, Nw ASC, Pnl ASC";
        public readonly String SelectLocationQuery = "Select {0} from Location Order by Country ASC, City ASC";
        public readonly String SelectDBVersionQuery = "Select {0} from Version";
        public readonly String SelectConstantsQuery = "Select {0} from Constants";      
        public readonly String WhereClause = " where {0}";

        private static DBHelper databaseHelper;

        public static DBHelper Instance
        {
            get
            {
                if (databaseHelper == null)
                    databaseHelper = new DBHelper();
                return databaseHelper;
            }

        }
      public string FormatString(string format, params object[] objects)
      {
          return string.Format(format, objects);
      }
      /// <summary>
      /// Reads fields.Count() entries from each array, so Operators and values must be at least
      /// that long, and a null value throws at GetType. Strings are wrapped in single quotes with
      /// inner quotes doubled, so Country = "Côte d'Ivoire" gives " where Country = 'Côte
      /// d''Ivoire'"; other values use their default text. Terms are joined with nothing in
      /// between.
      /// </summary>
      public string FormatWhereClause(string[] fields, string[] Operators, params object[] values)
      {
          String strWhere = String.Empty;
          for(int i=0;i < fields.Count();i++)
          {
              if(values[i].GetType() == typeof(string))
                strWhere = strWhere + String.Format("{0} {1} '{2}'",fields[i],Operators[i],((string)values[i]).Replace("'", "''"));
              else
                strWhere = strWhere + String.Format("{0} {1} {2}",fields[i],Operators[i],values[i]);
          }
          return String.Format(WhereClause, strWhere);
      }
    }
}
