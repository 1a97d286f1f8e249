/*
 * One screen edits four single-column lookup tables. The constructor's tipo picks the table,
 * column and title, and every statement is built from those two names. Executa runs each statement
 * on its own connection and transaction: with no value it returns the selected rows, and with a
 * value it binds that one parameter and returns an empty table. Preenche_Datagrid reloads the grid
 * after each insert or delete, and the duplicate check reads that grid, so it reflects the table
 * as last loaded.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace quaroNix
{
    // Cadastro das tabelas de uma coluna: UNIDADE (TAB_TIPO_UNIDADE), TAMANHO (TAB_TAMANHOS), FAMILIA (TAB_GRADE_FAMILIAS), COR (TAB_CORES).
    public partial class Form_Cad_Tam_Un_Fam : Form
    {
        /// <summary>
        /// TIPO keeps the raw argument so the delete can choose its usage check. TABELA and CAMPO
        /// are the names placed into the SQL text.
        /// </summary>
        private string TABELA, CAMPO, TIPO;

        public Form_Cad_Tam_Un_Fam(string tipo, string arg2)
        {
            InitializeComponent();
            TIPO = tipo;
            switch (tipo)
            {
                case "TAMANHO": TABELA = "TAB_TAMANHOS"; CAMPO = "TAMANHOS"; Text = "Tamanhos para grade"; break;
                case "COR": TABELA = "TAB_CORES"; CAMPO = "CORES"; Text = "Cores para grade"; break;
                case "FAMILIA": TABELA = "TAB_GRADE_FAMILIAS"; CAMPO = "FAMILIAS"; Text = "Famílias para grade"; break;
                // Any tipo other than the three above falls through to units, whose names are
                // limited to 10 characters instead of the designer's 30.
                default: TABELA = "TAB_TIPO_UNIDADE"; CAMPO = "UNIDADE"; Text = "Tipos de unidades"; tx_nome.MaxLength = 10; break;
            }
        }

        // TABELA e CAMPO vem do switch acima, nunca do usuario
        DataTable Executa(string sql, string valor)
        {
            OleDbConnection conn = new OleDbConnection(Variaveis_Globais.cria_conexao().ToString());
            conn.Open();
            OleDbTransaction trans = conn.BeginTransaction();
            try
            {
                OleDbCommand cmd = new OleDbCommand(sql, conn, trans);
                DataTable dt = new DataTable();
                // A null valor means a select, and the adapter fills dt. Otherwise dt stays empty
                // and the single ? receives valor. OleDb binds ? by position, so the parameter's
                // name does not affect the match.
                if (valor == null) new OleDbDataAdapter(cmd).Fill(dt);
                else
                {
                    cmd.Parameters.AddWithValue(CAMPO, valor);
                    cmd.ExecuteNonQuery();
                }
                trans.Commit();
                return dt;
            }
            catch
            {
                // Rolls back before rethrowing, so a failed insert or delete writes nothing and
                // the caller still gets the original exception.
                trans.Rollback();
                throw;
            }
            finally
            {
                conn.Close();
            }
        }

        void Preenche_Datagrid()
        {
            dataGridView1.DataSource = Executa("select " + CAMPO + " from " + TABELA + " order by " + CAMPO, null);
        }

        private void Form_Cad_Tam_Un_Fam_Load(object sender, EventArgs e)
        {
            Preenche_Datagrid();
        }

        private void butt_incluir_Click(object sender, EventArgs e)
        {
            string nome = tx_nome.Text.Trim().ToUpper();
            if (nome == "") { tx_nome.Focus(); return; }
            foreach (DataGridViewRow r in dataGridView1.Rows)
            {
                // Both sides are trimmed and upper-cased, so typing "azul" matches a stored "AZUL
                // " and is refused.
                if (r.Cells[0].Value.ToString().Trim().ToUpper() == nome)
                {
                    MessageBox.Show("JÁ ESTÁ CADASTRADO.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    tx_nome.Focus();
                    return;
                }
            }
            Executa("insert into " + TABELA + " (" + CAMPO + ") values (?)", nome);
            tx_nome.Text = "";
            Preenche_Datagrid();
            tx_nome.Focus();
        }

        private void butt_excluir_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow == null) return;
            string nome = dataGridView1.CurrentRow.Cells[0].Value.ToString();
            // Any TIPO that is not COR, TAMANHO or FAMILIA uses the unit check, matching the
            // constructor's default branch.
            bool pode = TIPO == "COR" ? Class_Rotinas.Ve_Se_Cor_Pode_Ser_Apagado(nome) : TIPO == "TAMANHO" ? Class_Rotinas.Ve_Se_Tamanho_Pode_Ser_Apagado(nome)
                : TIPO == "FAMILIA" ? Class_Rotinas.Ve_Se_Familia_Pode_Ser_Apagado(nome) : Class_Rotinas.Ve_Se_Unidade_Pode_Ser_Apagado(nome);
            if (!pode)
            {
                MessageBox.Show("ESTÁ EM USO E NÃO PODE SER APAGADO.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (MessageBox.Show("CONFIRMA A EXCLUSÃO DE " + nome + " ?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            Executa("delete from " + TABELA + " where " + CAMPO + " = ?", nome);
            Preenche_Datagrid();
        }

        private void butt_sair_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Form_Cad_Tam_Un_Fam_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets the form see keys first. SuppressKeyPress stops the Enter that
            // triggers an inclusion from also reaching the text box.
            if (e.KeyCode == Keys.Escape) Close();
            else if (e.KeyCode == Keys.Return && tx_nome.Focused) { e.SuppressKeyPress = true; butt_incluir_Click(sender, e); }
        }
    }
}
