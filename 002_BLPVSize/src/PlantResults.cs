namespace BLPVSize
{
    /// <summary>
    /// Struct PlantResults
    /// </summary>
    public struct PlantResults
    {
        private CalcParam<ulong> moduleStringMinNum;
        /// <summary>
        /// Module string simple number
        /// </summary>
        public CalcParam<ulong> ModuleString_MinNum 
        {
            get { return moduleStringMinNum; }
            set { moduleStringMinNum = value; }
        }
        private CalcParam<ulong> moduleStringMaxNum;
        /// <summary>
        /// Module string simple number
        /// </summary>
        public CalcParam<ulong> ModuleString_MaxNum 
        {
            get { return moduleStringMaxNum; }
            set { moduleStringMaxNum = value; }
        }

        private CalcParam<ulong> parallelStringNum;
        /// <summary>
        /// parallel string number
        /// </summary>
        public CalcParam<ulong> ParallelString_Num 
        {
            get { return parallelStringNum; }
            set { parallelStringNum = value; }
        }
        private CalcParam<double> vocMax;
        /// <summary>
        /// PV open-circuit voltage of the array (version 6.4)
        /// </summary>
        public CalcParam<double> VocMax
        {
            get { return vocMax; }
            set { vocMax = value; }
        }
        private CalcParam<double> vocMin;
        /// <summary>
        ///  PV open-circuit voltage of the array (version 6.4)
        /// </summary>
        public CalcParam<double> VocMin 
        {
            get { return vocMin; }
            set { vocMin = value; }
        }
        private CalcParam<double> vmppMax;
        /// <summary>
        /// VmppMax
        /// </summary>
        public CalcParam<double> VmppMax
        {
            get { return vmppMax; }
            set { vmppMax = value; }
        }
        private CalcParam<double> vmppMin;
        /// <summary>
        /// VmppMin
        /// </summary>
        public CalcParam<double> VmppMin 
        {
            get { return vmppMin; }
            set { vmppMin = value; }
        }
        private CalcParam<double> imppMax;
        /// <summary>
        ///  ImppMax
        /// </summary>
        public CalcParam<double> ImppMax 
        {
            get { return imppMax; }
            set { imppMax = value; }
        }

        private CalcParam<double> inverterPowRatio;
        /// <summary>
        /// Inverter power ratio
        /// </summary>
        public CalcParam<double> Inverter_Pow_Ratio 
        {
            get { return inverterPowRatio; }
            set { inverterPowRatio = value; }
        }
        private CalcParam<double> pvdcPower;
        /// <summary>
        ///The total calculated PV array power 
        /// </summary>
        public CalcParam<double> PVdcPower 
        {
            get { return pvdcPower; }
            set { pvdcPower = value; }
        }
        private CalcParam<double> vmppMinStc;
        /// <summary>
        /// The minimum PV array voltage for MPPT 30°C for P50
        /// </summary>
        public CalcParam<double> VmppMin_Stc 
        {
            get { return vmppMinStc; }
            set { vmppMinStc = value; }
        }
        /// <summary>
        /// The nominal electrical current of the PV array at STC 
        /// </summary>
        private CalcParam<double> imppMaxStc;
        public CalcParam<double> ImppMax_Stc 
        {
            get { return imppMaxStc; }
            set { imppMaxStc = value; }
        }
        /// <summary>
        /// Number of the inverters
        /// </summary>
        private CalcParam<ulong> inverterNum;
        public CalcParam<ulong> Inverter_Num 
        {
            get { return inverterNum; }
            set { inverterNum = value; }
        }

        /// <summary>
        /// Total number of modules
        /// </summary>
        private CalcParam<ulong> totalModuleNum;
        public CalcParam<ulong> Total_ModuleNum 
        {
            get { return totalModuleNum; }
            set { totalModuleNum = value; }
        }
        /// <summary>
        /// Total Power
        /// </summary>
        private CalcParam<double> totalPower;
        public CalcParam<double> TotalPower 
        {
            get { return totalPower; }
            set { totalPower = value; }
        }
        
        private CalcParam<string> moduleTemp1000;
        public CalcParam<string> ModuleTemp1000 
        {
            get { return moduleTemp1000; }
            set { moduleTemp1000 = value; }
        }
        private CalcParam<string> moduleTemp600;
        public CalcParam<string> ModuleTemp600
        {
            get { return moduleTemp600; }
            set { moduleTemp600 = value; }
        }
        private CalcParam<string> minTemp;

        public CalcParam<string> MinTemp
        {
            get { return minTemp; }
            set { minTemp = value; }
        }
    }

}
