using System;
using System.Data;
using System.Data.OleDb;

namespace BLPVSize
{
    /// <summary>
    /// One inverter of the catalogue. Powers Inv_acpow and Inv_dc_pow are in kW, voltages in V,
    /// currents in A and consumptions in W. Efficiency[point, voltage] holds the efficiency in %
    /// at 5, 10, 20, 30, 50 and 100 % of the AC power, measured at the DC voltages in Voltages.
    /// </summary>
    public class InverterData
    {
        public string Type { get; set; } = string.Empty;
        public double Inv_dc_pow { get; set; }
        public double Inv_idc_max { get; set; }
        public double Inv_vdc_max { get; set; }
        public double Inv_vmpp_min { get; set; }
        public double Inv_vmpp_max { get; set; }
        public float Inv_acpow { get; set; }
        public double Inv_iac { get; set; }
        public double Inv_vac { get; set; }
        public string Inv_pow_con { get; set; } = string.Empty;
        public float Inv_pow_mul { get; set; }
        /// <summary>optional, mandatory, or anything else for an inverter without transformer.</summary>
        public string TransformerSel { get; set; } = string.Empty;
        public double invNight_Con { get; set; }
        public double invStandby_Con { get; set; }
        public double invAuxMin_Con { get; set; }
        public double invAuxMax_Con { get; set; }
        public double[,] Efficiency { get; set; }
        public double[] Voltages { get; set; }

        public InverterData()
        {
            Efficiency = new double[6, 3];
            Voltages = new double[3];
        }

        /// <summary>
        /// A copy of another inverter, with its own efficiency table and voltages.
        /// </summary>
        public InverterData(InverterData inverter)
        {
            CopyFrom(inverter);
        }

        /// <summary>
        /// Fills this inverter from the reader's current row, column by column as InverterManager
        /// reads the Inverter table.
        /// </summary>
        public Globals.ReturnType FillDBValues(OleDbDataReader reader)
        {
            try
            {
                DataTable table = ModuleData.DataTableOf(reader);
                CopyFrom(new InverterManager().ParseInverterData(table.Rows[0], table.Columns));
                return Globals.ReturnType.Success;
            }
            catch (Exception)
            {
                return Globals.ReturnType.Failure;
            }
        }

        /// <summary>
        /// The configuration screen shows an inverter by its type and finds it again by that text.
        /// </summary>
        public override string ToString()
        {
            return Type;
        }

        private void CopyFrom(InverterData inverter)
        {
            Type = inverter.Type; Inv_dc_pow = inverter.Inv_dc_pow; Inv_idc_max = inverter.Inv_idc_max;
            Inv_vdc_max = inverter.Inv_vdc_max; Inv_vmpp_min = inverter.Inv_vmpp_min; Inv_vmpp_max = inverter.Inv_vmpp_max;
            Inv_acpow = inverter.Inv_acpow; Inv_iac = inverter.Inv_iac; Inv_vac = inverter.Inv_vac;
            Inv_pow_con = inverter.Inv_pow_con; Inv_pow_mul = inverter.Inv_pow_mul; TransformerSel = inverter.TransformerSel;
            invNight_Con = inverter.invNight_Con; invStandby_Con = inverter.invStandby_Con;
            invAuxMin_Con = inverter.invAuxMin_Con; invAuxMax_Con = inverter.invAuxMax_Con;
            Efficiency = (double[,])inverter.Efficiency.Clone();
            Voltages = (double[])inverter.Voltages.Clone();
        }
    }
}
