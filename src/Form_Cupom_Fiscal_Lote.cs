using System;
using System.Windows.Forms;

namespace quaroNix
{
    public partial class Form_Cupom_Fiscal_Lote : Form
    {
        public Form_Cupom_Fiscal_Lote()
        {
            InitializeComponent();
        }

        private void butt_sair_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
