namespace PVSizeCalculatorComp {
  using System;
  using MathWorks.MATLAB.NET.Arrays;
  using MathWorks.MATLAB.NET.Utility;

      /// <summary>
      /// The BosFunctions class provides a CLS compliant Interface to the MATLAB
      /// functions contained in the compiled library: PVSizeCalculatorComp.dll
      /// </summary>
      /// <remarks>
      /// A class wrapping the MATLAB methods.
      /// <para>
      /// Note: no support is provided for writing to the standard output or
      /// reading from the standard input. If methods which call these MATLAB
      /// functions are used or; gui functions such as uigetfile, uiputfile,
      /// dialog and keyboard then a MWException will be thrown. 
      /// </para>
      /// </remarks>
      /// <seealso cref="MathWorks.MATLAB.NET.Utility.MWMCR"/>
      public class BosFunctions : System.IDisposable
      {
        #region Constructors
        
        /// <summary>
        /// Runs once per application domain, before the first instance is created or any static
        /// member is touched. It builds the one MATLAB Runtime instance that every method below
        /// uses, so creating many BosFunctions objects adds no further start-up cost.
        /// </summary>
        static BosFunctions()
        {
          // The MWArray assembly must have set up its runtime support before an MWMCR can be
          // built. If it has not, the else branch stops type initialisation instead of leaving mcr
          // null for later calls to trip over.
          if (MWMCR.MCRAppInitialized)
          {
            // The executing assembly is this library, not the host program. Both the folder and
            // the embedded resources searched below therefore belong to the DLL that holds this
            // class.
            System.Reflection.Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
            string ctfFilePath = assembly.Location;
            // The location must contain the platform's directory separator, because the text is
            // cut at the last one to leave the folder. Example: in
            // "C:\Plant\bin\PVSizeCalculatorComp.dll" the last separator is at index 12, and
            // removing from there to the end leaves "C:\Plant\bin".
            int lastDelimiter = ctfFilePath.LastIndexOf(System.IO.Path.DirectorySeparatorChar);
            // The separator is removed along with the file name, so the folder path passed on has
            // no trailing separator.
            ctfFilePath = ctfFilePath.Remove(lastDelimiter, (ctfFilePath.Length - lastDelimiter));
            // Resource names are matched by substring, so this name must stay identical to the
            // name of the embedded archive. A resource whose name has a namespace in front of this
            // file name still matches.
            string ctfFileName = "PVSizeCalculatorComp.ctf";
            // This stays null when no manifest resource name contains the archive file name, and
            // that null is what reaches the MWMCR constructor.
            System.IO.Stream embeddedCtfStream = null;
            String[] resourceStrings = assembly.GetManifestResourceNames();
            // Resources are scanned in the order GetManifestResourceNames returns them. The loop
            // stops at the first hit, so at most one stream is opened here.
            foreach (String name in resourceStrings) 
            {
              if (name.Contains(ctfFileName)) 
              {
                // The stream is handed to the runtime below and is never closed in this class.
                embeddedCtfStream = assembly.GetManifestResourceStream(name);
                break;
              }
            }
            // This is the only assignment. Every instance method reads this same object, so all
            // instances share one runtime and its state. The folder and the embedded stream are
            // the two places the component archive can be found.
            mcr = new MWMCR("", ctfFilePath, embeddedCtfStream, true);
          }
          else
          {
            // An exception thrown from a static constructor reaches the caller wrapped in
            // TypeInitializationException. The type then stays unusable for the rest of the
            // application domain, and later uses throw again without retrying initialisation.
            throw new ApplicationException("MWArray assembly could not be initialized");
          }
        }
        /// <summary>
        /// Runs only when Dispose was not called, because Dispose suppresses finalization. Passing
        /// false marks the finalizer path, on which other managed objects must not be touched.
        /// </summary>
        ~BosFunctions()
        {
            Dispose(false);
        }
        #endregion Constructors

        #region InstanceMethods

        /// <summary>
        /// Provides a single output, 0-input Standard interface to the BS_AdjustPrecise MATLAB function.
        /// </summary>
        /// 
        /// <remarks>
        /// 
        /// Matlab Documentation:
        /// <newpara></newpara>
        /// <para>function [outputArg1,outputArg2] = BS_AdjustPrecise(PVdata,InvData,OPindex,Nseries,Nparal)</para>
        /// </remarks>
        /// <returns>An MWArray containing the first output to the BS_AdjustPrecise MATLAB
        ///  function.</returns>
        ///
        public MWArray BS_AdjustPrecise()
        {
            // Sends an empty argument list, so BS_AdjustPrecise runs with no inputs at all.
            // Nothing here supplies defaults for PVdata, InvData, OPindex, Nseries or Nparal. Only
            // the first output comes back.
            return mcr.EvaluateFunction("BS_AdjustPrecise", new MWArray[]{});
        }


        /// <summary>
        /// Provides a single output, 1-input Standard interface to the BS_AdjustPrecise MATLAB function.
        /// </summary>
        /// 
        /// <remarks>
        /// 
        /// Matlab Documentation:
        /// <newpara></newpara>
        /// <para>function [outputArg1,outputArg2] = BS_AdjustPrecise(PVdata,InvData,OPindex,Nseries,Nparal)</para>
        /// </remarks>
        /// <param name="PVdata">Input argument #1</param>
        /// <returns>An MWArray containing the first output to the BS_AdjustPrecise MATLAB
        ///  function.</returns>
        ///
        public MWArray BS_AdjustPrecise(MWArray PVdata)
        {
            // Arguments are positional. The one array given here is bound to PVdata, and the four
            // later parameters are absent inside the MATLAB function rather than empty.
            return mcr.EvaluateFunction("BS_AdjustPrecise", PVdata);
        }


        /// <summary>
        /// Provides a single output, 2-input Standard interface to the BS_AdjustPrecise MATLAB function.
        /// </summary>
        /// 
        /// <remarks>
        /// 
        /// Matlab Documentation:
        /// <newpara></newpara>
        /// <para>function [outputArg1,outputArg2] = BS_AdjustPrecise(PVdata,InvData,OPindex,Nseries,Nparal)</para>
        /// </remarks>
        /// <param name="PVdata">Input argument #1</param>
        /// <param name="InvData">Input argument #2</param>
        /// <returns>An MWArray containing the first output to the BS_AdjustPrecise MATLAB
        ///  function.</returns>
        ///
        public MWArray BS_AdjustPrecise(MWArray PVdata, MWArray InvData)
        {
            // Order matters: PVdata must come before InvData, since the runtime binds arguments
            // only by the function name and their position.
            return mcr.EvaluateFunction("BS_AdjustPrecise", PVdata, InvData);
        }


        /// <summary>
        /// Provides a single output, 3-input Standard interface to the BS_AdjustPrecise MATLAB function.
        /// </summary>
        /// 
        /// <remarks>
        /// 
        /// Matlab Documentation:
        /// <newpara></newpara>
        /// <para>function [outputArg1,outputArg2] = BS_AdjustPrecise(PVdata,InvData,OPindex,Nseries,Nparal)</para>
        /// </remarks>
        /// <param name="PVdata">Input argument #1</param>
        /// <param name="InvData">Input argument #2</param>
        /// <param name="OPindex">Input argument #3</param>
        /// <returns>An MWArray containing the first output to the BS_AdjustPrecise MATLAB
        ///  function.</returns>
        ///
        public MWArray BS_AdjustPrecise(MWArray PVdata, MWArray InvData, MWArray OPindex)
        {
            // OPindex is bound as the third input. Nseries and Nparal are left out, so the MATLAB
            // function sees exactly three inputs.
            return mcr.EvaluateFunction("BS_AdjustPrecise", PVdata, InvData, OPindex);
        }


        /// <summary>
        /// Provides a single output, 4-input Standard interface to the BS_AdjustPrecise MATLAB function.
        /// </summary>
        /// 
        /// <remarks>
        /// 
        /// Matlab Documentation:
        /// <newpara></newpara>
        /// <para>function [outputArg1,outputArg2] = BS_AdjustPrecise(PVdata,InvData,OPindex,Nseries,Nparal)</para>
        /// </remarks>
        /// <param name="PVdata">Input argument #1</param>
        /// <param name="InvData">Input argument #2</param>
        /// <param name="OPindex">Input argument #3</param>
        /// <param name="Nseries">Input argument #4</param>
        /// <returns>An MWArray containing the first output to the BS_AdjustPrecise MATLAB
        ///  function.</returns>
        ///
        public MWArray BS_AdjustPrecise(MWArray PVdata, MWArray InvData, MWArray OPindex, MWArray Nseries)
        {
            // Passes four of the five listed inputs and leaves Nparal absent. Only outputArg1 is
            // returned, even when the function also produces outputArg2.
            return mcr.EvaluateFunction("BS_AdjustPrecise", PVdata, InvData, OPindex, Nseries);
        }


        /// <summary>
        /// Provides a single output, 5-input Standard interface to the BS_AdjustPrecise MATLAB function.
        /// </summary>
        /// 
        /// <remarks>
        /// 
        /// Matlab Documentation:
        /// <newpara></newpara>
        /// <para>function [outputArg1,outputArg2] = BS_AdjustPrecise(PVdata,InvData,OPindex,Nseries,Nparal)</para>
        /// </remarks>
        /// <param name="PVdata">Input argument #1</param>
        /// <param name="InvData">Input argument #2</param>
        /// <param name="OPindex">Input argument #3</param>
        /// <param name="Nseries">Input argument #4</param>
        /// <param name="Nparal">Input argument #5</param>
        /// <returns>An MWArray containing the first output to the BS_AdjustPrecise MATLAB
        ///  function.</returns>
        ///
        public MWArray BS_AdjustPrecise(MWArray PVdata, MWArray InvData, MWArray OPindex, MWArray Nseries, 
                                        MWArray Nparal)
        {
            // Passes all five inputs in their listed order. The result is the same as the
            // numArgsOut overload called with 1 and read at element [0].
            return mcr.EvaluateFunction("BS_AdjustPrecise", PVdata, InvData, OPindex, Nseries, Nparal);
        }


        /// <summary>
        /// Provides the standard 0-input interface to the BS_AdjustPrecise MATLAB function.
        /// </summary>
        /// <remarks>
        /// 
        /// Matlab Documentation:
        /// <newpara></newpara>
        /// <para>function [outputArg1,outputArg2] = BS_AdjustPrecise(PVdata,InvData,OPindex,Nseries,Nparal)</para>
        /// </remarks>
        /// <param name="numArgsOut">The number of output arguments to return.</param>
        /// <returns> An Array of length "numArgsOut" containing the output
        /// arguments.</returns>
        ///
        public MWArray[] BS_AdjustPrecise(int numArgsOut)
        {
            // numArgsOut sets how many outputs are requested, and two are listed for
            // BS_AdjustPrecise. Asking MATLAB for more outputs than a function declares raises an
            // error. Example: numArgsOut 2 gives an array of length 2, with outputArg1 at [0] and
            // outputArg2 at [1].
            return mcr.EvaluateFunction(numArgsOut, "BS_AdjustPrecise", new MWArray[]{});
        }


