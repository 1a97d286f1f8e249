/*
 * Wait dialog with no control box, so code must close it.
 */
using System.Windows.Forms;

namespace quaroNix
{
    public partial class Form_Aguarde : Form
    {
        public Form_Aguarde()
        {
            InitializeComponent();
        }
    }
}
