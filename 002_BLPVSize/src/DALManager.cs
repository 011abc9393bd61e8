/*
 * Keeps an in-memory list of inverters and answers lookups of location, module and inverter
 * values, with every database access going through one Data object. Init must run first. It
 * creates that Data object, opens the connection, reads the Inverter table into colInverters and
 * closes the connection again. GetParamCol and GetParamValue then query through the same Data
 * object, whose execute methods reopen the connection, and each of their branches closes it after
 * reading. Outcomes are reported as Globals.ReturnType values rather than thrown. DEBUG is defined
 * so that the Debug.WriteLine calls here are compiled into every build configuration.
 */
#define DEBUG
using System;
using System.Data.OleDb;
using System.Diagnostics;
using System.Reflection;
using System.IO;

namespace BLPVSize
{
    class DALManager: IDisposable
    {
        /// <summary>
        /// Inverters keyed by their Type, filled once in Init; inverter lookups are then served
        /// from memory without a query.
        /// </summary>
        private HashList colInverters;
        /// <summary>
        /// Created in Init and used without a null check by the other methods, so before Init their
        /// calls throw inside the try and return Failure.
        /// </summary>
        private Data objData;
        /// <summary>
        /// Holds the most recent reader so that the catch blocks and Dispose can close it.
        /// </summary>
        private OleDbDataReader objReader;
        private ModuleData objModuledata;
        /// <summary>
        /// Shared by every query in the class and overwritten before each use.
        /// </summary>
        private string strSql;

        public Globals.ReturnType Init()
        {
            try
            {
                // The database is looked for in a Data folder beside the running assembly.
                string dbpath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + @"\Data";
                objData = new Data();
                colInverters = new HashList();
                Globals.ReturnType returnType;
                // If opening fails, Failure is returned and the inverter list stays empty,
                // although objData has already been created.
                returnType = objData.OpenConnection(DBHelper.DBName, dbpath);
                if (returnType.Equals(Globals.ReturnType.Success))
                {
                    #region Fill Inverter HashList

                    // Ordering by Pac makes the rows reach Add in ascending Pac order.
                    strSql = "Select * from Inverter order by Pac";
                    objReader = objData.ExecuteSQL(strSql);
                    if (objReader == null)
                        return objData.CloseConnection();
                    while (objReader.Read())
                    {
                        InverterData inv = new InverterData();
                        // A row that fails to load is skipped without ending the load.
                        if (inv.FillDBValues(objReader) != Globals.ReturnType.Failure)
                            colInverters.Add(inv.Type, inv);
                    }
                    objReader.Close();
                    // The connection is not held open between calls, and later queries reopen it
                    // through Data's execute methods.
                    objData.CloseConnection();
                    #endregion
                }

                // Returns the result of opening, so skipped rows still give Success.
                return returnType;

            }
            catch (Exception ex)
            {

                Debug.WriteLine(ex.ToString());
                return Globals.ReturnType.Failure;
            }

        }

