/*
 * When the form opens, loads the report once into a read-only grid and shows the count. Esc or the
 * button closes it.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace quaroNix
{
    // Lista os produtos ativos sem NCM valido (fora de TAB_NCM), sem CFOP ou sem situacao tributaria.
    public partial class Falta_imposto : Form
    {
        public Falta_imposto()
        {
            InitializeComponent();
        }

        private void Falta_imposto_Load(object sender, EventArgs e)
        {
            OleDbConnection conn = new OleDbConnection(Variaveis_Globais.cria_conexao().ToString());
            // Open sits outside the try, so a connection error leaves this handler without the
            // message box.
            conn.Open();
            OleDbTransaction trans = conn.BeginTransaction();
            try
            {
                // An active product is listed when its NCM is null or missing from TAB_NCM, its
                // CFOP is null or 0, or its tax situation is null or empty. Rows are sorted by
                // description.
                OleDbCommand cmd = new OleDbCommand("select P.CODIGO, P.DESCRICAO, P.SAT_NCM, P.SAT_CFOP, P.SAT_SITUACAO_TRIBUTARIA from TAB_PRODUTOS P where P.ATIVO = 1 and (P.SAT_NCM is null or not exists (select 1 from TAB_NCM N where N.NCM = P.SAT_NCM) or coalesce(P.SAT_CFOP, 0) = 0 or coalesce(P.SAT_SITUACAO_TRIBUTARIA, '') = '') order by P.DESCRICAO", conn, trans);
                DataTable dt = new DataTable();
                new OleDbDataAdapter(cmd).Fill(dt);
                trans.Commit();
                dataGridView1.DataSource = dt;
                lbl_total.Text = dt.Rows.Count + " PRODUTO(S) COM FALTA DE IMPOSTO";
            }
            catch (Exception ex)
            {
                // On failure the grid stays empty and the error is shown; the connection still
                // closes in finally.
                trans.Rollback();
                MessageBox.Show("ERRO AO VERIFICAR OS PRODUTOS: " + ex.Message, "Verifica falta imposto", MessageBoxButtons.OK, MessageBoxIcon.Error);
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

        private void Falta_imposto_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) Close();
        }
    }
}
