/*
 * Asks for this terminal's number and, once it is valid, stores it in Variaveis_Globais.NUMERO_PDV
 * and closes.
 */
using System;
using System.Windows.Forms;

namespace quaroNix
{
    public partial class Form_Pede_Numero_PDV : Form
    {
        public Form_Pede_Numero_PDV()
        {
            InitializeComponent();
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            int numero;
            // The text must parse as an int above zero; with MaxLength 3, typed entries range from
            // 1 to 999, so "0" or "abc" is rejected.
            if (!int.TryParse(tx_numero_pdv.Text, out numero) || numero <= 0)
            {
                MessageBox.Show("FAVOR DIGITAR O NÚMERO DESTE PDV.", "Número do PDV", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                tx_numero_pdv.Focus();
                return;
            }
            Variaveis_Globais.NUMERO_PDV = numero;
            Close();
        }
    }
}
