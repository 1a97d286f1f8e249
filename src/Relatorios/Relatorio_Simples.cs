/*
 * Builds each report's layout in code from two space-separated spec strings, with no designer
 * file. The base constructor adds a page header, a detail band and a report footer. Each parameter
 * spec becomes a hidden Parameter bound to a label. Each column spec becomes a header caption and
 * a bound detail label, and a "+" column also gets a report-wide sum in the footer. The subclasses
 * only pass a title, a data member and the two specs, mostly reusing DATAS and VENDAS.
 */
using System;
using DevExpress.Utils;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;

namespace quaroNix.Relatorios
{
    /// <summary>
    /// Plain layout of the reports whose designer files are not in the tree: the title, MENSAGEM_1 and the date range
    /// in the page header over the column names, one detail line per row with its columns, the other parameters in the
    /// report footer. Parameters and columns are given as "NAME" or "NAME:format"; a column "+NAME" is also summed on
    /// the TOTAL line of the report footer.
    /// </summary>
    public class Relatorio_Simples : XtraReport
    {
        /// <summary>
        /// These three names are the only parameters the constructor places in the page header.
        /// Reports that list only MENSAGEM_1 get no date range line.
        /// </summary>
        protected const string DATAS = "MENSAGEM_1 DATA_FECHAMENTO DATA_FECHAMENTO_FINAL";
        /// <summary>
        /// With 100 units per column, DATA starts at x 0 and TOTALIZADOR_PARCIAL at x 700. QTE and
        /// TOTALIZADOR_PARCIAL also get footer sums.
        /// </summary>
        protected const string VENDAS = "DATA:dd/MM/yyyy CODIGO DESCRICAO SETOR +QTE:N3 UNIDADE UNITARIO:N2 +TOTALIZADOR_PARCIAL:N2";

        /// <summary>
        /// Each token is "NAME" or "NAME:format", and the format is wrapped as "{0:format}". All
        /// parameters are laid out before the columns.
        /// </summary>
        protected Relatorio_Simples(string titulo, string tabela, string parametros, string colunas)
        {
            DataMember = tabela;
            var cab = new PageHeaderBand(); var det = new DetailBand(); var rod = new ReportFooterBand();
            Bands.AddRange(new Band[] { cab, det, rod });
            cab.Controls.Add(new XRLabel { Text = titulo });
            // n is the footer row offset for non-header parameters and grows by 25 before each
            // use, so the first one sits at y 25. x is the column offset and grows by 100 per
            // column.
            int n = 0, x = 0;
            // Stays null unless a "+" column appears, so reports without summed columns have no
            // TOTAL label.
            XRLabel total = null;
            // RemoveEmptyEntries makes an empty spec, as Xtra_Rel_Produtos_Fornecedor passes,
            // declare no parameters at all.
            foreach (var p in parametros.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
            {
                // The limit of 2 splits at the first colon only, so "UNITARIO:N2" gives the name
                // UNITARIO and the format N2. A format that itself holds a colon stays whole.
                var s = p.Split(new[] { ':' }, 2);
                // Hidden from the parameters panel, so its value appears only through the label
                // bound below.
                var par = new Parameter { Name = s[0], Visible = false };
                Parameters.Add(par);
                var l = new XRLabel { TextFormatString = s.Length > 1 ? "{0:" + s[1] + "}" : null };
                l.DataBindings.Add(new XRBinding(par, "Text", ""));
                // MENSAGEM_1 goes at y 30, and the two dates share the y 60 line with their
                // captions, above the column headings at y 90. Any other name goes to the footer.
                // For example, with DATAS + " DESCONTOS LIQUIDO", DESCONTOS is captioned at y 25
                // and LIQUIDO at y 50, with both values at x 300. The continue skips the header
                // add.
                if (s[0] == "MENSAGEM_1") l.LocationFloat = new PointFloat(0, 30);
                else if (s[0] == "DATA_FECHAMENTO") { cab.Controls.Add(new XRLabel { Text = "FECHAMENTO DE:", LocationFloat = new PointFloat(0, 60) }); l.LocationFloat = new PointFloat(200, 60); }
                else if (s[0] == "DATA_FECHAMENTO_FINAL") { cab.Controls.Add(new XRLabel { Text = "A", LocationFloat = new PointFloat(330, 60) }); l.LocationFloat = new PointFloat(360, 60); }
                else { n += 25; rod.Controls.Add(new XRLabel { Text = s[0] + ":", LocationFloat = new PointFloat(0, n) }); l.LocationFloat = new PointFloat(300, n); rod.Controls.Add(l); continue; }
                // Reached only by the three header names.
                cab.Controls.Add(l);
            }
            foreach (var c in colunas.Split(' '))
            {
                // The "+" is stripped only for the name and the format. c keeps it for the sum
                // check below.
                var s = c.TrimStart('+').Split(new[] { ':' }, 2);
                // The caption row at y 90 sits below the message and date lines.
                cab.Controls.Add(new XRLabel { Text = s[0], LocationFloat = new PointFloat(x, 90) });
                var l = new XRLabel { LocationFloat = new PointFloat(x, 0) };
                // Binds the label to the field s[0] of each row. With no format, the format string
                // is empty.
                l.DataBindings.Add(new XRBinding("Text", null, s[0], s.Length > 1 ? "{0:" + s[1] + "}" : ""));
                det.Controls.Add(l);
                if (c[0] == '+')
                {
                    // A single TOTAL caption is added at the first summed column and shared by any
                    // later ones.
                    if (total == null) rod.Controls.Add(total = new XRLabel { Text = "TOTAL" });
                    // Sums the field over the whole report and sits at the column's x on footer
                    // row y 0, the TOTAL row. Footer parameters start at y 25, below it.
                    var t = new XRLabel { LocationFloat = new PointFloat(x, 0), Summary = new XRSummary { Func = SummaryFunc.Sum, Running = SummaryRunning.Report } };
                    t.DataBindings.Add(new XRBinding("Text", null, s[0], s.Length > 1 ? "{0:" + s[1] + "}" : ""));
                    rod.Controls.Add(t);
                }
                // Every column gets a fixed width of 100 units, whatever its content.
                x += 100;
            }
        }
    }

