using System;
using System.Windows.Forms;

namespace CheckReg_Windows
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // Must run before the first form is created, or it has no effect on that form's text
            // rendering.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new formCheckReg());
        }
        
    }
    
}
