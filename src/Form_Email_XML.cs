/*
 * Mails the XMLs for a date range to an address as one zip attachment. The settings saved by
 * Form_EMAIL are used for the connection. The files are written to a temporary folder by
 * Form_Gera_Copia_XML and zipped in memory. The message is then built and sent with MailKit. The
 * address is saved back only after a successful send.
 */
using System;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Windows.Forms;
using MailKit.Net.Smtp;
using MailKit.Security;
using MimeKit;

namespace quaroNix
{
    // envia ao contador, pelo servidor de e-mail cadastrado (Form_EMAIL), os XMLs do período compactados num zip
    public partial class Form_Email_XML : Form
    {
        public Form_Email_XML()
        {
            InitializeComponent();
        }

        private void Form_Email_XML_Load(object sender, EventArgs e)
        {
            // Default range is the whole previous month. AddMonths(-1) on the first of the current
            // month also handles January by going back to December of the year before.
            data_inicio.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(-1);
            // One month after the start, minus one day, gives that month's last day, whatever its
            // length.
            data_final.Value = data_inicio.Value.AddMonths(1).AddDays(-1);
            tx_email.Text = Save_Get_Settings.GetSetting("quaroNix", "EMAIL_CONTADOR", "");
        }

        private void butt_gerar_Click(object sender, EventArgs e)
        {
            string SMTP = Save_Get_Settings.GetSetting("quaroNix", "EMAIL_SMTP", "");
            // Both the server and the recipient are required before anything is written.
            if (SMTP.Length == 0 || tx_email.Text.Trim().Length == 0)
            {
                MessageBox.Show("CADASTRE O SERVIDOR DE EMAIL E O EMAIL DO CONTADOR", "Enviar XML", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            string pasta = Path.Combine(Path.GetTempPath(), "xml_contador");
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The folder is emptied first so that files from an earlier run don't end up in
                // this zip.
                if (Directory.Exists(pasta)) Directory.Delete(pasta, true);
                Directory.CreateDirectory(pasta);
                // The third argument is a condition on SAT_DANFE_GERADO passed as text. The
                // returned paths are the files to zip.
                string[] arquivos = Form_Gera_Copia_XML.Grava_XML(Form_Gera_Copia_XML.Le_XML(data_inicio.Value, data_final.Value, " and SAT_DANFE_GERADO=1"), pasta);
                if (arquivos.Length == 0)
                {
                    MessageBox.Show("NÃO EXISTEM XML NESTE PERÍODO", "Enviar XML", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // The finally block still restores the cursor on this early return.
                    return;
                }
                // Day-month-year with hyphens, joined by "_a_". This text appears in the subject,
                // the body and the attachment name.
                string periodo = string.Format("{0:dd-MM-yyyy}_a_{1:dd-MM-yyyy}", data_inicio.Value, data_final.Value);
                MemoryStream zip = new MemoryStream();
                // leaveOpen is true, so disposing the archive finishes the zip without closing the
                // MemoryStream that the attachment reads next.
                using (ZipArchive z = new ZipArchive(zip, ZipArchiveMode.Create, true))
                    foreach (string arquivo in arquivos)
                        using (Stream s = z.CreateEntry(Path.GetFileName(arquivo)).Open())
                        {
                            byte[] dados = File.ReadAllBytes(arquivo);
                            s.Write(dados, 0, dados.Length);
                        }
                // Rewound so the attachment is read from the first byte.
                zip.Position = 0;

                MimeMessage msg = new MimeMessage();
                // Parse throws on an empty or malformed sender, which the catch reports as a send
                // error.
                msg.From.Add(MailboxAddress.Parse(Save_Get_Settings.GetSetting("quaroNix", "EMAIL_REMETENTE", "")));
                msg.To.Add(MailboxAddress.Parse(tx_email.Text.Trim()));
                msg.Subject = "XML " + periodo;
                BodyBuilder corpo = new BodyBuilder { TextBody = "Segue em anexo os " + arquivos.Length + " XML de " + periodo + "." };
                corpo.Attachments.Add("XML_" + periodo + ".zip", zip);
                msg.Body = corpo.ToMessageBody();
                using (SmtpClient smtp = new SmtpClient())
                {
                    // Convert.ToInt32 throws on a non-numeric port. Only the exact text "True"
                    // selects SecureSocketOptions.Auto; anything else connects with None.
                    smtp.Connect(SMTP, Convert.ToInt32(Save_Get_Settings.GetSetting("quaroNix", "EMAIL_PORTA", "587")),
                        Save_Get_Settings.GetSetting("quaroNix", "EMAIL_SSL", "True") == "True" ? SecureSocketOptions.Auto : SecureSocketOptions.None);
                    string usuario = Save_Get_Settings.GetSetting("quaroNix", "EMAIL_USUARIO", "");
                    // An empty user name skips authentication.
                    if (usuario.Length > 0) smtp.Authenticate(usuario, Save_Get_Settings.GetSetting("quaroNix", "EMAIL_SENHA", ""));
                    smtp.Send(msg);
                    smtp.Disconnect(true);
                }
                // The address is remembered only after Send succeeds.
                Save_Get_Settings.SaveSetting("quaroNix", "EMAIL_CONTADOR", tx_email.Text.Trim());
                MessageBox.Show("EMAIL ENVIADO PARA " + tx_email.Text.Trim() + " COM " + arquivos.Length + " XML", "Enviar XML", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                MessageBox.Show("ERRO AO ENVIAR EMAIL: " + ex.Message, "Enviar XML", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void butt_sair_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
