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
            Application.Run(new Form_Main_Retaguarda());
        }
    }
}
