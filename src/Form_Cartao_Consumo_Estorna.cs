/*
 * Shows the items held on a consumption card in TAB_PEDIDO_TERMINAL and removes the selected one.
 * Pressing Enter in the card box loads the list. Estornar deletes one matching row and, only when
 * a row was removed, records an ESTORNO occurrence through Class_Rotinas.Atualiza_Ocorrencias. It
 * then reloads the list.
 */
using System;
using System.Windows.Forms;

namespace quaroNix
{
    // Estorna (retira) um item lançado num cartão de consumo, registrando a ocorrência.
    public partial class Form_Cartao_Consumo_Estorna : Form
    {
        public Form_Cartao_Consumo_Estorna()
        {
            InitializeComponent();
        }

        private void Form_Cartao_Consumo_Estorna_Load(object sender, EventArgs e)
        {
            // An empty global text keeps the designer's caption.
            if (Variaveis_Globais.TEXTO_CARTAO_COMANDA != "")
                label1.Text = Variaveis_Globais.TEXTO_CARTAO_COMANDA + " (Enter)";
        }

        private void tx_cartao_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                Lista();
        }

        private void Lista()
        {
            long CARTAO;
            // Text that is not a number leaves CARTAO at 0, so the query then looks up card 0.
            long.TryParse(tx_cartao.Text.Trim(), out CARTAO);
            // The INNER JOIN hides items whose product code has no row in TAB_PRODUTOS.
            dataGridView_compra.DataSource = Class_Consulta_BD.Consulta("SELECT TAB_PEDIDO_TERMINAL.CODIGO_CARTAO, TAB_PEDIDO_TERMINAL.CODIGO_VENDEDOR, TAB_PEDIDO_TERMINAL.CODIGO_PRODUTO, TAB_PEDIDO_TERMINAL.QUANTIDADE, TAB_PEDIDO_TERMINAL.UNITARIO, TAB_PRODUTOS.DESCRICAO " +
                "FROM TAB_PEDIDO_TERMINAL INNER JOIN TAB_PRODUTOS ON TAB_PEDIDO_TERMINAL.CODIGO_PRODUTO = TAB_PRODUTOS.CODIGO WHERE TAB_PEDIDO_TERMINAL.CODIGO_CARTAO=?", CARTAO);
        }

        private void butt_estornar_Click(object sender, EventArgs e)
        {
            if (dataGridView_compra.CurrentRow == null) return;
            DataGridViewRow LINHA = dataGridView_compra.CurrentRow;
            string PRODUTO = LINHA.Cells["CODIGO_PRODUTO"].Value.ToString();
            if (MessageBox.Show("ESTORNAR O ITEM " + PRODUTO + " - " + LINHA.Cells["DESCRICAO"].Value + " ?", "Estorno de Item", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            // All five match values come from the grid row as it was loaded. The vendor, card,
            // unit price and quantity are later converted from these same objects for the
            // occurrence record.
            object CARTAO = LINHA.Cells["CODIGO_CARTAO"].Value, VENDEDOR = LINHA.Cells["CODIGO_VENDEDOR"].Value, QTE = LINHA.Cells["QUANTIDADE"].Value, UNITARIO = LINHA.Cells["UNITARIO"].Value;
            // a tabela não tem chave: apaga só uma das linhas iguais
            if (Class_Consulta_BD.Executa("delete from TAB_PEDIDO_TERMINAL where CODIGO_CARTAO=? and CODIGO_VENDEDOR=? and CODIGO_PRODUTO=? and QUANTIDADE=? and UNITARIO=? ROWS 1", null,
                CARTAO, VENDEDOR, PRODUTO, QTE, UNITARIO) > 0)
                Class_Rotinas.Atualiza_Ocorrencias(Convert.ToInt32(VENDEDOR), "", "ESTORNO", "CARTAO", Convert.ToInt32(CARTAO), PRODUTO, LINHA.Cells["DESCRICAO"].Value.ToString(),
                    Convert.ToDecimal(UNITARIO), Convert.ToDecimal(QTE));
            // Runs even when nothing was deleted, and it reads the card box again, so it shows
            // whichever card number is typed there now.
            Lista();
        }

        private void butt_sair_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
