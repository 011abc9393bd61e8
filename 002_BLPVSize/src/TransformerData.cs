namespace BLPVSize
{
    /// <summary>
    /// One transformer of the catalogue: rated power Pmax in kVA, Nph phases, Nw LV windings,
    /// primary (LV) voltage Up and secondary (grid side) voltage Us in V, load loss Pll and
    /// no-load loss Pnl in W.
    /// </summary>
    public class TransformerData
    {
        public string TransformerType { get; set; } = string.Empty;
        public ulong Pmax { get; set; }
        public ulong Nph { get; set; }
        public ulong Nw { get; set; }
        public ulong Up { get; set; }
        public ulong Us { get; set; }
        public ulong Pll { get; set; }
        public ulong Pnl { get; set; }

        /// <summary>
        /// The rated power and the number of LV windings, as the model list shows them, for
        /// example "630 kVA / 2 windings".
        /// </summary>
        public string PowerAndWindings
        {
            get { return Pmax + " kVA / " + Nw + (Nw == 1 ? " winding" : " windings"); }
        }

        public override string ToString()
        {
            return PowerAndWindings;
        }
    }
}
