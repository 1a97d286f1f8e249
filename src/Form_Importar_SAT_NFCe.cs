using System;
using System.Windows.Forms;

namespace quaroNix
{
    public partial class Form_Importar_SAT_NFCe : Form
    {
        public Form_Importar_SAT_NFCe()
        {
            InitializeComponent();
        }

        private void butt_sair_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
