using System;
using System.Data;
using System.Windows.Forms;

namespace quaroNix
{
    // Orçamento: cliente, vendedor e produtos (preço do cadastro); gravado em TAB_ORCAMENTO com o
    // próximo SEQUENCIAL_ORCAMENTO e CONVERTIDO_EM_VENDA = 0, e impresso pelo Class_CupomNF.
    public partial class Form_Orcamento : Form
    {
        /// <summary>
        /// Each row is one budget item. TOTAL is stored per row so the running total and the
        /// printout can sum it.
        /// </summary>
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
            // The product is looked up only after the quantity parses and is above zero. Either
            // failure shows the same message.
            if (!decimal.TryParse(tx_qte.Text.Trim(), out QTE) || QTE <= 0
                || !new Class_Rotinas().Ve_Produto_Existe(tx_produto.Text.Trim(), out DESCRITIVO, out PRECO, out ESTOQUE, out STATUS, out TRES, out LISTA, out COMANDA, out SEM_ESTOQUE))
            {
                MessageBox.Show("PRODUTO NÃO ENCONTRADO OU QUANTIDADE INVÁLIDA.", "Orçamento", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // TOTAL is QTE × PRECO. For example, 2.5 × 4.00 gives 10.00.
            ITENS.Rows.Add(tx_produto.Text.Trim(), DESCRITIVO, QTE, PRECO, QTE * PRECO);
            lbl_total.Text = String.Format("{0:N2}", Class_Consulta_BD.Soma(ITENS, "TOTAL"));
            tx_produto.Text = "";
            tx_qte.Text = "1";
            tx_produto.Focus();
        }

        private void butt_gravar_Click(object sender, EventArgs e)
        {
            int VENDEDOR;
            // A non-numeric salesperson code is saved as 0.
            int.TryParse(tx_vendedor.Text.Trim(), out VENDEDOR);
            // An empty budget writes nothing and takes no number.
            if (ITENS.Rows.Count == 0) return;
            DataTable TB = Class_Consulta_BD.Consulta("select max(SEQUENCIAL_ORCAMENTO) from TAB_ORCAMENTO");
            if (TB.Rows.Count == 0) return;
            // On an empty table MAX returns DBNull, so the first budget gets number 1. Every row
            // of one budget shares this number.
            int SEQUENCIAL = (TB.Rows[0][0] == DBNull.Value ? 0 : Convert.ToInt32(TB.Rows[0][0])) + 1;
            foreach (DataRow LINHA in ITENS.Rows)
                Class_Consulta_BD.Executa("insert into TAB_ORCAMENTO (SEQUENCIAL_ORCAMENTO,CODIGO_CLIENTE,CODIGO_VENDEDOR,CODIGO_PRODUTO,QUANTIDADE,UNITARIO,DESCONTO_VALOR,DESCONTO_PERCENTUAL," +
                    "ACRESCIMO_VALOR,ACRESCIMO_PERCENTUAL,DATA,NUMERO_TERMINAL,CONVERTIDO_EM_VENDA,OBSERVACAO) values(?,?,?,?,?,?,0,0,0,0,?,?,0,?)", null,
                    SEQUENCIAL, tx_cliente.Text.Trim(), VENDEDOR, LINHA["CODIGO_PRODUTO"], LINHA["QUANTIDADE"], LINHA["UNITARIO"], DateTime.Today, Variaveis_Globais.NUMERO_PDV, tx_obs.Text);
            MessageBox.Show("ORÇAMENTO " + SEQUENCIAL + " GRAVADO.", "Orçamento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            // Printing reads ITENS, lbl_total and the text boxes. It must run before the clear
            // below.
            Imprime(SEQUENCIAL);
            ITENS.Rows.Clear();
            lbl_total.Text = "0,00";
        }

        private void Linha(string TEXTO)
        {
            Class_CupomNF.printer(Variaveis_Globais.FONTSIZE, "Consolas", System.Windows.TextAlignment.Left, System.Windows.FontStyles.Normal, TEXTO, 1);
        }

        // VIAS_ORCAMENTO vias na impressora de cupom, com as mensagens MSG_ORCAMENTO_1..3 dos parâmetros do PDV.
        private void Imprime(int SEQUENCIAL)
        {
            DataTable PAR = Class_Consulta_BD.Consulta("select VIAS_ORCAMENTO, MSG_ORCAMENTO_1, MSG_ORCAMENTO_2, MSG_ORCAMENTO_3 from TAB_PARAMETROS where ID=?", Variaveis_Globais.NUMERO_PDV);
            // A missing parameter row or a null VIAS_ORCAMENTO gives 0 copies, so nothing is
            // printed. When VIAS is above zero the row exists, which the message loop relies on.
            int VIAS = PAR.Rows.Count == 0 || PAR.Rows[0][0] == DBNull.Value ? 0 : Convert.ToInt32(PAR.Rows[0][0]);
            for (int VIA = 0; VIA < VIAS; VIA++)
            {
                Variaveis_Globais.Comprime_Expande(Variaveis_Globais.MARCA_IMPRESSORA);
                Variaveis_Globais.CUPOM_ABERTO = true;
                Linha("".PadLeft(Variaveis_Globais.TOTAL_COLUNAS, '-'));
                Linha("ORCAMENTO " + SEQUENCIAL + "  " + DateTime.Today.ToShortDateString());
                Linha("CLIENTE: " + tx_cliente.Text.Trim() + "  VENDEDOR: " + tx_vendedor.Text.Trim());
                foreach (DataRow LINHA in ITENS.Rows)
                {
                    Linha(LINHA["CODIGO_PRODUTO"] + " " + LINHA["DESCRICAO"]);
                    // The left part is padded to TOTAL_COLUNAS − 12 and the value is right-aligned
                    // in 12. With 48 columns that is 36 + 12.
                    Linha((String.Format("{0:N3} x {1:N2}", LINHA["QUANTIDADE"], LINHA["UNITARIO"])).PadRight(Variaveis_Globais.TOTAL_COLUNAS - 12) + String.Format("{0:N2}", LINHA["TOTAL"]).PadLeft(12));
                }
                Linha("TOTAL".PadRight(Variaveis_Globais.TOTAL_COLUNAS - 12) + lbl_total.Text.PadLeft(12));
                if (tx_obs.Text.Trim() != "") Linha(tx_obs.Text.Trim());
                for (int i = 1; i <= 3; i++)
                    if (PAR.Rows[0][i].ToString() != "") Linha(PAR.Rows[0][i].ToString());
                Class_CupomNF.rodape("ORCAMENTO");
            }
        }

        private void butt_sair_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
