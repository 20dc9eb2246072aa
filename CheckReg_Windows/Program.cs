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
            //the user settings file lies beside the executable
            CommonProperties.IniPath = System.IO.Path.Combine(Application.StartupPath, "CheckReg.ini");
            Application.Run(new formCheckReg());
        }
        
    }
    
}
