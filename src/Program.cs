/*
 * Entry point: enables visual styles, then runs Frm_MainForm on the single-threaded apartment that
 * Windows Forms needs, returning when that form closes.
 */
using System;
using System.Windows.Forms;
using DeviceBoxManagement.Properties;


namespace DeviceBoxManagement
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Frm_MainForm());
        }
    }

}
