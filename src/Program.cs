using System;
using System.Windows.Forms;

namespace UHPLCConverter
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
            Application.SetCompatibleTextRenderingDefault(false);
            // Runs the message loop until the converter form closes; Windows Forms requires the
            // STA thread marked above.
            Application.Run(new ConverterForm());
        }
    }
}
