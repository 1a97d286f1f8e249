/*
 * Handles the back-office main window's menu commands. Most handlers check a per-user permission
 * flag in Variaveis_Globais, fall back to a manager-password prompt when that flag is 0, then show
 * the chosen form modally and dispose it. The prompt path shares one global, PEGUEI_SENHA_MESTRE,
 * which each handler using the manager prompt clears before the prompt and reads after it. The
 * Shown handler runs the license checks when the window first appears: it rejects an installation
 * date in the future, detects a clock set back against a day kept in the settings store, and asks
 * for renewal when the license has expired or is close to expiring. Other members run a database
 * update on a worker thread behind a modal wait dialog, insert a row into TAB_CARTOES inside a
 * transaction, and put the host name and an address on the status strip.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.IO.Ports;
using velmeTix;
using System.Data.OleDb;
using System.Threading.Tasks;
using System.Net;

namespace quaroNix
{
    public partial class Form_Main_Retaguarda : Form
    {
        /// <summary>
        /// Runs Class_Rotinas.Atualiza_Banco_Dados on a pool thread while a modal wait dialog keeps
        /// the UI pumping messages, then reports any failure once the dialog has closed.
        /// </summary>
        private void btnAtualizar_Click()
        {
            // 👇 Mostrar ampulheta em toda a aplicação
            Cursor.Current = Cursors.WaitCursor;

            // Cria o diálogo de espera
            var dlg = new Form_AtualizaBancoDados();
            // Written by the worker lambda and read only after ShowDialog returns. That happens
            // after the continuation closes the dialog, and the continuation runs only after the
            // worker has finished, so any exception is already stored by the time it is checked.
            Exception erro = null;

            // Executa o processo em background
            Task.Run(() =>
            {
                // Copying the exception into erro lets the UI thread show it after the dialog
                // closes; the task itself always completes without a fault.
                try
                {
                    Class_Rotinas.Atualiza_Banco_Dados();
                }
                catch (Exception ex)
                {
                    erro = ex;
                }
            })
            .ContinueWith(_ =>
            {
                // Scheduled on the UI thread's synchronization context, so this runs on the UI
                // thread once the modal loop below is pumping messages. The IsDisposed check
                // avoids calling into a dialog that no longer exists.
                if (!dlg.IsDisposed)
                    dlg.BeginInvoke(new Action(() => dlg.Close()));
            }, TaskScheduler.FromCurrentSynchronizationContext());

            // Exibe o modal enquanto o processo roda
            dlg.ShowDialog(this);

            // 👇 Restaurar cursor padrão ao final
            Cursor.Current = Cursors.Default;

            // Null means the update finished without throwing. Only the exception's message is
            // shown to the user.
            if (erro != null)
                MessageBox.Show("Não foi possível atualizar o banco de dados.\r\n" + erro.Message, "Atualização do Banco de Dados", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Inserts one row into TAB_CARTOES with the given ID and name inside its own transaction,
        /// and returns true only after the commit succeeds. If the insert fails, it shows a
        /// message, rolls back and returns false; the connection is closed in every case. It
        /// assigns a new connection to the form's conn field, replacing whatever that field held
        /// before.
        /// </summary>
        Boolean Insere(int CODIGO, string NOME)
        {
            Boolean retorno = false;
            OleDbConnectionStringBuilder cBuilder = Variaveis_Globais.cria_conexao();
            conn = new OleDbConnection(cBuilder.ToString());
            // Opening happens before the try, so a failure to connect propagates to the caller
            // instead of producing the message box and a false result.
            conn.Open();
            OleDbTransaction ftransacao;
            ftransacao = conn.BeginTransaction();
            try
            {
                // The parameters are added below in the same order as their placeholders. Keep
                // that order when changing the statement, since OleDb matches parameters by
                // position.
                OleDbCommand CMD = new OleDbCommand("insert into TAB_CARTOES (ID,NOME_CARTAO)values(:ID,:NOME_CARTAO) ", conn, ftransacao);
                CMD.Parameters.AddWithValue("ID", CODIGO);
                CMD.Parameters.AddWithValue("NOME_CARTAO", NOME);
                CMD.ExecuteNonQuery();
                ftransacao.Commit();
                retorno = true;
            }
            catch (Exception)
            {
                // The message box is modal, so the rollback only runs after the user dismisses it.
                MessageBox.Show("Não foi possível programar Cartões Padrão.", "Cartões Padrão", MessageBoxButtons.OK, MessageBoxIcon.Information);
                ftransacao.Rollback();
            }
            finally
            {
                conn.Close();
            }

            return retorno;
        }

        private void sairDoProgramaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // termina o aplicativo
            DialogResult dr = MessageBox.Show("Deseja mesmo terminar este programa ?", "Termina este Programa", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

            // Any answer other than Yes leaves the window open.
            if (dr == DialogResult.Yes)
            {
                this.Close();
                this.Dispose();
                GC.Collect();
            }
        }

        /// <summary>
        /// Escape on the menu strip goes through the same confirmation as the exit menu item. Null
        /// sender and arguments are acceptable because that handler reads neither.
        /// </summary>
        private void menuStrip_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                sairDoProgramaToolStripMenuItem_Click(null, null);
            }
        }

        /// <summary>
        /// Opens the product register. Users whose PODE_CADASTRAR_PRODUTO flag is 0 must first pass
        /// the manager-password prompt. Most handlers below repeat this gate-then-modal pattern,
        /// each with its own permission flag.
        /// </summary>
        private void produtosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Variaveis_Globais.PODE_CADASTRAR_PRODUTO == 0)
            {
                // Cleared first so that a true value left by an earlier prompt can't let this
                // request through. Only a prompt that sets it during ShowDialog lets the method go
                // on.
                Variaveis_Globais.PEGUEI_SENHA_MESTRE = false;
                Form_Pede_Senha_Gerente frm = new Form_Pede_Senha_Gerente();
                frm.ShowDialog();
                if (!Variaveis_Globais.PEGUEI_SENHA_MESTRE) // não permite acessar o cadastro de produtos
                {
                    return;
                }
            }

            // The wait cursor covers the time spent constructing the product form before it
            // appears.
            Cursor.Current = Cursors.WaitCursor;
            Form_Produtos f = new Form_Produtos();
            f.ShowDialog();
            f.BringToFront();
            // ShowDialog does not dispose a form when it closes, so each handler disposes the
            // modal form itself right after it returns.
            f.Dispose();
            GC.Collect();
        }

        private void setorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Sector register, gated by PODE_CADASTRAR_SETOR; the unit and size registers at the
            // end use the same flag.
            if (Variaveis_Globais.PODE_CADASTRAR_SETOR == 0)
            {
                Variaveis_Globais.PEGUEI_SENHA_MESTRE = false;
                Form_Pede_Senha_Gerente frm = new Form_Pede_Senha_Gerente();
                frm.ShowDialog();
                if (!Variaveis_Globais.PEGUEI_SENHA_MESTRE)
                {
                    return;
                }
            }

            // Any exception while building or showing the form is swallowed, so the click simply
            // returns with no message.
            try
            {
                Form_Setor fSet = new Form_Setor();
                fSet.ShowDialog();
                fSet.BringToFront();
                fSet.Dispose();
                GC.Collect();
            }
            catch 
            {

            }
        }

        private void fornecedorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Supplier register, gated by PODE_CADASTRAR_FORNECEDOR.
            if (Variaveis_Globais.PODE_CADASTRAR_FORNECEDOR == 0)
            {
                Variaveis_Globais.PEGUEI_SENHA_MESTRE = false;
                Form_Pede_Senha_Gerente frm = new Form_Pede_Senha_Gerente();
                frm.ShowDialog();
                if (!Variaveis_Globais.PEGUEI_SENHA_MESTRE)
                {
                    return;
                }
            }

            Form_Fornecedor ff = new Form_Fornecedor();
            ff.ShowDialog();
            ff.BringToFront();
            ff.Dispose();
            GC.Collect();
        }

        private void operadoresToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Variaveis_Globais.PODE_CADASTRAR_OPERADOR == 0)
            {
                Variaveis_Globais.PEGUEI_SENHA_MESTRE = false;
                Form_Pede_Senha_Gerente frm = new Form_Pede_Senha_Gerente();
                frm.ShowDialog();
                if (!Variaveis_Globais.PEGUEI_SENHA_MESTRE)
                {
                    return;
                }
            }

            // As with the sector register, exceptions from the operators form are swallowed
            // without a message.
            try
            {
                Form_Operadores ff = new Form_Operadores();
                ff.ShowDialog();
                ff.BringToFront();
                ff.Dispose();
                GC.Collect();
            }
            catch 
            {

            }
        }

        private void vendedoresToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Seller register, gated by PODE_CADASTRAR_VENDEDOR.
            if (Variaveis_Globais.PODE_CADASTRAR_VENDEDOR == 0)
            {
                Variaveis_Globais.PEGUEI_SENHA_MESTRE = false;
                Form_Pede_Senha_Gerente frm = new Form_Pede_Senha_Gerente();
                frm.ShowDialog();
                if (!Variaveis_Globais.PEGUEI_SENHA_MESTRE)
                {
                    return;
                }
            }

            Form_Vendedor ff = new Form_Vendedor();
            ff.ShowDialog();
            ff.BringToFront();
            ff.Dispose();
            GC.Collect();
        }

        private void exportarParaExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Import and export form, gated by PODE_IMPORTAR_EXPORTAR.
            if (Variaveis_Globais.PODE_IMPORTAR_EXPORTAR == 0)
            {
                Variaveis_Globais.PEGUEI_SENHA_MESTRE = false;
                Form_Pede_Senha_Gerente frm = new Form_Pede_Senha_Gerente();
                frm.ShowDialog();
                if (!Variaveis_Globais.PEGUEI_SENHA_MESTRE)
                {
                    return;
                }
            }

            Form_Importar_Exportar f = new Form_Importar_Exportar();
            f.ShowDialog();
            f.BringToFront();
            f.Dispose();
            GC.Collect();
        }

        private void parâmetrosDeOperaçãoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Operating parameters. The same PODE_ALTERAR_PARAMETROS flag also gates the
            // mini-printer setup further down.
            if (Variaveis_Globais.PODE_ALTERAR_PARAMETROS == 0)
            {
                Variaveis_Globais.PEGUEI_SENHA_MESTRE = false;
                Form_Pede_Senha_Gerente frm = new Form_Pede_Senha_Gerente();
                frm.ShowDialog();
                if (!Variaveis_Globais.PEGUEI_SENHA_MESTRE)
                {
                    return;
                }
            }

            Form_Parametros_Edita f = new Form_Parametros_Edita();
            f.ShowDialog();
            f.BringToFront();
            f.Dispose();
            GC.Collect();
        }

        private void reajusteDePreçosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Price readjustment, gated by PODE_REAJUSTAR_PRECOS.
            if (Variaveis_Globais.PODE_REAJUSTAR_PRECOS == 0)
            {
                Variaveis_Globais.PEGUEI_SENHA_MESTRE = false;
                Form_Pede_Senha_Gerente frm = new Form_Pede_Senha_Gerente();
                frm.ShowDialog();
                if (!Variaveis_Globais.PEGUEI_SENHA_MESTRE)
                {
                    return;
                }
            }

            Form_Reajusta_Precos f = new Form_Reajusta_Precos();
            f.ShowDialog();
            f.BringToFront();
            f.Dispose();
            GC.Collect();
        }

        private void departamentosAbertosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Open-departments configuration, gated by PODE_CONFIG_DEPTOS_ABERTOS.
            if (Variaveis_Globais.PODE_CONFIG_DEPTOS_ABERTOS == 0)
            {
                Variaveis_Globais.PEGUEI_SENHA_MESTRE = false;
                Form_Pede_Senha_Gerente frm = new Form_Pede_Senha_Gerente();
                frm.ShowDialog();
                if (!Variaveis_Globais.PEGUEI_SENHA_MESTRE)
                {
                    return;
                }
            }

            Form_Deptos_Abertos fda = new Form_Deptos_Abertos();
            fda.ShowDialog();
            fda.BringToFront();
            fda.Dispose();
            GC.Collect();
        }

        /// <summary>
        /// About box, opened with no permission check; ajuda_Click does the same.
        /// </summary>
        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutBox AboutBox1 = new AboutBox();
            AboutBox1.ShowDialog();
            AboutBox1.BringToFront();
            AboutBox1.Dispose();
            GC.Collect();
        }

        private void fotosDosProdutosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Product photos share the PODE_CADASTRAR_FICHA_TECNICA flag with the technical-sheet
            // menu.
            if (Variaveis_Globais.PODE_CADASTRAR_FICHA_TECNICA == 0)
            {
                Variaveis_Globais.PEGUEI_SENHA_MESTRE = false;
                Form_Pede_Senha_Gerente frm = new Form_Pede_Senha_Gerente();
                frm.ShowDialog();
                if (!Variaveis_Globais.PEGUEI_SENHA_MESTRE)
                {
                    return;
                }
            }

            Form_Fotografa fd = new Form_Fotografa();
            fd.ShowDialog();
            fd.BringToFront();
            fd.Dispose();
            GC.Collect();

        }

        private void arquivosParaBalançaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Scale file generation, gated by PODE_GERAR_ARQ_BALANCA.
            if (Variaveis_Globais.PODE_GERAR_ARQ_BALANCA == 0)
            {
                Variaveis_Globais.PEGUEI_SENHA_MESTRE = false;
                Form_Pede_Senha_Gerente frm = new Form_Pede_Senha_Gerente();
                frm.ShowDialog();
                if (!Variaveis_Globais.PEGUEI_SENHA_MESTRE)
                {
                    return;
                }
            }

            Form_Balanca fb = new Form_Balanca();
            fb.ShowDialog();
            fb.BringToFront();
            fb.Dispose();
            GC.Collect();
        }

        /// <summary>
        /// Password changes always need the master password, whatever the user's flags. The prompt
        /// here is Form_Pede_Senha_Mestre with the SENHA_MESTRE argument, not the manager prompt.
        /// </summary>
        private void sENHASToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form_Pede_Senha_Mestre f = new Form_Pede_Senha_Mestre("SENHA_MESTRE");
            f.ShowDialog();
            if (Variaveis_Globais.PEGUEI_SENHA_MESTRE) // permite trocar senhas
            {
                Form_Senhas fse = new Form_Senhas();
                fse.ShowDialog();
                // An empty BANCO_DE_DADOS after the password form closes the main window as well.
                if (Variaveis_Globais.BANCO_DE_DADOS == "") // usuário deslogado
                {
                    this.Close();
                    this.Dispose();
                    GC.Collect();
                }
            }
        }

        /// <summary>
        /// Opens the stock entry form with no permission check and no Tag, unlike the gated entry
        /// and exit handlers below.
        /// </summary>
        private void entradaDeEstoqueToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form_Entrada_Estoque fee = new Form_Entrada_Estoque();
            fee.ShowDialog();
        }

        private void acertoDeEstoqueToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the stock adjustment form with no permission check.
            Form_Acerto_Estoque fe = new Form_Acerto_Estoque();
            fe.ShowDialog();
        }

        private void entradaEmEstoqueToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Variaveis_Globais.PODE_DAR_ENTRADA_ESTOQUE == 0)
            {
                Variaveis_Globais.PEGUEI_SENHA_MESTRE = false;
                Form_Pede_Senha_Gerente frm = new Form_Pede_Senha_Gerente();
                frm.ShowDialog();
                if (!Variaveis_Globais.PEGUEI_SENHA_MESTRE)
                {
                    return;
                }
            }
            
            Form_Entrada_Estoque fee = new Form_Entrada_Estoque();
            // The Tag is the only difference from the exit handler below, which opens the same
            // form with SAIDA.
            fee.Tag = "ENTRADA";
            fee.ShowDialog();
            fee.BringToFront();
            fee.Dispose();
            GC.Collect();
        }

        private void saidaDoEstoqueToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Exits are also gated by the entry permission flag, so one flag governs movements in
            // both directions.
            if (Variaveis_Globais.PODE_DAR_ENTRADA_ESTOQUE == 0)
            {
                Variaveis_Globais.PEGUEI_SENHA_MESTRE = false;
                Form_Pede_Senha_Gerente frm = new Form_Pede_Senha_Gerente();
                frm.ShowDialog();
                if (!Variaveis_Globais.PEGUEI_SENHA_MESTRE)
                {
                    return;
                }
            }

            Form_Entrada_Estoque fee = new Form_Entrada_Estoque();
            fee.Tag = "SAIDA";
            fee.ShowDialog();
            fee.Dispose();
            GC.Collect();
        }

        private void acertoDoEstoqueToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Stock balance adjustment has its own flag, PODE_ACERTAR_SALDO_ESTOQUE.
            if (Variaveis_Globais.PODE_ACERTAR_SALDO_ESTOQUE == 0)
            {
                Variaveis_Globais.PEGUEI_SENHA_MESTRE = false;
                Form_Pede_Senha_Gerente frm = new Form_Pede_Senha_Gerente();
                frm.ShowDialog();
                if (!Variaveis_Globais.PEGUEI_SENHA_MESTRE)
                {
                    return;
                }
            }

            Form_Acerto_Estoque fae = new Form_Acerto_Estoque();
            fae.ShowDialog();
            fae.BringToFront();
            fae.Dispose();
            GC.Collect();
        }

        private void configuraMiniImpressoraToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Variaveis_Globais.PODE_ALTERAR_PARAMETROS == 0)
            {
                Variaveis_Globais.PEGUEI_SENHA_MESTRE = false;
                Form_Pede_Senha_Gerente frm = new Form_Pede_Senha_Gerente();
                frm.ShowDialog();
                if (!Variaveis_Globais.PEGUEI_SENHA_MESTRE)
                {
                    return;
                }
            }

            // Serial mini-printer setup, behind the parameters permission.
            Impressora_Serial fic = new Impressora_Serial();
            fic.ShowDialog();
            fic.BringToFront();
            fic.Dispose();
            GC.Collect();

        }

        private void descobreQualDB9ÉQualPortaCOMToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // COM port helper, opened with no permission check.
            Form_Ajuda_Achar_COMx fc = new Form_Ajuda_Achar_COMx();
            fc.ShowDialog();
            fc.Dispose();
            GC.Collect();
        }

        private void toolStripMenu_CadastraAliquota_Click(object sender, EventArgs e)
        {
            // Form_Produtos_Grupo is gated by the product permission, the same flag as the product
            // register.
            if (Variaveis_Globais.PODE_CADASTRAR_PRODUTO == 0)
            {
                Variaveis_Globais.PEGUEI_SENHA_MESTRE = false;
                Form_Pede_Senha_Gerente frm = new Form_Pede_Senha_Gerente();
                frm.ShowDialog();
                if (!Variaveis_Globais.PEGUEI_SENHA_MESTRE)
                {
                    return;
                }
            }

            Form_Produtos_Grupo fpg = new Form_Produtos_Grupo();
            fpg.ShowDialog();
            fpg.Dispose();
            GC.Collect();
        }

        private void cartoesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Card register, gated by PODE_CADASTRAR_CARTAO.
            if (Variaveis_Globais.PODE_CADASTRAR_CARTAO == 0)
            {
                Variaveis_Globais.PEGUEI_SENHA_MESTRE = false;
                Form_Pede_Senha_Gerente frm = new Form_Pede_Senha_Gerente();
                frm.ShowDialog();
                if (!Variaveis_Globais.PEGUEI_SENHA_MESTRE)
                {
                    return;
                }
            }

            Form_Cartoes fc = new Form_Cartoes();
            fc.ShowDialog();
            fc.Dispose();
            GC.Collect();
        }

        private void toolStripFichaTecnica_Click(object sender, EventArgs e)
        {
            // Technical sheet form, sharing its flag with the product photos menu.
            if (Variaveis_Globais.PODE_CADASTRAR_FICHA_TECNICA == 0)
            {
                Variaveis_Globais.PEGUEI_SENHA_MESTRE = false;
                Form_Pede_Senha_Gerente frm = new Form_Pede_Senha_Gerente();
                frm.ShowDialog();
                if (!Variaveis_Globais.PEGUEI_SENHA_MESTRE)
                {
                    return;
                }
            }

            Form_Indice_Tecnico f = new Form_Indice_Tecnico();
            f.ShowDialog();
            f.Dispose();
            GC.Collect();
        }

        /// <summary>
        /// Changing the database location always asks for the manager password, regardless of any
        /// permission flag.
        /// </summary>
        private void localDoBANCODEDADOSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Variaveis_Globais.PEGUEI_SENHA_MESTRE = false;
            Form_Pede_Senha_Gerente frm = new Form_Pede_Senha_Gerente();
            frm.ShowDialog();
            if (!Variaveis_Globais.PEGUEI_SENHA_MESTRE)
            {
                return;
            }

            Form_Pede_BD f;

            // The location form reopens until BANCO_DE_DADOS, LOCAL_REMOTO and NOME_SERVIDOR all
            // hold non-empty text. For example, closing it with only the server name blank shows
            // it again; the only way out of the loop is to fill in all three.
            do
            {
                f = new Form_Pede_BD();
                f.ShowDialog();
            } while (Variaveis_Globais.BANCO_DE_DADOS.ToString() == ""
            || Variaveis_Globais.LOCAL_REMOTO.ToString() == ""
            || Variaveis_Globais.NOME_SERVIDOR.ToString() == "");
        }

        /// <summary>
        /// Shows the machine's host name and the first address in its DNS entry whose text is
        /// non-empty on the toolStrip_IP label. If the address list is empty, the label keeps its
        /// previous text. Any DNS exception puts the "não identificado" text there instead.
        /// </summary>
        private void pega_meu_IP()
        {
            string strHostName = "";
            string IP = "";
            try
            {
                strHostName = System.Net.Dns.GetHostName();
                IPHostEntry oEntry = System.Net.Dns.GetHostEntry(strHostName);

                IP = "";
                // The break stops at the first match. On a machine with several adapters, or with
                // both IPv6 and IPv4 addresses, only the address listed first by the resolver is
                // shown.
                foreach (IPAddress ItemIP in oEntry.AddressList)
                {
                    if (ItemIP.ToString().Length > 0)
                    {
                        IP = IP + "Nome: " + strHostName + "    IP: " + ItemIP.ToString();
                        toolStrip_IP.Text = IP;
                        break;
                    }
                }
            }
            catch
            {
                toolStrip_IP.Text = "Nome: não identificado IP: não identificado";
            }
        }

        /// <summary>
        /// Day and period closings open the same form. The DIA or PER argument selects which one,
        /// and both share PODE_FAZER_FECHAMENTOS.
        /// </summary>
        private void fechamentoDoDIAToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Variaveis_Globais.PODE_FAZER_FECHAMENTOS == 0)
            {
                Variaveis_Globais.PEGUEI_SENHA_MESTRE = false;
                Form_Pede_Senha_Gerente frm = new Form_Pede_Senha_Gerente();
                frm.ShowDialog();
                if (!Variaveis_Globais.PEGUEI_SENHA_MESTRE)
                {
                    return;
                }
            }

            Form_Fecha_Caixa_PER fcp = new Form_Fecha_Caixa_PER("DIA");
            fcp.ShowDialog();
            fcp.Dispose();
            GC.Collect();
        }

        private void fechamentoDoPERÍODOToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Variaveis_Globais.PODE_FAZER_FECHAMENTOS == 0)
            {
                Variaveis_Globais.PEGUEI_SENHA_MESTRE = false;
                Form_Pede_Senha_Gerente frm = new Form_Pede_Senha_Gerente();
                frm.ShowDialog();
                if (!Variaveis_Globais.PEGUEI_SENHA_MESTRE)
                {
                    return;
                }
            }

                Form_Fecha_Caixa_PER fcp = new Form_Fecha_Caixa_PER("PER");
            fcp.ShowDialog();
            fcp.Dispose();
            GC.Collect();
        }

        /// <summary>
        /// Runs the license checks once the main window is first shown. Nothing here happens unless
        /// LICENCA_VALIDADA is true after Verifica_Licenciamento. Each blocking check closes the
        /// window, ends the application and returns, so no later check runs.
        /// </summary>
        private void Form_Main_Retaguarda_Shown(object sender, EventArgs e)
        {
            Class_Licenca iL = new Class_Licenca();
            String Retorno = "";

            // Called before any global license field is read below. Its Retorno text is not used
            // in this handler.
            iL.Verifica_Licenciamento(out Retorno);

            if (Variaveis_Globais.LICENCA_VALIDADA)
            {
                // An installation date later than the current clock stops the program outright,
                // with no unlock path.
                if (Variaveis_Globais.DATA_INSTALACAO > DateTime.Now)
                {
                    MessageBox.Show("Licença invalidada. Providenciar novo iLock junto ao seu revendedor.", "Data adiantada", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    this.Close();
                    Application.Exit();
                    GC.Collect();
                    return;
                }


                // Verificar se data atual é maior que a anterior
                string STR_STR_CONTROL = Save_Get_Settings.GetSetting("quaroNix", "CONTROL", "");
                // The CONTROL setting holds the last day the program ran, as a short date string.
                // An empty value means no run has been recorded yet.
                if (STR_STR_CONTROL.Length == 0)
                {
                    // Primeira execução, salvar data atual
                    Save_Get_Settings.SaveSetting("quaroNix", "CONTROL", DateTime.Now.ToShortDateString());
                    STR_STR_CONTROL = DateTime.Now.ToShortDateString();
                }

                // The value is written with ToShortDateString and read back with
                // Convert.ToDateTime, both in the current culture. The round trip therefore
                // depends on that culture staying the same between runs.
                DateTime DATA_ANTERIOR = Convert.ToDateTime(STR_STR_CONTROL);
                // Only dates are compared. A clock moved back within the same day passes, while a
                // clock set earlier than the stored day triggers the unlock form. Example: stored
                // day D and clock at D minus 2, so unlocking is required.
                if (DateTime.Now.Date < DATA_ANTERIOR)
                {
                    // Data retrocedeu, pedir código de desbloqueio via Form_Licenca_Ger
                    MessageBox.Show("Data retrocedida, solicitar código de desbloqueio junto ao seu revendedor.", "Data retrocedida", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    Form_Licenca_Ger fl_desbloquear = new Form_Licenca_Ger("DESBLOQUEAR");
                    fl_desbloquear.ShowDialog();
                    GC.Collect();
                    // Only this exact result text from the unlock form lets the program continue.
                    // Anything else, including closing the form, exits.
                    if (fl_desbloquear.Retorna_Resultado() != "ATIVADO COM SUCESSO")
                    {
                        // Bloqueado, fechar o programa
                        fl_desbloquear.Dispose();
                        this.Close();
                        Application.Exit();
                        GC.Collect();
                        return;
                    }
                }
                // Atualizar data atual
                Save_Get_Settings.SaveSetting("quaroNix", "CONTROL", DateTime.Now.ToShortDateString());


                // The save just above runs only after both date checks pass, so an accepted
                // rollback becomes the new reference day. From the validity day itself onward
                // (>=), the license is marked invalid, and the renewal form must set
                // LICENCA_VALIDADA back to true or the program exits.
                if (DateTime.Now.Date >= Variaveis_Globais.DATA_VALIDADE)
                {
                    Variaveis_Globais.LICENCA_VALIDADA = false;
                    Form_Licenca_Ger fl = new Form_Licenca_Ger("RENOVAR");
                    fl.ShowDialog();
                    GC.Collect();
                    if (Variaveis_Globais.LICENCA_VALIDADA == false)
                    {
                        this.Close();
                        Application.Exit();
                        GC.Collect();
                        return;
                    }
                }
                else
                {
                    // Stays 0 if the subtraction or conversion throws. That then falls into the
                    // under-8 branch and shows the renewal form.
                    int DIAS_FALTANTES = 0;
                    try
                    {
                        // Days counts the whole days between the validity date and today. With
                        // DATA_VALIDADE five days ahead, the label reads "Válido por: 5 dias".
                        DIAS_FALTANTES = Convert.ToInt32((Variaveis_Globais.DATA_VALIDADE - DateTime.Now.Date).Days);
                        lbl_validade.Text = "Válido por: " + DIAS_FALTANTES.ToString() + " dias";
                    }
                    catch { }

                    // Fewer than 8 days left (1 to 7 in this branch, or 0 after a failed
                    // conversion) shows the renewal form. Unlike the expired case, the program
                    // keeps running whatever that form does.
                    if (DIAS_FALTANTES < 8)
                    {
                        Variaveis_Globais.LICENCA_VALIDADA = false;
                        Form_Licenca_Ger fl = new Form_Licenca_Ger("RENOVAR");
                        fl.ShowDialog();
                        GC.Collect();
                    }
                    // The first-installation form is only reached in this not-yet-expired branch.
                    if (Variaveis_Globais.STATUS_iLOCK == "PRIMEIRA_INSTALACAO")
                    {
                        Form_Licenca_Ger fl = new Form_Licenca_Ger("PRIMEIRA_INSTALACAO");
                        fl.ShowDialog();
                        GC.Collect();
                    }
                }
            }
        }

        private void relatorios_Click(object sender, EventArgs e)
        {
            // Reports gate on PODE_VER_RELATORIOS, the same flag used by the open-sales,
            // cancelled-item, receipt search, financial position and sales-by-product queries
            // below.
            if (Variaveis_Globais.PODE_VER_RELATORIOS == 0)
            {
                Variaveis_Globais.PEGUEI_SENHA_MESTRE = false;
                Form_Pede_Senha_Gerente frm = new Form_Pede_Senha_Gerente();
                frm.ShowDialog();
                if (!Variaveis_Globais.PEGUEI_SENHA_MESTRE) // não permite  
                {
                    return;
                }
            }
            
            Form_Relatorios fr = new Form_Relatorios();
            fr.ShowDialog();
            fr.Dispose();
            GC.Collect();
        }

        private void Cadastra_Convenio_Click(object sender, EventArgs e)
        {
            if (Variaveis_Globais.PODE_CADASTRAR_CONVENIO == 0)
            {
                Variaveis_Globais.PEGUEI_SENHA_MESTRE = false;
                Form_Pede_Senha_Gerente frm = new Form_Pede_Senha_Gerente();
                frm.ShowDialog();
                if (!Variaveis_Globais.PEGUEI_SENHA_MESTRE)
                {
                    return;
                }
            }

            // The caught exception is discarded because the ToString result is never used, so a
            // failure just ends the click silently.
            try
            {
                Form_Convenio fcc = new Form_Convenio();
                fcc.ShowDialog();
                fcc.Dispose();
                GC.Collect();
            }
            catch (Exception ex)
            {
                ex.ToString();
                return;
            }

        }

        private void ajuda_Click(object sender, EventArgs e)
        {
            AboutBox fbb = new AboutBox();
            fbb.ShowDialog();
            fbb.BringToFront();
            fbb.Dispose();
            GC.Collect();
        }

        /// <summary>
        /// Checks for the license device before asking for anything. A NAO_CONECTADO result stops
        /// with a message; otherwise the master password opens the renewal form.
        /// </summary>
        private void mnu_licenca_Click(object sender, EventArgs e)
        {
            Class_Licenca iL = new Class_Licenca();
            String Retorno = "";
            iL.Verifica_Licenciamento(out Retorno);
            if (Retorno == "NAO_CONECTADO")
            {
                MessageBox.Show("Não existe dispositivo de licença lordaFen iLock conectado em uma porta USB.\r\nProvidencie um dispositivo para ativar sua licença de uso deste software.", "Falta dispositivo de licença iLock", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            Form_Pede_Senha_Mestre f = new Form_Pede_Senha_Mestre("SENHA_MESTRE");
            f.ShowDialog();
            if (Variaveis_Globais.PEGUEI_SENHA_MESTRE)
            {
                Form_Licenca_Ger fbb = new Form_Licenca_Ger("RENOVAR");
                fbb.ShowDialog();
            }
        }

        private void recebeConvênioToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // This handler and recebeConvênioToolStripMenuItem_Click both gate on
            // PODE_RECEBER_CONVENIO and open Form_Caixa_Recebe_Convenio, serving two menu entries.
            if (Variaveis_Globais.PODE_RECEBER_CONVENIO == 0)
            {
                Variaveis_Globais.PEGUEI_SENHA_MESTRE = false;
                Form_Pede_Senha_Gerente frm = new Form_Pede_Senha_Gerente();
                frm.ShowDialog();
                if (!Variaveis_Globais.PEGUEI_SENHA_MESTRE)
                {
                    return;
                }
            }

            Form_Caixa_Recebe_Convenio fcrc = new Form_Caixa_Recebe_Convenio();
            fcrc.ShowDialog();
            fcrc.Dispose();
            GC.Collect();
        }

        private void consultaConvênioToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Variaveis_Globais.PODE_RECEBER_CONVENIO == 0)
            {
                Variaveis_Globais.PEGUEI_SENHA_MESTRE = false;
                Form_Pede_Senha_Gerente frm = new Form_Pede_Senha_Gerente();
                frm.ShowDialog();
                if (!Variaveis_Globais.PEGUEI_SENHA_MESTRE)
                {
                    return;
                }
            }
        }

        private void recebeConvênioToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Variaveis_Globais.PODE_RECEBER_CONVENIO == 0)
            {
                Variaveis_Globais.PEGUEI_SENHA_MESTRE = false;
                Form_Pede_Senha_Gerente frm = new Form_Pede_Senha_Gerente();
                frm.ShowDialog();
                if (!Variaveis_Globais.PEGUEI_SENHA_MESTRE)
                {
                    return;
                }
            }

            Form_Caixa_Recebe_Convenio fcr = new Form_Caixa_Recebe_Convenio();
            fcr.ShowDialog();
            fcr.Dispose();
            GC.Collect();
        }

        private void vendasAbertasAgoraToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Variaveis_Globais.PODE_VER_RELATORIOS == 0)
            {
                Variaveis_Globais.PEGUEI_SENHA_MESTRE = false;
                Form_Pede_Senha_Gerente frm = new Form_Pede_Senha_Gerente();
                frm.ShowDialog();
                if (!Variaveis_Globais.PEGUEI_SENHA_MESTRE)
                {
                    return;
                }
            }

            // Shows sales that are still open, behind the reports permission.
            Form_Consulta_Vendas_Abertas fcvn = new Form_Consulta_Vendas_Abertas();
            fcvn.ShowDialog();
            fcvn.Dispose();
            GC.Collect();
        }

        private void cancelamentosDeItemPorFrenteDeCaixaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Variaveis_Globais.PODE_VER_RELATORIOS == 0)
            {
                Variaveis_Globais.PEGUEI_SENHA_MESTRE = false;
                Form_Pede_Senha_Gerente frm = new Form_Pede_Senha_Gerente();
                frm.ShowDialog();
                if (!Variaveis_Globais.PEGUEI_SENHA_MESTRE)
                {
                    return;
                }
            }

            // Item cancellations per checkout, behind the reports permission.
            Form_Consulta_Itens_Cancelados fic = new Form_Consulta_Itens_Cancelados();
            fic.ShowDialog();
            fic.Dispose();
            GC.Collect();
        }

        private void procuraPorUmCUPOMToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Variaveis_Globais.PODE_VER_RELATORIOS == 0)
            {
                Variaveis_Globais.PEGUEI_SENHA_MESTRE = false;
                Form_Pede_Senha_Gerente frm = new Form_Pede_Senha_Gerente();
                frm.ShowDialog();
                if (!Variaveis_Globais.PEGUEI_SENHA_MESTRE)
                {
                    return;
                }
            }

            // Receipt search, behind the reports permission.
            Form_Consulta_Procura_Cupom fpc = new Form_Consulta_Procura_Cupom();
            fpc.ShowDialog();
            fpc.Dispose();
            GC.Collect();
        }

        private void posiçãoFinanceiraDeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Variaveis_Globais.PODE_VER_RELATORIOS == 0)
            {
                Variaveis_Globais.PEGUEI_SENHA_MESTRE = false;
                Form_Pede_Senha_Gerente frm = new Form_Pede_Senha_Gerente();
                frm.ShowDialog();
                if (!Variaveis_Globais.PEGUEI_SENHA_MESTRE)
                {
                    return;
                }
            }

            // Financial position per point of sale, behind the reports permission.
            Form_Consulta_Fat_PDV fdfpdv = new Form_Consulta_Fat_PDV();
            fdfpdv.ShowDialog();
            fdfpdv.Dispose();
            GC.Collect();
        }

        private void consultaDePreçoPorCódigoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Price lookup by code is open to every user, with no permission check.
            Form_Consulta_Preco_Codigo fpm = new Form_Consulta_Preco_Codigo();
            fpm.ShowDialog();
            fpm.Dispose();
            GC.Collect();
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (Variaveis_Globais.PODE_VER_RELATORIOS == 0)
            {
                Variaveis_Globais.PEGUEI_SENHA_MESTRE = false;
                Form_Pede_Senha_Gerente frm = new Form_Pede_Senha_Gerente();
                frm.ShowDialog();
                if (!Variaveis_Globais.PEGUEI_SENHA_MESTRE)
                {
                    return;
                }
            }

            // Sales per product, behind the reports permission.
            Form_Consulta_VendaPProd fvo = new Form_Consulta_VendaPProd();
            fvo.ShowDialog();
            fvo.Dispose();
            GC.Collect();
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            if (Variaveis_Globais.PODE_CADASTRAR_SETOR == 0)
            {
                Variaveis_Globais.PEGUEI_SENHA_MESTRE = false;
                Form_Pede_Senha_Gerente frm = new Form_Pede_Senha_Gerente();
                frm.ShowDialog();
                if (!Variaveis_Globais.PEGUEI_SENHA_MESTRE)
                {
                    return;
                }
            }

            // Unit and size registers share Form_Cad_Tam_Un_Fam, selected by UNIDADE or TAMANHO
            // with an empty second argument, and both are gated by the sector permission flag.
            Form_Cad_Tam_Un_Fam fTamUn = new Form_Cad_Tam_Un_Fam("UNIDADE","");
            fTamUn.ShowDialog();
            fTamUn.BringToFront();
            fTamUn.Dispose();
            GC.Collect();
        }

        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            if (Variaveis_Globais.PODE_CADASTRAR_SETOR == 0)
            {
                Variaveis_Globais.PEGUEI_SENHA_MESTRE = false;
                Form_Pede_Senha_Gerente frm = new Form_Pede_Senha_Gerente();
                frm.ShowDialog();
                if (!Variaveis_Globais.PEGUEI_SENHA_MESTRE)
                {
                    return;
                }
            }

            // Same form as the unit register above, opened with TAMANHO to edit sizes.
            Form_Cad_Tam_Un_Fam fTamUn = new Form_Cad_Tam_Un_Fam("TAMANHO", "");
            fTamUn.ShowDialog();
            fTamUn.BringToFront();
            fTamUn.Dispose();
            GC.Collect();
        }
    }
}
