/*
 * Starts the Windows Forms app and runs frmMain with a fixed job ID, passing the command-line
 * arguments if any were given. Otherwise it passes empty scan-path and output-file strings, and
 * any exception from the run is shown in a message box.
 */
using System;
using System.Windows.Forms;
namespace SuperMap.RealEstate.ToolKits.OracleSequenceBuilder
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            string sJobID = "2948c368-077c-44ec-b3c3-d3cbacb344d4";
            string sScanPath ="";
            string sOutFile = "";
            Application.EnableVisualStyles();
            // Must run before any window is created, or WinForms throws an
            // InvalidOperationException.
            Application.SetCompatibleTextRenderingDefault(false);

            try
            {
                if (args.Length > 0)
                {
                    Application.Run(new frmMain(sJobID, args));
                }
                else
                {
                    Application.Run(new frmMain(sJobID, sScanPath, sOutFile));
                }
            }
            catch (Exception ex)
            {

                // Only the message is shown; Main then returns and the process ends.
                MessageBox.Show(ex.Message);
            }
        }
    }
}
