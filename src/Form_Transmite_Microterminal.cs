using System;
using System.Windows.Forms;

namespace quaroNix
{
    // Transfere Produtos para o Microterminal. O meio de comunicação com o microterminal não está
    // no programa: a tela só se abre.
    public partial class Form_Transmite_Microterminal : Form
    {
        public Form_Transmite_Microterminal()
        {
            InitializeComponent();
        }

        private void butt_sair_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
