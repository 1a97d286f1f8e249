/*
 * Lets the user create or edit a customer row in TAB_CPF_CNPJ, keyed by a digits-only CPF or CNPJ.
 * The caller passes the parent Form_Clientes_CPF and the selected DataRow, and must set Tag to
 * "INCLUIR" or "ALTERAR" before the form loads. Load then either leaves the key field empty for a
 * new entry or fills every field from the row and locks the key. While entering a new key, Enter
 * validates the number and checks for duplicates, and Buscar na Web fills the fields from
 * Class_BuscaCNPJ. Enter moves focus along a fixed field chain and Escape closes the form. Gravar
 * counts existing rows for the key and then inserts or updates, each in its own transaction.
 */
using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace quaroNix
{    
    public partial class Form_Clientes_CPF_Aux : Form
    {
        /// <summary>
        /// Parent list form, used only to ask it to reload its grid.
        /// </summary>
        private Form_Clientes_CPF m_parent;
        /// <summary>
        /// Row chosen on the parent; it is read only in ALTERAR mode, so it can be null when
        /// including.
        /// </summary>
        private System.Data.DataRow ROW_SELECIONADA;
        /// <summary>
        /// Mode chosen in Load from Tag: 1 means include, 2 means edit.
        /// </summary>
        private byte O_QUE_FAZER;

        /// <summary>
        /// Form-wide connection, replaced by Ve_Cliente_Existe on each duplicate check and closed
        /// by the Escape handlers if it is still open; butt_gravar_Click uses its own local
        /// connection instead.
        /// </summary>
        OleDbConnection conn = new OleDbConnection();        

        /// <summary>
        /// InitializeComponent must run first, because AplicarEventosDeFoco walks the Controls
        /// collection it fills. KeyPreview lets form-level key handlers see keys before the focused
        /// control does.
        /// </summary>
        public Form_Clientes_CPF_Aux(Form_Clientes_CPF frm1, System.Data.DataRow rw)
        {
            InitializeComponent();
            m_parent = frm1;
            ROW_SELECIONADA = rw;
            AplicarEventosDeFoco(this);
            KeyPreview = true;
        }

        /// <summary>
        /// Closes the form on Escape and marks the key handled so the focused control does not also
        /// process it.
        /// </summary>
        private void Form_Pega_Dados_CNPJ_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                this.Close();
            }
        }

        /// <summary>
        /// Highlights whichever control gains focus; it is shared by every input and the Sair
        /// button.
        /// </summary>
        private void Controle_Enter(object sender, EventArgs e)
        {
            if (sender is Control control)
            {
                control.BackColor = Color.Aquamarine;
            }
        }

        /// <summary>
        /// Restores a white background when focus leaves, which pairs with Controle_Enter.
        /// </summary>
        private void Controle_Leave(object sender, EventArgs e)
        {
            if (sender is Control control)
            {
                control.BackColor = Color.White;
            }
        }

        /// <summary>
        /// Recursively subscribes the focus-colour handlers on every TextBox, ComboBox and
        /// MaskedTextBox, including those nested in containers. Controls the designer already wired
        /// get a second subscription to the same handlers, but both set the same colour, so the
        /// visible result does not change.
        /// </summary>
        private void AplicarEventosDeFoco(Control controlePai)
        {
            foreach (Control c in controlePai.Controls)
            {
                // Verifica se é TextBox, ComboBox ou MaskedTextBox
                if (c is TextBox || c is ComboBox || c is MaskedTextBox)
                {
                    c.Enter += Controle_Enter;
                    c.Leave += Controle_Leave;
                }

                // Se tiver filhos (ex: dentro de GroupBox, Panel, TabPage)
                if (c.HasChildren)
                {
                    AplicarEventosDeFoco(c);
                }
            }
        }

        /// <summary>
        /// Tag is read with ToString, so it must be set before the form is shown; any value other
        /// than the two known words falls back to include mode.
        /// </summary>
        private void Form_Clientes_CPF_Aux_Load(object sender, EventArgs e)
        {
            helpProvider1.HelpNamespace = "lordafen-pdv-gerenciador.chm";
            // The Sair button is hidden in the designer and only made visible here.
            butt_sair.Visible = true;

            if (Tag.ToString() == "INCLUIR")
                O_QUE_FAZER = 1;
            else if (Tag.ToString() == "ALTERAR")
                O_QUE_FAZER = 2;
            else
                O_QUE_FAZER = 1;

            // Include mode only puts the cursor on the key field; edit mode copies every stored
            // column into its matching field.
            switch (O_QUE_FAZER)
            {
                case 1:
                    tx_cnpj.Focus();
                    break;

                case 2:
                    // The key is shown exactly as stored, with no mask applied until the field is
                    // left.
                    string v_cpf = ROW_SELECIONADA["CPF_CNPJ"].ToString();
                    
                    tx_cnpj.Text = v_cpf;
                    // Locking the key keeps the later update targeting the same row that was
                    // loaded.
                    tx_cnpj.Enabled = false;

                    tx_ie.Text = ROW_SELECIONADA["NFE_INSCRICAOESTADUAL"].ToString();
                    tx_numero.Text = ROW_SELECIONADA["NFE_NUMERO"].ToString();
                    tx_endereco.Text = ROW_SELECIONADA["NFE_ENDERECO"].ToString();
                    tx_razao.Text = ROW_SELECIONADA["NFE_RAZAOSOCIAL"].ToString();
                    tx_fantasia.Text = ROW_SELECIONADA["NOME_FANTASIA"].ToString();
                    tx_telefone.Text = ROW_SELECIONADA["TELEFONE"].ToString();
                    tx_complemento.Text = ROW_SELECIONADA["NFE_COMPLEMENTO"].ToString();
                    tx_bairro.Text = ROW_SELECIONADA["NFE_BAIRRO"].ToString();
                    tx_cidade.Text = ROW_SELECIONADA["NFE_CIDADE"].ToString();
                    tx_uf.Text = ROW_SELECIONADA["NFE_UF"].ToString();
                    tx_ibge_uf.Text = ROW_SELECIONADA["NFE_IBGE_UF"].ToString();
                    tx_ibge.Text = ROW_SELECIONADA["NFE_IBGE_CIDADE"].ToString();
                    tx_siafi.Text = ROW_SELECIONADA["NFE_SIAF_ID"].ToString();
                    tx_email.Text = ROW_SELECIONADA["NFE_EMAIL_ENVIAR"].ToString();
                    tx_cep.Text = ROW_SELECIONADA["NFE_CEP"].ToString();

                    // The stored code must be integer text; an empty or non-numeric value makes
                    // Convert.ToInt16 throw and stops the load.
                    int v_contri = Convert.ToInt16(ROW_SELECIONADA["NFE_TIPO_CONTRIBUINTE"].ToString());

                    // Code 1 ticks Contribuinte ICMS, 2 ticks NÃO Contribuinte, 3 ticks isento,
                    // and any other value clears all three. The boxes are hidden by the designer,
                    // yet their state is still written back by Gravar, so the stored code
                    // round-trips.
                    switch (v_contri)
                    {
                        case 1:
                            ck_contribuinte.Checked = true;
                            ck_nao_contribuinte.Checked = false;
                            ck_isento.Checked = false;
                            break;

                        case 2:
                            ck_contribuinte.Checked = false;
                            ck_nao_contribuinte.Checked = true;
                            ck_isento.Checked = false;
                            break;

                        case 3:
                            ck_contribuinte.Checked = false;
                            ck_nao_contribuinte.Checked = false;
                            ck_isento.Checked = true;
                            break;

                        default:
                            ck_contribuinte.Checked = false;
                            ck_nao_contribuinte.Checked = false;
                            ck_isento.Checked = false;
                            break;
                    }

                    // Focus goes to email, one of the few fields the update path actually writes.
                    tx_email.Focus();

                    break;
            }
        }

        /// <summary>
        /// Asks the parent form to reload its grid.
        /// </summary>
        private void atualizar_datagrid()
        {
            m_parent.Preenche_Datagrid();
        }

        private void btn_buscar_web_Click(object sender, EventArgs e)
        {
            // The wait cursor stays on until a result is applied to the fields.
            Cursor.Current = Cursors.WaitCursor;
            Class_BuscaCNPJ v_busca = new Class_BuscaCNPJ();

            Class_BuscaCNPJ.ACBr_CNPJ v_lista = new Class_BuscaCNPJ.ACBr_CNPJ();

            // The key text is passed as typed, so it may still carry mask punctuation if the field
            // was left before clicking.
            v_lista = v_busca.buscaCNPJ(tx_cnpj.Text);

            // A null result leaves every field unchanged.
            if (v_lista != null)
            {
                // The company name is cut to its first 50 characters, so a 63-character name keeps
                // characters 0 through 49.
                if (v_lista.NFE_RAZAOSOCIAL.Length > 50)
                {
                    v_lista.NFE_RAZAOSOCIAL = v_lista.NFE_RAZAOSOCIAL.Substring(0, 50);
                }

                // Only the key, name, IE, address parts, CEP and both IBGE codes are overwritten;
                // fantasia, telephone, SIAFI and email keep whatever the user typed.
                tx_cnpj.Text = v_lista.NFE_CNPJ;
                tx_razao.Text = v_lista.NFE_RAZAOSOCIAL;
                tx_ie.Text = v_lista.NFE_INSCRICAOESTADUAL;
                tx_endereco.Text = v_lista.NFE_ENDERECO;
                tx_numero.Text = v_lista.NFE_NUMERO;
                tx_complemento.Text = v_lista.NFE_COMPLEMENTO;
                tx_bairro.Text = v_lista.NFE_BAIRRO;
                tx_cidade.Text = v_lista.NFE_CIDADE;
                tx_uf.Text = v_lista.NFE_UF;
                tx_cep.Text = v_lista.NFE_CEP;
                // Both IBGE values are converted to text before being placed in their boxes.
                tx_ibge_uf.Text = v_lista.NFE_IBGE_UF.ToString();
                tx_ibge.Text = v_lista.NFE_IBGE_CIDADE.ToString();

                tx_email.Focus();

                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Shared KeyPress filter for the key, IE, telephone, number, CEP, IBGE and SIAFI fields.
        /// Only digits and backspace (char 8) are let through; every other key is swallowed by
        /// setting Handled.
        /// </summary>
        private void text_codigo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8)
                e.Handled = true;
        }

        /// <summary>
        /// Returns true when the current key already exists. In that case it also warns the user
        /// and clears the key together with the address and tax fields. An empty key field skips
        /// the query and returns false.
        /// </summary>
        private bool Ve_Cliente_Existe()
        {
            bool i_retorno = false;

            if (tx_cnpj.Text != "")
            {
                OleDbConnectionStringBuilder connectionStringBuilder = Variaveis_Globais.cria_conexao();
                // A new connection replaces the form-wide one on every check, built from the
                // shared connection settings.
                conn = new OleDbConnection(connectionStringBuilder.ToString());

                if (conn.State == ConnectionState.Closed)
                {
                    conn.Open();
                }

                OleDbTransaction transaction = conn.BeginTransaction();

                OleDbCommand v_comando = new OleDbCommand("select count(*) from TAB_CPF_CNPJ WHERE CPF_CNPJ=:CPF_CNPJ", conn, transaction);
                // The parameter is the digits-only key, which matches the form the insert stores,
                // so "123.456.789-01" is looked up as "12345678901".
                v_comando.Parameters.AddWithValue("CPF_CNPJ", Class_Rotinas.retira_so_numericos(tx_cnpj.Text).ToString());
                int v_conta = Convert.ToInt32(v_comando.ExecuteScalar().ToString());
                transaction.Commit();
                conn.Close();

                if (v_conta != 0)
                {
                    MessageBox.Show("ESTE CPF / CNPJ JÁ ESTÁ CADASTRADO.\r\nUSE <F6> PARA ALTERAR.",
                                       "CADASTRA CLIENTE",
                                                       MessageBoxButtons.OK,
                                                       MessageBoxIcon.Error);

                    // Fantasia, telephone and SIAFI are left untouched when the duplicate is
                    // cleared.
                    tx_cnpj.Text = "";
                    tx_razao.Text = "";
                    tx_ie.Text = "";
                    tx_endereco.Text = "";
                    tx_numero.Text = "";
                    tx_complemento.Text = "";
                    tx_bairro.Text = "";
                    tx_cidade.Text = "";
                    tx_uf.Text = "";
                    tx_cep.Text = "";                 
                    tx_ibge_uf.Text = "";
                    tx_ibge.Text = "";
                    tx_email.Text = "";

                    i_retorno = true;
                }
                else
                    i_retorno = false;
            }

            return i_retorno;
        }

        private void butt_sair_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Chooses between insert and update by counting rows with the digits-only key. Each
        /// statement runs in its own transaction on a new local connection that shadows the field.
        /// On success it closes the connection and confirms with a message.
        /// </summary>
        private void butt_gravar_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            OleDbConnection conn = new OleDbConnection(Variaveis_Globais.cria_conexao().ToString());

            conn.Open();
            OleDbTransaction transaction = conn.BeginTransaction();

            // OleDb binds parameters by position, so the order of the AddWithValue calls here and
            // below must follow the order of the placeholders in each SQL text.
            OleDbCommand command = new OleDbCommand("select count(*) from TAB_CPF_CNPJ WHERE CPF_CNPJ=:CPF_CNPJ", conn, transaction);
            command.Parameters.AddWithValue("CPF_CNPJ", Class_Rotinas.retira_so_numericos(tx_cnpj.Text).ToString());
            int v_conta = Convert.ToInt32(command.ExecuteScalar().ToString());

            // Committing ends the counting transaction so that a new one can be started on the
            // same connection for the write.
            transaction.Commit();

            if (v_conta == 0)
            {
                try
                {
                    transaction = conn.BeginTransaction();

                    // The 22 placeholders are filled in the same order as the column list. When a
                    // column is added, both lists and the AddWithValue sequence must change
                    // together.
                    command = new OleDbCommand("INSERT into TAB_CPF_CNPJ (CPF_CNPJ,NOME,ENDERECO,NUMERO,NOME_FANTASIA,TELEFONE,OBS,NFE_RAZAOSOCIAL,NFE_INSCRICAOESTADUAL,NFE_ENDERECO,NFE_COMPLEMENTO,NFE_NUMERO,NFE_BAIRRO,NFE_CIDADE,NFE_UF,NFE_CEP,NFE_IBGE_UF,NFE_IBGE_CIDADE,NFE_SIAF_ID,NFE_TIPO_CONTRIBUINTE,NFE_EMAIL_ENVIAR,NFE_WHATS_ENVIAR) " +
                                                           "VALUES(:CPF_CNPJ,:NOME,:ENDERECO,:NUMERO,:NOME_FANTASIA,:TELEFONE,:OBS,:NFE_RAZAOSOCIAL,:NFE_INSCRICAOESTADUAL,:NFE_ENDERECO,:NFE_COMPLEMENTO,:NFE_NUMERO,:NFE_BAIRRO,:NFE_CIDADE,:NFE_UF,:NFE_CEP,:NFE_IBGE_UF,:NFE_IBGE_CIDADE,:NFE_SIAF_ID,:NFE_TIPO_CONTRIBUINTE,:NFE_EMAIL_ENVIAR,:NFE_WHATS_ENVIAR)", conn, transaction);


                    // Key, telephone, IE and CEP are stored as digits only; the other text fields
                    // are stored as typed.
                    command.Parameters.AddWithValue("CPF_CNPJ", Class_Rotinas.retira_so_numericos(tx_cnpj.Text).ToString());
                    // NOME and NFE_RAZAOSOCIAL both come from the same field, as do ENDERECO and
                    // NFE_ENDERECO.
                    command.Parameters.AddWithValue("NOME", tx_razao.Text);
                    command.Parameters.AddWithValue("ENDERECO", tx_endereco.Text);
                    command.Parameters.AddWithValue("NUMERO", tx_numero.Text);
                    command.Parameters.AddWithValue("NOME_FANTASIA", tx_fantasia.Text);
                    command.Parameters.AddWithValue("TELEFONE", Class_Rotinas.retira_so_numericos(tx_telefone.Text).ToString());
                    command.Parameters.AddWithValue("OBS", "");
                    command.Parameters.AddWithValue("NFE_RAZAOSOCIAL", tx_razao.Text);
                    command.Parameters.AddWithValue("NFE_INSCRICAOESTADUAL", Class_Rotinas.retira_so_numericos(tx_ie.Text).ToString());
                    command.Parameters.AddWithValue("NFE_ENDERECO", tx_endereco.Text);
                    command.Parameters.AddWithValue("NFE_COMPLEMENTO", tx_complemento.Text);
                    command.Parameters.AddWithValue("NFE_NUMERO", tx_numero.Text);
                    command.Parameters.AddWithValue("NFE_BAIRRO", tx_bairro.Text);
                    command.Parameters.AddWithValue("NFE_CIDADE", tx_cidade.Text);
                    command.Parameters.AddWithValue("NFE_UF", tx_uf.Text);
                    command.Parameters.AddWithValue("NFE_CEP", Class_Rotinas.retira_so_numericos(tx_cep.Text).ToString());
                    command.Parameters.AddWithValue("NFE_IBGE_UF", tx_ibge_uf.Text);
                    command.Parameters.AddWithValue("NFE_IBGE_CIDADE", tx_ibge.Text);
                    command.Parameters.AddWithValue("NFE_SIAF_ID", tx_siafi.Text);

                    // If several boxes are ticked, the first in the order contribuinte, não
                    // contribuinte, isento wins; with none ticked the stored code is 0.
                    if (ck_contribuinte.Checked == true)
                        command.Parameters.AddWithValue("NFE_TIPO_CONTRIBUINTE", 1);
                    else if (ck_nao_contribuinte.Checked == true)
                        command.Parameters.AddWithValue("NFE_TIPO_CONTRIBUINTE", 2);
                    else if (ck_isento.Checked == true)
                        command.Parameters.AddWithValue("NFE_TIPO_CONTRIBUINTE", 3);
                    else
                        command.Parameters.AddWithValue("NFE_TIPO_CONTRIBUINTE", 0);

                    command.Parameters.AddWithValue("NFE_EMAIL_ENVIAR", tx_email.Text);
                    command.Parameters.AddWithValue("NFE_WHATS_ENVIAR", "");
                    command.ExecuteNonQuery();
                    transaction.Commit();
                }
                catch (Exception Error)
                {
                    // On failure the full exception text is shown, the insert is rolled back and
                    // the method returns without the success message.
                    MessageBox.Show(Error.ToString());
                    transaction.Rollback();
                    conn.Close();
                    return;
                }

            }
            else
            {
                transaction = conn.BeginTransaction();

                // An existing row only has fantasia, telephone, complemento, contributor code,
                // email and the WhatsApp field rewritten. Edits to the name, address, IE, CEP,
                // IBGE or SIAFI fields are not saved by this path.
                command = new OleDbCommand("update TAB_CPF_CNPJ set NOME_FANTASIA=:NOME_FANTASIA,TELEFONE=:TELEFONE,NFE_COMPLEMENTO=:NFE_COMPLEMENTO,NFE_TIPO_CONTRIBUINTE=:NFE_TIPO_CONTRIBUINTE,NFE_EMAIL_ENVIAR=:NFE_EMAIL_ENVIAR,NFE_WHATS_ENVIAR=:NFE_WHATS_ENVIAR where CPF_CNPJ=:CPF_CNPJ", conn, transaction);

                try
                {
                    command.Parameters.AddWithValue("NOME_FANTASIA", tx_fantasia.Text);
                    // Unlike the insert, the telephone is sent here as typed, without stripping
                    // non-digits.
                    command.Parameters.AddWithValue("TELEFONE", tx_telefone.Text);
                    command.Parameters.AddWithValue("NFE_COMPLEMENTO", tx_complemento.Text);

                    if (ck_contribuinte.Checked == true)
                        command.Parameters.AddWithValue("NFE_TIPO_CONTRIBUINTE", 1);
                    else if (ck_nao_contribuinte.Checked == true)
                        command.Parameters.AddWithValue("NFE_TIPO_CONTRIBUINTE", 2);
                    else if (ck_isento.Checked == true)
                        command.Parameters.AddWithValue("NFE_TIPO_CONTRIBUINTE", 3);
                    else
                        command.Parameters.AddWithValue("NFE_TIPO_CONTRIBUINTE", 0);

                    command.Parameters.AddWithValue("NFE_EMAIL_ENVIAR", tx_email.Text);
                    command.Parameters.AddWithValue("NFE_WHATS_ENVIAR", "");
                    // The key is added last because it fills the WHERE placeholder that follows
                    // the SET list.
                    command.Parameters.AddWithValue("CPF_CNPJ", Class_Rotinas.retira_so_numericos(tx_cnpj.Text).ToString());
                    command.ExecuteNonQuery();

                    transaction.Commit();
                }
                catch (Exception Error)
                {
                    MessageBox.Show(Error.ToString());
                    transaction.Rollback();
                    conn.Close();
                    return;
                }
            }

            if (conn.State == ConnectionState.Open)
                conn.Close();

            // The state check and this second Close both end in a closed connection; Close on an
            // already closed connection does nothing.
            conn.Close();
            Cursor.Current = Cursors.Default;
            MessageBox.Show("Dados Gravados");
        }

        /// <summary>
        /// Escape closes the form. Enter with a non-empty key strips it to digits, re-focuses on
        /// empty input, clears an invalid CPF/CNPJ, and otherwise writes the digits back and runs
        /// the duplicate check. Enter here does not move focus onward.
        /// </summary>
        private void tx_cnpj_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                if (conn.State == ConnectionState.Open)
                    conn.Close();

                GC.Collect();
                this.Close();
                return;
            }

            // The non-empty test looks at the raw text, so input made only of punctuation passes
            // it and is caught by the empty-digits check just below.
            if (e.KeyCode == Keys.Return && tx_cnpj.Text != "")
            {
                string v_cpf_cnpj = Class_Rotinas.retira_so_numericos(tx_cnpj.Text.ToString());

                if (v_cpf_cnpj == "")
                {
                    tx_cnpj.Focus();
                    return;
                }

                if (!Class_Rotinas.valida_CPF_CNPJ(v_cpf_cnpj))
                {
                    tx_cnpj.Text = "";
                    tx_cnpj.Focus();
                    return;
                }

                tx_cnpj.Text = v_cpf_cnpj;
                // The boolean result is not used here; on a duplicate the cleared fields are the
                // user's signal.
                Ve_Cliente_Existe();
            }
        }

        /// <summary>
        /// Picks a display mask by digit count: 14 digits get the CNPJ mask, 11 get the CPF mask,
        /// and any other count removes the mask. For example, "12345678901" shows as
        /// 123.456.789-01.
        /// </summary>
        private void tx_cnpj_Leave(object sender, EventArgs e)
        {
            string v_cpf_cnpj = Class_Rotinas.retira_so_numericos(tx_cnpj.Text.ToString());

            if (v_cpf_cnpj.Length == 14)
            {
                tx_cnpj.Mask = "00.000.000/0000-00";
            }
            else if (v_cpf_cnpj.Length == 11)
            {
                tx_cnpj.Mask = "000.000.000-00";
            }
            else
                tx_cnpj.Mask = "";
            tx_cnpj.Text = v_cpf_cnpj; // Mono's MaskedTextBox drops the text when its mask changes
        }

        /// <summary>
        /// Every field's KeyUp follows one pattern: Escape closes the open connection if any,
        /// forces a collection and closes the form. Enter moves to the next field only once the key
        /// field has text. From IE, Enter goes to the name.
        /// </summary>
        private void tx_ie_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                if (conn.State == ConnectionState.Open)
                    conn.Close();

                GC.Collect();
                this.Close();
                return;
            }

            if (e.KeyCode == Keys.Return && tx_cnpj.Text != "")
            {
                tx_razao.Focus();
            }
        }

        /// <summary>
        /// Enter moves from the name to fantasia.
        /// </summary>
        private void tx_razao_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                if (conn.State == ConnectionState.Open)
                    conn.Close();

                GC.Collect();
                this.Close();
                return;
            }

            if (e.KeyCode == Keys.Return && tx_cnpj.Text != "")
            {
                tx_fantasia.Focus();
            }
        }

        /// <summary>
        /// Enter moves from fantasia to telephone.
        /// </summary>
        private void tx_fantasia_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                if (conn.State == ConnectionState.Open)
                    conn.Close();

                GC.Collect();
                this.Close();
                return;
            }

            if (e.KeyCode == Keys.Return && tx_cnpj.Text != "")
            {
                tx_telefone.Focus();
            }
        }

        /// <summary>
        /// Enter moves from telephone to the street address.
        /// </summary>
        private void tx_telefone_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                if (conn.State == ConnectionState.Open)
                    conn.Close();

                GC.Collect();
                this.Close();
                return;
            }

            if (e.KeyCode == Keys.Return && tx_cnpj.Text != "")
            {
                tx_endereco.Focus();
            }
        }

        /// <summary>
        /// Enter moves from the address to the street number.
        /// </summary>
        private void tx_endereco_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                if (conn.State == ConnectionState.Open)
                    conn.Close();

                GC.Collect();
                this.Close();
                return;
            }

            if (e.KeyCode == Keys.Return && tx_cnpj.Text != "")
            {
                tx_numero.Focus();
            }
        }

        /// <summary>
        /// Enter moves from the number to the complement.
        /// </summary>
        private void tx_numero_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                if (conn.State == ConnectionState.Open)
                    conn.Close();

                GC.Collect();
                this.Close();
                return;
            }

            if (e.KeyCode == Keys.Return && tx_cnpj.Text != "")
            {
                tx_complemento.Focus();
            }
        }

        /// <summary>
        /// Enter moves from the complement to the neighbourhood.
        /// </summary>
        private void tx_complemento_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                if (conn.State == ConnectionState.Open)
                    conn.Close();

                GC.Collect();
                this.Close();
                return;
            }

            if (e.KeyCode == Keys.Return && tx_cnpj.Text != "")
            {
                tx_bairro.Focus();
            }
        }

        /// <summary>
        /// Enter moves from the neighbourhood to the city.
        /// </summary>
        private void tx_bairro_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                if (conn.State == ConnectionState.Open)
                    conn.Close();

                GC.Collect();
                this.Close();
                return;
            }

            if (e.KeyCode == Keys.Return && tx_cnpj.Text != "")
            {
                tx_cidade.Focus();
            }
        }

        /// <summary>
        /// Enter moves from the city to the CEP, whose position in the chain differs from the
        /// designer's tab order only in being reached by key.
        /// </summary>
        private void tx_cidade_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                if (conn.State == ConnectionState.Open)
                    conn.Close();

                GC.Collect();
                this.Close();
                return;
            }

            if (e.KeyCode == Keys.Return && tx_cnpj.Text != "")
            {
                tx_cep.Focus();
            }
        }

        /// <summary>
        /// Enter moves from the CEP to the state.
        /// </summary>
        private void tx_cep_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                if (conn.State == ConnectionState.Open)
                    conn.Close();

                GC.Collect();
                this.Close();
                return;
            }

            if (e.KeyCode == Keys.Return && tx_cnpj.Text != "")
            {
                tx_uf.Focus();
            }
        }

        /// <summary>
        /// Enter moves from the state to its IBGE code.
        /// </summary>
        private void tx_uf_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                if (conn.State == ConnectionState.Open)
                    conn.Close();

                GC.Collect();
                this.Close();
                return;
            }

            if (e.KeyCode == Keys.Return && tx_cnpj.Text != "")
            {
                tx_ibge_uf.Focus();
            }
        }

        /// <summary>
        /// Enter moves from the state IBGE code to the city IBGE code.
        /// </summary>
        private void tx_ibge_uf_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                if (conn.State == ConnectionState.Open)
                    conn.Close();

                GC.Collect();
                this.Close();
                return;
            }

            if (e.KeyCode == Keys.Return && tx_cnpj.Text != "")
            {
                tx_ibge.Focus();
            }
        }

        /// <summary>
        /// Enter moves from the city IBGE code to SIAFI.
        /// </summary>
        private void tx_ibge_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                if (conn.State == ConnectionState.Open)
                    conn.Close();

                GC.Collect();
                this.Close();
                return;
            }

            if (e.KeyCode == Keys.Return && tx_cnpj.Text != "")
            {
                tx_siafi.Focus();
            }
        }

        /// <summary>
        /// Enter moves from SIAFI to email.
        /// </summary>
        private void tx_siafi_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                if (conn.State == ConnectionState.Open)
                    conn.Close();

                GC.Collect();
                this.Close();
                return;
            }

            if (e.KeyCode == Keys.Return && tx_cnpj.Text != "")
            {
                tx_email.Focus();
            }
        }

        /// <summary>
        /// Enter on email, the last field in the chain, moves focus to the Sair button rather than
        /// to Gravar.
        /// </summary>
        private void tx_email_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                if (conn.State == ConnectionState.Open)
                    conn.Close();

                GC.Collect();
                this.Close();
                return;
            }

            if (e.KeyCode == Keys.Return && tx_cnpj.Text != "")
            {
                butt_sair.Focus();
            }
        }
    }
}
