/*
 * Opens a single OleDb connection and runs text queries on it for DALManager. The connection
 * string is assembled from a DES-encrypted value kept in the running assembly's .config file,
 * followed by the database file and the system database file in the folder the caller gives. Every
 * execute method reopens the connection if it is not open, so callers can close it after each
 * query and go on using the same object. Readers come back as null on a database error, while
 * counts rethrow so that a failure cannot pass as a number.
 */
using System;
using System.Data.OleDb;
using System.Diagnostics;
using System.Xml;
using System.IO;
using System.Security.Cryptography;
using System.Reflection;

namespace BLPVSize
{
    public class Data: IDisposable
    {
        private string strConnection;
        /// <summary>
        /// Shared by every query; created by OpenConnection and released in Dispose.
        /// </summary>
        private OleDbConnection objConnection;
        
        public Globals.ReturnType OpenConnection(string dbName,string path)
        {
            try
            {
                // For example, path "Data" and dbName "db.mdb" give Data Source=Data\db.mdb and a
                // system database of Data\SYSTEM.mdw, appended after the decrypted part.
                strConnection = ReadString(Assembly.GetExecutingAssembly().Location) + ";Data Source=" + path + "\\" + dbName +
                        ";Jet OLEDB:System database=" + path + "\\SYSTEM.mdw";
                objConnection = new OleDbConnection(strConnection);
                objConnection.Open();
                return Globals.ReturnType.Success;
            }
            catch (OleDbException ex)
            {
                Debug.WriteLine(ex.ToString());
                return Globals.ReturnType.Failure;
            }
        }
        /// <summary>
        /// Requires OpenConnection to have created the connection; closing it again later is
        /// allowed, and the execute methods reopen it.
        /// </summary>
        public Globals.ReturnType CloseConnection()
        {
            try
            {
                objConnection.Close();
                return Globals.ReturnType.Success;
            }
            catch (OleDbException ex)
            {
                Debug.WriteLine(ex.ToString());
                return Globals.ReturnType.Failure;
            }
        }
        public OleDbDataReader ExecuteSQL(string SQL)
        {
            try
            {
                // Reopening here lets a query run after CloseConnection without another call to
                // OpenConnection.
                if (objConnection.State != System.Data.ConnectionState.Open)
                    objConnection.Open();
                OleDbCommand objCommand = new OleDbCommand(SQL, objConnection);
                return objCommand.ExecuteReader();
            }
            catch (OleDbException ex)
            {
                
                Debug.WriteLine(ex.ToString());
                // Null signals a database error, so every caller checks for it before reading.
                return null;
            }

        }
        public OleDbDataReader ExecuteSQL(string SQL, params object[] parameters)
        {
            try
            {
                if (objConnection.State != System.Data.ConnectionState.Open)
                    objConnection.Open();
                OleDbCommand objCommand = new OleDbCommand(SQL, objConnection);
                foreach (object parameter in parameters)
                    objCommand.Parameters.AddWithValue("?", parameter);
                return objCommand.ExecuteReader();
            }
            catch (OleDbException ex)
            {

                Debug.WriteLine(ex.ToString());
                return null;
            }

        }
        public int ExecuteScalarSQL(string SQL)
        {
            try
            {
                if (objConnection.State != System.Data.ConnectionState.Open)
                    objConnection.Open();
                OleDbCommand objCommand = new OleDbCommand(SQL, objConnection);
                // The cast expects an Int32 result, as a COUNT yields. Any other type throws
                // InvalidCastException, which is not caught here; a database error is printed
                // and thrown on, so that a failed count is not taken for zero.
                return (int)objCommand.ExecuteScalar();
            }
            catch (OleDbException ex)
            {

                Console.WriteLine(ex.ToString());
                throw;
            }

        }
        public int ExecuteScalarSQL(string SQL, params object[] parameters)
        {
            try
            {
                if (objConnection.State != System.Data.ConnectionState.Open)
                    objConnection.Open();
                OleDbCommand objCommand = new OleDbCommand(SQL, objConnection);
                foreach (object parameter in parameters)
                    objCommand.Parameters.AddWithValue("?", parameter);
                return (int)objCommand.ExecuteScalar();
            }
            catch (OleDbException ex)
            {

                Console.WriteLine(ex.ToString());
                throw;
            }

        }

        /// <summary>
        /// Decodes the Base64 text and runs it through a DES decryptor that uses the same bytes as
        /// both key and IV, then reads the plaintext as a string.
        /// </summary>
        private string decrypt(string originalString)
        {
            byte[] key = new System.Text.UnicodeEncoding().GetBytes("XXXX");
            //create the DES service provider
            DESCryptoServiceProvider DES = new DESCryptoServiceProvider();

            //read the original as memory stream
            MemoryStream SourceStream = new MemoryStream(Convert.FromBase64String(originalString));

            //decrypt from the source to destination, using the defined key
            CryptoStream DecStream = new CryptoStream(SourceStream,
                                                      DES.CreateDecryptor(key, key), CryptoStreamMode.Read);

            StreamReader Reader = new StreamReader(DecStream);

            string final = Reader.ReadToEnd();

            return final;

        }
        private string ReadString(string AppPath)
        {
            XmlDocument xd = new XmlDocument();
            // With no resolver, the config document loads without fetching any external resources
            // it refers to.
            xd.XmlResolver = null;

            XmlNode CNode;
            string appConfigPath = AppPath + ".config";
            xd.Load(appConfigPath);
            CNode = xd.DocumentElement.SelectSingleNode("appSettings");
            // The setting used is the value attribute of the last child of appSettings, so that
            // entry must stay last in the file.
            XmlNode oNode = CNode.LastChild.Attributes.GetNamedItem("value");
            return decrypt(oNode.InnerText);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The connection is disposed and the reference dropped, so a later query on this object
        /// throws rather than reusing a disposed connection.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (objConnection != null) objConnection.Dispose();
                objConnection = null;
            }
        }

    }
}
