/*
 * Static helper routines: appending timestamped lines to a fixed log file, purging year-old rows,
 * checking whether an NCM or CFOP code exists, flagging a parameter reload, stripping accents and
 * unwanted characters from text, and rewriting product SAT tax codes. The database routines each
 * build a new OleDb connection from Variaveis_Globais.cria_conexao(), open it, run their
 * statements and close it themselves, so no connection is shared between calls. Writes run one
 * statement per transaction, so a failing statement is rolled back without undoing the ones
 * already committed.
 */
using ACBrLib.Core;
using ACBrLib.Core.NFe;
using velmeTix;
using System;
using System.Data;
using System.Data.OleDb;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace quaroNix
{
    public partial class Class_Rotinas
    {
        /// <summary>
        /// Appends one line of the form "text : current date and time" per call; File.AppendText
        /// creates the file when it is absent, but throws if the folder does not exist.
        /// </summary>
        public static void Grava_log(string log)
        {
            string path = "C:\\lordaFen_Dados\\";
            string arquivo = "LogGerenciador.txt";

            using (StreamWriter sw = File.AppendText(path + arquivo))
            {
                // DateTime.Now.ToString() uses the current culture's format, so the timestamp
                // layout follows the machine's regional settings.
                sw.WriteLine(log + " : " + DateTime.Now.ToString());
            }
        }
        /// <summary>
        /// Deletes rows older than one year from four tables, each delete in its own transaction,
        /// so a failure on one table is rolled back while the following tables are still processed.
        /// </summary>
        public static void Apaga_BD_Um_Ano()
        {
            // ----- APAGA O BD CONVENIOS E COMANDA OPERACOES COM MAIS DE UM ANO / MANTEM 12 MESES EM BANCO

            OleDbCommand cmd_IB;

            // The cutoff is today minus one year, as a yyyy-MM-dd string; each delete uses a
            // strict "<", so rows dated exactly on the cutoff day are kept.
            string data = string.Format("{0:yyyy-MM-dd}", DateTime.Today.AddYears(-1));

            //DESTINO
            OleDbConnection SQLlite_Conn_DESTINO = new OleDbConnection(Variaveis_Globais.cria_conexao().ToString());
            //abrir conexao destino
            SQLlite_Conn_DESTINO.Open();
            OleDbTransaction tr_BD_Destino;

            try
            {
                //APAGA TAB_CONVENIO
                tr_BD_Destino = SQLlite_Conn_DESTINO.BeginTransaction();
                // Only paid convenio details (STATUS_PAGO = 1) are removed; unpaid ones stay no
                // matter how old they are.
                cmd_IB = new OleDbCommand("DELETE FROM TAB_CONVENIO_DETALHES WHERE cast(DATA_COMPRA as date) < '" + data + "' AND STATUS_PAGO = 1" , SQLlite_Conn_DESTINO, tr_BD_Destino);
                try
                {
                    cmd_IB.ExecuteNonQuery();
                    tr_BD_Destino.Commit();
                }
                catch (Exception ex)
                {
                    // The exception is discarded after rollback, so the caller never learns this
                    // delete failed.
                    tr_BD_Destino.Rollback();
                }

                //APAGA LOG VENDA CAIXA
                tr_BD_Destino = SQLlite_Conn_DESTINO.BeginTransaction();
                // The log and backup tables below are pruned by date alone, with no status filter.
                cmd_IB = new OleDbCommand("DELETE FROM TAB_LOG_VENDA_CAIXA WHERE cast(TAB_LOG_VENDA_CAIXA.DATA as date) < '" + data + "'", SQLlite_Conn_DESTINO, tr_BD_Destino);
                try
                {
                    cmd_IB.ExecuteNonQuery();
                    tr_BD_Destino.Commit();
                }
                catch (Exception ex)
                {
                    tr_BD_Destino.Rollback();
                }

                //APAGA LOG VENDA PRODUTOS
                tr_BD_Destino = SQLlite_Conn_DESTINO.BeginTransaction();
                cmd_IB = new OleDbCommand("DELETE FROM TAB_LOG_VENDA_PRODUTOS WHERE cast(TAB_LOG_VENDA_PRODUTOS.DATA as date) < '" + data + "'", SQLlite_Conn_DESTINO, tr_BD_Destino);
                try
                {
                    cmd_IB.ExecuteNonQuery();
                    tr_BD_Destino.Commit();
                }
                catch
                {
                    tr_BD_Destino.Rollback();
                }


                //APAGA NFCE SAT BACKUP
                tr_BD_Destino = SQLlite_Conn_DESTINO.BeginTransaction();
                cmd_IB = new OleDbCommand("DELETE FROM DANFE_NFCE_SAT_BK WHERE cast(DANFE_NFCE_SAT_BK.SAT_DATA as date) < '" + data + "'", SQLlite_Conn_DESTINO, tr_BD_Destino);
                try
                {
                    cmd_IB.ExecuteNonQuery();
                    tr_BD_Destino.Commit();
                }
                catch
                {
                    tr_BD_Destino.Rollback();
                }

            }
            catch 
            {
                
            }
            finally
            {
                // ----- FECHA CONEXAO DESTINO
                SQLlite_Conn_DESTINO.Close();
            }
            //-------------------------------------------------------------------------------------------
        }
        /// <summary>
        /// Returns true and the DESCRICAO of the first matching row when the NCM is in TAB_NCM; an
        /// empty code returns false without opening a connection, while a null code throws on
        /// Length.
        /// </summary>
        public static bool Verifica_NCM_Existe(string STR_NCM, out string DESCR_NCM)
        {
            DESCR_NCM = "";
            bool exists = false;
            if (STR_NCM.Length == 0)
                return false;

            OleDbConnection SQLlite_Conn = new OleDbConnection(Variaveis_Globais.cria_conexao().ToString());
            SQLlite_Conn.Open();
            OleDbTransaction tr_123 = SQLlite_Conn.BeginTransaction();

            // OleDb binds parameters by position rather than by name, which is unambiguous here
            // because the query has a single parameter.
            OleDbCommand cmd = new OleDbCommand("select * from TAB_NCM WHERE NCM = :NCM", SQLlite_Conn, tr_123);
            cmd.Parameters.AddWithValue("NCM", STR_NCM);
            OleDbDataAdapter adapter_verifica = new OleDbDataAdapter(cmd);
            DataTable tb1_verifica = new DataTable();
            adapter_verifica.Fill(tb1_verifica);
            // The transaction wraps only this read and is committed once the table is filled.
            tr_123.Commit();

            if (tb1_verifica.Rows.Count == 0)
            {
                exists = false;
            }
            else
            {
                exists = true;
                // When several rows share the NCM, only the first row's description is returned.
                DESCR_NCM = tb1_verifica.Rows[0]["DESCRICAO"].ToString();
            }
            if (SQLlite_Conn.State == ConnectionState.Open)
            {
                SQLlite_Conn.Close();
            }
            return exists;
        }
        /// <summary>
        /// Same lookup as Verifica_NCM_Existe against TAB_CFOP, but it returns only whether a row
        /// exists; an empty code returns false without querying.
        /// </summary>
        public static bool Verifica_CFOP_Existe(string STR_CFOP)
        {
            bool exists = false;
            if (STR_CFOP.Length == 0)
                return false;
            OleDbConnection SQLlite_Conn = new OleDbConnection(Variaveis_Globais.cria_conexao().ToString());
            SQLlite_Conn.Open();
            OleDbTransaction tr_123 = SQLlite_Conn.BeginTransaction();

            OleDbCommand cmd = new OleDbCommand("select * from TAB_CFOP WHERE CFOP = :CFOP", SQLlite_Conn, tr_123);
            cmd.Parameters.AddWithValue("CFOP", STR_CFOP);
            OleDbDataAdapter adapter_verifica = new OleDbDataAdapter(cmd);
            DataTable tb1_verifica = new DataTable();
            adapter_verifica.Fill(tb1_verifica);
            tr_123.Commit();

            if (tb1_verifica.Rows.Count == 0)
            {
                exists = false;
            }
            else
            {
                exists = true;
            }
            if (SQLlite_Conn.State == ConnectionState.Open)
            {
                SQLlite_Conn.Close();
            }
            return exists;
        }

        /// <summary>
        /// Inserts a row with RECARREGAR_PARAMETROS = 1 into TAB_AVISA_SERVIDOR; on failure the
        /// full exception text is shown in a message box, the insert is rolled back, and the
        /// connection is closed either way.
        /// </summary>
        public static void Avisa_Servidor()
        {
            //RECARREGAR PARAMETROS NO BANCO
            OleDbConnection SQLlite_Conn = new OleDbConnection(Variaveis_Globais.cria_conexao().ToString());
            //abrir conexao destino
            SQLlite_Conn.Open();

            OleDbTransaction tr_IB = SQLlite_Conn.BeginTransaction();
          
            OleDbCommand cmd_IB = new OleDbCommand("INSERT into TAB_AVISA_SERVIDOR (RECARREGAR_PARAMETROS)" +
                                                                          "VALUES(:RECARREGAR_PARAMETROS)", SQLlite_Conn, tr_IB);
            try
            {
                //RECARREGAR_PARAMETROS
                cmd_IB.Parameters.AddWithValue("RECARREGAR_PARAMETROS", 1);
                cmd_IB.ExecuteNonQuery();
                tr_IB.Commit();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                tr_IB.Rollback();
            }
            finally
            {
                // ----- FECHA CONEXAO DESTINO
                SQLlite_Conn.Close();

            }
        }
        /// <summary>
        /// FormD splits an accented letter into its base letter plus combining marks, the mark
        /// categories are dropped, and FormC recomposes what remains, so "ação" becomes "acao";
        /// null or empty input returns an empty string.
        /// </summary>
        public static string RemoverAcentuacao(string s)
        {
            if (string.IsNullOrEmpty(s)) return string.Empty;
            var normalized = s.Normalize(NormalizationForm.FormD);
            var sb = new StringBuilder(normalized.Length);

            foreach (var ch in normalized)
            {
                var uc = CharUnicodeInfo.GetUnicodeCategory(ch);
                if (uc != UnicodeCategory.NonSpacingMark &&
                    uc != UnicodeCategory.SpacingCombiningMark &&
                    uc != UnicodeCategory.EnclosingMark)
                {
                    sb.Append(ch);
                }
            }

            var result = sb.ToString().Normalize(NormalizationForm.FormC);
            // This removes every hyphen in the text, not only ones left by decomposition, so
            // "12-34" becomes "1234".
            result = result.Replace("-", ""); // remove hífens residuais
            return result;
        }

        /// <summary>Remove acentos, HTML e caracteres de controle, mantendo só ASCII até 'z'.</summary>
        public static string SanitizarParaBanco(string s, int? maxLen = null)
        {
            // remove acentos / diacríticos
            s = RemoverAcentuacao(s);

            // remove tags/HTML e entidades
            s = Regex.Replace(s ?? "", "<.*?>", "");
            // Decoding runs after tag removal, so an encoded tag such as "&lt;b&gt;" survives as
            // the literal text "<b>".
            s = System.Net.WebUtility.HtmlDecode(s);

            // remove caracteres indesejados (controle, newline, tab, etc)
            var sb = new StringBuilder();
            // Any character below 32 becomes a space and any above 'z' (code 122) is dropped,
            // which also removes '{', '|', '}', '~' and non-ASCII characters without a
            // decomposable base, so "a\tb{c}" becomes "a bc" after collapsing.
            foreach (var ch in s)
            {
                if (ch < 32) { sb.Append(' '); continue; } // controles -> espaço
                if (ch > 'z') continue;                    // acima de 'z' -> remove
                sb.Append(ch);
            }

            // colapsa espaços duplicados e tira pontas
            s = Regex.Replace(sb.ToString(), @"\s{2,}", " ").Trim();

            // Truncation happens after trimming, so a cut that lands just after a space leaves a
            // trailing space; a null maxLen means no limit, and a negative one makes Substring
            // throw.
            if (maxLen.HasValue && s.Length > maxLen.Value)
                s = s.Substring(0, maxLen.Value);

            return s;
        }

        /// <summary>
        /// Rewrites SAT_SITUACAO_TRIBUTARIA codes in tab_produtos: four mappings when
        /// SAT_SIMPLES_NACIONAL is 1, otherwise one, each in its own transaction with errors rolled
        /// back and discarded.
        /// </summary>
        public static void Troca_Impostos_SAT_para_NFCE()
        {
            /*
               * atualiza os impostos do SAT conforme a configuração de NFCE
               * CSOSN SAT =102  = CST NFCE= 00   ( CST NFCE 00 = TRIBUTADO INTEGRALMENTE, CSOSN SAT 102 = TRIBUTADA SEM TRANSFERENCIA DE CREDITO )
               * ICMS 00 SAT =90  = CST NFCE= 90   ( CST NFCE 90 = OUTRAS, CSOSN SAT 900 = OUTRAS )
               * CSOSN SAT=400   = CST NFCE = 40 ( ISENTO/NÃO TRIBUTADO - DESONERAÇÃO )
               * CSOSN SAT = 500 = CST NFCE = 41 ( ICMS COBRADO ANTERIORMENTE POR ST (SUBSTITUIDO))
               */

            OleDbConnection OleDb_Conn = new OleDbConnection();

            // If the connection cannot be opened, the method returns without changing any product.
            try
            {
                OleDb_Conn = new OleDbConnection(Variaveis_Globais.cria_conexao().ToString());
                OleDb_Conn.Open();
            }
            catch (Exception ex)
            {
                ex.ToString();
                if (OleDb_Conn.State == ConnectionState.Open)
                {
                    OleDb_Conn.Close();
                    
                }

                return;
            }

            OleDbTransaction tr1;
            OleDbCommand comando;

            if (Variaveis_Globais.SAT_SIMPLES_NACIONAL == 1)
            {
                //ATUALIZA PRODUTOS
                tr1 = OleDb_Conn.BeginTransaction();
                // No update's new value is another update's search value, so the order of the four
                // statements does not affect the result and a second run changes nothing.
                comando = new OleDbCommand("update tab_produtos set SAT_SITUACAO_TRIBUTARIA='ICMSSN500 500' where SAT_SITUACAO_TRIBUTARIA='ICMSSN102 500'", OleDb_Conn, tr1);

                try
                {
                    comando.ExecuteNonQuery();
                    tr1.Commit();
                }
                catch (Exception ex)
                {
                    ex.ToString();
                    tr1.Rollback();
                }

                //ATUALIZA PRODUTOS
                tr1 = OleDb_Conn.BeginTransaction();
                comando = new OleDbCommand("update tab_produtos set SAT_SITUACAO_TRIBUTARIA='ICMSSN102 400' where SAT_SITUACAO_TRIBUTARIA='ICMSSN900 900'", OleDb_Conn, tr1);

                try
                {
                    comando.ExecuteNonQuery();
                    tr1.Commit();
                }
                catch (Exception ex)
                {
                    ex.ToString();
                    tr1.Rollback();
                }

                //ATUALIZA PRODUTOS
                tr1 = OleDb_Conn.BeginTransaction();
                // Both 'ICMS00 00' and, below, 'ICMS00 90' become 'ICMSSN102 102', so the two
                // original codes can no longer be told apart afterwards.
                comando = new OleDbCommand("update tab_produtos set SAT_SITUACAO_TRIBUTARIA='ICMSSN102 102' where SAT_SITUACAO_TRIBUTARIA='ICMS00 00'", OleDb_Conn, tr1);

                try
                {
                    comando.ExecuteNonQuery();
                    tr1.Commit();
                }
                catch (Exception ex)
                {
                    ex.ToString();
                    tr1.Rollback();
                }


                //ATUALIZA PRODUTOS
                tr1 = OleDb_Conn.BeginTransaction();
                comando = new OleDbCommand("update tab_produtos set SAT_SITUACAO_TRIBUTARIA='ICMSSN102 102' where SAT_SITUACAO_TRIBUTARIA='ICMS00 90'", OleDb_Conn, tr1);

                try
                {
                    comando.ExecuteNonQuery();
                    tr1.Commit();
                }
                catch (Exception ex)
                {
                    ex.ToString();
                    tr1.Rollback();
                }

            }
            else
            {
                //ATUALIZA PRODUTOS
                tr1 = OleDb_Conn.BeginTransaction();
                // Outside Simples Nacional the only change is 'ICMS40 60' to 'ICMS60 60'; all
                // other codes are left as they are.
                comando = new OleDbCommand("update tab_produtos set SAT_SITUACAO_TRIBUTARIA='ICMS60 60' where SAT_SITUACAO_TRIBUTARIA='ICMS40 60'", OleDb_Conn, tr1);

                try
                {
                    comando.ExecuteNonQuery();
                    tr1.Commit();
                }
                catch (Exception ex)
                {
                    ex.ToString();
                    tr1.Rollback();
                }

            }

            // The connection is closed here only on the normal path; an exception thrown by
            // BeginTransaction or by command creation would leave this method before reaching this
            // point.
            if (OleDb_Conn.State == ConnectionState.Open)
            {
                OleDb_Conn.Close();
            }

        }
    }
}
