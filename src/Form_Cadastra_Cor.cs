using System.Windows.Forms;

namespace quaroNix
{
    // Cores para grade.
    public partial class Form_Cadastra_Cor : Form
    {
        public Form_Cadastra_Cor()
        {
            InitializeComponent();
        }
    }
}
