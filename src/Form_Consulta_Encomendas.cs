using System;
using System.Windows.Forms;

namespace quaroNix
{
    // Consulta de Encomendas. O programa não guarda encomendas em nenhuma tabela: a tela só se abre.
    public partial class Form_Consulta_Encomendas : Form
    {
        public Form_Consulta_Encomendas()
        {
            InitializeComponent();
        }

        private void butt_sair_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
