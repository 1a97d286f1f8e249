/*
 * The whole backup runs inside one try, so any failure, from pruning to the mapped-drive copy,
 * stops the remaining steps and is shown as a message. The status label lists each path written.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace quaroNix
{
    // Backup do Banco de Dados LOCAL, como o da abertura do programa: cópia datada em
    // c:\lordafen_dados\ (apagando as de mais de 5 dias) e, havendo DRIVE_MAPEADO_BACKUP nos
    // parâmetros, cópia na mesma pasta da origem naquele drive.
    public partial class Form_backup : Form
    {
        /// <summary>
        /// origem only changes the title: "CONVENIO" gives the convenio title, and any other value
        /// keeps the designer title.
        /// </summary>
        public Form_backup(string origem)
        {
            InitializeComponent();
            if (origem == "CONVENIO")
                Text = "Backup após movimentação de Convênio";
        }

        private void butt_backup_Click(object sender, EventArgs e)
        {
            if (Variaveis_Globais.LOCAL_REMOTO != "LOCAL")
            {
                MessageBox.Show("O BACKUP SÓ PODE SER FEITO NO COMPUTADOR ONDE ESTÁ O BANCO DE DADOS (LOCAL).", "Backup", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                Directory.CreateDirectory(@"c:\lordafen_dados\");
                foreach (string ARQUIVO in Directory.GetFiles(@"c:\lordafen_dados\", "BD_iPDV_*.FDB"))
                {
                    DateTime DATA_ARQ;
                    // Names follow BD_iPDV_dd_MM_yyyy_H..., so Substring(8, 10) is the date, and
                    // names that fail to parse are kept. Days counts whole days from that date's
                    // midnight, so a copy dated the 10th survives until the 16th, when the
                    // difference reaches 6.
                    if (DateTime.TryParseExact(Path.GetFileName(ARQUIVO).Substring(8, 10), "dd_MM_yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out DATA_ARQ)
                        && (DateTime.Now - DATA_ARQ).Days > 5)
                        File.Delete(ARQUIVO);
                }
                // The hour and minute in the name let several copies a day coexist; a rerun in the
                // same minute overwrites the earlier one.
                string StrBackup = "c:\\lordafen_dados\\BD_iPDV_" + DateTime.Now.ToString("dd_MM_yyyy") + "_H" + DateTime.Now.ToString("HH") + "M" + DateTime.Now.ToString("mm") + ".FDB";
                File.Copy(Variaveis_Globais.BANCO_DE_DADOS, StrBackup, true);
                Save_Get_Settings.SaveSetting("quaroNix", "LAST_BACKUP", DateTime.Now.ToShortDateString());
                lbl_status.Text = StrBackup;
                DataTable TB = Class_Consulta_BD.Consulta("select DRIVE_MAPEADO_BACKUP from TAB_PARAMETROS where ID=?", Variaveis_Globais.NUMERO_PDV);
                string DRIVE = TB.Rows.Count > 0 ? TB.Rows[0][0].ToString().Trim() : "";
                // The mirror needs a drive-letter path. Only the first letter of DRIVE replaces
                // the database's letter, so with DRIVE "Z:" and C:\dados\bd.fdb the target is
                // Z:\dados\bd.fdb.
                if (DRIVE != "" && Variaveis_Globais.BANCO_DE_DADOS.Length > 2 && Variaveis_Globais.BANCO_DE_DADOS[1] == ':')
                {
                    string DESTINO = DRIVE.Substring(0, 1) + Variaveis_Globais.BANCO_DE_DADOS.Substring(1);
                    Directory.CreateDirectory(Path.GetDirectoryName(DESTINO));
                    File.Copy(Variaveis_Globais.BANCO_DE_DADOS, DESTINO, true);
                    lbl_status.Text += "\r\n" + DESTINO;
                }
                MessageBox.Show("BACKUP FEITO.", "Backup", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, "Backup", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            // The cursor is reset after the catch, so it is restored on both success and failure.
            Cursor.Current = Cursors.Default;
        }

        private void butt_sair_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
