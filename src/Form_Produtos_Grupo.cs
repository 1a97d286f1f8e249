using System.Windows.Forms;

namespace quaroNix
{
    // Altera os impostos de um grupo de produtos.
    public partial class Form_Produtos_Grupo : Form
    {
        public Form_Produtos_Grupo()
        {
            InitializeComponent();
        }
    }
}