        /// <summary>
        /// Provides the standard 1-input interface to the BS_AdjustPrecise MATLAB function.
        /// </summary>
        /// <remarks>
        /// 
        /// Matlab Documentation:
        /// <newpara></newpara>
        /// <para>function [outputArg1,outputArg2] = BS_AdjustPrecise(PVdata,InvData,OPindex,Nseries,Nparal)</para>
        /// </remarks>
        /// <param name="numArgsOut">The number of output arguments to return.</param>
        /// <param name="PVdata">Input argument #1</param>
        /// <returns> An Array of length "numArgsOut" containing the output
        /// arguments.</returns>
        ///
        public MWArray[] BS_AdjustPrecise(int numArgsOut, MWArray PVdata)
        {
            // Requests numArgsOut outputs with only PVdata bound; the other four inputs are
            // absent.
            return mcr.EvaluateFunction(numArgsOut, "BS_AdjustPrecise", PVdata);
        }


        /// <summary>
        /// Provides the standard 2-input interface to the BS_AdjustPrecise MATLAB function.
        /// </summary>
        /// <remarks>
        /// 
        /// Matlab Documentation:
        /// <newpara></newpara>
        /// <para>function [outputArg1,outputArg2] = BS_AdjustPrecise(PVdata,InvData,OPindex,Nseries,Nparal)</para>
        /// </remarks>
        /// <param name="numArgsOut">The number of output arguments to return.</param>
        /// <param name="PVdata">Input argument #1</param>
        /// <param name="InvData">Input argument #2</param>
        /// <returns> An Array of length "numArgsOut" containing the output
        /// arguments.</returns>
        ///
        public MWArray[] BS_AdjustPrecise(int numArgsOut, MWArray PVdata, MWArray InvData)
        {
            // Binds two inputs by position, PVdata then InvData. The returned array has numArgsOut
            // elements in output order.
            return mcr.EvaluateFunction(numArgsOut, "BS_AdjustPrecise", PVdata, InvData);
        }


        /// <summary>
        /// Provides the standard 3-input interface to the BS_AdjustPrecise MATLAB function.
        /// </summary>
        /// <remarks>
        /// 
        /// Matlab Documentation:
        /// <newpara></newpara>
        /// <para>function [outputArg1,outputArg2] = BS_AdjustPrecise(PVdata,InvData,OPindex,Nseries,Nparal)</para>
        /// </remarks>
        /// <param name="numArgsOut">The number of output arguments to return.</param>
        /// <param name="PVdata">Input argument #1</param>
        /// <param name="InvData">Input argument #2</param>
        /// <param name="OPindex">Input argument #3</param>
        /// <returns> An Array of length "numArgsOut" containing the output
        /// arguments.</returns>
        ///
        public MWArray[] BS_AdjustPrecise(int numArgsOut, MWArray PVdata, MWArray InvData, MWArray OPindex)
        {
            // Binds three inputs by position. Nothing here checks the types or shapes of the
            // arrays, so swapped arguments are passed on unchanged.
            return mcr.EvaluateFunction(numArgsOut, "BS_AdjustPrecise", PVdata, InvData, OPindex);
        }


        /// <summary>
        /// Provides the standard 4-input interface to the BS_AdjustPrecise MATLAB function.
        /// </summary>
        /// <remarks>
        /// 
        /// Matlab Documentation:
        /// <newpara></newpara>
        /// <para>function [outputArg1,outputArg2] = BS_AdjustPrecise(PVdata,InvData,OPindex,Nseries,Nparal)</para>
        /// </remarks>
        /// <param name="numArgsOut">The number of output arguments to return.</param>
        /// <param name="PVdata">Input argument #1</param>
        /// <param name="InvData">Input argument #2</param>
        /// <param name="OPindex">Input argument #3</param>
        /// <param name="Nseries">Input argument #4</param>
        /// <returns> An Array of length "numArgsOut" containing the output
        /// arguments.</returns>
        ///
        public MWArray[] BS_AdjustPrecise(int numArgsOut, MWArray PVdata, MWArray InvData, MWArray OPindex, 
                                          MWArray Nseries)
        {
            // Binds four inputs, with Nparal absent. Outputs come back in their listed order.
            return mcr.EvaluateFunction(numArgsOut, "BS_AdjustPrecise", PVdata, InvData, OPindex, Nseries);
        }


        /// <summary>
        /// Provides the standard 5-input interface to the BS_AdjustPrecise MATLAB function.
        /// </summary>
        /// <remarks>
        /// 
        /// Matlab Documentation:
        /// <newpara></newpara>
        /// <para>function [outputArg1,outputArg2] = BS_AdjustPrecise(PVdata,InvData,OPindex,Nseries,Nparal)</para>
        /// </remarks>
        /// <param name="numArgsOut">The number of output arguments to return.</param>
        /// <param name="PVdata">Input argument #1</param>
        /// <param name="InvData">Input argument #2</param>
        /// <param name="OPindex">Input argument #3</param>
        /// <param name="Nseries">Input argument #4</param>
        /// <param name="Nparal">Input argument #5</param>
        /// <returns> An Array of length "numArgsOut" containing the output
        /// arguments.</returns>
        ///
        public MWArray[] BS_AdjustPrecise(int numArgsOut, MWArray PVdata, MWArray InvData, MWArray OPindex, 
                                          MWArray Nseries, MWArray Nparal)
        {
            // Passes all five inputs with a chosen output count. With numArgsOut 2, this is the
            // call that returns both results together.
            return mcr.EvaluateFunction(numArgsOut, "BS_AdjustPrecise", PVdata, InvData, OPindex, Nseries, Nparal
                                       );
        }


        /// <summary>
        /// Provides the dynamic interface to the BS_AdjustPrecise MATLAB function.
        /// </summary>
        /// <remarks>
        /// 
        /// Matlab Documentation:
        /// <newpara></newpara>
        /// <para>function [outputArg1,outputArg2] = BS_AdjustPrecise(PVdata,InvData,OPindex,Nseries,Nparal)</para>
        /// </remarks>
        /// <param name="numArgsOut">The number of output arguments to return.</param>
        /// <returns> Array of MWArray output arguments.</returns>
        ///
        /// <param name="argsOut">Array of MWArray output arguments.</param>
        /// <param name="argsIn">Array of MWArray input arguments.</param>
        ///
        public void BS_AdjustPrecise(int numArgsOut, ref MWArray[] argsOut, MWArray[] argsIn)
        {
            // Both counts are open here. argsIn supplies the inputs in listed order, and its
            // length sets how many the function sees. numArgsOut sets how many outputs come back
            // through argsOut, which is passed by reference so the results land in the caller's
            // variable.
            mcr.EvaluateFunction("BS_AdjustPrecise", numArgsOut, ref argsOut, argsIn);
        }


        /// <summary>
        /// Provides a single output, 0-input Standard interface to the BS_InvEfficiency MATLAB function.
        /// </summary>
        /// 
        /// <remarks>
        /// 
        /// Matlab Documentation:
        /// <newpara></newpara>
        /// <para>function results = BS_InvEfficiency(InvDCinputs,PA,Data,daysPerMonth)</para>
        /// </remarks>
        /// <returns>An MWArray containing the first output to the BS_InvEfficiency MATLAB
        ///  function.</returns>
        ///
        public MWArray BS_InvEfficiency()
        {
            // Passes no inputs. The listed inputs of BS_InvEfficiency are InvDCinputs, PA, Data
            // and daysPerMonth, and its one listed output, results, is what this form returns.
            return mcr.EvaluateFunction("BS_InvEfficiency", new MWArray[]{});
        }


        /// <summary>
        /// Provides a single output, 1-input Standard interface to the BS_InvEfficiency MATLAB function.
        /// </summary>
        /// 
        /// <remarks>
        /// 
        /// Matlab Documentation:
        /// <newpara></newpara>
        /// <para>function results = BS_InvEfficiency(InvDCinputs,PA,Data,daysPerMonth)</para>
        /// </remarks>
        /// <param name="InvDCinputs">Input argument #1</param>
        /// <returns>An MWArray containing the first output to the BS_InvEfficiency MATLAB
        ///  function.</returns>
        ///
        public MWArray BS_InvEfficiency(MWArray InvDCinputs)
        {
            // Binds InvDCinputs only; PA, Data and daysPerMonth are absent inside the MATLAB
            // function.
            return mcr.EvaluateFunction("BS_InvEfficiency", InvDCinputs);
        }


        /// <summary>
        /// Provides a single output, 2-input Standard interface to the BS_InvEfficiency MATLAB function.
        /// </summary>
        /// 
        /// <remarks>
        /// 
        /// Matlab Documentation:
        /// <newpara></newpara>
        /// <para>function results = BS_InvEfficiency(InvDCinputs,PA,Data,daysPerMonth)</para>
        /// </remarks>
        /// <param name="InvDCinputs">Input argument #1</param>
        /// <param name="PA">Input argument #2</param>
        /// <returns>An MWArray containing the first output to the BS_InvEfficiency MATLAB
        ///  function.</returns>
        ///
        public MWArray BS_InvEfficiency(MWArray InvDCinputs, MWArray PA)
        {
            // Binds two inputs by position, InvDCinputs then PA.
            return mcr.EvaluateFunction("BS_InvEfficiency", InvDCinputs, PA);
        }


        /// <summary>
        /// Provides a single output, 3-input Standard interface to the BS_InvEfficiency MATLAB function.
        /// </summary>
        /// 
        /// <remarks>
        /// 
        /// Matlab Documentation:
        /// <newpara></newpara>
        /// <para>function results = BS_InvEfficiency(InvDCinputs,PA,Data,daysPerMonth)</para>
        /// </remarks>
        /// <param name="InvDCinputs">Input argument #1</param>
        /// <param name="PA">Input argument #2</param>
        /// <param name="Data">Input argument #3</param>
        /// <returns>An MWArray containing the first output to the BS_InvEfficiency MATLAB
        ///  function.</returns>
        ///
        public MWArray BS_InvEfficiency(MWArray InvDCinputs, MWArray PA, MWArray Data)
        {
            // Binds three inputs by position, with daysPerMonth left out.
            return mcr.EvaluateFunction("BS_InvEfficiency", InvDCinputs, PA, Data);
        }


