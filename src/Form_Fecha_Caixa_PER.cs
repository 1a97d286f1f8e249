/*
 * Builds a cash-closing report: sums per payment type for each PDV, plus totals per card name, for
 * either one date or a date range depending on the mode string passed to the constructor. Lista
 * runs on Load and on each calendar change and refills the two DataTable fields the grids show.
 * The print button reads those same fields, so the printout matches what the grids last showed. It
 * sends each figure as one line through Linha to the receipt printer.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace quaroNix
{
    // Fechamento de caixa: "DIA" (um calendário) ou "PER" (período). Totais por forma de pagamento
    // de cada PDV e faturamento por cartão; só leitura. Imprimir: o relatório na impressora de cupom.
    public partial class Form_Fecha_Caixa_PER : Form
    {
        /// <summary>
        /// "DIA" selects the single-date layout; any other value is treated as a period.
        /// </summary>
        private string MODO;
        /// <summary>
        /// TB holds the per-PDV totals and CARTOES the per-card totals from the last Lista call.
        /// Printing reads these fields instead of querying again.
        /// </summary>
        private DataTable TB, CARTOES;

        public Form_Fecha_Caixa_PER(string modo)
        {
            InitializeComponent();
            MODO = modo;
            // In DIA mode the end calendar and its label are hidden, and Lista does not read
            // Data_Final.
            if (MODO == "DIA")
            {
                Data_Final.Visible = false;
                label2.Visible = false;
                label1.Text = "Data do fechamento";
                Text = "Fechamento do DIA";
            }
            else
            {
                Text = "Fechamento do PERÍODO";
            }
        }

        private void Form_Fecha_Caixa_PER_Load(object sender, EventArgs e)
        {
            Lista();
        }

        private void Data_Inicial_DateChanged(object sender, DateRangeEventArgs e)
        {
            Lista();
        }

        private void Lista()
        {
            DateTime INICIO = Data_Inicial.SelectionStart.Date;
            // In DIA mode the range collapses to the one selected day.
            DateTime FIM = MODO == "DIA" ? INICIO : Data_Final.SelectionStart.Date;
            // The CHEQUE column is summed under the name PIX, and the printout labels it Pix.
            // FUNDO_CAIXA and SANGRIA multiply the row's amounts. A row with 0 in them adds
            // nothing to those sums; a row with 1 adds its full DINHEIRO, or DINHEIRO + CHEQUE for
            // SANGRIA.
            TB = Class_Consulta_BD.Consulta("SELECT TAB_LOG_VENDA_CAIXA.PDV, Sum(TAB_LOG_VENDA_CAIXA.VALOR_VENDA) as VALOR_VENDA, Sum(TAB_LOG_VENDA_CAIXA.DINHEIRO) as DINHEIRO, " +
                "Sum(TAB_LOG_VENDA_CAIXA.CHEQUE) as PIX, Sum(TAB_LOG_VENDA_CAIXA.CARTAO) as CARTAO, Sum(TAB_LOG_VENDA_CAIXA.CONVENIO) as CONVENIO, " +
                "Sum(TAB_LOG_VENDA_CAIXA.ACRESCIMOS) as ACRESCIMOS, Sum(TAB_LOG_VENDA_CAIXA.DESCONTOS) as DESCONTOS, Sum(TAB_LOG_VENDA_CAIXA.TROCO) as TROCO, " +
                "Sum(TAB_LOG_VENDA_CAIXA.FUNDO_CAIXA * TAB_LOG_VENDA_CAIXA.DINHEIRO) as FUNDO_CAIXA, Sum(TAB_LOG_VENDA_CAIXA.SANGRIA * (TAB_LOG_VENDA_CAIXA.DINHEIRO + TAB_LOG_VENDA_CAIXA.CHEQUE)) as SANGRIA, " +
                "Sum(TAB_LOG_VENDA_CAIXA.VALOR_CANCELADO) as VALOR_CANCELADO FROM TAB_LOG_VENDA_CAIXA WHERE TAB_LOG_VENDA_CAIXA.CANCELADO = 0 " +
                "AND cast(TAB_LOG_VENDA_CAIXA.DATA as date) >= ? AND cast(TAB_LOG_VENDA_CAIXA.DATA as date) <= ? GROUP BY TAB_LOG_VENDA_CAIXA.PDV ORDER BY TAB_LOG_VENDA_CAIXA.PDV",
                INICIO, FIM);
            dataGridView1.DataSource = TB;
            lbl_total.Text = String.Format("{0:N2}", Class_Consulta_BD.Soma(TB, "VALOR_VENDA"));
            dataGridView_cartoes.DataSource = CARTOES = Class_Consulta_BD.Consulta("SELECT TAB_CARTOES.NOME_CARTAO, Sum(TAB_LOG_VENDA_CAIXA.CARTAO) as CARTAO FROM TAB_LOG_VENDA_CAIXA " +
                "INNER JOIN TAB_CARTOES ON TAB_LOG_VENDA_CAIXA.COD_CARTAO = TAB_CARTOES.ID WHERE TAB_LOG_VENDA_CAIXA.CANCELADO = 0 AND TAB_LOG_VENDA_CAIXA.CARTAO <> 0 " +
                "AND cast(TAB_LOG_VENDA_CAIXA.DATA as date) >= ? AND cast(TAB_LOG_VENDA_CAIXA.DATA as date) <= ? GROUP BY TAB_CARTOES.NOME_CARTAO ORDER BY TAB_CARTOES.NOME_CARTAO",
                INICIO, FIM);
        }

        /// <summary>
        /// With VALOR null it prints TEXTO alone. Otherwise it prints the label padded to 12
        /// columns and the N2 value right-aligned in the remaining columns. Example with
        /// TOTAL_COLUNAS 40: "Troco" fills 12 columns and its value sits in the last 28. PadRight
        /// does not cut labels longer than 12, so those lines run longer.
        /// </summary>
        private void Linha(string TEXTO, object VALOR)
        {
            Class_CupomNF.printer(Variaveis_Globais.FONTSIZE, "Consolas", System.Windows.TextAlignment.Left, System.Windows.FontStyles.Normal,
                VALOR == null ? TEXTO : TEXTO.PadRight(12) + string.Format("{0:N2}", VALOR).PadLeft(Variaveis_Globais.TOTAL_COLUNAS - 12), 1);
        }

        private void butt_imprimir_Click(object sender, EventArgs e)
        {
            // A result of 0 from the printer check stops the print before anything is sent.
            if (Class_CupomNF.verifica_inicializa_impressora_conectada() == 0)
            {
                MessageBox.Show("IMPRESSORA NÃO ESTÁ LIGADA OU CONECTADA, OU A PORTA ESTÁ SENDO USADA POR IMPRESSORA PADRÃO WINDOWS.", "VERIFICAR IMPRESSORA.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            Variaveis_Globais.Comprime_Expande(Variaveis_Globais.MARCA_IMPRESSORA);
            Variaveis_Globais.CUPOM_ABERTO = true;
            Linha("".PadLeft(Variaveis_Globais.TOTAL_COLUNAS, '-'), null);
            Linha(MODO == "DIA" ? "FECHAMENTO DO DIA " + Data_Inicial.SelectionStart.ToShortDateString()
                : "FECHAMENTO " + Data_Inicial.SelectionStart.ToShortDateString() + " A " + Data_Final.SelectionStart.ToShortDateString(), null);
            // Each PDV gets a header line and eleven labelled amounts, with Vendas printed last.
            foreach (DataRow R in TB.Rows)
            {
                Linha("PDV " + R["PDV"], null);
                Linha("Dinheiro", R["DINHEIRO"]);
                Linha("Pix", R["PIX"]);
                Linha("Cartao", R["CARTAO"]);
                Linha("Convenio", R["CONVENIO"]);
                Linha("Acrescimos", R["ACRESCIMOS"]);
                Linha("Descontos", R["DESCONTOS"]);
                Linha("Troco", R["TROCO"]);
                Linha("Fundo Caixa", R["FUNDO_CAIXA"]);
                Linha("Sangrias", R["SANGRIA"]);
                Linha("Cancelados", R["VALOR_CANCELADO"]);
                Linha("Vendas", R["VALOR_VENDA"]);
            }
            foreach (DataRow R in CARTOES.Rows)
                Linha(R["NOME_CARTAO"].ToString(), R["CARTAO"]);
            // The grand total is summed again from TB, the same source as lbl_total.
            Linha("TOTAL", Class_Consulta_BD.Soma(TB, "VALOR_VENDA"));
            Class_CupomNF.rodape("RELATORIO");
        }

        private void butt_sair_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
