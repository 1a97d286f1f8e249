using System.Windows.Forms;

namespace quaroNix.Retorma_Tributaria
{
    // Ajuda da aba Reforma Tributaria do cadastro de produtos.
    public partial class Form_RT_Ajuda : Form
    {
        public Form_RT_Ajuda()
        {
            InitializeComponent();
        }

        private void butt_sair_Click(object sender, System.EventArgs e)
        {
            Close();
        }
    }
}
