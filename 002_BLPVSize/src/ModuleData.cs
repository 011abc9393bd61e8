using System;
using System.Data;
using System.Data.OleDb;

namespace BLPVSize
{
    /// <summary>
    /// One PV module of the catalogue: its maker, model and STC datasheet values. Temperature
    /// coefficients are in %/°C, powers in W, voltages in V and currents in A.
    /// </summary>
    public class ModuleData
    {
        public long Mod_Id { get; set; }
        public string Manufacturer { get; set; } = string.Empty;
        public string Technology { get; set; } = string.Empty;
        public string Model { get; set; } = string.Empty;
        public double Mod_pow_stc { get; set; }
        public double Mod_pmpp_stc { get; set; }
        public double Mod_voc_stc { get; set; }
        public double Mod_vmpp_stc { get; set; }
        public double Mod_impp_stc { get; set; }
        public double Mod_isc { get; set; }
        public double Mod_voc_coef { get; set; }
        public double Mod_vmpp_coef { get; set; }
        public double Mod_impp_coef { get; set; }
        public double Mod_isc_coef { get; set; }
        public double Mod_noct { get; set; }
        public ulong NumberofCells { get; set; }

        /// <summary>
        /// Fills this module from the reader's current row, column by column as ModuleManager
        /// reads the Modules table.
        /// </summary>
        public Globals.ReturnType FillDBValues(OleDbDataReader reader)
        {
            try
            {
                DataTable table = DataTableOf(reader);
                ModuleData row = new ModuleManager().ParseModuleData(table.Rows[0], table.Columns);
                Mod_Id = row.Mod_Id; Manufacturer = row.Manufacturer; Technology = row.Technology; Model = row.Model;
                Mod_pow_stc = row.Mod_pow_stc; Mod_pmpp_stc = row.Mod_pmpp_stc; Mod_voc_stc = row.Mod_voc_stc;
                Mod_vmpp_stc = row.Mod_vmpp_stc; Mod_impp_stc = row.Mod_impp_stc; Mod_isc = row.Mod_isc;
                Mod_voc_coef = row.Mod_voc_coef; Mod_vmpp_coef = row.Mod_vmpp_coef; Mod_impp_coef = row.Mod_impp_coef;
                Mod_isc_coef = row.Mod_isc_coef; Mod_noct = row.Mod_noct; NumberofCells = row.NumberofCells;
                return Globals.ReturnType.Success;
            }
            catch (Exception)
            {
                return Globals.ReturnType.Failure;
            }
        }

        /// <summary>
        /// The reader's current row as a one-row table, so the managers' column mapping applies.
        /// </summary>
        internal static DataTable DataTableOf(OleDbDataReader reader)
        {
            DataTable table = new DataTable();
            object[] values = new object[reader.FieldCount];
            for (int i = 0; i < reader.FieldCount; i++)
                table.Columns.Add(reader.GetName(i), typeof(object));
            reader.GetValues(values);
            table.Rows.Add(values);
            return table;
        }
    }
}
