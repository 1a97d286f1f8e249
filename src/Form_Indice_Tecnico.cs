/*
 * Maintains a product's ingredient list, stored as rows of TAB_PRD_INDICE_TEC keyed by CODIGO and
 * COD_INGREDIENTE. A code typed into text_codigo is first checked by procura_produto against
 * active rows of Tab_Produtos. If it is found, the description is shown and Preenche_Datagrid
 * loads that product's ingredients into the read-only grid. Adding an ingredient is handed to a
 * modal Form_Indice_Tec_Aux, while deleting one is done here from the grid's current row, followed
 * by a reload. The database methods share the one conn, open it when closed, wrap their work in a
 * transaction and close it when done.
 */
namespace quaroNix
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Data.OleDb;
    using quaroNix.Properties;

    public class Form_Indice_Tecnico : Form
    {
        public OleDbCommand cmd;
        public OleDbDataAdapter dataAdapter = new OleDbDataAdapter();
        public DataTable TB;
        public DataTable PRODUTOS;
        /// <summary>
        /// Holds the row from the last lookup in procura_produto that found something. Callers read
        /// it only after a true result, because a false result leaves the previous row in place.
        /// </summary>
        public DataRow DETALHE_PRODUTO;
        /// <summary>
        /// Replaced in Form_Indice_Tecnico_Load by a connection built from
        /// Variaveis_Globais.cria_conexao, so the database methods depend on Load having run first.
        /// </summary>
        public OleDbConnection conn = new OleDbConnection();
        public OleDbTransaction trans;
        public int NUMERO;
        private IContainer components;
        public DataGridView dataGridView1;
        private Button butt_sair;
        private Button butt_excluir;
        private Button butt_incluir;
        private Label label4;
        private TextBox text_codigo;
        private Label label3;
        private Label label1;
        private Label label5;
        private Label label6;
        private DataGridViewTextBoxColumn COD_INGRED;
        private DataGridViewTextBoxColumn nome;
        private DataGridViewTextBoxColumn quantidade;
        private DataGridViewTextBoxColumn codigo;
        private DataGridViewTextBoxColumn descr_codigo;
        private Label label7;
        private Label lbl_descricao;
        private Button butt_mostra_produtos;
        private HelpProvider helpProvider1;

        public Form_Indice_Tecnico()
        {
            this.InitializeComponent();
        }

        private void Form_Indice_Tecnico_Load(object sender, EventArgs e)
        {
            helpProvider1.HelpNamespace = "ifox-pdv-gerenciador.chm";

            OleDbConnectionStringBuilder stringBuilder = Variaveis_Globais.cria_conexao();
            conn = new OleDbConnection(stringBuilder.ToString());

            this.butt_excluir.Visible = true;
            this.butt_incluir.Visible = true;
            this.butt_sair.Visible = true;
        }

        public void Preenche_Datagrid()
        {
            // The local trans and cmd below hide the fields of the same names, so this method
            // leaves the shared state from procura_produto untouched.
            if (conn.State == ConnectionState.Closed) conn.Open();
            OleDbTransaction trans = conn.BeginTransaction();

            // The two joins to Tab_Produtos supply two descriptions: the product's own
            // (DESCR_CODIGO) and each ingredient's (DESCR_FICHA). Grouping on every selected
            // column merges identical rows, and HAVING keeps only the typed product code.
            OleDbCommand cmd = new OleDbCommand("SELECT TAB_PRD_INDICE_TEC.CODIGO, TAB_PRODUTOS.DESCRICAO AS DESCR_CODIGO, TAB_PRD_INDICE_TEC.COD_INGREDIENTE," +
                                            "TAB_PRODUTOS_1.DESCRICAO AS DESCR_FICHA, TAB_PRD_INDICE_TEC.QTE_INGREDIENTE " +
                                            "FROM (TAB_PRD_INDICE_TEC INNER JOIN TAB_PRODUTOS ON TAB_PRD_INDICE_TEC.CODIGO = TAB_PRODUTOS.CODIGO) " +
                                            "INNER JOIN TAB_PRODUTOS AS TAB_PRODUTOS_1 ON TAB_PRD_INDICE_TEC.COD_INGREDIENTE = TAB_PRODUTOS_1.CODIGO " +
                                            "GROUP BY TAB_PRD_INDICE_TEC.CODIGO, TAB_PRODUTOS.DESCRICAO, TAB_PRD_INDICE_TEC.COD_INGREDIENTE," +
                                            "TAB_PRODUTOS_1.DESCRICAO, TAB_PRD_INDICE_TEC.QTE_INGREDIENTE HAVING TAB_PRD_INDICE_TEC.CODIGO=? " +
                                            "ORDER BY TAB_PRD_INDICE_TEC.COD_INGREDIENTE asc", conn, trans);
            // OleDb binds the single ? by position, so the parameter name here is only a label.
            cmd.Parameters.AddWithValue("CODIGO", text_codigo.Text);
            DataTable TB = new DataTable();
            OleDbDataAdapter C = new OleDbDataAdapter(cmd);
            C.Fill(TB);
            // The grid columns pick their fields by DataPropertyName, so the aliases in the SELECT
            // must stay COD_INGREDIENTE, DESCR_FICHA, QTE_INGREDIENTE, CODIGO and DESCR_CODIGO.
            dataGridView1.DataSource = TB;
            trans.Commit();
            conn.Close();
        }

        private void butt_incluir_Click(object sender, EventArgs e)
        {
            // Only checks that the code is non-empty; the keyboard path through F5 also runs
            // procura_produto before reaching this point.
            if (this.text_codigo.Text.Length == 0)
            {
                MessageBox.Show("PRIMEIRO INFORME UM CÓDIGO NO QUAL DESEJA INCLUIR INGREDIENTES E TECLE <ENTER>," +
                    " DEPOIS CLICK EM <INCLUIR>", "Falta digitar código", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.text_codigo.Focus();
                return;
            }

            // Opens the dialog modally with this form, a null row and the typed code, tagged
            // "INCLUIR", so the code below runs only after the dialog closes.
            Form_Indice_Tec_Aux f = new Form_Indice_Tec_Aux(this, null, this.text_codigo.Text);
            f.Tag = "INCLUIR";
            f.ShowDialog();
            this.CenterToParent();
        }

        private void dataGridView1_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            Console.Beep();
        }

        private void dataGridView1_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.text_codigo.Text = "";
                this.lbl_descricao.Text = "";
                this.text_codigo.Focus();
            }
            else if (e.KeyCode == Keys.F5)
            {
                // Null sender and args are passed because the handlers called here do not read
                // them.
                this.butt_incluir_Click(null, null);
            }
            else if (e.KeyCode == Keys.Delete)
            {
                this.butt_excluir_Click(null, null);
            }
            this.CenterToParent();
        }

        private void butt_excluir_Click(object sender, EventArgs e)
        {
            // An empty grid returns before CurrentRow is touched.
            if (dataGridView1.RowCount == 0) return;
            // Reads the underlying DataRow, so the hidden CODIGO column in the grid is not needed
            // to get the key.
            DataRow r = ((DataRowView)dataGridView1.CurrentRow.DataBoundItem).Row;
            if (MessageBox.Show("DESEJA MESMO APAGAR O INGREDIENTE: " + r["COD_INGREDIENTE"].ToString() + " - " + r["DESCR_FICHA"], "Apaga um Ingrediente", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                if (conn.State == ConnectionState.Closed) conn.Open();
                OleDbTransaction trans = conn.BeginTransaction();

                OleDbCommand cmd = new OleDbCommand("delete from TAB_PRD_INDICE_TEC where CODIGO=:CODIGO AND COD_INGREDIENTE=:COD_INGREDIENTE", conn, trans);
                try
                {
                    cmd.Parameters.AddWithValue("CODIGO", r["CODIGO"]);
                    cmd.Parameters.AddWithValue("COD_INGREDIENTE", r["COD_INGREDIENTE"]);
                    cmd.ExecuteNonQuery();
                    trans.Commit();
                }
                catch (Exception erro)
                {
                    MessageBox.Show(erro.ToString());
                    trans.Rollback();
                    return;
                }
                finally
                {
                    // The finally block also runs on the error path, so after a rollback the
                    // connection is still closed and the grid reloaded. Preenche_Datagrid reopens
                    // the connection itself.
                    if (conn.State == ConnectionState.Open)
                        conn.Close();
                    Preenche_Datagrid();
                }
            }
        }

        private void butt_sair_Click(object sender, EventArgs e)
        {
            // Close is followed by an explicit Dispose, so the form cannot be shown again
            // afterwards.
            this.Close();
            this.Dispose();
            GC.Collect();
        }

        private void text_codigo_Enter(object sender, EventArgs e)
        {
            this.text_codigo.BackColor = Color.Aquamarine;
        }

        private void text_codigo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Backspace (8) is let through. Any other character below 32 or above 125 is
            // swallowed; for example Enter (13) and '~' (126) are blocked, while '}' (125) is
            // allowed. KeyUp still sees Enter, because only the character is suppressed, not the
            // key event.
            if (e.KeyChar != 8)
            {
                if ((int)e.KeyChar < 32 || (int)e.KeyChar > 125)
                {
                    e.Handled = true;
                }
            }
        }

        private void text_codigo_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                if (conn.State == ConnectionState.Open)
                    conn.Close();
                GC.Collect();
                this.Close();
            }
            else if (e.KeyCode == Keys.Return) // enter
            {
                // Enter validates the code. If it is found, the description is shown, the grid
                // loaded and the text selected so the next code replaces it. If not, the box is
                // cleared.
                if (procura_produto(this.text_codigo.Text))
                {
                    this.lbl_descricao.Text = DETALHE_PRODUTO["DESCRICAO"].ToString();
                    this.Preenche_Datagrid();
                    this.text_codigo.Select(0, this.text_codigo.Text.Length);
                }
                else
                {
                    this.text_codigo.Text = "";
                    this.text_codigo.Focus();
                }
            }
            else if (e.KeyCode == Keys.F5)
            {
                if (text_codigo.Text != "")
                {
                    if (procura_produto(this.text_codigo.Text))
                    {
                        this.butt_incluir_Click(null, null);
                    }
                    else
                    {
                        this.text_codigo.Text = "";
                        this.text_codigo.Focus();
                    }
                }
            }
            else if (e.KeyCode == Keys.F6)
            {
                if (text_codigo.Text != "")
                {
                    if (procura_produto(this.text_codigo.Text))
                    {
                        this.butt_excluir_Click(null, null);
                    }
                    else
                    {
                        this.text_codigo.Text = "";
                        this.text_codigo.Focus();
                    }
                }
            }
        }

        private void text_codigo_Leave(object sender, EventArgs e)
        {
            this.text_codigo.BackColor = SystemColors.Window;
        }

        private bool procura_produto(string COD)
        {
            if (conn.State == ConnectionState.Closed) conn.Open();
            trans = conn.BeginTransaction();
            // Only products with ATIVO = 1 count as found, and the code is trimmed before it is
            // compared.
            cmd = new OleDbCommand("select * from Tab_Produtos WHERE ATIVO = 1 AND CODIGO = ?", conn, trans);
            cmd.Parameters.AddWithValue("CODIGO", COD.ToString().Trim());
            OleDbDataAdapter C = new OleDbDataAdapter(cmd);
            try
            {
                PRODUTOS = new DataTable();
                C.Fill(PRODUTOS);
                trans.Commit();
                // The transaction is committed before the row count is checked, so both outcomes
                // end it the same way.
                if (PRODUTOS.Rows.Count == 0)
                {
                    return false;
                }
                DETALHE_PRODUTO = PRODUTOS.Rows[0];
                return true;
            }
            catch
            {
                // Any failure during the query or fill is reported to the caller only as "not
                // found".
                return false;
            }
            finally
            {
                if (conn != null) conn.Close();
            }
        }

        private void butt_mostra_produtos_Click(object sender, EventArgs e)
        {
            // The helper dialog receives the text box itself. Afterwards the text is selected and
            // focused so Enter can confirm it or typing can replace it.
            Form_Ajuda_Achar_Produto Ajuda_Informa_Produtos = new Form_Ajuda_Achar_Produto(this.text_codigo);
            Ajuda_Informa_Produtos.ShowDialog();
            GC.Collect();
            this.CenterToParent();
            this.text_codigo.SelectAll();
            this.text_codigo.Focus();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls. The two hidden grid columns, codigo and descr_codigo, still bind to
        /// CODIGO and DESCR_CODIGO from Preenche_Datagrid's result. Help topic 270 of the .chm set
        /// on Load is attached to the form.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Form_Indice_Tecnico));
            this.dataGridView1 = new DataGridView();
            this.COD_INGRED = new DataGridViewTextBoxColumn();
            this.nome = new DataGridViewTextBoxColumn();
            this.quantidade = new DataGridViewTextBoxColumn();
            this.codigo = new DataGridViewTextBoxColumn();
            this.descr_codigo = new DataGridViewTextBoxColumn();
            this.label4 = new Label();
            this.text_codigo = new TextBox();
            this.label3 = new Label();
            this.label1 = new Label();
            this.label5 = new Label();
            this.butt_sair = new Button();
            this.butt_excluir = new Button();
            this.butt_incluir = new Button();
            this.label6 = new Label();
            this.label7 = new Label();
            this.lbl_descricao = new Label();
            this.butt_mostra_produtos = new Button();
            this.helpProvider1 = new HelpProvider();
            ((ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(192, 255, 255);
            this.dataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.Anchor = AnchorStyles.None;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] {
            this.COD_INGRED,
            this.nome,
            this.quantidade,
            this.codigo,
            this.descr_codigo});
            this.dataGridView1.Location = new Point(156, 196);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new Size(560, 282);
            this.dataGridView1.TabIndex = 1;
            this.dataGridView1.DataError += new DataGridViewDataErrorEventHandler(this.dataGridView1_DataError);
            this.dataGridView1.KeyUp += new KeyEventHandler(this.dataGridView1_KeyUp);
            this.COD_INGRED.DataPropertyName = "COD_INGREDIENTE";
            this.COD_INGRED.FillWeight = 120f;
            this.COD_INGRED.HeaderText = "Código do Ingrediente";
            this.COD_INGRED.MaxInputLength = 3;
            this.COD_INGRED.Name = "COD_INGRED";
            this.COD_INGRED.ReadOnly = true;
            this.COD_INGRED.Width = 150;
            this.nome.DataPropertyName = "DESCR_FICHA";
            this.nome.FillWeight = 300f;
            this.nome.HeaderText = "Nome do Ingrediente";
            this.nome.MaxInputLength = 30;
            this.nome.Name = "nome";
            this.nome.ReadOnly = true;
            this.nome.Width = 250;
            this.quantidade.DataPropertyName = "QTE_INGREDIENTE";
            this.quantidade.HeaderText = "Quantidade";
            this.quantidade.Name = "quantidade";
            this.quantidade.ReadOnly = true;
            this.codigo.DataPropertyName = "CODIGO";
            this.codigo.HeaderText = "codigo";
            this.codigo.Name = "codigo";
            this.codigo.ReadOnly = true;
            this.codigo.Visible = false;
            this.descr_codigo.DataPropertyName = "DESCR_CODIGO";
            this.descr_codigo.HeaderText = "descricao";
            this.descr_codigo.Name = "descr_codigo";
            this.descr_codigo.ReadOnly = true;
            this.descr_codigo.Visible = false;
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label4.Location = new Point(10, 123);
            this.label4.Name = "label4";
            this.label4.Size = new Size(142, 16);
            this.label4.TabIndex = 11;
            this.label4.Text = "Código do Produto:";
            this.text_codigo.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.text_codigo.Location = new Point(171, 117);
            this.text_codigo.MaxLength = 15;
            this.text_codigo.Name = "text_codigo";
            this.text_codigo.Size = new Size(222, 26);
            this.text_codigo.TabIndex = 0;
            this.text_codigo.Enter += new EventHandler(this.text_codigo_Enter);
            this.text_codigo.KeyPress += new KeyPressEventHandler(this.text_codigo_KeyPress);
            this.text_codigo.KeyUp += new KeyEventHandler(this.text_codigo_KeyUp);
            this.text_codigo.Leave += new EventHandler(this.text_codigo_Leave);
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Arial", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label3.ForeColor = Color.Red;
            this.label3.Location = new Point(79, 74);
            this.label3.Name = "label3";
            this.label3.Size = new Size(592, 18);
            this.label3.TabIndex = 7;
            this.label3.Text = "USE <TAB> PARA ACESSAR A GRADE.              QUANDO TERMINAR, TECLE <ESC>";
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label1.ForeColor = Color.Purple;
            this.label1.Location = new Point(63, 41);
            this.label1.Name = "label1";
            this.label1.Size = new Size(630, 16);
            this.label1.TabIndex = 8;
            this.label1.Text = "Para EXCLUIR um INGREDIENTE, selecione-o e pressione DELETE, ou botão <EXCLUIR>";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label5.ForeColor = Color.FromArgb(0, 0, 192);
            this.label5.Location = new Point(62, 12);
            this.label5.Name = "label5";
            this.label5.Size = new Size(632, 16);
            this.label5.TabIndex = 10;
            this.label5.Text = "Para INCLUIR os ingredientes na FICHA, digite o código e tecle <F5>, ou botão <INCLUIR>";
            this.label5.TextAlign = ContentAlignment.MiddleCenter;
            this.butt_sair.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.butt_sair.Image = Resources.blue_ok;
            this.butt_sair.ImageAlign = ContentAlignment.MiddleLeft;
            this.butt_sair.Location = new Point(605, 496);
            this.butt_sair.Name = "butt_sair";
            this.butt_sair.Size = new Size(173, 58);
            this.butt_sair.TabIndex = 5;
            this.butt_sair.TabStop = false;
            this.butt_sair.Text = "&Sair";
            this.butt_sair.TextAlign = ContentAlignment.MiddleRight;
            this.butt_sair.UseVisualStyleBackColor = true;
            this.butt_sair.Click += new EventHandler(this.butt_sair_Click);
            this.butt_excluir.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.butt_excluir.Image = Resources.blue_excluii;
            this.butt_excluir.ImageAlign = ContentAlignment.MiddleLeft;
            this.butt_excluir.Location = new Point(338, 496);
            this.butt_excluir.Name = "butt_excluir";
            this.butt_excluir.Size = new Size(230, 58);
            this.butt_excluir.TabIndex = 4;
            this.butt_excluir.TabStop = false;
            this.butt_excluir.Text = "&Excluir Ingrediente";
            this.butt_excluir.TextAlign = ContentAlignment.MiddleRight;
            this.butt_excluir.UseVisualStyleBackColor = true;
            this.butt_excluir.Click += new EventHandler(this.butt_excluir_Click);
            this.butt_incluir.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.butt_incluir.Image = Resources.blue_inclui;
            this.butt_incluir.ImageAlign = ContentAlignment.MiddleLeft;
            this.butt_incluir.Location = new Point(82, 496);
            this.butt_incluir.Name = "butt_incluir";
            this.butt_incluir.Size = new Size(231, 58);
            this.butt_incluir.TabIndex = 2;
            this.butt_incluir.TabStop = false;
            this.butt_incluir.Text = "&Incluir Incrediente";
            this.butt_incluir.TextAlign = ContentAlignment.MiddleRight;
            this.butt_incluir.UseVisualStyleBackColor = true;
            this.butt_incluir.Click += new EventHandler(this.butt_incluir_Click);
            this.label6.AutoSize = true;
            this.label6.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label6.Location = new Point(478, 123);
            this.label6.Name = "label6";
            this.label6.Size = new Size(254, 15);
            this.label6.TabIndex = 6;
            this.label6.Text = "<ENTER>, <F5> , < F6 > ou <DELETE>";
            this.label7.AutoSize = true;
            this.label7.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label7.Location = new Point(78, 162);
            this.label7.Name = "label7";
            this.label7.Size = new Size(178, 16);
            this.label7.TabIndex = 12;
            this.label7.Text = "Ingredientes do Produto:";
            this.lbl_descricao.BackColor = Color.FromArgb(255, 255, 128);
            this.lbl_descricao.BorderStyle = BorderStyle.FixedSingle;
            this.lbl_descricao.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lbl_descricao.ForeColor = Color.Blue;
            this.lbl_descricao.Location = new Point(278, 160);
            this.lbl_descricao.Name = "lbl_descricao";
            this.lbl_descricao.Size = new Size(383, 20);
            this.lbl_descricao.TabIndex = 13;
            this.butt_mostra_produtos.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.butt_mostra_produtos.Location = new Point(399, 117);
            this.butt_mostra_produtos.Name = "butt_mostra_produtos";
            this.butt_mostra_produtos.Size = new Size(67, 26);
            this.butt_mostra_produtos.TabIndex = 50;
            this.butt_mostra_produtos.Text = "...";
            this.butt_mostra_produtos.UseVisualStyleBackColor = true;
            this.butt_mostra_produtos.Click += new EventHandler(this.butt_mostra_produtos_Click);
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(872, 576);
            this.Controls.Add(this.butt_mostra_produtos);
            this.Controls.Add(this.lbl_descricao);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.text_codigo);
            this.Controls.Add(this.butt_sair);
            this.Controls.Add(this.butt_excluir);
            this.Controls.Add(this.butt_incluir);
            this.Controls.Add(this.dataGridView1);
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.helpProvider1.SetHelpKeyword(this, "270");
            this.helpProvider1.SetHelpNavigator(this, HelpNavigator.TopicId);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Indice_Tecnico";
            this.helpProvider1.SetShowHelp(this, true);
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Ficha Técnica de um Produto";
            this.Load += new EventHandler(this.Form_Indice_Tecnico_Load);
            ((ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
