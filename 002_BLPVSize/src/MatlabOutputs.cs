/*
 * Unpacks a MATLAB structure of photovoltaic yield results into plain .NET values. Eleven
 * quantities each arrive twice: as a monthly array and as a yearly scalar. The constructor reads
 * every field from the MWStructArray once. It converts monthly fields to double[,] and yearly
 * fields to double, and stores them. The parameterless methods only hand those stored values back.
 * YieldCalculation.ConvertOutputValuesToUIValues builds one instance from the results of
 * CalculateEnergyYield and reads each monthly array at row 0, columns 0 to 11.
 */
using System;
using System.Linq;

using MathWorks.MATLAB.NET.Arrays;
using MathWorks.MATLAB.NET.Utility;
using PVSizeCalculatorComp;

namespace BLPVSize
{
      /// <summary>
      /// Copying this struct copies only the array references, so every copy shares the same
      /// monthly arrays. In default(MatlabOutputs) every array is null and every yearly value is
      /// zero, because nothing but the constructor assigns them.
      /// </summary>
      public struct MatlabOutputs
    {
        /// <summary>
        /// Each Mo field holds a monthly double[,] in the shape MATLAB produced, and the Ye field
        /// beside it holds the matching yearly scalar. The constructor fills each pair, and no
        /// other member reassigns them.
        /// </summary>
        private double[,] MoEnergyPV;
        private double YeEnergyPV;

        private double[,] MoEnergyDC;
        private double YeEnergyDC;

        private double[,] MoInvTotalLoss;
        private double YeInvTotalLoss;

        private double[,] MoEnergyAC;
        private double YeEnergyAC;

        private double[,] MoYf;
        private double YeYf;

        private double[,] MoYr;
        private double YeYr;

        private double[,] MoPR;
        private double YePR;

        private double[,] MoInvDCLoss;
        private double YeInvDCLoss;

        private double[,] MoInvACLoss;
        private double YeInvACLoss;

        private double[,] MoTfoLoss;
        private double YeTfoLoss;

        /// <summary>
        /// This field is filled from the MATLAB field MonthInvConsumption, and YeAuxConsumption
        /// from YearInvConsumption. The Aux name here and the InvConsumption name in the results
        /// refer to the same data.
        /// </summary>
        private double[,] MoAuxConsumption;
        private double YeAuxConsumption;

