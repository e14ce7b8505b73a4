/*
 * Starts the program by running Form1 as the main window on a single-threaded apartment thread
 * until it closes.
 */
using System;
using System.Windows.Forms;


namespace VxCAN_V3._0_Demo
{
    static class Program
    {

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }


}
