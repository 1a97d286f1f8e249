/*
 * Shows the stored database file, local/remote mode and server name from Variaveis_Globais,
 * filling in "LOCAL" and "localhost" when the stored mode or server is an empty string. Saving
 * trims the three fields, writes them back to the globals and persists each through
 * Save_Get_Settings under its own key before closing.
 */
using System;
using System.Windows.Forms;

namespace quaroNix
{
    public partial class Form_Pede_BD : Form
    {
        public Form_Pede_BD()
        {
            InitializeComponent();
            tx_banco_dados.Text = Variaveis_Globais.BANCO_DE_DADOS;
            combo_local_remoto.Text = Variaveis_Globais.LOCAL_REMOTO == "" ? "LOCAL" : Variaveis_Globais.LOCAL_REMOTO;
            tx_nome_servidor.Text = Variaveis_Globais.NOME_SERVIDOR == "" ? "localhost" : Variaveis_Globais.NOME_SERVIDOR;
        }

        private void btn_gravar_Click(object sender, EventArgs e)
        {
            // A field holding only spaces counts as empty; in that case nothing is written and the
            // form stays open.
            if (tx_banco_dados.Text.Trim() == "" || combo_local_remoto.Text.Trim() == "" || tx_nome_servidor.Text.Trim() == "")
            {
                MessageBox.Show("FAVOR PREENCHER TODOS OS CAMPOS.", "Banco de Dados", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // The globals are assigned first, so the persisted settings are exactly the trimmed
            // values now in memory.
            Variaveis_Globais.BANCO_DE_DADOS = tx_banco_dados.Text.Trim();
            Variaveis_Globais.LOCAL_REMOTO = combo_local_remoto.Text.Trim();
            Variaveis_Globais.NOME_SERVIDOR = tx_nome_servidor.Text.Trim();
            Save_Get_Settings.SaveSetting("quaroNix", "banco_dados", Variaveis_Globais.BANCO_DE_DADOS);
            Save_Get_Settings.SaveSetting("quaroNix", "local_remoto", Variaveis_Globais.LOCAL_REMOTO);
            Save_Get_Settings.SaveSetting("quaroNix", "nome_servidor", Variaveis_Globais.NOME_SERVIDOR);
            Close();
        }
    }
}
