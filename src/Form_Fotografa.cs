using System.Windows.Forms;

namespace quaroNix
{
    // Fotos dos produtos.
    public partial class Form_Fotografa : Form
    {
        public Form_Fotografa()
        {
            InitializeComponent();
        }
    }
}
