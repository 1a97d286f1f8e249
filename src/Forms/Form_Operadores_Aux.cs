/*
 * Edits one row of Tab_Operadores through a Windows Forms dialog: an operator code of up to two
 * digits, a name, a password and 27 flag columns, each stored as 1 or 0 and shown as one check
 * box. The caller passes the parent Form_Operadores and a DataRow, and sets Tag to "ALTERAR" to
 * edit that row or to anything else to create a new one. Form_Operadores_Aux_Load turns Tag into
 * O_QUE_FAZER, which later handlers read. Keyboard handlers move focus along a fixed chain with
 * Enter, close the form with Esc and apply the F5, F6 and F7 presets from any control with a KeyUp
 * handler. Each database step opens its own OleDbConnection in the shared conn field, runs in a
 * transaction and closes it, and butt_incluir_Click writes the row and asks the parent to refill
 * its grid.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraReports.UI;



namespace quaroNix.Forms
{
    public partial class Form_Operadores_Aux : System.Windows.Forms.Form
    {

        /// <summary>
        /// Shared by every database step: Ve_Operador_Existe, the password check in tx_senha_KeyUp
        /// and butt_incluir_Click each replace it with a fresh connection and close it when done,
        /// and the Esc handlers close it if it is still open. Starting with an unopened instance
        /// keeps conn non-null, so those State checks work before any query has run.
        /// </summary>
        OleDbConnection conn = new OleDbConnection();


        /// <summary>
        /// Parent list form; it is only used by atualizar_datagrid to refill the parent's grid
        /// after an insert or an update.
        /// </summary>
        Form_Operadores m_parent;

        /// <summary>
        /// Row whose columns fill the fields in edit mode; in insert mode it is never read, so its
        /// content does not matter there.
        /// </summary>
        System.Data.DataRow ROW_SELECIONADA;

        /// <summary>
        /// Mode switch set once in Form_Operadores_Aux_Load: 1 means insert a new operator, 2 means
        /// update the row in ROW_SELECIONADA. The banner prompts, the password uniqueness check and
        /// the branch taken by butt_incluir_Click all depend on it.
        /// </summary>
        byte O_QUE_FAZER;

        /// <summary>
        /// Controls are created and laid out in InitializeComponent; the names declared here must
        /// match the ones wired to the event handlers there.
        /// </summary>
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// The designer caps it at two characters and tx_codigo_KeyPress lets through only digits,
        /// so a typed code is at most 99.
        /// </summary>
        private System.Windows.Forms.TextBox tx_codigo;
        private System.Windows.Forms.Label lbl_info;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// The designer forces upper case and caps the name at 30 characters.
        /// </summary>
        private System.Windows.Forms.TextBox tx_nome;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Capped at 20 characters; in insert mode tx_senha_KeyUp refuses a password that another
        /// row already has.
        /// </summary>
        private System.Windows.Forms.TextBox tx_senha;
        private System.Windows.Forms.CheckBox ck_desc_acres;
        private System.Windows.Forms.CheckBox ck_can_item;
        private System.Windows.Forms.CheckBox ck_rotinas_fiscais;
        /// <summary>
        /// One button serves both modes: the load handler renames it to &amp;Alterar in edit mode,
        /// and its Click handler branches on O_QUE_FAZER.
        /// </summary>
        private System.Windows.Forms.Button butt_incluir;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// Hidden by the designer and made visible in Form_Operadores_Aux_Load.
        /// </summary>
        private System.Windows.Forms.Button butt_sair;
        private System.Windows.Forms.CheckBox ck_cad_prod;
        private System.Windows.Forms.CheckBox ck_cad_setor;
        private System.Windows.Forms.CheckBox ck_cad_forn;
        private System.Windows.Forms.CheckBox ck_cad_oper;
        private System.Windows.Forms.CheckBox ck_cad_foto;
        private System.Windows.Forms.CheckBox ck_cad_senha;
        private System.Windows.Forms.CheckBox ck_estoque;
        private System.Windows.Forms.CheckBox ck_saldo;
        private System.Windows.Forms.CheckBox ck_bd;
        private System.Windows.Forms.CheckBox ck_parametro;
        private System.Windows.Forms.CheckBox ck_depto_aberto;
        private System.Windows.Forms.CheckBox ck_balanca;
        private System.Windows.Forms.CheckBox ck_export;
        private System.Windows.Forms.CheckBox ck_reajusta;
        private System.Windows.Forms.CheckBox ck_relat;
        /// <summary>
        /// Preset buttons for check all, uncheck all and the fixed preset; the F5, F6 and F7
        /// branches of the KeyUp handlers call their Click handlers directly.
        /// </summary>
        private System.Windows.Forms.Button butt_libera;
        private System.Windows.Forms.Button butt_bloqueia;
        private System.Windows.Forms.Button butt_padrao;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox ck_cad_vendedor;
        private System.Windows.Forms.CheckBox ck_cad_cartoes;
        private System.Windows.Forms.CheckBox ck_cad_convenio;
        /// <summary>
        /// ck_ficha_tecnica, ck_fechamento, ck_pode_recebe_convenio and the three ck_frente_ boxes
        /// have no Enter, Leave or KeyUp handlers, so they show no banner prompt, get no highlight
        /// and are outside the Enter-key focus chain; they can still be reached with Tab or the
        /// mouse and are loaded and saved like the other boxes.
        /// </summary>
        private System.Windows.Forms.CheckBox ck_ficha_tecnica;
        private System.Windows.Forms.CheckBox ck_fechamento;
        private System.Windows.Forms.CheckBox ck_pode_recebe_convenio;
        /// <summary>
        /// Gives the form F1 help: the designer points it at a help topic id, and the load handler
        /// sets the help file name.
        /// </summary>
        private System.Windows.Forms.HelpProvider helpProvider1;
        private System.Windows.Forms.CheckBox ck_frente_pode_gaveta;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.CheckBox ck_frente_pode_movimentos;
        private System.Windows.Forms.CheckBox ck_frente_pode_fechamentos;



        /// <summary>
        /// frm1 becomes the parent whose grid is refreshed after a save, and rw the row shown in
        /// edit mode. InitializeComponent has to run first because it creates every control the
        /// other handlers use; the mode is not known here and is read from Tag only when the form
        /// loads.
        /// </summary>
        public Form_Operadores_Aux(Form_Operadores frm1, DataRow rw)
        {
            // Required for Windows Form Designer support

            InitializeComponent();

            // Stored for atualizar_datagrid, which calls back into this form after every save
            // attempt.
            m_parent = frm1;
            ROW_SELECIONADA = rw;

        }


        /// <summary>
        /// Runs when the form is first shown: it picks the mode from Tag and, in edit mode, copies
        /// the row into the text boxes and check boxes. Tag must be set before the form is shown,
        /// because calling ToString on a null Tag throws a NullReferenceException here.
        /// </summary>
        private void Form_Operadores_Aux_Load(object sender, System.EventArgs e)
        {

            //Software faz parte do Gerenciador
            helpProvider1.HelpNamespace = "lordafen-pdv-gerenciador.chm";


            // Shown only once the form loads, since the designer keeps it hidden.
            butt_sair.Visible = true;

            // Tag "INCLUIR" and any unrecognised text both give mode 1; only "ALTERAR" gives mode
            // 2. Example: a Tag of "ALTERA" falls into the last else and opens an empty insert
            // form.
            if (this.Tag.ToString() == "INCLUIR")
            {
                O_QUE_FAZER = 1;
            }
            else
            {
                if (this.Tag.ToString() == "ALTERAR")
                {
                    O_QUE_FAZER = 2;
                }
                else
                {
                    O_QUE_FAZER = 1;

                }
            }

            // Mode 1 needs no filling because every box starts empty and unchecked from the
            // designer.
            switch (O_QUE_FAZER)
            {
                case (1):
                    // Insert mode starts in the code box, where Enter or leaving the box runs the
                    // duplicate-code check.
                    tx_codigo.Focus();
                    break;

                case (2):
                    // Edit mode fills the three text boxes from the row; ToString turns a DBNull
                    // column into an empty string, so a missing value shows as an empty box. The
                    // row must contain every column named below, or the DataRow indexer throws.
                    tx_codigo.Text = ROW_SELECIONADA["CODIGO_OPERADOR"].ToString();
                    tx_nome.Text = ROW_SELECIONADA["NOME_OPERADOR"].ToString();
                    tx_senha.Text = ROW_SELECIONADA["SENHA_OPERADOR"].ToString();
                    // A flag column shows as checked only when its text is exactly "1"; 0, DBNull
                    // or any other value leaves the box unchecked. butt_incluir_Click writes the
                    // same columns back as 1 or 0, so a saved row round-trips to the same box
                    // states.
                    if (ROW_SELECIONADA["PODE_DESC_ACRES"].ToString() == "1")
                    {
                        ck_desc_acres.Checked = true;
                    }
                    else
                    {
                        ck_desc_acres.Checked = false;
                    }

                    if (ROW_SELECIONADA["PODE_CANCELAR_ITEM_CUPOM"].ToString() == "1")
                    {
                        ck_can_item.Checked = true;
                    }
                    else
                    {
                        ck_can_item.Checked = false;
                    }

                    if (ROW_SELECIONADA["PODE_ROTINAS_FISCAIS"].ToString() == "1")
                    {
                        ck_rotinas_fiscais.Checked = true;
                    }
                    else
                    {
                        ck_rotinas_fiscais.Checked = false;
                    }

                    // The product, sector, supplier and operator columns below feed the boxes in
                    // the first block of the left-hand list, in the same order as the Enter chain.
                    if (ROW_SELECIONADA["PODE_CADASTRAR_PRODUTO"].ToString() == "1")
                    {
                        ck_cad_prod.Checked = true;
                    }
                    else
                    {
                        ck_cad_prod.Checked = false;
                    }

                    if (ROW_SELECIONADA["PODE_CADASTRAR_SETOR"].ToString() == "1")
                    {
                        ck_cad_setor.Checked = true;
                    }
                    else
                    {
                        ck_cad_setor.Checked = false;
                    }

                    if (ROW_SELECIONADA["PODE_CADASTRAR_FORNECEDOR"].ToString() == "1")
                    {
                        ck_cad_forn.Checked = true;
                    }
                    else
                    {
                        ck_cad_forn.Checked = false;
                    }

                    if (ROW_SELECIONADA["PODE_CADASTRAR_OPERADOR"].ToString() == "1")
                    {
                        ck_cad_oper.Checked = true;
                    }
                    else
                    {
                        ck_cad_oper.Checked = false;
                    }

                    if (ROW_SELECIONADA["PODE_CADASTRAR_VENDEDOR"].ToString() == "1")
                    {
                        ck_cad_vendedor.Checked = true;
                    }
                    else
                    {
                        ck_cad_vendedor.Checked = false;
                    }

                    if (ROW_SELECIONADA["PODE_CADASTRAR_CARTAO"].ToString() == "1")
                    {
                        ck_cad_cartoes.Checked = true;
                    }
                    else
                    {
                        ck_cad_cartoes.Checked = false;
                    }

                    if (ROW_SELECIONADA["PODE_CADASTRAR_CONVENIO"].ToString() == "1")
                    {
                        ck_cad_convenio.Checked = true;
                    }
                    else
                    {
                        ck_cad_convenio.Checked = false;
                    }


                    if (ROW_SELECIONADA["PODE_CADASTRAR_FICHA_TECNICA"].ToString() == "1")
                    {
                        ck_ficha_tecnica.Checked = true;
                    }
                    else
                    {
                        ck_ficha_tecnica.Checked = false;
                    }


                    if (ROW_SELECIONADA["PODE_CADASTRAR_FOTO"].ToString() == "1")
                    {
                        ck_cad_foto.Checked = true;
                    }
                    else
                    {
                        ck_cad_foto.Checked = false;
                    }

                    if (ROW_SELECIONADA["PODE_CADASTRAR_SENHAS"].ToString() == "1")
                    {
                        ck_cad_senha.Checked = true;
                    }
                    else
                    {
                        ck_cad_senha.Checked = false;
                    }

                    // The stock, database, parameter, department, import, price and report columns
                    // fill the middle of the list, again in Enter-chain order.
                    if (ROW_SELECIONADA["PODE_DAR_ENTRADA_ESTOQUE"].ToString() == "1")
                    {
                        ck_estoque.Checked = true;
                    }
                    else
                    {
                        ck_estoque.Checked = false;
                    }

                    if (ROW_SELECIONADA["PODE_ACERTAR_SALDO_ESTOQUE"].ToString() == "1")
                    {
                        ck_saldo.Checked = true;
                    }
                    else
                    {
                        ck_saldo.Checked = false;
                    }

                    if (ROW_SELECIONADA["PODE_ALTERAR_BANCO_DADOS"].ToString() == "1")
                    {
                        ck_bd.Checked = true;
                    }
                    else
                    {
                        ck_bd.Checked = false;
                    }

                    if (ROW_SELECIONADA["PODE_ALTERAR_PARAMETROS"].ToString() == "1")
                    {
                        ck_parametro.Checked = true;
                    }
                    else
                    {
                        ck_parametro.Checked = false;
                    }

                    if (ROW_SELECIONADA["PODE_CONFIG_DEPTOS_ABERTOS"].ToString() == "1")
                    {
                        ck_depto_aberto.Checked = true;
                    }
                    else
                    {
                        ck_depto_aberto.Checked = false;
                    }

                    if (ROW_SELECIONADA["PODE_IMPORTAR_EXPORTAR"].ToString() == "1")
                    {
                        ck_export.Checked = true;
                    }
                    else
                    {
                        ck_export.Checked = false;
                    }

                    if (ROW_SELECIONADA["PODE_REAJUSTAR_PRECOS"].ToString() == "1")
                    {
                        ck_reajusta.Checked = true;
                    }
                    else
                    {
                        ck_reajusta.Checked = false;
                    }

                    if (ROW_SELECIONADA["PODE_VER_RELATORIOS"].ToString() == "1")
                    {
                        ck_relat.Checked = true;
                    }
                    else
                    {
                        ck_relat.Checked = false;
                    }

                    if (ROW_SELECIONADA["PODE_GERAR_ARQ_BALANCA"].ToString() == "1")
                    {
                        ck_balanca.Checked = true;
                    }
                    else
                    {
                        ck_balanca.Checked = false;
                    }

                    if (ROW_SELECIONADA["PODE_CADASTRAR_CARTAO"].ToString() == "1")
                    {
                        ck_cad_cartoes.Checked = true;
                    }
                    else
                    {
                        ck_cad_cartoes.Checked = false;
                    }

                    if (ROW_SELECIONADA["PODE_CADASTRAR_CONVENIO"].ToString() == "1")
                    {
                        ck_cad_convenio.Checked = true;
                    }
                    else
                    {
                        ck_cad_convenio.Checked = false;
                    }

                    if (ROW_SELECIONADA["PODE_CADASTRAR_FICHA_TECNICA"].ToString() == "1")
                    {
                        ck_ficha_tecnica.Checked = true;
                    }
                    else
                    {
                        ck_ficha_tecnica.Checked = false;
                    }

                    // The closing and receiving columns feed boxes that have no key handlers; they
                    // are still shown from the row here.
                    if (ROW_SELECIONADA["PODE_FAZER_FECHAMENTOS"].ToString() == "1")
                    {
                        ck_fechamento.Checked = true;
                    }
                    else
                    {
                        ck_fechamento.Checked = false;
                    }

                    if (ROW_SELECIONADA["PODE_RECEBER_CONVENIO"].ToString() == "1")
                    {
                        ck_pode_recebe_convenio.Checked = true;
                    }
                    else
                    {
                        ck_pode_recebe_convenio.Checked = false;
                    }

                    // The three FRENTE_ columns feed the boxes in the right-hand column of the
                    // form, under label6.
                    if (ROW_SELECIONADA["FRENTE_PODE_ABRIR_GAVETA"].ToString() == "1")
                    {
                        ck_frente_pode_gaveta.Checked = true;
                    }
                    else
                    {
                        ck_frente_pode_gaveta.Checked = false;
                    }

                    if (ROW_SELECIONADA["FRENTE_PODE_VER_MOVIMENTOS"].ToString() == "1")
                    {
                        ck_frente_pode_movimentos.Checked = true;
                    }
                    else
                    {
                        ck_frente_pode_movimentos.Checked = false;
                    }

                    if (ROW_SELECIONADA["FRENTE_PODE_FAZER_FECHAMENTO"].ToString() == "1")
                    {
                        ck_frente_pode_fechamentos.Checked = true;
                    }
                    else
                    {
                        ck_frente_pode_fechamentos.Checked = false;
                    }

                    // The ampersand makes Alt+A the access key for the renamed save button.
                    butt_incluir.Text = "&Alterar";
                    // The code is the key of the UPDATE's WHERE clause, so it must not change; a
                    // disabled box never takes focus, so tx_codigo_Leave and its duplicate-code
                    // check never run in this mode.
                    tx_codigo.Enabled = false;
                    // Editing starts at the name, skipping the locked code box.
                    tx_nome.Focus();
                    break;

            }

        }


        /// <summary>
        /// Asks the parent form to reload its grid so it shows the row just written. Both save
        /// paths call it from a finally block, so it runs after a failed, rolled-back save too.
        /// </summary>
        private void atualizar_datagrid()
        {
            // m_parent must be the form passed to the constructor; this is the only place it is
            // used.
            m_parent.Preenche_Datagrid();

        }


        /// <summary>
        /// Filters typed characters for the code box: a character that is neither a digit nor
        /// backspace (character 8) is marked handled, so the text box drops it. Example: typing "a"
        /// leaves the box unchanged, while "7" is accepted.
        /// </summary>
        private void tx_codigo_KeyPress(Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            //TECLA DE VOLTAR ESPAÇO
            if (false == Char.IsDigit(e.KeyChar) && e.KeyChar != 8)
            {

                // Setting Handled cancels the character before the text box inserts it.
                e.Handled = true;

            }

        }

        /// <summary>
        /// Shows the code prompt in the top banner and highlights the box while it has focus;
        /// tx_codigo_Leave restores the colour.
        /// </summary>
        private void tx_codigo_Enter(object sender, System.EventArgs e)
        {

            lbl_info.Text = "DIGITE UM CÓDIGO de 1 a 99 PARA O OPERADOR E TECLE <ENTER>";

            // Every Enter handler in this form uses the same Aquamarine highlight, which its
            // matching Leave handler resets to SystemColors.Window.
            tx_codigo.BackColor = Color.Aquamarine;

        }

        /// <summary>
        /// Leaving the box by Tab, mouse or a focus change made in code restores the colour and
        /// runs the duplicate-code check, so the check happens even when Enter is never pressed.
        /// </summary>
        private void tx_codigo_Leave(object sender, System.EventArgs e)
        {

            tx_codigo.BackColor = SystemColors.Window;

            // Runs with whatever text is in the box; an empty code makes the check do nothing, so
            // the user can leave the box blank and come back later.
            Ve_Operador_Existe();

        }


        /// <summary>
        /// Key handling for the code box, on key release: Esc closes the form, Enter with a
        /// non-empty code runs the duplicate check, and F5, F6 and F7 apply the presets.
        /// </summary>
        private void tx_codigo_KeyUp(Object sender, System.Windows.Forms.KeyEventArgs e)
        {

            //TECLA ESC
            if (e.KeyCode == Keys.Escape)
            {

                // Only an open connection is closed; the database steps close theirs when they
                // finish, so this covers one left open by a step that stopped part-way.
                if (conn.State == ConnectionState.Open)
                {
                    conn.Close();
                }

                // Forces a full garbage collection before closing, as every Esc handler and
                // butt_sair_Click do.
                System.GC.Collect();
                Close();
                return;
            }


            //TECLA ENTER
            if (e.KeyCode == Keys.Return && tx_codigo.Text.ToString() != "")
            {

                if (tx_codigo.Text == "")
                {
                    return;
                }

                // When the code is free, Ve_Operador_Existe moves focus to tx_nome; that focus
                // change fires tx_codigo_Leave, which runs the same count query a second time.
                Ve_Operador_Existe();

                return;
            }


            //F5 - Marca Tudo
            if (e.KeyCode == Keys.F5)
            {

                // Passing null for sender and e works because the preset handlers read neither
                // argument.
                butt_libera_Click(null, null);

                return;
            }

            //F6 - Desmarca Tudo
            if (e.KeyCode == Keys.F6)
            {


                butt_bloqueia_Click(null, null);

                return;
            }


            //F7 - Marca no padrão
            if (e.KeyCode == Keys.F7)
            {


                butt_padrao_Click(null, null);



                return;
            }




        }

        /// <summary>
        /// Checks whether the typed code already exists by counting rows of Tab_Operadores with
        /// that code. A count of zero moves focus on to the name; any other count shows an error
        /// and clears code, name and password so a different code must be typed. An empty code does
        /// nothing at all.
        /// </summary>
        private void Ve_Operador_Existe()
        {


            if (tx_codigo.Text.ToString() != "")
            {

                // Every failure in this block, such as a database that cannot be reached or a code
                // that does not convert to a number, is caught and ignored, leaving the fields and
                // focus as they were.
                try
                {


                    // Variaveis_Globais.cria_conexao supplies the connection settings; the new
                    // connection replaces whatever conn held before.
                    OleDbConnectionStringBuilder oCon = Variaveis_Globais.cria_conexao();


                    conn = new OleDbConnection(oCon.ToString());

                    if (conn.State == ConnectionState.Closed)
                    {
                        conn.Open();
                    }



                    // The single count runs inside a transaction that is committed right after,
                    // the same pattern as the other database steps in this form.
                    OleDbTransaction myTransaction = conn.BeginTransaction();


                    int cat;

                    // OleDb binds parameters by position rather than by the :CODIGO_OPERADOR name,
                    // so this command relies on exactly one parameter being added.
                    OleDbCommand command2 = new OleDbCommand("select count(*) from Tab_Operadores WHERE CODIGO_OPERADOR = :CODIGO_OPERADOR", conn, myTransaction);

                    // The code is sent as an int; example: "07" is sent as 7.
                    command2.Parameters.AddWithValue("CODIGO_OPERADOR", Convert.ToInt32(tx_codigo.Text));

                    // ExecuteScalar returns the count as an object, which is turned into text and
                    // parsed back into an int.
                    cat = Convert.ToInt32(command2.ExecuteScalar().ToString());

                    myTransaction.Commit();

                    // The connection is closed before any message box appears, so it is not held
                    // open while the user reads the message.
                    conn.Close();


                    // cat is the number of rows already using this code: 0 means it is free, 1 or
                    // more means it is taken.
                    if (cat != 0)
                    {
                        // The message box blocks until OK; after it all three text boxes are
                        // emptied and focus returns to the code.
                        MessageBox.Show("ESTE CÓDIGO DE OPERADOR JÁ ESTÁ CADASTRADO.\r\nUSE <F6> PARA ALTERAR.", "CADASTRA OPERADOR", MessageBoxButtons.OK, MessageBoxIcon.Error);

                        tx_codigo.Text = "";
                        tx_nome.Text = "";
                        tx_senha.Text = "";
                        tx_codigo.Focus();
                    }
                    else
                    {
                        // Focus moves on to the name; tx_codigo_KeyUp describes the second check
                        // this focus change triggers.
                        tx_nome.Focus();
                    }




                }


                catch
                {
                }


            }





        }



        /// <summary>
        /// Shows a banner that depends on the mode: mode 1 asks to type the name, any other mode
        /// asks to change it.
        /// </summary>
        private void tx_nome_Enter(object sender, System.EventArgs e)
        {

            if (O_QUE_FAZER == 1)
            {

                lbl_info.Text = "DIGITE O NOME DO OPERADOR E TECLE <ENTER>";
            }
            else
            {
                lbl_info.Text = "ALTERE O NOME DO OPERADOR E TECLE <ENTER>";
            }

            tx_nome.BackColor = Color.Aquamarine;

        }

        /// <summary>
        /// On leaving, the name is passed through Class_Rotinas.RemoverAcentuacao and the result
        /// replaces the box text before the colour is restored. This runs on each focus change out
        /// of the box, whether by Enter, Tab or mouse, so the saved name is normally the converted
        /// text.
        /// </summary>
        private void tx_nome_Leave(object sender, System.EventArgs e)
        {

            string nova;

            nova = Class_Rotinas.RemoverAcentuacao(tx_nome.Text);

            tx_nome.Text = nova;

            tx_nome.BackColor = SystemColors.Window;

        }


        /// <summary>
        /// Key handling for the name box: Esc closes the form, Enter moves to the password only
        /// when a name has been typed, and F5, F6 and F7 apply the presets. With an empty name,
        /// Enter leaves focus where it is.
        /// </summary>
        private void tx_nome_KeyUp(Object sender, System.Windows.Forms.KeyEventArgs e)
        {

            //TECLA ESC
            if (e.KeyCode == Keys.Escape)
            {


                // Closes the shared connection only if a step left it open, as the other Esc
                // handlers do.
                if (conn.State == ConnectionState.Open)
                {
                    conn.Close();
                }

                System.GC.Collect();
                Close();
                return;
            }

            if (e.KeyCode == Keys.Return && tx_nome.Text.ToString() != "")
            {
                tx_senha.Focus();

                return;
            }



            //F5 - Marca Tudo
            if (e.KeyCode == Keys.F5)
            {

                butt_libera_Click(null, null);

                return;
            }

            //F6 - Desmarca Tudo
            if (e.KeyCode == Keys.F6)
            {


                butt_bloqueia_Click(null, null);

                return;
            }


            //F7 - Marca no padrão
            if (e.KeyCode == Keys.F7)
            {


                butt_padrao_Click(null, null);

                return;
            }



        }


        /// <summary>
        /// Shows the password prompt and highlights the box; the prompt text is fixed and does not
        /// depend on the mode.
        /// </summary>
        private void tx_senha_Enter(object sender, System.EventArgs e)
        {

            lbl_info.Text = "DIGITE A SENHA DO OPERADOR COM ATÉ 10 DÍGITOS E TECLE <ENTER>";

            tx_senha.BackColor = Color.Aquamarine;

        }


        /// <summary>
        /// Only restores the colour; the password uniqueness check runs from Enter in
        /// tx_senha_KeyUp, not when the box loses focus.
        /// </summary>
        private void tx_senha_Leave(object sender, System.EventArgs e)
        {
            tx_senha.BackColor = SystemColors.Window;

        }



        /// <summary>
        /// Key handling for the password box. Enter with a non-empty password checks, in insert
        /// mode only, that no row of Tab_Operadores already uses the same password, then moves
        /// focus to the first check box. Esc closes the form and F5, F6 and F7 apply the presets as
        /// elsewhere.
        /// </summary>
        private void tx_senha_KeyUp(Object sender, System.Windows.Forms.KeyEventArgs e)
        {

            //TECLA ESC
            if (e.KeyCode == Keys.Escape)
            {

                if (conn.State == ConnectionState.Open)
                {
                    conn.Close();
                }

                System.GC.Collect();
                Close();
                return;
            }


            //TECLA ENTER
            if (e.KeyCode == Keys.Return && tx_senha.Text.ToString() != "")
            {

                // Only mode 1 runs the query; in edit mode Enter goes straight to the focus move
                // below.
                if (O_QUE_FAZER == 1)
                {


                    // Failures in this block are caught and ignored, so a database error here lets
                    // the password through to the insert step.
                    try
                    {


                        OleDbConnectionStringBuilder oCon = Variaveis_Globais.cria_conexao();


                        // A new connection replaces conn, as in Ve_Operador_Existe.
                        conn = new OleDbConnection(oCon.ToString());

                        if (conn.State == ConnectionState.Closed)
                        {
                            conn.Open();
                        }



                        OleDbTransaction myTransaction = conn.BeginTransaction();


                        int cat;

                        // The password is compared as text with one positional parameter, the same
                        // count pattern used for the code.
                        OleDbCommand command2 = new OleDbCommand("select count(*) from Tab_Operadores WHERE SENHA_OPERADOR = :SENHA_OPERADOR", conn, myTransaction);

                        command2.Parameters.AddWithValue("SENHA_OPERADOR", tx_senha.Text.ToString());

                        cat = Convert.ToInt32(command2.ExecuteScalar().ToString());

                        myTransaction.Commit();

                        conn.Close();



                        // A non-zero count clears the password and puts focus back on it; example:
                        // a count of 1 means one existing operator already has this password.
                        if (cat != 0)
                        {
                            MessageBox.Show("ESTA SENHA DE OPERADOR JÁ ESTÁ CADASTRADA.\r\nUSE <F6> PARA ALTERAR.", "CADASTRA OPERADOR", MessageBoxButtons.OK, MessageBoxIcon.Error);

                            tx_senha.Text = "";
                            tx_senha.Focus();
                        }

                    }


                    catch
                    {
                    }






                }



                // Runs in both modes and after the check whatever its count was, moving focus to
                // the first box of the Enter chain.
                ck_desc_acres.Focus();

                return;
            }

            //F5 - Marca Tudo
            if (e.KeyCode == Keys.F5)
            {

                butt_libera_Click(null, null);

                return;
            }

            //F6 - Desmarca Tudo
            if (e.KeyCode == Keys.F6)
            {


                butt_bloqueia_Click(null, null);

                return;
            }


            //F7 - Marca no padrão
            if (e.KeyCode == Keys.F7)
            {


                butt_padrao_Click(null, null);

                return;
            }


        }


        /// <summary>
        /// Banner text names the action the button will take in the current mode, then the button
        /// is highlighted.
        /// </summary>
        private void butt_incluir_Enter(object sender, System.EventArgs e)
        {

            if (O_QUE_FAZER == 1)
            {
                lbl_info.Text = "TECLE <ENTER> PARA GRAVAR ESTE OPERADOR.";
            }
            else
            {
                lbl_info.Text = "TECLE <ENTER> PARA ALTERAR ESTE OPERADOR.";
            }

            butt_incluir.BackColor = Color.Aquamarine;

        }


        /// <summary>
        /// Resets the save button colour when focus moves away from it.
        /// </summary>
        private void butt_incluir_Leave(object sender, System.EventArgs e)
        {
            butt_incluir.BackColor = SystemColors.Window;

        }


        /// <summary>
        /// Saves the operator. It first requires code, name and password to be non-empty; mode 1
        /// then inserts a new row with all 30 columns and leaves the form open for the next
        /// operator, while any other mode updates every column except the code for the row with
        /// this code and closes the form. Each check box becomes 1 when checked and 0 when
        /// unchecked.
        /// </summary>
        private void butt_incluir_Click(object sender, System.EventArgs e)
        {


            //VERIFICA SE TEM ERRO NOS CAMPOS...
            if (tx_codigo.Text == "" || tx_nome.Text == "" || tx_senha.Text == "")
            {
                // When any of the three boxes is empty, nothing is written and focus stays where
                // it was.
                MessageBox.Show("Operador inválido para ser inserido, preencha todos os campos.", "Cadastra Operador", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }


            // Mode 1 inserts; every other value takes the update path in the else branch.
            if (O_QUE_FAZER == 1)
            {


                OleDbConnectionStringBuilder oCon = Variaveis_Globais.cria_conexao();


                // A new connection replaces conn for this insert.
                conn = new OleDbConnection(oCon.ToString());

                // Open runs before the try below, so a failure to connect is not handled by this
                // method's catch and the fields are not cleared.
                conn.Open();



                // The insert runs inside this transaction; Commit happens only after
                // ExecuteNonQuery succeeds, and the catch rolls it back.
                OleDbTransaction myTransaction = conn.BeginTransaction();


                // Thirty columns and thirty placeholders. Because OleDb binds by position, the
                // AddWithValue calls below must follow this column list exactly; a new column has
                // to go in the same place in the column list, the placeholder list and the
                // parameter calls.
                OleDbCommand oCommand = new OleDbCommand("insert into Tab_Operadores (" +
                    "CODIGO_OPERADOR," +
                    "NOME_OPERADOR," +
                    "SENHA_OPERADOR," +
                    "PODE_DESC_ACRES," +
                    "PODE_CANCELAR_ITEM_CUPOM," +
                    "PODE_ROTINAS_FISCAIS," +
                    "PODE_CADASTRAR_PRODUTO," +
                    "PODE_CADASTRAR_SETOR," +
                    "PODE_CADASTRAR_FORNECEDOR," +
                    "PODE_CADASTRAR_OPERADOR," +
                    "PODE_CADASTRAR_VENDEDOR," +
                    "PODE_CADASTRAR_FOTO," +
                    "PODE_CADASTRAR_SENHAS," +
                    "PODE_DAR_ENTRADA_ESTOQUE," +
                    "PODE_ACERTAR_SALDO_ESTOQUE," +
                    "PODE_ALTERAR_BANCO_DADOS," +
                    "PODE_ALTERAR_PARAMETROS," +
                    "PODE_CONFIG_DEPTOS_ABERTOS," +
                    "PODE_IMPORTAR_EXPORTAR," +
                    "PODE_REAJUSTAR_PRECOS," +
                    "PODE_VER_RELATORIOS," +
                    "PODE_GERAR_ARQ_BALANCA," +
                    "PODE_CADASTRAR_CARTAO," +
                    "PODE_CADASTRAR_CONVENIO," +
                    "PODE_FAZER_FECHAMENTOS," +
                    "PODE_RECEBER_CONVENIO," +
                    "PODE_CADASTRAR_FICHA_TECNICA," +
                    "FRENTE_PODE_ABRIR_GAVETA," +
                    "FRENTE_PODE_VER_MOVIMENTOS," +
                    "FRENTE_PODE_FAZER_FECHAMENTO) " +
                    "values(" +


                    ":CODIGO_OPERADOR," +
                    ":NOME_OPERADOR," +
                    ":SENHA_OPERADOR," +
                    ":PODE_DESC_ACRES," +
                    ":PODE_CANCELAR_ITEM_CUPOM," +
                    ":PODE_ROTINAS_FISCAIS," +
                    ":PODE_CADASTRAR_PRODUTO," +
                    ":PODE_CADASTRAR_SETOR," +
                    ":PODE_CADASTRAR_FORNECEDOR," +
                    ":PODE_CADASTRAR_OPERADOR," +
                    ":PODE_CADASTRAR_VENDEDOR," +
                    ":PODE_CADASTRAR_FOTO," +
                    ":PODE_CADASTRAR_SENHAS," +
                    ":PODE_DAR_ENTRADA_ESTOQUE," +
                    ":PODE_ACERTAR_SALDO_ESTOQUE," +
                    ":PODE_ALTERAR_BANCO_DADOS," +
                    ":PODE_ALTERAR_PARAMETROS," +
                    ":PODE_CONFIG_DEPTOS_ABERTOS," +
                    ":PODE_IMPORTAR_EXPORTAR," +
                    ":PODE_REAJUSTAR_PRECOS," +
                    ":PODE_VER_RELATORIOS," +
                    ":PODE_GERAR_ARQ_BALANCA," +
                    ":PODE_CADASTRAR_CARTAO," +
                    ":PODE_CADASTRAR_CONVENIO," +
                    ":PODE_FAZER_FECHAMENTOS," +
                    ":PODE_RECEBER_CONVENIO," +
                    ":PODE_CADASTRAR_FICHA_TECNICA," +
                    ":FRENTE_PODE_ABRIR_GAVETA," +
                    ":FRENTE_PODE_VER_MOVIMENTOS," +
                    ":FRENTE_PODE_FAZER_FECHAMENTO)", conn, myTransaction);



                // Everything from parameter binding to Commit is covered by the one catch below.
                try
                {


                    // Convert.ToInt32 runs inside the try, so a code that is not a number ends in
                    // the catch, which shows the error message and rolls back.
                    oCommand.Parameters.AddWithValue("CODIGO_OPERADOR", Convert.ToInt32(tx_codigo.Text));
                    oCommand.Parameters.AddWithValue("NOME_OPERADOR", tx_nome.Text.ToString());
                    oCommand.Parameters.AddWithValue("SENHA_OPERADOR", tx_senha.Text.ToString());

                    // Each flag is sent as the int 1 or 0, and the load handler reads a column
                    // back as checked only when it is "1". Example: a checked ck_desc_acres gives
                    // PODE_DESC_ACRES = 1.
                    if (ck_desc_acres.Checked == true)
                    {
                        oCommand.Parameters.AddWithValue("PODE_DESC_ACRES", 1);
                    }
                    else
                    {
                        oCommand.Parameters.AddWithValue("PODE_DESC_ACRES", 0);
                    }


                    if (ck_can_item.Checked == true)
                    {
                        oCommand.Parameters.AddWithValue("PODE_CANCELAR_ITEM_CUPOM", 1);
                    }
                    else
                    {
                        oCommand.Parameters.AddWithValue("PODE_CANCELAR_ITEM_CUPOM", 0);
                    }

                    if (ck_rotinas_fiscais.Checked == true)
                    {
                        oCommand.Parameters.AddWithValue("PODE_ROTINAS_FISCAIS", 1);
                    }
                    else
                    {
                        oCommand.Parameters.AddWithValue("PODE_ROTINAS_FISCAIS", 0);
                    }

                    if (ck_cad_prod.Checked == true)
                    {
                        oCommand.Parameters.AddWithValue("PODE_CADASTRAR_PRODUTO", 1);
                    }
                    else
                    {
                        oCommand.Parameters.AddWithValue("PODE_CADASTRAR_PRODUTO", 0);
                    }

                    if (ck_cad_setor.Checked == true)
                    {
                        oCommand.Parameters.AddWithValue("PODE_CADASTRAR_SETOR", 1);
                    }
                    else
                    {
                        oCommand.Parameters.AddWithValue("PODE_CADASTRAR_SETOR", 0);
                    }

                    if (ck_cad_forn.Checked == true)
                    {
                        oCommand.Parameters.AddWithValue("PODE_CADASTRAR_FORNECEDOR", 1);
                    }
                    else
                    {
                        oCommand.Parameters.AddWithValue("PODE_CADASTRAR_FORNECEDOR", 0);
                    }


                    if (ck_cad_oper.Checked == true)
                    {
                        oCommand.Parameters.AddWithValue("PODE_CADASTRAR_OPERADOR", 1);
                    }
                    else
                    {
                        oCommand.Parameters.AddWithValue("PODE_CADASTRAR_OPERADOR", 0);
                    }


                    if (ck_cad_vendedor.Checked == true)
                    {
                        oCommand.Parameters.AddWithValue("PODE_CADASTRAR_VENDEDOR", 1);
                    }
                    else
                    {
                        oCommand.Parameters.AddWithValue("PODE_CADASTRAR_VENDEDOR", 0);
                    }

                    if (ck_cad_foto.Checked == true)
                    {
                        oCommand.Parameters.AddWithValue("PODE_CADASTRAR_FOTO", 1);
                    }
                    else
                    {
                        oCommand.Parameters.AddWithValue("PODE_CADASTRAR_FOTO", 0);
                    }


                    if (ck_cad_senha.Checked == true)
                    {
                        oCommand.Parameters.AddWithValue("PODE_CADASTRAR_SENHAS", 1);
                    }
                    else
                    {
                        oCommand.Parameters.AddWithValue("PODE_CADASTRAR_SENHAS", 0);
                    }

                    if (ck_estoque.Checked == true)
                    {
                        oCommand.Parameters.AddWithValue("PODE_DAR_ENTRADA_ESTOQUE", 1);
                    }

                    else

                    {
                        oCommand.Parameters.AddWithValue("PODE_DAR_ENTRADA_ESTOQUE", 0);
                    }

                    if (ck_saldo.Checked == true)
                    {
                        oCommand.Parameters.AddWithValue("PODE_ACERTAR_SALDO_ESTOQUE", 1);
                    }
                    else
                    {
                        oCommand.Parameters.AddWithValue("PODE_ACERTAR_SALDO_ESTOQUE", 0);
                    }

                    if (ck_bd.Checked == true)
                    {
                        oCommand.Parameters.AddWithValue("PODE_ALTERAR_BANCO_DADOS", 1);
                    }
                    else
                    {

                        oCommand.Parameters.AddWithValue("PODE_ALTERAR_BANCO_DADOS", 0);
                    }

                    if (ck_parametro.Checked == true)
                    {
                        oCommand.Parameters.AddWithValue("PODE_ALTERAR_PARAMETROS", 1);
                    }
                    else
                    {
                        oCommand.Parameters.AddWithValue("PODE_ALTERAR_PARAMETROS", 0);
                    }


                    if (ck_depto_aberto.Checked == true)
                    {
                        oCommand.Parameters.AddWithValue("PODE_CONFIG_DEPTOS_ABERTOS", 1);
                    }
                    else
                    {
                        oCommand.Parameters.AddWithValue("PODE_CONFIG_DEPTOS_ABERTOS", 0);
                    }

                    if (ck_export.Checked == true)
                    {
                        oCommand.Parameters.AddWithValue("PODE_IMPORTAR_EXPORTAR", 1);
                    }
                    else
                    {
                        oCommand.Parameters.AddWithValue("PODE_IMPORTAR_EXPORTAR", 0);
                    }

                    if (ck_reajusta.Checked == true)
                    {
                        oCommand.Parameters.AddWithValue("PODE_REAJUSTAR_PRECOS", 1);
                    }
                    else
                    {
                        oCommand.Parameters.AddWithValue("PODE_REAJUSTAR_PRECOS", 0);
                    }


                    if (ck_relat.Checked == true)
                    {
                        oCommand.Parameters.AddWithValue("PODE_VER_RELATORIOS", 1);
                    }
                    else
                    {
                        oCommand.Parameters.AddWithValue("PODE_VER_RELATORIOS", 0);
                    }


                    if (ck_balanca.Checked == true)
                    {
                        oCommand.Parameters.AddWithValue("PODE_GERAR_ARQ_BALANCA", 1);
                    }
                    else
                    {
                        oCommand.Parameters.AddWithValue("PODE_GERAR_ARQ_BALANCA", 0);
                    }

                    // From here the insert order is CARTAO, CONVENIO, FECHAMENTOS,
                    // RECEBER_CONVENIO, FICHA_TECNICA, matching this statement's column list; the
                    // UPDATE further down uses a different order for the same columns.
                    if (ck_cad_cartoes.Checked == true)
                    {
                        oCommand.Parameters.AddWithValue("PODE_CADASTRAR_CARTAO", 1);
                    }
                    else
                    {
                        oCommand.Parameters.AddWithValue("PODE_CADASTRAR_CARTAO", 0);
                    }

                    if (ck_cad_convenio.Checked == true)
                    {
                        oCommand.Parameters.AddWithValue("PODE_CADASTRAR_CONVENIO", 1);
                    }
                    else
                    {
                        oCommand.Parameters.AddWithValue("PODE_CADASTRAR_CONVENIO", 0);
                    }

                    if (ck_fechamento.Checked == true)
                    {
                        oCommand.Parameters.AddWithValue("PODE_FAZER_FECHAMENTOS", 1);
                    }
                    else
                    {
                        oCommand.Parameters.AddWithValue("PODE_FAZER_FECHAMENTOS", 0);
                    }

                    if (ck_pode_recebe_convenio.Checked == true)
                    {
                        oCommand.Parameters.AddWithValue("PODE_RECEBER_CONVENIO", 1);
                    }
                    else
                    {
                        oCommand.Parameters.AddWithValue("PODE_RECEBER_CONVENIO", 0);
                    }


                    if (ck_ficha_tecnica.Checked == true)
                    {
                        oCommand.Parameters.AddWithValue("PODE_CADASTRAR_FICHA_TECNICA", 1);
                    }
                    else
                    {
                        oCommand.Parameters.AddWithValue("PODE_CADASTRAR_FICHA_TECNICA", 0);
                    }

                    // The three FRENTE_ flags come last, matching the end of the column list.
                    if (ck_frente_pode_gaveta.Checked == true)
                    {
                        oCommand.Parameters.AddWithValue("FRENTE_PODE_ABRIR_GAVETA", 1);
                    }
                    else
                    {
                        oCommand.Parameters.AddWithValue("FRENTE_PODE_ABRIR_GAVETA", 0);
                    }

                    if (ck_frente_pode_movimentos.Checked == true)
                    {
                        oCommand.Parameters.AddWithValue("FRENTE_PODE_VER_MOVIMENTOS", 1);
                    }
                    else
                    {
                        oCommand.Parameters.AddWithValue("FRENTE_PODE_VER_MOVIMENTOS", 0);
                    }

                    if (ck_frente_pode_fechamentos.Checked == true)
                    {
                        oCommand.Parameters.AddWithValue("FRENTE_PODE_FAZER_FECHAMENTO", 1);
                    }
                    else
                    {
                        oCommand.Parameters.AddWithValue("FRENTE_PODE_FAZER_FECHAMENTO", 0);
                    }



                    // Sends the row; any exception here jumps to the catch before Commit, so
                    // nothing is kept.
                    oCommand.ExecuteNonQuery();

                    myTransaction.Commit();


                }

                catch
                {
                    // One message covers every failure in the try whatever its cause, and the
                    // transaction is then rolled back.
                    MessageBox.Show("Erro no cadastro deste Operador.\r\nProvavelmente a senha já está sendo usada.\r\nRefaça o cadastro com outra senha.", "Erro de Banco de Dados", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    myTransaction.Rollback();
                }

                finally
                {
                    // The finally block runs on success and failure alike: it closes the
                    // connection, clears the text boxes and refreshes the parent grid. The check
                    // boxes keep their states, so the next operator starts with the previous flags
                    // unless a preset is applied.
                    conn.Close();

                    tx_codigo.Text = "";
                    tx_nome.Text = "";
                    tx_senha.Text = "";
                    // Focus returns to the code box for the next insert, because this path leaves
                    // the form open.
                    tx_codigo.Focus();

                    atualizar_datagrid();

                }





            }



            else
            {


                // Edit mode builds its own connection and transaction in the same way as the
                // insert path, with Open again before the try.
                OleDbConnectionStringBuilder oCon = Variaveis_Globais.cria_conexao();

                conn = new OleDbConnection(oCon.ToString());

                conn.Open();


                // The update commits only after ExecuteNonQuery succeeds and is rolled back by the
                // catch.
                OleDbTransaction myTransaction = conn.BeginTransaction();


                try
                {
                    // Sets 29 columns, everything except the code, and finds the row by
                    // CODIGO_OPERADOR. Its SET list puts FICHA_TECNICA before FECHAMENTOS and
                    // RECEBER_CONVENIO; the parameters below follow that order, and the code is
                    // bound last for the WHERE clause.
                    OleDbCommand oCommand = new OleDbCommand("UPDATE Tab_Operadores SET NOME_OPERADOR=:NOME_OPERADOR," +
                        "SENHA_OPERADOR=:SENHA_OPERADOR," +
                        "PODE_DESC_ACRES=:PODE_DESC_ACRES," +
                        "PODE_CANCELAR_ITEM_CUPOM=:PODE_CANCELAR_ITEM_CUPOM," +
                        "PODE_ROTINAS_FISCAIS=:PODE_ROTINAS_FISCAIS," +
                        "PODE_CADASTRAR_PRODUTO=:PODE_CADASTRAR_PRODUTO," +
                        "PODE_CADASTRAR_SETOR=:PODE_CADASTRAR_SETOR," +
                        "PODE_CADASTRAR_FORNECEDOR=:PODE_CADASTRAR_FORNECEDOR," +
                        "PODE_CADASTRAR_OPERADOR=:PODE_CADASTRAR_OPERADOR," +
                        "PODE_CADASTRAR_VENDEDOR=:PODE_CADASTRAR_VENDEDOR," +
                        "PODE_CADASTRAR_FOTO=:PODE_CADASTRAR_FOTO," +
                        "PODE_CADASTRAR_SENHAS=:PODE_CADASTRAR_SENHAS," +
                        "PODE_DAR_ENTRADA_ESTOQUE=:PODE_DAR_ENTRADA_ESTOQUE," +
                        "PODE_ACERTAR_SALDO_ESTOQUE=:PODE_ACERTAR_SALDO_ESTOQUE," +
                        "PODE_ALTERAR_BANCO_DADOS=:PODE_ALTERAR_BANCO_DADOS," +
                        "PODE_ALTERAR_PARAMETROS=:PODE_ALTERAR_PARAMETROS," +
                        "PODE_CONFIG_DEPTOS_ABERTOS=:PODE_CONFIG_DEPTOS_ABERTOS," +
                        "PODE_IMPORTAR_EXPORTAR=:PODE_IMPORTAR_EXPORTAR," +
                        "PODE_REAJUSTAR_PRECOS=:PODE_REAJUSTAR_PRECOS," +
                        "PODE_VER_RELATORIOS=:PODE_VER_RELATORIOS," +
                        "PODE_GERAR_ARQ_BALANCA=:PODE_GERAR_ARQ_BALANCA," +
                        "PODE_CADASTRAR_CARTAO=:PODE_CADASTRAR_CARTAO," +
                        "PODE_CADASTRAR_CONVENIO=:PODE_CADASTRAR_CONVENIO," +
                        "PODE_CADASTRAR_FICHA_TECNICA=:PODE_CADASTRAR_FICHA_TECNICA," +
                        "PODE_FAZER_FECHAMENTOS=:PODE_FAZER_FECHAMENTOS," +
                        "PODE_RECEBER_CONVENIO=:PODE_RECEBER_CONVENIO," +
                        "FRENTE_PODE_ABRIR_GAVETA=:FRENTE_PODE_ABRIR_GAVETA," +
                         "FRENTE_PODE_VER_MOVIMENTOS=:FRENTE_PODE_VER_MOVIMENTOS," +
                         "FRENTE_PODE_FAZER_FECHAMENTO=:FRENTE_PODE_FAZER_FECHAMENTO " +

                        " where CODIGO_OPERADOR=:CODIGO_OPERADOR", conn, myTransaction);


                    // Name and password are bound first, in the same order as the start of the SET
                    // list.
                    oCommand.Parameters.AddWithValue("NOME_OPERADOR", tx_nome.Text.ToString());
                    oCommand.Parameters.AddWithValue("SENHA_OPERADOR", tx_senha.Text.ToString());

                    // Flags are bound as 1 or 0 from the boxes, in SET-list order.
                    if (ck_desc_acres.Checked == true)
                    {
                        oCommand.Parameters.AddWithValue("PODE_DESC_ACRES", 1);
                    }
                    else
                    {
                        oCommand.Parameters.AddWithValue("PODE_DESC_ACRES", 0);
                    }


                    if (ck_can_item.Checked == true)
                    {
                        oCommand.Parameters.AddWithValue("PODE_CANCELAR_ITEM_CUPOM", 1);
                    }
                    else
                    {
                        oCommand.Parameters.AddWithValue("PODE_CANCELAR_ITEM_CUPOM", 0);
                    }


                    if (ck_rotinas_fiscais.Checked == true)
                    {
                        oCommand.Parameters.AddWithValue("PODE_ROTINAS_FISCAIS", 1);
                    }
                    else
                    {
                        oCommand.Parameters.AddWithValue("PODE_ROTINAS_FISCAIS", 0);
                    }

                    if (ck_cad_prod.Checked == true)
                    {
                        oCommand.Parameters.AddWithValue("PODE_CADASTRAR_PRODUTO", 1);
                    }
                    else
                    {
                        oCommand.Parameters.AddWithValue("PODE_CADASTRAR_PRODUTO", 0);
                    }

                    if (ck_cad_setor.Checked == true)
                    {
                        oCommand.Parameters.AddWithValue("PODE_CADASTRAR_SETOR", 1);
                    }
                    else
                    {
                        oCommand.Parameters.AddWithValue("PODE_CADASTRAR_SETOR", 0);
                    }


                    if (ck_cad_forn.Checked == true)
                    {
                        oCommand.Parameters.AddWithValue("PODE_CADASTRAR_FORNECEDOR", 1);
                    }
                    else
                    {
                        oCommand.Parameters.AddWithValue("PODE_CADASTRAR_FORNECEDOR", 0);
                    }

                    if (ck_cad_oper.Checked == true)
                    {
                        oCommand.Parameters.AddWithValue("PODE_CADASTRAR_OPERADOR", 1);
                    }
                    else
                    {
                        oCommand.Parameters.AddWithValue("PODE_CADASTRAR_OPERADOR", 0);
                    }

                    if (ck_cad_vendedor.Checked == true)
                    {
                        oCommand.Parameters.AddWithValue("PODE_CADASTRAR_VENDEDOR", 1);
                    }
                    else
                    {
                        oCommand.Parameters.AddWithValue("PODE_CADASTRAR_VENDEDOR", 0);
                    }

                    if (ck_cad_foto.Checked == true)
                    {
                        oCommand.Parameters.AddWithValue("PODE_CADASTRAR_FOTO", 1);
                    }
                    else
                    {
                        oCommand.Parameters.AddWithValue("PODE_CADASTRAR_FOTO", 0);
                    }


                    if (ck_cad_senha.Checked == true)
                    {
                        oCommand.Parameters.AddWithValue("PODE_CADASTRAR_SENHAS", 1);
                    }
                    else
                    {
                        oCommand.Parameters.AddWithValue("PODE_CADASTRAR_SENHAS", 0);
                    }

                    if (ck_estoque.Checked == true)
                    {
                        oCommand.Parameters.AddWithValue("PODE_DAR_ENTRADA_ESTOQUE", 1);
                    }

                    else

                    {
                        oCommand.Parameters.AddWithValue("PODE_DAR_ENTRADA_ESTOQUE", 0);
                    }

                    if (ck_saldo.Checked == true)
                    {
                        oCommand.Parameters.AddWithValue("PODE_ACERTAR_SALDO_ESTOQUE", 1);
                    }
                    else
                    {
                        oCommand.Parameters.AddWithValue("PODE_ACERTAR_SALDO_ESTOQUE", 0);
                    }

                    if (ck_bd.Checked == true)
                    {
                        oCommand.Parameters.AddWithValue("PODE_ALTERAR_BANCO_DADOS", 1);
                    }
                    else
                    {

                        oCommand.Parameters.AddWithValue("PODE_ALTERAR_BANCO_DADOS", 0);
                    }

                    if (ck_parametro.Checked == true)
                    {
                        oCommand.Parameters.AddWithValue("PODE_ALTERAR_PARAMETROS", 1);
                    }
                    else
                    {
                        oCommand.Parameters.AddWithValue("PODE_ALTERAR_PARAMETROS", 0);
                    }

                    if (ck_depto_aberto.Checked == true)
                    {
                        oCommand.Parameters.AddWithValue("PODE_CONFIG_DEPTOS_ABERTOS", 1);
                    }
                    else
                    {
                        oCommand.Parameters.AddWithValue("PODE_CONFIG_DEPTOS_ABERTOS", 0);
                    }

                    if (ck_export.Checked == true)
                    {
                        oCommand.Parameters.AddWithValue("PODE_IMPORTAR_EXPORTAR", 1);
                    }
                    else
                    {
                        oCommand.Parameters.AddWithValue("PODE_IMPORTAR_EXPORTAR", 0);
                    }

                    if (ck_reajusta.Checked == true)
                    {
                        oCommand.Parameters.AddWithValue("PODE_REAJUSTAR_PRECOS", 1);
                    }
                    else
                    {
                        oCommand.Parameters.AddWithValue("PODE_REAJUSTAR_PRECOS", 0);
                    }


                    if (ck_relat.Checked == true)
                    {
                        oCommand.Parameters.AddWithValue("PODE_VER_RELATORIOS", 1);
                    }
                    else
                    {
                        oCommand.Parameters.AddWithValue("PODE_VER_RELATORIOS", 0);
                    }


                    if (ck_balanca.Checked == true)
                    {
                        oCommand.Parameters.AddWithValue("PODE_GERAR_ARQ_BALANCA", 1);
                    }
                    else
                    {
                        oCommand.Parameters.AddWithValue("PODE_GERAR_ARQ_BALANCA", 0);
                    }

                    if (ck_cad_cartoes.Checked == true)
                    {
                        oCommand.Parameters.AddWithValue("PODE_CADASTRAR_CARTAO", 1);
                    }
                    else
                    {
                        oCommand.Parameters.AddWithValue("PODE_CADASTRAR_CARTAO", 0);
                    }

                    if (ck_cad_convenio.Checked == true)
                    {
                        oCommand.Parameters.AddWithValue("PODE_CADASTRAR_CONVENIO", 1);
                    }
                    else
                    {
                        oCommand.Parameters.AddWithValue("PODE_CADASTRAR_CONVENIO", 0);
                    }

                    // PODE_CADASTRAR_FICHA_TECNICA is bound here, before FECHAMENTOS, to match its
                    // place in this statement rather than in the INSERT.
                    if (ck_ficha_tecnica.Checked == true)
                    {
                        oCommand.Parameters.AddWithValue("PODE_CADASTRAR_FICHA_TECNICA", 1);
                    }
                    else
                    {
                        oCommand.Parameters.AddWithValue("PODE_CADASTRAR_FICHA_TECNICA", 0);
                    }

                    if (ck_fechamento.Checked == true)
                    {
                        oCommand.Parameters.AddWithValue("PODE_FAZER_FECHAMENTOS", 1);
                    }
                    else
                    {
                        oCommand.Parameters.AddWithValue("PODE_FAZER_FECHAMENTOS", 0);
                    }

                    if (ck_pode_recebe_convenio.Checked == true)
                    {
                        oCommand.Parameters.AddWithValue("PODE_RECEBER_CONVENIO", 1);
                    }
                    else
                    {
                        oCommand.Parameters.AddWithValue("PODE_RECEBER_CONVENIO", 0);
                    }

                    if (ck_frente_pode_gaveta.Checked == true)
                    {
                        oCommand.Parameters.AddWithValue("FRENTE_PODE_ABRIR_GAVETA", 1);
                    }
                    else
                    {
                        oCommand.Parameters.AddWithValue("FRENTE_PODE_ABRIR_GAVETA", 0);
                    }

                    if (ck_frente_pode_movimentos.Checked == true)
                    {
                        oCommand.Parameters.AddWithValue("FRENTE_PODE_VER_MOVIMENTOS", 1);
                    }
                    else
                    {
                        oCommand.Parameters.AddWithValue("FRENTE_PODE_VER_MOVIMENTOS", 0);
                    }

                    if (ck_frente_pode_fechamentos.Checked == true)
                    {
                        oCommand.Parameters.AddWithValue("FRENTE_PODE_FAZER_FECHAMENTO", 1);
                    }
                    else
                    {
                        oCommand.Parameters.AddWithValue("FRENTE_PODE_FAZER_FECHAMENTO", 0);
                    }



                    // The code is bound last because its placeholder is last in the statement;
                    // tx_codigo is disabled in this mode, so it still holds the value loaded from
                    // ROW_SELECIONADA.
                    oCommand.Parameters.AddWithValue("CODIGO_OPERADOR", Convert.ToInt32(tx_codigo.Text));
                    // If no row has this code, the UPDATE changes nothing and raises no error, so
                    // the form closes as after a save.
                    oCommand.ExecuteNonQuery();


                    myTransaction.Commit();
                }

                catch (Exception ex)
                {
                    // Shows the full exception text, stack trace included, then rolls back the
                    // transaction.
                    MessageBox.Show(ex.ToString());
                    myTransaction.Rollback();

                }
                finally
                {
                    // Closes the connection only if it is still open.
                    if (conn.State == ConnectionState.Open)
                    {
                        conn.Close();
                    }

                    tx_codigo.Text = "";
                    tx_nome.Text = "";
                    tx_senha.Text = "";

                    // The parent grid is refreshed whether the update succeeded or was rolled
                    // back.
                    atualizar_datagrid();

                    // Edit mode always ends here: after success or failure the dialog closes.
                    Close();

                }


            }



        }


        /// <summary>
        /// Key handling for the save button: Esc closes the form and F5, F6 and F7 apply the
        /// presets. It has no Enter branch because a focused Windows Forms button raises Click on
        /// Enter or Space, which already calls butt_incluir_Click.
        /// </summary>
        private void butt_incluir_KeyUp(Object sender, System.Windows.Forms.KeyEventArgs e)
        {

            //TECLA ESC
            if (e.KeyCode == Keys.Escape)
            {

                if (conn.State == ConnectionState.Open)
                {
                    conn.Close();
                }

                System.GC.Collect();
                Close();
                return;
            }


            //F5 - Marca Tudo
            if (e.KeyCode == Keys.F5)
            {

                butt_libera_Click(null, null);

                return;
            }

            //F6 - Desmarca Tudo
            if (e.KeyCode == Keys.F6)
            {


                butt_bloqueia_Click(null, null);

                return;
            }


            //F7 - Marca no padrão
            if (e.KeyCode == Keys.F7)
            {


                butt_padrao_Click(null, null);

                return;
            }


        }



        /// <summary>
        /// Closes the dialog, disposes it and forces a garbage collection; unlike the Esc handlers,
        /// it does not touch conn.
        /// </summary>
        private void butt_sair_Click(object sender, System.EventArgs e)
        {


            Close();
            Dispose();

            System.GC.Collect();


        }


        /// <summary>
        /// Highlights the exit button while it has focus.
        /// </summary>
        private void butt_sair_Enter(object sender, System.EventArgs e)
        {

            butt_sair.BackColor = Color.Aquamarine;

        }


        /// <summary>
        /// Resets the exit button colour when focus moves away.
        /// </summary>
        private void butt_sair_Leave(object sender, System.EventArgs e)
        {
            butt_sair.BackColor = SystemColors.Window;

        }

        /// <summary>
        /// Checks all 27 flag boxes, then moves focus to the save button so that Enter saves
        /// straight away. Moving focus fires the Leave handler of the control that had it; from
        /// tx_nome that also runs the name conversion.
        /// </summary>
        private void butt_libera_Click(object sender, System.EventArgs e)
        {

            ck_balanca.Checked = true;
            ck_bd.Checked = true;
            ck_cad_forn.Checked = true;
            ck_cad_foto.Checked = true;
            ck_cad_oper.Checked = true;
            ck_cad_vendedor.Checked = true;
            ck_cad_prod.Checked = true;
            ck_cad_senha.Checked = true;
            ck_cad_setor.Checked = true;
            ck_can_item.Checked = true;
            ck_depto_aberto.Checked = true;
            ck_desc_acres.Checked = true;
            ck_estoque.Checked = true;
            ck_export.Checked = true;
            ck_parametro.Checked = true;
            ck_reajusta.Checked = true;
            ck_relat.Checked = true;
            ck_rotinas_fiscais.Checked = true;
            ck_saldo.Checked = true;

            ck_cad_cartoes.Checked = true;
            ck_cad_convenio.Checked = true;
            ck_ficha_tecnica.Checked = true;
            ck_fechamento.Checked = true;
            ck_pode_recebe_convenio.Checked = true;

            ck_frente_pode_fechamentos.Checked = true;
            ck_frente_pode_gaveta.Checked = true;
            ck_frente_pode_movimentos.Checked = true;


            // Focus on the save button makes butt_incluir_Enter show the save prompt for the
            // current mode.
            butt_incluir.Focus();


        }

        /// <summary>
        /// Unchecks all 27 flag boxes, then moves focus to the save button in the same way as the
        /// check-all preset.
        /// </summary>
        private void butt_bloqueia_Click(object sender, System.EventArgs e)
        {

            ck_balanca.Checked = false;
            ck_bd.Checked = false;
            ck_cad_forn.Checked = false;
            ck_cad_foto.Checked = false;
            ck_cad_oper.Checked = false;
            ck_cad_vendedor.Checked = false;
            ck_cad_prod.Checked = false;
            ck_cad_senha.Checked = false;
            ck_cad_setor.Checked = false;
            ck_can_item.Checked = false;
            ck_depto_aberto.Checked = false;
            ck_desc_acres.Checked = false;
            ck_estoque.Checked = false;
            ck_export.Checked = false;
            ck_parametro.Checked = false;
            ck_reajusta.Checked = false;
            ck_relat.Checked = false;
            ck_rotinas_fiscais.Checked = false;
            ck_saldo.Checked = false;

            ck_cad_cartoes.Checked = false;
            ck_cad_convenio.Checked = false;
            ck_ficha_tecnica.Checked = false;
            ck_fechamento.Checked = false;
            ck_pode_recebe_convenio.Checked = false;

            ck_frente_pode_fechamentos.Checked = false;
            ck_frente_pode_gaveta.Checked = false;
            ck_frente_pode_movimentos.Checked = false;


            butt_incluir.Focus();


        }

        /// <summary>
        /// Applies a fixed preset in which only ck_can_item, ck_desc_acres, ck_relat and
        /// ck_rotinas_fiscais end up checked. Of the flag boxes, ck_ficha_tecnica is the only one
        /// this method does not set, so it keeps whatever state it had.
        /// </summary>
        private void butt_padrao_Click(object sender, System.EventArgs e)
        {

            ck_balanca.Checked = false;
            ck_bd.Checked = false;
            ck_cad_forn.Checked = false;
            ck_cad_foto.Checked = false;
            ck_cad_oper.Checked = false;
            ck_cad_vendedor.Checked = false;
            ck_cad_prod.Checked = false;
            ck_cad_senha.Checked = false;
            ck_cad_setor.Checked = false;
            ck_can_item.Checked = true;
            ck_depto_aberto.Checked = false;
            ck_desc_acres.Checked = true;
            ck_estoque.Checked = false;
            ck_export.Checked = false;
            ck_parametro.Checked = false;
            ck_reajusta.Checked = false;
            ck_relat.Checked = true;
            ck_rotinas_fiscais.Checked = true;
            ck_saldo.Checked = false;

            ck_cad_cartoes.Checked = false;
            ck_cad_convenio.Checked = false;
            ck_fechamento.Checked = false;
            ck_pode_recebe_convenio.Checked = false;

            ck_frente_pode_fechamentos.Checked = false;
            ck_frente_pode_gaveta.Checked = false;
            ck_frente_pode_movimentos.Checked = false;

            // Ends on the save button like the other presets, so Enter saves the preset at once.
            butt_incluir.Focus();

        }

        /// <summary>
        /// Filters typed characters for the name: besides backspace, only codes 32 to 125 are
        /// accepted, which covers space, digits, unaccented letters and most punctuation. Control
        /// characters, 126 and anything above, including accented letters, are dropped. Example:
        /// typing "ç" (code 231) is ignored.
        /// </summary>
        private void tx_nome_KeyPress(Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            //TECLA DE VOLTAR ESPAÇO)
            if (e.KeyChar != 8)
            {
                // Backspace is tested first because its code 8 is below 32 and would otherwise be
                // dropped by this range check.
                if (e.KeyChar < 32 || e.KeyChar > 125)
                {
                    e.Handled = true;
                    return;
                }
            }




        }



        /// <summary>
        /// First box of the Enter chain, reached from the password box; shows its prompt and
        /// highlights it.
        /// </summary>
        private void ck_desc_acres_Enter(object sender, System.EventArgs e)
        {

            lbl_info.Text = "MARQUE SE PODE DAR ACRÉSCIMOS E DESCONTOS NO ITEM E NA CONTA";

            ck_desc_acres.BackColor = Color.Aquamarine;
        }



        /// <summary>
        /// Resets the highlight when focus leaves the box.
        /// </summary>
        private void ck_desc_acres_Leave(object sender, System.EventArgs e)
        {
            ck_desc_acres.BackColor = SystemColors.Window;
        }



        /// <summary>
        /// Key handling for the first box: Esc closes the form, Enter moves to ck_can_item, and F5,
        /// F6 and F7 apply the presets. Space, which toggles a focused check box, is handled by the
        /// CheckBox itself and not here.
        /// </summary>
        private void ck_desc_acres_KeyUp(Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            //TECLA ESC
            if (e.KeyCode == Keys.Escape)
            {

                // Closes the shared connection only if one was left open.
                if (conn.State == ConnectionState.Open)
                {
                    conn.Close();
                }

                System.GC.Collect();
                Close();
                return;
            }




            if (e.KeyCode == Keys.Return)
            {
                ck_can_item.Focus();

                return;
            }

            //F5 - Marca Tudo
            if (e.KeyCode == Keys.F5)
            {

                butt_libera_Click(null, null);

                return;
            }

            //F6 - Desmarca Tudo
            if (e.KeyCode == Keys.F6)
            {


                butt_bloqueia_Click(null, null);

                return;
            }


            //F7 - Marca no padrão
            if (e.KeyCode == Keys.F7)
            {


                butt_padrao_Click(null, null);

                return;
            }


        }



        /// <summary>
        /// Second box of the chain; shows its prompt and highlights it.
        /// </summary>
        private void ck_can_item_Enter(object sender, System.EventArgs e)
        {

            lbl_info.Text = "MARQUE SE PODE CANCELAR ITEM / CUPOM.";

            ck_can_item.BackColor = Color.Aquamarine;
        }


        /// <summary>
        /// Resets the highlight when focus leaves.
        /// </summary>
        private void ck_can_item_Leave(object sender, System.EventArgs e)
        {
            ck_can_item.BackColor = SystemColors.Window;

        }


        /// <summary>
        /// Same key handling as the other boxes, with Enter moving to ck_rotinas_fiscais.
        /// </summary>
        private void ck_can_item_KeyUp(Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            //TECLA ESC
            if (e.KeyCode == Keys.Escape)
            {

                if (conn.State == ConnectionState.Open)
                {
                    conn.Close();
                }

                System.GC.Collect();
                Close();
                return;
            }




            if (e.KeyCode == Keys.Return)
            {
                ck_rotinas_fiscais.Focus();

                return;
            }

            //F5 - Marca Tudo
            if (e.KeyCode == Keys.F5)
            {

                butt_libera_Click(null, null);

                return;
            }

            //F6 - Desmarca Tudo
            if (e.KeyCode == Keys.F6)
            {


                butt_bloqueia_Click(null, null);

                return;
            }


            //F7 - Marca no padrão
            if (e.KeyCode == Keys.F7)
            {


                butt_padrao_Click(null, null);

                return;
            }



        }



        /// <summary>
        /// Third box of the chain; shows its prompt and highlights it.
        /// </summary>
        private void ck_rotinas_fiscais_Enter(object sender, System.EventArgs e)
        {

            lbl_info.Text = "MARQUE SE SE PODE EXECUTAR ROTINAS FISCAIS.";

            ck_rotinas_fiscais.BackColor = Color.Aquamarine;
        }



        /// <summary>
        /// Resets the highlight when focus leaves.
        /// </summary>
        private void ck_rotinas_fiscais_Leave(object sender, System.EventArgs e)
        {
            ck_rotinas_fiscais.BackColor = SystemColors.Window;
        }



        /// <summary>
        /// Enter moves to ck_cad_prod, the first box below the separator panels and the label3
        /// caption.
        /// </summary>
        private void ck_rotinas_fiscais_KeyUp(Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            //TECLA ESC
            if (e.KeyCode == Keys.Escape)
            {

                if (conn.State == ConnectionState.Open)
                {
                    conn.Close();
                }

                System.GC.Collect();
                Close();
                return;
            }




            if (e.KeyCode == Keys.Return)
            {
                ck_cad_prod.Focus();

                return;
            }



            //F5 - Marca Tudo
            if (e.KeyCode == Keys.F5)
            {

                butt_libera_Click(null, null);

                return;
            }

            //F6 - Desmarca Tudo
            if (e.KeyCode == Keys.F6)
            {


                butt_bloqueia_Click(null, null);

                return;
            }


            //F7 - Marca no padrão
            if (e.KeyCode == Keys.F7)
            {


                butt_padrao_Click(null, null);

                return;
            }




        }



        /// <summary>
        /// Fourth box of the chain, the first under label3; shows its prompt and highlights it.
        /// </summary>
        private void ck_cad_prod_Enter(object sender, System.EventArgs e)
        {
            lbl_info.Text = "MARQUE SE PODE CADASTRAR PRODUTOS";

            ck_cad_prod.BackColor = Color.Aquamarine;
        }



        /// <summary>
        /// Enter moves to ck_cad_setor; Esc and the function keys work as in the other boxes.
        /// </summary>
        private void ck_cad_prod_KeyUp(Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            //TECLA ESC
            if (e.KeyCode == Keys.Escape)
            {

                if (conn.State == ConnectionState.Open)
                {
                    conn.Close();
                }

                System.GC.Collect();
                Close();
                return;
            }




            if (e.KeyCode == Keys.Return)
            {
                ck_cad_setor.Focus();

                return;
            }



            //F5 - Marca Tudo
            if (e.KeyCode == Keys.F5)
            {

                butt_libera_Click(null, null);

                return;
            }

            //F6 - Desmarca Tudo
            if (e.KeyCode == Keys.F6)
            {


                butt_bloqueia_Click(null, null);

                return;
            }


            //F7 - Marca no padrão
            if (e.KeyCode == Keys.F7)
            {


                butt_padrao_Click(null, null);

                return;
            }


        }


        /// <summary>
        /// Resets the highlight when focus leaves.
        /// </summary>
        private void ck_cad_prod_Leave(object sender, System.EventArgs e)
        {
            ck_cad_prod.BackColor = SystemColors.Window;
        }



        /// <summary>
        /// Shows a prompt for this box and highlights it while focused.
        /// </summary>
        private void ck_cad_setor_Enter(object sender, System.EventArgs e)
        {
            lbl_info.Text = "MARQUE SE PODE CADASTRAR SETORES";

            ck_cad_setor.BackColor = Color.Aquamarine;
        }


        /// <summary>
        /// Enter moves to ck_cad_forn.
        /// </summary>
        private void ck_cad_setor_KeyUp(Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            //TECLA ESC
            if (e.KeyCode == Keys.Escape)
            {

                if (conn.State == ConnectionState.Open)
                {
                    conn.Close();
                }

                System.GC.Collect();
                Close();
                return;
            }



            if (e.KeyCode == Keys.Return)
            {
                ck_cad_forn.Focus();

                return;
            }



            //F5 - Marca Tudo
            if (e.KeyCode == Keys.F5)
            {

                butt_libera_Click(null, null);

                return;
            }

            //F6 - Desmarca Tudo
            if (e.KeyCode == Keys.F6)
            {


                butt_bloqueia_Click(null, null);

                return;
            }


            //F7 - Marca no padrão
            if (e.KeyCode == Keys.F7)
            {


                butt_padrao_Click(null, null);

                return;
            }



        }

        /// <summary>
        /// Resets the highlight when focus leaves.
        /// </summary>
        private void ck_cad_setor_Leave(object sender, System.EventArgs e)
        {

            ck_cad_setor.BackColor = SystemColors.Window;


        }



        /// <summary>
        /// Shows a prompt for this box and highlights it while focused.
        /// </summary>
        private void ck_cad_forn_Enter(object sender, System.EventArgs e)
        {
            lbl_info.Text = "MARQUE SE PODE CADASTRAR FORNECEDORES";

            ck_cad_forn.BackColor = Color.Aquamarine;
        }


        /// <summary>
        /// Enter moves to ck_cad_oper.
        /// </summary>
        private void ck_cad_forn_KeyUp(Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            //TECLA ESC
            if (e.KeyCode == Keys.Escape)
            {

                if (conn.State == ConnectionState.Open)
                {
                    conn.Close();
                }

                System.GC.Collect();
                Close();
                return;
            }


            if (e.KeyCode == Keys.Return)
            {
                ck_cad_oper.Focus();

                return;
            }



            //F5 - Marca Tudo
            if (e.KeyCode == Keys.F5)
            {

                butt_libera_Click(null, null);

                return;
            }

            //F6 - Desmarca Tudo
            if (e.KeyCode == Keys.F6)
            {


                butt_bloqueia_Click(null, null);

                return;
            }


            //F7 - Marca no padrão
            if (e.KeyCode == Keys.F7)
            {


                butt_padrao_Click(null, null);

                return;
            }




        }

        /// <summary>
        /// Resets the highlight when focus leaves.
        /// </summary>
        private void ck_cad_forn_Leave(object sender, System.EventArgs e)
        {

            ck_cad_forn.BackColor = SystemColors.Window;


        }

        /// <summary>
        /// Shows a prompt for this box and highlights it while focused.
        /// </summary>
        private void ck_cad_oper_Enter(object sender, System.EventArgs e)
        {
            lbl_info.Text = "MARQUE SE PODE CADASTRAR OPERADORES";

            ck_cad_oper.BackColor = Color.Aquamarine;
        }


        /// <summary>
        /// Enter moves to ck_cad_vendedor, following the on-screen order rather than the order of
        /// the declarations above.
        /// </summary>
        private void ck_cad_oper_KeyUp(Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            //TECLA ESC
            if (e.KeyCode == Keys.Escape)
            {

                if (conn.State == ConnectionState.Open)
                {
                    conn.Close();
                }

                System.GC.Collect();
                Close();
                return;
            }


            if (e.KeyCode == Keys.Return)
            {
                ck_cad_vendedor.Focus();

                return;
            }



            //F5 - Marca Tudo
            if (e.KeyCode == Keys.F5)
            {

                butt_libera_Click(null, null);

                return;
            }

            //F6 - Desmarca Tudo
            if (e.KeyCode == Keys.F6)
            {


                butt_bloqueia_Click(null, null);

                return;
            }


            //F7 - Marca no padrão
            if (e.KeyCode == Keys.F7)
            {


                butt_padrao_Click(null, null);

                return;
            }


        }

        /// <summary>
        /// Resets the highlight when focus leaves.
        /// </summary>
        private void ck_cad_oper_Leave(object sender, System.EventArgs e)
        {

            ck_cad_oper.BackColor = SystemColors.Window;


        }



        /// <summary>
        /// Shows a prompt for this box and highlights it while focused.
        /// </summary>
        private void ck_cad_vendedor_Enter(object sender, System.EventArgs e)
        {
            lbl_info.Text = "MARQUE SE PODE CADASTRAR VENDEDORES";

            ck_cad_vendedor.BackColor = Color.Aquamarine;
        }


        /// <summary>
        /// Enter moves to ck_cad_cartoes.
        /// </summary>
        private void ck_cad_vendedor_KeyUp(Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            //TECLA ESC
            if (e.KeyCode == Keys.Escape)
            {

                if (conn.State == ConnectionState.Open)
                {
                    conn.Close();
                }

                System.GC.Collect();
                Close();
                return;
            }


            if (e.KeyCode == Keys.Return)
            {
                ck_cad_cartoes.Focus();

                return;
            }



            //F5 - Marca Tudo
            if (e.KeyCode == Keys.F5)
            {

                butt_libera_Click(null, null);

                return;
            }

            //F6 - Desmarca Tudo
            if (e.KeyCode == Keys.F6)
            {


                butt_bloqueia_Click(null, null);

                return;
            }


            //F7 - Marca no padrão
            if (e.KeyCode == Keys.F7)
            {


                butt_padrao_Click(null, null);

                return;
            }


        }

        /// <summary>
        /// Resets the highlight when focus leaves.
        /// </summary>
        private void ck_cad_vendedor_Leave(object sender, System.EventArgs e)
        {

            ck_cad_vendedor.BackColor = SystemColors.Window;
        }



        /// <summary>
        /// Shows a prompt for this box and highlights it while focused.
        /// </summary>
        private void ck_cad_cartoes_Enter(object sender, System.EventArgs e)
        {
            lbl_info.Text = "MARQUE SE PODE CADASTRAR CARTÕES";

            ck_cad_cartoes.BackColor = Color.Aquamarine;
        }


        /// <summary>
        /// Enter moves to ck_cad_convenio.
        /// </summary>
        private void ck_cad_cartoes_KeyUp(Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            //TECLA ESC
            if (e.KeyCode == Keys.Escape)
            {

                if (conn.State == ConnectionState.Open)
                {
                    conn.Close();
                }

                System.GC.Collect();
                Close();
                return;
            }


            if (e.KeyCode == Keys.Return)
            {
                ck_cad_convenio.Focus();

                return;
            }



            //F5 - Marca Tudo
            if (e.KeyCode == Keys.F5)
            {

                butt_libera_Click(null, null);

                return;
            }

            //F6 - Desmarca Tudo
            if (e.KeyCode == Keys.F6)
            {


                butt_bloqueia_Click(null, null);

                return;
            }


            //F7 - Marca no padrão
            if (e.KeyCode == Keys.F7)
            {


                butt_padrao_Click(null, null);

                return;
            }


        }

        /// <summary>
        /// Resets the highlight when focus leaves.
        /// </summary>
        private void ck_cad_cartoes_Leave(object sender, System.EventArgs e)
        {

            ck_cad_cartoes.BackColor = SystemColors.Window;


        }



        /// <summary>
        /// Shows a prompt for this box and highlights it while focused.
        /// </summary>
        private void ck_cad_convenio_Enter(object sender, System.EventArgs e)
        {
            lbl_info.Text = "MARQUE SE PODE CADASTRAR CONVÊNIOS";

            ck_cad_convenio.BackColor = Color.Aquamarine;
        }


        /// <summary>
        /// Enter moves to ck_cad_foto, skipping no box, since the on-screen order continues there.
        /// </summary>
        private void ck_cad_convenio_KeyUp(Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            //TECLA ESC
            if (e.KeyCode == Keys.Escape)
            {

                if (conn.State == ConnectionState.Open)
                {
                    conn.Close();
                }

                System.GC.Collect();
                Close();
                return;
            }


            if (e.KeyCode == Keys.Return)
            {
                ck_cad_foto.Focus();

                return;
            }



            //F5 - Marca Tudo
            if (e.KeyCode == Keys.F5)
            {

                butt_libera_Click(null, null);

                return;
            }

            //F6 - Desmarca Tudo
            if (e.KeyCode == Keys.F6)
            {


                butt_bloqueia_Click(null, null);

                return;
            }


            //F7 - Marca no padrão
            if (e.KeyCode == Keys.F7)
            {


                butt_padrao_Click(null, null);

                return;
            }


        }

        /// <summary>
        /// Resets the highlight when focus leaves.
        /// </summary>
        private void ck_cad_convenio_Leave(object sender, System.EventArgs e)
        {

            ck_cad_convenio.BackColor = SystemColors.Window;


        }


        /// <summary>
        /// Shows a prompt for this box and highlights it while focused.
        /// </summary>
        private void ck_cad_foto_Enter(object sender, System.EventArgs e)
        {
            lbl_info.Text = "MARQUE SE PODE CADASTRAR FOTOS DOS PRODUTOS";

            ck_cad_foto.BackColor = Color.Aquamarine;
        }


        /// <summary>
        /// Enter moves to ck_cad_senha.
        /// </summary>
        private void ck_cad_foto_KeyUp(Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            //TECLA ESC
            if (e.KeyCode == Keys.Escape)
            {

                if (conn.State == ConnectionState.Open)
                {
                    conn.Close();
                }

                System.GC.Collect();
                Close();
                return;
            }


            if (e.KeyCode == Keys.Return)
            {
                ck_cad_senha.Focus();

                return;
            }



            //F5 - Marca Tudo
            if (e.KeyCode == Keys.F5)
            {

                butt_libera_Click(null, null);

                return;
            }

            //F6 - Desmarca Tudo
            if (e.KeyCode == Keys.F6)
            {


                butt_bloqueia_Click(null, null);

                return;
            }


            //F7 - Marca no padrão
            if (e.KeyCode == Keys.F7)
            {


                butt_padrao_Click(null, null);

                return;
            }


        }

        /// <summary>
        /// Resets the highlight when focus leaves.
        /// </summary>
        private void ck_cad_foto_Leave(object sender, System.EventArgs e)
        {

            ck_cad_foto.BackColor = SystemColors.Window;


        }

        /// <summary>
        /// Shows a prompt for this box and highlights it while focused.
        /// </summary>
        private void ck_cad_senha_Enter(object sender, System.EventArgs e)
        {
            lbl_info.Text = "MARQUE SE SE PODE CADASTRAR SENHAS";

            ck_cad_senha.BackColor = Color.Aquamarine;
        }


        /// <summary>
        /// Enter moves to ck_estoque.
        /// </summary>
        private void ck_cad_senha_KeyUp(Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            //TECLA ESC
            if (e.KeyCode == Keys.Escape)
            {

                if (conn.State == ConnectionState.Open)
                {
                    conn.Close();
                }

                System.GC.Collect();
                Close();
                return;
            }


            if (e.KeyCode == Keys.Return)
            {
                ck_estoque.Focus();

                return;
            }



            //F5 - Marca Tudo
            if (e.KeyCode == Keys.F5)
            {

                butt_libera_Click(null, null);

                return;
            }

            //F6 - Desmarca Tudo
            if (e.KeyCode == Keys.F6)
            {


                butt_bloqueia_Click(null, null);

                return;
            }


            //F7 - Marca no padrão
            if (e.KeyCode == Keys.F7)
            {


                butt_padrao_Click(null, null);

                return;
            }


        }

        /// <summary>
        /// Resets the highlight when focus leaves.
        /// </summary>
        private void ck_cad_senha_Leave(object sender, System.EventArgs e)
        {

            ck_cad_senha.BackColor = SystemColors.Window;


        }




        /// <summary>
        /// Shows a prompt for this box and highlights it while focused.
        /// </summary>
        private void ck_estoque_Enter(object sender, System.EventArgs e)
        {

            lbl_info.Text = "MARQUE SE PODE DAR ENTRADA EM ESTOQUE";

            ck_estoque.BackColor = Color.Aquamarine;
        }


        /// <summary>
        /// Enter moves to ck_saldo.
        /// </summary>
        private void ck_estoque_KeyUp(Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            //TECLA ESC
            if (e.KeyCode == Keys.Escape)
            {

                if (conn.State == ConnectionState.Open)
                {
                    conn.Close();
                }

                System.GC.Collect();
                Close();
                return;
            }


            if (e.KeyCode == Keys.Return)
            {
                ck_saldo.Focus();
                return;
            }

            //F5 - Marca Tudo
            if (e.KeyCode == Keys.F5)
            {

                butt_libera_Click(null, null);

                return;
            }

            //F6 - Desmarca Tudo
            if (e.KeyCode == Keys.F6)
            {


                butt_bloqueia_Click(null, null);

                return;
            }


            //F7 - Marca no padrão
            if (e.KeyCode == Keys.F7)
            {


                butt_padrao_Click(null, null);

                return;
            }


        }


        /// <summary>
        /// Resets the highlight when focus leaves.
        /// </summary>
        private void ck_estoque_Leave(object sender, System.EventArgs e)
        {
            ck_estoque.BackColor = SystemColors.Window;

        }


        /// <summary>
        /// Shows a prompt for this box and highlights it while focused.
        /// </summary>
        private void ck_saldo_Enter(object sender, System.EventArgs e)
        {

            lbl_info.Text = "MARQUE SE PODE ATUALIZAR SALDO DE ESTOQUE";

            ck_saldo.BackColor = Color.Aquamarine;
        }


        /// <summary>
        /// Enter moves to ck_bd.
        /// </summary>
        private void ck_saldo_KeyUp(Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            //TECLA ESC
            if (e.KeyCode == Keys.Escape)
            {

                if (conn.State == ConnectionState.Open)
                {
                    conn.Close();
                }

                System.GC.Collect();
                Close();
                return;
            }

            if (e.KeyCode == Keys.Return)
            {
                ck_bd.Focus();
                return;
            }


            //F5 - Marca Tudo
            if (e.KeyCode == Keys.F5)
            {

                butt_libera_Click(null, null);

                return;
            }

            //F6 - Desmarca Tudo
            if (e.KeyCode == Keys.F6)
            {


                butt_bloqueia_Click(null, null);

                return;
            }


            //F7 - Marca no padrão
            if (e.KeyCode == Keys.F7)
            {


                butt_padrao_Click(null, null);

                return;
            }


        }



        /// <summary>
        /// Resets the highlight when focus leaves.
        /// </summary>
        private void ck_saldo_Leave(object sender, System.EventArgs e)
        {
            ck_saldo.BackColor = SystemColors.Window;

        }



        /// <summary>
        /// Shows a prompt for this box and highlights it while focused.
        /// </summary>
        private void ck_bd_Enter(object sender, System.EventArgs e)
        {

            lbl_info.Text = "MARQUE SE PODE CONFIGURAR LOCAL DO BANCO DE DADOS";

            ck_bd.BackColor = Color.Aquamarine;
        }


        /// <summary>
        /// Enter moves to ck_parametro.
        /// </summary>
        private void ck_bd_KeyUp(Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            //TECLA ESC
            if (e.KeyCode == Keys.Escape)
            {

                if (conn.State == ConnectionState.Open)
                {
                    conn.Close();
                }

                System.GC.Collect();
                Close();
                return;
            }


            if (e.KeyCode == Keys.Return)
            {
                ck_parametro.Focus();
                return;
            }

            //F5 - Marca Tudo
            if (e.KeyCode == Keys.F5)
            {

                butt_libera_Click(null, null);

                return;
            }

            //F6 - Desmarca Tudo
            if (e.KeyCode == Keys.F6)
            {


                butt_bloqueia_Click(null, null);

                return;
            }


            //F7 - Marca no padrão
            if (e.KeyCode == Keys.F7)
            {


                butt_padrao_Click(null, null);

                return;
            }


        }


        /// <summary>
        /// Resets the highlight when focus leaves.
        /// </summary>
        private void ck_bd_Leave(object sender, System.EventArgs e)
        {
            ck_bd.BackColor = SystemColors.Window;

        }


        /// <summary>
        /// Shows a prompt for this box and highlights it while focused.
        /// </summary>
        private void ck_parametro_Enter(object sender, System.EventArgs e)
        {

            lbl_info.Text = "MARQUE SE PODE CONFIGURAR PARÂMETROS LOCAIS";

            ck_parametro.BackColor = Color.Aquamarine;
        }


        /// <summary>
        /// Enter moves to ck_depto_aberto.
        /// </summary>
        private void ck_parametro_KeyUp(Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            //TECLA ESC
            if (e.KeyCode == Keys.Escape)
            {

                if (conn.State == ConnectionState.Open)
                {
                    conn.Close();
                }

                System.GC.Collect();
                Close();
                return;
            }

            if (e.KeyCode == Keys.Return)
            {
                ck_depto_aberto.Focus();
                return;
            }


            //F5 - Marca Tudo
            if (e.KeyCode == Keys.F5)
            {

                butt_libera_Click(null, null);

                return;
            }

            //F6 - Desmarca Tudo
            if (e.KeyCode == Keys.F6)
            {


                butt_bloqueia_Click(null, null);

                return;
            }


            //F7 - Marca no padrão
            if (e.KeyCode == Keys.F7)
            {


                butt_padrao_Click(null, null);

                return;
            }


        }


        /// <summary>
        /// Resets the highlight when focus leaves.
        /// </summary>
        private void ck_parametro_Leave(object sender, System.EventArgs e)
        {
            ck_parametro.BackColor = SystemColors.Window;

        }



        /// <summary>
        /// Shows a prompt for this box and highlights it while focused.
        /// </summary>
        private void ck_depto_aberto_Enter(object sender, System.EventArgs e)
        {

            lbl_info.Text = "MARQUE SE PODE CONFIGURAR DEPARTAMENTOS ABERTOS";

            ck_depto_aberto.BackColor = Color.Aquamarine;
        }


        /// <summary>
        /// Enter moves to ck_balanca.
        /// </summary>
        private void ck_depto_aberto_KeyUp(Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            //TECLA ESC
            if (e.KeyCode == Keys.Escape)
            {

                if (conn.State == ConnectionState.Open)
                {
                    conn.Close();
                }

                System.GC.Collect();
                Close();
                return;
            }


            if (e.KeyCode == Keys.Return)
            {
                ck_balanca.Focus();
                return;
            }

            //F5 - Marca Tudo
            if (e.KeyCode == Keys.F5)
            {

                butt_libera_Click(null, null);

                return;
            }

            //F6 - Desmarca Tudo
            if (e.KeyCode == Keys.F6)
            {


                butt_bloqueia_Click(null, null);

                return;
            }


            //F7 - Marca no padrão
            if (e.KeyCode == Keys.F7)
            {


                butt_padrao_Click(null, null);

                return;
            }


        }


        /// <summary>
        /// Resets the highlight when focus leaves.
        /// </summary>
        private void ck_depto_aberto_Leave(object sender, System.EventArgs e)
        {
            ck_depto_aberto.BackColor = SystemColors.Window;

        }

        /// <summary>
        /// Shows a prompt for this box and highlights it while focused.
        /// </summary>
        private void ck_balanca_Enter(object sender, System.EventArgs e)
        {

            lbl_info.Text = "MARQUE SE PODE GERAR ARQUIVOS DAS BALANÇAS";

            ck_balanca.BackColor = Color.Aquamarine;
        }


        /// <summary>
        /// Enter moves to ck_export.
        /// </summary>
        private void ck_balanca_KeyUp(Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            //TECLA ESC
            if (e.KeyCode == Keys.Escape)
            {

                if (conn.State == ConnectionState.Open)
                {
                    conn.Close();
                }

                System.GC.Collect();
                Close();
                return;
            }

            if (e.KeyCode == Keys.Return)
            {
                ck_export.Focus();
                return;
            }

            //F5 - Marca Tudo
            if (e.KeyCode == Keys.F5)
            {

                butt_libera_Click(null, null);

                return;
            }

            //F6 - Desmarca Tudo
            if (e.KeyCode == Keys.F6)
            {


                butt_bloqueia_Click(null, null);

                return;
            }


            //F7 - Marca no padrão
            if (e.KeyCode == Keys.F7)
            {


                butt_padrao_Click(null, null);

                return;
            }


        }


        /// <summary>
        /// Resets the highlight when focus leaves.
        /// </summary>
        private void ck_balanca_Leave(object sender, System.EventArgs e)
        {
            ck_balanca.BackColor = SystemColors.Window;

        }

        /// <summary>
        /// Shows a prompt for this box and highlights it while focused.
        /// </summary>
        private void ck_export_Enter(object sender, System.EventArgs e)
        {

            lbl_info.Text = "MARQUE SE PODE EXPORTAR / IMPORTAR PRODUTOS";

            ck_export.BackColor = Color.Aquamarine;
        }


        /// <summary>
        /// Enter moves to ck_reajusta.
        /// </summary>
        private void ck_export_KeyUp(Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            //TECLA ESC
            if (e.KeyCode == Keys.Escape)
            {

                if (conn.State == ConnectionState.Open)
                {
                    conn.Close();
                }

                System.GC.Collect();
                Close();
                return;
            }

            if (e.KeyCode == Keys.Return)
            {
                ck_reajusta.Focus();
                return;
            }

            //F5 - Marca Tudo
            if (e.KeyCode == Keys.F5)
            {

                butt_libera_Click(null, null);

                return;
            }

            //F6 - Desmarca Tudo
            if (e.KeyCode == Keys.F6)
            {


                butt_bloqueia_Click(null, null);

                return;
            }


            //F7 - Marca no padrão
            if (e.KeyCode == Keys.F7)
            {


                butt_padrao_Click(null, null);

                return;
            }


        }


        /// <summary>
        /// Resets the highlight when focus leaves.
        /// </summary>
        private void ck_export_Leave(object sender, System.EventArgs e)
        {
            ck_export.BackColor = SystemColors.Window;

        }


        /// <summary>
        /// Shows a prompt for this box and highlights it while focused.
        /// </summary>
        private void ck_reajusta_Enter(object sender, System.EventArgs e)
        {

            lbl_info.Text = "MARQUE SE PODE REAJUSTAR PREÇOS";

            ck_reajusta.BackColor = Color.Aquamarine;
        }


        /// <summary>
        /// Enter moves to ck_relat, the last box with a key handler.
        /// </summary>
        private void ck_reajusta_KeyUp(Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            //TECLA ESC
            if (e.KeyCode == Keys.Escape)
            {

                if (conn.State == ConnectionState.Open)
                {
                    conn.Close();
                }

                System.GC.Collect();
                Close();
                return;
            }

            if (e.KeyCode == Keys.Return)
            {
                ck_relat.Focus();
                return;
            }

            //F5 - Marca Tudo
            if (e.KeyCode == Keys.F5)
            {

                butt_libera_Click(null, null);

                return;
            }

            //F6 - Desmarca Tudo
            if (e.KeyCode == Keys.F6)
            {


                butt_bloqueia_Click(null, null);

                return;
            }


            //F7 - Marca no padrão
            if (e.KeyCode == Keys.F7)
            {


                butt_padrao_Click(null, null);

                return;
            }



        }


        /// <summary>
        /// Resets the highlight when focus leaves.
        /// </summary>
        private void ck_reajusta_Leave(object sender, System.EventArgs e)
        {
            ck_reajusta.BackColor = SystemColors.Window;

        }



        /// <summary>
        /// Last box of the Enter chain; shows its prompt and highlights it.
        /// </summary>
        private void ck_relat_Enter(object sender, System.EventArgs e)
        {

            lbl_info.Text = "MARQUE SE PODE VISUALIZAR RELATÓRIOS";

            ck_relat.BackColor = Color.Aquamarine;
        }


        /// <summary>
        /// Enter jumps to the save button, passing over the six boxes below that have no key
        /// handlers, so a second Enter saves.
        /// </summary>
        private void ck_relat_KeyUp(Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            //TECLA ESC
            if (e.KeyCode == Keys.Escape)
            {

                if (conn.State == ConnectionState.Open)
                {
                    conn.Close();
                }

                System.GC.Collect();
                Close();
                return;
            }

            if (e.KeyCode == Keys.Return)
            {
                // Focusing the button fires butt_incluir_Enter, which shows the save prompt for
                // the current mode.
                butt_incluir.Focus();
                return;
            }

            //F5 - Marca Tudo
            if (e.KeyCode == Keys.F5)
            {

                butt_libera_Click(null, null);

                return;
            }

            //F6 - Desmarca Tudo
            if (e.KeyCode == Keys.F6)
            {


                butt_bloqueia_Click(null, null);

                return;
            }


            //F7 - Marca no padrão
            if (e.KeyCode == Keys.F7)
            {


                butt_padrao_Click(null, null);

                return;
            }


        }


        /// <summary>
        /// Resets the highlight when focus leaves the last box of the chain.
        /// </summary>
        private void ck_relat_Leave(object sender, System.EventArgs e)
        {
            ck_relat.BackColor = SystemColors.Window;

        }

    }


}
