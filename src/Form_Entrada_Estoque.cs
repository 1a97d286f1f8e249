/*
 * Records a stock movement for one product code: the typed quantity is validated, one row is
 * inserted into TAB_ENTRADA and TAB_PRODUTOS.QTE_ESTOQUE is changed, both inside one OleDb
 * transaction. MODO is fixed at load from the form's Tag and decides three things: the labels,
 * which TAB_ENTRADA column receives the quantity, and whether the stock is shifted or overwritten.
 * Pega_Produto is the shared lookup. Enter in the code box calls it to show description and
 * balance before moving focus. Saving calls it again so the balance used is the one read at save
 * time.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;

namespace quaroNix
{
    /// <summary>
    /// Movimenta o estoque de um produto pelo Tag: "ENTRADA" (ou nenhum) soma a quantidade, "SAIDA" subtrai,
    /// "ACERTO" (Form_Acerto_Estoque) troca o saldo pelo contado. Cada movimento fica em TAB_ENTRADA.
    /// </summary>
    public partial class Form_Entrada_Estoque : Form
    {
        /// <summary>
        /// Set once in Load and read by every save; it is compared against the exact strings SAIDA
        /// and ACERTO, and any other value gets the entry labels.
        /// </summary>
        private string MODO;

        public Form_Entrada_Estoque()
        {
            InitializeComponent();
        }

        private void Form_Entrada_Estoque_Load(object sender, EventArgs e)
        {
            MODO = Tag == null ? "ENTRADA" : Tag.ToString();
            if (MODO == "SAIDA")
            {
                Text = "Saída do Estoque";
                label_qte.Text = "Quantidade que SAI:";
            }
            else if (MODO == "ACERTO")
            {
                Text = "Acerto do Estoque";
                label_qte.Text = "Saldo CONTADO:";
            }
            else
            {
                Text = "Entrada em Estoque";
                label_qte.Text = "Quantidade que ENTRA:";
            }
            text_codigo.Focus();
        }

        /// <summary>
        /// Looks the trimmed code up through Class_Rotinas, fills the description and balance
        /// labels, and hands the balance back through EM_ESTOQUE. On a miss it clears the labels,
        /// warns, puts focus back on the code box and returns false. The remaining out values are
        /// discarded.
        /// </summary>
        private bool Pega_Produto(out decimal EM_ESTOQUE)
        {
            string DESCRITIVO;
            decimal PRECO;
            int a, b, c, d, f;
            if (new Class_Rotinas().Ve_Produto_Existe(text_codigo.Text.Trim(), out DESCRITIVO, out PRECO, out EM_ESTOQUE, out a, out b, out c, out d, out f))
            {
                lbl_descricao.Text = DESCRITIVO;
                lbl_estoque.Text = EM_ESTOQUE.ToString("N3");
                return true;
            }
            lbl_descricao.Text = "";
            lbl_estoque.Text = "0";
            MessageBox.Show("PRODUTO NÃO CADASTRADO OU INATIVO.", Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            text_codigo.Focus();
            return false;
        }

        private void text_codigo_KeyDown(object sender, KeyEventArgs e)
        {
            decimal EM_ESTOQUE;
            if (e.KeyCode == Keys.Enter && Pega_Produto(out EM_ESTOQUE))
            {
                // Swallows the Enter so it is not passed on once focus moves to the quantity box.
                e.SuppressKeyPress = true;
                text_qte.Focus();
            }
        }

        private void text_qte_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                // Enter in the quantity box saves directly; the handler never reads the null
                // sender and args.
                butt_gravar_Click(null, null);
            }
        }

        private void butt_gravar_Click(object sender, EventArgs e)
        {
            decimal EM_ESTOQUE, QTE;
            // The product is looked up again here, so a code edited after Enter is revalidated and
            // EM_ESTOQUE is the balance at save time.
            if (!Pega_Produto(out EM_ESTOQUE)) return;
            // The quantity must parse. Zero is accepted only in ACERTO, where a counted stock of
            // zero is meaningful, and a negative value is always rejected.
            if (!decimal.TryParse(text_qte.Text, out QTE) || (QTE <= 0 && MODO != "ACERTO") || QTE < 0)
            {
                MessageBox.Show("QUANTIDADE INVÁLIDA.", Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                text_qte.Focus();
                return;
            }
            OleDbConnection conn = new OleDbConnection(Variaveis_Globais.cria_conexao().ToString());
            conn.Open();
            OleDbTransaction trans = conn.BeginTransaction();
            try
            {
                // OleDb binds parameters by position, not by name, so the AddWithValue calls below
                // must stay in the same order as the placeholders.
                OleDbCommand cmd = new OleDbCommand("INSERT into TAB_ENTRADA (CODIGO,QTE,DATA_ENTRADA,SAIDA,DATA_SAIDA,ACERTO_SALDO,DATA_ACERTO)values(:CODIGO,:QTE,:DATA_ENTRADA,:SAIDA,:DATA_SAIDA,:ACERTO_SALDO,:DATA_ACERTO)", conn, trans);
                cmd.Parameters.AddWithValue("CODIGO", text_codigo.Text.Trim());
                // Only the column that matches the current mode gets the quantity and the others
                // get 0, while all three dates are stamped with the same moment.
                cmd.Parameters.AddWithValue("QTE", MODO == "ENTRADA" ? QTE : 0);
                cmd.Parameters.AddWithValue("DATA_ENTRADA", DateTime.Now);
                cmd.Parameters.AddWithValue("SAIDA", MODO == "SAIDA" ? QTE : 0);
                cmd.Parameters.AddWithValue("DATA_SAIDA", DateTime.Now);
                // Stores the difference, not the count: a balance of 10 and a count of 7 give -3.
                cmd.Parameters.AddWithValue("ACERTO_SALDO", MODO == "ACERTO" ? QTE - EM_ESTOQUE : 0);
                cmd.Parameters.AddWithValue("DATA_ACERTO", DateTime.Now);
                cmd.ExecuteNonQuery();
                if (MODO == "ACERTO")
                {
                    // An adjustment overwrites the stock with the counted value instead of adding
                    // to it.
                    cmd = new OleDbCommand("UPDATE TAB_PRODUTOS SET QTE_ESTOQUE=:QTE_ESTOQUE WHERE CODIGO=:CODIGO", conn, trans);
                    cmd.Parameters.AddWithValue("QTE_ESTOQUE", QTE);
                }
                else
                {
                    // coalesce treats an empty stock as 0 so the sum is not null. The delta is
                    // negated for SAIDA, so a stock of 10 with an exit of 4 adds -4 and ends at 6.
                    cmd = new OleDbCommand("UPDATE TAB_PRODUTOS SET QTE_ESTOQUE=coalesce(QTE_ESTOQUE,0)+:QTE_ESTOQUE WHERE CODIGO=:CODIGO", conn, trans);
                    cmd.Parameters.AddWithValue("QTE_ESTOQUE", MODO == "SAIDA" ? -QTE : QTE);
                }
                // Added last because CODIGO is the last placeholder in either UPDATE.
                cmd.Parameters.AddWithValue("CODIGO", text_codigo.Text.Trim());
                cmd.ExecuteNonQuery();
                // The movement row and the stock change take effect together; an exception in
                // either step rolls both back.
                trans.Commit();
                MessageBox.Show("ESTOQUE ATUALIZADO.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Clears the screen for the next product.
                text_codigo.Text = "";
                text_qte.Text = "";
                lbl_descricao.Text = "";
                lbl_estoque.Text = "0";
                text_codigo.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                trans.Rollback();
            }
            finally
            {
                // Runs on success and on failure, so the connection is closed either way.
                conn.Close();
            }
        }

        private void butt_sair_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
