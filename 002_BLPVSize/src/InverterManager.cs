/*
 * Loads inverter records from the database and turns each result row into an InverterData object.
 * GetInverterData builds a query through DBHelper, runs it through DataAccess, and passes every
 * row of the first result table, together with that table's columns, to ParseInverterData. The
 * parser walks the columns rather than a fixed field list, so a column can be absent or extra
 * without error. Database nulls become zero or an empty string instead of throwing.
 */
using System;
using System.Data;
namespace BLPVSize
{
    public class InverterManager
    {

        /// <summary>
        /// Produces one InverterData per row of the first table in the returned DataSet, in row
        /// order; a query with no rows gives an empty collection. Any further tables in the DataSet
        /// are ignored.
        /// </summary>
        public InverterCollection GetInverterData()
        {
            InverterCollection inverters = new InverterCollection();

            // The select template is filled with "*" before it is run; which columns come back
            // depends on SelectInverterQuery, and the parser copes with whatever set that turns
            // out to be.
            string sqlInverter = DBHelper.Instance.FormatString(DBHelper.Instance.SelectInverterQuery, "*");
            DataSet dsInverter = DataAccess.Instance.ExecuteSQL(sqlInverter);

            foreach (DataRow drInverter in dsInverter.Tables[0].Rows)
            {
                // The same column collection is passed for every row, since all rows of one
                // DataTable share its schema.
                InverterData inverter = ParseInverterData(drInverter, dsInverter.Tables[0].Columns);
                inverters.Add(inverter);
            }

            return inverters;
        }