        /// <summary>
        /// Provides a single output, 4-input Standard interface to the BS_InvEfficiency MATLAB function.
        /// </summary>
        /// 
        /// <remarks>
        /// 
        /// Matlab Documentation:
        /// <newpara></newpara>
        /// <para>function results = BS_InvEfficiency(InvDCinputs,PA,Data,daysPerMonth)</para>
        /// </remarks>
        /// <param name="InvDCinputs">Input argument #1</param>
        /// <param name="PA">Input argument #2</param>
        /// <param name="Data">Input argument #3</param>
        /// <param name="daysPerMonth">Input argument #4</param>
        /// <returns>An MWArray containing the first output to the BS_InvEfficiency MATLAB
        ///  function.</returns>
        ///
        public MWArray BS_InvEfficiency(MWArray InvDCinputs, MWArray PA, MWArray Data, MWArray daysPerMonth)
        {
            // Passes all four inputs in listed order and returns results directly.
            return mcr.EvaluateFunction("BS_InvEfficiency", InvDCinputs, PA, Data, daysPerMonth);
        }


        /// <summary>
        /// Provides the standard 0-input interface to the BS_InvEfficiency MATLAB function.
        /// </summary>
        /// <remarks>
        /// 
        /// Matlab Documentation:
        /// <newpara></newpara>
        /// <para>function results = BS_InvEfficiency(InvDCinputs,PA,Data,daysPerMonth)</para>
        /// </remarks>
        /// <param name="numArgsOut">The number of output arguments to return.</param>
        /// <returns> An Array of length "numArgsOut" containing the output
        /// arguments.</returns>
        ///
        public MWArray[] BS_InvEfficiency(int numArgsOut)
        {
            // Only one output is listed for BS_InvEfficiency, so 1 is the useful value of
            // numArgsOut. A larger count asks MATLAB for outputs the function does not declare.
            return mcr.EvaluateFunction(numArgsOut, "BS_InvEfficiency", new MWArray[]{});
        }


        /// <summary>
        /// Provides the standard 1-input interface to the BS_InvEfficiency MATLAB function.
        /// </summary>
        /// <remarks>
        /// 
        /// Matlab Documentation:
        /// <newpara></newpara>
        /// <para>function results = BS_InvEfficiency(InvDCinputs,PA,Data,daysPerMonth)</para>
        /// </remarks>
        /// <param name="numArgsOut">The number of output arguments to return.</param>
        /// <param name="InvDCinputs">Input argument #1</param>
        /// <returns> An Array of length "numArgsOut" containing the output
        /// arguments.</returns>
        ///
        public MWArray[] BS_InvEfficiency(int numArgsOut, MWArray InvDCinputs)
        {
            // Binds one input; the returned array holds numArgsOut entries.
            return mcr.EvaluateFunction(numArgsOut, "BS_InvEfficiency", InvDCinputs);
        }


        /// <summary>
        /// Provides the standard 2-input interface to the BS_InvEfficiency MATLAB function.
        /// </summary>
        /// <remarks>
        /// 
        /// Matlab Documentation:
        /// <newpara></newpara>
        /// <para>function results = BS_InvEfficiency(InvDCinputs,PA,Data,daysPerMonth)</para>
        /// </remarks>
        /// <param name="numArgsOut">The number of output arguments to return.</param>
        /// <param name="InvDCinputs">Input argument #1</param>
        /// <param name="PA">Input argument #2</param>
        /// <returns> An Array of length "numArgsOut" containing the output
        /// arguments.</returns>
        ///
        public MWArray[] BS_InvEfficiency(int numArgsOut, MWArray InvDCinputs, MWArray PA)
        {
            // Binds InvDCinputs and PA, in that order.
            return mcr.EvaluateFunction(numArgsOut, "BS_InvEfficiency", InvDCinputs, PA);
        }


        /// <summary>
        /// Provides the standard 3-input interface to the BS_InvEfficiency MATLAB function.
        /// </summary>
        /// <remarks>
        /// 
        /// Matlab Documentation:
        /// <newpara></newpara>
        /// <para>function results = BS_InvEfficiency(InvDCinputs,PA,Data,daysPerMonth)</para>
        /// </remarks>
        /// <param name="numArgsOut">The number of output arguments to return.</param>
        /// <param name="InvDCinputs">Input argument #1</param>
        /// <param name="PA">Input argument #2</param>
        /// <param name="Data">Input argument #3</param>
        /// <returns> An Array of length "numArgsOut" containing the output
        /// arguments.</returns>
        ///
        public MWArray[] BS_InvEfficiency(int numArgsOut, MWArray InvDCinputs, MWArray PA, MWArray Data)
        {
            // Binds three inputs, with daysPerMonth absent.
            return mcr.EvaluateFunction(numArgsOut, "BS_InvEfficiency", InvDCinputs, PA, Data);
        }


        /// <summary>
        /// Provides the standard 4-input interface to the BS_InvEfficiency MATLAB function.
        /// </summary>
        /// <remarks>
        /// 
        /// Matlab Documentation:
        /// <newpara></newpara>
        /// <para>function results = BS_InvEfficiency(InvDCinputs,PA,Data,daysPerMonth)</para>
        /// </remarks>
        /// <param name="numArgsOut">The number of output arguments to return.</param>
        /// <param name="InvDCinputs">Input argument #1</param>
        /// <param name="PA">Input argument #2</param>
        /// <param name="Data">Input argument #3</param>
        /// <param name="daysPerMonth">Input argument #4</param>
        /// <returns> An Array of length "numArgsOut" containing the output
        /// arguments.</returns>
        ///
        public MWArray[] BS_InvEfficiency(int numArgsOut, MWArray InvDCinputs, MWArray PA, MWArray Data, 
                                          MWArray daysPerMonth)
        {
            // Passes all four inputs. With numArgsOut 1, this matches the single-output form but
            // wraps the value in a one-element array.
            return mcr.EvaluateFunction(numArgsOut, "BS_InvEfficiency", InvDCinputs, PA, Data, daysPerMonth);
        }


        /// <summary>
        /// Provides the dynamic interface to the BS_InvEfficiency MATLAB function.
        /// </summary>
        /// <remarks>
        /// 
        /// Matlab Documentation:
        /// <newpara></newpara>
        /// <para>function results = BS_InvEfficiency(InvDCinputs,PA,Data,daysPerMonth)</para>
        /// </remarks>
        /// <param name="numArgsOut">The number of output arguments to return.</param>
        /// <returns> Array of MWArray output arguments.</returns>
        ///
        /// <param name="argsOut">Array of MWArray output arguments.</param>
        /// <param name="argsIn">Array of MWArray input arguments.</param>
        ///
        public void BS_InvEfficiency(int numArgsOut, ref MWArray[] argsOut, MWArray[] argsIn)
        {
            // argsIn is passed through as it is, so its length decides how many of the four inputs
            // the function sees. argsOut receives the requested outputs.
            mcr.EvaluateFunction("BS_InvEfficiency", numArgsOut, ref argsOut, argsIn);
        }


        /// <summary>
        /// Provides a single output, 0-input Standard interface to the BS_InvEfficiencyCurves MATLAB function.
        /// </summary>
        /// 
        /// <remarks>
        /// 
        /// Matlab Documentation:
        /// <newpara></newpara>
        /// <para>function results = BS_InvEfficiencyCurves(PA)</para>
        /// </remarks>
        /// <returns>An MWArray containing the first output to the BS_InvEfficiencyCurves MATLAB
        ///  function.</returns>
        ///
        public MWArray BS_InvEfficiencyCurves()
        {
            // Passes no inputs, although PA is the only listed input of BS_InvEfficiencyCurves.
            // Its only listed output is results.
            return mcr.EvaluateFunction("BS_InvEfficiencyCurves", new MWArray[]{});
        }


        /// <summary>
        /// Provides a single output, 1-input Standard interface to the BS_InvEfficiencyCurves MATLAB function.
        /// </summary>
        /// 
        /// <remarks>
        /// 
        /// Matlab Documentation:
        /// <newpara></newpara>
        /// <para>function results = BS_InvEfficiencyCurves(PA)</para>
        /// </remarks>
        /// <param name="PA">Input argument #1</param>
        /// <returns>An MWArray containing the first output to the BS_InvEfficiencyCurves MATLAB
        ///  function.</returns>
        ///
        public MWArray BS_InvEfficiencyCurves(MWArray PA)
        {
            // The full call, binding PA as the one input.
            return mcr.EvaluateFunction("BS_InvEfficiencyCurves", PA);
        }


        /// <summary>
        /// Provides the standard 0-input interface to the BS_InvEfficiencyCurves MATLAB function.
        /// </summary>
        /// <remarks>
        /// 
        /// Matlab Documentation:
        /// <newpara></newpara>
        /// <para>function results = BS_InvEfficiencyCurves(PA)</para>
        /// </remarks>
        /// <param name="numArgsOut">The number of output arguments to return.</param>
        /// <returns> An Array of length "numArgsOut" containing the output
        /// arguments.</returns>
        ///
        public MWArray[] BS_InvEfficiencyCurves(int numArgsOut)
        {
            // Only one output is listed, so counts above 1 ask for outputs the function does not
            // declare.
            return mcr.EvaluateFunction(numArgsOut, "BS_InvEfficiencyCurves", new MWArray[]{});
        }


        /// <summary>
        /// Provides the standard 1-input interface to the BS_InvEfficiencyCurves MATLAB function.
        /// </summary>
        /// <remarks>
        /// 
        /// Matlab Documentation:
        /// <newpara></newpara>
        /// <para>function results = BS_InvEfficiencyCurves(PA)</para>
        /// </remarks>
        /// <param name="numArgsOut">The number of output arguments to return.</param>
        /// <param name="PA">Input argument #1</param>
        /// <returns> An Array of length "numArgsOut" containing the output
        /// arguments.</returns>
        ///
        public MWArray[] BS_InvEfficiencyCurves(int numArgsOut, MWArray PA)
        {
            // Binds PA with a chosen output count; the returned array has numArgsOut elements.
            return mcr.EvaluateFunction(numArgsOut, "BS_InvEfficiencyCurves", PA);
        }


        /// <summary>
        /// Provides the dynamic interface to the BS_InvEfficiencyCurves MATLAB function.
        /// </summary>
        /// <remarks>
        /// 
        /// Matlab Documentation:
        /// <newpara></newpara>
        /// <para>function results = BS_InvEfficiencyCurves(PA)</para>
        /// </remarks>
        /// <param name="numArgsOut">The number of output arguments to return.</param>
        /// <returns> Array of MWArray output arguments.</returns>
        ///
        /// <param name="argsOut">Array of MWArray output arguments.</param>
        /// <param name="argsIn">Array of MWArray input arguments.</param>
        ///
        public void BS_InvEfficiencyCurves(int numArgsOut, ref MWArray[] argsOut, MWArray[] argsIn)
        {
            // argsIn holds at most the single PA input. Passing more inputs than a MATLAB function
            // declares raises an error.
            mcr.EvaluateFunction("BS_InvEfficiencyCurves", numArgsOut, ref argsOut, argsIn);
        }


