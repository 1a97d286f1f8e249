using System.Windows.Forms;

namespace quaroNix
{
    public partial class Form_ISatMobile_MSG : Form
    {
        public Form_ISatMobile_MSG()
        {
            InitializeComponent();
        }
    }
}
