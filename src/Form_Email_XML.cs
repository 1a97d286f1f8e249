using System;
using System.Windows.Forms;

namespace quaroNix
{
    public partial class Form_Email_XML : Form
    {
        public Form_Email_XML()
        {
            InitializeComponent();
        }

        private void butt_sair_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