        /// <summary>
        /// Constructor: Converting the Matlab Structure Array Results into Native C# Native Double[,] and double Arrays
        /// </summary>
        /// <param name="Results">PVSize Matlab Calculation Results</param>
        public MatlabOutputs(MWStructArray Results)
        {
            // Field names are looked up exactly as written and must match the structure that
            // PVSizeYieldCalculation returns. Monthly fields stay as MWArray, and yearly ones are
            // cast to MWNumericArray. That cast throws InvalidCastException if a yearly field
            // holds a non-numeric array.
            MWArray monthEnergyPV = Results.GetField("MonthEnergyPV");
            MWNumericArray yearEnergyPV = (MWNumericArray)Results.GetField("YearEnergyPV");
            MWArray monthEnergyDC = Results.GetField("MonthEnergyDC");
            MWNumericArray yearEnergyDC = (MWNumericArray)Results.GetField("YearEnergyDC");
            MWArray monthInvTotalLoss = Results.GetField("MonthInvTotalLoss");
            MWNumericArray yearInvTotalLoss = (MWNumericArray)Results.GetField("YearInvTotalLoss");
            MWArray monthEnergyAC = Results.GetField("MonthEnergyAC");
            MWNumericArray yearEnergyAC = (MWNumericArray)Results.GetField("YearEnergyAC");
            MWArray monthYf = Results.GetField("MonthYf");
            MWNumericArray yearYf = (MWNumericArray)Results.GetField("YearYf");
            MWArray monthYr = Results.GetField("MonthYr");
            MWNumericArray yearYr = (MWNumericArray)Results.GetField("YearYr");
            MWArray monthPR = Results.GetField("MonthPR");
            MWNumericArray yearPR = (MWNumericArray)Results.GetField("YearPR");
            MWArray monthInvDCLoss = Results.GetField("MonthInvDCLoss");
            MWNumericArray yearInvDCLoss = (MWNumericArray)Results.GetField("YearInvDCLoss");
            MWArray monthInvACLoss = Results.GetField("MonthInvACLoss");
            MWNumericArray yearInvACLoss = (MWNumericArray)Results.GetField("YearInvACLoss");
            MWArray monthTfoLoss = Results.GetField("MonthTfoLoss");
            MWNumericArray yearTfoLoss = (MWNumericArray)Results.GetField("YearTfoLoss");
            MWArray monthInvConsumption = Results.GetField("MonthInvConsumption");
            MWNumericArray yearInvConsumption = (MWNumericArray)Results.GetField("YearInvConsumption");            
            
            // The cast to double[,] throws InvalidCastException unless the converted array is a
            // two-dimensional double array. A MATLAB row vector of twelve months therefore becomes
            // a 1×12 array, which callers read as [0, month].
            this.MoEnergyPV = (double[,])monthEnergyPV.ToArray();
            this.MoEnergyDC = (double[,])monthEnergyDC.ToArray();
            this.MoInvTotalLoss = (double[,])monthInvTotalLoss.ToArray();

            // ToScalarDouble turns each one-element numeric array into a double. The order of
            // these conversions does not matter, because every value is read from Results
            // independently.
            this.YeEnergyPV = yearEnergyPV.ToScalarDouble();
            this.YeEnergyDC = yearEnergyDC.ToScalarDouble();
            this.YeInvTotalLoss = yearInvTotalLoss.ToScalarDouble();

            this.MoEnergyAC = (double[,])monthEnergyAC.ToArray();
            this.MoYf = (double[,])monthYf.ToArray();
            this.MoYr = (double[,])monthYr.ToArray();
            this.MoPR = (double[,])monthPR.ToArray();
            this.MoInvDCLoss = (double[,])monthInvDCLoss.ToArray();
            this.MoInvACLoss = (double[,])monthInvACLoss.ToArray();
            this.MoTfoLoss = (double[,])monthTfoLoss.ToArray();
            this.MoAuxConsumption = (double[,])monthInvConsumption.ToArray();

            this.YeEnergyAC = yearEnergyAC.ToScalarDouble();
            this.YeYf = yearYf.ToScalarDouble();
            this.YeYr = yearYr.ToScalarDouble();
            this.YePR = yearPR.ToScalarDouble();
            this.YeInvDCLoss = yearInvDCLoss.ToScalarDouble();
            this.YeInvACLoss = yearInvACLoss.ToScalarDouble();
            this.YeTfoLoss = yearTfoLoss.ToScalarDouble();
            this.YeAuxConsumption = yearInvConsumption.ToScalarDouble();
        }

        /// <summary>
        /// MonthEnergyPV
        /// </summary>
        /// <returns>Montly Energy PV</returns>
        public double[,] MonthEnergyPV()
        {
            // Returns the stored array itself, not a copy. Writing into the returned array changes
            // what every later call, and every copy of this struct, sees.
            return this.MoEnergyPV;
        }

        /// <summary>
        /// MonthEnergyDC
        /// </summary>
        /// <returns>Montly Energy DC</returns>        
        public double[,] MonthEnergyDC()
        {
            return this.MoEnergyDC;
        }

        /// <summary>
        /// MonthInvTotalLoss
        /// </summary>
        /// <returns>Montly Inverter Total Loss</returns>
        public double[,] MonthInvTotalLoss()
        {
            return this.MoInvTotalLoss;
        }

        /// <summary>
        /// YearEnergyPV
        /// </summary>
        /// <returns>Yearly Energy PV</returns>
        public double YearEnergyPV()
        {
            // Yearly getters return a double by value, so callers cannot change the stored figure
            // through them.
            return this.YeEnergyPV;
        }

