/*
 * Starts a calculation on a separate thread. If that start fails, it logs the error, clears the
 * busy and start flags, tells the user, ends the sizing study and shuts the application down.
 */
using BLPVSize;
using MathWorks.MATLAB.NET.Arrays;
using MathWorks.MATLAB.NET.Utility;
using System;
using System.Threading;
using System.Windows.Controls;
using System.Windows.Forms;
using System.Windows;

namespace PV_Size_WPF_01
{
    public partial class c_DataStore
    {
        public void onCalculating(int i)
        {
            // Caculate and store the results.

            try
            {          
               
                // The thread runs DLLManager.StartPvSizeCalculating with i as its argument; this
                // method returns at once, and the catch covers only creating and starting the
                // thread, not errors inside the calculation.
                Thread non_main_thread = new Thread(launcher_instance.DLLManager.StartPvSizeCalculating);
                non_main_thread.Start(i);
               
            }
            catch(Exception exp)
            {
                string message;                

                message = "Error occurs while initialising calculation.\r\n" +
                            exp.Message + "\r\nPVSize will quit, please check your setting again if the reasons are not able to be found out.";
                DRAVEVIO.Logger.Logger.Instance.WriteError(message);
                this.AppDLLIsBusy = false; 
                this.CalculationStart = false;

                MessageBoxResult result = System.Windows.MessageBox.Show(message,
                                    "PVSize Error",
                                             MessageBoxButton.OK,
                                            MessageBoxImage.Error);
                // After OK the study is ended before Shutdown is requested.
                if (result == MessageBoxResult.OK)
                {
                    launcher_instance.DLLManager.TerminateSizingStudy();
                    System.Windows.Application.Current.Shutdown();
                }
            }
        }       
    }    
}
