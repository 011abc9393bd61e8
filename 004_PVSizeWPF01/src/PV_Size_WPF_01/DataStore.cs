using BLPVSize;
using MathWorks.MATLAB.NET.Arrays;
using System.Collections.Generic;
using System.Linq;

namespace PV_Size_WPF_01
{
    public partial class c_DataStore
    {
        /// <summary>
        /// The sizing study whose DLLManager runs the yield calculation on the study's inputs.
        /// </summary>
        public SizingStudyClass launcher_instance = new SizingStudyClass();

        /// <summary>
        /// True while the calculation library is working on a study.
        /// </summary>
        public bool AppDLLIsBusy;

        /// <summary>
        /// True from the request of a calculation until it ends or fails.
        /// </summary>
        public bool CalculationStart;
    }

    /// <summary>
    /// record data of geographical site and capacity of managed stations.
    /// </summary>
    public class ManagedStationInfoClass
    {
        // Site name
        public string cityOfAssembly;
        // Site linked country name
        public string countryOfAssembly;
        // rated power value 
        public double Pstationmanaged_value;
        // unit of all rated power
        public string Pstationmanaged_unit;// ["MVA","kVA","VA"]
        // windings
        public double windings;
        // RatedtransformerPower(MVA) are selected for this study
        public List<double> RatedtransformerPower_selection;
        // From Matlab. Rated transformer power from Matlab.
        public List<string> RatedtransformerPower;
        // PowerFactorInverter
        public double PowerFactorInverter;
        // RatedtransformerPower(MVA)
        public double RatedtransformerPower_selected;       
    }

    /// <summary>
    /// record all types of transformer, and the pull down lists under the assembly type.
    /// </summary>
    public class TransformerInfoClass
    {
        //array of list of transformer type 
        public List<string> typelist = new List<string>();

        // from Matlab. List of number of transformer's windings
        public List<string> T_winding = new List<string>();
        /// <summary>
        /// Null until assigned, unlike typelist and T_winding, which start as empty lists.
        /// </summary>
        public List<List<double>> RatedtransformerPower;

        public double winding;
        public double ratedtransformerpower;
    }

    /// <summary>
    ///  record all pv modules selected configuration.
    /// </summary>
    public class ModuleInfoClass
    {
        // PvModuleModel
        public List<string> pvmoduletype_selection;
        // modelmodule
        public List<string> pvmoduletype;

        public string pvmoduleinverter;

        // Select DC voltage from string inverter.
        public string strdctype;
        // Require transformer
        public bool requiretransformer;
        // Select DC voltage from megawatt power inverter.
        public string mwdctype;
        // PV module(s) Model type
        public string pvmodel;
        public string pvtechnology;
        public double dcvoltage;
        // Select PV module = 0 and Inverter = 1 two button.
        public int count = 0;

    }

    /// <summary>
    ///  record all inverter type and the numbers of combiners inside options.
    /// </summary>
    public class InvertersInfoClass
    {
        //array of inverter type 
        public List<string> typelist = new List<string>();

        /// <summary>
        /// The outer list starts empty, and each inner list must be created before values are added
        /// to it.
        /// </summary>
        public List<List<double>> DCVoltageList = new List<List<double>>();

    }

    /// <summary>
    /// Results of one sizing study. The double[3][] fields have three outer slots whose inner
    /// arrays stay null until assigned, so reading an inner array first throws
    /// NullReferenceException.
    /// </summary>
    public class ResultsInfoClass
    {
        #region module1
        //Nominal PV Module Capacity (STC) [kWp]
        public double[][] m1pvstcpow = new double[3][];
        public double PVSTCPower;

        //Nominal PV Module Capacity (PTC) [kWp]
        public double[][] m1pvptcpow = new double[3][];
        public double PVinvptcpower;

        //Nominal transformer Capacity (no combiners) [kWp] or Megapack Power [kWp]
        public double[][] cpower = new double[3][];
        public string capacitypower;
        public string capacitypower_value;
        //Select PV module and Inverter =0  and 1 are two button.
        public int count = 0;

        public double ACpower;

        //combiners
        public int qcomb;

        // transformer number in PV plant.
        public int qtr;
        #endregion module1

