using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace quaroNix
{
    // Reajusta em % o preco de venda de todos os produtos ou de um setor, guardando cada preco alterado.
    public partial class Form_Reajusta_Precos : Form
    {
        public Form_Reajusta_Precos()
        {
            InitializeComponent();
        }

        private void Form_Reajusta_Precos_Load(object sender, EventArgs e)
        {
            combo_setor.Items.Add("TODOS OS SETORES");
            OleDbConnection conn = new OleDbConnection(Variaveis_Globais.cria_conexao().ToString());
            conn.Open();
            OleDbTransaction trans = conn.BeginTransaction();
            DataTable dt = new DataTable();
            new OleDbDataAdapter(new OleDbCommand("select SETOR, NOME_SETOR from TAB_SETOR order by SETOR", conn, trans)).Fill(dt);
            trans.Commit();
            conn.Close();
            foreach (DataRow row in dt.Rows)
                combo_setor.Items.Add(Convert.ToInt32(row["SETOR"]).ToString("000") + " - " + row["NOME_SETOR"]);
            combo_setor.SelectedIndex = 0;
        }

        private void butt_reajustar_Click(object sender, EventArgs e)
        {
            decimal perc;
            // Zero would change nothing, and -100 or less would make prices zero or negative, so
            // both are rejected; 10 raises prices and -10 lowers them.
            if (!decimal.TryParse(tx_percentual.Text, out perc) || perc == 0 || perc <= -100)
            {
                MessageBox.Show("INFORME O PERCENTUAL DE REAJUSTE (NEGATIVO PARA REDUZIR).", "Reajuste de preços", MessageBoxButtons.OK, MessageBoxIcon.Information);
                tx_percentual.Focus();
                return;
            }
            if (MessageBox.Show("CONFIRMA O REAJUSTE DE " + perc.ToString("N2") + "% NOS PREÇOS DE " + combo_setor.Text + " ?", "Reajuste de preços", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            OleDbConnection conn = new OleDbConnection(Variaveis_Globais.cria_conexao().ToString());
            conn.Open();
            OleDbTransaction trans = conn.BeginTransaction();
            DataTable dt = new DataTable();
            try
            {
                OleDbCommand cmd = new OleDbCommand("select CODIGO, DESCRICAO, UNITARIO from TAB_PRODUTOS" + (combo_setor.SelectedIndex > 0 ? " where SETOR = ?" : ""), conn, trans);
                // OleDb binds parameters by position, so this single parameter is added only when
                // the single placeholder was appended above.
                if (combo_setor.SelectedIndex > 0) cmd.Parameters.AddWithValue("SETOR", Convert.ToInt32(combo_setor.Text.Substring(0, 3)));
                new OleDbDataAdapter(cmd).Fill(dt);
                foreach (DataRow row in dt.Rows)
                {
                    cmd = new OleDbCommand("update TAB_PRODUTOS set UNITARIO = :UNITARIO where CODIGO = :CODIGO", conn, trans);
                    // A null price counts as 0. Math.Round on decimal rounds halves to even: 12.35
                    // raised by 10% gives 13.585, which is stored as 13.58.
                    cmd.Parameters.AddWithValue("UNITARIO", Math.Round((row["UNITARIO"] == DBNull.Value ? 0 : Convert.ToDecimal(row["UNITARIO"])) * (1 + perc / 100), 2));
                    cmd.Parameters.AddWithValue("CODIGO", row["CODIGO"].ToString());
                    cmd.ExecuteNonQuery();
                }
                trans.Commit();
            }
            catch (Exception ex)
            {
                // Rolling back leaves every price as it was, and returning skips the history pass
                // below.
                trans.Rollback();
                conn.Close();
                MessageBox.Show("ERRO NO REAJUSTE, NENHUM PREÇO FOI ALTERADO: " + ex.Message, "Reajuste de preços", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            conn.Close();
            foreach (DataRow row in dt.Rows)
            {
                decimal antigo = row["UNITARIO"] == DBNull.Value ? 0 : Convert.ToDecimal(row["UNITARIO"]);
                // This must match the formula in the update loop, because the history records this
                // recomputed value instead of reading the table again; unchanged prices, such as
                // 0, are not recorded.
                decimal novo = Math.Round(antigo * (1 + perc / 100), 2);
                if (novo != antigo) Class_Rotinas.Guarda_Preco_Alterado(row["CODIGO"].ToString(), row["DESCRICAO"].ToString(), novo);
            }
            // The count includes products whose price did not change.
            MessageBox.Show(dt.Rows.Count + " PRODUTO(S) REAJUSTADO(S).", "Reajuste de preços", MessageBoxButtons.OK, MessageBoxIcon.Information);
            tx_percentual.Text = "";
        }

        private void butt_sair_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Form_Reajusta_Precos_KeyDown(object sender, KeyEventArgs e)
        {
            // The designer sets KeyPreview, so Escape reaches this handler from whichever control
            // has focus.
            if (e.KeyCode == Keys.Escape) Close();
        }
    }
}
