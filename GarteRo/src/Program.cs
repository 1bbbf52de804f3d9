/*
 * Starts the application with PCNW_M3Main as its main form.
 */
using System;
using System.Windows.Forms;

namespace GarteRo
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            
            // Application.Run blocks until this form closes, and then Main returns.
            Application.Run(new PCNW_M3Main());
        }
    }
}