        /// <summary>
        /// Provides a single output, 0-input Standard interface to the BS_InvOff MATLAB function.
        /// </summary>
        /// 
        /// <remarks>
        /// 
        /// Matlab Documentation:
        /// <newpara></newpara>
        /// <para>function [outputArg1,outputArg2] = BS_InvOff(PVdata,InvData,OPindex,Nseries,Nparal)</para>
        /// </remarks>
        /// <returns>An MWArray containing the first output to the BS_InvOff MATLAB
        ///  function.</returns>
        ///
        public MWArray BS_InvOff()
        {
            // Passes no inputs. The listed parameters are the same as for BS_AdjustPrecise, but
            // the name string routes the call to BS_InvOff instead. The two names must not be
            // swapped.
            return mcr.EvaluateFunction("BS_InvOff", new MWArray[]{});
        }


        /// <summary>
        /// Provides a single output, 1-input Standard interface to the BS_InvOff MATLAB function.
        /// </summary>
        /// 
        /// <remarks>
        /// 
        /// Matlab Documentation:
        /// <newpara></newpara>
        /// <para>function [outputArg1,outputArg2] = BS_InvOff(PVdata,InvData,OPindex,Nseries,Nparal)</para>
        /// </remarks>
        /// <param name="PVdata">Input argument #1</param>
        /// <returns>An MWArray containing the first output to the BS_InvOff MATLAB
        ///  function.</returns>
        ///
        public MWArray BS_InvOff(MWArray PVdata)
        {
            // Binds PVdata only; the other four inputs are absent.
            return mcr.EvaluateFunction("BS_InvOff", PVdata);
        }


        /// <summary>
        /// Provides a single output, 2-input Standard interface to the BS_InvOff MATLAB function.
        /// </summary>
        /// 
        /// <remarks>
        /// 
        /// Matlab Documentation:
        /// <newpara></newpara>
        /// <para>function [outputArg1,outputArg2] = BS_InvOff(PVdata,InvData,OPindex,Nseries,Nparal)</para>
        /// </remarks>
        /// <param name="PVdata">Input argument #1</param>
        /// <param name="InvData">Input argument #2</param>
        /// <returns>An MWArray containing the first output to the BS_InvOff MATLAB
        ///  function.</returns>
        ///
        public MWArray BS_InvOff(MWArray PVdata, MWArray InvData)
        {
            // Binds PVdata then InvData, by position.
            return mcr.EvaluateFunction("BS_InvOff", PVdata, InvData);
        }


        /// <summary>
        /// Provides a single output, 3-input Standard interface to the BS_InvOff MATLAB function.
        /// </summary>
        /// 
        /// <remarks>
        /// 
        /// Matlab Documentation:
        /// <newpara></newpara>
        /// <para>function [outputArg1,outputArg2] = BS_InvOff(PVdata,InvData,OPindex,Nseries,Nparal)</para>
        /// </remarks>
        /// <param name="PVdata">Input argument #1</param>
        /// <param name="InvData">Input argument #2</param>
        /// <param name="OPindex">Input argument #3</param>
        /// <returns>An MWArray containing the first output to the BS_InvOff MATLAB
        ///  function.</returns>
        ///
        public MWArray BS_InvOff(MWArray PVdata, MWArray InvData, MWArray OPindex)
        {
            // Binds three inputs by position, with Nseries and Nparal absent.
            return mcr.EvaluateFunction("BS_InvOff", PVdata, InvData, OPindex);
        }


        /// <summary>
        /// Provides a single output, 4-input Standard interface to the BS_InvOff MATLAB function.
        /// </summary>
        /// 
        /// <remarks>
        /// 
        /// Matlab Documentation:
        /// <newpara></newpara>
        /// <para>function [outputArg1,outputArg2] = BS_InvOff(PVdata,InvData,OPindex,Nseries,Nparal)</para>
        /// </remarks>
        /// <param name="PVdata">Input argument #1</param>
        /// <param name="InvData">Input argument #2</param>
        /// <param name="OPindex">Input argument #3</param>
        /// <param name="Nseries">Input argument #4</param>
        /// <returns>An MWArray containing the first output to the BS_InvOff MATLAB
        ///  function.</returns>
        ///
        public MWArray BS_InvOff(MWArray PVdata, MWArray InvData, MWArray OPindex, MWArray Nseries)
        {
            // Binds four inputs, with Nparal absent. Only outputArg1 is returned.
            return mcr.EvaluateFunction("BS_InvOff", PVdata, InvData, OPindex, Nseries);
        }


        /// <summary>
        /// Provides a single output, 5-input Standard interface to the BS_InvOff MATLAB function.
        /// </summary>
        /// 
        /// <remarks>
        /// 
        /// Matlab Documentation:
        /// <newpara></newpara>
        /// <para>function [outputArg1,outputArg2] = BS_InvOff(PVdata,InvData,OPindex,Nseries,Nparal)</para>
        /// </remarks>
        /// <param name="PVdata">Input argument #1</param>
        /// <param name="InvData">Input argument #2</param>
        /// <param name="OPindex">Input argument #3</param>
        /// <param name="Nseries">Input argument #4</param>
        /// <param name="Nparal">Input argument #5</param>
        /// <returns>An MWArray containing the first output to the BS_InvOff MATLAB
        ///  function.</returns>
        ///
        public MWArray BS_InvOff(MWArray PVdata, MWArray InvData, MWArray OPindex, MWArray Nseries, 
                                 MWArray Nparal)
        {
            // Passes all five inputs. This single-output form drops outputArg2.
            return mcr.EvaluateFunction("BS_InvOff", PVdata, InvData, OPindex, Nseries, Nparal);
        }


        /// <summary>
        /// Provides the standard 0-input interface to the BS_InvOff MATLAB function.
        /// </summary>
        /// <remarks>
        /// 
        /// Matlab Documentation:
        /// <newpara></newpara>
        /// <para>function [outputArg1,outputArg2] = BS_InvOff(PVdata,InvData,OPindex,Nseries,Nparal)</para>
        /// </remarks>
        /// <param name="numArgsOut">The number of output arguments to return.</param>
        /// <returns> An Array of length "numArgsOut" containing the output
        /// arguments.</returns>
        ///
        public MWArray[] BS_InvOff(int numArgsOut)
        {
            // Two outputs are listed, so numArgsOut 2 returns both, with outputArg1 at index 0 and
            // outputArg2 at index 1.
            return mcr.EvaluateFunction(numArgsOut, "BS_InvOff", new MWArray[]{});
        }


        /// <summary>
        /// Provides the standard 1-input interface to the BS_InvOff MATLAB function.
        /// </summary>
        /// <remarks>
        /// 
        /// Matlab Documentation:
        /// <newpara></newpara>
        /// <para>function [outputArg1,outputArg2] = BS_InvOff(PVdata,InvData,OPindex,Nseries,Nparal)</para>
        /// </remarks>
        /// <param name="numArgsOut">The number of output arguments to return.</param>
        /// <param name="PVdata">Input argument #1</param>
        /// <returns> An Array of length "numArgsOut" containing the output
        /// arguments.</returns>
        ///
        public MWArray[] BS_InvOff(int numArgsOut, MWArray PVdata)
        {
            // Binds PVdata with a chosen output count.
            return mcr.EvaluateFunction(numArgsOut, "BS_InvOff", PVdata);
        }


        /// <summary>
        /// Provides the standard 2-input interface to the BS_InvOff MATLAB function.
        /// </summary>
        /// <remarks>
        /// 
        /// Matlab Documentation:
        /// <newpara></newpara>
        /// <para>function [outputArg1,outputArg2] = BS_InvOff(PVdata,InvData,OPindex,Nseries,Nparal)</para>
        /// </remarks>
        /// <param name="numArgsOut">The number of output arguments to return.</param>
        /// <param name="PVdata">Input argument #1</param>
        /// <param name="InvData">Input argument #2</param>
        /// <returns> An Array of length "numArgsOut" containing the output
        /// arguments.</returns>
        ///
        public MWArray[] BS_InvOff(int numArgsOut, MWArray PVdata, MWArray InvData)
        {
            // Binds two inputs with a chosen output count. Entries follow the listed output order.
            return mcr.EvaluateFunction(numArgsOut, "BS_InvOff", PVdata, InvData);
        }


        /// <summary>
        /// Provides the standard 3-input interface to the BS_InvOff MATLAB function.
        /// </summary>
        /// <remarks>
        /// 
        /// Matlab Documentation:
        /// <newpara></newpara>
        /// <para>function [outputArg1,outputArg2] = BS_InvOff(PVdata,InvData,OPindex,Nseries,Nparal)</para>
        /// </remarks>
        /// <param name="numArgsOut">The number of output arguments to return.</param>
        /// <param name="PVdata">Input argument #1</param>
        /// <param name="InvData">Input argument #2</param>
        /// <param name="OPindex">Input argument #3</param>
        /// <returns> An Array of length "numArgsOut" containing the output
        /// arguments.</returns>
        ///
        public MWArray[] BS_InvOff(int numArgsOut, MWArray PVdata, MWArray InvData, MWArray OPindex)
        {
            // Binds three inputs; the array length equals numArgsOut.
            return mcr.EvaluateFunction(numArgsOut, "BS_InvOff", PVdata, InvData, OPindex);
        }


        /// <summary>
        /// Provides the standard 4-input interface to the BS_InvOff MATLAB function.
        /// </summary>
        /// <remarks>
        /// 
        /// Matlab Documentation:
        /// <newpara></newpara>
        /// <para>function [outputArg1,outputArg2] = BS_InvOff(PVdata,InvData,OPindex,Nseries,Nparal)</para>
        /// </remarks>
        /// <param name="numArgsOut">The number of output arguments to return.</param>
        /// <param name="PVdata">Input argument #1</param>
        /// <param name="InvData">Input argument #2</param>
        /// <param name="OPindex">Input argument #3</param>
        /// <param name="Nseries">Input argument #4</param>
        /// <returns> An Array of length "numArgsOut" containing the output
        /// arguments.</returns>
        ///
        public MWArray[] BS_InvOff(int numArgsOut, MWArray PVdata, MWArray InvData, MWArray OPindex, 
                                   MWArray Nseries)
        {
            // Binds four inputs, with Nparal absent.
            return mcr.EvaluateFunction(numArgsOut, "BS_InvOff", PVdata, InvData, OPindex, Nseries);
        }


