/*
 * Enter in the code box looks the product up and loads its price. Enter in the new-price box
 * writes the price back and clears the form for the next code. The price read at lookup is kept in
 * a field so the save step can tell whether it changed. Each database call runs one statement in
 * its own transaction.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace quaroNix
{
    // Altera o preco de venda de um produto por vez, guardando o preco alterado em TAB_PRECOS_ALTERADOS.
    public partial class Form_Altera_Precos : Form
    {
        /// <summary>
        /// Price read at the last lookup, or 0 when the column is null. It is compared with the new
        /// price before logging.
        /// </summary>
        private decimal UNITARIO_ANTIGO;

        public Form_Altera_Precos()
        {
            InitializeComponent();
        }

        DataTable Executa(string sql, string CODIGO, object UNITARIO)
        {
            OleDbConnection conn = new OleDbConnection(Variaveis_Globais.cria_conexao().ToString());
            conn.Open();
            OleDbTransaction trans = conn.BeginTransaction();
            try
            {
                OleDbCommand cmd = new OleDbCommand(sql, conn, trans);
                // OleDb binds parameters by position, so the price must be added before the code
                // to match the placeholder order of the update. The select passes null and binds
                // only the code.
                if (UNITARIO != null) cmd.Parameters.AddWithValue("UNITARIO", UNITARIO);
                cmd.Parameters.AddWithValue("CODIGO", CODIGO);
                DataTable dt = new DataTable();
                // For the update, Fill returns an empty table that the caller ignores.
                new OleDbDataAdapter(cmd).Fill(dt);
                trans.Commit();
                return dt;
            }
            catch
            {
                trans.Rollback();
                throw;
            }
            finally
            {
                conn.Close();
            }
        }

        private void tx_codigo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return) return;
            e.SuppressKeyPress = true;
            DataTable dt = Executa("select DESCRICAO, UNITARIO from TAB_PRODUTOS where CODIGO = :CODIGO", tx_codigo.Text.Trim(), null);
            if (dt.Rows.Count == 0)
            {
                MessageBox.Show("PRODUTO NÃO CADASTRADO.", "Altera preço", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Selecting the code lets the next keystrokes replace it.
                tx_codigo.SelectAll();
                return;
            }
            tx_descricao.Text = dt.Rows[0]["DESCRICAO"].ToString();
            UNITARIO_ANTIGO = dt.Rows[0]["UNITARIO"] == DBNull.Value ? 0 : Convert.ToDecimal(dt.Rows[0]["UNITARIO"]);
            tx_preco_atual.Text = UNITARIO_ANTIGO.ToString("N2");
            // N2 formats in the current culture, so 1234.5 shows as 1,234.50 under en-US.
            // decimal.TryParse on save accepts that grouping, so an untouched value parses back
            // unchanged.
            tx_preco_novo.Text = UNITARIO_ANTIGO.ToString("N2");
            tx_preco_novo.SelectAll();
            tx_preco_novo.Focus();
        }

        private void tx_preco_novo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return) return;
            e.SuppressKeyPress = true;
            decimal UNITARIO;
            // An empty description means no product is loaded, either before the first lookup or
            // after a save, so Enter is ignored.
            if (tx_descricao.Text == "" || !decimal.TryParse(tx_preco_novo.Text, out UNITARIO) || UNITARIO < 0)
            {
                tx_preco_novo.SelectAll();
                return;
            }
            string CODIGO = tx_codigo.Text.Trim();
            Executa("update TAB_PRODUTOS set UNITARIO = :UNITARIO where CODIGO = :CODIGO", CODIGO, UNITARIO);
            // The update always runs, but a history row is added only when the price differs from
            // the one loaded.
            if (UNITARIO != UNITARIO_ANTIGO) Class_Rotinas.Guarda_Preco_Alterado(CODIGO, tx_descricao.Text, UNITARIO);
            tx_codigo.Text = tx_descricao.Text = tx_preco_atual.Text = tx_preco_novo.Text = "";
            tx_codigo.Focus();
        }

        private void butt_sair_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Form_Altera_Precos_KeyUp(object sender, KeyEventArgs e)
        {
            // Escape is handled here on key-up, from any box, because KeyPreview is on.
            if (e.KeyCode == Keys.Escape) Close();
        }
    }
}
