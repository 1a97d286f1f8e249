/*
 * Runs the startup sequence of the main back-office form, one modal step at a time on the UI
 * thread. It gets the terminal number and the database location from stored settings, showing
 * dialogs until they are present. It then tests the connection, makes sure an operator exists, can
 * copy a local database file, asks for a login, enables menus from that operator's permission
 * flags, and loads terminal parameters and printer settings. Steps share the static fields of
 * Variaveis_Globais and the form fields conn, trans and cmd. Each database step reopens conn if
 * closed, runs its command in its own transaction and commits. The terminal number must be known
 * before parameters load, and the login must precede the permission checks.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using System.Drawing;
using quaroNix.Relatorios;
using System.Data.OleDb;
using System.Data;
using System.Reflection;
using System.IO;
using FTD2XX_NET;
using System.Xml.XPath;
using System.Net;

namespace quaroNix
{
	public partial class Form_Main_Retaguarda : System.Windows.Forms.Form
	{
        /// <summary>
        /// Has no await, so every statement runs on the UI thread in order. Each ShowDialog blocks
        /// here until its dialog closes, so the dialogs appear one after another.
        /// </summary>
        private async void MDI_Ret_Load(object sender, EventArgs e)
        {
            // Image.FromFile keeps logo.png open while the image is in use. The path comes from
            // the current working directory, which is not always the executable's folder.
            picture_nfce.Visible = true;
            string LocArquivo = Directory.GetCurrentDirectory();
            LocArquivo = LocArquivo + "\\logo.png";
            if (File.Exists(LocArquivo))
            {
                pictureBox2.Image = System.Drawing.Image.FromFile(LocArquivo);
            }

            // An exception from the settings read is treated the same as a missing value, which
            // leads to the prompt for a terminal number below.
            string setting;
            try
            {
                setting = Save_Get_Settings.GetSetting("quaroNix", "numero_pdv", "");
            }
            catch
            {
                setting = "";
            }

            int lngNumeroPDV = 0;
            if (setting == "")
            {
                lngNumeroPDV = 0;
            }
            else
            {
                // A stored value that is not an integer (for example "A1") throws here.
                // lngNumeroPDV stays 0 and the terminal number is asked for below; config.ini in
                // the working directory is also deleted if present.
                try
                {
                    lngNumeroPDV = Convert.ToInt32(setting.ToString());
                }
                catch
                {
                    if (File.Exists("config.ini"))
                    {
                        File.Delete("config.ini");
                    }
                }
            }

            // Zero covers three cases: no setting, an unparsable setting, or a stored "0". The
            // dialog result is read back from Variaveis_Globais.NUMERO_PDV after the dialog closes
            // and is saved, so later starts skip the prompt.
            if (lngNumeroPDV == 0)
            {
                Form_Pede_Numero_PDV Pede_Num = new Form_Pede_Numero_PDV();
                Pede_Num.ShowDialog();
                lngNumeroPDV = Variaveis_Globais.NUMERO_PDV;
                Save_Get_Settings.SaveSetting("quaroNix", "numero_pdv", lngNumeroPDV.ToString());
            }
            else
            {
                // The value is copied into the global because later code, such as the parameters
                // dialog, reads Variaveis_Globais.NUMERO_PDV rather than the local variable.
                Variaveis_Globais.NUMERO_PDV = lngNumeroPDV;
            }

            toolStripStatusLabel_PDV.Text = "PDV: " + lngNumeroPDV.ToString();

            // Repeats until all three globals are non-empty. When any stored setting is empty the
            // dialog is shown and the settings are read again on the next pass. The globals are
            // set only when all three settings are present together.
            do
            {
                // Primeiro, verificar se existe configuração do banco de dados...
                string lordaFen_db_LOCAL = Save_Get_Settings.GetSetting("quaroNix", "banco_dados", "");
                string StrLocalRemoto = Save_Get_Settings.GetSetting("quaroNix", "local_remoto", "");

                string Str_Nome_Servidor = Save_Get_Settings.GetSetting("quaroNix", "nome_servidor", "");
                if ((lordaFen_db_LOCAL == "") || (StrLocalRemoto == "") || (Str_Nome_Servidor == ""))
                {
                    Form_Pede_BD FRM_REMOTO = new Form_Pede_BD();
                    FRM_REMOTO.ShowDialog();
                }
                else
                {
                    Variaveis_Globais.BANCO_DE_DADOS = lordaFen_db_LOCAL;
                    Variaveis_Globais.LOCAL_REMOTO = StrLocalRemoto;
                    Variaveis_Globais.NOME_SERVIDOR = Str_Nome_Servidor.Replace(',', '.');
                }
            } while ((Variaveis_Globais.BANCO_DE_DADOS.ToString() == "") || (Variaveis_Globais.LOCAL_REMOTO.ToString() == "") || (Variaveis_Globais.NOME_SERVIDOR.ToString() == ""));

            toolStripStatusLabel.Text = "---------------";

            // conn is a form field and stays in use by every later database step in this method.
            // Its connection string comes from Variaveis_Globais.cria_conexao, which runs after
            // the loop above has filled in the database globals.
            OleDbConnectionStringBuilder conexao = Variaveis_Globais.cria_conexao();
            conn = new System.Data.OleDb.OleDbConnection(conexao.ToString());
            // Opening and starting a transaction acts only as a connection test. The finally block
            // closes conn whether or not this succeeds, including on the early return below.
            try
            {
                conn.Open();
                conn.BeginTransaction();
            }
            catch (System.Exception erro)
            {
                // The error text is searched for this phrase to choose between the two messages.
                // Any other failure gets the generic message, which shows server and database path
                // as "server:path".
                if (erro.ToString().Contains("Transactions count exceeded"))
                {
                    System.Windows.Forms.MessageBox.Show("Banco de Dados parece estar CORROMPIDO, chamar assistencia técnica para usar Banco de Backup.", "Erro de Banco de Dados", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Banco de Dados CORROMPIDO ou erro na conexão o SERVIDOR do Banco de Dados...\r\nVerificar se o arquivo 'QUARONIX.FDB' existe em: \r\n" + Variaveis_Globais.NOME_SERVIDOR + ":" + Variaveis_Globais.BANCO_DE_DADOS
                        , "Erro de Banco de Dados", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
                // Closing and disposing the form, then returning, skips all the remaining startup
                // steps.
                this.Close();
                this.Dispose();
                GC.Collect();
                return;
            }
            finally
            {
                conn.Close();
            }

            // Any value other than exactly "LOCAL" is shown as remote, followed by the server
            // name.
            if (quaroNix.Variaveis_Globais.LOCAL_REMOTO == "LOCAL")
            {
                toolStripStatusLabel_banco_dados.Text = "LOCAL";
            }
            else
            {
                this.toolStripStatusLabel_banco_dados.Text = "REMOTO " + quaroNix.Variaveis_Globais.NOME_SERVIDOR;
            }

            Assembly assembly = Assembly.GetExecutingAssembly();
            var titleAttr = (AssemblyProductAttribute)assembly.GetCustomAttributes(typeof(AssemblyProductAttribute), false)[0];
            var versionAttr = (AssemblyCopyrightAttribute)assembly.GetCustomAttributes(typeof(AssemblyCopyrightAttribute), false)[0];
            Version version = assembly.GetName().Version;

            string strVersao;
            string strCompilacao = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.Revision.ToString();
            Save_Get_Settings.GetSetting("quaroNix", "COMPILACAO", "0");
            Save_Get_Settings.GetSetting("quaroNix", "VERSAO_SW", "0");
            Version RefVersao = assembly.GetName().Version;
            strVersao = RefVersao.Major.ToString() + "." + RefVersao.Minor.ToString();
            string mdataatdb = Save_Get_Settings.GetSetting("quaroNix", "ATDB", "01/01/2001");
            Save_Get_Settings.GetSetting("quaroNix", "COMPILACAO", "");

            Convert.ToDateTime(mdataatdb);

            // On Yes, the flag is set before btnAtualizar_Click runs, and today's date is saved
            // under ATDB afterwards in the culture's short date format.
            if (MessageBox.Show("PROGRAMA FOI ATUALIZADO HOJE ?", "Verifica banco de dados", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                programa_foi_atualizado_hoje = true;
                btnAtualizar_Click();
                Save_Get_Settings.SaveSetting("quaroNix", "ATDB", DateTime.Now.ToShortDateString());
            }

            // Both values are written on every start, whatever the answer to the question above.
            Save_Get_Settings.SaveSetting("quaroNix", "COMPILACAO", strCompilacao);
            Save_Get_Settings.SaveSetting("quaroNix", "VERSAO_SW", strVersao);

            int mCountOperadores = 0;

            // conn was closed by the finally block of the connection test, so it is reopened here.
            if (conn.State == ConnectionState.Closed)
            {
                conn.Open();
            }
            trans = conn.BeginTransaction();
            cmd = new System.Data.OleDb.OleDbCommand("select count(*) from TAB_OPERADORES", conn, trans);
            // ExecuteScalar returns the count, converted through its string form to an int; this
            // count picks one of the three branches below.
            mCountOperadores = System.Convert.ToInt32(cmd.ExecuteScalar().ToString());
            trans.Commit();

            // With no operators, one row with code 99, a fixed name and password, and every
            // permission flag set to 1 is inserted so a login is possible.
            if (mCountOperadores == 0)
            {
                try
                {
                    trans = conn.BeginTransaction();
                    // Named parameters are bound by the order of AddWithValue calls, so the list
                    // below must keep the same order as the column list in this statement.
                    cmd = new System.Data.OleDb.OleDbCommand("insert into Tab_Operadores (CODIGO_OPERADOR,NOME_OPERADOR,SENHA_OPERADOR,PODE_DESC_ACRES,PODE_CANCELAR_ITEM_CUPOM,PODE_ROTINAS_FISCAIS,PODE_CADASTRAR_PRODUTO,PODE_CADASTRAR_SETOR,PODE_CADASTRAR_FORNECEDOR,PODE_CADASTRAR_OPERADOR,PODE_CADASTRAR_VENDEDOR,PODE_CADASTRAR_FOTO,PODE_CADASTRAR_SENHAS,PODE_DAR_ENTRADA_ESTOQUE,PODE_ACERTAR_SALDO_ESTOQUE,PODE_ALTERAR_BANCO_DADOS,PODE_ALTERAR_PARAMETROS,PODE_CONFIG_DEPTOS_ABERTOS,PODE_IMPORTAR_EXPORTAR,PODE_REAJUSTAR_PRECOS,PODE_VER_RELATORIOS,PODE_GERAR_ARQ_BALANCA,PODE_CADASTRAR_CARTAO,PODE_CADASTRAR_CONVENIO,PODE_CADASTRAR_FICHA_TECNICA,PODE_RECEBER_CONVENIO,PODE_FAZER_FECHAMENTOS)values(:CODIGO_OPERADOR,:NOME_OPERADOR,:SENHA_OPERADOR,:PODE_DESC_ACRES,:PODE_CANCELAR_ITEM_CUPOM,:PODE_ROTINAS_FISCAIS,:PODE_CADASTRAR_PRODUTO,:PODE_CADASTRAR_SETOR,:PODE_CADASTRAR_FORNECEDOR,:PODE_CADASTRAR_OPERADOR,:PODE_CADASTRAR_VENDEDOR,:PODE_CADASTRAR_FOTO,:PODE_CADASTRAR_SENHAS,:PODE_DAR_ENTRADA_ESTOQUE,:PODE_ACERTAR_SALDO_ESTOQUE,:PODE_ALTERAR_BANCO_DADOS,:PODE_ALTERAR_PARAMETROS,:PODE_CONFIG_DEPTOS_ABERTOS,:PODE_IMPORTAR_EXPORTAR,:PODE_REAJUSTAR_PRECOS,:PODE_VER_RELATORIOS,:PODE_GERAR_ARQ_BALANCA,:PODE_CADASTRAR_CARTAO,:PODE_CADASTRAR_CONVENIO,:PODE_CADASTRAR_FICHA_TECNICA,:PODE_RECEBER_CONVENIO,:PODE_FAZER_FECHAMENTOS)", conn, trans);
                    cmd.Parameters.AddWithValue("CODIGO_OPERADOR", 99);
                    cmd.Parameters.AddWithValue("NOME_OPERADOR", "lordafen");
                    cmd.Parameters.AddWithValue("SENHA_OPERADOR", "123456");
                    cmd.Parameters.AddWithValue("PODE_DESC_ACRES", 1);
                    cmd.Parameters.AddWithValue("PODE_CANCELAR_ITEM_CUPOM", 1);
                    cmd.Parameters.AddWithValue("PODE_ROTINAS_FISCAIS", 1);
                    cmd.Parameters.AddWithValue("PODE_CADASTRAR_PRODUTO", 1);
                    cmd.Parameters.AddWithValue("PODE_CADASTRAR_SETOR", 1);
                    cmd.Parameters.AddWithValue("PODE_CADASTRAR_FORNECEDOR", 1);
                    cmd.Parameters.AddWithValue("PODE_CADASTRAR_OPERADOR", 1);
                    cmd.Parameters.AddWithValue("PODE_CADASTRAR_VENDEDOR", 1);
                    cmd.Parameters.AddWithValue("PODE_CADASTRAR_FOTO", 1);
                    cmd.Parameters.AddWithValue("PODE_CADASTRAR_SENHAS", 1);
                    cmd.Parameters.AddWithValue("PODE_DAR_ENTRADA_ESTOQUE", 1);
                    cmd.Parameters.AddWithValue("PODE_ACERTAR_SALDO_ESTOQUE", 1);
                    cmd.Parameters.AddWithValue("PODE_ALTERAR_BANCO_DADOS", 1);
                    cmd.Parameters.AddWithValue("PODE_ALTERAR_PARAMETROS", 1);
                    cmd.Parameters.AddWithValue("PODE_CONFIG_DEPTOS_ABERTOS", 1);
                    cmd.Parameters.AddWithValue("PODE_IMPORTAR_EXPORTAR", 1);
                    cmd.Parameters.AddWithValue("PODE_REAJUSTAR_PRECOS", 1);
                    cmd.Parameters.AddWithValue("PODE_VER_RELATORIOS", 1);
                    cmd.Parameters.AddWithValue("PODE_GERAR_ARQ_BALANCA", 1);
                    cmd.Parameters.AddWithValue("PODE_CADASTRAR_CARTAO", 1);
                    cmd.Parameters.AddWithValue("PODE_CADASTRAR_CONVENIO", 1);
                    cmd.Parameters.AddWithValue("PODE_CADASTRAR_FICHA_TECNICA", 1);
                    cmd.Parameters.AddWithValue("PODE_RECEBER_CONVENIO", 1);
                    cmd.Parameters.AddWithValue("PODE_FAZER_FECHAMENTOS", 1);
                    cmd.ExecuteNonQuery();
                    trans.Commit();
                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show("Erro na conexão com o Banco de Dados...\r\nVerificar se o arquivo 'QUARONIX.FDB' existe em: \r\n" + Variaveis_Globais.NOME_SERVIDOR + ":" + Variaveis_Globais.BANCO_DE_DADOS, "Erro de Banco de Dados", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    Save_Get_Settings.SaveSetting("quaroNix", "banco_dados", "");
                    Save_Get_Settings.SaveSetting("quaroNix", "local_remoto", "");
                    Save_Get_Settings.SaveSetting("quaroNix", "nome_servidor", "");
                    this.Close();
                    return;
                }
                finally
                {
                    // Closing here also runs before the error path returns, so conn is never left
                    // open by this block.
                    conn.Close();
                }
                // mCountOperadores stays 0 on this path and is passed to the login dialog below.
                System.Windows.Forms.MessageBox.Show("FOI CRIADO AUTOMATICAMENTE UM OPERADOR 99. FAVOR CRIAR SEUS OPERADORES E 'APAGAR' ESTE OPERADOR CRIADO AUTOMATICAMENTE.", "SEM OPERADOR CADASTRADO", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            else if (mCountOperadores <= 2)
            {
                // ConnectionState.Closed has the value 0, so this reopens a closed connection.
                if ((int)conn.State == 0) { conn.Open(); }
                trans = conn.BeginTransaction();
                cmd = new System.Data.OleDb.OleDbCommand("select count(*) from Tab_Operadores WHERE NOME_OPERADOR = 'lordafen' and SENHA_OPERADOR = '123456'", conn, trans);
                mCountOperadores = System.Convert.ToInt32(cmd.ExecuteScalar().ToString());
                trans.Commit();
                trans = conn.BeginTransaction();
                cmd = new System.Data.OleDb.OleDbCommand("select count(*) from Tab_Operadores WHERE CODIGO_OPERADOR < 100", conn, trans);
                int cnt = System.Convert.ToInt32(cmd.ExecuteScalar().ToString());
                trans.Commit();
                conn.Close();
                if (mCountOperadores == 1 && cnt == 1)
                {
                    mCountOperadores = 0;
                }
                else
                {
                    mCountOperadores = 1;
                }
            }

            // Backups are offered only for a local database, and at most once per calendar day.
            // LAST_BACKUP defaults to a date in the past when never set.
            if (quaroNix.Variaveis_Globais.LOCAL_REMOTO == "LOCAL")
            {
                DateTime Data_ultimo_backup = Convert.ToDateTime(Save_Get_Settings.GetSetting("quaroNix", "LAST_BACKUP", "01/01/2001"));
                if ((Data_ultimo_backup.Date) < (System.DateTime.Now.Date))
                {
                    if (MessageBox.Show("AINDA NÃO TEM BACKUP DE HOJE, FAZER BACKUP ? ", "IMPORTANTE, FAZER BACKUP", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        // The date is saved before the copy, so a failed copy is not offered again
                        // the same day.
                        Save_Get_Settings.SaveSetting("quaroNix", "LAST_BACKUP", System.DateTime.Now.ToShortDateString());

                        // Directory.GetFiles throws DirectoryNotFoundException if the folder does
                        // not exist, and that happens outside the try below.
                        string[] discos = Directory.GetFiles(@"c:\lordafen_dados\", "BD_iPDV_*.FDB");
                        try
                        {
                            foreach (string discoCD in discos)
                            {
                                // Backup names carry their date as DD_MM_YYYY after the prefix.
                                // Substrings at 0, 3 and 6 pick day, month and year, which are
                                // joined with slashes and parsed with Convert.ToDateTime.
                                string Data_Arquivo = discoCD.ToUpper();
                                Data_Arquivo = Data_Arquivo.Replace(@"C:\LORDAFEN_DADOS\BD_IPDV_", "");
                                DateTime data_arq = (Convert.ToDateTime(Data_Arquivo.Substring(0, 2) + "/" + Data_Arquivo.Substring(3, 2) + "/" + Data_Arquivo.Substring(6, 4)));
                                TimeSpan DataInterval = DateTime.Now - data_arq;
                                // Backups more than five whole days old are removed. If one
                                // removal fails, the error is shown and the next file is checked.
                                if ((DataInterval.Days) > 5)
                                {
                                    try
                                    {
                                        File.Delete(discoCD);
                                    }
                                    catch (System.Exception erro)
                                    {
                                        MessageBox.Show(erro.ToString());
                                        continue;
                                    }
                                }
                            }
                        }
                        catch
                        {
                            // Reached when a name cannot be parsed or the loop fails some other
                            // way. Every file matching BD_iPDV_*.* in the folder is then deleted,
                            // not only the old ones. Failures to delete a single file are caught
                            // inside the loop and never get here.
                            foreach (string arquivo in Directory.GetFiles(@"c:\lordafen_dados\", "BD_iPDV_*.*"))
                            {
                                File.Delete(arquivo);
                            }
                        }

                        // The name holds day, month, year, hour and minute, so two backups in the
                        // same minute share a name.
                        string StrBackup = "c:\\lordafen_dados\\BD_iPDV_" + System.DateTime.Now.Day.ToString("00") + "_" + System.DateTime.Now.Month.ToString("00") + "_" + System.DateTime.Now.Year.ToString("0000")
                            + "_H" + System.DateTime.Now.Hour.ToString("00") + "M" + System.DateTime.Now.Minute.ToString("00") + ".FDB";
                        // File.Copy without the overwrite flag throws when the target exists, so
                        // an earlier copy from the same minute is removed first.
                        if (File.Exists(StrBackup))
                        {
                            File.Delete(StrBackup);
                        }
                        try
                        {
                            // Copies the file at Variaveis_Globais.BANCO_DE_DADOS, so this works
                            // only when that setting is a local file path. An error is shown and
                            // startup continues.
                            File.Copy(Variaveis_Globais.BANCO_DE_DADOS, StrBackup);
                        }
                        catch (System.Exception erro)
                        {
                            MessageBox.Show(erro.ToString());
                        }
                    }
                }

                // Restores the cursor for the local case whether or not a backup ran.
                Cursor.Current = Cursors.Default;
            }

            // The operator count or flag worked out above goes to the login dialog. The dialog's
            // result is read back from Variaveis_Globais.CODIGO_OPERADOR.
            Form_Pede_Senha_Oper FRM_SENHA_OPER = new Form_Pede_Senha_Oper(mCountOperadores);
            FRM_SENHA_OPER.ShowDialog();

            // Code 999 ends the whole application instead of continuing with startup.
            if (Variaveis_Globais.CODIGO_OPERADOR == 999)
            {
                Close();
                Dispose();
                GC.Collect();
                Application.Exit();
                return;
            }
            // Code 99 only shows a warning; startup continues with that operator's permissions.
            if (Variaveis_Globais.CODIGO_OPERADOR == 99)
            {
                MessageBox.Show("Este OPERADOR de código 99 é de uso exclusivo do Programa. Favor ir em Cadastro de Operadores e CADASTRAR seus Operadores."
                    , "Erro !!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            Cursor.Current = Cursors.WaitCursor;
            toolStripStatusLabel_operador.Text = "Operador: " + Variaveis_Globais.NOME_OPERADOR.ToString();

            // Each menu item is enabled only when its flag equals exactly 1. If any step throws,
            // the empty catch leaves the remaining items in their designer state.
            try
            {
                if (Variaveis_Globais.PODE_CADASTRAR_PRODUTO == 1)
                {
                    produtosToolStripMenuItem.Enabled = true;
                }
                else
                {
                    produtosToolStripMenuItem.Enabled = false;
                }
                if (Variaveis_Globais.PODE_CADASTRAR_SETOR == 1)
                {
                    setorToolStripMenuItem.Enabled = true;
                }
                else
                {
                    setorToolStripMenuItem.Enabled = false;
                }
                if (Variaveis_Globais.PODE_CADASTRAR_FORNECEDOR == 1)
                {
                    fornecedorToolStripMenuItem.Enabled = true;
                }
                else
                {
                    fornecedorToolStripMenuItem.Enabled = false;
                }
                if (Variaveis_Globais.PODE_CADASTRAR_OPERADOR == 1)
                {
                    operadoresToolStripMenuItem.Enabled = true;
                }
                else
                {
                    operadoresToolStripMenuItem.Enabled = false;
                }
                if (Variaveis_Globais.PODE_CADASTRAR_VENDEDOR == 1)
                {
                    vendedoresToolStripMenuItem.Enabled = true;
                }
                else
                {
                    vendedoresToolStripMenuItem.Enabled = false;
                }
                if (Variaveis_Globais.PODE_CADASTRAR_CARTAO == 1)
                {
                    cartoesToolStripMenuItem.Enabled = true;
                }
                else
                {
                    cartoesToolStripMenuItem.Enabled = false;
                }
                if (Variaveis_Globais.PODE_CADASTRAR_CONVENIO == 1)
                {
                    Cadastra_Convenio.Enabled = true;
                }
                else
                {
                    Cadastra_Convenio.Enabled = false;
                }
                if (Variaveis_Globais.PODE_CADASTRAR_FICHA_TECNICA == 1)
                {
                    toolStripFichaTecnica.Enabled = true;
                }
                else
                {
                    toolStripFichaTecnica.Enabled = false;
                }
                if (Variaveis_Globais.PODE_CADASTRAR_FOTO == 1)
                {
                    fotosDosProdutosToolStripMenuItem.Enabled = true;
                }
                else
                {
                    fotosDosProdutosToolStripMenuItem.Enabled = false;
                }
                if (Variaveis_Globais.PODE_CADASTRAR_SENHAS == 1)
                {
                    sENHASToolStripMenuItem.Enabled = true;
                }
                else
                {
                    sENHASToolStripMenuItem.Enabled = false;
                }
                if (Variaveis_Globais.PODE_ALTERAR_BANCO_DADOS == 1)
                {
                    localDoBANCODEDADOSToolStripMenuItem.Enabled = true;
                }
                else
                {
                    localDoBANCODEDADOSToolStripMenuItem.Enabled = false;
                }
                if (Variaveis_Globais.PODE_ALTERAR_PARAMETROS == 1)
                {
                    parâmetrosDeOperaçãoToolStripMenuItem1.Enabled = true;
                }
                else
                {
                    parâmetrosDeOperaçãoToolStripMenuItem1.Enabled = false;
                }
                if (Variaveis_Globais.PODE_CONFIG_DEPTOS_ABERTOS == 1)
                {
                    departamentosAbertosToolStripMenuItem1.Enabled = true;
                }
                else
                {
                    departamentosAbertosToolStripMenuItem1.Enabled = false;
                }
                if (Variaveis_Globais.PODE_IMPORTAR_EXPORTAR == 1)
                {
                    exportarImportarParaExcelToolStripMenuItem.Enabled = true;
                }
                else
                {
                    exportarImportarParaExcelToolStripMenuItem.Enabled = false;
                }
                if (Variaveis_Globais.PODE_REAJUSTAR_PRECOS == 1)
                {
                    reajusteDePreçosToolStripMenuItem1.Enabled = true;
                }
                else
                {
                    reajusteDePreçosToolStripMenuItem1.Enabled = false;
                }
                if (Variaveis_Globais.PODE_VER_RELATORIOS == 1)
                {
                    relatorios.Enabled = true;
                }
                else
                {
                    relatorios.Enabled = false;
                }
                if (Variaveis_Globais.PODE_GERAR_ARQ_BALANCA == 1)
                {
                    arquivosParaBalançaToolStripMenuItem.Enabled = true;
                }
                else
                {
                    arquivosParaBalançaToolStripMenuItem.Enabled = false;
                }
                // Sets the same menu item from the same flag as the earlier card check, so both
                // give the same result.
                if (Variaveis_Globais.PODE_CADASTRAR_CARTAO == 1)
                {
                    cartoesToolStripMenuItem.Enabled = true;
                }
                else
                {
                    cartoesToolStripMenuItem.Enabled = false;
                }
                if (Variaveis_Globais.PODE_FAZER_FECHAMENTOS == 1)
                {
                    toolStripMenu_Fechamentos.Enabled = true;
                }
                else
                {
                    toolStripMenu_Fechamentos.Enabled = false;
                }
                if (Variaveis_Globais.PODE_RECEBER_CONVENIO == 1)
                {
                    recebeConvênioToolStripMenuItem.Enabled = true;
                }
                else
                {
                    recebeConvênioToolStripMenuItem.Enabled = false;
                }
            }
            catch
            {;}

            // Parameters are looked up by this terminal's number as the row ID, concatenated into
            // the SQL as an integer.
            if (conn.State == ConnectionState.Closed)
            {
                conn.Open();
            }
            trans = conn.BeginTransaction();
            cmd = new OleDbCommand("select * from Tab_Parametros WHERE ID = " + lngNumeroPDV, conn, trans);
            DataTable TbParametros = new DataTable();
            OleDbDataAdapter DaParametros = new OleDbDataAdapter(cmd);
            DaParametros.Fill(TbParametros);
            // With no row, the transaction is committed before the parameters dialog opens, then
            // the query runs again in a new transaction. The dialog gets the terminal number from
            // Variaveis_Globais.NUMERO_PDV.
            if (TbParametros.Rows.Count == 0)
            {
                trans.Commit();
                Form_Parametros_NF FRM_Config = new Form_Parametros_NF(Variaveis_Globais.NUMERO_PDV);
                FRM_Config.ShowDialog();
                FRM_Config.Dispose();
                GC.Collect();

                trans = conn.BeginTransaction();
                cmd = new OleDbCommand("select * from Tab_Parametros WHERE ID = " + lngNumeroPDV, conn, trans);
                TbParametros = new DataTable();
                DaParametros = new OleDbDataAdapter(cmd);
                DaParametros.Fill(TbParametros);
            }
            // drParametros is null if the row is still missing after the dialog; the block below
            // is skipped in that case and the globals keep their earlier values.
            DataRow drParametros = (TbParametros.Rows.Count != 0) ? TbParametros.Rows[0] : null;
            trans.Commit();
            conn.Close();
            if (TbParametros.Rows.Count != 0)
            {
                // A NULL column becomes "" through ToString, and Convert.ToByte throws on it, so
                // the flag becomes 0. Values above 255 or non-numeric text also fall back to 0.
                try
                {
                    Variaveis_Globais.CALCULA_COMISSAO = Convert.ToByte(drParametros["CALCULA_COMISSAO"].ToString());
                }
                catch
                {
                    Variaveis_Globais.CALCULA_COMISSAO = 0;
                }
                // Text columns are copied without a null check; a NULL column becomes an empty
                // string.
                Variaveis_Globais.EAN13_BANDEIRA2_SEMCOD = drParametros["EAN13_BANDEIRA2_SEMCOD"].ToString();
                try
                {
                    Variaveis_Globais.SHUTDOWN = Convert.ToByte(drParametros["SHUTDOWN"].ToString());
                }
                catch
                {
                    Variaveis_Globais.SHUTDOWN = 0;
                }
                try
                {
                    Variaveis_Globais.FECHA_TELA_RECEB_APOS_RECEBER = Convert.ToByte(drParametros["FECHA_TELA_RECEB_APOS_RECEBER"].ToString());
                }
                catch
                {
                    Variaveis_Globais.FECHA_TELA_RECEB_APOS_RECEBER = 0;
                }
                Variaveis_Globais.MENSAGEM_1 = drParametros["MENSAGEM_1"].ToString().Trim();
                Variaveis_Globais.MENSAGEM_2 = drParametros["MENSAGEM_2"].ToString().Trim();
                Variaveis_Globais.MENSAGEM_3 = drParametros["MENSAGEM_3"].ToString().Trim();
                Variaveis_Globais.MENSAGEM_4 = drParametros["MENSAGEM_4"].ToString().Trim();
                Variaveis_Globais.MENSAGEM_5 = drParametros["MENSAGEM_5"].ToString().Trim();
                Variaveis_Globais.MENSAGEM_1NF = drParametros["MENSAGEM_1NF"].ToString().Trim();
                Variaveis_Globais.MENSAGEM_2NF = drParametros["MENSAGEM_2NF"].ToString().Trim();
                Variaveis_Globais.MENSAGEM_3NF = drParametros["MENSAGEM_3NF"].ToString().Trim();
                Variaveis_Globais.MENSAGEM_4NF = drParametros["MENSAGEM_4NF"].ToString().Trim();
                Variaveis_Globais.MENSAGEM_5NF = drParametros["MENSAGEM_5NF"].ToString().Trim();
                Variaveis_Globais.MSG_RODAPE_1 = drParametros["MSG_RODAPE_1"].ToString().Trim();
                Variaveis_Globais.MSG_RODAPE_2 = drParametros["MSG_RODAPE_2"].ToString().Trim();
                Variaveis_Globais.TEXTO_CARTAO_COMANDA = drParametros["TEXTO_CARTAO_COMANDA"].ToString();

                // This IP address and the line-compaction flag loaded just below are replaced
                // later by the local IP_LOCAL and COMPACTA settings.
                Variaveis_Globais.IP_IMPRESSORA = drParametros["IP_IMPRESSORA"].ToString();
                try
                {
                    Variaveis_Globais.COMPACTA_LINHAS_IMPRESSORA = Convert.ToByte(drParametros["COMPACTA_LINHAS_IMPRESSORA"].ToString());
                }
                catch
                {
                    Variaveis_Globais.COMPACTA_LINHAS_IMPRESSORA = 0;
                }
                try
                {
                    Variaveis_Globais.SAT_PRINT_PRODUTOS = Convert.ToByte(drParametros["SAT_PRINT_PRODUTOS"].ToString());
                }
                catch
                {
                    Variaveis_Globais.SAT_PRINT_PRODUTOS = 0;
                }
                try
                {
                    Variaveis_Globais.SAT_SIMPLES_NACIONAL = Convert.ToByte(drParametros["SAT_SIMPLES_NACIONAL"].ToString());
                }
                catch
                {
                    Variaveis_Globais.SAT_SIMPLES_NACIONAL = 0;
                }
                try
                {
                    Variaveis_Globais.SAT_SERVICO_COMO_ACRES = Convert.ToByte(drParametros["SAT_SERVICO_COMO_ACRES"].ToString());
                }
                catch
                {
                    Variaveis_Globais.SAT_SERVICO_COMO_ACRES = 0;
                }
                Variaveis_Globais.SAT_CODIGO_SERVICO = drParametros["SAT_CODIGO_SERVICO"].ToString();

                try
                {
                    Variaveis_Globais.CODIGO_NUMERICO = Convert.ToByte(drParametros["CODIGO_NUMERICO"].ToString());
                }
                catch
                {
                    Variaveis_Globais.CODIGO_NUMERICO = 0;
                }
            }

            // Plain brand names map to a serial interface with that brand. A name ending in " ETH"
            // maps to an Ethernet interface with the brand minus the suffix, so "TANCA ETH" gives
            // TANCA over ETHERNET. Any other or empty value gives SERIAL and NENHUMA.
            string strIMPRESSORA = Save_Get_Settings.GetSetting("quaroNix", "MARCA_IMPRESSORA", "");
            if (strIMPRESSORA == "EPSON")
            {
                Variaveis_Globais.INTERFACE_IMPRESSORA = "SERIAL";
                Variaveis_Globais.MARCA_IMPRESSORA = "EPSON";
            }
            else if (strIMPRESSORA == "TANCA")
            {
                Variaveis_Globais.INTERFACE_IMPRESSORA = "SERIAL";
                Variaveis_Globais.MARCA_IMPRESSORA = "TANCA";
            }
            else if (strIMPRESSORA == "ELGIN")
            {
                Variaveis_Globais.INTERFACE_IMPRESSORA = "SERIAL";
                Variaveis_Globais.MARCA_IMPRESSORA = "ELGIN";
            }
            else if (strIMPRESSORA == "SWEDA")
            {
                Variaveis_Globais.INTERFACE_IMPRESSORA = "SERIAL";
                Variaveis_Globais.MARCA_IMPRESSORA = "SWEDA";
            }
            else if (strIMPRESSORA == "MECAF_TERMICA")
            {
                Variaveis_Globais.INTERFACE_IMPRESSORA = "SERIAL";
                Variaveis_Globais.MARCA_IMPRESSORA = "MECAF_TERMICA";
            }
            else if (strIMPRESSORA == "MECAF_IM113")
            {
                Variaveis_Globais.INTERFACE_IMPRESSORA = "SERIAL";
                Variaveis_Globais.MARCA_IMPRESSORA = "MECAF_IM113";
            }
            else if (strIMPRESSORA == "BEMATECH")
            {
                Variaveis_Globais.INTERFACE_IMPRESSORA = "SERIAL";
                Variaveis_Globais.MARCA_IMPRESSORA = "BEMATECH";
            }
            else if (strIMPRESSORA == "DARUMA")
            {
                Variaveis_Globais.INTERFACE_IMPRESSORA = "SERIAL";
                Variaveis_Globais.MARCA_IMPRESSORA = "DARUMA";
            }
            else if (strIMPRESSORA == "PADRAO")
            {
                Variaveis_Globais.INTERFACE_IMPRESSORA = "SERIAL";
                Variaveis_Globais.MARCA_IMPRESSORA = "PADRAO";
            }
            else if (strIMPRESSORA == "NENHUMA")
            {
                Variaveis_Globais.INTERFACE_IMPRESSORA = "SERIAL";
                Variaveis_Globais.MARCA_IMPRESSORA = "NENHUMA";
            }
            else if (strIMPRESSORA == "EPSON ETH")
            {
                Variaveis_Globais.INTERFACE_IMPRESSORA = "ETHERNET";
                Variaveis_Globais.MARCA_IMPRESSORA = "EPSON";
            }
            else if (strIMPRESSORA == "TANCA ETH")
            {
                Variaveis_Globais.INTERFACE_IMPRESSORA = "ETHERNET";
                Variaveis_Globais.MARCA_IMPRESSORA = "TANCA";
            }
            else if (strIMPRESSORA == "DARUMA ETH")
            {
                Variaveis_Globais.INTERFACE_IMPRESSORA = "ETHERNET";
                Variaveis_Globais.MARCA_IMPRESSORA = "DARUMA";
            }
            else if (strIMPRESSORA == "BEMATECH ETH")
            {
                Variaveis_Globais.INTERFACE_IMPRESSORA = "ETHERNET";
                Variaveis_Globais.MARCA_IMPRESSORA = "BEMATECH";
            }
            else
            {
                Variaveis_Globais.INTERFACE_IMPRESSORA = "SERIAL";
                Variaveis_Globais.MARCA_IMPRESSORA = "NENHUMA";
            }
            Variaveis_Globais.PORTA_SERIAL = Save_Get_Settings.GetSetting("quaroNix", "PORTA_SERIAL", "");
            Variaveis_Globais.BAUD_RATE = Save_Get_Settings.GetSetting("quaroNix", "BAUD_RATE", "");
            // The status bar shows the serial port even when the chosen interface is Ethernet.
            toolStripStatusLabel_marcaimpressora.Text = Variaveis_Globais.MARCA_IMPRESSORA + " em: " + Variaveis_Globais.PORTA_SERIAL;

            // Empty means 0 footer lines. A non-numeric value makes Convert.ToInt32 throw, and
            // nothing here catches it.
            string linhas_rodapé_config = Save_Get_Settings.GetSetting("quaroNix", "LINHAS", "");
            if (linhas_rodapé_config == "")
            {
                Variaveis_Globais.LINHAS_RODAPE = 0;
            }
            else
            {
                Variaveis_Globais.LINHAS_RODAPE = Convert.ToInt32(linhas_rodapé_config);
            }

            Variaveis_Globais.IP_IMPRESSORA = Save_Get_Settings.GetSetting("quaroNix", "IP_LOCAL", "");
            // Convert.ToBoolean accepts "True" or "False" in any letter case. Compaction defaults
            // to on and the Windows default printer to off when the setting is missing.
            Variaveis_Globais.COMPACTA_LINHAS_IMPRESSORA = (Convert.ToBoolean(Save_Get_Settings.GetSetting("quaroNix", "COMPACTA", "True")) == true) ? 1 : 0;
            Variaveis_Globais.IMPRESSORA_PADRAO_WINDOWS = (Convert.ToBoolean(Save_Get_Settings.GetSetting("quaroNix", "IMPR_WINDOWS", "False")) == true) ? 1 : 0;

            // Runs after the printer and footer globals are set.
            Class_CupomNF.Inicializa_Sequencial();

            // Each reference table is counted in its own transaction, and a message is shown when
            // it is empty. The cursor is reset to default first so the message box is not shown
            // with a busy pointer.
            if (conn.State == ConnectionState.Closed)
            {
                conn.Open();
            }
            trans = conn.BeginTransaction();
            cmd = new System.Data.OleDb.OleDbCommand("select count(*) from TAB_CEST", conn, trans);
            int cnt_cest = System.Convert.ToInt32(cmd.ExecuteScalar().ToString());
            trans.Commit();
            if (cnt_cest == 0)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show("Favor IMPORTAR planilha CEST pelo menu Ferramentas->Importar tabelas SAT", "Importar tabela", MessageBoxButtons.OK);
            }

            trans = conn.BeginTransaction();
            cmd = new System.Data.OleDb.OleDbCommand("select count(*) from TAB_CFOP", conn, trans);
            int cnt_CFOP = System.Convert.ToInt32(cmd.ExecuteScalar().ToString());
            trans.Commit();
            if (cnt_CFOP == 0)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show("Favor IMPORTAR planilha CFOP pelo menu Ferramentas->Importar tabelas SAT", "Importar tabela", MessageBoxButtons.OK);
            }

            trans = conn.BeginTransaction();
            cmd = new System.Data.OleDb.OleDbCommand("select count(*) from TAB_NCM", conn, trans);
            int cnt_NCM = System.Convert.ToInt32(cmd.ExecuteScalar().ToString());
            trans.Commit();

            // cnt_NCM is reused to hold the TAB_IBPT count, so only an empty IBPT table triggers a
            // prompt; the TAB_NCM count is overwritten without being tested.
            trans = conn.BeginTransaction();
            cmd = new System.Data.OleDb.OleDbCommand("select count(*) from TAB_IBPT", conn, trans);
            cnt_NCM = System.Convert.ToInt32(cmd.ExecuteScalar().ToString());
            trans.Commit();
            if (cnt_NCM == 0)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show("Favor IMPORTAR planilha IBPT pelo menu Ferramentas->Importar tabelas SAT", "Importar tabela", MessageBoxButtons.OK);
            }

            trans = conn.BeginTransaction();
            cmd = new System.Data.OleDb.OleDbCommand("select count(*) from TAB_IBGE", conn, trans);
            int cnt_IBGE = System.Convert.ToInt32(cmd.ExecuteScalar().ToString());
            trans.Commit();
            if (cnt_IBGE == 0)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show("Favor IMPORTAR planilha IBGE pelo menu Ferramentas->Importar tabelas SAT", "Importar tabela", MessageBoxButtons.OK);
            }

            conn.Close();

            this.Text = "lordaFen PDV - Gerenciador com NFCe";

            Class_Rotinas.Avisa_Servidor();

            if (conn.State == ConnectionState.Closed)
            {
                conn.Open();
            }
            // Removes any card row with ID 999. If the delete throws, the empty catch leaves the
            // transaction uncommitted and conn open; the next steps do not reopen it.
            trans = conn.BeginTransaction();
            cmd = new System.Data.OleDb.OleDbCommand("delete from TAB_CARTOES where ID=999", conn, trans);
            try
            {
                cmd.ExecuteNonQuery();
                trans.Commit();
                conn.Close();
            }
            catch { }

            // When online, the check runs at most once per day: DIA is compared by year, month and
            // day, and it is saved before the download, so a failed download is not retried until
            // the next day.
            try
            {
                if (CheckForInternetConnection())
                {
                    DateTime Data_ultima_verificacao = Convert.ToDateTime(Save_Get_Settings.GetSetting("quaroNix", "DIA", "01/01/2001"));
                    if ((Data_ultima_verificacao.Year != DateTime.Now.Year) || (Data_ultima_verificacao.Month != DateTime.Now.Month) || (Data_ultima_verificacao.Day != DateTime.Now.Day))
                    {
                        try
                        {
                            Save_Get_Settings.SaveSetting("quaroNix", "DIA", DateTime.Now.ToShortDateString());
                            // The wait form is shown non-modally and refreshed so it paints before
                            // the blocking download. It is closed only if the download succeeds.
                            Form_Aguarde FRM_AGUARDE = new Form_Aguarde();
                            FRM_AGUARDE.Show();
                            FRM_AGUARDE.Refresh();
                            WebClient cliente = new WebClient();
                            cliente.DownloadString("http://www.vendor.example/updates/ilock.txt").Replace("\r\n", "|");
                            FRM_AGUARDE.Close();
                            GC.Collect();
                            RefVersao = Assembly.GetExecutingAssembly().GetName().Version;
                            strVersao = RefVersao.Major.ToString() + "." + RefVersao.Minor.ToString();
                        }
                        catch { }
                    }
                }
                else if (Save_Get_Settings.GetSetting("quaroNix", "xmls", "liberado") == "bloqueado")
                {
                    Variaveis_Globais.LICENCA_VALIDADA = false;
                }
            }
            catch { }

            // The reminder needs a stored date with a year before 2017 and a current year of 2017
            // or later. An empty setting skips the check, and a date that cannot be parsed is
            // swallowed by the catch.
            try
            {
                string Data_busca_seletivo = Save_Get_Settings.GetSetting("quaroNix", "DATA_BUSCA_ISELETIVO", "");
                if (!string.IsNullOrEmpty(Data_busca_seletivo))
                {
                    if (Convert.ToDateTime(Data_busca_seletivo).Year < 2017)
                    {
                        if (DateTime.Now.Year >= 2017)
                        {
                            MessageBox.Show("FAVOR EXECUTAR BUSCA DE IMPOSTO SELETIVO NA TELA DO CADASTRO DOS PRODUTOS.\r\nIMPOSTO SELETIVO PASSA A VALER A PARTIR DE 2027.", "Programar IS Seletivo", MessageBoxButtons.OK);
                        }
                    }
                }
            }
            catch { }

            // Sets the license flag and clears the three lot messages at the end of startup, after
            // the checks above.
            Variaveis_Globais.LICENCA_VALIDADA = true;
            Variaveis_Globais.MENSAGEM_LOTE1 = "";
            Variaveis_Globais.MENSAGEM_LOTE2 = "";
            Variaveis_Globais.MENSAGEM_LOTE3 = "";

            // Runs as the last startup step, once every earlier database step has finished.
            Class_Rotinas.Troca_Impostos_SAT_para_NFCE();
            // Restores the normal pointer after the busy cursor set before the permission checks.
            Cursor.Current = Cursors.Default;
        }
	}
}