        /// <summary>
        /// YearEnergyDC
        /// </summary>
        /// <returns>Yearly Energy DC</returns>
        public double YearEnergyDC()
        {
            return this.YeEnergyDC;
        }

        /// <summary>
        /// YearInvTotalLoss
        /// </summary>
        /// <returns>Yearly Inverter Total Loss</returns>
        public double YearInvTotalLoss()
        {
            return this.YeInvTotalLoss;
        }

        /// <summary>
        /// MonthEnergyAC
        /// </summary>
        /// <returns>Montly Energy AC</returns>
        public double[,] MonthEnergyAC()
        {
            return this.MoEnergyAC;
        }

        /// <summary>
        /// MonthYf
        /// </summary>
        /// <returns>Montly Final Yield</returns>
        public double[,] MonthYf()
        {
            return this.MoYf;
        }

        /// <summary>
        /// MonthYr
        /// </summary>
        /// <returns>Montly Reference Yield</returns>
        public double[,] MonthYr()
        {
            return this.MoYr;
        }

        /// <summary>
        /// MonthPR
        /// </summary>
        /// <returns>Montly Performance Ratio</returns>
        public double[,] MonthPR()
        {
            return this.MoPR;
        }

        /// <summary>
        /// MonthInvDCLoss
        /// </summary>
        /// <returns>Montly Inverter DC Loss</returns>
        public double[,] MonthInvDCLoss()
        {
            return this.MoInvDCLoss;
        }

        /// <summary>
        /// MonthInvACLoss
        /// </summary>
        /// <returns>Montly Inverter AC Loss</returns>
        public double[,] MonthInvACLoss()
        {
            return this.MoInvACLoss;
        }

        /// <summary>
        ///  MonthTfoLoss
        /// </summary>
        /// <returns>Montly Transformer Loss</returns>
        public double[,] MonthTfoLoss()
        {
            return this.MoTfoLoss;
        }

        /// <summary>
        /// MonthAuxConsumption
        /// </summary>
        /// <returns>Montly Auxiliary Consumption</returns>
        public double[,] MonthAuxConsumption()
        {
            return this.MoAuxConsumption;
        }

        /// <summary>
        /// YearEnergyAC
        /// </summary>
        /// <returns>Yearly Energy AC</returns>
        public double YearEnergyAC()
        {
            return this.YeEnergyAC;
        }

        /// <summary>
        /// YearYf
        /// </summary>
        /// <returns>Years Final Yield</returns>
        public double YearYf()
        {
            return this.YeYf;
        }

        /// <summary>
        /// YearYr
        /// </summary>
        /// <returns>Years Reference Yield</returns>
        public double YearYr()
        {
            return this.YeYr;
        }

        /// <summary>
        /// YearPR
        /// </summary>
        /// <returns>Years Performance Ratio</returns>
        public double YearPR()
        {
            return this.YePR;
        }

        /// <summary>
        /// YearInvDCLoss
        /// </summary>
        /// <returns>Years Inverter DC Loss</returns>
        public double YearInvDCLoss()
        {
            return this.YeInvDCLoss;
        }

        /// <summary>
        /// YearInvACLoss
        /// </summary>
        /// <returns>Years Inverter AC Loss</returns>
        public double YearInvACLoss()
        {
            return this.YeInvACLoss;
        }

        /// <summary>
        /// YearTfoLoss()
        /// </summary>
        /// <returns>Years Transformer Loss</returns>
        public double YearTfoLoss()
        {
            return this.YeTfoLoss;
        }

        /// <summary>
        /// YearAuxConsumption
        /// </summary>
        /// <returns>Years Auxilary Consumption</returns>
        public double YearAuxConsumption()
        {
            // Like every getter here, this does no MATLAB access; every value was read once in the
            // constructor.
            return this.YeAuxConsumption;
        }
    }
}