        /// <summary>
        /// Provides the standard 5-input interface to the BS_InvOff MATLAB function.
        /// </summary>
        /// <remarks>
        /// 
        /// Matlab Documentation:
        /// <newpara></newpara>
        /// <para>function [outputArg1,outputArg2] = BS_InvOff(PVdata,InvData,OPindex,Nseries,Nparal)</para>
        /// </remarks>
        /// <param name="numArgsOut">The number of output arguments to return.</param>
        /// <param name="PVdata">Input argument #1</param>
        /// <param name="InvData">Input argument #2</param>
        /// <param name="OPindex">Input argument #3</param>
        /// <param name="Nseries">Input argument #4</param>
        /// <param name="Nparal">Input argument #5</param>
        /// <returns> An Array of length "numArgsOut" containing the output
        /// arguments.</returns>
        ///
        public MWArray[] BS_InvOff(int numArgsOut, MWArray PVdata, MWArray InvData, MWArray OPindex, 
                                   MWArray Nseries, MWArray Nparal)
        {
            // Passes all five inputs, and up to two outputs can be requested.
            return mcr.EvaluateFunction(numArgsOut, "BS_InvOff", PVdata, InvData, OPindex, Nseries, Nparal);
        }


        /// <summary>
        /// Provides the dynamic interface to the BS_InvOff MATLAB function.
        /// </summary>
        /// <remarks>
        /// 
        /// Matlab Documentation:
        /// <newpara></newpara>
        /// <para>function [outputArg1,outputArg2] = BS_InvOff(PVdata,InvData,OPindex,Nseries,Nparal)</para>
        /// </remarks>
        /// <param name="numArgsOut">The number of output arguments to return.</param>
        /// <returns> Array of MWArray output arguments.</returns>
        ///
        /// <param name="argsOut">Array of MWArray output arguments.</param>
        /// <param name="argsIn">Array of MWArray input arguments.</param>
        ///
        public void BS_InvOff(int numArgsOut, ref MWArray[] argsOut, MWArray[] argsIn)
        {
            // The length of argsIn sets how many inputs are passed, from none up to the five
            // listed.
            mcr.EvaluateFunction("BS_InvOff", numArgsOut, ref argsOut, argsIn);
        }


        /// <summary>
        /// Provides a single output, 0-input Standard interface to the BS_InvOPcasePrecise MATLAB function.
        /// </summary>
        /// 
        /// <remarks>
        /// 
        /// Matlab Documentation:
        /// <newpara></newpara>
        /// <para>function results = BS_InvOPcasePrecise(PA,DT,OP)</para>
        /// </remarks>
        /// <returns>An MWArray containing the first output to the BS_InvOPcasePrecise MATLAB
        ///  function.</returns>
        ///
        public MWArray BS_InvOPcasePrecise()
        {
            // Passes no inputs. BS_InvOPcasePrecise lists PA, DT and OP as inputs and returns one
            // value, results.
            return mcr.EvaluateFunction("BS_InvOPcasePrecise", new MWArray[]{});
        }


        /// <summary>
        /// Provides a single output, 1-input Standard interface to the BS_InvOPcasePrecise MATLAB function.
        /// </summary>
        /// 
        /// <remarks>
        /// 
        /// Matlab Documentation:
        /// <newpara></newpara>
        /// <para>function results = BS_InvOPcasePrecise(PA,DT,OP)</para>
        /// </remarks>
        /// <param name="PA">Input argument #1</param>
        /// <returns>An MWArray containing the first output to the BS_InvOPcasePrecise MATLAB
        ///  function.</returns>
        ///
        public MWArray BS_InvOPcasePrecise(MWArray PA)
        {
            // Binds PA only; DT and OP are absent.
            return mcr.EvaluateFunction("BS_InvOPcasePrecise", PA);
        }


        /// <summary>
        /// Provides a single output, 2-input Standard interface to the BS_InvOPcasePrecise MATLAB function.
        /// </summary>
        /// 
        /// <remarks>
        /// 
        /// Matlab Documentation:
        /// <newpara></newpara>
        /// <para>function results = BS_InvOPcasePrecise(PA,DT,OP)</para>
        /// </remarks>
        /// <param name="PA">Input argument #1</param>
        /// <param name="DT">Input argument #2</param>
        /// <returns>An MWArray containing the first output to the BS_InvOPcasePrecise MATLAB
        ///  function.</returns>
        ///
        public MWArray BS_InvOPcasePrecise(MWArray PA, MWArray DT)
        {
            // Binds PA then DT, by position.
            return mcr.EvaluateFunction("BS_InvOPcasePrecise", PA, DT);
        }


        /// <summary>
        /// Provides a single output, 3-input Standard interface to the BS_InvOPcasePrecise MATLAB function.
        /// </summary>
        /// 
        /// <remarks>
        /// 
        /// Matlab Documentation:
        /// <newpara></newpara>
        /// <para>function results = BS_InvOPcasePrecise(PA,DT,OP)</para>
        /// </remarks>
        /// <param name="PA">Input argument #1</param>
        /// <param name="DT">Input argument #2</param>
        /// <param name="OP">Input argument #3</param>
        /// <returns>An MWArray containing the first output to the BS_InvOPcasePrecise MATLAB
        ///  function.</returns>
        ///
        public MWArray BS_InvOPcasePrecise(MWArray PA, MWArray DT, MWArray OP)
        {
            // Passes all three inputs in listed order.
            return mcr.EvaluateFunction("BS_InvOPcasePrecise", PA, DT, OP);
        }


        /// <summary>
        /// Provides the standard 0-input interface to the BS_InvOPcasePrecise MATLAB function.
        /// </summary>
        /// <remarks>
        /// 
        /// Matlab Documentation:
        /// <newpara></newpara>
        /// <para>function results = BS_InvOPcasePrecise(PA,DT,OP)</para>
        /// </remarks>
        /// <param name="numArgsOut">The number of output arguments to return.</param>
        /// <returns> An Array of length "numArgsOut" containing the output
        /// arguments.</returns>
        ///
        public MWArray[] BS_InvOPcasePrecise(int numArgsOut)
        {
            // Only one output is listed, so counts above 1 ask for outputs the function does not
            // declare.
            return mcr.EvaluateFunction(numArgsOut, "BS_InvOPcasePrecise", new MWArray[]{});
        }


        /// <summary>
        /// Provides the standard 1-input interface to the BS_InvOPcasePrecise MATLAB function.
        /// </summary>
        /// <remarks>
        /// 
        /// Matlab Documentation:
        /// <newpara></newpara>
        /// <para>function results = BS_InvOPcasePrecise(PA,DT,OP)</para>
        /// </remarks>
        /// <param name="numArgsOut">The number of output arguments to return.</param>
        /// <param name="PA">Input argument #1</param>
        /// <returns> An Array of length "numArgsOut" containing the output
        /// arguments.</returns>
        ///
        public MWArray[] BS_InvOPcasePrecise(int numArgsOut, MWArray PA)
        {
            // Binds PA with a chosen output count.
            return mcr.EvaluateFunction(numArgsOut, "BS_InvOPcasePrecise", PA);
        }


        /// <summary>
        /// Provides the standard 2-input interface to the BS_InvOPcasePrecise MATLAB function.
        /// </summary>
        /// <remarks>
        /// 
        /// Matlab Documentation:
        /// <newpara></newpara>
        /// <para>function results = BS_InvOPcasePrecise(PA,DT,OP)</para>
        /// </remarks>
        /// <param name="numArgsOut">The number of output arguments to return.</param>
        /// <param name="PA">Input argument #1</param>
        /// <param name="DT">Input argument #2</param>
        /// <returns> An Array of length "numArgsOut" containing the output
        /// arguments.</returns>
        ///
        public MWArray[] BS_InvOPcasePrecise(int numArgsOut, MWArray PA, MWArray DT)
        {
            // Binds PA and DT with a chosen output count.
            return mcr.EvaluateFunction(numArgsOut, "BS_InvOPcasePrecise", PA, DT);
        }


        /// <summary>
        /// Provides the standard 3-input interface to the BS_InvOPcasePrecise MATLAB function.
        /// </summary>
        /// <remarks>
        /// 
        /// Matlab Documentation:
        /// <newpara></newpara>
        /// <para>function results = BS_InvOPcasePrecise(PA,DT,OP)</para>
        /// </remarks>
        /// <param name="numArgsOut">The number of output arguments to return.</param>
        /// <param name="PA">Input argument #1</param>
        /// <param name="DT">Input argument #2</param>
        /// <param name="OP">Input argument #3</param>
        /// <returns> An Array of length "numArgsOut" containing the output
        /// arguments.</returns>
        ///
        public MWArray[] BS_InvOPcasePrecise(int numArgsOut, MWArray PA, MWArray DT, MWArray OP)
        {
            // Passes all three inputs. numArgsOut 1 gives a one-element array holding results.
            return mcr.EvaluateFunction(numArgsOut, "BS_InvOPcasePrecise", PA, DT, OP);
        }


        /// <summary>
        /// Provides the dynamic interface to the BS_InvOPcasePrecise MATLAB function.
        /// </summary>
        /// <remarks>
        /// 
        /// Matlab Documentation:
        /// <newpara></newpara>
        /// <para>function results = BS_InvOPcasePrecise(PA,DT,OP)</para>
        /// </remarks>
        /// <param name="numArgsOut">The number of output arguments to return.</param>
        /// <returns> Array of MWArray output arguments.</returns>
        ///
        /// <param name="argsOut">Array of MWArray output arguments.</param>
        /// <param name="argsIn">Array of MWArray input arguments.</param>
        ///
        public void BS_InvOPcasePrecise(int numArgsOut, ref MWArray[] argsOut, MWArray[] argsIn)
        {
            // argsIn holds up to three inputs, in the order PA, DT, OP.
            mcr.EvaluateFunction("BS_InvOPcasePrecise", numArgsOut, ref argsOut, argsIn);
        }


        /// <summary>
        /// Provides a single output, 0-input Standard interface to the BS_Performance MATLAB function.
        /// </summary>
        /// 
        /// <remarks>
        /// 
        /// Matlab Documentation:
        /// <newpara></newpara>
        /// <para>function [outputArg1,outputArg2] = BS_Performance(PowerRES,GT,ModuleData,SizingPA)</para>
        /// </remarks>
        /// <returns>An MWArray containing the first output to the BS_Performance MATLAB
        ///  function.</returns>
        ///
        public MWArray BS_Performance()
        {
            // Passes no inputs. BS_Performance lists PowerRES, GT, ModuleData and SizingPA as
            // inputs and two outputs, of which this form returns the first.
            return mcr.EvaluateFunction("BS_Performance", new MWArray[]{});
        }


        /// <summary>
        /// Provides a single output, 1-input Standard interface to the BS_Performance MATLAB function.
        /// </summary>
        /// 
        /// <remarks>
        /// 
        /// Matlab Documentation:
        /// <newpara></newpara>
        /// <para>function [outputArg1,outputArg2] = BS_Performance(PowerRES,GT,ModuleData,SizingPA)</para>
        /// </remarks>
        /// <param name="PowerRES">Input argument #1</param>
        /// <returns>An MWArray containing the first output to the BS_Performance MATLAB
        ///  function.</returns>
        ///
        public MWArray BS_Performance(MWArray PowerRES)
        {
            // Binds PowerRES only; the other three inputs are absent.
            return mcr.EvaluateFunction("BS_Performance", PowerRES);
        }


