/*
 * Exports stored SAT/NFC-e XML documents for a date range into a folder. On load the last used
 * folder is restored from settings; Gerar checks the folder, saves it back, reads the rows through
 * Le_XML with the extra filter SAT_DANFE_GERADO=1, writes them through Grava_XML and reports the
 * file count. Both static methods are public and take plain arguments, so they can be called
 * without opening this form.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace quaroNix
{
    // grava na pasta escolhida uma cópia dos XMLs (DANFE_NFCE_SAT_BK.SAT_XML) gerados no período
    public partial class Form_Gera_Copia_XML : Form
    {
        public Form_Gera_Copia_XML()
        {
            InitializeComponent();
        }

        private void Form_Gera_Copia_XML_Load(object sender, EventArgs e)
        {
            // The default is empty, so on first use Gerar asks for a folder until one is chosen.
            tx_pasta.Text = Save_Get_Settings.GetSetting("quaroNix", "pasta_xml", "");
        }

        // linhas de DANFE_NFCE_SAT_BK do período (SAT_DATA, dias inclusive) com a condição extra dada
        public static DataTable Le_XML(DateTime inicio, DateTime fim, string condicao)
        {
            DataTable dt = new DataTable();
            OleDbConnection conn = new OleDbConnection(Variaveis_Globais.cria_conexao().ToString());
            conn.Open();
            // The read runs inside a transaction that is committed after the fill; on error it is
            // rolled back and the exception rethrown to the caller, and the connection is closed
            // on both paths.
            OleDbTransaction trans = conn.BeginTransaction();
            try
            {
                // Casting SAT_DATA to date compares whole days, so records at any time on the
                // final day are included. The condition is appended verbatim after the FIM test,
                // so it must begin with " and ", as the caller's does.
                OleDbCommand cmd = new OleDbCommand("select ID, SEQUENCIAL_CONTA, SAT_NCFE, SAT_CHAVE, SAT_COMANDO, SAT_DATA, SAT_RET_VALOR_TOTAL_CFE, SAT_RET_MENSAGEM, CPF_CNPJ, SAT_XML from DANFE_NFCE_SAT_BK where cast(SAT_DATA as date) >= :INICIO and cast(SAT_DATA as date) <= :FIM" + condicao + " order by SAT_DATA", conn, trans);
                // Strips the time of day from the picker values, e.g. a start of 10:30 becomes
                // midnight of that day.
                cmd.Parameters.AddWithValue("INICIO", inicio.Date);
                cmd.Parameters.AddWithValue("FIM", fim.Date);
                new OleDbDataAdapter(cmd).Fill(dt);
                trans.Commit();
            }
            catch
            {
                trans.Rollback();
                throw;
            }
            finally
            {
                conn.Close();
            }
            return dt;
        }

        // um arquivo por XML não vazio (o CF-e-SAT vem em Base64), com o nome da chave ou do número; devolve os arquivos
        public static string[] Grava_XML(DataTable dt, string pasta)
        {
            System.Collections.Generic.List<string> arquivos = new System.Collections.Generic.List<string>();
            foreach (DataRow row in dt.Rows)
            {
                // NULL values become an empty string and are skipped on the next line.
                string xml = row["SAT_XML"].ToString().Trim();
                if (xml.Length == 0) continue;
                // Content not starting with "<" is treated as Base64 and decoded before writing.
                if (!xml.StartsWith("<")) xml = Class_SAT_NFCE.Base64Decode(xml);
                string nome = row["SAT_CHAVE"].ToString().Trim();
                // Without a key the number is used, e.g. SAT_NCFE 123 gives Cupom_123.xml.
                if (nome.Length == 0) nome = "Cupom_" + row["SAT_NCFE"];
                // Rows with SAT_COMANDO 2 get a _CANC suffix, which keeps their name apart from a
                // row with the same key and a different command.
                if (row["SAT_COMANDO"].ToString() == "2") nome += "_CANC";
                string arquivo = Path.Combine(pasta, nome + ".xml");
                // Existing files with the same name are overwritten; the encoder writes UTF-8
                // without a byte-order mark.
                File.WriteAllText(arquivo, xml, new UTF8Encoding(false));
                arquivos.Add(arquivo);
            }
            return arquivos.ToArray();
        }

        private void butt_pasta_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog f = new FolderBrowserDialog();
            if (f.ShowDialog() == DialogResult.OK) tx_pasta.Text = f.SelectedPath;
        }

        private void butt_gerar_Click(object sender, EventArgs e)
        {
            // Also fails for an empty text box.
            if (!Directory.Exists(tx_pasta.Text))
            {
                MessageBox.Show("ESCOLHA A PASTA ONDE GRAVAR OS XML", "Gera Cópia XML", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Saved before exporting, so the folder is remembered even when the export fails.
            Save_Get_Settings.SaveSetting("quaroNix", "pasta_xml", tx_pasta.Text);
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                string[] arquivos = Grava_XML(Le_XML(data_inicio.Value, data_final.Value, " and SAT_DANFE_GERADO=1"), tx_pasta.Text);
                MessageBox.Show("GRAVADOS " + arquivos.Length + " ARQUIVOS XML EM " + tx_pasta.Text, "Gera Cópia XML", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                // Any read or write error ends the export here; files already written stay in the
                // folder.
                MessageBox.Show("ERRO AO GERAR CÓPIA DOS XML: " + ex.Message, "Gera Cópia XML", MessageBoxButtons.OK, MessageBoxIcon.Hand);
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
