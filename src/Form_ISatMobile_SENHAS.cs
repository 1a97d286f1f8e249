using System.Windows.Forms;

namespace quaroNix
{
    public partial class Form_ISatMobile_SENHAS : Form
    {
        public Form_ISatMobile_SENHAS()
        {
            InitializeComponent();
        }
    }
}