        /// <summary>
        /// Provides a single output, 2-input Standard interface to the BS_Performance MATLAB function.
        /// </summary>
        /// 
        /// <remarks>
        /// 
        /// Matlab Documentation:
        /// <newpara></newpara>
        /// <para>function [outputArg1,outputArg2] = BS_Performance(PowerRES,GT,ModuleData,SizingPA)</para>
        /// </remarks>
        /// <param name="PowerRES">Input argument #1</param>
        /// <param name="GT">Input argument #2</param>
        /// <returns>An MWArray containing the first output to the BS_Performance MATLAB
        ///  function.</returns>
        ///
        public MWArray BS_Performance(MWArray PowerRES, MWArray GT)
        {
            // Binds PowerRES then GT, by position.
            return mcr.EvaluateFunction("BS_Performance", PowerRES, GT);
        }


        /// <summary>
        /// Provides a single output, 3-input Standard interface to the BS_Performance MATLAB function.
        /// </summary>
        /// 
        /// <remarks>
        /// 
        /// Matlab Documentation:
        /// <newpara></newpara>
        /// <para>function [outputArg1,outputArg2] = BS_Performance(PowerRES,GT,ModuleData,SizingPA)</para>
        /// </remarks>
        /// <param name="PowerRES">Input argument #1</param>
        /// <param name="GT">Input argument #2</param>
        /// <param name="ModuleData">Input argument #3</param>
        /// <returns>An MWArray containing the first output to the BS_Performance MATLAB
        ///  function.</returns>
        ///
        public MWArray BS_Performance(MWArray PowerRES, MWArray GT, MWArray ModuleData)
        {
            // Binds three inputs, with SizingPA absent.
            return mcr.EvaluateFunction("BS_Performance", PowerRES, GT, ModuleData);
        }


        /// <summary>
        /// Provides a single output, 4-input Standard interface to the BS_Performance MATLAB function.
        /// </summary>
        /// 
        /// <remarks>
        /// 
        /// Matlab Documentation:
        /// <newpara></newpara>
        /// <para>function [outputArg1,outputArg2] = BS_Performance(PowerRES,GT,ModuleData,SizingPA)</para>
        /// </remarks>
        /// <param name="PowerRES">Input argument #1</param>
        /// <param name="GT">Input argument #2</param>
        /// <param name="ModuleData">Input argument #3</param>
        /// <param name="SizingPA">Input argument #4</param>
        /// <returns>An MWArray containing the first output to the BS_Performance MATLAB
        ///  function.</returns>
        ///
        public MWArray BS_Performance(MWArray PowerRES, MWArray GT, MWArray ModuleData, MWArray SizingPA)
        {
            // Passes all four inputs. This form does not return outputArg2.
            return mcr.EvaluateFunction("BS_Performance", PowerRES, GT, ModuleData, SizingPA);
        }


        /// <summary>
        /// Provides the standard 0-input interface to the BS_Performance MATLAB function.
        /// </summary>
        /// <remarks>
        /// 
        /// Matlab Documentation:
        /// <newpara></newpara>
        /// <para>function [outputArg1,outputArg2] = BS_Performance(PowerRES,GT,ModuleData,SizingPA)</para>
        /// </remarks>
        /// <param name="numArgsOut">The number of output arguments to return.</param>
        /// <returns> An Array of length "numArgsOut" containing the output
        /// arguments.</returns>
        ///
        public MWArray[] BS_Performance(int numArgsOut)
        {
            // Two outputs are listed, so numArgsOut 2 gives outputArg1 at [0] and outputArg2 at
            // [1].
            return mcr.EvaluateFunction(numArgsOut, "BS_Performance", new MWArray[]{});
        }


        /// <summary>
        /// Provides the standard 1-input interface to the BS_Performance MATLAB function.
        /// </summary>
        /// <remarks>
        /// 
        /// Matlab Documentation:
        /// <newpara></newpara>
        /// <para>function [outputArg1,outputArg2] = BS_Performance(PowerRES,GT,ModuleData,SizingPA)</para>
        /// </remarks>
        /// <param name="numArgsOut">The number of output arguments to return.</param>
        /// <param name="PowerRES">Input argument #1</param>
        /// <returns> An Array of length "numArgsOut" containing the output
        /// arguments.</returns>
        ///
        public MWArray[] BS_Performance(int numArgsOut, MWArray PowerRES)
        {
            // Binds PowerRES with a chosen output count.
            return mcr.EvaluateFunction(numArgsOut, "BS_Performance", PowerRES);
        }


        /// <summary>
        /// Provides the standard 2-input interface to the BS_Performance MATLAB function.
        /// </summary>
        /// <remarks>
        /// 
        /// Matlab Documentation:
        /// <newpara></newpara>
        /// <para>function [outputArg1,outputArg2] = BS_Performance(PowerRES,GT,ModuleData,SizingPA)</para>
        /// </remarks>
        /// <param name="numArgsOut">The number of output arguments to return.</param>
        /// <param name="PowerRES">Input argument #1</param>
        /// <param name="GT">Input argument #2</param>
        /// <returns> An Array of length "numArgsOut" containing the output
        /// arguments.</returns>
        ///
        public MWArray[] BS_Performance(int numArgsOut, MWArray PowerRES, MWArray GT)
        {
            // Binds PowerRES and GT with a chosen output count.
            return mcr.EvaluateFunction(numArgsOut, "BS_Performance", PowerRES, GT);
        }


        /// <summary>
        /// Provides the standard 3-input interface to the BS_Performance MATLAB function.
        /// </summary>
        /// <remarks>
        /// 
        /// Matlab Documentation:
        /// <newpara></newpara>
        /// <para>function [outputArg1,outputArg2] = BS_Performance(PowerRES,GT,ModuleData,SizingPA)</para>
        /// </remarks>
        /// <param name="numArgsOut">The number of output arguments to return.</param>
        /// <param name="PowerRES">Input argument #1</param>
        /// <param name="GT">Input argument #2</param>
        /// <param name="ModuleData">Input argument #3</param>
        /// <returns> An Array of length "numArgsOut" containing the output
        /// arguments.</returns>
        ///
        public MWArray[] BS_Performance(int numArgsOut, MWArray PowerRES, MWArray GT, MWArray ModuleData)
        {
            // Binds three inputs, with SizingPA absent.
            return mcr.EvaluateFunction(numArgsOut, "BS_Performance", PowerRES, GT, ModuleData);
        }


        /// <summary>
        /// Provides the standard 4-input interface to the BS_Performance MATLAB function.
        /// </summary>
        /// <remarks>
        /// 
        /// Matlab Documentation:
        /// <newpara></newpara>
        /// <para>function [outputArg1,outputArg2] = BS_Performance(PowerRES,GT,ModuleData,SizingPA)</para>
        /// </remarks>
        /// <param name="numArgsOut">The number of output arguments to return.</param>
        /// <param name="PowerRES">Input argument #1</param>
        /// <param name="GT">Input argument #2</param>
        /// <param name="ModuleData">Input argument #3</param>
        /// <param name="SizingPA">Input argument #4</param>
        /// <returns> An Array of length "numArgsOut" containing the output
        /// arguments.</returns>
        ///
        public MWArray[] BS_Performance(int numArgsOut, MWArray PowerRES, MWArray GT, MWArray ModuleData, 
                                        MWArray SizingPA)
        {
            // Passes all four inputs, and up to two outputs can be requested.
            return mcr.EvaluateFunction(numArgsOut, "BS_Performance", PowerRES, GT, ModuleData, SizingPA);
        }


        /// <summary>
        /// Provides the dynamic interface to the BS_Performance MATLAB function.
        /// </summary>
        /// <remarks>
        /// 
        /// Matlab Documentation:
        /// <newpara></newpara>
        /// <para>function [outputArg1,outputArg2] = BS_Performance(PowerRES,GT,ModuleData,SizingPA)</para>
        /// </remarks>
        /// <param name="numArgsOut">The number of output arguments to return.</param>
        /// <returns> Array of MWArray output arguments.</returns>
        ///
        /// <param name="argsOut">Array of MWArray output arguments.</param>
        /// <param name="argsIn">Array of MWArray input arguments.</param>
        ///
        public void BS_Performance(int numArgsOut, ref MWArray[] argsOut, MWArray[] argsIn)
        {
            // argsIn holds up to four inputs in listed order.
            mcr.EvaluateFunction("BS_Performance", numArgsOut, ref argsOut, argsIn);
        }


        /// <summary>
        /// Provides a single output, 0-input Standard interface to the BS_PV_OperatingPoints MATLAB function.
        /// </summary>
        /// 
        /// <remarks>
        /// 
        /// Matlab Documentation:
        /// <newpara></newpara>
        /// <para>function results = BS_PV_OperatingPoints(Parameters,Data)</para>
        /// </remarks>
        /// <returns>An MWArray containing the first output to the BS_PV_OperatingPoints MATLAB
        ///  function.</returns>
        ///
        public MWArray BS_PV_OperatingPoints()
        {
            // Passes no inputs. BS_PV_OperatingPoints lists Parameters and Data as inputs and
            // results as its one output.
            return mcr.EvaluateFunction("BS_PV_OperatingPoints", new MWArray[]{});
        }


        /// <summary>
        /// Provides a single output, 1-input Standard interface to the BS_PV_OperatingPoints MATLAB function.
        /// </summary>
        /// 
        /// <remarks>
        /// 
        /// Matlab Documentation:
        /// <newpara></newpara>
        /// <para>function results = BS_PV_OperatingPoints(Parameters,Data)</para>
        /// </remarks>
        /// <param name="Parameters">Input argument #1</param>
        /// <returns>An MWArray containing the first output to the BS_PV_OperatingPoints MATLAB
        ///  function.</returns>
        ///
        public MWArray BS_PV_OperatingPoints(MWArray Parameters)
        {
            // Binds Parameters only; Data is absent.
            return mcr.EvaluateFunction("BS_PV_OperatingPoints", Parameters);
        }


        /// <summary>
        /// Provides a single output, 2-input Standard interface to the BS_PV_OperatingPoints MATLAB function.
        /// </summary>
        /// 
        /// <remarks>
        /// 
        /// Matlab Documentation:
        /// <newpara></newpara>
        /// <para>function results = BS_PV_OperatingPoints(Parameters,Data)</para>
        /// </remarks>
        /// <param name="Parameters">Input argument #1</param>
        /// <param name="Data">Input argument #2</param>
        /// <returns>An MWArray containing the first output to the BS_PV_OperatingPoints MATLAB
        ///  function.</returns>
        ///
        public MWArray BS_PV_OperatingPoints(MWArray Parameters, MWArray Data)
        {
            // Passes both listed inputs, Parameters first.
            return mcr.EvaluateFunction("BS_PV_OperatingPoints", Parameters, Data);
        }


