/*
 * Shows the login dialog first and starts the SUBPRJ main window only when it returns OK; any
 * other result ends the program.
 */
using System;
using System.Windows.Forms;

namespace ObnoRia
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            if (new frmlogin().ShowDialog() == DialogResult.OK)
            {
                Application.Run(new SUBPRJ());
            }
        }
    }
}