    public class XtraReport_Caixa_Credenciadora : Relatorio_Simples
    {
        /// <summary>
        /// The fourteen footer parameters, CRED0_NOME through CRED6_VALOR, stack from y 25 to y 350
        /// in spec order.
        /// </summary>
        public XtraReport_Caixa_Credenciadora() : base("VENDAS EM CARTÃO POR CREDENCIADORA", "TAB_CARTAO_CREDENCIADORA", DATAS
            + " CRED0_NOME CRED0_VALOR:N2 CRED1_NOME CRED1_VALOR:N2 CRED2_NOME CRED2_VALOR:N2 CRED3_NOME CRED3_VALOR:N2 CRED4_NOME CRED4_VALOR:N2 CRED5_NOME CRED5_VALOR:N2 CRED6_NOME CRED6_VALOR:N2",
            "DATA:dd/MM/yyyy NOME_CARTAO CREDENCIADORA +CARTAO:N2") { }
    }
    public class Xtra_Mov_Produtos_Setor_inotasV2 : Relatorio_Simples
    {
        public Xtra_Mov_Produtos_Setor_inotasV2() : base("PRODUTOS VENDIDOS POR SETOR", "TAB_LOG_VENDA_PRODUTOS", DATAS + " DESCONTOS LIQUIDO", VENDAS) { }
    }
    public class Xtra_Mov_Produtos_Setor_Normal : Relatorio_Simples
    {
        public Xtra_Mov_Produtos_Setor_Normal() : base("PRODUTOS VENDIDOS POR SETOR", "TAB_LOG_VENDA_PRODUTOS", DATAS + " DESCONTOS LIQUIDO", VENDAS) { }
    }
    public class Xtra_Mov_Produtos_Setor_CFOP : Relatorio_Simples
    {
        public Xtra_Mov_Produtos_Setor_CFOP() : base("PRODUTOS VENDIDOS POR SETOR E CFOP", "TAB_LOG_VENDA_PRODUTOS", DATAS + " DESCONTOS LIQUIDO", VENDAS + " SAT_CFOP SAT_SITUACAO_TRIBUTARIA") { }
    }
    public class Xtra_Mov_Produtos_Setor_SAT : Relatorio_Simples
    {
        public Xtra_Mov_Produtos_Setor_SAT() : base("PRODUTOS VENDIDOS NO SAT POR SETOR", "TAB_LOG_VENDA_PRODUTOS_SAT", DATAS, VENDAS) { }
    }
    public class Xtra_Mov_Produtos_Cancelados : Relatorio_Simples
    {
        public Xtra_Mov_Produtos_Cancelados() : base("PRODUTOS CANCELADOS", "TAB_LOG_VENDA_PRODUTOS", DATAS, VENDAS) { }
    }
    public class Xtra_Mov_Produtos_Decrescente : Relatorio_Simples
    {
        public Xtra_Mov_Produtos_Decrescente() : base("PRODUTOS MAIS VENDIDOS", "TAB_LOG_VENDA_PRODUTOS", DATAS, VENDAS + " VENDEDOR") { }
    }
    public class Xtra_Prod_Nunca_Vend : Relatorio_Simples
    {
        public Xtra_Prod_Nunca_Vend() : base("PRODUTOS NUNCA VENDIDOS NO PERÍODO", "TAB_PRODUTOS", DATAS, "CODIGO DESCRICAO SETOR TIPO_UNIDADE UNITARIO:N2 QTE_ESTOQUE:N3") { }
    }
    public class Xtra_Rel_Custo_Estoque : Relatorio_Simples
    {
        /// <summary>
        /// With only MENSAGEM_1, no date line is added, and CUSTO_ESTOQUE is the only summed
        /// column.
        /// </summary>
        public Xtra_Rel_Custo_Estoque() : base("CUSTO DO ESTOQUE", "TAB_PRODUTOS", "MENSAGEM_1", "CODIGO DESCRICAO SETOR TIPO_UNIDADE QTE_ESTOQUE:N3 CUSTO:N2 UNITARIO:N2 +CUSTO_ESTOQUE:N2") { }
    }
    public class Xtra_Rel_Estoque_Min : Relatorio_Simples
    {
        public Xtra_Rel_Estoque_Min() : base("PRODUTOS ABAIXO DO ESTOQUE MÍNIMO", "TAB_PRODUTOS", "MENSAGEM_1", "CODIGO DESCRICAO SETOR TIPO_UNIDADE QTE_ESTOQUE:N3 EST_MINIMO:N3 QT_MIN:N3") { }
    }
    public class Xtra__Movimentacao_Estoque : Relatorio_Simples
    {
        public Xtra__Movimentacao_Estoque() : base("MOVIMENTAÇÃO DO ESTOQUE", "TAB_ENTRADA", DATAS, "CODIGO DESCRICAO NOME_SETOR QTE:N3 DATA_ENTRADA:dd/MM/yyyy SAIDA:N3 DATA_SAIDA:dd/MM/yyyy ACERTO_SALDO:N3 DATA_ACERTO:dd/MM/yyyy") { }
    }
    public class Xtra__Rel_Posicao_Estoque : Relatorio_Simples
    {
        public Xtra__Rel_Posicao_Estoque() : base("POSIÇÃO DO ESTOQUE", "TAB_PRODUTOS", "MENSAGEM_1", "CODIGO DESCRICAO SETOR TIPO_UNIDADE QTE_ESTOQUE:N3 EST_MINIMO:N3 CUSTO:N2 UNITARIO:N2") { }
    }
    public class Xtra_Comissao_Vendedor : Relatorio_Simples
    {
        /// <summary>
        /// Prefixing NOME_VENDEDOR shifts every VENDAS column right by 100, so COMISSAO lands at x
        /// 900.
        /// </summary>
        public Xtra_Comissao_Vendedor() : base("PRODUTOS VENDIDOS POR VENDEDOR", "TAB_LOG_VENDA_PRODUTOS", DATAS, "NOME_VENDEDOR " + VENDAS + " +COMISSAO:N2") { }
    }
    public class Xtra_Lista_Caixa : Relatorio_Simples
    {
        public Xtra_Lista_Caixa() : base("CAIXA POR OPERADOR", "TAB_LOG_VENDA_CAIXA", DATAS, "PDV DATA:dd/MM/yyyy NOME_OPERADOR +DINHEIRO:N2 +CHEQUE:N2 +CARTAO:N2 +CONVENIO:N2 +ACRESCIMOS:N2 +DESCONTOS:N2 +TROCO:N2 +VALOR_CANCELADO:N2 +FUNDO_CAIXA:N2 +SANGRIA:N2") { }
    }
    public class Xtra_Rel_Produtos : Relatorio_Simples
    {
        public Xtra_Rel_Produtos() : base("RELAÇÃO DE PREÇOS", "TAB_PRODUTOS", "MENSAGEM_1", "CODIGO DESCRICAO SETOR TIPO_UNIDADE UNITARIO:N2") { }
    }
    public class Xtra_Rel_Setores : Relatorio_Simples
    {
        public Xtra_Rel_Setores() : base("RELAÇÃO DE SETORES", "TAB_SETOR", "MENSAGEM_1", "SETOR NOME_SETOR") { }
    }
    public class Xtra_Rel_Convenios_Pagos : Relatorio_Simples
    {
        public Xtra_Rel_Convenios_Pagos() : base("CONVÊNIOS PAGOS", "TAB_CONVENIO_PAGAMENTOS", DATAS, "DATA_PAGAMENTO:dd/MM/yyyy NOME_CONVENIO SEQUENCIAL DATA_COMPRA:dd/MM/yyyy +VALOR_PAGO:N2") { }
    }
    public class Xtra_Rel_ConveniosDebitos : Relatorio_Simples
    {
        public Xtra_Rel_ConveniosDebitos() : base("DÉBITOS DE CONVÊNIOS", "TAB_CONVENIO_DETALHES", DATAS, "NOME_CONVENIO DATA_COMPRA:dd/MM/yyyy NUMERO_PDV SEQUENCIAL +VALOR_COMPRA:N2 +VALOR_DEVIDO:N2") { }
    }
    public class Xtra_Relacao_Danfes : Relatorio_Simples
    {
        public Xtra_Relacao_Danfes() : base("RELAÇÃO DE DANFES EMITIDOS", "DANFE_NFCE_SAT_BK", DATAS, "SAT_DATA_DANFE_GERADO:dd/MM/yyyy PDV SAT_NCFE SAT_CHAVE SAT_RET_VALOR_TOTAL_CFE SAT_RET_MENSAGEM") { }
    }
    public class Xtra_Relacao_Danfes_Cancelados : Relatorio_Simples
    {
        public Xtra_Relacao_Danfes_Cancelados() : base("RELAÇÃO DE DANFES CANCELADOS", "DANFE_NFCE_SAT_BK", DATAS, "SAT_DATA_DANFE_GERADO:dd/MM/yyyy PDV SAT_NCFE SAT_CHAVE SAT_RET_VALOR_TOTAL_CFE SAT_RET_MENSAGEM") { }
    }
    public class Xtra_Rel_DanFes : Relatorio_Simples
    {
        public Xtra_Rel_DanFes() : base("RELAÇÃO COMPLETA DE DANFES", "DANFE_NFCE_SAT_BK", DATAS, "SAT_DATA_DANFE_GERADO:dd/MM/yyyy PDV SAT_NCFE SAT_CHAVE SAT_RET_MENSAGEM +VALOR_EMITIDO:N2 +VALOR_CANCELADO:N2") { }
    }
    public class Xtra_Rel_Danfes_Pasta : Relatorio_Simples
    {
        public Xtra_Rel_Danfes_Pasta() : base("RELAÇÃO DE DANFES DA PASTA DE XML", "DANFE_NFCE_SAT_BK", DATAS, "SAT_DATA_DANFE_GERADO:dd/MM/yyyy SAT_NCFE SAT_CHAVE SAT_RET_VALOR_TOTAL_CFE SAT_RET_MENSAGEM") { }
    }
    public class Xtra_Relacao_NFE : Relatorio_Simples
    {
        public Xtra_Relacao_NFE() : base("RELAÇÃO DE NF-E EMITIDAS", "DANFE_NFCE_SAT_BK", DATAS, "SAT_DATA_DANFE_GERADO:dd/MM/yyyy PDV SAT_NCFE SAT_CHAVE SAT_RET_VALOR_TOTAL_CFE SAT_RET_MENSAGEM") { }
    }
    public class Xtra_Rel_SAT_NFE_NF : Relatorio_Simples
    {
        public Xtra_Rel_SAT_NFE_NF() : base("VENDAS POR TIPO DE DOCUMENTO", "TAB_LOG_VENDA_CAIXA", DATAS
            + " TOTAL_NAO_FISCAL:N2 TOTAL_SAT:N2 TOTAL_NFE:N2 TOTAL_NFCE:N2 TOTAL_CORTESIA:N2 TOTAL_LISTADO:N2",
            "DATA:dd/MM/yyyy PDV SEQUENCIAL MODELO_ECF NOME_CONVENIO +VALOR_VENDA:N2") { }
    }
    public class Xtra_Rel_Produtos_Fornecedor : Relatorio_Simples
    {
        public Xtra_Rel_Produtos_Fornecedor() : base("PRODUTOS POR FORNECEDOR", "TAB_PRODUTOS", "", "NOME_FORNECEDOR CODIGO DESCRICAO SETOR TIPO_UNIDADE UNITARIO:N2") { }
    }
    public class Xtra_CopiaDebitosConvenio : Relatorio_Simples
    {
        /// <summary>
        /// None of these ten parameter names is a header name, so all of them go to the footer at y
        /// 25 to y 250. The header then shows only the title and the column captions.
        /// </summary>
        public Xtra_CopiaDebitosConvenio() : base("COMPRAS EM ABERTO", null, "FORNECEDOR1 FORNECEDOR2 FORNECEDOR3 FORNECEDOR4 FORNECEDOR5 CPF_CNPJ MENSAGEM_2 MENSAGEM_3 MENSAGEM_4 MENSAGEM_5",
            "DATA_COMPRA:dd/MM/yyyy SEQUENCIAL CODIGO DESCRICAO QTE:N3 UNITARIO:N2 +TOTALIZADOR_PARCIAL:N2 NOME") { }
    }
}
