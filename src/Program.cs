using System;
using System.Windows.Forms;

namespace DrugStore
{
    static class Program
    {
        /// <summary>
        /// Opens the purchases window, or the insurances window when started with "insurance".
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(args.Length > 0 && args[0] == "insurance" ? (Form)new frmInsurance() : new frmBuy());
        }
    }
}
