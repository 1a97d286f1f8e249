using System.Windows.Forms;

namespace quaroNix.Retorma_Tributaria
{
    // Ajuda do cadastro do Imposto Seletivo por NCM.
    public partial class Form_RT_ISELETIVO_Ajuda : Form
    {
        public Form_RT_ISELETIVO_Ajuda()
        {
            InitializeComponent();
        }

        private void butt_sair_Click(object sender, System.EventArgs e)
        {
            Close();
        }
    }
}
