/*
 * Entry point that enables visual styles and runs the application with F_Main as its main form
 * until that form closes.
 */
using System;
using System.Windows.Forms;

namespace LorsaZa
{
    static class Program
    {
        /// <summary>
        /// Główny punkt wejścia dla aplikacji.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            Application.Run(new F_Main());
        }
    }
}
