/*
 * Loads and saves the SMTP server and mailbox settings under the "quaroNix" section, one setting
 * per field, for use when the XMLs are mailed out.
 */
using System;
using System.Windows.Forms;

namespace quaroNix
{
    // Servidor de e-mail (SMTP) usado para enviar os XMLs, gravado no config.ini.
    // Chaves: EMAIL_SMTP, EMAIL_PORTA, EMAIL_SSL ("True"/"False"), EMAIL_USUARIO, EMAIL_SENHA, EMAIL_REMETENTE, EMAIL_CONTADOR.
    public partial class Form_EMAIL : Form
    {
        public Form_EMAIL()
        {
            InitializeComponent();
        }

        private void Form_EMAIL_Load(object sender, EventArgs e)
        {
            tx_smtp.Text = Save_Get_Settings.GetSetting("quaroNix", "EMAIL_SMTP", "");
            // When nothing has been saved yet, the port defaults to 587 and SSL to checked.
            tx_porta.Text = Save_Get_Settings.GetSetting("quaroNix", "EMAIL_PORTA", "587");
            // Any stored text other than "True" leaves the box unchecked; the save below writes
            // bool.ToString(), which gives "True" or "False".
            ck_ssl.Checked = Save_Get_Settings.GetSetting("quaroNix", "EMAIL_SSL", "True") == "True";
            tx_usuario.Text = Save_Get_Settings.GetSetting("quaroNix", "EMAIL_USUARIO", "");
            tx_senha.Text = Save_Get_Settings.GetSetting("quaroNix", "EMAIL_SENHA", "");
            tx_remetente.Text = Save_Get_Settings.GetSetting("quaroNix", "EMAIL_REMETENTE", "");
            tx_contador.Text = Save_Get_Settings.GetSetting("quaroNix", "EMAIL_CONTADOR", "");
        }

        private void butt_gravar_Click(object sender, EventArgs e)
        {
            Save_Get_Settings.SaveSetting("quaroNix", "EMAIL_SMTP", tx_smtp.Text.Trim());
            Save_Get_Settings.SaveSetting("quaroNix", "EMAIL_PORTA", tx_porta.Text.Trim());
            Save_Get_Settings.SaveSetting("quaroNix", "EMAIL_SSL", ck_ssl.Checked.ToString());
            Save_Get_Settings.SaveSetting("quaroNix", "EMAIL_USUARIO", tx_usuario.Text.Trim());
            // The password is stored exactly as typed, while every other text field is trimmed.
            // The port is saved without being checked as a number.
            Save_Get_Settings.SaveSetting("quaroNix", "EMAIL_SENHA", tx_senha.Text);
            Save_Get_Settings.SaveSetting("quaroNix", "EMAIL_REMETENTE", tx_remetente.Text.Trim());
            Save_Get_Settings.SaveSetting("quaroNix", "EMAIL_CONTADOR", tx_contador.Text.Trim());
            Close();
        }

        private void butt_sair_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
