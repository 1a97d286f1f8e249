using System;
using System.Windows.Forms;

namespace quaroNix
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Form_Main_Retaguarda principal = new Form_Main_Retaguarda();
            try
            {
                Application.Run(principal);
            }
            catch (ObjectDisposedException) when (principal.IsDisposed)
            {
                // The main window closed itself in its Load (nobody logged in): the program simply ends.
            }
        }
    }
}
