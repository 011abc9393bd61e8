using System;
using System.Data;
using System.Data.OleDb;
using System.Reflection;

namespace BLPVSize
{
    /// <summary>
    /// This Class provides a simple interface for executing any database querys
    /// </summary>
    class DataAccess
    {

        /// <summary>
        /// the instance of the class
        /// </summary>
        public static DataAccess dataAccess;

        /// <summary>
        /// gets the instance of this class
        /// </summary>
        public static DataAccess Instance
        {
            get
            {
                // Created on first access and reused after; no lock is taken, so two threads
                // reaching this check together may each build an instance.
                if (dataAccess == null)
                    dataAccess = new DataAccess(DBHelper.Instance.DBPath);
                return dataAccess;
            }
        }

        private string databasePath = string.Empty;

        /// <summary>
        /// standard constructor
        /// </summary>
        /// <param name="databasePath">path to the database directory</param>
        public DataAccess(string databasePath)
        {
            // No separator is inserted before the file names, so the path must already end with
            // one or DBFullPath will point beside the directory.
            this.databasePath = databasePath;
        }

        /// <summary>
        /// executes an SQL Statement
        /// </summary>
        /// <param name="SQLQuery">the Statement to execute</param>
        /// <returns>the Result</returns>
        public DataSet ExecuteSQL(string SQLQuery)
        {
            DataSet myDataSet = new DataSet();
            using (OleDbConnection myConnection = new OleDbConnection(ConnectionString))
            {
                try
                {
                    // The adapter would open and close a closed connection itself; opening here
                    // makes a connection failure surface inside this try.
                    myConnection.Open();
                    OleDbDataAdapter myDataAdapter = new OleDbDataAdapter(SQLQuery, myConnection);
                    myDataAdapter.Fill(myDataSet);
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                    // Rethrowing the variable resets the stack trace to this method, so callers
                    // see the failure as raised here.
                    throw ex;
                }
                finally
                {
                    // The using block also disposes the connection; this close keeps it released
                    // even when Fill throws.
                    if (myConnection != null)
                    {
                        myConnection.Close();
                    }
                }
            }
            return myDataSet;
        }

        /// <summary>
        /// Provides access to the db connection string
        /// </summary>
        public string ConnectionString
        {
            get
            {
                // Fills the stored connection template with a value read for this assembly's
                // location, the database file, the "Jet OLEDB" provider prefix and the workgroup
                // file.
                return DBHelper.Instance.FormatString(DBHelper.Instance.ConnectionString,
                Util.Instance.ReadString(Assembly.GetExecutingAssembly().Location),
                DBFullPath, DBHelper.Provider, SystemDBFullPath);
            }
        }

        /// <summary>
        /// Provides access to the db path
        /// </summary>
        public string DBFullPath
        {
            get { return databasePath + DBHelper.DBName; }
        }

        /// <summary>
        /// Provides access to the system db path
        /// </summary>
        public string SystemDBFullPath
        {
            get { return databasePath + DBHelper.SystemDBName; }
        }
    }


}
