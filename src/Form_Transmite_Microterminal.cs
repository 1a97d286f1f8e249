/*
 * Sends every active product to the microterminal in one click. One query loads code, description
 * and unit price ordered by code, and the whole table goes to Microterminal_Expert.Envia. The user
 * then sees the row count on success or the exception message on failure.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace quaroNix
{
    // Transfere os produtos ativos (código, descrição, preço) para o Microterminal Expert.
    public partial class Form_Transmite_Microterminal : Form
    {
        public Form_Transmite_Microterminal()
        {
            InitializeComponent();
        }

        private void butt_transmitir_Click(object sender, EventArgs e)
        {
            // The query runs before the try, so a database error here is not caught by the handler
            // below.
            DataTable TB = Class_Consulta_BD.Consulta("SELECT CODIGO, DESCRICAO, UNITARIO FROM TAB_PRODUTOS WHERE ATIVO = 1 ORDER BY CODIGO");
            try
            {
                Microterminal_Expert.Envia(TB);
                MessageBox.Show(TB.Rows.Count + " PRODUTOS TRANSFERIDOS PARA O MICROTERMINAL.", "Microterminal", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception erro)
            {
                MessageBox.Show("NÃO FOI POSSÍVEL COMUNICAR COM O MICROTERMINAL.\r\n" + erro.Message, "Microterminal", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void butt_sair_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
