using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace quaroNix
{
    /// <summary>
    /// Consulta os pagamentos de convênios (TAB_CONVENIO_PAGAMENTOS) no período, de todos ou de um convênio.
    /// </summary>
    public partial class Form_Pagamento_Convenio : Form
    {
        /// <summary>
        /// 0 means no convênio is chosen and every convênio is listed.
        /// </summary>
        private int ID_CONVENIO;

        public Form_Pagamento_Convenio()
        {
            InitializeComponent();
        }

        private void Form_Pagamento_Convenio_Load(object sender, EventArgs e)
        {
            Lista_Pagamentos();
        }

        private void Data_DateChanged(object sender, DateRangeEventArgs e)
        {
            Lista_Pagamentos();
        }

        private void butt_convenio_Click(object sender, EventArgs e)
        {
            Form_Pega_Item pega = new Form_Pega_Item("CONVENIO");
            pega.ShowDialog();
            string retorno = pega.Pega_Retorno();
            pega.Dispose();
            // The id is read from the first three characters of the chosen text. An empty return,
            // such as a cancelled choice, goes back to 0.
            ID_CONVENIO = retorno.Length > 0 ? Convert.ToInt32(retorno.Substring(0, 3)) : 0;
            lbl_convenio.Text = retorno.Length > 0 ? retorno : "TODOS OS CONVÊNIOS";
            Lista_Pagamentos();
        }

        private void Lista_Pagamentos()
        {
            OleDbConnection conn = new OleDbConnection(Variaveis_Globais.cria_conexao().ToString());
            conn.Open();
            OleDbTransaction trans = conn.BeginTransaction();
            OleDbCommand cmd = new OleDbCommand("SELECT TAB_CONVENIO_PAGAMENTOS.ID_CONVENIO, TAB_CONVENIO.NOME_RAZAO_SOCIAL, TAB_CONVENIO_PAGAMENTOS.SEQUENCIAL, "
                + "TAB_CONVENIO_PAGAMENTOS.VALOR_PAGO, TAB_CONVENIO_PAGAMENTOS.DATA_PAGAMENTO, TAB_CONVENIO_PAGAMENTOS.DATA_COMPRA FROM TAB_CONVENIO_PAGAMENTOS "
                + "LEFT JOIN TAB_CONVENIO ON TAB_CONVENIO_PAGAMENTOS.ID_CONVENIO = TAB_CONVENIO.ID WHERE "
                + "cast(TAB_CONVENIO_PAGAMENTOS.DATA_PAGAMENTO as date) >= :DTINICIAL AND cast(TAB_CONVENIO_PAGAMENTOS.DATA_PAGAMENTO as date) <= :DTFINAL "
                + "AND (:ID_CONVENIO = 0 OR ID_CONVENIO = :ID_CONVENIO) ORDER BY SEQUENCIAL", conn, trans);
            cmd.Parameters.AddWithValue("DTINICIAL", Data_Inicial.SelectionRange.Start.Date);
            // Only the start of each calendar's selection is used.
            cmd.Parameters.AddWithValue("DTFINAL", Data_Final.SelectionRange.Start.Date);
            // OleDb binds parameters by position. The value is added once for each ID_CONVENIO
            // placeholder, in query order, after the two dates.
            cmd.Parameters.AddWithValue("ID_CONVENIO", ID_CONVENIO);
            cmd.Parameters.AddWithValue("ID_CONVENIO", ID_CONVENIO);
            try
            {
                DataTable dt = new DataTable();
                new OleDbDataAdapter(cmd).Fill(dt);
                trans.Commit();
                dataGridView1.DataSource = dt;
                decimal total = 0;
                // Rows with a null VALOR_PAGO are left out of the total.
                foreach (DataRow r in dt.Rows) if (r["VALOR_PAGO"] != DBNull.Value) total += Convert.ToDecimal(r["VALOR_PAGO"]);
                lbl_total.Text = total.ToString("N2");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                // The connection is closed even when the query or the fill throws.
                conn.Close();
            }
        }

        private void butt_sair_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
