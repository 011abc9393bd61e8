/*
 * Loads the Modules table, ordered by Manufacturer, into a ModuleCollection. GetModuleData selects
 * every column, runs the query through DataAccess and turns each row of the first result table
 * into a ModuleData with ParseModuleData. The parser copies the columns it knows by exact name and
 * ignores the rest.
 */
using System;
using System.Data;

namespace BLPVSize
{
    public class ModuleManager
    {
        public ModuleCollection GetModuleData()
        {
            ModuleCollection rtnModules = new ModuleCollection();
            String strQry=DBHelper.Instance.FormatString(DBHelper.Instance.SelectModuleQuery, "*");
            DataSet ds = DataAccess.Instance.ExecuteSQL(strQry);
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                    ModuleData module = ParseModuleData(dr,ds.Tables[0].Columns);
                    rtnModules.Add(module);
            }
            return rtnModules;
            
             
        }
       /// <summary>
       /// Internal rather than private, so other classes in the assembly can reuse it on rows they
       /// fetched themselves, as long as the column names match the cases below.
       /// </summary>
       internal ModuleData ParseModuleData(DataRow drModule, DataColumnCollection dccModule) 
      {
          ModuleData module = new ModuleData();
          foreach (DataColumn c in dccModule)
          {
                switch (c.ToString())
                {
                   case "Manufacturer":
                       // Text columns use ToString, so a null cell becomes an empty string.
                       module.Manufacturer = drModule[c].ToString();
                        break;
                    case "Technology":
                        module.Technology = drModule[c].ToString();
                        break;
                    case "Model":
                        module.Model = drModule[c].ToString();
                        break;
                    case "Pstc":
                        // Only Voc, Impp, Vmppcoef and Pmpp map null to 0. Every other numeric
                        // column here, such as Pstc, throws InvalidCastException on a null cell,
                        // and that ends the whole GetModuleData call.
                        module.Mod_pow_stc = Convert.ToDouble(drModule[c]);
                        break;
                    case "Voc":
                        module.Mod_voc_stc = (drModule[c] == System.DBNull.Value) ? 0 : Convert.ToDouble(drModule[c]);
                        break;   
                    case "Vmpp":
                        module.Mod_vmpp_stc = Convert.ToDouble(drModule[c]);
                        break;                            
                    case "Voccoef":
                        module.Mod_voc_coef = Convert.ToDouble(drModule[c]);
                        break;     
                    case "Impp":
                        module.Mod_impp_stc = (drModule[c] == System.DBNull.Value) ? 0 : Convert.ToDouble(drModule[c]);
                        break;
                    case "Isc":
                        module.Mod_isc = Convert.ToDouble(drModule[c]);
                        break;
                    case "Imppcoef":
                        module.Mod_impp_coef = Convert.ToDouble(drModule[c]);
                        break;
                    case "Vmppcoef":
                        module.Mod_vmpp_coef = (drModule[c] == System.DBNull.Value) ? 0 : Convert.ToDouble(drModule[c]);
                        break;                        
                    case "NOCT":
                        module.Mod_noct = Convert.ToDouble(drModule[c]);
                        break;  
                    case "Nseries":
                        // Converted to an unsigned integer: a fractional value is rounded to the
                        // nearest integer with ties to even, so 2.5 becomes 2, and a negative
                        // value such as -3 throws OverflowException.
                        module.NumberofCells = Convert.ToUInt64(drModule[c]);
                        break;
                    case "Isccoef":
                        module.Mod_isc_coef = Convert.ToDouble(drModule[c]);
                        break;                        
                   case "ID":
                        module.Mod_Id = Convert.ToInt64(drModule[c]);
                        break;
                    case "Pmpp":
                        module.Mod_pmpp_stc = (drModule[c] == System.DBNull.Value) ? 0 : Convert.ToDouble(drModule[c]);
                        break;
                    // Columns not named above are skipped.
                    default:
                        break;
                }
                
            
          }
          return module;
      }
       
    }
    
}
