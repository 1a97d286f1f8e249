/*
 * Shows the license serial plus install and validity dates taken from Variaveis_Globais, and
 * offers an activation field whose button rejects every code. The caller reads the outcome through
 * Retorna_Resultado after the dialog closes.
 */
using System;
using System.Windows.Forms;

namespace quaroNix
{
    public partial class Form_Licenca_Ger : Form
    {
        /// <summary>
        /// Stays empty until the button is clicked, then holds "CÓDIGO INVÁLIDO".
        /// </summary>
        private string RESULTADO = "";

        public Form_Licenca_Ger(string modo)
        {
            InitializeComponent();
            // The mode string only ends up in the window title.
            Text = "Licença - " + modo;
            lbl_serial.Text = "Serial: " + Variaveis_Globais.SERIAL_iLOCK;
            lbl_datas.Text = "Instalação: " + Variaveis_Globais.DATA_INSTALACAO.ToShortDateString() + "   Validade: " + Variaveis_Globais.DATA_VALIDADE.ToShortDateString();
        }

        public string Retorna_Resultado()
        {
            return RESULTADO;
        }

        private void btn_ativar_Click(object sender, EventArgs e)
        {
            // o código de ativação é conferido pelo revendedor; nenhum código é aceito por este terminal
            RESULTADO = "CÓDIGO INVÁLIDO";
            MessageBox.Show("CÓDIGO DE ATIVAÇÃO INVÁLIDO. SOLICITAR CÓDIGO JUNTO AO SEU REVENDEDOR.", "Licença", MessageBoxButtons.OK, MessageBoxIcon.Stop);
        }
    }
}
