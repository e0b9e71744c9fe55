using System;
using System.Data.OleDb;
using System.IO;
using System.Windows.Forms;

namespace Quantitative_Geomorphology
{
    static class Program
    {
        /// <summary>
        /// The connection that every query shares, to the database beside the executable.
        /// </summary>
        public static OleDbConnection cn = new OleDbConnection("Data Source=" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "QG.db"));
        public static string selectedFormula;
        public static bool calculateButtonClicked;
        public static double result;

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new homeForm());
        }
    }
}