        /// <summary>
        /// Provides the standard 0-input interface to the BS_PV_OperatingPoints MATLAB function.
        /// </summary>
        /// <remarks>
        /// 
        /// Matlab Documentation:
        /// <newpara></newpara>
        /// <para>function results = BS_PV_OperatingPoints(Parameters,Data)</para>
        /// </remarks>
        /// <param name="numArgsOut">The number of output arguments to return.</param>
        /// <returns> An Array of length "numArgsOut" containing the output
        /// arguments.</returns>
        ///
        public MWArray[] BS_PV_OperatingPoints(int numArgsOut)
        {
            // Only one output is listed, so numArgsOut above 1 asks for outputs the function does
            // not declare.
            return mcr.EvaluateFunction(numArgsOut, "BS_PV_OperatingPoints", new MWArray[]{});
        }


        /// <summary>
        /// Provides the standard 1-input interface to the BS_PV_OperatingPoints MATLAB function.
        /// </summary>
        /// <remarks>
        /// 
        /// Matlab Documentation:
        /// <newpara></newpara>
        /// <para>function results = BS_PV_OperatingPoints(Parameters,Data)</para>
        /// </remarks>
        /// <param name="numArgsOut">The number of output arguments to return.</param>
        /// <param name="Parameters">Input argument #1</param>
        /// <returns> An Array of length "numArgsOut" containing the output
        /// arguments.</returns>
        ///
        public MWArray[] BS_PV_OperatingPoints(int numArgsOut, MWArray Parameters)
        {
            // Binds Parameters with a chosen output count.
            return mcr.EvaluateFunction(numArgsOut, "BS_PV_OperatingPoints", Parameters);
        }


        /// <summary>
        /// Provides the standard 2-input interface to the BS_PV_OperatingPoints MATLAB function.
        /// </summary>
        /// <remarks>
        /// 
        /// Matlab Documentation:
        /// <newpara></newpara>
        /// <para>function results = BS_PV_OperatingPoints(Parameters,Data)</para>
        /// </remarks>
        /// <param name="numArgsOut">The number of output arguments to return.</param>
        /// <param name="Parameters">Input argument #1</param>
        /// <param name="Data">Input argument #2</param>
        /// <returns> An Array of length "numArgsOut" containing the output
        /// arguments.</returns>
        ///
        public MWArray[] BS_PV_OperatingPoints(int numArgsOut, MWArray Parameters, MWArray Data)
        {
            // Passes both inputs; numArgsOut 1 gives a one-element array.
            return mcr.EvaluateFunction(numArgsOut, "BS_PV_OperatingPoints", Parameters, Data);
        }


        /// <summary>
        /// Provides the dynamic interface to the BS_PV_OperatingPoints MATLAB function.
        /// </summary>
        /// <remarks>
        /// 
        /// Matlab Documentation:
        /// <newpara></newpara>
        /// <para>function results = BS_PV_OperatingPoints(Parameters,Data)</para>
        /// </remarks>
        /// <param name="numArgsOut">The number of output arguments to return.</param>
        /// <returns> Array of MWArray output arguments.</returns>
        ///
        /// <param name="argsOut">Array of MWArray output arguments.</param>
        /// <param name="argsIn">Array of MWArray input arguments.</param>
        ///
        public void BS_PV_OperatingPoints(int numArgsOut, ref MWArray[] argsOut, MWArray[] argsIn)
        {
            // argsIn holds up to two inputs, in the order Parameters, Data.
            mcr.EvaluateFunction("BS_PV_OperatingPoints", numArgsOut, ref argsOut, argsIn);
        }


        /// <summary>
        /// Provides a single output, 0-input Standard interface to the BS_Transformer MATLAB function.
        /// </summary>
        /// 
        /// <remarks>
        /// 
        /// Matlab Documentation:
        /// <newpara></newpara>
        /// <para>function [outputArg1,outputArg2] = BS_Transformer(Tfo,InvResults,SizingPA)</para>
        /// </remarks>
        /// <returns>An MWArray containing the first output to the BS_Transformer MATLAB
        ///  function.</returns>
        ///
        public MWArray BS_Transformer()
        {
            // Passes no inputs. BS_Transformer lists Tfo, InvResults and SizingPA as inputs and
            // two outputs, of which this form returns the first.
            return mcr.EvaluateFunction("BS_Transformer", new MWArray[]{});
        }


        /// <summary>
        /// Provides a single output, 1-input Standard interface to the BS_Transformer MATLAB function.
        /// </summary>
        /// 
        /// <remarks>
        /// 
        /// Matlab Documentation:
        /// <newpara></newpara>
        /// <para>function [outputArg1,outputArg2] = BS_Transformer(Tfo,InvResults,SizingPA)</para>
        /// </remarks>
        /// <param name="Tfo">Input argument #1</param>
        /// <returns>An MWArray containing the first output to the BS_Transformer MATLAB
        ///  function.</returns>
        ///
        public MWArray BS_Transformer(MWArray Tfo)
        {
            // Binds Tfo only; InvResults and SizingPA are absent.
            return mcr.EvaluateFunction("BS_Transformer", Tfo);
        }


        /// <summary>
        /// Provides a single output, 2-input Standard interface to the BS_Transformer MATLAB function.
        /// </summary>
        /// 
        /// <remarks>
        /// 
        /// Matlab Documentation:
        /// <newpara></newpara>
        /// <para>function [outputArg1,outputArg2] = BS_Transformer(Tfo,InvResults,SizingPA)</para>
        /// </remarks>
        /// <param name="Tfo">Input argument #1</param>
        /// <param name="InvResults">Input argument #2</param>
        /// <returns>An MWArray containing the first output to the BS_Transformer MATLAB
        ///  function.</returns>
        ///
        public MWArray BS_Transformer(MWArray Tfo, MWArray InvResults)
        {
            // Binds Tfo then InvResults, by position.
            return mcr.EvaluateFunction("BS_Transformer", Tfo, InvResults);
        }


        /// <summary>
        /// Provides a single output, 3-input Standard interface to the BS_Transformer MATLAB function.
        /// </summary>
        /// 
        /// <remarks>
        /// 
        /// Matlab Documentation:
        /// <newpara></newpara>
        /// <para>function [outputArg1,outputArg2] = BS_Transformer(Tfo,InvResults,SizingPA)</para>
        /// </remarks>
        /// <param name="Tfo">Input argument #1</param>
        /// <param name="InvResults">Input argument #2</param>
        /// <param name="SizingPA">Input argument #3</param>
        /// <returns>An MWArray containing the first output to the BS_Transformer MATLAB
        ///  function.</returns>
        ///
        public MWArray BS_Transformer(MWArray Tfo, MWArray InvResults, MWArray SizingPA)
        {
            // Passes all three inputs. Only outputArg1 comes back.
            return mcr.EvaluateFunction("BS_Transformer", Tfo, InvResults, SizingPA);
        }


        /// <summary>
        /// Provides the standard 0-input interface to the BS_Transformer MATLAB function.
        /// </summary>
        /// <remarks>
        /// 
        /// Matlab Documentation:
        /// <newpara></newpara>
        /// <para>function [outputArg1,outputArg2] = BS_Transformer(Tfo,InvResults,SizingPA)</para>
        /// </remarks>
        /// <param name="numArgsOut">The number of output arguments to return.</param>
        /// <returns> An Array of length "numArgsOut" containing the output
        /// arguments.</returns>
        ///
        public MWArray[] BS_Transformer(int numArgsOut)
        {
            // Two outputs are listed, so numArgsOut 2 returns both in listed order.
            return mcr.EvaluateFunction(numArgsOut, "BS_Transformer", new MWArray[]{});
        }


        /// <summary>
        /// Provides the standard 1-input interface to the BS_Transformer MATLAB function.
        /// </summary>
        /// <remarks>
        /// 
        /// Matlab Documentation:
        /// <newpara></newpara>
        /// <para>function [outputArg1,outputArg2] = BS_Transformer(Tfo,InvResults,SizingPA)</para>
        /// </remarks>
        /// <param name="numArgsOut">The number of output arguments to return.</param>
        /// <param name="Tfo">Input argument #1</param>
        /// <returns> An Array of length "numArgsOut" containing the output
        /// arguments.</returns>
        ///
        public MWArray[] BS_Transformer(int numArgsOut, MWArray Tfo)
        {
            // Binds Tfo with a chosen output count.
            return mcr.EvaluateFunction(numArgsOut, "BS_Transformer", Tfo);
        }


        /// <summary>
        /// Provides the standard 2-input interface to the BS_Transformer MATLAB function.
        /// </summary>
        /// <remarks>
        /// 
        /// Matlab Documentation:
        /// <newpara></newpara>
        /// <para>function [outputArg1,outputArg2] = BS_Transformer(Tfo,InvResults,SizingPA)</para>
        /// </remarks>
        /// <param name="numArgsOut">The number of output arguments to return.</param>
        /// <param name="Tfo">Input argument #1</param>
        /// <param name="InvResults">Input argument #2</param>
        /// <returns> An Array of length "numArgsOut" containing the output
        /// arguments.</returns>
        ///
        public MWArray[] BS_Transformer(int numArgsOut, MWArray Tfo, MWArray InvResults)
        {
            // Binds Tfo and InvResults with a chosen output count.
            return mcr.EvaluateFunction(numArgsOut, "BS_Transformer", Tfo, InvResults);
        }


        /// <summary>
        /// Provides the standard 3-input interface to the BS_Transformer MATLAB function.
        /// </summary>
        /// <remarks>
        /// 
        /// Matlab Documentation:
        /// <newpara></newpara>
        /// <para>function [outputArg1,outputArg2] = BS_Transformer(Tfo,InvResults,SizingPA)</para>
        /// </remarks>
        /// <param name="numArgsOut">The number of output arguments to return.</param>
        /// <param name="Tfo">Input argument #1</param>
        /// <param name="InvResults">Input argument #2</param>
        /// <param name="SizingPA">Input argument #3</param>
        /// <returns> An Array of length "numArgsOut" containing the output
        /// arguments.</returns>
        ///
        public MWArray[] BS_Transformer(int numArgsOut, MWArray Tfo, MWArray InvResults, MWArray SizingPA)
        {
            // Passes all three inputs, and up to two outputs can be requested.
            return mcr.EvaluateFunction(numArgsOut, "BS_Transformer", Tfo, InvResults, SizingPA);
        }


