using System;
using System.Windows.Forms;

namespace BRISAVIA
{
    static class Program
    {
        /// <summary>
        /// TaskMgr prepares System.xml, the data folders and the item table; Initialize runs the
        /// opening screen up to the start of polling. The main window's closing ends the rest.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            TaskMgr task = new TaskMgr();
            if (task.Initialize())
            {
                Application.Run(new formMain(task));
            }
            else
            {
                // ForceEnd from the opening screen
                task.EndProc();
            }
        }
    }
}
