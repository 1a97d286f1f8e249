/*
 * Lists TAB_ENTRADA rows for one day range, with the product DESCRICAO joined from TAB_PRODUTOS,
 * and shows the summed quantity. The mode string passed to the constructor picks the columns:
 * "SAIDA" uses SAIDA and DATA_SAIDA, and any other value uses QTE and DATA_ENTRADA. Lista runs on
 * Load and again on every date change in either calendar.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace quaroNix
{
    /// <summary>
    /// Consulta as entradas ("ENTRADA": QTE/DATA_ENTRADA) ou saídas ("SAIDA": SAIDA/DATA_SAIDA) de TAB_ENTRADA no período.
    /// </summary>
    public partial class Form_Consulta_Entr_Saida_Estoque : Form
    {
        /// <summary>
        /// Only "SAIDA" is tested for, so every other value, null included, behaves as entry mode.
        /// </summary>
        private string MODO;

        public Form_Consulta_Entr_Saida_Estoque(string modo)
        {
            InitializeComponent();
            MODO = modo;
        }

        private void Form_Consulta_Entr_Saida_Estoque_Load(object sender, EventArgs e)
        {
            Text = MODO == "SAIDA" ? "Consulta Saída de Estoque" : "Consulta Entrada em Estoque";
            Lista();
        }

        private void Data_DateChanged(object sender, DateRangeEventArgs e)
        {
            Lista();
        }

        private void Lista()
        {
            // These column names are put into the SQL text, and they come only from these fixed
            // literals.
            string QTE = MODO == "SAIDA" ? "SAIDA" : "QTE";
            string DATA = MODO == "SAIDA" ? "DATA_SAIDA" : "DATA_ENTRADA";
            OleDbConnection conn = new OleDbConnection(Variaveis_Globais.cria_conexao().ToString());
            conn.Open();
            OleDbTransaction trans = conn.BeginTransaction();
            // Keeps only rows whose quantity is above zero. Casting to date ignores the time of
            // day, and both ends of the range are inclusive, so a start date after the end date
            // gives an empty list. OleDb binds parameters by position, so they are added in the
            // order they appear in the text.
            OleDbCommand cmd = new OleDbCommand("SELECT TAB_ENTRADA.CODIGO, TAB_PRODUTOS.DESCRICAO, TAB_ENTRADA." + QTE + ", TAB_ENTRADA." + DATA
                + " FROM TAB_ENTRADA LEFT JOIN TAB_PRODUTOS ON TAB_ENTRADA.CODIGO = TAB_PRODUTOS.CODIGO WHERE TAB_ENTRADA." + QTE + " > 0 AND "
                + "cast(TAB_ENTRADA." + DATA + " as date) >= :DTINICIAL AND cast(TAB_ENTRADA." + DATA + " as date) <= :DTFINAL ORDER BY TAB_ENTRADA." + DATA, conn, trans);
            // Each calendar allows only one selected day, so Start is that day.
            cmd.Parameters.AddWithValue("DTINICIAL", Data_Inicial.SelectionRange.Start.Date);
            cmd.Parameters.AddWithValue("DTFINAL", Data_Final.SelectionRange.Start.Date);
            try
            {
                DataTable dt = new DataTable();
                new OleDbDataAdapter(cmd).Fill(dt);
                trans.Commit();
                dataGridView1.DataSource = dt;
                decimal total = 0;
                // Skips null quantities. For example, 2.5 and 1.25 add up to 3.750 in N3 format.
                foreach (DataRow r in dt.Rows) if (r[QTE] != DBNull.Value) total += Convert.ToDecimal(r[QTE]);
                lbl_total.Text = total.ToString("N3");
            }
            catch (Exception ex)
            {
                // When the query fails, the grid and total keep their previous results.
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                conn.Close();
            }
        }

        private void butt_sair_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