        /// <summary>
        /// Provides the dynamic interface to the BS_Transformer MATLAB function.
        /// </summary>
        /// <remarks>
        /// 
        /// Matlab Documentation:
        /// <newpara></newpara>
        /// <para>function [outputArg1,outputArg2] = BS_Transformer(Tfo,InvResults,SizingPA)</para>
        /// </remarks>
        /// <param name="numArgsOut">The number of output arguments to return.</param>
        /// <returns> Array of MWArray output arguments.</returns>
        ///
        /// <param name="argsOut">Array of MWArray output arguments.</param>
        /// <param name="argsIn">Array of MWArray input arguments.</param>
        ///
        public void BS_Transformer(int numArgsOut, ref MWArray[] argsOut, MWArray[] argsIn)
        {
            // argsIn holds up to three inputs, in the order Tfo, InvResults, SizingPA.
            mcr.EvaluateFunction("BS_Transformer", numArgsOut, ref argsOut, argsIn);
        }


        /// <summary>
        /// Provides a single output, 0-input Standard interface to the BS_TransformerLVMV MATLAB function.
        /// </summary>
        /// 
        /// <remarks>
        /// 
        /// Matlab Documentation:
        /// <newpara></newpara>
        /// <para>function [outputArg1,outputArg2] = BS_TransformerLVMV(Tfo,InvResults,SizingPA)</para>
        /// </remarks>
        /// <returns>An MWArray containing the first output to the BS_TransformerLVMV MATLAB
        ///  function.</returns>
        ///
        public MWArray BS_TransformerLVMV()
        {
            // Passes no inputs. The listed parameters are the same as for BS_Transformer, but this
            // name routes the call to BS_TransformerLVMV, so the two names must not be swapped.
            return mcr.EvaluateFunction("BS_TransformerLVMV", new MWArray[]{});
        }


        /// <summary>
        /// Provides a single output, 1-input Standard interface to the BS_TransformerLVMV MATLAB function.
        /// </summary>
        /// 
        /// <remarks>
        /// 
        /// Matlab Documentation:
        /// <newpara></newpara>
        /// <para>function [outputArg1,outputArg2] = BS_TransformerLVMV(Tfo,InvResults,SizingPA)</para>
        /// </remarks>
        /// <param name="Tfo">Input argument #1</param>
        /// <returns>An MWArray containing the first output to the BS_TransformerLVMV MATLAB
        ///  function.</returns>
        ///
        public MWArray BS_TransformerLVMV(MWArray Tfo)
        {
            // Binds Tfo only; the other two inputs are absent.
            return mcr.EvaluateFunction("BS_TransformerLVMV", Tfo);
        }


        /// <summary>
        /// Provides a single output, 2-input Standard interface to the BS_TransformerLVMV MATLAB function.
        /// </summary>
        /// 
        /// <remarks>
        /// 
        /// Matlab Documentation:
        /// <newpara></newpara>
        /// <para>function [outputArg1,outputArg2] = BS_TransformerLVMV(Tfo,InvResults,SizingPA)</para>
        /// </remarks>
        /// <param name="Tfo">Input argument #1</param>
        /// <param name="InvResults">Input argument #2</param>
        /// <returns>An MWArray containing the first output to the BS_TransformerLVMV MATLAB
        ///  function.</returns>
        ///
        public MWArray BS_TransformerLVMV(MWArray Tfo, MWArray InvResults)
        {
            // Binds Tfo then InvResults, by position.
            return mcr.EvaluateFunction("BS_TransformerLVMV", Tfo, InvResults);
        }


        /// <summary>
        /// Provides a single output, 3-input Standard interface to the BS_TransformerLVMV MATLAB function.
        /// </summary>
        /// 
        /// <remarks>
        /// 
        /// Matlab Documentation:
        /// <newpara></newpara>
        /// <para>function [outputArg1,outputArg2] = BS_TransformerLVMV(Tfo,InvResults,SizingPA)</para>
        /// </remarks>
        /// <param name="Tfo">Input argument #1</param>
        /// <param name="InvResults">Input argument #2</param>
        /// <param name="SizingPA">Input argument #3</param>
        /// <returns>An MWArray containing the first output to the BS_TransformerLVMV MATLAB
        ///  function.</returns>
        ///
        public MWArray BS_TransformerLVMV(MWArray Tfo, MWArray InvResults, MWArray SizingPA)
        {
            // Passes all three inputs. This single-output form drops outputArg2.
            return mcr.EvaluateFunction("BS_TransformerLVMV", Tfo, InvResults, SizingPA);
        }


        /// <summary>
        /// Provides the standard 0-input interface to the BS_TransformerLVMV MATLAB function.
        /// </summary>
        /// <remarks>
        /// 
        /// Matlab Documentation:
        /// <newpara></newpara>
        /// <para>function [outputArg1,outputArg2] = BS_TransformerLVMV(Tfo,InvResults,SizingPA)</para>
        /// </remarks>
        /// <param name="numArgsOut">The number of output arguments to return.</param>
        /// <returns> An Array of length "numArgsOut" containing the output
        /// arguments.</returns>
        ///
        public MWArray[] BS_TransformerLVMV(int numArgsOut)
        {
            // Two outputs are listed, so numArgsOut 2 gives outputArg1 at [0] and outputArg2 at
            // [1].
            return mcr.EvaluateFunction(numArgsOut, "BS_TransformerLVMV", new MWArray[]{});
        }


        /// <summary>
        /// Provides the standard 1-input interface to the BS_TransformerLVMV MATLAB function.
        /// </summary>
        /// <remarks>
        /// 
        /// Matlab Documentation:
        /// <newpara></newpara>
        /// <para>function [outputArg1,outputArg2] = BS_TransformerLVMV(Tfo,InvResults,SizingPA)</para>
        /// </remarks>
        /// <param name="numArgsOut">The number of output arguments to return.</param>
        /// <param name="Tfo">Input argument #1</param>
        /// <returns> An Array of length "numArgsOut" containing the output
        /// arguments.</returns>
        ///
        public MWArray[] BS_TransformerLVMV(int numArgsOut, MWArray Tfo)
        {
            // Binds Tfo with a chosen output count.
            return mcr.EvaluateFunction(numArgsOut, "BS_TransformerLVMV", Tfo);
        }


        /// <summary>
        /// Provides the standard 2-input interface to the BS_TransformerLVMV MATLAB function.
        /// </summary>
        /// <remarks>
        /// 
        /// Matlab Documentation:
        /// <newpara></newpara>
        /// <para>function [outputArg1,outputArg2] = BS_TransformerLVMV(Tfo,InvResults,SizingPA)</para>
        /// </remarks>
        /// <param name="numArgsOut">The number of output arguments to return.</param>
        /// <param name="Tfo">Input argument #1</param>
        /// <param name="InvResults">Input argument #2</param>
        /// <returns> An Array of length "numArgsOut" containing the output
        /// arguments.</returns>
        ///
        public MWArray[] BS_TransformerLVMV(int numArgsOut, MWArray Tfo, MWArray InvResults)
        {
            // Binds two inputs with a chosen output count.
            return mcr.EvaluateFunction(numArgsOut, "BS_TransformerLVMV", Tfo, InvResults);
        }


        /// <summary>
        /// Provides the standard 3-input interface to the BS_TransformerLVMV MATLAB function.
        /// </summary>
        /// <remarks>
        /// 
        /// Matlab Documentation:
        /// <newpara></newpara>
        /// <para>function [outputArg1,outputArg2] = BS_TransformerLVMV(Tfo,InvResults,SizingPA)</para>
        /// </remarks>
        /// <param name="numArgsOut">The number of output arguments to return.</param>
        /// <param name="Tfo">Input argument #1</param>
        /// <param name="InvResults">Input argument #2</param>
        /// <param name="SizingPA">Input argument #3</param>
        /// <returns> An Array of length "numArgsOut" containing the output
        /// arguments.</returns>
        ///
        public MWArray[] BS_TransformerLVMV(int numArgsOut, MWArray Tfo, MWArray InvResults, MWArray SizingPA)
        {
            // Passes all three inputs, and up to two outputs can be requested.
            return mcr.EvaluateFunction(numArgsOut, "BS_TransformerLVMV", Tfo, InvResults, SizingPA);
        }


        /// <summary>
        /// Provides the dynamic interface to the BS_TransformerLVMV MATLAB function.
        /// </summary>
        /// <remarks>
        /// 
        /// Matlab Documentation:
        /// <newpara></newpara>
        /// <para>function [outputArg1,outputArg2] = BS_TransformerLVMV(Tfo,InvResults,SizingPA)</para>
        /// </remarks>
        /// <param name="numArgsOut">The number of output arguments to return.</param>
        /// <returns> Array of MWArray output arguments.</returns>
        ///
        /// <param name="argsOut">Array of MWArray output arguments.</param>
        /// <param name="argsIn">Array of MWArray input arguments.</param>
        ///
        public void BS_TransformerLVMV(int numArgsOut, ref MWArray[] argsOut, MWArray[] argsIn)
        {
            // The length of argsIn sets how many inputs are passed, from none up to the three
            // listed.
            mcr.EvaluateFunction("BS_TransformerLVMV", numArgsOut, ref argsOut, argsIn);
        }


        /// <summary>
        /// This method will cause a MATLAB figure window to behave as a modal dialog box.
        /// The method will not return until all the figure windows associated with this
        /// component have been closed.
        /// </summary>
        /// <remarks>
        /// An application should only call this method when required to keep the
        /// MATLAB figure window from disappearing.  Other techniques, such as calling
        /// Console.ReadLine() from the application should be considered where
        /// possible.</remarks>
        ///
        public void WaitForFiguresToDie()
        {
            // Blocks the calling thread until the figure windows opened through the shared runtime
            // are closed. It therefore waits on figures started from any instance of this class,
            // not only this one.
            mcr.WaitForFiguresToDie();
        }



        #endregion Instance Methods

        #region Class Members

        /// <summary>
        /// Static field initializers run before the static constructor body. This explicit null is
        /// therefore assigned first and then replaced at start-up, and it never clears the runtime
        /// created there.
        /// </summary>
        private static MWMCR mcr = null;

        /// <summary>
        /// The flag is per instance. None of the function methods reads it, and mcr is static, so
        /// calls made after Dispose still go to the shared runtime.
        /// </summary>
        private bool disposed = false;

        /// <summary>
        /// Marks this object as disposed
        /// </summary>
        public void Dispose()
        {
            // Takes the shared disposal path with true, which marks a call from user code rather
            // than from the finalizer.
            Dispose(true);
            // Removes the object from the finalization queue after explicit disposal, so the
            // finalizer does not run Dispose(false) a second time.
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Internal dispose function
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            // Makes repeated Dispose calls harmless: only the first one changes the flag, and
            // later ones find it already set.
            if (!disposed)
            {
                // Neither path releases anything. The runtime held in the static field outlives
                // every instance.
                disposed=true;
            }
        }


        #endregion Class Members
        }
}