        /// <summary>
        /// Fills a new InverterData by matching each column name against the cases below. A field
        /// with no matching column keeps whatever InverterData's constructor gives it.
        /// </summary>
        internal InverterData ParseInverterData(DataRow drInverter, DataColumnCollection dccInverter)
        {
            InverterData inverter = new InverterData();
            foreach (DataColumn dcInverter in dccInverter)
            {
                // Matching is on the column's string form and is case-sensitive, so a column
                // spelled "idcmax" falls through to the default branch and is dropped.
                switch(dcInverter.ToString())
                {
                    case "IdcMax":
                        inverter.Inv_idc_max = drInverter[dcInverter] == DBNull.Value ? 0d : Convert.ToDouble(drInverter[dcInverter]); break;
                    case "VdcMax":
                        inverter.Inv_vdc_max = drInverter[dcInverter] == DBNull.Value ? 0d : Convert.ToDouble(drInverter[dcInverter]); break;
                    case "VmppMin":
                        inverter.Inv_vmpp_min = drInverter[dcInverter] == DBNull.Value ? 0d : Convert.ToDouble(drInverter[dcInverter]); break;
                    case "VmppMax":
                        inverter.Inv_vmpp_max = drInverter[dcInverter] == DBNull.Value ? 0d : Convert.ToDouble(drInverter[dcInverter]); break;
                    case "Model":
                        inverter.Type = drInverter[dcInverter] == DBNull.Value ? string.Empty : Convert.ToString(drInverter[dcInverter]); break;
                    case "Pac":
                        // The value is read as double and then narrowed to float, so precision
                        // drops to about seven significant digits: 2500.123456789 is stored as
                        // roughly 2500.1235.
                        inverter.Inv_acpow = drInverter[dcInverter] == DBNull.Value ? 0f : (float)Convert.ToDouble(drInverter[dcInverter]); break;
                    case "PdcMax":
                        inverter.Inv_dc_pow = drInverter[dcInverter] == DBNull.Value ? 0d : Convert.ToDouble(drInverter[dcInverter]); break;
                    case "Iac":
                        inverter.Inv_iac = drInverter[dcInverter] == DBNull.Value ? 0d : Convert.ToDouble(drInverter[dcInverter]); break;
                    case "Vac":
                        inverter.Inv_vac = drInverter[dcInverter] == DBNull.Value ? 0d : Convert.ToDouble(drInverter[dcInverter]); break;
                    case "PowerConsumption":
                        // Unlike the numeric consumption columns below, this one is kept as text,
                        // with an empty string when the cell is null.
                        inverter.Inv_pow_con = drInverter[dcInverter] == DBNull.Value ? string.Empty : Convert.ToString(drInverter[dcInverter]); break;
                    case "Inv_pow_mul":
                        inverter.Inv_pow_mul = drInverter[dcInverter] == DBNull.Value ? 0f : (float)Convert.ToDouble(drInverter[dcInverter]); break;
                    case "TrafoSel":
                        inverter.TransformerSel = drInverter[dcInverter] == DBNull.Value ? string.Empty : Convert.ToString(drInverter[dcInverter]); break;
                    case "NightConsumption":
                        inverter.invNight_Con = drInverter[dcInverter] == DBNull.Value ? 0d : Convert.ToDouble(drInverter[dcInverter]); break;
                    case "StandbyConsumption":
                        inverter.invStandby_Con = drInverter[dcInverter] == DBNull.Value ? 0d : Convert.ToDouble(drInverter[dcInverter]); break;
                    case "AuxMinPowConsumption":
                        inverter.invAuxMin_Con = drInverter[dcInverter] == DBNull.Value ? 0d : Convert.ToDouble(drInverter[dcInverter]); break;
                    case "AuxMaxPowConsumption":
                        inverter.invAuxMax_Con = drInverter[dcInverter] == DBNull.Value ? 0d : Convert.ToDouble(drInverter[dcInverter]); break;


                    // The efficiency cases fill a grid indexed as [point, voltage]. The digit
                    // after "eff" minus one gives the first index (0 to 5), and the digit after
                    // "Udc" minus one gives the second (0 to 2). For example, Inv_eff4_Udc2 lands
                    // in Efficiency[3, 1]. InverterData must allocate at least 6 by 3, or these
                    // writes throw IndexOutOfRangeException.
                    case "Inv_eff1_Udc1":
                        inverter.Efficiency[0, 0] = drInverter[dcInverter] == DBNull.Value ? 0d : Convert.ToDouble(drInverter[dcInverter]); break;
                    case "Inv_eff2_Udc1":
                        inverter.Efficiency[1, 0] = drInverter[dcInverter] == DBNull.Value ? 0d : Convert.ToDouble(drInverter[dcInverter]); break;
                    case "Inv_eff3_Udc1":
                        inverter.Efficiency[2, 0] = drInverter[dcInverter] == DBNull.Value ? 0d : Convert.ToDouble(drInverter[dcInverter]); break;
                    case "Inv_eff4_Udc1":
                        inverter.Efficiency[3, 0] = drInverter[dcInverter] == DBNull.Value ? 0d : Convert.ToDouble(drInverter[dcInverter]); break;
                    case "Inv_eff5_Udc1":
                        inverter.Efficiency[4, 0] = drInverter[dcInverter] == DBNull.Value ? 0d : Convert.ToDouble(drInverter[dcInverter]); break;
                    case "Inv_eff6_Udc1":
                        inverter.Efficiency[5, 0] = drInverter[dcInverter] == DBNull.Value ? 0d : Convert.ToDouble(drInverter[dcInverter]); break;
                    case "Inv_eff1_Udc2":
                        inverter.Efficiency[0, 1] = drInverter[dcInverter] == DBNull.Value ? 0d : Convert.ToDouble(drInverter[dcInverter]); break;
                    case "Inv_eff2_Udc2":
                        inverter.Efficiency[1, 1] = drInverter[dcInverter] == DBNull.Value ? 0d : Convert.ToDouble(drInverter[dcInverter]); break;
                    case "Inv_eff3_Udc2":
                        inverter.Efficiency[2, 1] = drInverter[dcInverter] == DBNull.Value ? 0d : Convert.ToDouble(drInverter[dcInverter]); break;
                    case "Inv_eff4_Udc2":
                        inverter.Efficiency[3, 1] = drInverter[dcInverter] == DBNull.Value ? 0d : Convert.ToDouble(drInverter[dcInverter]); break;
                    case "Inv_eff5_Udc2":
                        inverter.Efficiency[4, 1] = drInverter[dcInverter] == DBNull.Value ? 0d : Convert.ToDouble(drInverter[dcInverter]); break;
                    case "Inv_eff6_Udc2":
                        inverter.Efficiency[5, 1] = drInverter[dcInverter] == DBNull.Value ? 0d : Convert.ToDouble(drInverter[dcInverter]); break;
                    case "Inv_eff1_Udc3":
                        inverter.Efficiency[0, 2] = drInverter[dcInverter] == DBNull.Value ? 0d : Convert.ToDouble(drInverter[dcInverter]); break;
                    case "Inv_eff2_Udc3":
                        inverter.Efficiency[1, 2] = drInverter[dcInverter] == DBNull.Value ? 0d : Convert.ToDouble(drInverter[dcInverter]); break;
                    case "Inv_eff3_Udc3":
                        inverter.Efficiency[2, 2] = drInverter[dcInverter] == DBNull.Value ? 0d : Convert.ToDouble(drInverter[dcInverter]); break;
                    case "Inv_eff4_Udc3":
                        inverter.Efficiency[3, 2] = drInverter[dcInverter] == DBNull.Value ? 0d : Convert.ToDouble(drInverter[dcInverter]); break;
                    case "Inv_eff5_Udc3":
                        inverter.Efficiency[4, 2] = drInverter[dcInverter] == DBNull.Value ? 0d : Convert.ToDouble(drInverter[dcInverter]); break;
                    case "Inv_eff6_Udc3":
                        inverter.Efficiency[5, 2] = drInverter[dcInverter] == DBNull.Value ? 0d : Convert.ToDouble(drInverter[dcInverter]); break;


                    // Voltages[0..2] hold Udc1 to Udc3 and line up with the second index of
                    // Efficiency, so Voltages[1] is the voltage for the column Efficiency[*, 1].
                    // The array needs at least three slots.
                    case "Inv_Udc1":
                        inverter.Voltages[0] = drInverter[dcInverter] == DBNull.Value ? 0d : Convert.ToDouble(drInverter[dcInverter]); break;
                    case "Inv_Udc2":
                        inverter.Voltages[1] = drInverter[dcInverter] == DBNull.Value ? 0d : Convert.ToDouble(drInverter[dcInverter]); break;
                    case "Inv_Udc3":
                        inverter.Voltages[2] = drInverter[dcInverter] == DBNull.Value ? 0d : Convert.ToDouble(drInverter[dcInverter]); break;
                    // Columns that InverterData does not store, such as keys or descriptions, end
                    // up here and are ignored.
                    default:
                        // skip this one - parsed field not captured in InverterData
                        break;
                }
            }
            // The object is returned even if no column matched, in which case every field still
            // holds its constructor default.
            return inverter; 
        }

    }
}
