/*
 * Lets the user set the selective-tax rate, CST and cClassTrib on products, grouped by NCM. On
 * load it opens an OLE DB connection, shows a modal wait form, counts the rows in Tab_Produtos
 * and, if there are any, fills the grid with distinct NCMs and their descriptions plus a Boolean
 * Marcado flag. Clicking a row copies its NCM into the right-hand panel and takes the rate from
 * busca_imposto_seletivo_por_NCM, while the two lookup buttons fill CST and cClassTrib. Either
 * save button updates TAB_PRODUTOS in one transaction, resets each field to the red "obrigatório"
 * marker, and flags the saved row, or all rows, as green and read-only.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using velmeTix;

namespace quaroNix.Retorma_Tributaria
{
    public class Form_Cadastrar_ISELETIVO : Form
    {
        /// <summary>
        /// Grid row index chosen by the last CellClick and not yet saved.
        /// butt_gravar_para_todos_Click marks that row and sets this back to null. It stays null
        /// until a row is clicked.
        /// </summary>
        private int? _rowIndexPendente;

        private IContainer components;
        private Panel panel7;
        private Button butt_gravar_emtudo;
        private Button butt_ajuda;
        private Button butt_gravar_para_todos;
        private Label label50;
        private TextBox rttx_descrNCM;
        private TextBox rttx_NCM;
        private Label label49;
        private Label label46;
        private TextBox tx_iseletivo;
        private Label label42;
        private Button rtbutt_buscarCCLASSTRIB_IS;
        private TextBox rttx_cClassTribIs;
        private Label label41;
        private Button rtbutt_buscarCST_IS;
        private TextBox rttx_cstIs;
        private Label label31;
        private Label label29;
        private Button butt_sair;
        private DataGridView dataGridView1;
        private Label label1;
        private DataGridViewTextBoxColumn NCM;
        private DataGridViewTextBoxColumn DESCRICAO;
        private Label label2;

        /// <summary>
        /// Shared connection. Load replaces this instance with one built from
        /// Variaveis_Globais.cria_conexao, and the other database methods reopen it whenever it is
        /// closed.
        /// </summary>
        private OleDbConnection conn = new OleDbConnection();

        public Form_Cadastrar_ISELETIVO()
        {
            InitializeComponent();
        }

        private void Form_Cadastrar_ISELETIVO_Load(object sender, EventArgs e)
        {
            OleDbConnectionStringBuilder builder = Variaveis_Globais.cria_conexao();
            conn = new OleDbConnection(builder.ToString());
            conn.Open();

            // Atualiza Tabelas de acordo com o calendario das mudanças do mês
            Cursor.Current = Cursors.WaitCursor;
            // ShowDialog blocks until the wait form closes, so the count query and the grid fill
            // run only after it.
            Form_Aguardar form = new Form_Aguardar("Baixando tabelas da Sefaz toda virada de mês", "", "", "");
            form.ShowDialog();
            Cursor.Current = Cursors.Default;
            GC.Collect();

            OleDbTransaction transaction = conn.BeginTransaction();
            // Counts every product. The grid is filled only when this is above zero, so an empty
            // table leaves the grid blank and skips the message in Preenche_Datagrid.
            int existeNCM = Convert.ToInt32(
                new OleDbCommand("select count(*) from Tab_Produtos", conn, transaction).ExecuteScalar().ToString()
            );
            transaction.Commit();

            if (existeNCM > 0)
            {
                Preenche_Datagrid();
            }

            // Preenche_Datagrid closes the connection itself. This call covers the path where the
            // table is empty.
            conn.Close();
        }

        /// <summary>
        /// Reads each distinct RT_NCM above zero that has a match in tab_ncm, sorted by NCM, and
        /// binds the result to the grid. The inner join leaves out products whose NCM is missing
        /// from tab_ncm.
        /// </summary>
        private void Preenche_Datagrid()
        {
            if (conn.State == ConnectionState.Closed) conn.Open();
            using (OleDbTransaction transaction = conn.BeginTransaction())
            using (OleDbCommand cmd = new OleDbCommand(
                "select distinct RT_NCM as NCM, tab_ncm.descricao as DESCRICAO from tab_produtos " +
                "inner join tab_ncm on tab_produtos.rt_ncm = tab_ncm.ncm where RT_NCM > 0 order by rt_ncm",
                conn, transaction))
            {
                DataTable dt = new DataTable();

                // Added before Fill, so the adapter appends NCM and DESCRICAO after it. Every
                // filled row starts as false here, which CellClick and CellFormatting read as not
                // yet saved.
                DataColumn col = new DataColumn("Marcado", typeof(bool));
                col.DefaultValue = false;
                dt.Columns.Add(col);

                using (OleDbDataAdapter adapter = new OleDbDataAdapter(cmd))
                {
                    adapter.Fill(dt);
                }
                transaction.Commit();
                conn.Close();

                // This can be empty even when products exist, for example when every RT_NCM is 0
                // or has no tab_ncm match. The message then shows and the grid stays unbound.
                if (dt.Rows.Count == 0)
                {
                    MessageBox.Show("NÃO EXISTE NENHUM NCM CADASTRADO NOS PRODUTOS.",
                        "Cadastra Imposto Seletivo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // Marcado has no designer column, so it comes from auto-generation. It is moved to
                // the first position and kept read-only, so only the save handlers change it.
                dataGridView1.AutoGenerateColumns = true;
                dataGridView1.DataSource = dt;
                dataGridView1.Columns["Marcado"].DisplayIndex = 0;
                dataGridView1.Columns["Marcado"].ReadOnly = true;
            }
        }

        /// <summary>
        /// Opens the lookup dialog for the RT_CST_IS list and expects a reply shaped "id -
        /// description". Only the text before the first '-' goes into rttx_cstIs, so "X - Y" gives
        /// "X".
        /// </summary>
        private void rtbutt_buscarCST_Click(object sender, EventArgs e)
        {
            Form_Pega_Item_Digita form = new Form_Pega_Item_Digita("RT_CST_IS", "", "");
            form.ShowDialog();
            string retorno = form.Pega_Retorno();

            if (!string.IsNullOrEmpty(retorno))
            {
                string[] partes = retorno.Split('-');
                string id = partes[0].Trim();
                string descricao = partes[1].Trim();

                rttx_cstIs.Text = id;
                // Choosing a CST resets cClassTrib to the red marker, so cClassTrib must be picked
                // again afterwards. A reply such as "- Y" yields an empty id and puts the marker
                // back on the CST box.
                if (rttx_cstIs.Text != "obrigatório" && rttx_cstIs.Text != "")
                {
                    rttx_cstIs.ForeColor = Color.Black;
                    rttx_cClassTribIs.Text = "obrigatório";
                    rttx_cClassTribIs.ForeColor = Color.Red;
                }
                else
                {
                    rttx_cstIs.Text = "obrigatório";
                    rttx_cstIs.ForeColor = Color.Red;
                }
            }
        }

        /// <summary>
        /// Same lookup flow for the RT_CCLASSTRIB_IS list, but picking a cClassTrib leaves the CST
        /// box as it is.
        /// </summary>
        private void rtbutt_buscarCCLASSTRIB_Click(object sender, EventArgs e)
        {
            Form_Pega_Item_Digita form = new Form_Pega_Item_Digita("RT_CCLASSTRIB_IS", "", "");
            form.ShowDialog();
            string retorno = form.Pega_Retorno();

            if (!string.IsNullOrEmpty(retorno))
            {
                string[] partes = retorno.Split('-');
                string id = partes[0].Trim();
                string descricao = partes[1].Trim();

                rttx_cClassTribIs.Text = id;
                if (rttx_cClassTribIs.Text != "obrigatório" && rttx_cClassTribIs.Text != "")
                {
                    rttx_cClassTribIs.ForeColor = Color.Black;
                }
                else
                {
                    rttx_cClassTribIs.Text = "obrigatório";
                    rttx_cClassTribIs.ForeColor = Color.Red;
                }
            }
        }

        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks arrive with RowIndex -1 and are ignored.
            if (e.RowIndex < 0) return;

            DataGridViewRow row = dataGridView1.Rows[e.RowIndex];

            // já concluída → bloqueia
            if (Convert.ToBoolean(row.Cells["Marcado"].Value ?? false))
            {
                MessageBox.Show("Linha já selecionada!");
                return;
            }

            // linha em edição
            _rowIndexPendente = e.RowIndex;

            string desc_ncm = row.Cells["NCM"].Value?.ToString();
            string descricao_ncm = row.Cells["DESCRICAO"].Value?.ToString();

            rttx_NCM.Text = desc_ncm;
            rttx_descrNCM.Text = descricao_ncm;
            rttx_NCM.ForeColor = Color.Black;
            rttx_descrNCM.ForeColor = Color.Black;

            Cursor.Current = Cursors.WaitCursor;
            Class_Retorma_Tributaria conn_retorno = new Class_Retorma_Tributaria();
            // The rate is aliquotaAdValorem only when the lookup flags the NCM as taxed, and 0
            // otherwise. "N2" formats it with the current culture, the same culture
            // Convert.ToDecimal uses to read it back on save.
            imposto_seletivo_por_NCM isel = conn_retorno.busca_imposto_seletivo_por_NCM(desc_ncm);
            decimal aliquota = isel.tributadoPeloImpostoSeletivo ? isel.aliquotaAdValorem : 0;
            tx_iseletivo.Text = aliquota.ToString("N2");
            tx_iseletivo.ForeColor = Color.Black;
            Cursor.Current = Cursors.Default;
        }

        private void butt_sair_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Writes the panel's rate, CST and cClassTrib to every product whose RT_NCM equals the NCM
        /// in the panel. Any field that still reads exactly "obrigatório" blocks the save.
        /// </summary>
        private void butt_gravar_para_todos_Click(object sender, EventArgs e)
        {
            if (rttx_NCM.Text == "obrigatório" || rttx_descrNCM.Text == "obrigatório" || rttx_cstIs.Text == "obrigatório" || rttx_cClassTribIs.Text == "obrigatório" || tx_iseletivo.Text == "obrigatório")
            {
                MessageBox.Show("FAVOR PREENCHER TODOS OS CAMPOS ANTES DE GRAVAR.");
                return;
            }

            Cursor.Current = Cursors.WaitCursor;

            if (conn.State == ConnectionState.Closed) conn.Open();
            OleDbTransaction transaction = conn.BeginTransaction();

            // OLE DB binds parameters by position, not by name. The AddWithValue calls must
            // therefore keep the same order as the placeholders in the SQL.
            OleDbCommand cmd = new OleDbCommand("update TAB_PRODUTOS set RT_IS_SELETIVO=:RT_IS_SELETIVO, RT_CSTIS_SELETIVO=:RT_CSTIS_SELETIVO, RT_CCLASSTRIBIS_SELETIVO=:RT_CCLASSTRIBIS_SELETIVO where RT_NCM=:RT_NCM", conn, transaction);
            try
            {
                // A rate that is not numeric throws here, inside the try, and ends in the rollback
                // below.
                cmd.Parameters.AddWithValue("RT_IS_SELETIVO", Convert.ToDecimal(tx_iseletivo.Text));
                cmd.Parameters.AddWithValue("RT_CSTIS_SELETIVO", rttx_cstIs.Text);
                cmd.Parameters.AddWithValue("RT_CCLASSTRIBIS_SELETIVO", rttx_cClassTribIs.Text);
                cmd.Parameters.AddWithValue("RT_NCM", rttx_NCM.Text);
                cmd.ExecuteNonQuery();
                transaction.Commit();
            }
            catch (Exception ex)
            {
                // On any error the full exception text is shown, the transaction is undone, and
                // the fields and grid keep their values so the user can try again.
                MessageBox.Show(ex.ToString());
                transaction.Rollback();
                Cursor.Current = Cursors.Default;
                return;
            }

            // The reset and row marking below run only after a commit.
            Cursor.Current = Cursors.Default;

            // Limpa os campos depois de gravar
            rttx_NCM.Text = "obrigatório"; rttx_NCM.ForeColor = Color.Red;
            rttx_descrNCM.Text = "obrigatório"; rttx_descrNCM.ForeColor = Color.Red;
            rttx_cstIs.Text = "obrigatório"; rttx_cstIs.ForeColor = Color.Red;
            rttx_cClassTribIs.Text = "obrigatório"; rttx_cClassTribIs.ForeColor = Color.Red;
            tx_iseletivo.Text = "obrigatório"; tx_iseletivo.ForeColor = Color.Red;

            // após salvar
            if (!_rowIndexPendente.HasValue) return;
            // The row picked by CellClick is flagged as saved and locked. CellFormatting then
            // paints it green, and CellClick refuses any later click on it.
            DataGridViewRow row = dataGridView1.Rows[_rowIndexPendente.Value];
            row.Cells["Marcado"].Value = true;
            row.ReadOnly = true; // bloqueia edição
            row.Selected = false; // desmarca a seleção
            dataGridView1.ClearSelection();

            // limpa a variável
            _rowIndexPendente = null;

        }

        /// <summary>
        /// Colors each row from its Marcado value: light green once saved, otherwise the grid's
        /// default back color. The check for a Marcado column covers formatting that runs before
        /// Preenche_Datagrid binds the table.
        /// </summary>
        private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0) return;
            if (!dataGridView1.Columns.Contains("Marcado")) return;

            DataGridViewRow row = dataGridView1.Rows[e.RowIndex];
            bool concluida = Convert.ToBoolean(row.Cells["Marcado"].Value ?? false);

            row.DefaultCellStyle.BackColor = concluida ? Color.LightGreen : dataGridView1.DefaultCellStyle.BackColor;
        }

        /// <summary>
        /// Same checks and parameters as the per-NCM save, but the UPDATE has no WHERE clause.
        /// Every row in TAB_PRODUTOS gets these values whatever its NCM, including products that
        /// are not listed in the grid.
        /// </summary>
        private void butt_gravar_emtudo_Click(object sender, EventArgs e)
        {
            if (rttx_NCM.Text == "obrigatório" || rttx_descrNCM.Text == "obrigatório" || rttx_cstIs.Text == "obrigatório" || rttx_cClassTribIs.Text == "obrigatório" || tx_iseletivo.Text == "obrigatório")
            {
                MessageBox.Show("FAVOR PREENCHER TODOS OS CAMPOS ANTES DE GRAVAR.");
                return;
            }

            Cursor.Current = Cursors.WaitCursor;

            if (conn.State == ConnectionState.Closed) conn.Open();
            OleDbTransaction transaction = conn.BeginTransaction();

            OleDbCommand cmd = new OleDbCommand("update TAB_PRODUTOS set RT_IS_SELETIVO=:RT_IS_SELETIVO, RT_CSTIS_SELETIVO=:RT_CSTIS_SELETIVO, RT_CCLASSTRIBIS_SELETIVO=:RT_CCLASSTRIBIS_SELETIVO", conn, transaction);
            try
            {
                cmd.Parameters.AddWithValue("RT_IS_SELETIVO", Convert.ToDecimal(tx_iseletivo.Text));
                cmd.Parameters.AddWithValue("RT_CSTIS_SELETIVO", rttx_cstIs.Text);
                cmd.Parameters.AddWithValue("RT_CCLASSTRIBIS_SELETIVO", rttx_cClassTribIs.Text);
                cmd.ExecuteNonQuery();
                transaction.Commit();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                transaction.Rollback();
                Cursor.Current = Cursors.Default;
                return;
            }

            Cursor.Current = Cursors.Default;

            // Limpa os campos depois de gravar
            rttx_NCM.Text = "obrigatório"; rttx_NCM.ForeColor = Color.Red;
            rttx_descrNCM.Text = "obrigatório"; rttx_descrNCM.ForeColor = Color.Red;
            rttx_cstIs.Text = "obrigatório"; rttx_cstIs.ForeColor = Color.Red;
            rttx_cClassTribIs.Text = "obrigatório"; rttx_cClassTribIs.ForeColor = Color.Red;
            tx_iseletivo.Text = "obrigatório"; tx_iseletivo.ForeColor = Color.Red;

            // After the update on the whole table, every grid row is flagged as saved and locked.
            // The refresh lets CellFormatting paint them all green.
            dataGridView1.SuspendLayout();

            foreach (DataGridViewRow row in dataGridView1.Rows)
            {
                row.Cells["Marcado"].Value = true;
                row.ReadOnly = true;
            }

            dataGridView1.ResumeLayout();
            dataGridView1.Refresh();

            dataGridView1.ClearSelection();
        }

        /// <summary>
        /// Shows the help form modally and disposes it once it closes.
        /// </summary>
        private void butt_ajuda_Click(object sender, EventArgs e)
        {
            Form_RT_ISELETIVO_Ajuda Form_rt_iseletivo_Ajuda = new Form_RT_ISELETIVO_Ajuda();
            Form_rt_iseletivo_Ajuda.ShowDialog();
            Form_rt_iseletivo_Ajuda.Dispose();
            GC.Collect();
        }

        /// <summary>
        /// Releases the designer's component container before the base form's cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a read-only, single-select, full-row grid on the left and a teal
        /// panel on the right. In the panel every entry box starts red with "obrigatório", which is
        /// the marker the save handlers check. It also wires Load, the grid's click and formatting
        /// events, and each button.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle alternatingStyle = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Form_Cadastrar_ISELETIVO));
            this.panel7 = new Panel();
            this.butt_gravar_emtudo = new Button();
            this.butt_ajuda = new Button();
            this.butt_gravar_para_todos = new Button();
            this.label50 = new Label();
            this.rttx_descrNCM = new TextBox();
            this.rttx_NCM = new TextBox();
            this.label49 = new Label();
            this.label46 = new Label();
            this.tx_iseletivo = new TextBox();
            this.label42 = new Label();
            this.rtbutt_buscarCCLASSTRIB_IS = new Button();
            this.rttx_cClassTribIs = new TextBox();
            this.label41 = new Label();
            this.rtbutt_buscarCST_IS = new Button();
            this.rttx_cstIs = new TextBox();
            this.label31 = new Label();
            this.label29 = new Label();
            this.butt_sair = new Button();
            this.dataGridView1 = new DataGridView();
            this.NCM = new DataGridViewTextBoxColumn();
            this.DESCRICAO = new DataGridViewTextBoxColumn();
            this.label1 = new Label();
            this.label2 = new Label();
            this.panel7.SuspendLayout();
            ((ISupportInitialize)this.dataGridView1).BeginInit();
            this.SuspendLayout();
            // 
            // panel7
            // 
            this.panel7.BackColor = Color.Teal;
            this.panel7.Controls.Add(this.butt_gravar_emtudo);
            this.panel7.Controls.Add(this.butt_ajuda);
            this.panel7.Controls.Add(this.butt_gravar_para_todos);
            this.panel7.Controls.Add(this.label50);
            this.panel7.Controls.Add(this.rttx_descrNCM);
            this.panel7.Controls.Add(this.rttx_NCM);
            this.panel7.Controls.Add(this.label49);
            this.panel7.Controls.Add(this.label46);
            this.panel7.Controls.Add(this.tx_iseletivo);
            this.panel7.Controls.Add(this.label42);
            this.panel7.Controls.Add(this.rtbutt_buscarCCLASSTRIB_IS);
            this.panel7.Controls.Add(this.rttx_cClassTribIs);
            this.panel7.Controls.Add(this.label41);
            this.panel7.Controls.Add(this.rtbutt_buscarCST_IS);
            this.panel7.Controls.Add(this.rttx_cstIs);
            this.panel7.Controls.Add(this.label31);
            this.panel7.Controls.Add(this.label29);
            this.panel7.Location = new Point(591, 90);
            this.panel7.Name = "panel7";
            this.panel7.Size = new Size(571, 368);
            this.panel7.TabIndex = 269;
            // 
            // butt_gravar_emtudo
            // 
            this.butt_gravar_emtudo.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.butt_gravar_emtudo.Image = Properties.Resources.relatorio2;
            this.butt_gravar_emtudo.ImageAlign = ContentAlignment.MiddleLeft;
            this.butt_gravar_emtudo.Location = new Point(77, 289);
            this.butt_gravar_emtudo.Name = "butt_gravar_emtudo";
            this.butt_gravar_emtudo.Size = new Size(331, 44);
            this.butt_gravar_emtudo.TabIndex = 277;
            this.butt_gravar_emtudo.Text = "Gravar para TODOS os Produtos";
            this.butt_gravar_emtudo.UseVisualStyleBackColor = true;
            this.butt_gravar_emtudo.Click += new EventHandler(this.butt_gravar_emtudo_Click);
            // 
            // butt_ajuda
            // 
            this.butt_ajuda.Image = Properties.Resources.ajuda;
            this.butt_ajuda.Location = new Point(472, 206);
            this.butt_ajuda.Name = "butt_ajuda";
            this.butt_ajuda.Size = new Size(74, 103);
            this.butt_ajuda.TabIndex = 276;
            this.butt_ajuda.UseVisualStyleBackColor = true;
            this.butt_ajuda.Click += new EventHandler(this.butt_ajuda_Click);
            // 
            // butt_gravar_para_todos
            // 
            this.butt_gravar_para_todos.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.butt_gravar_para_todos.Image = Properties.Resources.relatorio2;
            this.butt_gravar_para_todos.ImageAlign = ContentAlignment.MiddleLeft;
            this.butt_gravar_para_todos.Location = new Point(77, 226);
            this.butt_gravar_para_todos.Name = "butt_gravar_para_todos";
            this.butt_gravar_para_todos.Size = new Size(331, 44);
            this.butt_gravar_para_todos.TabIndex = 162;
            this.butt_gravar_para_todos.Text = "Gravar para TODOS os Produtos com este NCM";
            this.butt_gravar_para_todos.TextAlign = ContentAlignment.MiddleRight;
            this.butt_gravar_para_todos.UseVisualStyleBackColor = true;
            this.butt_gravar_para_todos.Click += new EventHandler(this.butt_gravar_para_todos_Click);
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label50.ForeColor = Color.White;
            this.label50.Location = new Point(271, 104);
            this.label50.Name = "label50";
            this.label50.Size = new Size(153, 13);
            this.label50.TabIndex = 161;
            this.label50.Text = "Descrição NCM escolhido";
            // 
            // rttx_descrNCM
            // 
            this.rttx_descrNCM.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.rttx_descrNCM.ForeColor = Color.Red;
            this.rttx_descrNCM.Location = new Point(215, 120);
            this.rttx_descrNCM.MaxLength = 7;
            this.rttx_descrNCM.Name = "rttx_descrNCM";
            this.rttx_descrNCM.Size = new Size(331, 20);
            this.rttx_descrNCM.TabIndex = 160;
            this.rttx_descrNCM.Text = "obrigatório";
            // 
            // rttx_NCM
            // 
            this.rttx_NCM.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.rttx_NCM.ForeColor = Color.Red;
            this.rttx_NCM.Location = new Point(20, 120);
            this.rttx_NCM.MaxLength = 7;
            this.rttx_NCM.Name = "rttx_NCM";
            this.rttx_NCM.Size = new Size(171, 20);
            this.rttx_NCM.TabIndex = 158;
            this.rttx_NCM.Text = "obrigatório";
            this.rttx_NCM.TextAlign = HorizontalAlignment.Center;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label49.ForeColor = Color.White;
            this.label49.Location = new Point(21, 104);
            this.label49.Name = "label49";
            this.label49.Size = new Size(92, 13);
            this.label49.TabIndex = 157;
            this.label49.Text = "NCM escolhido";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label46.ForeColor = Color.Yellow;
            this.label46.Location = new Point(11, 169);
            this.label46.Name = "label46";
            this.label46.Size = new Size(55, 13);
            this.label46.TabIndex = 153;
            this.label46.Text = "Alíquota";
            // 
            // tx_iseletivo
            // 
            this.tx_iseletivo.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.tx_iseletivo.ForeColor = Color.Red;
            this.tx_iseletivo.Location = new Point(77, 166);
            this.tx_iseletivo.MaxLength = 7;
            this.tx_iseletivo.Name = "tx_iseletivo";
            this.tx_iseletivo.Size = new Size(114, 20);
            this.tx_iseletivo.TabIndex = 138;
            this.tx_iseletivo.Text = "obrigatório";
            this.tx_iseletivo.TextAlign = HorizontalAlignment.Center;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label42.ForeColor = Color.Yellow;
            this.label42.Location = new Point(79, 150);
            this.label42.Name = "label42";
            this.label42.Size = new Size(101, 13);
            this.label42.TabIndex = 137;
            this.label42.Text = "Imposto Seletivo";
            // 
            // rtbutt_buscarCCLASSTRIB_IS
            // 
            this.rtbutt_buscarCCLASSTRIB_IS.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.rtbutt_buscarCCLASSTRIB_IS.Location = new Point(443, 64);
            this.rtbutt_buscarCCLASSTRIB_IS.Name = "rtbutt_buscarCCLASSTRIB_IS";
            this.rtbutt_buscarCCLASSTRIB_IS.Size = new Size(53, 27);
            this.rtbutt_buscarCCLASSTRIB_IS.TabIndex = 136;
            this.rtbutt_buscarCCLASSTRIB_IS.Text = "...";
            this.rtbutt_buscarCCLASSTRIB_IS.UseVisualStyleBackColor = true;
            this.rtbutt_buscarCCLASSTRIB_IS.Click += new EventHandler(this.rtbutt_buscarCCLASSTRIB_Click);
            // 
            // rttx_cClassTribIs
            // 
            this.rttx_cClassTribIs.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.rttx_cClassTribIs.ForeColor = Color.Red;
            this.rttx_cClassTribIs.Location = new Point(266, 68);
            this.rttx_cClassTribIs.MaxLength = 7;
            this.rttx_cClassTribIs.Name = "rttx_cClassTribIs";
            this.rttx_cClassTribIs.Size = new Size(171, 20);
            this.rttx_cClassTribIs.TabIndex = 135;
            this.rttx_cClassTribIs.Text = "obrigatório";
            this.rttx_cClassTribIs.TextAlign = HorizontalAlignment.Center;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label41.ForeColor = Color.White;
            this.label41.Location = new Point(264, 52);
            this.label41.Name = "label41";
            this.label41.Size = new Size(202, 13);
            this.label41.TabIndex = 134;
            this.label41.Text = "cClassTrib - Para Imposto Seletivo";
            // 
            // rtbutt_buscarCST_IS
            // 
            this.rtbutt_buscarCST_IS.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.rtbutt_buscarCST_IS.Location = new Point(196, 64);
            this.rtbutt_buscarCST_IS.Name = "rtbutt_buscarCST_IS";
            this.rtbutt_buscarCST_IS.Size = new Size(51, 27);
            this.rtbutt_buscarCST_IS.TabIndex = 133;
            this.rtbutt_buscarCST_IS.Text = "...";
            this.rtbutt_buscarCST_IS.UseVisualStyleBackColor = true;
            this.rtbutt_buscarCST_IS.Click += new EventHandler(this.rtbutt_buscarCST_Click);
            // 
            // rttx_cstIs
            // 
            this.rttx_cstIs.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.rttx_cstIs.ForeColor = Color.Red;
            this.rttx_cstIs.Location = new Point(20, 68);
            this.rttx_cstIs.MaxLength = 7;
            this.rttx_cstIs.Name = "rttx_cstIs";
            this.rttx_cstIs.Size = new Size(171, 20);
            this.rttx_cstIs.TabIndex = 133;
            this.rttx_cstIs.Text = "obrigatório";
            this.rttx_cstIs.TextAlign = HorizontalAlignment.Center;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label31.ForeColor = Color.White;
            this.label31.Location = new Point(20, 52);
            this.label31.Name = "label31";
            this.label31.Size = new Size(167, 13);
            this.label31.TabIndex = 5;
            this.label31.Text = "CST - Para Imposto Seletivo";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label29.ForeColor = Color.Yellow;
            this.label29.Location = new Point(160, 20);
            this.label29.Name = "label29";
            this.label29.Size = new Size(243, 20);
            this.label29.TabIndex = 0;
            this.label29.Text = "Reforma Tributária para NCM";
            // 
            // butt_sair
            // 
            this.butt_sair.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.butt_sair.Image = Properties.Resources.blue_ok;
            this.butt_sair.ImageAlign = ContentAlignment.MiddleLeft;
            this.butt_sair.Location = new Point(768, 483);
            this.butt_sair.Name = "butt_sair";
            this.butt_sair.Size = new Size(247, 112);
            this.butt_sair.TabIndex = 270;
            this.butt_sair.Text = "&Sair";
            this.butt_sair.UseVisualStyleBackColor = true;
            this.butt_sair.Click += new EventHandler(this.butt_sair_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            alternatingStyle.BackColor = Color.FromArgb(192, 255, 255);
            this.dataGridView1.AlternatingRowsDefaultCellStyle = alternatingStyle;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] { this.NCM, this.DESCRICAO });
            this.dataGridView1.Location = new Point(12, 90);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersWidth = 20;
            this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new Size(548, 505);
            this.dataGridView1.TabIndex = 271;
            this.dataGridView1.CellClick += new DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            this.dataGridView1.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dataGridView1_CellFormatting);
            // 
            // NCM
            // 
            this.NCM.DataPropertyName = "NCM";
            this.NCM.HeaderText = "NCM";
            this.NCM.Name = "NCM";
            this.NCM.ReadOnly = true;
            this.NCM.Width = 120;
            // 
            // DESCRICAO
            // 
            this.DESCRICAO.DataPropertyName = "DESCRICAO";
            this.DESCRICAO.HeaderText = "Descrição do NCM";
            this.DESCRICAO.Name = "DESCRICAO";
            this.DESCRICAO.ReadOnly = true;
            this.DESCRICAO.Width = 380;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label1.ForeColor = Color.Blue;
            this.label1.Location = new Point(36, 19);
            this.label1.Name = "label1";
            this.label1.Size = new Size(1160, 20);
            this.label1.TabIndex = 277;
            this.label1.Text = "Selecione um NCM na GRADE da Esquerda, informe a classificação na DIREITA e click em GRAVAR para todos os PRODUTOS com este NCM";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label2.ForeColor = Color.Blue;
            this.label2.Location = new Point(654, 48);
            this.label2.Name = "label2";
            this.label2.Size = new Size(403, 20);
            this.label2.TabIndex = 278;
            this.label2.Text = "OU click em GRAVAR para todos os PRODUTOS";
            // 
            // Form_Cadastrar_ISELETIVO
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1225, 621);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.butt_sair);
            this.Controls.Add(this.panel7);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.Name = "Form_Cadastrar_ISELETIVO";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Cadastrar Imposto Seletivo";
            this.Load += new EventHandler(this.Form_Cadastrar_ISELETIVO_Load);
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            ((ISupportInitialize)this.dataGridView1).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
