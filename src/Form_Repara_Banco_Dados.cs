/*
 * Runs the Firebird command-line tools against the database named in the shared connection
 * settings, and appends each command line and its output to the on-screen log. The repair button
 * first requires LOCAL mode and a confirmation. It then runs gfix, a gbak backup and a gbak
 * restore, in that order, through Executa, and stops at the first step that fails.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace quaroNix
{
    // Repara um Banco de Dados LOCAL com erro de "Limit Transactions" com as ferramentas do
    // Firebird: gfix (conserta), gbak (backup sem o lixo) e gbak (restaura sobre o original).
    public partial class Form_Repara_Banco_Dados : Form
    {
        public Form_Repara_Banco_Dados()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Adds the user and password from the connection settings to the arguments, but logs only
        /// the program name and the bare arguments. Returns true only when the process exits with
        /// code 0. A start failure, such as the tool not being found, is logged and returns false.
        /// </summary>
        private bool Executa(string PROGRAMA, string ARGUMENTOS)
        {
            string USUARIO = " -user " + Variaveis_Globais.cria_conexao()["User ID"] + " -password " + Variaveis_Globais.cria_conexao()["Password"];
            tx_log.AppendText(PROGRAMA + " " + ARGUMENTOS + "\r\n");
            try
            {
                ProcessStartInfo INFO = new ProcessStartInfo(PROGRAMA, ARGUMENTOS + USUARIO) { UseShellExecute = false, CreateNoWindow = true, RedirectStandardOutput = true, RedirectStandardError = true };
                Process PROCESSO = Process.Start(INFO);
                // Both streams are read to the end before waiting, so the log gets standard output
                // followed by standard error as one block.
                string SAIDA = PROCESSO.StandardOutput.ReadToEnd() + PROCESSO.StandardError.ReadToEnd();
                PROCESSO.WaitForExit();
                tx_log.AppendText(SAIDA + "\r\n");
                return PROCESSO.ExitCode == 0;
            }
            catch (Exception erro)
            {
                tx_log.AppendText(erro.Message + "\r\n");
                return false;
            }
        }

        private void butt_reparar_Click(object sender, EventArgs e)
        {
            // Any value other than exactly "LOCAL" blocks the repair.
            if (Variaveis_Globais.LOCAL_REMOTO != "LOCAL")
            {
                MessageBox.Show("O REPARO SÓ PODE SER FEITO NO COMPUTADOR ONDE ESTÁ O BANCO DE DADOS (LOCAL).", "Repara Banco de Dados", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (MessageBox.Show("TODOS OS TERMINAIS DEVEM ESTAR FECHADOS.\r\n\r\nDESEJA REPARAR O BANCO DE DADOS AGORA ?", "Repara Banco de Dados", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes)
                return;
            Cursor.Current = Cursors.WaitCursor;
            // as conexões que as telas já fechadas deixaram abertas são soltas antes: o gfix não repara com outra conexão
            GC.Collect();
            GC.WaitForPendingFinalizers();
            string BANCO = Variaveis_Globais.cria_conexao().DataSource;
            // The backup goes next to the database file with its extension changed:
            // C:\DADOS\LOJA.FDB gives C:\DADOS\LOJA.FBK. The restore then reads that file back
            // over BANCO.
            string COPIA = Path.ChangeExtension(Variaveis_Globais.BANCO_DE_DADOS, ".FBK");
            // The && chain stops at the first failure, so a failed gfix never starts the backup
            // and a failed backup never replaces the database.
            bool OK = Executa("gfix", "-mend -full -ignore \"" + BANCO + "\"")
                && Executa("gbak", "-backup -ignore -garbage_collect \"" + BANCO + "\" \"" + COPIA + "\"")
                && Executa("gbak", "-replace \"" + COPIA + "\" \"" + BANCO + "\"");
            Cursor.Current = Cursors.Default;
            if (OK)
                MessageBox.Show("BANCO DE DADOS REPARADO.", "Repara Banco de Dados", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            else
                MessageBox.Show("NÃO FOI POSSÍVEL REPARAR O BANCO DE DADOS.\r\nCHAMAR ASSISTÊNCIA TÉCNICA PARA USAR BANCO DE BACKUP.", "Repara Banco de Dados", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        private void butt_sair_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
