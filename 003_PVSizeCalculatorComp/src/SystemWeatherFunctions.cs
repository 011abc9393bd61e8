/*
 * Gives .NET callers typed entry points into a packaged MATLAB archive. Each public method
 * forwards its MWArray arguments by position to the MATLAB function of the same name and returns
 * what that function produces. A static constructor runs once per application domain. It finds the
 * archive through the executing assembly's folder and its embedded resources, then builds the
 * single runtime held in the static mcr field, which every instance and every call shares. Each
 * function has three call shapes: a single result, an array of numArgsOut results, and a ref-array
 * form that takes inputs and receives outputs as arrays. Overloads with fewer parameters pass a
 * shorter prefix of the same argument list, so the MATLAB side sees a smaller nargin.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.IO;
using MathWorks.MATLAB.NET.Arrays;
using MathWorks.MATLAB.NET.Utility;

namespace PVSizeCalculatorComp
{
  /// <summary>
  /// SystemWeatherFunctions exposes the deployed MATLAB functions of the component and evaluates 
  /// them through a MATLAB Compiler Runtime instance shared by all instances of the class.
  /// </summary>
  public class SystemWeatherFunctions : IDisposable
  {
    #region Constructors

    /// <summary internal= "true">
    /// The static constructor instantiates and initializes the MATLAB Compiler Runtime instance. 
    /// </summary>
    static SystemWeatherFunctions()
    {
      // Runs once, before the first instance is created or any static member is used. If the
      // MATLAB array assembly did not start, nothing is built and the else branch throws. An
      // exception from a static constructor reaches callers as TypeInitializationException on
      // every later use of the class in this application domain, so one failed start makes the
      // whole type unusable until the process restarts.
      if (MWMCR.MCRAppInitialized)
      {
          // The executing assembly serves two purposes here: its file location gives the folder
          // passed to the runtime, and its manifest holds the embedded archive resource searched
          // below.
          Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();

          // Location is the full path of the loaded assembly file, including the file name itself,
          // so the next two steps cut the file name off to leave only the folder.
          string ctfFilePath = assembly.Location;

          // Finds the separator in front of the file name; the path must contain at least one
          // of the platform's directory separators.
          int lastDelimiter = ctfFilePath.LastIndexOf(Path.DirectorySeparatorChar);
          
          // Removes everything from that separator to the end, leaving the folder with no trailing
          // separator. Example: a 30-character path whose last backslash is at index 20 gives
          // Remove(20, 10), which drops characters 20 to 29 and keeps characters 0 to 19.
          ctfFilePath = ctfFilePath.Remove(lastDelimiter, (ctfFilePath.Length - lastDelimiter));
          
          // Used below as a substring to look for, not as a full resource name, so a manifest name
          // with any prefix in front of this file name still matches.
          string ctfFileName = "PVSizeCalculatorComp.ctf";



					// Starts as null and stays null when no embedded resource matches; it is
					// handed to the runtime constructor in whatever state the search leaves it.
					Stream embeddedCtfStream = null;

					// Lists every resource embedded in this assembly; the order of this array
					// decides which name is taken when more than one contains the file name.
					String[] resourceStrings = assembly.GetManifestResourceNames();

					// Linear scan over all resource names, ending early at the first hit.
					foreach (String resourceString in resourceStrings)
					{
					// String.Contains is an ordinal, case-sensitive test, so a resource whose name
					// differs from the archive name only in letter case is not picked up.
					if (resourceString.Contains(ctfFileName))
					{
						// Opens the matching resource as a readable stream; the stream is passed
						// on to the runtime and is not closed or disposed anywhere in this class.
						embeddedCtfStream = assembly.GetManifestResourceStream(resourceString);
						// Stops at the first match, so a later resource containing the same file
						// name is never opened.
						break;
					}
					}
					// Builds the one runtime instance for the whole class from the assembly folder
					// and the embedded stream. It is stored in the static field and reused by
					// every evaluation method and by WaitForFiguresToDie, so no instance ever
					// creates its own.
					mcr = new MWMCR("",
									  ctfFilePath, embeddedCtfStream, true);
      }
      else
      {
        // Reached only when MCRAppInitialized is false; mcr keeps its null initial value and,
        // because this is a static constructor, the exception arrives wrapped as
        // TypeInitializationException.
        throw new ApplicationException("MWArray assembly could not be initialized");
      }
    }


    /// <summary>
    /// Constructs a new instance of the SystemWeatherFunctions class.
    /// </summary>
    public SystemWeatherFunctions()
    {
      
      
    }


    #endregion Constructors

    #region Finalize

    /// <summary internal= "true">
    /// Class destructor called by the CLR garbage collector.
    /// </summary>
    ~SystemWeatherFunctions()
    {
      // Passes false to mark the finalizer path, which the garbage collector runs on its own
      // thread; Dispose(bool) makes the same flag change for both values.
      Dispose(false);
    }

    #endregion Finalize

    #region IDisposable Members

    /// <summary>
    /// Frees the native resources associated with this object
    /// </summary>
    public void Dispose()
    {
      // Passes true to mark an explicit call from user code rather than the finalizer path.
      Dispose(true);
      // Once disposed explicitly, the finalizer has nothing left to do, so the object is taken off
      // the finalization queue; without this call it would survive one extra collection just to
      // run ~SystemWeatherFunctions.
      GC.SuppressFinalize(this);
    }

    /// <summary internal= "true">
    /// Internal dispose function
    /// </summary>
    protected virtual void Dispose(bool disposing)
    {
      // Makes repeated calls harmless: a second Dispose, or the finalizer after an explicit
      // Dispose, finds the flag already set and returns at once.
      if (!disposed)
      {
        // Setting this flag is the whole effect of disposing. The runtime in mcr is static and
        // shared by all instances, so it stays in place, and no method here checks the flag, so
        // calls made after Dispose still reach the runtime.
        disposed = true;
      
      }
    }
    #endregion IDisposable Members

    #region Methods

    /// <summary>
    /// Provides a single output, 0-by-0 MWNumericArray matrix.
    /// </summary>
    /// <returns>A 0-by-0 MWNumericArray containing the result.</returns>
    public MWArray GT_CalcKtmFast()
    {
      // An empty MWArray array expands to zero inputs through the params parameter, so
      // GT_CalcKtmFast starts with nargin equal to 0; only its first output comes back.
      return mcr.EvaluateFunction("GT_CalcKtmFast", new MWArray[]{});
    }


    /// <summary>
    /// Provides the standard single output, 0-by-0 MWNumericArray matrix.
    /// </summary>
    /// <param name="zenithAngle">Input 0-by-0 MWNumericArray.</param>
    /// <returns>A 0-by-0 MWNumericArray containing the result.</returns>
    public MWArray GT_CalcKtmFast(MWArray zenithAngle)
    {
      // Sends zenithAngle unchanged as the first and only input, so the MATLAB side sees nargin
      // equal to 1; no conversion or range check happens on the .NET side.
      return mcr.EvaluateFunction("GT_CalcKtmFast", zenithAngle);
    }


    /// <summary>
    /// Provides the standard single output, 0-by-0 MWNumericArray matrix.
    /// </summary>
    /// <param name="zenithAngle">Input 0-by-0 MWNumericArray.</param>
    /// <param name="globIrrad">Input 0-by-0 MWNumericArray.</param>
    /// <returns>A 0-by-0 MWNumericArray containing the result.</returns>
    public MWArray GT_CalcKtmFast(MWArray zenithAngle, MWArray globIrrad)
    {
      // Sends both inputs in this order, zenithAngle then globIrrad. MATLAB matches arguments only
      // by position, so swapping them here would feed each value into the other's slot without any
      // error from this class.
      return mcr.EvaluateFunction("GT_CalcKtmFast", zenithAngle, globIrrad);
    }


    /// <summary>
    /// Provides a variable return-value, 0-by-0 MWNumericArray matrix.
    /// </summary>
    /// <param name="numArgsOut">The number of output arguments to return.</param>
    /// <returns>An Array of length "numArgsOut", containing the result.</returns>
    public MWArray[] GT_CalcKtmFast(int numArgsOut)
    {
      // Asks for numArgsOut results with no inputs. With numArgsOut of 2, the returned array has
      // two elements: element 0 is the first MATLAB output and element 1 is the second.
      return mcr.EvaluateFunction(numArgsOut, "GT_CalcKtmFast", new MWArray[]{});
    }


    /// <summary>
    /// Provides a variable return-value, 0-by-0 MWNumericArray matrix.
    /// </summary>
    /// <param name="numArgsOut">The number of output arguments to return.</param>
    /// <param name="zenithAngle">Input 0-by-0 MWNumericArray.</param>
    /// <returns>An Array of length "numArgsOut", containing the result.</returns>
    public MWArray[] GT_CalcKtmFast(int numArgsOut, MWArray zenithAngle)
    {
      // Same input as the single-result overload with zenithAngle, but the caller gets an array of
      // numArgsOut outputs instead of only the first.
      return mcr.EvaluateFunction(numArgsOut, "GT_CalcKtmFast", zenithAngle);
    }


    /// <summary>
    /// Provides a variable return-value, 0-by-0 MWNumericArray matrix.
    /// </summary>
    /// <param name="numArgsOut">The number of output arguments to return.</param>
    /// <param name="zenithAngle">Input 0-by-0 MWNumericArray.</param>
    /// <param name="globIrrad">Input 0-by-0 MWNumericArray.</param>
    /// <returns>An Array of length "numArgsOut", containing the result.</returns>
    public MWArray[] GT_CalcKtmFast(int numArgsOut, MWArray zenithAngle, MWArray globIrrad
                                    )
    {
      // Full input list plus a requested output count; the result array follows the MATLAB
      // function's output order, so index 0 matches what the single-result overload would return.
      return mcr.EvaluateFunction(numArgsOut, "GT_CalcKtmFast", zenithAngle, globIrrad);
    }


    /// <summary>
    /// Provides the standard 2-input, (numArgsOut)-output, 0-by-0 MWNumericArray matrix.
    /// </summary>
    /// <param name="numArgsOut">The number of output arguments to return.</param>
    /// <param name="argsOut">Array of MWArray output arguments.</param>
    /// <param name="argsIn">Array of MWArray input arguments.</param>
    public void GT_CalcKtmFast(int numArgsOut, ref MWArray[] argsOut, MWArray[] argsIn)
    {
      // argsIn supplies the inputs in the same order as the named overloads, zenithAngle then
      // globIrrad, and its length sets nargin. argsOut is passed by ref so the runtime can assign
      // the array holding the numArgsOut results.
      mcr.EvaluateFunction("GT_CalcKtmFast", numArgsOut, ref argsOut, argsIn);
    }

    /// <summary>
    /// Provides a single output, 0-by-0 MWNumericArray matrix.
    /// </summary>
    /// <returns>A 0-by-0 MWNumericArray containing the result.</returns>
    public MWArray GT_CharacteristicDay()
    {
      // Calls GT_CharacteristicDay with no inputs; what happens without month is decided by the
      // MATLAB function, since this class adds no default.
      return mcr.EvaluateFunction("GT_CharacteristicDay", new MWArray[]{});
    }


    /// <summary>
    /// Provides the standard single output, 0-by-0 MWNumericArray matrix.
    /// </summary>
    /// <param name="month">Input 0-by-0 MWNumericArray.</param>
    /// <returns>A 0-by-0 MWNumericArray containing the result.</returns>
    public MWArray GT_CharacteristicDay(MWArray month)
    {
      // month is forwarded as is. Because its type is MWArray, a caller can build it as a scalar
      // or as a larger numeric array; the MATLAB function receives exactly what was built.
      return mcr.EvaluateFunction("GT_CharacteristicDay", month);
    }


    /// <summary>
    /// Provides a variable return-value, 0-by-0 MWNumericArray matrix.
    /// </summary>
    /// <param name="numArgsOut">The number of output arguments to return.</param>
    /// <returns>An Array of length "numArgsOut", containing the result.</returns>
    public MWArray[] GT_CharacteristicDay(int numArgsOut)
    {
      // Zero inputs with numArgsOut results requested; the returned array length equals numArgsOut
      // when the MATLAB function produces that many outputs.
      return mcr.EvaluateFunction(numArgsOut, "GT_CharacteristicDay", new MWArray[]{});
    }


    /// <summary>
    /// Provides a variable return-value, 0-by-0 MWNumericArray matrix.
    /// </summary>
    /// <param name="numArgsOut">The number of output arguments to return.</param>
    /// <param name="month">Input 0-by-0 MWNumericArray.</param>
    /// <returns>An Array of length "numArgsOut", containing the result.</returns>
    public MWArray[] GT_CharacteristicDay(int numArgsOut, MWArray month)
    {
      // month as the one input with a chosen output count; element 0 of the result is the value
      // the single-result overload returns for the same month.
      return mcr.EvaluateFunction(numArgsOut, "GT_CharacteristicDay", month);
    }


    /// <summary>
    /// Provides the standard 1-input, (numArgsOut)-output, 0-by-0 MWNumericArray matrix.
    /// </summary>
    /// <param name="numArgsOut">The number of output arguments to return.</param>
    /// <param name="argsOut">Array of MWArray output arguments.</param>
    /// <param name="argsIn">Array of MWArray input arguments.</param>
    public void GT_CharacteristicDay(int numArgsOut, ref MWArray[] argsOut, MWArray[] argsIn)
    {
      // The ref-array form of GT_CharacteristicDay: argsIn holds month as element 0 when given,
      // and argsOut receives the results once the runtime call returns.
      mcr.EvaluateFunction("GT_CharacteristicDay", numArgsOut, ref argsOut, argsIn);
    }

    /// <summary>
    /// Provides a single output, 0-by-0 MWNumericArray matrix.
    /// </summary>
    /// <remarks>
    /// <para>
    /// M-Documentation:
    ///     <c>GT_DayNr.m</c>.
    /// </para>
    /// </remarks>
    /// <returns>A 0-by-0 MWNumericArray containing the result.</returns>
    public MWArray GT_DayNr()
    {
      // Zero-input call to GT_DayNr; nargin is 0 and the first output is returned as a single
      // MWArray.
      return mcr.EvaluateFunction("GT_DayNr", new MWArray[]{});
    }


    /// <summary>
    /// Provides the standard single output, 0-by-0 MWNumericArray matrix.
    /// </summary>
    /// <remarks>
    /// <para>
    /// M-Documentation:
    ///     <c>GT_DayNr.m</c>.
    /// </para>
    /// </remarks>
    /// <param name="month">Input 0-by-0 MWNumericArray.</param>
    /// <returns>A 0-by-0 MWNumericArray containing the result.</returns>
    public MWArray GT_DayNr(MWArray month)
    {
      // Forwards month alone, leaving day out entirely rather than passing a placeholder, so the
      // MATLAB function sees nargin equal to 1.
      return mcr.EvaluateFunction("GT_DayNr", month);
    }


    /// <summary>
    /// Provides the standard single output, 0-by-0 MWNumericArray matrix.
    /// </summary>
    /// <remarks>
    /// <para>
    /// M-Documentation:
    ///     <c>GT_DayNr.m</c>.
    /// </para>
    /// </remarks>
    /// <param name="month">Input 0-by-0 MWNumericArray.</param>
    /// <param name="day">Input 0-by-0 MWNumericArray.</param>
    /// <returns>A 0-by-0 MWNumericArray containing the result.</returns>
    public MWArray GT_DayNr(MWArray month, MWArray day)
    {
      // month goes first and day second. Example: arrays holding 3 and 15 arrive as the first and
      // second MATLAB inputs; passing them the other way round would send 15 as the month.
      return mcr.EvaluateFunction("GT_DayNr", month, day);
    }


    /// <summary>
    /// Provides a variable return-value, 0-by-0 MWNumericArray matrix.
    /// </summary>
    /// <remarks>
    /// <para>
    /// M-Documentation:
    ///     <c>GT_DayNr.m</c>.
    /// </para>
    /// </remarks>
    /// <param name="numArgsOut">The number of output arguments to return.</param>
    /// <returns>An Array of length "numArgsOut", containing the result.</returns>
    public MWArray[] GT_DayNr(int numArgsOut)
    {
      // No inputs and numArgsOut outputs; useful when GT_DayNr yields more than one result and the
      // caller needs all of them.
      return mcr.EvaluateFunction(numArgsOut, "GT_DayNr", new MWArray[]{});
    }


    /// <summary>
    /// Provides a variable return-value, 0-by-0 MWNumericArray matrix.
    /// </summary>
    /// <remarks>
    /// <para>
    /// M-Documentation:
    ///     <c>GT_DayNr.m</c>.
    /// </para>
    /// </remarks>
    /// <param name="numArgsOut">The number of output arguments to return.</param>
    /// <param name="month">Input 0-by-0 MWNumericArray.</param>
    /// <returns>An Array of length "numArgsOut", containing the result.</returns>
    public MWArray[] GT_DayNr(int numArgsOut, MWArray month)
    {
      // month only, with the caller choosing how many outputs to collect from GT_DayNr.
      return mcr.EvaluateFunction(numArgsOut, "GT_DayNr", month);
    }


    /// <summary>
    /// Provides a variable return-value, 0-by-0 MWNumericArray matrix.
    /// </summary>
    /// <remarks>
    /// <para>
    /// M-Documentation:
    ///     <c>GT_DayNr.m</c>.
    /// </para>
    /// </remarks>
    /// <param name="numArgsOut">The number of output arguments to return.</param>
    /// <param name="month">Input 0-by-0 MWNumericArray.</param>
    /// <param name="day">Input 0-by-0 MWNumericArray.</param>
    /// <returns>An Array of length "numArgsOut", containing the result.</returns>
    public MWArray[] GT_DayNr(int numArgsOut, MWArray month, MWArray day)
    {
      // Both inputs plus an output count; the returned array keeps the MATLAB output order, so
      // each index maps to a fixed output position.
      return mcr.EvaluateFunction(numArgsOut, "GT_DayNr", month, day);
    }


    /// <summary>
    /// Provides the standard 2-input, (numArgsOut)-output, 0-by-0 MWNumericArray matrix.
    /// </summary>
    /// <remarks>
    /// <para>
    /// M-Documentation:
    ///     <c>GT_DayNr.m</c>.
    /// </para>
    /// </remarks>
    /// <param name="numArgsOut">The number of output arguments to return.</param>
    /// <param name="argsOut">Array of MWArray output arguments.</param>
    /// <param name="argsIn">Array of MWArray input arguments.</param>
    public void GT_DayNr(int numArgsOut, ref MWArray[] argsOut, MWArray[] argsIn)
    {
      // argsIn must list month before day, matching the named overloads; an argsIn of length 1
      // behaves like the month-only call and length 0 like the no-argument call.
      mcr.EvaluateFunction("GT_DayNr", numArgsOut, ref argsOut, argsIn);
    }

    /// <summary>
    /// Provides a single output, 0-by-0 MWNumericArray matrix.
    /// </summary>
    /// <remarks>
    /// <para>
    /// M-Documentation:
    ///     <c>GT_DaysInMonth.m</c>.
    /// </para>
    /// </remarks>
    /// <returns>A 0-by-0 MWNumericArray containing the result.</returns>
    public MWArray GT_DaysInMonth()
    {
      // Zero-input call to GT_DaysInMonth; only its first output is returned.
      return mcr.EvaluateFunction("GT_DaysInMonth", new MWArray[]{});
    }


    /// <summary>
    /// Provides the standard single output, 0-by-0 MWNumericArray matrix.
    /// </summary>
    /// <remarks>
    /// <para>
    /// M-Documentation:
    ///     <c>GT_DaysInMonth.m</c>.
    /// </para>
    /// </remarks>
    /// <param name="month">Input 0-by-0 MWNumericArray.</param>
    /// <returns>A 0-by-0 MWNumericArray containing the result.</returns>
    public MWArray GT_DaysInMonth(MWArray month)
    {
      // month is passed straight through as the single input; nothing is validated or converted on
      // the .NET side, so any range check is left to the MATLAB function.
      return mcr.EvaluateFunction("GT_DaysInMonth", month);
    }


    /// <summary>
    /// Provides a variable return-value, 0-by-0 MWNumericArray matrix.
    /// </summary>
    /// <remarks>
    /// <para>
    /// M-Documentation:
    ///     <c>GT_DaysInMonth.m</c>.
    /// </para>
    /// </remarks>
    /// <param name="numArgsOut">The number of output arguments to return.</param>
    /// <returns>An Array of length "numArgsOut", containing the result.</returns>
    public MWArray[] GT_DaysInMonth(int numArgsOut)
    {
      // Requests numArgsOut results from GT_DaysInMonth without passing any input.
      return mcr.EvaluateFunction(numArgsOut, "GT_DaysInMonth", new MWArray[]{});
    }


    /// <summary>
    /// Provides a variable return-value, 0-by-0 MWNumericArray matrix.
    /// </summary>
    /// <remarks>
    /// <para>
    /// M-Documentation:
    ///     <c>GT_DaysInMonth.m</c>.
    /// </para>
    /// </remarks>
    /// <param name="numArgsOut">The number of output arguments to return.</param>
    /// <param name="month">Input 0-by-0 MWNumericArray.</param>
    /// <returns>An Array of length "numArgsOut", containing the result.</returns>
    public MWArray[] GT_DaysInMonth(int numArgsOut, MWArray month)
    {
      // month plus an output count; element 0 of the returned array equals the single-result
      // overload's value for the same month.
      return mcr.EvaluateFunction(numArgsOut, "GT_DaysInMonth", month);
    }


    /// <summary>
    /// Provides the standard 1-input, (numArgsOut)-output, 0-by-0 MWNumericArray matrix.
    /// </summary>
    /// <remarks>
    /// <para>
    /// M-Documentation:
    ///     <c>GT_DaysInMonth.m</c>.
    /// </para>
    /// </remarks>
    /// <param name="numArgsOut">The number of output arguments to return.</param>
    /// <param name="argsOut">Array of MWArray output arguments.</param>
    /// <param name="argsIn">Array of MWArray input arguments.</param>
    public void GT_DaysInMonth(int numArgsOut, ref MWArray[] argsOut, MWArray[] argsIn)
    {
      // Ref-array form for GT_DaysInMonth; element 0 of argsIn is month, and the runtime assigns
      // the output array to argsOut.
      mcr.EvaluateFunction("GT_DaysInMonth", numArgsOut, ref argsOut, argsIn);
    }

    /// <summary>
    /// Provides a single output, 0-by-0 MWNumericArray matrix.
    /// </summary>
    /// <remarks>
    /// <para>
    /// M-Documentation:
    ///     <c>GT_DirectOnPlane.m</c>.
    /// </para>
    /// </remarks>
    /// <returns>A 0-by-0 MWNumericArray containing the result.</returns>
    public MWArray GT_DirectOnPlane()
    {
      // Zero-input call to GT_DirectOnPlane, returning the first output only.
      return mcr.EvaluateFunction("GT_DirectOnPlane", new MWArray[]{});
    }


    /// <summary>
    /// Provides the standard single output, 0-by-0 MWNumericArray matrix.
    /// </summary>
    /// <remarks>
    /// <para>
    /// M-Documentation:
    ///     <c>GT_DirectOnPlane.m</c>.
    /// </para>
    /// </remarks>
    /// <param name="altitude">Input 0-by-0 MWNumericArray.</param>
    /// <returns>A 0-by-0 MWNumericArray containing the result.</returns>
    public MWArray GT_DirectOnPlane(MWArray altitude)
    {
      // Only altitude is passed, so nargin is 1 and the other four positional inputs are absent
      // rather than empty.
      return mcr.EvaluateFunction("GT_DirectOnPlane", altitude);
    }


    /// <summary>
    /// Provides the standard single output, 0-by-0 MWNumericArray matrix.
    /// </summary>
    /// <remarks>
    /// <para>
    /// M-Documentation:
    ///     <c>GT_DirectOnPlane.m</c>.
    /// </para>
    /// </remarks>
    /// <param name="altitude">Input 0-by-0 MWNumericArray.</param>
    /// <param name="azimuth">Input 0-by-0 MWNumericArray.</param>
    /// <returns>A 0-by-0 MWNumericArray containing the result.</returns>
    public MWArray GT_DirectOnPlane(MWArray altitude, MWArray azimuth)
    {
      // Sends altitude then azimuth; nargin is 2.
      return mcr.EvaluateFunction("GT_DirectOnPlane", altitude, azimuth);
    }


    /// <summary>
    /// Provides the standard single output, 0-by-0 MWNumericArray matrix.
    /// </summary>
    /// <remarks>
    /// <para>
    /// M-Documentation:
    ///     <c>GT_DirectOnPlane.m</c>.
    /// </para>
    /// </remarks>
    /// <param name="altitude">Input 0-by-0 MWNumericArray.</param>
    /// <param name="azimuth">Input 0-by-0 MWNumericArray.</param>
    /// <param name="directNormal">Input 0-by-0 MWNumericArray.</param>
    /// <returns>A 0-by-0 MWNumericArray containing the result.</returns>
    public MWArray GT_DirectOnPlane(MWArray altitude, MWArray azimuth, MWArray directNormal)
    {
      // Adds directNormal as the third positional input after altitude and azimuth; nargin becomes
      // 3.
      return mcr.EvaluateFunction("GT_DirectOnPlane", altitude, azimuth, directNormal);
    }


    /// <summary>
    /// Provides the standard single output, 0-by-0 MWNumericArray matrix.
    /// </summary>
    /// <remarks>
    /// <para>
    /// M-Documentation:
    ///     <c>GT_DirectOnPlane.m</c>.
    /// </para>
    /// </remarks>
    /// <param name="altitude">Input 0-by-0 MWNumericArray.</param>
    /// <param name="azimuth">Input 0-by-0 MWNumericArray.</param>
    /// <param name="directNormal">Input 0-by-0 MWNumericArray.</param>
    /// <param name="azimuthPlane">Input 0-by-0 MWNumericArray.</param>
    /// <returns>A 0-by-0 MWNumericArray containing the result.</returns>
    public MWArray GT_DirectOnPlane(MWArray altitude, MWArray azimuth, MWArray directNormal, 
                                    MWArray azimuthPlane)
    {
      // Four inputs in fixed order; altitudePlane is left out, so the MATLAB function receives no
      // fifth argument and nargin is 4.
      return mcr.EvaluateFunction("GT_DirectOnPlane", altitude, azimuth, directNormal, azimuthPlane);
    }


    /// <summary>
    /// Provides the standard single output, 0-by-0 MWNumericArray matrix.
    /// </summary>
    /// <remarks>
    /// <para>
    /// M-Documentation:
    ///     <c>GT_DirectOnPlane.m</c>.
    /// </para>
    /// </remarks>
    /// <param name="altitude">Input 0-by-0 MWNumericArray.</param>
    /// <param name="azimuth">Input 0-by-0 MWNumericArray.</param>
    /// <param name="directNormal">Input 0-by-0 MWNumericArray.</param>
    /// <param name="azimuthPlane">Input 0-by-0 MWNumericArray.</param>
    /// <param name="altitudePlane">Input 0-by-0 MWNumericArray.</param>
    /// <returns>A 0-by-0 MWNumericArray containing the result.</returns>
    public MWArray GT_DirectOnPlane(MWArray altitude, MWArray azimuth, MWArray directNormal, 
                                    MWArray azimuthPlane, MWArray altitudePlane)
    {
      // Full five-input call: altitude, azimuth, directNormal, azimuthPlane, altitudePlane. A
      // caller who wants to set altitudePlane has to supply all four values before it, because
      // only trailing inputs can be omitted.
      return mcr.EvaluateFunction("GT_DirectOnPlane", altitude, azimuth, directNormal, azimuthPlane
                                  , altitudePlane);
    }


    /// <summary>
    /// Provides a variable return-value, 0-by-0 MWNumericArray matrix.
    /// </summary>
    /// <remarks>
    /// <para>
    /// M-Documentation:
    ///     <c>GT_DirectOnPlane.m</c>.
    /// </para>
    /// </remarks>
    /// <param name="numArgsOut">The number of output arguments to return.</param>
    /// <returns>An Array of length "numArgsOut", containing the result.</returns>
    public MWArray[] GT_DirectOnPlane(int numArgsOut)
    {
      // Requests numArgsOut outputs from GT_DirectOnPlane with no inputs at all.
      return mcr.EvaluateFunction(numArgsOut, "GT_DirectOnPlane", new MWArray[]{});
    }


    /// <summary>
    /// Provides a variable return-value, 0-by-0 MWNumericArray matrix.
    /// </summary>
    /// <remarks>
    /// <para>
    /// M-Documentation:
    ///     <c>GT_DirectOnPlane.m</c>.
    /// </para>
    /// </remarks>
    /// <param name="numArgsOut">The number of output arguments to return.</param>
    /// <param name="altitude">Input 0-by-0 MWNumericArray.</param>
    /// <returns>An Array of length "numArgsOut", containing the result.</returns>
    public MWArray[] GT_DirectOnPlane(int numArgsOut, MWArray altitude)
    {
      // altitude only, with a caller-chosen number of outputs collected into the returned array.
      return mcr.EvaluateFunction(numArgsOut, "GT_DirectOnPlane", altitude);
    }


    /// <summary>
    /// Provides a variable return-value, 0-by-0 MWNumericArray matrix.
    /// </summary>
    /// <remarks>
    /// <para>
    /// M-Documentation:
    ///     <c>GT_DirectOnPlane.m</c>.
    /// </para>
    /// </remarks>
    /// <param name="numArgsOut">The number of output arguments to return.</param>
    /// <param name="altitude">Input 0-by-0 MWNumericArray.</param>
    /// <param name="azimuth">Input 0-by-0 MWNumericArray.</param>
    /// <returns>An Array of length "numArgsOut", containing the result.</returns>
    public MWArray[] GT_DirectOnPlane(int numArgsOut, MWArray altitude, MWArray azimuth)
    {
      // altitude and azimuth with numArgsOut outputs; output order in the array follows the MATLAB
      // function's output list.
      return mcr.EvaluateFunction(numArgsOut, "GT_DirectOnPlane", altitude, azimuth);
    }


    /// <summary>
    /// Provides a variable return-value, 0-by-0 MWNumericArray matrix.
    /// </summary>
    /// <remarks>
    /// <para>
    /// M-Documentation:
    ///     <c>GT_DirectOnPlane.m</c>.
    /// </para>
    /// </remarks>
    /// <param name="numArgsOut">The number of output arguments to return.</param>
    /// <param name="altitude">Input 0-by-0 MWNumericArray.</param>
    /// <param name="azimuth">Input 0-by-0 MWNumericArray.</param>
    /// <param name="directNormal">Input 0-by-0 MWNumericArray.</param>
    /// <returns>An Array of length "numArgsOut", containing the result.</returns>
    public MWArray[] GT_DirectOnPlane(int numArgsOut, MWArray altitude, MWArray azimuth, MWArray directNormal
                                      )
    {
      // Three leading inputs plus an output count; azimuthPlane and altitudePlane are not sent.
      return mcr.EvaluateFunction(numArgsOut, "GT_DirectOnPlane", altitude, azimuth, directNormal);
    }


    /// <summary>
    /// Provides a variable return-value, 0-by-0 MWNumericArray matrix.
    /// </summary>
    /// <remarks>
    /// <para>
    /// M-Documentation:
    ///     <c>GT_DirectOnPlane.m</c>.
    /// </para>
    /// </remarks>
    /// <param name="numArgsOut">The number of output arguments to return.</param>
    /// <param name="altitude">Input 0-by-0 MWNumericArray.</param>
    /// <param name="azimuth">Input 0-by-0 MWNumericArray.</param>
    /// <param name="directNormal">Input 0-by-0 MWNumericArray.</param>
    /// <param name="azimuthPlane">Input 0-by-0 MWNumericArray.</param>
    /// <returns>An Array of length "numArgsOut", containing the result.</returns>
    public MWArray[] GT_DirectOnPlane(int numArgsOut, MWArray altitude, MWArray azimuth, MWArray directNormal
                                      , MWArray azimuthPlane)
    {
      // Four inputs with numArgsOut outputs; matches the four-input single-result overload except
      // for how many results come back.
      return mcr.EvaluateFunction(numArgsOut, "GT_DirectOnPlane", altitude, azimuth, directNormal, azimuthPlane
                                  );
    }


    /// <summary>
    /// Provides a variable return-value, 0-by-0 MWNumericArray matrix.
    /// </summary>
    /// <remarks>
    /// <para>
    /// M-Documentation:
    ///     <c>GT_DirectOnPlane.m</c>.
    /// </para>
    /// </remarks>
    /// <param name="numArgsOut">The number of output arguments to return.</param>
    /// <param name="altitude">Input 0-by-0 MWNumericArray.</param>
    /// <param name="azimuth">Input 0-by-0 MWNumericArray.</param>
    /// <param name="directNormal">Input 0-by-0 MWNumericArray.</param>
    /// <param name="azimuthPlane">Input 0-by-0 MWNumericArray.</param>
    /// <param name="altitudePlane">Input 0-by-0 MWNumericArray.</param>
    /// <returns>An Array of length "numArgsOut", containing the result.</returns>
    public MWArray[] GT_DirectOnPlane(int numArgsOut, MWArray altitude, MWArray azimuth, MWArray directNormal
                                      , MWArray azimuthPlane, MWArray altitudePlane
                                      )
    {
      // All five inputs and numArgsOut outputs; index 0 of the result equals the five-input
      // single-result overload's return value.
      return mcr.EvaluateFunction(numArgsOut, "GT_DirectOnPlane", altitude, azimuth, directNormal, azimuthPlane
                                  , altitudePlane);
    }


    /// <summary>
    /// Provides the standard 5-input, (numArgsOut)-output, 0-by-0 MWNumericArray matrix.
    /// </summary>
    /// <remarks>
    /// <para>
    /// M-Documentation:
    ///     <c>GT_DirectOnPlane.m</c>.
    /// </para>
    /// </remarks>
    /// <param name="numArgsOut">The number of output arguments to return.</param>
    /// <param name="argsOut">Array of MWArray output arguments.</param>
    /// <param name="argsIn">Array of MWArray input arguments.</param>
    public void GT_DirectOnPlane(int numArgsOut, ref MWArray[] argsOut, MWArray[] argsIn)
    {
      // argsIn must follow the order altitude, azimuth, directNormal, azimuthPlane, altitudePlane;
      // its length, from 0 to 5, plays the part of choosing among the overloads above.
      mcr.EvaluateFunction("GT_DirectOnPlane", numArgsOut, ref argsOut, argsIn);
    }

    /// <summary>
    /// Provides a single output, 0-by-0 MWNumericArray matrix.
    /// </summary>
    /// <remarks>
    /// <para>
    /// M-Documentation:
    ///     <c>GT_HayAndDaviesModel.m</c>.
    /// </para>
    /// </remarks>
    /// <returns>A 0-by-0 MWNumericArray containing the result.</returns>
    public MWArray GT_HayAndDaviesModel()
    {
      // Zero-input call to GT_HayAndDaviesModel, first output only.
      return mcr.EvaluateFunction("GT_HayAndDaviesModel", new MWArray[]{});
    }


    /// <summary>
    /// Provides the standard single output, 0-by-0 MWNumericArray matrix.
    /// </summary>
    /// <remarks>
    /// <para>
    /// M-Documentation:
    ///     <c>GT_HayAndDaviesModel.m</c>.
    /// </para>
    /// </remarks>
    /// <param name="zenithAngle">Input 0-by-0 MWNumericArray.</param>
    /// <returns>A 0-by-0 MWNumericArray containing the result.</returns>
    public MWArray GT_HayAndDaviesModel(MWArray zenithAngle)
    {
      // zenithAngle alone as the first positional input; nargin is 1.
      return mcr.EvaluateFunction("GT_HayAndDaviesModel", zenithAngle);
    }


    /// <summary>
    /// Provides the standard single output, 0-by-0 MWNumericArray matrix.
    /// </summary>
    /// <remarks>
    /// <para>
    /// M-Documentation:
    ///     <c>GT_HayAndDaviesModel.m</c>.
    /// </para>
    /// </remarks>
    /// <param name="zenithAngle">Input 0-by-0 MWNumericArray.</param>
    /// <param name="altitude">Input 0-by-0 MWNumericArray.</param>
    /// <returns>A 0-by-0 MWNumericArray containing the result.</returns>
    public MWArray GT_HayAndDaviesModel(MWArray zenithAngle, MWArray altitude)
    {
      // zenithAngle then altitude; nargin is 2.
      return mcr.EvaluateFunction("GT_HayAndDaviesModel", zenithAngle, altitude);
    }


    /// <summary>
    /// Provides the standard single output, 0-by-0 MWNumericArray matrix.
    /// </summary>
    /// <remarks>
    /// <para>
    /// M-Documentation:
    ///     <c>GT_HayAndDaviesModel.m</c>.
    /// </para>
    /// </remarks>
    /// <param name="zenithAngle">Input 0-by-0 MWNumericArray.</param>
    /// <param name="altitude">Input 0-by-0 MWNumericArray.</param>
    /// <param name="azimuth">Input 0-by-0 MWNumericArray.</param>
    /// <returns>A 0-by-0 MWNumericArray containing the result.</returns>
    public MWArray GT_HayAndDaviesModel(MWArray zenithAngle, MWArray altitude, MWArray azimuth)
    {
      // Adds azimuth as the third input; order is zenithAngle, altitude, azimuth.
      return mcr.EvaluateFunction("GT_HayAndDaviesModel", zenithAngle, altitude, azimuth);
    }


    /// <summary>
    /// Provides the standard single output, 0-by-0 MWNumericArray matrix.
    /// </summary>
    /// <remarks>
    /// <para>
    /// M-Documentation:
    ///     <c>GT_HayAndDaviesModel.m</c>.
    /// </para>
    /// </remarks>
    /// <param name="zenithAngle">Input 0-by-0 MWNumericArray.</param>
    /// <param name="altitude">Input 0-by-0 MWNumericArray.</param>
    /// <param name="azimuth">Input 0-by-0 MWNumericArray.</param>
    /// <param name="diffuseH">Input 0-by-0 MWNumericArray.</param>
    /// <returns>A 0-by-0 MWNumericArray containing the result.</returns>
    public MWArray GT_HayAndDaviesModel(MWArray zenithAngle, MWArray altitude, MWArray azimuth, 
                                        MWArray diffuseH)
    {
      // Adds diffuseH in fourth position; fdh, azimuthPlane and altitudePlane are not sent, so
      // nargin is 4.
      return mcr.EvaluateFunction("GT_HayAndDaviesModel", zenithAngle, altitude, azimuth, diffuseH
                                  );
    }


    /// <summary>
    /// Provides the standard single output, 0-by-0 MWNumericArray matrix.
    /// </summary>
    /// <remarks>
    /// <para>
    /// M-Documentation:
    ///     <c>GT_HayAndDaviesModel.m</c>.
    /// </para>
    /// </remarks>
    /// <param name="zenithAngle">Input 0-by-0 MWNumericArray.</param>
    /// <param name="altitude">Input 0-by-0 MWNumericArray.</param>
    /// <param name="azimuth">Input 0-by-0 MWNumericArray.</param>
    /// <param name="diffuseH">Input 0-by-0 MWNumericArray.</param>
    /// <param name="fdh">Input 0-by-0 MWNumericArray.</param>
    /// <returns>A 0-by-0 MWNumericArray containing the result.</returns>
    public MWArray GT_HayAndDaviesModel(MWArray zenithAngle, MWArray altitude, MWArray azimuth, 
                                        MWArray diffuseH, MWArray fdh)
    {
      // Five inputs ending with fdh; the MATLAB function sees nargin equal to 5.
      return mcr.EvaluateFunction("GT_HayAndDaviesModel", zenithAngle, altitude, azimuth, diffuseH
                                  , fdh);
    }


    /// <summary>
    /// Provides the standard single output, 0-by-0 MWNumericArray matrix.
    /// </summary>
    /// <remarks>
    /// <para>
    /// M-Documentation:
    ///     <c>GT_HayAndDaviesModel.m</c>.
    /// </para>
    /// </remarks>
    /// <param name="zenithAngle">Input 0-by-0 MWNumericArray.</param>
    /// <param name="altitude">Input 0-by-0 MWNumericArray.</param>
    /// <param name="azimuth">Input 0-by-0 MWNumericArray.</param>
    /// <param name="diffuseH">Input 0-by-0 MWNumericArray.</param>
    /// <param name="fdh">Input 0-by-0 MWNumericArray.</param>
    /// <param name="azimuthPlane">Input 0-by-0 MWNumericArray.</param>
    /// <returns>A 0-by-0 MWNumericArray containing the result.</returns>
    public MWArray GT_HayAndDaviesModel(MWArray zenithAngle, MWArray altitude, MWArray azimuth
                                        , MWArray diffuseH, MWArray fdh, MWArray azimuthPlane
                                        )
    {
      // Six inputs ending with azimuthPlane; only altitudePlane is left out.
      return mcr.EvaluateFunction("GT_HayAndDaviesModel", zenithAngle, altitude, azimuth, diffuseH
                                  , fdh, azimuthPlane);
    }


    /// <summary>
    /// Provides the standard single output, 0-by-0 MWNumericArray matrix.
    /// </summary>
    /// <remarks>
    /// <para>
    /// M-Documentation:
    ///     <c>GT_HayAndDaviesModel.m</c>.
    /// </para>
    /// </remarks>
    /// <param name="zenithAngle">Input 0-by-0 MWNumericArray.</param>
    /// <param name="altitude">Input 0-by-0 MWNumericArray.</param>
    /// <param name="azimuth">Input 0-by-0 MWNumericArray.</param>
    /// <param name="diffuseH">Input 0-by-0 MWNumericArray.</param>
    /// <param name="fdh">Input 0-by-0 MWNumericArray.</param>
    /// <param name="azimuthPlane">Input 0-by-0 MWNumericArray.</param>
    /// <param name="altitudePlane">Input 0-by-0 MWNumericArray.</param>
    /// <returns>A 0-by-0 MWNumericArray containing the result.</returns>
    public MWArray GT_HayAndDaviesModel(MWArray zenithAngle, MWArray altitude, MWArray azimuth
                                        , MWArray diffuseH, MWArray fdh, MWArray azimuthPlane
                                        , MWArray altitudePlane)
    {
      // Full seven-input call in the order zenithAngle, altitude, azimuth, diffuseH, fdh,
      // azimuthPlane, altitudePlane. Each value lands in its slot by position alone, so any
      // reordering silently changes the result.
      return mcr.EvaluateFunction("GT_HayAndDaviesModel", zenithAngle, altitude, azimuth, diffuseH
                                  , fdh, azimuthPlane, altitudePlane);
    }


    /// <summary>
    /// Provides a variable return-value, 0-by-0 MWNumericArray matrix.
    /// </summary>
    /// <remarks>
    /// <para>
    /// M-Documentation:
    ///     <c>GT_HayAndDaviesModel.m</c>.
    /// </para>
    /// </remarks>
    /// <param name="numArgsOut">The number of output arguments to return.</param>
    /// <returns>An Array of length "numArgsOut", containing the result.</returns>
    public MWArray[] GT_HayAndDaviesModel(int numArgsOut)
    {
      // numArgsOut results with no inputs to GT_HayAndDaviesModel.
      return mcr.EvaluateFunction(numArgsOut, "GT_HayAndDaviesModel", new MWArray[]{});
    }


    /// <summary>
    /// Provides a variable return-value, 0-by-0 MWNumericArray matrix.
    /// </summary>
    /// <remarks>
    /// <para>
    /// M-Documentation:
    ///     <c>GT_HayAndDaviesModel.m</c>.
    /// </para>
    /// </remarks>
    /// <param name="numArgsOut">The number of output arguments to return.</param>
    /// <param name="zenithAngle">Input 0-by-0 MWNumericArray.</param>
    /// <returns>An Array of length "numArgsOut", containing the result.</returns>
    public MWArray[] GT_HayAndDaviesModel(int numArgsOut, MWArray zenithAngle)
    {
      // zenithAngle only, with the output count chosen by the caller.
      return mcr.EvaluateFunction(numArgsOut, "GT_HayAndDaviesModel", zenithAngle);
    }


    /// <summary>
    /// Provides a variable return-value, 0-by-0 MWNumericArray matrix.
    /// </summary>
    /// <remarks>
    /// <para>
    /// M-Documentation:
    ///     <c>GT_HayAndDaviesModel.m</c>.
    /// </para>
    /// </remarks>
    /// <param name="numArgsOut">The number of output arguments to return.</param>
    /// <param name="zenithAngle">Input 0-by-0 MWNumericArray.</param>
    /// <param name="altitude">Input 0-by-0 MWNumericArray.</param>
    /// <returns>An Array of length "numArgsOut", containing the result.</returns>
    public MWArray[] GT_HayAndDaviesModel(int numArgsOut, MWArray zenithAngle, MWArray altitude)
    {
      // zenithAngle and altitude, returning an array of numArgsOut outputs.
      return mcr.EvaluateFunction(numArgsOut, "GT_HayAndDaviesModel", zenithAngle, altitude);
    }


    /// <summary>
    /// Provides a variable return-value, 0-by-0 MWNumericArray matrix.
    /// </summary>
    /// <remarks>
    /// <para>
    /// M-Documentation:
    ///     <c>GT_HayAndDaviesModel.m</c>.
    /// </para>
    /// </remarks>
    /// <param name="numArgsOut">The number of output arguments to return.</param>
    /// <param name="zenithAngle">Input 0-by-0 MWNumericArray.</param>
    /// <param name="altitude">Input 0-by-0 MWNumericArray.</param>
    /// <param name="azimuth">Input 0-by-0 MWNumericArray.</param>
    /// <returns>An Array of length "numArgsOut", containing the result.</returns>
    public MWArray[] GT_HayAndDaviesModel(int numArgsOut, MWArray zenithAngle, MWArray altitude, 
                                          MWArray azimuth)
    {
      // Three inputs, zenithAngle, altitude and azimuth, with several outputs requested.
      return mcr.EvaluateFunction(numArgsOut, "GT_HayAndDaviesModel", zenithAngle, altitude, azimuth
                                  );
    }


    /// <summary>
    /// Provides a variable return-value, 0-by-0 MWNumericArray matrix.
    /// </summary>
    /// <remarks>
    /// <para>
    /// M-Documentation:
    ///     <c>GT_HayAndDaviesModel.m</c>.
    /// </para>
    /// </remarks>
    /// <param name="numArgsOut">The number of output arguments to return.</param>
    /// <param name="zenithAngle">Input 0-by-0 MWNumericArray.</param>
    /// <param name="altitude">Input 0-by-0 MWNumericArray.</param>
    /// <param name="azimuth">Input 0-by-0 MWNumericArray.</param>
    /// <param name="diffuseH">Input 0-by-0 MWNumericArray.</param>
    /// <returns>An Array of length "numArgsOut", containing the result.</returns>
    public MWArray[] GT_HayAndDaviesModel(int numArgsOut, MWArray zenithAngle, MWArray altitude, 
                                          MWArray azimuth, MWArray diffuseH)
    {
      // Four inputs through diffuseH, returning numArgsOut outputs in MATLAB output order.
      return mcr.EvaluateFunction(numArgsOut, "GT_HayAndDaviesModel", zenithAngle, altitude, azimuth
                                  , diffuseH);
    }


    /// <summary>
    /// Provides a variable return-value, 0-by-0 MWNumericArray matrix.
    /// </summary>
    /// <remarks>
    /// <para>
    /// M-Documentation:
    ///     <c>GT_HayAndDaviesModel.m</c>.
    /// </para>
    /// </remarks>
    /// <param name="numArgsOut">The number of output arguments to return.</param>
    /// <param name="zenithAngle">Input 0-by-0 MWNumericArray.</param>
    /// <param name="altitude">Input 0-by-0 MWNumericArray.</param>
    /// <param name="azimuth">Input 0-by-0 MWNumericArray.</param>
    /// <param name="diffuseH">Input 0-by-0 MWNumericArray.</param>
    /// <param name="fdh">Input 0-by-0 MWNumericArray.</param>
    /// <returns>An Array of length "numArgsOut", containing the result.</returns>
    public MWArray[] GT_HayAndDaviesModel(int numArgsOut, MWArray zenithAngle, MWArray altitude, 
                                          MWArray azimuth, MWArray diffuseH, MWArray fdh
                                          )
    {
      // Five inputs through fdh, returning numArgsOut outputs.
      return mcr.EvaluateFunction(numArgsOut, "GT_HayAndDaviesModel", zenithAngle, altitude, azimuth
                                  , diffuseH, fdh);
    }


    /// <summary>
    /// Provides a variable return-value, 0-by-0 MWNumericArray matrix.
    /// </summary>
    /// <remarks>
    /// <para>
    /// M-Documentation:
    ///     <c>GT_HayAndDaviesModel.m</c>.
    /// </para>
    /// </remarks>
    /// <param name="numArgsOut">The number of output arguments to return.</param>
    /// <param name="zenithAngle">Input 0-by-0 MWNumericArray.</param>
    /// <param name="altitude">Input 0-by-0 MWNumericArray.</param>
    /// <param name="azimuth">Input 0-by-0 MWNumericArray.</param>
    /// <param name="diffuseH">Input 0-by-0 MWNumericArray.</param>
    /// <param name="fdh">Input 0-by-0 MWNumericArray.</param>
    /// <param name="azimuthPlane">Input 0-by-0 MWNumericArray.</param>
    /// <returns>An Array of length "numArgsOut", containing the result.</returns>
    public MWArray[] GT_HayAndDaviesModel(int numArgsOut, MWArray zenithAngle, MWArray altitude, 
                                          MWArray azimuth, MWArray diffuseH, MWArray fdh
                                          , MWArray azimuthPlane)
    {
      // Six inputs through azimuthPlane with numArgsOut outputs; altitudePlane is not sent.
      return mcr.EvaluateFunction(numArgsOut, "GT_HayAndDaviesModel", zenithAngle, altitude, azimuth
                                  , diffuseH, fdh, azimuthPlane);
    }


    /// <summary>
    /// Provides a variable return-value, 0-by-0 MWNumericArray matrix.
    /// </summary>
    /// <remarks>
    /// <para>
    /// M-Documentation:
    ///     <c>GT_HayAndDaviesModel.m</c>.
    /// </para>
    /// </remarks>
    /// <param name="numArgsOut">The number of output arguments to return.</param>
    /// <param name="zenithAngle">Input 0-by-0 MWNumericArray.</param>
    /// <param name="altitude">Input 0-by-0 MWNumericArray.</param>
    /// <param name="azimuth">Input 0-by-0 MWNumericArray.</param>
    /// <param name="diffuseH">Input 0-by-0 MWNumericArray.</param>
    /// <param name="fdh">Input 0-by-0 MWNumericArray.</param>
    /// <param name="azimuthPlane">Input 0-by-0 MWNumericArray.</param>
    /// <param name="altitudePlane">Input 0-by-0 MWNumericArray.</param>
    /// <returns>An Array of length "numArgsOut", containing the result.</returns>
    public MWArray[] GT_HayAndDaviesModel(int numArgsOut, MWArray zenithAngle, MWArray altitude, 
                                          MWArray azimuth, MWArray diffuseH, MWArray fdh
                                          , MWArray azimuthPlane, MWArray altitudePlane
                                          )
    {
      // All seven inputs with numArgsOut outputs; element 0 equals the seven-input single-result
      // overload's return.
      return mcr.EvaluateFunction(numArgsOut, "GT_HayAndDaviesModel", zenithAngle, altitude, azimuth
                                  , diffuseH, fdh, azimuthPlane, altitudePlane);
    }


    /// <summary>
    /// Provides the standard 7-input, (numArgsOut)-output, 0-by-0 MWNumericArray matrix.
    /// </summary>
    /// <remarks>
    /// <para>
    /// M-Documentation:
    ///     <c>GT_HayAndDaviesModel.m</c>.
    /// </para>
    /// </remarks>
    /// <param name="numArgsOut">The number of output arguments to return.</param>
    /// <param name="argsOut">Array of MWArray output arguments.</param>
    /// <param name="argsIn">Array of MWArray input arguments.</param>
    public void GT_HayAndDaviesModel(int numArgsOut, ref MWArray[] argsOut, MWArray[] argsIn)
    {
      // argsIn takes the seven inputs in the same order as the named overloads, and a shorter
      // argsIn omits trailing ones. argsOut is assigned the result array by the runtime.
      mcr.EvaluateFunction("GT_HayAndDaviesModel", numArgsOut, ref argsOut, argsIn);
    }

    /// <summary>
    /// Provides a single output, 0-by-0 MWNumericArray matrix.
    /// </summary>
    /// <remarks>
    /// <para>
    /// M-Documentation:
    ///     <c>GT_MeteoGroundRead.m</c>.
    /// </para>
    /// </remarks>
    /// <returns>A 0-by-0 MWNumericArray containing the result.</returns>
    public MWArray GT_MeteoGroundRead()
    {
      // Zero-input call to GT_MeteoGroundRead, returning its first output.
      return mcr.EvaluateFunction("GT_MeteoGroundRead", new MWArray[]{});
    }


    /// <summary>
    /// Provides the standard single output, 0-by-0 MWNumericArray matrix.
    /// </summary>
    /// <remarks>
    /// <para>
    /// M-Documentation:
    ///     <c>GT_MeteoGroundRead.m</c>.
    /// </para>
    /// </remarks>
    /// <param name="country">Input 0-by-0 MWNumericArray.</param>
    /// <returns>A 0-by-0 MWNumericArray containing the result.</returns>
    public MWArray GT_MeteoGroundRead(MWArray country)
    {
      // country is forwarded as the one input; since every parameter is an MWArray, text has to be
      // wrapped first, for example in an MWCharArray, because no overload accepts a string.
      return mcr.EvaluateFunction("GT_MeteoGroundRead", country);
    }


    /// <summary>
    /// Provides the standard single output, 0-by-0 MWNumericArray matrix.
    /// </summary>
    /// <remarks>
    /// <para>
    /// M-Documentation:
    ///     <c>GT_MeteoGroundRead.m</c>.
    /// </para>
    /// </remarks>
    /// <param name="country">Input 0-by-0 MWNumericArray.</param>
    /// <param name="city">Input 0-by-0 MWNumericArray.</param>
    /// <returns>A 0-by-0 MWNumericArray containing the result.</returns>
    public MWArray GT_MeteoGroundRead(MWArray country, MWArray city)
    {
      // country then city, in that order; nargin is 2 and filePath is not sent.
      return mcr.EvaluateFunction("GT_MeteoGroundRead", country, city);
    }


    /// <summary>
    /// Provides the standard single output, 0-by-0 MWNumericArray matrix.
    /// </summary>
    /// <remarks>
    /// <para>
    /// M-Documentation:
    ///     <c>GT_MeteoGroundRead.m</c>.
    /// </para>
    /// </remarks>
    /// <param name="country">Input 0-by-0 MWNumericArray.</param>
    /// <param name="city">Input 0-by-0 MWNumericArray.</param>
    /// <param name="filePath">Input 0-by-0 MWNumericArray.</param>
    /// <returns>A 0-by-0 MWNumericArray containing the result.</returns>
    public MWArray GT_MeteoGroundRead(MWArray country, MWArray city, MWArray filePath)
    {
      // Three inputs ending with filePath; the path reaches the MATLAB function as given, with no
      // existence check or normalisation on the .NET side.
      return mcr.EvaluateFunction("GT_MeteoGroundRead", country, city, filePath);
    }


    /// <summary>
    /// Provides a variable return-value, 0-by-0 MWNumericArray matrix.
    /// </summary>
    /// <remarks>
    /// <para>
    /// M-Documentation:
    ///     <c>GT_MeteoGroundRead.m</c>.
    /// </para>
    /// </remarks>
    /// <param name="numArgsOut">The number of output arguments to return.</param>
    /// <returns>An Array of length "numArgsOut", containing the result.</returns>
    public MWArray[] GT_MeteoGroundRead(int numArgsOut)
    {
      // numArgsOut outputs with no inputs, for callers that need more than the first result of
      // GT_MeteoGroundRead.
      return mcr.EvaluateFunction(numArgsOut, "GT_MeteoGroundRead", new MWArray[]{});
    }


    /// <summary>
    /// Provides a variable return-value, 0-by-0 MWNumericArray matrix.
    /// </summary>
    /// <remarks>
    /// <para>
    /// M-Documentation:
    ///     <c>GT_MeteoGroundRead.m</c>.
    /// </para>
    /// </remarks>
    /// <param name="numArgsOut">The number of output arguments to return.</param>
    /// <param name="country">Input 0-by-0 MWNumericArray.</param>
    /// <returns>An Array of length "numArgsOut", containing the result.</returns>
    public MWArray[] GT_MeteoGroundRead(int numArgsOut, MWArray country)
    {
      // country only, returning an array of numArgsOut results.
      return mcr.EvaluateFunction(numArgsOut, "GT_MeteoGroundRead", country);
    }


    /// <summary>
    /// Provides a variable return-value, 0-by-0 MWNumericArray matrix.
    /// </summary>
    /// <remarks>
    /// <para>
    /// M-Documentation:
    ///     <c>GT_MeteoGroundRead.m</c>.
    /// </para>
    /// </remarks>
    /// <param name="numArgsOut">The number of output arguments to return.</param>
    /// <param name="country">Input 0-by-0 MWNumericArray.</param>
    /// <param name="city">Input 0-by-0 MWNumericArray.</param>
    /// <returns>An Array of length "numArgsOut", containing the result.</returns>
    public MWArray[] GT_MeteoGroundRead(int numArgsOut, MWArray country, MWArray city)
    {
      // country and city with several outputs; result order follows the MATLAB output list.
      return mcr.EvaluateFunction(numArgsOut, "GT_MeteoGroundRead", country, city);
    }


    /// <summary>
    /// Provides a variable return-value, 0-by-0 MWNumericArray matrix.
    /// </summary>
    /// <remarks>
    /// <para>
    /// M-Documentation:
    ///     <c>GT_MeteoGroundRead.m</c>.
    /// </para>
    /// </remarks>
    /// <param name="numArgsOut">The number of output arguments to return.</param>
    /// <param name="country">Input 0-by-0 MWNumericArray.</param>
    /// <param name="city">Input 0-by-0 MWNumericArray.</param>
    /// <param name="filePath">Input 0-by-0 MWNumericArray.</param>
    /// <returns>An Array of length "numArgsOut", containing the result.</returns>
    public MWArray[] GT_MeteoGroundRead(int numArgsOut, MWArray country, MWArray city, MWArray filePath
                                        )
    {
      // All three inputs with numArgsOut outputs; index 0 equals the three-input single-result
      // overload's return.
      return mcr.EvaluateFunction(numArgsOut, "GT_MeteoGroundRead", country, city, filePath);
    }


    /// <summary>
    /// Provides the standard 3-input, (numArgsOut)-output, 0-by-0 MWNumericArray matrix.
    /// </summary>
    /// <remarks>
    /// <para>
    /// M-Documentation:
    ///     <c>GT_MeteoGroundRead.m</c>.
    /// </para>
    /// </remarks>
    /// <param name="numArgsOut">The number of output arguments to return.</param>
    /// <param name="argsOut">Array of MWArray output arguments.</param>
    /// <param name="argsIn">Array of MWArray input arguments.</param>
    public void GT_MeteoGroundRead(int numArgsOut, ref MWArray[] argsOut, MWArray[] argsIn)
    {
      // argsIn order is country, city, filePath, and its length sets nargin. Any error raised
      // while the MATLAB function runs comes back as an exception from this call, so argsOut
      // should not be read after one.
      mcr.EvaluateFunction("GT_MeteoGroundRead", numArgsOut, ref argsOut, argsIn);
    }

    /// <summary>
    /// Provides a single output, 0-by-0 MWNumericArray matrix.
    /// </summary>
    /// <remarks>
    /// <para>
    /// M-Documentation:
    ///     <c>GT_SineExpTempModel.m</c>.
    /// </para>
    /// </remarks>
    /// <returns>A 0-by-0 MWNumericArray containing the result.</returns>
    public MWArray GT_SineExpTempModel()
    {
      // Zero-input call to GT_SineExpTempModel, first output only.
      return mcr.EvaluateFunction("GT_SineExpTempModel", new MWArray[]{});
    }


    /// <summary>
    /// Provides the standard single output, 0-by-0 MWNumericArray matrix.
    /// </summary>
    /// <remarks>
    /// <para>
    /// M-Documentation:
    ///     <c>GT_SineExpTempModel.m</c>.
    /// </para>
    /// </remarks>
    /// <param name="glob_irrad">Input 0-by-0 MWNumericArray.</param>
    /// <returns>A 0-by-0 MWNumericArray containing the result.</returns>
    public MWArray GT_SineExpTempModel(MWArray glob_irrad)
    {
      // glob_irrad alone; nargin is 1 and neither temperature bound is sent.
      return mcr.EvaluateFunction("GT_SineExpTempModel", glob_irrad);
    }


    /// <summary>
    /// Provides the standard single output, 0-by-0 MWNumericArray matrix.
    /// </summary>
    /// <remarks>
    /// <para>
    /// M-Documentation:
    ///     <c>GT_SineExpTempModel.m</c>.
    /// </para>
    /// </remarks>
    /// <param name="glob_irrad">Input 0-by-0 MWNumericArray.</param>
    /// <param name="temp_min">Input 0-by-0 MWNumericArray.</param>
    /// <returns>A 0-by-0 MWNumericArray containing the result.</returns>
    public MWArray GT_SineExpTempModel(MWArray glob_irrad, MWArray temp_min)
    {
      // glob_irrad then temp_min; temp_max is left out.
      return mcr.EvaluateFunction("GT_SineExpTempModel", glob_irrad, temp_min);
    }


    /// <summary>
    /// Provides the standard single output, 0-by-0 MWNumericArray matrix.
    /// </summary>
    /// <remarks>
    /// <para>
    /// M-Documentation:
    ///     <c>GT_SineExpTempModel.m</c>.
    /// </para>
    /// </remarks>
    /// <param name="glob_irrad">Input 0-by-0 MWNumericArray.</param>
    /// <param name="temp_min">Input 0-by-0 MWNumericArray.</param>
    /// <param name="temp_max">Input 0-by-0 MWNumericArray.</param>
    /// <returns>A 0-by-0 MWNumericArray containing the result.</returns>
    public MWArray GT_SineExpTempModel(MWArray glob_irrad, MWArray temp_min, MWArray temp_max
                                       )
    {
      // Full three-input call: glob_irrad, temp_min, temp_max. Swapping the two temperature
      // arguments would hand the maximum to the minimum's slot, because only position identifies
      // them.
      return mcr.EvaluateFunction("GT_SineExpTempModel", glob_irrad, temp_min, temp_max);
    }


    /// <summary>
    /// Provides a variable return-value, 0-by-0 MWNumericArray matrix.
    /// </summary>
    /// <remarks>
    /// <para>
    /// M-Documentation:
    ///     <c>GT_SineExpTempModel.m</c>.
    /// </para>
    /// </remarks>
    /// <param name="numArgsOut">The number of output arguments to return.</param>
    /// <returns>An Array of length "numArgsOut", containing the result.</returns>
    public MWArray[] GT_SineExpTempModel(int numArgsOut)
    {
      // numArgsOut outputs from GT_SineExpTempModel with no inputs.
      return mcr.EvaluateFunction(numArgsOut, "GT_SineExpTempModel", new MWArray[]{});
    }


    /// <summary>
    /// Provides a variable return-value, 0-by-0 MWNumericArray matrix.
    /// </summary>
    /// <remarks>
    /// <para>
    /// M-Documentation:
    ///     <c>GT_SineExpTempModel.m</c>.
    /// </para>
    /// </remarks>
    /// <param name="numArgsOut">The number of output arguments to return.</param>
    /// <param name="glob_irrad">Input 0-by-0 MWNumericArray.</param>
    /// <returns>An Array of length "numArgsOut", containing the result.</returns>
    public MWArray[] GT_SineExpTempModel(int numArgsOut, MWArray glob_irrad)
    {
      // glob_irrad only, with numArgsOut outputs.
      return mcr.EvaluateFunction(numArgsOut, "GT_SineExpTempModel", glob_irrad);
    }


    /// <summary>
    /// Provides a variable return-value, 0-by-0 MWNumericArray matrix.
    /// </summary>
    /// <remarks>
    /// <para>
    /// M-Documentation:
    ///     <c>GT_SineExpTempModel.m</c>.
    /// </para>
    /// </remarks>
    /// <param name="numArgsOut">The number of output arguments to return.</param>
    /// <param name="glob_irrad">Input 0-by-0 MWNumericArray.</param>
    /// <param name="temp_min">Input 0-by-0 MWNumericArray.</param>
    /// <returns>An Array of length "numArgsOut", containing the result.</returns>
    public MWArray[] GT_SineExpTempModel(int numArgsOut, MWArray glob_irrad, MWArray temp_min
                                         )
    {
      // glob_irrad and temp_min, returning an array of numArgsOut results.
      return mcr.EvaluateFunction(numArgsOut, "GT_SineExpTempModel", glob_irrad, temp_min);
    }


    /// <summary>
    /// Provides a variable return-value, 0-by-0 MWNumericArray matrix.
    /// </summary>
    /// <remarks>
    /// <para>
    /// M-Documentation:
    ///     <c>GT_SineExpTempModel.m</c>.
    /// </para>
    /// </remarks>
    /// <param name="numArgsOut">The number of output arguments to return.</param>
    /// <param name="glob_irrad">Input 0-by-0 MWNumericArray.</param>
    /// <param name="temp_min">Input 0-by-0 MWNumericArray.</param>
    /// <param name="temp_max">Input 0-by-0 MWNumericArray.</param>
    /// <returns>An Array of length "numArgsOut", containing the result.</returns>
    public MWArray[] GT_SineExpTempModel(int numArgsOut, MWArray glob_irrad, MWArray temp_min
                                         , MWArray temp_max)
    {
      // All three inputs with numArgsOut outputs in MATLAB output order.
      return mcr.EvaluateFunction(numArgsOut, "GT_SineExpTempModel", glob_irrad, temp_min, temp_max
                                  );
    }


    /// <summary>
    /// Provides the standard 3-input, (numArgsOut)-output, 0-by-0 MWNumericArray matrix.
    /// </summary>
    /// <remarks>
    /// <para>
    /// M-Documentation:
    ///     <c>GT_SineExpTempModel.m</c>.
    /// </para>
    /// </remarks>
    /// <param name="numArgsOut">The number of output arguments to return.</param>
    /// <param name="argsOut">Array of MWArray output arguments.</param>
    /// <param name="argsIn">Array of MWArray input arguments.</param>
    public void GT_SineExpTempModel(int numArgsOut, ref MWArray[] argsOut, MWArray[] argsIn)
    {
      // argsIn order is glob_irrad, temp_min, temp_max; argsOut receives the result array assigned
      // by the runtime.
      mcr.EvaluateFunction("GT_SineExpTempModel", numArgsOut, ref argsOut, argsIn);
    }

    /// <summary>
    /// Provides a single output, 0-by-0 MWNumericArray matrix.
    /// </summary>
    /// <remarks>
    /// <para>
    /// M-Documentation:
    ///     <c>GT_SolarPosition.m</c>.
    /// </para>
    /// </remarks>
    /// <returns>A 0-by-0 MWNumericArray containing the result.</returns>
    public MWArray GT_SolarPosition()
    {
      // Zero-input call to GT_SolarPosition, returning its first output.
      return mcr.EvaluateFunction("GT_SolarPosition", new MWArray[]{});
    }


    /// <summary>
    /// Provides the standard single output, 0-by-0 MWNumericArray matrix.
    /// </summary>
    /// <remarks>
    /// <para>
    /// M-Documentation:
    ///     <c>GT_SolarPosition.m</c>.
    /// </para>
    /// </remarks>
    /// <param name="month">Input 0-by-0 MWNumericArray.</param>
    /// <returns>A 0-by-0 MWNumericArray containing the result.</returns>
    public MWArray GT_SolarPosition(MWArray month)
    {
      // month alone as the first positional input; nargin is 1.
      return mcr.EvaluateFunction("GT_SolarPosition", month);
    }


    /// <summary>
    /// Provides the standard single output, 0-by-0 MWNumericArray matrix.
    /// </summary>
    /// <remarks>
    /// <para>
    /// M-Documentation:
    ///     <c>GT_SolarPosition.m</c>.
    /// </para>
    /// </remarks>
    /// <param name="month">Input 0-by-0 MWNumericArray.</param>
    /// <param name="day">Input 0-by-0 MWNumericArray.</param>
    /// <returns>A 0-by-0 MWNumericArray containing the result.</returns>
    public MWArray GT_SolarPosition(MWArray month, MWArray day)
    {
      // month then day; nargin is 2.
      return mcr.EvaluateFunction("GT_SolarPosition", month, day);
    }


    /// <summary>
    /// Provides the standard single output, 0-by-0 MWNumericArray matrix.
    /// </summary>
    /// <remarks>
    /// <para>
    /// M-Documentation:
    ///     <c>GT_SolarPosition.m</c>.
    /// </para>
    /// </remarks>
    /// <param name="month">Input 0-by-0 MWNumericArray.</param>
    /// <param name="day">Input 0-by-0 MWNumericArray.</param>
    /// <param name="standardTime">Input 0-by-0 MWNumericArray.</param>
    /// <returns>A 0-by-0 MWNumericArray containing the result.</returns>
    public MWArray GT_SolarPosition(MWArray month, MWArray day, MWArray standardTime)
    {
      // Adds standardTime as the third input.
      return mcr.EvaluateFunction("GT_SolarPosition", month, day, standardTime);
    }


    /// <summary>
    /// Provides the standard single output, 0-by-0 MWNumericArray matrix.
    /// </summary>
    /// <remarks>
    /// <para>
    /// M-Documentation:
    ///     <c>GT_SolarPosition.m</c>.
    /// </para>
    /// </remarks>
    /// <param name="month">Input 0-by-0 MWNumericArray.</param>
    /// <param name="day">Input 0-by-0 MWNumericArray.</param>
    /// <param name="standardTime">Input 0-by-0 MWNumericArray.</param>
    /// <param name="long0">Input 0-by-0 MWNumericArray.</param>
    /// <returns>A 0-by-0 MWNumericArray containing the result.</returns>
    public MWArray GT_SolarPosition(MWArray month, MWArray day, MWArray standardTime, MWArray long0
                                    )
    {
      // Adds long0 in fourth position; lat, refLong and offset are not sent.
      return mcr.EvaluateFunction("GT_SolarPosition", month, day, standardTime, long0);
    }


    /// <summary>
    /// Provides the standard single output, 0-by-0 MWNumericArray matrix.
    /// </summary>
    /// <remarks>
    /// <para>
    /// M-Documentation:
    ///     <c>GT_SolarPosition.m</c>.
    /// </para>
    /// </remarks>
    /// <param name="month">Input 0-by-0 MWNumericArray.</param>
    /// <param name="day">Input 0-by-0 MWNumericArray.</param>
    /// <param name="standardTime">Input 0-by-0 MWNumericArray.</param>
    /// <param name="long0">Input 0-by-0 MWNumericArray.</param>
    /// <param name="lat">Input 0-by-0 MWNumericArray.</param>
    /// <returns>A 0-by-0 MWNumericArray containing the result.</returns>
    public MWArray GT_SolarPosition(MWArray month, MWArray day, MWArray standardTime, MWArray long0
                                    , MWArray lat)
    {
      // Five inputs ending with lat; nargin is 5.
      return mcr.EvaluateFunction("GT_SolarPosition", month, day, standardTime, long0, lat);
    }


    /// <summary>
    /// Provides the standard single output, 0-by-0 MWNumericArray matrix.
    /// </summary>
    /// <remarks>
    /// <para>
    /// M-Documentation:
    ///     <c>GT_SolarPosition.m</c>.
    /// </para>
    /// </remarks>
    /// <param name="month">Input 0-by-0 MWNumericArray.</param>
    /// <param name="day">Input 0-by-0 MWNumericArray.</param>
    /// <param name="standardTime">Input 0-by-0 MWNumericArray.</param>
    /// <param name="long0">Input 0-by-0 MWNumericArray.</param>
    /// <param name="lat">Input 0-by-0 MWNumericArray.</param>
    /// <param name="refLong">Input 0-by-0 MWNumericArray.</param>
    /// <returns>A 0-by-0 MWNumericArray containing the result.</returns>
    public MWArray GT_SolarPosition(MWArray month, MWArray day, MWArray standardTime, MWArray long0
                                    , MWArray lat, MWArray refLong)
    {
      // Six inputs ending with refLong; only offset is left out.
      return mcr.EvaluateFunction("GT_SolarPosition", month, day, standardTime, long0, lat, refLong
                                  );
    }


    /// <summary>
    /// Provides the standard single output, 0-by-0 MWNumericArray matrix.
    /// </summary>
    /// <remarks>
    /// <para>
    /// M-Documentation:
    ///     <c>GT_SolarPosition.m</c>.
    /// </para>
    /// </remarks>
    /// <param name="month">Input 0-by-0 MWNumericArray.</param>
    /// <param name="day">Input 0-by-0 MWNumericArray.</param>
    /// <param name="standardTime">Input 0-by-0 MWNumericArray.</param>
    /// <param name="long0">Input 0-by-0 MWNumericArray.</param>
    /// <param name="lat">Input 0-by-0 MWNumericArray.</param>
    /// <param name="refLong">Input 0-by-0 MWNumericArray.</param>
    /// <param name="offset">Input 0-by-0 MWNumericArray.</param>
    /// <returns>A 0-by-0 MWNumericArray containing the result.</returns>
    public MWArray GT_SolarPosition(MWArray month, MWArray day, MWArray standardTime, MWArray long0
                                    , MWArray lat, MWArray refLong, MWArray offset)
    {
      // Full seven-input call in the order month, day, standardTime, long0, lat, refLong, offset.
      // To set offset, a caller has to supply all six values before it, since only trailing inputs
      // can be dropped.
      return mcr.EvaluateFunction("GT_SolarPosition", month, day, standardTime, long0, lat, refLong
                                  , offset);
    }


    /// <summary>
    /// Provides a variable return-value, 0-by-0 MWNumericArray matrix.
    /// </summary>
    /// <remarks>
    /// <para>
    /// M-Documentation:
    ///     <c>GT_SolarPosition.m</c>.
    /// </para>
    /// </remarks>
    /// <param name="numArgsOut">The number of output arguments to return.</param>
    /// <returns>An Array of length "numArgsOut", containing the result.</returns>
    public MWArray[] GT_SolarPosition(int numArgsOut)
    {
      // numArgsOut outputs from GT_SolarPosition with no inputs; with numArgsOut of 3 the returned
      // array holds the first three MATLAB outputs at indices 0 to 2.
      return mcr.EvaluateFunction(numArgsOut, "GT_SolarPosition", new MWArray[]{});
    }


    /// <summary>
    /// Provides a variable return-value, 0-by-0 MWNumericArray matrix.
    /// </summary>
    /// <remarks>
    /// <para>
    /// M-Documentation:
    ///     <c>GT_SolarPosition.m</c>.
    /// </para>
    /// </remarks>
    /// <param name="numArgsOut">The number of output arguments to return.</param>
    /// <param name="month">Input 0-by-0 MWNumericArray.</param>
    /// <returns>An Array of length "numArgsOut", containing the result.</returns>
    public MWArray[] GT_SolarPosition(int numArgsOut, MWArray month)
    {
      // month only, with numArgsOut outputs.
      return mcr.EvaluateFunction(numArgsOut, "GT_SolarPosition", month);
    }


    /// <summary>
    /// Provides a variable return-value, 0-by-0 MWNumericArray matrix.
    /// </summary>
    /// <remarks>
    /// <para>
    /// M-Documentation:
    ///     <c>GT_SolarPosition.m</c>.
    /// </para>
    /// </remarks>
    /// <param name="numArgsOut">The number of output arguments to return.</param>
    /// <param name="month">Input 0-by-0 MWNumericArray.</param>
    /// <param name="day">Input 0-by-0 MWNumericArray.</param>
    /// <returns>An Array of length "numArgsOut", containing the result.</returns>
    public MWArray[] GT_SolarPosition(int numArgsOut, MWArray month, MWArray day)
    {
      // month and day with numArgsOut outputs.
      return mcr.EvaluateFunction(numArgsOut, "GT_SolarPosition", month, day);
    }


    /// <summary>
    /// Provides a variable return-value, 0-by-0 MWNumericArray matrix.
    /// </summary>
    /// <remarks>
    /// <para>
    /// M-Documentation:
    ///     <c>GT_SolarPosition.m</c>.
    /// </para>
    /// </remarks>
    /// <param name="numArgsOut">The number of output arguments to return.</param>
    /// <param name="month">Input 0-by-0 MWNumericArray.</param>
    /// <param name="day">Input 0-by-0 MWNumericArray.</param>
    /// <param name="standardTime">Input 0-by-0 MWNumericArray.</param>
    /// <returns>An Array of length "numArgsOut", containing the result.</returns>
    public MWArray[] GT_SolarPosition(int numArgsOut, MWArray month, MWArray day, MWArray standardTime
                                      )
    {
      // Three inputs through standardTime, returning numArgsOut outputs.
      return mcr.EvaluateFunction(numArgsOut, "GT_SolarPosition", month, day, standardTime);
    }


    /// <summary>
    /// Provides a variable return-value, 0-by-0 MWNumericArray matrix.
    /// </summary>
    /// <remarks>
    /// <para>
    /// M-Documentation:
    ///     <c>GT_SolarPosition.m</c>.
    /// </para>
    /// </remarks>
    /// <param name="numArgsOut">The number of output arguments to return.</param>
    /// <param name="month">Input 0-by-0 MWNumericArray.</param>
    /// <param name="day">Input 0-by-0 MWNumericArray.</param>
    /// <param name="standardTime">Input 0-by-0 MWNumericArray.</param>
    /// <param name="long0">Input 0-by-0 MWNumericArray.</param>
    /// <returns>An Array of length "numArgsOut", containing the result.</returns>
    public MWArray[] GT_SolarPosition(int numArgsOut, MWArray month, MWArray day, MWArray standardTime
                                      , MWArray long0)
    {
      // Four inputs through long0, returning numArgsOut outputs.
      return mcr.EvaluateFunction(numArgsOut, "GT_SolarPosition", month, day, standardTime, long0
                                  );
    }


    /// <summary>
    /// Provides a variable return-value, 0-by-0 MWNumericArray matrix.
    /// </summary>
    /// <remarks>
    /// <para>
    /// M-Documentation:
    ///     <c>GT_SolarPosition.m</c>.
    /// </para>
    /// </remarks>
    /// <param name="numArgsOut">The number of output arguments to return.</param>
    /// <param name="month">Input 0-by-0 MWNumericArray.</param>
    /// <param name="day">Input 0-by-0 MWNumericArray.</param>
    /// <param name="standardTime">Input 0-by-0 MWNumericArray.</param>
    /// <param name="long0">Input 0-by-0 MWNumericArray.</param>
    /// <param name="lat">Input 0-by-0 MWNumericArray.</param>
    /// <returns>An Array of length "numArgsOut", containing the result.</returns>
    public MWArray[] GT_SolarPosition(int numArgsOut, MWArray month, MWArray day, MWArray standardTime
                                      , MWArray long0, MWArray lat)
    {
      // Five inputs through lat with numArgsOut outputs.
      return mcr.EvaluateFunction(numArgsOut, "GT_SolarPosition", month, day, standardTime, long0
                                  , lat);
    }


    /// <summary>
    /// Provides a variable return-value, 0-by-0 MWNumericArray matrix.
    /// </summary>
    /// <remarks>
    /// <para>
    /// M-Documentation:
    ///     <c>GT_SolarPosition.m</c>.
    /// </para>
    /// </remarks>
    /// <param name="numArgsOut">The number of output arguments to return.</param>
    /// <param name="month">Input 0-by-0 MWNumericArray.</param>
    /// <param name="day">Input 0-by-0 MWNumericArray.</param>
    /// <param name="standardTime">Input 0-by-0 MWNumericArray.</param>
    /// <param name="long0">Input 0-by-0 MWNumericArray.</param>
    /// <param name="lat">Input 0-by-0 MWNumericArray.</param>
    /// <param name="refLong">Input 0-by-0 MWNumericArray.</param>
    /// <returns>An Array of length "numArgsOut", containing the result.</returns>
    public MWArray[] GT_SolarPosition(int numArgsOut, MWArray month, MWArray day, MWArray standardTime
                                      , MWArray long0, MWArray lat, MWArray refLong
                                      )
    {
      // Six inputs through refLong with numArgsOut outputs; offset is not sent.
      return mcr.EvaluateFunction(numArgsOut, "GT_SolarPosition", month, day, standardTime, long0
                                  , lat, refLong);
    }


    /// <summary>
    /// Provides a variable return-value, 0-by-0 MWNumericArray matrix.
    /// </summary>
    /// <remarks>
    /// <para>
    /// M-Documentation:
    ///     <c>GT_SolarPosition.m</c>.
    /// </para>
    /// </remarks>
    /// <param name="numArgsOut">The number of output arguments to return.</param>
    /// <param name="month">Input 0-by-0 MWNumericArray.</param>
    /// <param name="day">Input 0-by-0 MWNumericArray.</param>
    /// <param name="standardTime">Input 0-by-0 MWNumericArray.</param>
    /// <param name="long0">Input 0-by-0 MWNumericArray.</param>
    /// <param name="lat">Input 0-by-0 MWNumericArray.</param>
    /// <param name="refLong">Input 0-by-0 MWNumericArray.</param>
    /// <param name="offset">Input 0-by-0 MWNumericArray.</param>
    /// <returns>An Array of length "numArgsOut", containing the result.</returns>
    public MWArray[] GT_SolarPosition(int numArgsOut, MWArray month, MWArray day, MWArray standardTime
                                      , MWArray long0, MWArray lat, MWArray refLong
                                      , MWArray offset)
    {
      // All seven inputs with numArgsOut outputs; index 0 equals the seven-input single-result
      // overload's return.
      return mcr.EvaluateFunction(numArgsOut, "GT_SolarPosition", month, day, standardTime, long0
                                  , lat, refLong, offset);
    }


    /// <summary>
    /// Provides the standard 7-input, (numArgsOut)-output, 0-by-0 MWNumericArray matrix.
    /// </summary>
    /// <remarks>
    /// <para>
    /// M-Documentation:
    ///     <c>GT_SolarPosition.m</c>.
    /// </para>
    /// </remarks>
    /// <param name="numArgsOut">The number of output arguments to return.</param>
    /// <param name="argsOut">Array of MWArray output arguments.</param>
    /// <param name="argsIn">Array of MWArray input arguments.</param>
    public void GT_SolarPosition(int numArgsOut, ref MWArray[] argsOut, MWArray[] argsIn)
    {
      // argsIn follows month, day, standardTime, long0, lat, refLong, offset; a shorter argsIn
      // drops inputs from the end, just as the shorter named overloads do.
      mcr.EvaluateFunction("GT_SolarPosition", numArgsOut, ref argsOut, argsIn);
    }

    /// <summary>
    /// Provides a single output, 0-by-0 MWNumericArray matrix.
    /// </summary>
    /// <remarks>
    /// <para>
    /// M-Documentation:
    ///     <c>GT_SolarTambCalculation.m</c>.
    /// </para>
    /// </remarks>
    /// <returns>A 0-by-0 MWNumericArray containing the result.</returns>
    public MWArray GT_SolarTambCalculation()
    {
      // Zero-input call to GT_SolarTambCalculation, returning its first output.
      return mcr.EvaluateFunction("GT_SolarTambCalculation", new MWArray[]{});
    }


    /// <summary>
    /// Provides the standard single output, 0-by-0 MWNumericArray matrix.
    /// </summary>
    /// <remarks>
    /// <para>
    /// M-Documentation:
    ///     <c>GT_SolarTambCalculation.m</c>.
    /// </para>
    /// </remarks>
    /// <param name="Gh">Input 0-by-0 MWNumericArray.</param>
    /// <returns>A 0-by-0 MWNumericArray containing the result.</returns>
    public MWArray GT_SolarTambCalculation(MWArray Gh)
    {
      // Gh alone as the first positional input; nargin is 1.
      return mcr.EvaluateFunction("GT_SolarTambCalculation", Gh);
    }


    /// <summary>
    /// Provides the standard single output, 0-by-0 MWNumericArray matrix.
    /// </summary>
    /// <remarks>
    /// <para>
    /// M-Documentation:
    ///     <c>GT_SolarTambCalculation.m</c>.
    /// </para>
    /// </remarks>
    /// <param name="Gh">Input 0-by-0 MWNumericArray.</param>
    /// <param name="TempMin">Input 0-by-0 MWNumericArray.</param>
    /// <returns>A 0-by-0 MWNumericArray containing the result.</returns>
    public MWArray GT_SolarTambCalculation(MWArray Gh, MWArray TempMin)
    {
      // Gh then TempMin; nargin is 2.
      return mcr.EvaluateFunction("GT_SolarTambCalculation", Gh, TempMin);
    }


    /// <summary>
    /// Provides the standard single output, 0-by-0 MWNumericArray matrix.
    /// </summary>
    /// <remarks>
    /// <para>
    /// M-Documentation:
    ///     <c>GT_SolarTambCalculation.m</c>.
    /// </para>
    /// </remarks>
    /// <param name="Gh">Input 0-by-0 MWNumericArray.</param>
    /// <param name="TempMin">Input 0-by-0 MWNumericArray.</param>
    /// <param name="TempMax">Input 0-by-0 MWNumericArray.</param>
    /// <returns>A 0-by-0 MWNumericArray containing the result.</returns>
    public MWArray GT_SolarTambCalculation(MWArray Gh, MWArray TempMin, MWArray TempMax)
    {
      // Gh, TempMin, TempMax in that order; lat and everything after it are not sent.
      return mcr.EvaluateFunction("GT_SolarTambCalculation", Gh, TempMin, TempMax);
    }


    /// <summary>
    /// Provides the standard single output, 0-by-0 MWNumericArray matrix.
    /// </summary>
    /// <remarks>
    /// <para>
    /// M-Documentation:
    ///     <c>GT_SolarTambCalculation.m</c>.
    /// </para>
    /// </remarks>
    /// <param name="Gh">Input 0-by-0 MWNumericArray.</param>
    /// <param name="TempMin">Input 0-by-0 MWNumericArray.</param>
    /// <param name="TempMax">Input 0-by-0 MWNumericArray.</param>
    /// <param name="lat">Input 0-by-0 MWNumericArray.</param>
    /// <returns>A 0-by-0 MWNumericArray containing the result.</returns>
    public MWArray GT_SolarTambCalculation(MWArray Gh, MWArray TempMin, MWArray TempMax, MWArray lat
                                           )
    {
      // Adds lat as the fourth input.
      return mcr.EvaluateFunction("GT_SolarTambCalculation", Gh, TempMin, TempMax, lat);
    }


    /// <summary>
    /// Provides the standard single output, 0-by-0 MWNumericArray matrix.
    /// </summary>
    /// <remarks>
    /// <para>
    /// M-Documentation:
    ///     <c>GT_SolarTambCalculation.m</c>.
    /// </para>
    /// </remarks>
    /// <param name="Gh">Input 0-by-0 MWNumericArray.</param>
    /// <param name="TempMin">Input 0-by-0 MWNumericArray.</param>
    /// <param name="TempMax">Input 0-by-0 MWNumericArray.</param>
    /// <param name="lat">Input 0-by-0 MWNumericArray.</param>
    /// <param name="mounting">Input 0-by-0 MWNumericArray.</param>
    /// <returns>A 0-by-0 MWNumericArray containing the result.</returns>
    public MWArray GT_SolarTambCalculation(MWArray Gh, MWArray TempMin, MWArray TempMax, MWArray lat
                                           , MWArray mounting)
    {
      // Adds mounting as the fifth input; tilt, azimuth and axisPanel are left out.
      return mcr.EvaluateFunction("GT_SolarTambCalculation", Gh, TempMin, TempMax, lat, mounting
                                  );
    }


    /// <summary>
    /// Provides the standard single output, 0-by-0 MWNumericArray matrix.
    /// </summary>
    /// <remarks>
    /// <para>
    /// M-Documentation:
    ///     <c>GT_SolarTambCalculation.m</c>.
    /// </para>
    /// </remarks>
    /// <param name="Gh">Input 0-by-0 MWNumericArray.</param>
    /// <param name="TempMin">Input 0-by-0 MWNumericArray.</param>
    /// <param name="TempMax">Input 0-by-0 MWNumericArray.</param>
    /// <param name="lat">Input 0-by-0 MWNumericArray.</param>
    /// <param name="mounting">Input 0-by-0 MWNumericArray.</param>
    /// <param name="tilt">Input 0-by-0 MWNumericArray.</param>
    /// <returns>A 0-by-0 MWNumericArray containing the result.</returns>
    public MWArray GT_SolarTambCalculation(MWArray Gh, MWArray TempMin, MWArray TempMax, MWArray lat
                                           , MWArray mounting, MWArray tilt)
    {
      // Six inputs ending with tilt.
      return mcr.EvaluateFunction("GT_SolarTambCalculation", Gh, TempMin, TempMax, lat, mounting
                                  , tilt);
    }


    /// <summary>
    /// Provides the standard single output, 0-by-0 MWNumericArray matrix.
    /// </summary>
    /// <remarks>
    /// <para>
    /// M-Documentation:
    ///     <c>GT_SolarTambCalculation.m</c>.
    /// </para>
    /// </remarks>
    /// <param name="Gh">Input 0-by-0 MWNumericArray.</param>
    /// <param name="TempMin">Input 0-by-0 MWNumericArray.</param>
    /// <param name="TempMax">Input 0-by-0 MWNumericArray.</param>
    /// <param name="lat">Input 0-by-0 MWNumericArray.</param>
    /// <param name="mounting">Input 0-by-0 MWNumericArray.</param>
    /// <param name="tilt">Input 0-by-0 MWNumericArray.</param>
    /// <param name="azimuth">Input 0-by-0 MWNumericArray.</param>
    /// <returns>A 0-by-0 MWNumericArray containing the result.</returns>
    public MWArray GT_SolarTambCalculation(MWArray Gh, MWArray TempMin, MWArray TempMax, MWArray lat
                                           , MWArray mounting, MWArray tilt, MWArray azimuth
                                           )
    {
      // Seven inputs ending with azimuth; only axisPanel is omitted.
      return mcr.EvaluateFunction("GT_SolarTambCalculation", Gh, TempMin, TempMax, lat, mounting
                                  , tilt, azimuth);
    }


    /// <summary>
    /// Provides the standard single output, 0-by-0 MWNumericArray matrix.
    /// </summary>
    /// <remarks>
    /// <para>
    /// M-Documentation:
    ///     <c>GT_SolarTambCalculation.m</c>.
    /// </para>
    /// </remarks>
    /// <param name="Gh">Input 0-by-0 MWNumericArray.</param>
    /// <param name="TempMin">Input 0-by-0 MWNumericArray.</param>
    /// <param name="TempMax">Input 0-by-0 MWNumericArray.</param>
    /// <param name="lat">Input 0-by-0 MWNumericArray.</param>
    /// <param name="mounting">Input 0-by-0 MWNumericArray.</param>
    /// <param name="tilt">Input 0-by-0 MWNumericArray.</param>
    /// <param name="azimuth">Input 0-by-0 MWNumericArray.</param>
    /// <param name="axisPanel">Input 0-by-0 MWNumericArray.</param>
    /// <returns>A 0-by-0 MWNumericArray containing the result.</returns>
    public MWArray GT_SolarTambCalculation(MWArray Gh, MWArray TempMin, MWArray TempMax, MWArray lat
                                           , MWArray mounting, MWArray tilt, MWArray azimuth, MWArray axisPanel
                                           )
    {
      // Full eight-input call: Gh, TempMin, TempMax, lat, mounting, tilt, azimuth, axisPanel. This
      // is the longest argument list in the class, and each value is matched by position alone.
      return mcr.EvaluateFunction("GT_SolarTambCalculation", Gh, TempMin, TempMax, lat, mounting
                                  , tilt, azimuth, axisPanel);
    }


    /// <summary>
    /// Provides a variable return-value, 0-by-0 MWNumericArray matrix.
    /// </summary>
    /// <remarks>
    /// <para>
    /// M-Documentation:
    ///     <c>GT_SolarTambCalculation.m</c>.
    /// </para>
    /// </remarks>
    /// <param name="numArgsOut">The number of output arguments to return.</param>
    /// <returns>An Array of length "numArgsOut", containing the result.</returns>
    public MWArray[] GT_SolarTambCalculation(int numArgsOut)
    {
      // numArgsOut outputs from GT_SolarTambCalculation with no inputs.
      return mcr.EvaluateFunction(numArgsOut, "GT_SolarTambCalculation", new MWArray[]{});
    }


    /// <summary>
    /// Provides a variable return-value, 0-by-0 MWNumericArray matrix.
    /// </summary>
    /// <remarks>
    /// <para>
    /// M-Documentation:
    ///     <c>GT_SolarTambCalculation.m</c>.
    /// </para>
    /// </remarks>
    /// <param name="numArgsOut">The number of output arguments to return.</param>
    /// <param name="Gh">Input 0-by-0 MWNumericArray.</param>
    /// <returns>An Array of length "numArgsOut", containing the result.</returns>
    public MWArray[] GT_SolarTambCalculation(int numArgsOut, MWArray Gh)
    {
      // Gh only, with numArgsOut outputs.
      return mcr.EvaluateFunction(numArgsOut, "GT_SolarTambCalculation", Gh);
    }


    /// <summary>
    /// Provides a variable return-value, 0-by-0 MWNumericArray matrix.
    /// </summary>
    /// <remarks>
    /// <para>
    /// M-Documentation:
    ///     <c>GT_SolarTambCalculation.m</c>.
    /// </para>
    /// </remarks>
    /// <param name="numArgsOut">The number of output arguments to return.</param>
    /// <param name="Gh">Input 0-by-0 MWNumericArray.</param>
    /// <param name="TempMin">Input 0-by-0 MWNumericArray.</param>
    /// <returns>An Array of length "numArgsOut", containing the result.</returns>
    public MWArray[] GT_SolarTambCalculation(int numArgsOut, MWArray Gh, MWArray TempMin)
    {
      // Gh and TempMin with numArgsOut outputs.
      return mcr.EvaluateFunction(numArgsOut, "GT_SolarTambCalculation", Gh, TempMin);
    }


    /// <summary>
    /// Provides a variable return-value, 0-by-0 MWNumericArray matrix.
    /// </summary>
    /// <remarks>
    /// <para>
    /// M-Documentation:
    ///     <c>GT_SolarTambCalculation.m</c>.
    /// </para>
    /// </remarks>
    /// <param name="numArgsOut">The number of output arguments to return.</param>
    /// <param name="Gh">Input 0-by-0 MWNumericArray.</param>
    /// <param name="TempMin">Input 0-by-0 MWNumericArray.</param>
    /// <param name="TempMax">Input 0-by-0 MWNumericArray.</param>
    /// <returns>An Array of length "numArgsOut", containing the result.</returns>
    public MWArray[] GT_SolarTambCalculation(int numArgsOut, MWArray Gh, MWArray TempMin, MWArray TempMax
                                             )
    {
      // Three inputs through TempMax, returning numArgsOut outputs.
      return mcr.EvaluateFunction(numArgsOut, "GT_SolarTambCalculation", Gh, TempMin, TempMax);
    }


    /// <summary>
    /// Provides a variable return-value, 0-by-0 MWNumericArray matrix.
    /// </summary>
    /// <remarks>
    /// <para>
    /// M-Documentation:
    ///     <c>GT_SolarTambCalculation.m</c>.
    /// </para>
    /// </remarks>
    /// <param name="numArgsOut">The number of output arguments to return.</param>
    /// <param name="Gh">Input 0-by-0 MWNumericArray.</param>
    /// <param name="TempMin">Input 0-by-0 MWNumericArray.</param>
    /// <param name="TempMax">Input 0-by-0 MWNumericArray.</param>
    /// <param name="lat">Input 0-by-0 MWNumericArray.</param>
    /// <returns>An Array of length "numArgsOut", containing the result.</returns>
    public MWArray[] GT_SolarTambCalculation(int numArgsOut, MWArray Gh, MWArray TempMin, MWArray TempMax
                                             , MWArray lat)
    {
      // Four inputs through lat, returning numArgsOut outputs.
      return mcr.EvaluateFunction(numArgsOut, "GT_SolarTambCalculation", Gh, TempMin, TempMax, lat
                                  );
    }


    /// <summary>
    /// Provides a variable return-value, 0-by-0 MWNumericArray matrix.
    /// </summary>
    /// <remarks>
    /// <para>
    /// M-Documentation:
    ///     <c>GT_SolarTambCalculation.m</c>.
    /// </para>
    /// </remarks>
    /// <param name="numArgsOut">The number of output arguments to return.</param>
    /// <param name="Gh">Input 0-by-0 MWNumericArray.</param>
    /// <param name="TempMin">Input 0-by-0 MWNumericArray.</param>
    /// <param name="TempMax">Input 0-by-0 MWNumericArray.</param>
    /// <param name="lat">Input 0-by-0 MWNumericArray.</param>
    /// <param name="mounting">Input 0-by-0 MWNumericArray.</param>
    /// <returns>An Array of length "numArgsOut", containing the result.</returns>
    public MWArray[] GT_SolarTambCalculation(int numArgsOut, MWArray Gh, MWArray TempMin, MWArray TempMax
                                             , MWArray lat, MWArray mounting)
    {
      // Five inputs through mounting, returning numArgsOut outputs.
      return mcr.EvaluateFunction(numArgsOut, "GT_SolarTambCalculation", Gh, TempMin, TempMax, lat
                                  , mounting);
    }


    /// <summary>
    /// Provides a variable return-value, 0-by-0 MWNumericArray matrix.
    /// </summary>
    /// <remarks>
    /// <para>
    /// M-Documentation:
    ///     <c>GT_SolarTambCalculation.m</c>.
    /// </para>
    /// </remarks>
    /// <param name="numArgsOut">The number of output arguments to return.</param>
    /// <param name="Gh">Input 0-by-0 MWNumericArray.</param>
    /// <param name="TempMin">Input 0-by-0 MWNumericArray.</param>
    /// <param name="TempMax">Input 0-by-0 MWNumericArray.</param>
    /// <param name="lat">Input 0-by-0 MWNumericArray.</param>
    /// <param name="mounting">Input 0-by-0 MWNumericArray.</param>
    /// <param name="tilt">Input 0-by-0 MWNumericArray.</param>
    /// <returns>An Array of length "numArgsOut", containing the result.</returns>
    public MWArray[] GT_SolarTambCalculation(int numArgsOut, MWArray Gh, MWArray TempMin, MWArray TempMax
                                             , MWArray lat, MWArray mounting, MWArray tilt
                                             )
    {
      // Six inputs through tilt with numArgsOut outputs.
      return mcr.EvaluateFunction(numArgsOut, "GT_SolarTambCalculation", Gh, TempMin, TempMax, lat
                                  , mounting, tilt);
    }


    /// <summary>
    /// Provides a variable return-value, 0-by-0 MWNumericArray matrix.
    /// </summary>
    /// <remarks>
    /// <para>
    /// M-Documentation:
    ///     <c>GT_SolarTambCalculation.m</c>.
    /// </para>
    /// </remarks>
    /// <param name="numArgsOut">The number of output arguments to return.</param>
    /// <param name="Gh">Input 0-by-0 MWNumericArray.</param>
    /// <param name="TempMin">Input 0-by-0 MWNumericArray.</param>
    /// <param name="TempMax">Input 0-by-0 MWNumericArray.</param>
    /// <param name="lat">Input 0-by-0 MWNumericArray.</param>
    /// <param name="mounting">Input 0-by-0 MWNumericArray.</param>
    /// <param name="tilt">Input 0-by-0 MWNumericArray.</param>
    /// <param name="azimuth">Input 0-by-0 MWNumericArray.</param>
    /// <returns>An Array of length "numArgsOut", containing the result.</returns>
    public MWArray[] GT_SolarTambCalculation(int numArgsOut, MWArray Gh, MWArray TempMin, MWArray TempMax
                                             , MWArray lat, MWArray mounting, MWArray tilt
                                             , MWArray azimuth)
    {
      // Seven inputs through azimuth with numArgsOut outputs; axisPanel is not sent.
      return mcr.EvaluateFunction(numArgsOut, "GT_SolarTambCalculation", Gh, TempMin, TempMax, lat
                                  , mounting, tilt, azimuth);
    }


    /// <summary>
    /// Provides a variable return-value, 0-by-0 MWNumericArray matrix.
    /// </summary>
    /// <remarks>
    /// <para>
    /// M-Documentation:
    ///     <c>GT_SolarTambCalculation.m</c>.
    /// </para>
    /// </remarks>
    /// <param name="numArgsOut">The number of output arguments to return.</param>
    /// <param name="Gh">Input 0-by-0 MWNumericArray.</param>
    /// <param name="TempMin">Input 0-by-0 MWNumericArray.</param>
    /// <param name="TempMax">Input 0-by-0 MWNumericArray.</param>
    /// <param name="lat">Input 0-by-0 MWNumericArray.</param>
    /// <param name="mounting">Input 0-by-0 MWNumericArray.</param>
    /// <param name="tilt">Input 0-by-0 MWNumericArray.</param>
    /// <param name="azimuth">Input 0-by-0 MWNumericArray.</param>
    /// <param name="axisPanel">Input 0-by-0 MWNumericArray.</param>
    /// <returns>An Array of length "numArgsOut", containing the result.</returns>
    public MWArray[] GT_SolarTambCalculation(int numArgsOut, MWArray Gh, MWArray TempMin, MWArray TempMax
                                             , MWArray lat, MWArray mounting, MWArray tilt
                                             , MWArray azimuth, MWArray axisPanel)
    {
      // All eight inputs with numArgsOut outputs; element 0 equals the eight-input single-result
      // overload's return value.
      return mcr.EvaluateFunction(numArgsOut, "GT_SolarTambCalculation", Gh, TempMin, TempMax, lat
                                  , mounting, tilt, azimuth, axisPanel);
    }


    /// <summary>
    /// Provides the standard 8-input, (numArgsOut)-output, 0-by-0 MWNumericArray matrix.
    /// </summary>
    /// <remarks>
    /// <para>
    /// M-Documentation:
    ///     <c>GT_SolarTambCalculation.m</c>.
    /// </para>
    /// </remarks>
    /// <param name="numArgsOut">The number of output arguments to return.</param>
    /// <param name="argsOut">Array of MWArray output arguments.</param>
    /// <param name="argsIn">Array of MWArray input arguments.</param>
    public void GT_SolarTambCalculation(int numArgsOut, ref MWArray[] argsOut, MWArray[] argsIn)
    {
      // argsIn must keep the eight-input order from Gh to axisPanel, and its length sets nargin;
      // argsOut is assigned by the runtime once the call completes.
      mcr.EvaluateFunction("GT_SolarTambCalculation", numArgsOut, ref argsOut, argsIn);
    }

    /// <summary>
    /// This method will cause a MATLAB figure window to behave modally which is 
    /// rarely desirable for contemporary .NET applications.  You may specify 
    /// that behavior by calling this method.  
    /// 
    /// <para>
    /// The method will not return until all the figure windows associated with 
    /// this component have been closed.
    /// </para>
    /// </summary>
    public void WaitForFiguresToDie()
    {
      // Delegates to the shared runtime, so the wait covers figures opened through any instance of
      // this class, not only the one it is called on.
      mcr.WaitForFiguresToDie();
    }
    #endregion Methods

    #region Class Members
    /// <summary>
    /// Set once by the static constructor and never reassigned, so all instances share one runtime.
    /// The null initialiser runs before the static constructor body, and the field stays null when
    /// that constructor throws.
    /// </summary>
    private static MWMCR mcr= null;

    /// <summary>
    /// Per-instance flag used only to make Dispose(bool) run its body once; no evaluation method
    /// reads it.
    /// </summary>
    private bool disposed= false;
    #endregion Class Members
  }
}
