using System;
using System.Data;
using System.Windows.Forms;

namespace quaroNix
{
    // Orçamento: cliente, vendedor e produtos (preço do cadastro); gravado em TAB_ORCAMENTO com o
    // próximo SEQUENCIAL_ORCAMENTO e CONVERTIDO_EM_VENDA = 0.
    public partial class Form_Orcamento : Form
    {
        private DataTable ITENS = new DataTable();

        public Form_Orcamento()
        {
            InitializeComponent();
            ITENS.Columns.Add("CODIGO_PRODUTO");
            ITENS.Columns.Add("DESCRICAO");
            ITENS.Columns.Add("QUANTIDADE", typeof(decimal));
            ITENS.Columns.Add("UNITARIO", typeof(decimal));
            ITENS.Columns.Add("TOTAL", typeof(decimal));
            dataGridView1.DataSource = ITENS;
        }

        private void butt_incluir_Click(object sender, EventArgs e)
        {
            decimal QTE;
            string DESCRITIVO;
            decimal PRECO, ESTOQUE;
            int STATUS, TRES, LISTA, COMANDA, SEM_ESTOQUE;
            if (!decimal.TryParse(tx_qte.Text.Trim(), out QTE) || QTE <= 0
                || !new Class_Rotinas().Ve_Produto_Existe(tx_produto.Text.Trim(), out DESCRITIVO, out PRECO, out ESTOQUE, out STATUS, out TRES, out LISTA, out COMANDA, out SEM_ESTOQUE))
            {
                MessageBox.Show("PRODUTO NÃO ENCONTRADO OU QUANTIDADE INVÁLIDA.", "Orçamento", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            ITENS.Rows.Add(tx_produto.Text.Trim(), DESCRITIVO, QTE, PRECO, QTE * PRECO);
            lbl_total.Text = String.Format("{0:N2}", Class_Consulta_BD.Soma(ITENS, "TOTAL"));
            tx_produto.Text = "";
            tx_qte.Text = "1";
            tx_produto.Focus();
        }

        private void butt_gravar_Click(object sender, EventArgs e)
        {
            int VENDEDOR;
            int.TryParse(tx_vendedor.Text.Trim(), out VENDEDOR);
            if (ITENS.Rows.Count == 0) return;
            DataTable TB = Class_Consulta_BD.Consulta("select max(SEQUENCIAL_ORCAMENTO) from TAB_ORCAMENTO");
            if (TB.Rows.Count == 0) return;
            int SEQUENCIAL = (TB.Rows[0][0] == DBNull.Value ? 0 : Convert.ToInt32(TB.Rows[0][0])) + 1;
            foreach (DataRow LINHA in ITENS.Rows)
                Class_Consulta_BD.Executa("insert into TAB_ORCAMENTO (SEQUENCIAL_ORCAMENTO,CODIGO_CLIENTE,CODIGO_VENDEDOR,CODIGO_PRODUTO,QUANTIDADE,UNITARIO,DESCONTO_VALOR,DESCONTO_PERCENTUAL," +
                    "ACRESCIMO_VALOR,ACRESCIMO_PERCENTUAL,DATA,NUMERO_TERMINAL,CONVERTIDO_EM_VENDA,OBSERVACAO) values(?,?,?,?,?,?,0,0,0,0,?,?,0,?)", null,
                    SEQUENCIAL, tx_cliente.Text.Trim(), VENDEDOR, LINHA["CODIGO_PRODUTO"], LINHA["QUANTIDADE"], LINHA["UNITARIO"], DateTime.Today, Variaveis_Globais.NUMERO_PDV, tx_obs.Text);
            MessageBox.Show("ORÇAMENTO " + SEQUENCIAL + " GRAVADO.", "Orçamento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            ITENS.Rows.Clear();
            lbl_total.Text = "0,00";
        }

        private void butt_sair_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