        /// <summary>
        /// Fills arrResults with distinct values of one column. An empty param1 with LocationCol or
        /// ManufacturerCol lists every country or manufacturer. A non-empty param1 with City or
        /// Model lists the cities of that country or the models of that manufacturer. For example,
        /// "Module", "Model" and "M" give the models whose Manufacturer is M. Any other combination
        /// returns Success with arrResults still null.
        /// </summary>
        public Globals.ReturnType GetParamCol(string UnitId, string parName, string param1, out string[] arrResults)
        {
            arrResults = null;
            Globals.ReturnType returnType;
            int iRowCount = 0, iColCount = 0;
            try
            {
                if (UnitId.Equals("Location"))
                {
                    if (parName.Equals("LocationCol") && string.IsNullOrEmpty(param1))
                    {

                        // The count is taken first to size the array. A database error in
                        // ExecuteScalarSQL throws, and the catch returns Failure. If the reader then
                        // yields more rows than were counted, the index write throws likewise.
                        strSql = "SELECT Count('Country') from (select distinct Country from Location)";
                        // With three distinct countries the array gets three slots, and the reader
                        // fills indexes 0 to 2.
                        iRowCount = objData.ExecuteScalarSQL(strSql);
                        arrResults = new string[iRowCount];
                        strSql = "SELECT distinct Country from Location";
                        objReader = objData.ExecuteSQL(strSql);
                        if (objReader != null)
                        {
                            while (objReader.Read())
                            {
                                // If the reader yields fewer rows than were counted, the remaining
                                // slots stay null.
                                arrResults[iColCount] = objReader.GetString(objReader.GetOrdinal("Country")).ToString();
                                iColCount++;
                            }
                            objReader.Close();
                            return objData.CloseConnection();
                        }
                        else
                        {
                            objData.CloseConnection();
                            return Globals.ReturnType.Failure;
                        }
                    }
                    else if (!string.IsNullOrEmpty(param1) && parName.Equals("City"))
                    {
                        strSql = "SELECT Count('City') from (select distinct City from Location where Country=?)";
                        // param1 is bound positionally to the single ? in the query.
                        iRowCount = objData.ExecuteScalarSQL(strSql, param1);
                        arrResults = new string[iRowCount];
                        strSql = "Select distinct City from Location where Country=?";
                        objReader = objData.ExecuteSQL(strSql, param1);
                        if (objReader != null)
                        {
                            while (objReader.Read())
                            {
                                arrResults[iColCount] = objReader.GetString(objReader.GetOrdinal("City")).ToString();
                                iColCount++;
                            }
                            objReader.Close();
                            return objData.CloseConnection();
                        }
                        else
                        {
                            objData.CloseConnection();
                            return Globals.ReturnType.Failure;
                        }

                    }
                }
                else if (UnitId.Equals("Module"))
                {
                    if (parName.Equals("ManufacturerCol") && string.IsNullOrEmpty(param1))
                    {

                        strSql = "SELECT Count('Manufacturer') from (select distinct Manufacturer from Modules)";
                        iRowCount = objData.ExecuteScalarSQL(strSql);
                        arrResults = new string[iRowCount];
                        strSql = "SELECT distinct Manufacturer from Modules";
                        objReader = objData.ExecuteSQL(strSql);
                        if (objReader != null)
                        {
                            while (objReader.Read())
                            {
                                arrResults[iColCount] = objReader.GetString(objReader.GetOrdinal("Manufacturer")).ToString();
                                iColCount++;
                            }
                            objReader.Close();
                            return objData.CloseConnection();
                        }
                        else
                        {
                            objData.CloseConnection();
                            return Globals.ReturnType.Failure;

                        }
                    }
                    else if (!string.IsNullOrEmpty(param1) && parName.Equals("Model"))
                    {
                        strSql = "SELECT Count('Model') from (select distinct Model from Modules where Manufacturer=?)";
                        iRowCount = objData.ExecuteScalarSQL(strSql, param1);
                        arrResults = new string[iRowCount];
                        strSql = "Select distinct Model from Modules where Manufacturer=?";
                        objReader = objData.ExecuteSQL(strSql, param1);
                        if (objReader != null)
                        {
                            while (objReader.Read())
                            {
                                arrResults[iColCount] = objReader.GetString(objReader.GetOrdinal("Model")).ToString();
                                iColCount++;
                            }
                            objReader.Close();
                            return objData.CloseConnection();
                        }
                        else
                        {
                            objData.CloseConnection();
                            return Globals.ReturnType.Failure;
                        }
                    }
                }
                else if (UnitId.Equals("Inverter"))
                {
                    // Inverter names come from the list loaded in Init, so no query runs and
                    // parName and param1 are not used.
                    arrResults = new string[colInverters.Count];
                    arrResults = colInverters.AllKeys;
                }

                // Reached by the Inverter branch and by every unmatched combination of arguments.
                return Globals.ReturnType.Success;
            }
            catch (Exception ex)
            {

                Debug.WriteLine(ex.ToString());
                // The connection is closed here only when a reader has been opened.
                if (objReader != null) { objReader.Close(); objData.CloseConnection(); }
                return Globals.ReturnType.Failure;
            }


        }

        /// <summary>
        /// For Inverter, specification receives a new InverterData built from the cached entry
        /// named by paramName, not the cached object itself. For Module, the caller's ModuleData is
        /// filled from the row matching manufacturer paramName and model param1. Any exception is
        /// caught and turned into Failure.
        /// </summary>
        public Globals.ReturnType GetParamValue(string unitId, string paramName, string param1, ref Object specification)
        {
            try
            {
                if (unitId.Equals("Inverter") && !string.IsNullOrEmpty(paramName))
                {
                    specification = new InverterData((InverterData)colInverters[paramName]);
                }
                else if (unitId.Equals("Module") && !string.IsNullOrEmpty(paramName) && !string.IsNullOrEmpty(param1))
                {
                    strSql = "Select * from Modules where Manufacturer=? and Model=?";
                    objReader = objData.ExecuteSQL(strSql, paramName, param1);
                    if (objReader != null)
                    {
                        while (objReader.Read())
                        {
                            // specification must already hold a ModuleData; any other type makes
                            // the cast throw, and the catch returns Failure. Each matching row is
                            // loaded into the same object in turn, and if no row matches,
                            // specification is left unchanged.
                            objModuledata = (ModuleData)specification;
                            objModuledata.FillDBValues(objReader);
                            specification = objModuledata;
                        }
                        objReader.Close();
                        // The result is that of closing the connection, so Success does not show
                        // whether a row was found.
                        return objData.CloseConnection();
                    }
                    else
                    {
                        objData.CloseConnection();
                        return Globals.ReturnType.Failure;
                    }


                }
                // Also returned for other units or empty names, with specification untouched.
                return Globals.ReturnType.Success;
            }
            catch
            {
                if (objReader != null) { objReader.Close(); objData.CloseConnection(); }
                return Globals.ReturnType.Failure;
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Closes the reader and the connection, then drops the references.
        /// </summary>
        protected virtual void Dispose (bool disposing)
        {
            if(disposing)
            {
                // Disposing objData also disposes its connection, so nothing is left open.
                if (objReader != null) objReader.Close();
                if (objData != null) objData.Dispose();
                objData = null;
                objReader = null;
                objModuledata = null;
                
            }
        }

    }
}
