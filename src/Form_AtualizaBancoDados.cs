/*
 * Wait window with a marquee bar and notice, without a close box.
 */
using System.Windows.Forms;

namespace quaroNix
{
    public partial class Form_AtualizaBancoDados : Form
    {
        public Form_AtualizaBancoDados()
        {
            InitializeComponent();
        }
    }
}
