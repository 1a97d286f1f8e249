using System.Windows.Forms;

namespace quaroNix
{
    // Cadastro WhatsApp (Z-API): o item do menu está desabilitado; tela sem campos.
    public partial class Form_ZAPI : Form
    {
        public Form_ZAPI()
        {
            InitializeComponent();
        }
    }
}
