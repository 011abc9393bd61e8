namespace BLPVSize
{
    /// <summary>
    /// Struct PlantResults
    /// </summary>
    public struct PlantResults
    {
        private CalcParam<ulong> ax;
        /// <summary>
        /// Module string simple number
        /// </summary>
        public CalcParam<ulong> ModuleString_MinNum 
        {
            get { return ax; }
            set { ax = value; }
        }
        private CalcParam<ulong> ay;
        /// <summary>
        /// Module string simple number
        /// </summary>
        public CalcParam<ulong> ModuleString_MaxNum 
        {
            get { return ay; }
            set { ay = value; }
        }

        private CalcParam<ulong> az;
        /// <summary>
        /// parallel sting number
        /// </summary>
        public CalcParam<ulong> ParallelSting_Num 
        {
            get { return az; }
            set { az = value; }
        }
        private CalcParam<double> ba;
        /// <summary>
        /// PV open-circuit voltage of the array (version 6.4)
        /// </summary>
        public CalcParam<double> VocMax
        {
            get { return ba; }
            set { ba = value; }
        }
        private CalcParam<double> bb;
        /// <summary>
        ///  PV open-circuit voltage of the array (version 6.4)
        /// </summary>
        public CalcParam<double> VocMin 
        {
            get { return bb; }
            set { bb = value; }
        }
        private CalcParam<double> bc;
        /// <summary>
        /// VmppMax
        /// </summary>
        public CalcParam<double> VmppMax
        {
            get { return bc; }
            set { bc = value; }
        }
        private CalcParam<double> bd;
        /// <summary>
        /// VmppMin
        /// </summary>
        public CalcParam<double> VmppMin 
        {
            get { return bd; }
            set { bd = value; }
        }
        private CalcParam<double> be;
        /// <summary>
        ///  ImppMax
        /// </summary>
        public CalcParam<double> ImppMax 
        {
            get { return be; }
            set { be = value; }
        }

        private CalcParam<double> bf;
        /// <summary>
        /// Inverter power ratio
        /// </summary>
        public CalcParam<double> Inverter_Pow_Ratio 
        {
            get { return bf; }
            set { bf = value; }
        }
        private CalcParam<double> bg;
        /// <summary>
        ///The total calculated PV array power 
        /// </summary>
        public CalcParam<double> PVdcPower 
        {
            get { return bg; }
            set { bg = value; }
        }
        private CalcParam<double> bh;
        /// <summary>
        /// The minimum PV array voltage for MPPT 30°C for P50
        /// </summary>
        public CalcParam<double> VmppMin_Stc 
        {
            get { return bh; }
            set { bh = value; }
        }
        /// <summary>
        /// The nominal electrical current of the PV array at STC 
        /// </summary>
        private CalcParam<double> bi;
        public CalcParam<double> ImppMax_Stc 
        {
            get { return bi; }
            set { bi = value; }
        }
        /// <summary>
        /// Number of the inverters
        /// </summary>
        private CalcParam<ulong> bj;
        public CalcParam<ulong> Inverter_Num 
        {
            get { return bj; }
            set { bj = value; }
        }

        /// <summary>
        /// Total number of modules
        /// </summary>
        private CalcParam<ulong> bk;
        public CalcParam<ulong> Total_ModuleNum 
        {
            get { return bk; }
            set { bk = value; }
        }
        /// <summary>
        /// Total Power
        /// </summary>
        private CalcParam<double> bl;
        public CalcParam<double> TotalPower 
        {
            get { return bl; }
            set { bl = value; }
        }
        
        private CalcParam<string> bm;
        public CalcParam<string> ModuleTemp1000 
        {
            get { return bm; }
            set { bm = value; }
        }
        private CalcParam<string> bn;
        public CalcParam<string> ModuleTemp600
        {
            get { return bn; }
            set { bn = value; }
        }
        private CalcParam<string> bo;

        public CalcParam<string> MinTemp
        {
            get { return bo; }
            set { bo = value; }
        }
    }

}
