/*
 * Loads a semicolon-separated IBPT tax spreadsheet into a grid. From there it can update product
 * tax totals, refill the TAB_IBPT table, or build and export an NCM x CEST x IBPT relation.
 * ConvertCSVtoDataTable fills the grid and records which columns hold the code and the four rates.
 * The update button reads those recorded indices, while the save button matches exact header names
 * instead. Database work goes through the shared OleDb connection, with one transaction per row
 * written. The relation button replaces the grid with a query result and sets GEROU_ISAT, which
 * the TXT export requires; opening, updating and saving clear it again.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data;

namespace quaroNix
{
    public class Form_Importar_IBPT : Form
    {

        /// <summary>
        /// Shared by butt_atualizar_Click and butt_gera_relacao_Click; butt_guardar_IBPT_Click
        /// declares locals with the same names instead.
        /// </summary>
        private OleDbTransaction trans;
        /// <summary>
        /// Replaced in Form_Importar_IBPT_Load and again in butt_guardar_IBPT_Click, so later
        /// actions use whichever connection was built last.
        /// </summary>
        private OleDbConnection conn = new OleDbConnection();
        private OleDbCommand cmd;
        /// <summary>
        /// Column positions found in the CSV header by ConvertCSVtoDataTable and read by
        /// butt_atualizar_Click. If no header matches, the field keeps its value from the previous
        /// file, or 0 on the first load.
        /// </summary>
        private int coluna_codigo;
        private int coluna_nacional;
        private int coluna_importado;
        private int coluna_estadual;
        private int coluna_municipal;
        /// <summary>
        /// Set true only at the end of a successful butt_gera_relacao_Click; butt_txt_isat_Click
        /// refuses to export while it is false.
        /// </summary>
        bool GEROU_ISAT = false; // só habilita export quando gerar
        private IContainer components;
        private Button butt_abrir;
        private DataGridView dataGridView1;
        private Button butt_atualizar;
        private Button butt_sair;
        private ProgressBar progressBar1;
        private HelpProvider helpProvider1;
        private Button butt_guardar_IBPT;
        private Button butt_gera_relacao;
        private Button butt_txt_isat;

        public Form_Importar_IBPT()
        {
            this.InitializeComponent();
        }


        private void Form_Importar_IBPT_Load(object sender, EventArgs e)
        {
            this.helpProvider1.HelpNamespace = "lordafen-pdv-gerenciador.chm";


            // The connection string comes from the shared builder; the connection is created here
            // but opened only when an action needs it.
            OleDbConnectionStringBuilder strConn = Variaveis_Globais.cria_conexao();
    
            this.conn = new OleDbConnection(strConn.ToString());
        }

        private void butt_abrir_Click(object sender, EventArgs e)
        {
            // A newly opened file invalidates any generated relation, so export is blocked until
            // the relation is generated again.
            GEROU_ISAT = false;
            OpenFileDialog arquivo = new OpenFileDialog();
            arquivo.Filter = "CSV Files (*.csv)|*.csv";
            if (arquivo.ShowDialog() == DialogResult.OK)
            {
                string csv_file_path = arquivo.FileName;
                // Besides building the table, this call overwrites the coluna_* indices used by
                // the update button.
                DataTable csvData = ConvertCSVtoDataTable(csv_file_path);
                dataGridView1.DataSource = csvData;

            }
        }

        public DataTable ConvertCSVtoDataTable(string strFilePath)
        {
            StreamReader sr = new StreamReader(strFilePath);
            // The first line is the header. Each header is lower-cased and tested against the keys
            // in order, so a header containing two keys counts only for the first. If two headers
            // contain the same key, the later one wins.
            string[] headers = sr.ReadLine().Split(';');
            DataTable dt = new DataTable();
            int coluna = 0;
            foreach (string header in headers)
            {
                if (header.ToLower().Contains("codigo"))
                {
                    coluna_codigo = coluna;
                }
                else if (header.ToLower().Contains("nacional"))
                {
                    coluna_nacional = coluna;
                }

                else if (header.ToLower().Contains("importado"))
                {
                    coluna_importado = coluna;
                }
                else if (header.ToLower().Contains("estadual"))
                {
                    coluna_estadual = coluna;
                }
                else if (header.ToLower().Contains("municipal"))
                {
                    coluna_municipal = coluna;
                }
                // The index advances for every header, matched or not, so the stored positions
                // line up with the DataTable columns.
                coluna++;
                dt.Columns.Add(header);
            }

            while (!sr.EndOfStream)
            {
                string[] rows = sr.ReadLine().Split(';');
                // A blank line or a row with fewer fields than the header is skipped. Extra fields
                // are ignored.
                if (rows.Length < headers.Length) continue;
                DataRow dr = dt.NewRow();
                for (int i = 0; i < headers.Length; i++)
                {
                    dr[i] = rows[i];
                }
                dt.Rows.Add(dr);
            }
            return dt;

        }

        private void butt_atualizar_Click(object sender, EventArgs e)
        {
            this.GEROU_ISAT = false;
            int codigo, total=0;
            decimal N, I, E, M;
            N = I=E = M = 0;

            butt_abrir.Enabled = false;      

            // The grid's blank new-row placeholder has null cell values, so the null check on the
            // code cell skips it.
            foreach (DataGridViewRow row in dataGridView1.Rows)
            {
                if (row.Cells[coluna_codigo].Value != null)
                {

                    codigo = Convert.ToInt32(row.Cells[coluna_codigo].Value.ToString());
                    // The dot becomes a comma before conversion, so "4.20" parses as 4.20 only
                    // under a culture whose decimal separator is a comma, such as pt-BR.
                    N = System.Convert.ToDecimal(row.Cells[coluna_nacional].Value.ToString().Replace('.', ','));
                    I = System.Convert.ToDecimal(row.Cells[coluna_importado].Value.ToString().Replace('.', ','));
                    E = System.Convert.ToDecimal(row.Cells[coluna_estadual].Value.ToString().Replace('.', ','));
                    M = System.Convert.ToDecimal(row.Cells[coluna_municipal].Value.ToString().Replace('.', ','));

                    // The connection is opened on the first row with a code and closed once after
                    // the loop.
                    if (this.conn.State == System.Data.ConnectionState.Closed)
                        this.conn.Open();

                    try
                    {
                        // Each row gets its own transaction, so a failed row is rolled back alone
                        // and earlier rows stay committed.
                        trans = conn.BeginTransaction();
                        // Every product whose SAT_NCM equals the row's code gets IMPOSTO_TOTAL set
                        // to the sum of the four rates. The parameters are added in the order
                        // their placeholders appear, which OleDb relies on when binding by
                        // position.
                        cmd = new OleDbCommand("update TAB_PRODUTOS set IMPOSTO_TOTAL=:IMPOSTO_TOTAL where SAT_NCM=:SAT_NCM", conn, trans);

                        try
                        {
                            cmd.Parameters.AddWithValue("IMPOSTO_TOTAL", (E + I + M + N));
                            cmd.Parameters.AddWithValue("SAT_NCM", codigo);
                            cmd.ExecuteNonQuery();
                            trans.Commit();
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.ToString());
                            trans.Rollback();
                        }

                        this.dataGridView1.FirstDisplayedScrollingRowIndex = total;

                        // DoEvents lets the form repaint and scroll during this long loop on the
                        // UI thread.
                        Application.DoEvents();
                        total++;
                        // Progress is rows processed over the grid's row count. For example, 50 of
                        // 200 rows gives (50 / 200) * 100 = 25.
                        progressBar1.Value = (int)((Convert.ToDecimal(total) / Convert.ToDecimal(this.dataGridView1.Rows.Count)) * 100);
                        this.progressBar1.Refresh();


                    }
                    catch (Exception e2)
                    {
                        MessageBox.Show(e2.ToString());
                    }
                }
            }
            // Closing here ends the connection opened inside the loop; the Open button is
            // re-enabled only after all rows are done.
            conn.Close();
            butt_abrir.Enabled = true;      
        }

        private void butt_sair_Click(object sender, EventArgs e)
        {
            // Closes the form and disposes it.
            this.Close();
            Dispose();
            GC.Collect();
        }

        /// <summary>
        /// Counts rows from the top until the first cell of a row is empty. It also stops on any
        /// exception, such as a null value in the new-row placeholder or an index past the last
        /// row. Example: three filled rows followed by the placeholder returns 3. The loop is
        /// capped at 65535 rows.
        /// </summary>
        private int conta_itens_no_datagrid()
        {
            int contador = 0;
            for (int i = 0; i < 65535; i++)
                try
                {
                    if (this.dataGridView1.Rows[i].Cells[0].Value.ToString() != "")
                        contador++;
                    else
                        return contador;

                }
                catch
                {
                    return contador;
                }
            return contador;

        }

        private void butt_guardar_IBPT_Click(object sender, EventArgs e)
        {
            this.GEROU_ISAT = false;
            // Starts at 1, so the first scroll and progress step already count the row being
            // written.
            int total = 1;
            int total_itens = conta_itens_no_datagrid();
            string codigo="";
            try
            {
                OleDbConnectionStringBuilder strConn = Variaveis_Globais.cria_conexao();
                
                // A fresh connection is built here, replacing the one from
                // Form_Importar_IBPT_Load.
                this.conn = new OleDbConnection(strConn.ToString());


                if (this.conn.State == System.Data.ConnectionState.Closed)
                    this.conn.Open();

                OleDbTransaction trans = this.conn.BeginTransaction();

                // The delete is committed before any insert, so a failure later leaves TAB_IBPT
                // holding only the rows inserted so far.
                OleDbCommand cmd = new OleDbCommand("DELETE from TAB_IBPT", this.conn, trans);

                cmd.ExecuteNonQuery();
                trans.Commit();


                for (int i = 0; i < total_itens; i++)
                {

                    trans = this.conn.BeginTransaction();
                    cmd = new OleDbCommand("insert into TAB_IBPT (NCM,IMPOSTO)values(:NCM,:IMPOSTO) ", this.conn, trans);


                    string COD_NCM = "";
                    decimal imposto = 0;

                    DataGridViewRow linha = this.dataGridView1.Rows[i];
                    // Columns are identified by exact header text, compared in upper case. Unlike
                    // the Contains matching in ConvertCSVtoDataTable, a header such as "Nacional"
                    // adds nothing here.
                    for (int j = 0; j < linha.Cells.Count; j++)
                    {
                        DataGridViewCell cell = linha.Cells[j];
                        try
                        {
                            string columnHeaderText;

                            try
                            {
                                columnHeaderText = this.dataGridView1.Columns[j].HeaderText;
                            }
                            catch
                            {
                                columnHeaderText = "";
                            }

                            columnHeaderText = columnHeaderText.ToUpper();

                            switch (columnHeaderText)
                            {

                                case "CODIGO":
                                    COD_NCM = (cell.Value != null) ? cell.Value.ToString() : "";
                                    // Dots are removed and the result is padded to 8 digits, so
                                    // "101.21.00" becomes "1012100" and then "01012100". The later
                                    // Convert.ToInt32 stores it as 1012100.
                                    COD_NCM = COD_NCM.Replace(".", "");
                                    COD_NCM = COD_NCM.PadLeft(8, '0');
                                    break;

                                case "NACIONALFEDERAL":
                                    string nacionalValue = (cell.Value != null) ? cell.Value.ToString() : "";
                                    imposto += Convert.ToDecimal(nacionalValue.Replace('.', ','));
                                    break;

                                case "IMPORTADOSFEDERAL":
                                    string importadosValue = (cell.Value != null) ? cell.Value.ToString() : "";
                                    imposto += Convert.ToDecimal(importadosValue.Replace('.', ','));
                                    break;

                                case "ESTADUAL":
                                    string estadualValue = (cell.Value != null) ? cell.Value.ToString() : "";
                                    imposto += Convert.ToDecimal(estadualValue.Replace('.', ','));
                                    break;

                                case "MUNICIPAL":
                                    string municipalValue = (cell.Value != null) ? cell.Value.ToString() : "";
                                    imposto += Convert.ToDecimal(municipalValue.Replace('.', ','));
                                    break;
                            }



                        }
                        catch (Exception es3)
                        {
                            // A failed cell conversion is reported and skipped, so the row is
                            // still inserted with the rates summed so far.
                            System.Windows.Forms.MessageBox.Show(es3.Message);
                        }

                    }

                    try
                    {
                        // If no CODIGO column was found, COD_NCM stays empty and the conversion
                        // throws. The catch below then rolls back that row and moves on without
                        // reporting it.
                        cmd.Parameters.AddWithValue("NCM", Convert.ToInt32(COD_NCM));
                        cmd.Parameters.AddWithValue("IMPOSTO", imposto);
                        cmd.ExecuteNonQuery();
                        trans.Commit();


                        // The scroll position and progress advance only for rows whose insert
                        // committed.
                        this.dataGridView1.FirstDisplayedScrollingRowIndex = total;

                        Application.DoEvents();
                        total++;
                        progressBar1.Value = (int)((Convert.ToDecimal(total) / Convert.ToDecimal(this.dataGridView1.Rows.Count)) * 100);
                        this.progressBar1.Refresh();
                       
                    }
                    catch
                    {
                        trans.Rollback();

                    }
                }
            }
            catch (Exception e2)
            {
                MessageBox.Show("CODIGO COM ERRO:" + codigo.ToString()+" favor apagar o config.ini do diretorio deste programa \r\n" + e2.ToString());
            }
            finally
            {
                // Runs on success and failure alike, so the connection is closed whatever
                // happened.
                this.conn.Close();
            }
        }

        private void butt_gera_relacao_Click(object sender, EventArgs e)
        {

            // Cleared before the dialog, so declining or failing leaves export blocked until a
            // generation succeeds.
            this.GEROU_ISAT = false;
            if (MessageBox.Show("Esta operação DEMORA uns 3 minutos. Continua ?", "Gera relação NCM x CEST x IBPT para iNFCe",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Cursor.Current = Cursors.WaitCursor;

                if (this.conn.State == ConnectionState.Closed)
                    this.conn.Open();

                try
                {
                    trans = conn.BeginTransaction();

                    #region SQL
                    // The CTE strips '.', '-', ' ' and '/' from TAB_CEST.NCM and keeps only values
                    // left as digits, so the BIGINT cast cannot fail. For example, " 2201.10-00"
                    // becomes 22011000. Every TAB_NCM row is kept through the left joins, with a
                    // missing description or CEST shown as '' and a missing tax as 0. An NCM
                    // matching several CEST rows appears once per CEST.
                    cmd = new OleDbCommand(@"WITH CEST_CLEAN AS (
                                SELECT
                                    /* remove ., -, espaços e /; ajuste se houver outros símbolos */
                                    CAST(
                                        REPLACE(
                                          REPLACE(
                                            REPLACE(
                                              REPLACE(TRIM(c.NCM), '.', ''), '-', ''
                                            ), ' ', ''
                                          ), '/', ''
                                        ) AS BIGINT
                                    ) AS NCM_NUM,
                                    c.CEST
                                FROM TAB_CEST c
                                /* garante que sobrou só dígito após limpar -> evita erro no CAST */
                                WHERE REPLACE(
                                        REPLACE(
                                          REPLACE(
                                            REPLACE(TRIM(c.NCM), '.', ''), '-', ''
                                          ), ' ', ''
                                        ), '/', ''
                                      ) SIMILAR TO '[0-9]+'
                            )
                            SELECT
                                n.NCM,
                                COALESCE(n.DESCRICAO, '') AS DESCRICAO,
                                COALESCE(i.IMPOSTO, 0)    AS IMPOSTO,
                                COALESCE(ce.CEST, '')     AS CEST
                            FROM TAB_NCM n
                            LEFT JOIN TAB_IBPT i  ON i.NCM = n.NCM
                            LEFT JOIN CEST_CLEAN ce ON ce.NCM_NUM = n.NCM
                            ORDER BY n.NCM;
                            ", conn, trans);
                    #endregion

                    DataTable ds = new DataTable();
                    OleDbDataAdapter adap = new OleDbDataAdapter(cmd);
                    adap.Fill(ds);
                    // The grid columns become NCM, DESCRICAO, IMPOSTO and CEST in that order; the
                    // export relies on column 0 being the NCM.
                    this.dataGridView1.DataSource = ds;

                    // The transaction only wraps the read, so committing just ends it.
                    trans.Commit();
                    conn.Close();
                }
                catch (Exception e2)
                {
                    Cursor.Current = Cursors.Default;
                    // Rolls back the read transaction and returns before GEROU_ISAT is set, so
                    // export stays blocked.
                    this.trans.Rollback();
                    this.GEROU_ISAT = false; // só habilita export quando gerar
                    e2.ToString();
                    MessageBox.Show("Erro em tabela ao ler tabela NCM.", "Importar", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                finally
                {
                    conn.Close();
                }

                Cursor.Current = Cursors.Default;
                // Reached only when the query and grid fill succeeded.
                this.GEROU_ISAT = true; // só habilita export quando gerar
            }


        }

        private void butt_txt_isat_Click(object sender, EventArgs e)
        {
            // Both checks must pass before the output file is touched, so a refused export leaves
            // any previous file in place.
            if (dataGridView1.RowCount ==0)
            {
                MessageBox.Show("NÃO EXISTEM DADOS PARA EXPORTAR EM TXT.", "Exportar relação NCM x CEST x IBPT para iNFCe", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            
            if (this.GEROU_ISAT == false)
            {
                MessageBox.Show("NÃO FOI GERADO DADOS PARA EXPORTAÇÃO PARA iNFCe, CLICK EM GERAR 'GERAR RELACAO NCM_CEST_IBPT'.", "Gerar relação NCM x CEST x IBPT para iNFCe", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // The old file is deleted first, so opening in append mode always starts an empty
            // file. The folder c:\lordafen_dados must already exist.
            if (System.IO.File.Exists(@"c:\lordafen_dados\ncm_cest_ibpt.txt"))
            {
                System.IO.File.Delete(@"c:\lordafen_dados\ncm_cest_ibpt.txt");
            }

            System.IO.StreamWriter sw = new System.IO.StreamWriter(@"c:\lordafen_dados\ncm_cest_ibpt.txt", true);
            try
            {
                string linha = "";

                for (int i = 0; i < dataGridView1.Columns.Count; i++)
                {
                    // The header line is the grid's column titles, each followed by '|', so the
                    // line ends with a separator.
                    linha = linha + dataGridView1.Columns[i].HeaderText + "|";
                }

                sw.WriteLine(linha);

                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    DataGridViewRow row = dataGridView1.Rows[i];

                    linha = "";
                    for (int j = 0; j < row.Cells.Count; j++)
                    {
                        DataGridViewCell cell = row.Cells[j];
                        try
                        {
                            string valor = cell.Value == null ? "" : cell.Value.ToString();

                            // Formatar o primeiro campo (coluna 0) para ter 8 dígitos, preenchendo com zeros à esquerda
                            if (j == 0 && valor.Length == 7)
                            {
                                valor = valor.PadLeft(8, '0');
                            }
                            // Apostrophes become spaces and hyphens are removed before trimming.
                            // The value is then cut to 40 characters, so a 55-character
                            // description keeps only its first 40.
                            valor = valor.Replace('\'', ' ');
                            valor=valor.Replace("-", "");
                            valor=valor.Trim();
                            if (valor.Length > 40)
                            
                            {
                                linha = linha + valor.Substring(0, 40) + "|";
                            }

                            else
                            {
                                linha = linha + valor + "|";

                            }

                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                        }

                    }
                    sw.WriteLine(linha);
                }
            }
            catch (Exception e2)
            {
                MessageBox.Show(e2.Message);
            }
            // The writer is closed after the try/catch, so the file is flushed even when an error
            // was caught. The success message below is shown in either case.
            sw.Close();


            MessageBox.Show("CRIADO ARQUIVO RELAÇÃO ENTRE NCM X CEST X IBPT PARA iNFCe EM: 'c:\\lordafen_dados\\ncm_cest_ibpt.txt'", "ARQUIVO RELAÇÃO TXT PARA iNFCe",
            MessageBoxButtons.OK);

           

        }

        /// <summary>
        /// Disposes the designer-created components along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }


        /// <summary>
        /// Creates and positions the controls, wires each button's Click handler and hooks
        /// Form_Importar_IBPT_Load to the Load event.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Importar_IBPT));
            this.butt_abrir = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.butt_atualizar = new System.Windows.Forms.Button();
            this.butt_sair = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.butt_guardar_IBPT = new System.Windows.Forms.Button();
            this.butt_gera_relacao = new System.Windows.Forms.Button();
            this.butt_txt_isat = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // butt_abrir
            // 
            this.butt_abrir.Location = new System.Drawing.Point(12, 24);
            this.butt_abrir.Name = "butt_abrir";
            this.butt_abrir.Size = new System.Drawing.Size(186, 62);
            this.butt_abrir.TabIndex = 0;
            this.butt_abrir.Text = "Localizar Planilha IBPT";
            this.butt_abrir.UseVisualStyleBackColor = true;
            this.butt_abrir.Click += new System.EventHandler(this.butt_abrir_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(204, 12);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(800, 410);
            this.dataGridView1.TabIndex = 1;
            // 
            // butt_atualizar
            // 
            this.butt_atualizar.Location = new System.Drawing.Point(10, 92);
            this.butt_atualizar.Name = "butt_atualizar";
            this.butt_atualizar.Size = new System.Drawing.Size(188, 61);
            this.butt_atualizar.TabIndex = 2;
            this.butt_atualizar.Text = "Atualizar Cadastro dos Produtos";
            this.butt_atualizar.UseVisualStyleBackColor = true;
            this.butt_atualizar.Click += new System.EventHandler(this.butt_atualizar_Click);
            // 
            // butt_sair
            // 
            this.butt_sair.Location = new System.Drawing.Point(12, 353);
            this.butt_sair.Name = "butt_sair";
            this.butt_sair.Size = new System.Drawing.Size(186, 69);
            this.butt_sair.TabIndex = 3;
            this.butt_sair.Text = "Sair";
            this.butt_sair.UseVisualStyleBackColor = true;
            this.butt_sair.Click += new System.EventHandler(this.butt_sair_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(12, 161);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(186, 25);
            this.progressBar1.TabIndex = 4;
            // 
            // butt_guardar_IBPT
            // 
            this.butt_guardar_IBPT.Location = new System.Drawing.Point(12, 192);
            this.butt_guardar_IBPT.Name = "butt_guardar_IBPT";
            this.butt_guardar_IBPT.Size = new System.Drawing.Size(186, 48);
            this.butt_guardar_IBPT.TabIndex = 5;
            this.butt_guardar_IBPT.Text = "Copiar para o Banco de Dados";
            this.butt_guardar_IBPT.UseVisualStyleBackColor = true;
            this.butt_guardar_IBPT.Click += new System.EventHandler(this.butt_guardar_IBPT_Click);
            // 
            // butt_gera_relacao
            // 
            this.butt_gera_relacao.Location = new System.Drawing.Point(12, 246);
            this.butt_gera_relacao.Name = "butt_gera_relacao";
            this.butt_gera_relacao.Size = new System.Drawing.Size(186, 42);
            this.butt_gera_relacao.TabIndex = 6;
            this.butt_gera_relacao.Text = "Gera relação  NCM x CEST x IBPT";
            this.butt_gera_relacao.UseVisualStyleBackColor = true;
            this.butt_gera_relacao.Click += new System.EventHandler(this.butt_gera_relacao_Click);
            // 
            // butt_txt_isat
            // 
            this.butt_txt_isat.Location = new System.Drawing.Point(12, 294);
            this.butt_txt_isat.Name = "butt_txt_isat";
            this.butt_txt_isat.Size = new System.Drawing.Size(186, 52);
            this.butt_txt_isat.TabIndex = 7;
            this.butt_txt_isat.Text = "Gera arquivo TXT NCMxCESTxIBPT para iNFCe";
            this.butt_txt_isat.UseVisualStyleBackColor = true;
            this.butt_txt_isat.Click += new System.EventHandler(this.butt_txt_isat_Click);
            // 
            // Form_Importar_IBPT
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 454);
            this.Controls.Add(this.butt_txt_isat);
            this.Controls.Add(this.butt_gera_relacao);
            this.Controls.Add(this.butt_guardar_IBPT);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.butt_sair);
            this.Controls.Add(this.butt_atualizar);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.butt_abrir);
            this.helpProvider1.SetHelpKeyword(this, "730");
            this.helpProvider1.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.TopicId);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form_Importar_IBPT";
            this.helpProvider1.SetShowHelp(this, true);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Importar Planilha de Impostos IBPT";
            this.Load += new System.EventHandler(this.Form_Importar_IBPT_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);

        }
    }


}
