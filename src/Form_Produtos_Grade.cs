using System.Windows.Forms;

namespace quaroNix
{
    // Gera os produtos da grade (familia, tamanhos e cores) a partir do produto do parent.
    public partial class Form_Produtos_Grade : Form
    {
        public Form_Produtos_Grade(Form_Produtos_Aux parent)
        {
            InitializeComponent();
        }
    }
}
