/*
 * Modal picker for code/description tables chosen by MODO. Load builds the query, reads it inside
 * an OleDb transaction into dt and binds dt's default view. The search box filters on both columns
 * at once. Escolhe stores the code and description and closes the form. Esc closes it with RETORNO
 * still "".
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace quaroNix
{
    // Escolha de um item de tabela (NCM, CFOP, CEST, CST e cClassTrib da Reforma Tributaria).
    // NCM / CFOP / CEST devolvem o codigo puro; os da Reforma devolvem "codigo - descricao". Esc devolve "".
    public partial class Form_Pega_Item_Digita : Form
    {
        private string MODO;
        private string CST;
        private string RETORNO = "";
        private string RETORNO_DESCRICAO = "";
        /// <summary>
        /// Created up front so dt exists even when the query fails; the filter then checks for an
        /// empty column set.
        /// </summary>
        private DataTable dt = new DataTable();

        public Form_Pega_Item_Digita(string modo, string cst, string cstDescricao)
        {
            InitializeComponent();
            MODO = modo;
            CST = cst;
            // For example, modo "RT_CCLASSTRIB", cst "01" and description "D" give the title
            // "Escolha CCLASSTRIB  (CST 01 - D)". An empty cst adds nothing.
            Text = "Escolha " + modo.Replace("RT_", "") + (cst != "" ? "  (CST " + cst + " - " + cstDescricao + ")" : "");
        }

        public string Pega_Retorno()
        {
            return RETORNO;
        }

        public string Pega_RetornoDescricao()
        {
            return RETORNO_DESCRICAO;
        }

        private void Form_Pega_Item_Digita_Load(object sender, EventArgs e)
        {
            string sql;
            switch (MODO)
            {
                case "NCM": sql = "select NCM as CODIGO, DESCRICAO from TAB_NCM order by NCM"; break;
                case "CFOP": sql = "select CFOP as CODIGO, DESCRICAO from TAB_CFOP order by CFOP"; break;
                case "CEST": sql = "select CEST as CODIGO, DESCRICAO from TAB_CEST order by CEST"; break;
                case "RT_CST": sql = "select CODIGO, DESCRICAO from TAB_REFORMA_CST order by CODIGO"; break;
                case "RT_CST_IS": sql = "select CODIGO, DESCRICAO from TAB_REFORMA_CST_IS order by CODIGO"; break;
                // The only query with a parameter, so results are limited to the CST passed to the
                // constructor.
                case "RT_CCLASSTRIB": sql = "select CODIGO, DESCRICAO from TAB_REFORMA_CCLASSTRIB where CST = ? order by CODIGO"; break;
                // Any mode not listed above falls here and reads TAB_REFORMA_CCLASSTRIB_IS.
                default: sql = "select CODIGO, DESCRICAO from TAB_REFORMA_CCLASSTRIB_IS order by CODIGO"; break;
            }
            OleDbConnection conn = new OleDbConnection(Variaveis_Globais.cria_conexao().ToString());
            conn.Open();
            OleDbTransaction trans = conn.BeginTransaction();
            try
            {
                OleDbCommand cmd = new OleDbCommand(sql, conn, trans);
                // The "?" placeholder is bound by position, so the single added value fills it.
                if (MODO == "RT_CCLASSTRIB") cmd.Parameters.AddWithValue("CST", CST);
                new OleDbDataAdapter(cmd).Fill(dt);
                trans.Commit();
            }
            catch (Exception ex)
            {
                // A failed read is only reported. The form still opens, and dt keeps whatever was
                // loaded, possibly no columns at all.
                trans.Rollback();
                MessageBox.Show("ERRO AO LER A TABELA: " + ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                conn.Close();
            }
            // Binding the DefaultView lets RowFilter changes in tx_procura_TextChanged show up
            // directly in the grid.
            dataGridView1.DataSource = dt.DefaultView;
        }

        private void tx_procura_TextChanged(object sender, EventArgs e)
        {
            // With no columns (failed load), any filter naming CODIGO would fail, so an empty
            // filter is used. CONVERT makes numeric codes comparable with LIKE. Typing "21" keeps
            // rows whose code or description contains "21".
            dt.DefaultView.RowFilter = dt.Columns.Count == 0 ? "" : "CONVERT(CODIGO, 'System.String') LIKE '%" + tx_procura.Text.Replace("'", "''") + "%' OR DESCRICAO LIKE '%" + tx_procura.Text.Replace("'", "''") + "%'";
        }

        void Escolhe()
        {
            if (dataGridView1.CurrentRow == null) return;
            DataRowView row = (DataRowView)dataGridView1.CurrentRow.DataBoundItem;
            string codigo = row["CODIGO"].ToString().Trim();
            RETORNO_DESCRICAO = row["DESCRICAO"].ToString().Trim();
            // For example, mode "RT_CST" with code "01" and description "D" returns "01 - D". Mode
            // "NCM" returns only the code, but Pega_RetornoDescricao still has "D".
            RETORNO = MODO.StartsWith("RT_") ? codigo + " - " + RETORNO_DESCRICAO : codigo;
            Close();
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for a header double click, which is ignored.
            if (e.RowIndex >= 0) Escolhe();
        }

        private void Form_Pega_Item_Digita_KeyDown(object sender, KeyEventArgs e)
        {
            // Down in the search box moves focus into the grid so the arrow keys then move between
            // rows.
            if (e.KeyCode == Keys.Escape) Close();
            else if (e.KeyCode == Keys.Return) { e.SuppressKeyPress = true; Escolhe(); }
            else if (e.KeyCode == Keys.Down && tx_procura.Focused) dataGridView1.Focus();
        }
    }
}