        //Nominal PV Module Capacity in use (based on technology STC and height) [kWp]
        public double pvmodpower;

        #region module2
        // Nominal PV Module Capacity in use (based on technology STC and height) [kWp]
        public double[][] m2pvstcpow = new double[3][];

        //Nominal PV Module Capacity (PTC) [kWp]
        public double[][] m2pvptcpow = new double[3][];

        //Nominal transformer Capacity (no combiners) [kWp]
        public double[][] powerinv = new double[3][];
        #endregion module2

        //Nominal transformer Capacity (no combiners) [kWp]
        public double powerInv;

        //Nominal transformer Capacity rating [kVA]
        public double Pstationmanaged;

        //Nominal transformer Capacity rating [kVA]
        public int Qtr_3;

        //Price of PV module ($/kW)
        public double Pmodprice;

        //Total AC converter capacity (no combiners) [kWac]
        public double Capacity;
        
        //PV module(s) Model type
        public string pvmodel;

        //Nominal combiners Capacity (once you have defined the # of combiners) [kWp]
        public double Comb_Power;

        //Nominal PV Module Capacity in use (based on technology STC and height) [kWp]
        public double instalpow;
        
        //PV module(s) Model type
        public string pvinvmodel;

        //dccable
        public double coststringcable;


        //array of number of inverter in PV plant.
        public int[] Qinv;
         
       
        // The number of solar inverters in PV plant.
        public int INVERTER_ONLINE;

        //The number of solar modules in PV plant.
        public double MODULES_INSTALLED;
        
        
        //Number of combiners in site based on # of inverters & bypass mode 
        public int combiners;
         
        //The total price of investment of the PV plant.
        public double totalinv;

        //Auxiliary compensation rating
        public double auxpow;

        //Total inverter capacity
        public double totalinverter;

        //Layout aera, not including fences
        public double layoarea;

        //Loss of transformer
        public double losstransformer;

        //loss_aux
        public double auxconsump;
        //euro
        public double moneyvalue;
        //consumption
        public double aux;

        //months
        public double annualcsys;
        //#month
       public double totalgencsys;

        public double lifereinit;
        //%Maintenance Costs Rate
        public int majrat;
        public double majv;


        /// <summary>
        /// Starts false for every new results object.
        /// </summary>
        public bool CalculationDone = false;
        // PV module or solar inverter was selected by user
        public int OperationDone;

        /// <summary>
        /// Each results object owns its own MYSTATS instance.
        /// </summary>
        public MYSTATS stats = new MYSTATS();
        /// <summary>
        /// Declared int while NewResultsIDFromDB is long, so assigning that value here needs an
        /// explicit cast.
        /// </summary>
        public int ResultsID;
       
        // stored the SimulationID from DB after saving all new results.
        public long NewResultsIDFromDB;
        public string AssemblyType;

        /// <summary>
        ///  km distance
        /// </summary>
        public double impdistacia;

        // all km cable distance
        public double impdistac;
        /// <summary>
        /// The cost of the DC cables at Stations of solar inverter.
        /// </summary>
        public double costsModuletoInverter;

        /// <summary>
        /// The cost of the cables connecting the solar inverters to the auxiliary transformer.
        /// </summary>
        public double costsInvertertoTransformer;

        /// <summary>
        /// The cost of the cables within two parallel rows on the array (8 groups of two).
        /// </summary>
        public double costsModuletoModule;
         

        /// <summary>
        ///  All cables cost from module to inverter, inverter to transformer and module to module.
        /// </summary>
        public double allcabcostsinvestment;

        public int id;

        public double Total_PV_module_frame_width;
        public double ptc_irradiation;
        public double Total_field_area_not_including_sheep_grazing_areas;
        public int id_results_foreign;
        /// <summary>
        /// Id placed in Simulation table in the DB
        /// </summary>
        public int id_simulation_DB;

        /// <summary>
        /// To the screen of 20 detail results items.
        /// </summary>
        public double[] DetailResults = new double[20];

        /// <summary>
        /// The only property in this class. WPF bindings reach properties, not the public fields
        /// around it.
        /// </summary>
        public string ProjectName { get; set; }
        public string CalculationVersion;
    }
}
