/*
 * Drives the Relatórios screen end to end against rows seeded in the constructor, then checks the
 * preview text or the file it writes. Each test calls Relatorio, which queues answers for
 * Tela.Roda: fill in and click on Form_Relatorios, then the test's own answers, such as Preview or
 * a message, then close the screen. Preview copies the preview's text into the documento field,
 * and Confere then checks it against '|'-separated lists of text that must and must not appear.
 * The seeded rows mix sales and dates inside and outside the period, cancelled rows, an inactive
 * product and paid debts, so each report's filters are exercised.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpf.Printing;
using Xunit;

namespace quaroNix.Tests
{
    // Relatórios (Form_Relatorios) as the main window opens it, on rows seeded here; period 10/03/2026 to 12/03/2026.
    // Each report kind must show a preview whose document holds what its SQL selects and none of what it leaves out.
    public class RelatoriosTests
    {
        /// <summary>
        /// Reporting period. The seeded rows dated February or January, and those on 10 to 12
        /// March, let every test check that the period filter keeps only the March rows.
        /// </summary>
        static readonly DateTime INICIO = new DateTime(2026, 3, 10), FIM = new DateTime(2026, 3, 12);
        /// <summary>
        /// Text copied out of the preview window by Preview; it stays null if no preview opened,
        /// which Confere's first assertion catches.
        /// </summary>
        string documento;

        /// <summary>
        /// Inserts one row per string into the table; each string is pasted as-is into the values
        /// list, so text values must carry their own SQL quotes.
        /// </summary>
        static void I(string tabela, string colunas, params string[] linhas)
        {
            foreach (string l in linhas) Banco.Executa("insert into " + tabela + " (" + colunas + ") values (" + l + ")");
        }

        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts from Banco.Novo and this
        /// same seed.
        /// </summary>
        public RelatoriosTests()
        {
            Banco.Novo();
            // Header text that Relatorio_mostra_as_linhas_e_totais_do_periodo expects at the top
            // of every report except the per-supplier one.
            Variaveis_Globais.MENSAGEM_1 = "MERCADO MODELO";
            I("TAB_SETOR", "SETOR, NOME_SETOR", "1, 'BEBIDAS'", "2, 'LIMPEZA'");
            I("TAB_FORNECEDOR", "ID, NOME", "1, 'DISTRIBUIDORA ALFA'", "2, 'BETA LTDA'");
            I("TAB_PRODUTOS", "CODIGO, DESCRICAO, SETOR, UNITARIO, CUSTO, QTE_ESTOQUE, EST_MINIMO, TIPO_UNIDADE, FORNECEDOR, ATIVO, DATA_VALIDADE, SAT_CFOP, SAT_NCM, SAT_ALIQUOTA_ICMS",
                "'P1', 'REFRIGERANTE COLA', 1, 5, 3, 8, 10, 'UN', 1, 1, '2026-03-11', 5102, 22021000, 18",
                "'P15', 'SUCO LARANJA', 1, 4, 0, 6, 0, 'UN', 1, 1, '2026-05-01', 5102, 20091200, 18",
                "'P2', 'SABAO EM PO', 2, 12.5, 7, 20, 5, 'CX', 2, 1, '2026-06-01', 5405, 34022000, 18",
                "'P3', 'AGUA MINERAL', 1, 2, 1, 50, 0, 'UN', 1, 1, '2026-03-12', 5102, 22011000, 18",
                "'P4', 'PRODUTO INATIVO', 1, 9, 0, 1, 5, 'UN', 1, 0, '2026-03-11', 5102, 0, 0",
                "'P6', 'VASSOURA', 2, 15, 9, 3, 0, 'UN', 2, 1, '2026-03-10', 5102, 96031000, 18");
            I("TAB_CARTOES", "ID, NOME_CARTAO", "1, 'VISA'", "2, 'MASTER'");
            I("TAB_CREDENCIADORA_CARTAO", "CODIGO, CREDENCIADORA", "10, 'STONE'", "11, 'CIELO'");
            I("TAB_CONVENIO", "ID, NOME_RAZAO_SOCIAL", "7, 'JOSE DA SILVA'");
            I("TAB_OPERADORES", "CODIGO_OPERADOR, NOME_OPERADOR", "5, 'MARIA CAIXA'", "6, 'JOAO CAIXA'");
            I("TAB_VENDEDOR", "CODIGO, NOME, PERCENTUAL_COMISSAO", "3, 'ANA VENDAS', 10", "4, 'RUI VENDAS', 5");
            // Sales D (February) and E (cancelled, 77,00) must be left out wherever the period or
            // cancellation is filtered; 77,00 is in several 'falta' lists for that reason.
            I("TAB_LOG_VENDA_CAIXA", "SEQUENCIAL, PDV, ID_TAB_ENTRADA, DATA, OPERADOR, CANCELADO, MODELO_ECF, VALOR_VENDA, DINHEIRO, CHEQUE, CARTAO, COD_CARTAO, COD_CREDENCIADORA, CONVENIO, COD_CONVENIO, CORTESIA, DESCONTOS, ACRESCIMOS, TROCO",
                "1, 1, 'A', '2026-03-10', 5, 0, 'VENDA_SAT', 37.5, 40, 0, 0, null, null, 0, null, 0, 2, 0, 2.5",
                "2, 1, 'B', '2026-03-10', 5, 0, 'VENDA_NFCE', 3, 0, 0, 3, 1, 10, 0, null, 0, 1, 0, 0",
                "3, 1, 'C', '2026-03-11', 6, 0, 'VENDA_NAO_FISCAL', 10, 0, 0, 0, null, null, 10, 7, 0, 0, 0, 0",
                "4, 1, 'D', '2026-02-01', 5, 0, 'VENDA_SAT', 30, 30, 0, 0, null, null, 0, null, 0, 0, 0, 0",
                "5, 1, 'E', '2026-03-11', 5, 1, 'VENDA_SAT', 77, 77, 0, 0, null, null, 0, null, 0, 0, 0, 0",
                "7, 1, 'G', '2026-03-12', 6, 0, 'VENDA_CORTESIA', 8, 0, 0, 0, null, null, 0, null, 8, 0, 0, 0",
                "8, 1, 'H', '2026-03-11', 6, 0, 'VENDA_NFCE', 20, 0, 0, 20, 2, 11, 0, null, 0, 0, 0, 0");
            // sale A's two items sort around sale B's (DATA, CODIGO): its discount must still count once
            I("TAB_LOG_VENDA_PRODUTOS", "SEQUENCIAL, ID_TAB_ENTRADA, DATA, CODIGO, DESCRICAO, SETOR, QTE, UNITARIO, TOTALIZADOR_PARCIAL, DESCONTOS, ACRESCIMOS, ITEM_CANCELADO, VENDEDOR, UNIDADE",
                "1, 'A', '2026-03-10', 'P1', 'REFRIGERANTE COLA', 1, 3, 5, 15, 0.5, 0, 0, 3, 'UN'",
                "1, 'A', '2026-03-10', 'P2', 'SABAO EM PO', 2, 2, 12.5, 25, 0, 0, 0, 3, 'CX'",
                "2, 'B', '2026-03-10', 'P15', 'SUCO LARANJA', 1, 1, 4, 4, 0, 0, 0, 4, 'UN'",
                "2, 'B', '2026-03-10', 'P1', 'REFRIGERANTE COLA', 1, 1, 5, 5, 0, 0, 1, 4, 'UN'",
                "3, 'C', '2026-03-11', 'P1', 'REFRIGERANTE COLA', 1, 2, 5, 10, 0, 0, 0, 3, 'UN'",
                "4, 'D', '2026-02-01', 'P6', 'VASSOURA', 2, 2, 15, 30, 0, 0, 0, 3, 'UN'");
            // Only P1's entry of 24 falls in the period, so the stock movement report must show it
            // and not SABAO EM PO.
            I("TAB_ENTRADA", "CODIGO, QTE, DATA_ENTRADA", "'P1', 24, '2026-03-11 09:00'", "'P2', 6, '2026-02-01 09:00'");
            // Only the 10,00 payment dated 12/03 is in the period; the 11,11 January payment must
            // not show.
            I("TAB_CONVENIO_PAGAMENTOS", "ID_CONVENIO, SEQUENCIAL, VALOR_PAGO, DATA_PAGAMENTO, DATA_COMPRA",
                "7, 3, 10, '2026-03-12 10:00', '2026-03-11'", "7, 1, 11.11, '2026-01-05 10:00', '2026-01-02'");
            // The 9,99 purchase has STATUS_PAGO 1, so only the unpaid 10,00 counts as a debt.
            I("TAB_CONVENIO_DETALHES", "ID_CLIENTE, NUMERO_PDV, DATA_COMPRA, SEQUENCIAL, VALOR_COMPRA, VALOR_DEVIDO, STATUS_PAGO",
                "7, 1, '2026-03-11 11:00', 3, 10, 10, 0", "7, 1, '2026-03-11 12:00', 3, 9.99, 9.99, 1");
            // Row 000101 is an issued receipt in the period, 000102 a cancellation (SAT_COMANDO
            // 2), 000555 has TIPO_CONTA 'NFE', and 000099 falls in February.
            I("DANFE_NFCE_SAT_BK", "PDV, SAT_COMANDO, TIPO_CONTA, SAT_DANFE_GERADO, SAT_RET_MENSAGEM, SAT_RET_VALOR_TOTAL_CFE, SAT_NCFE, SAT_CHAVE, SAT_DATA_DANFE_GERADO",
                "1, 1, 'BALCAO', 1, 'Emitido com sucesso', '37.50', '000101', 'CFE101', '2026-03-10 10:00'",
                "1, 2, 'BALCAO', 1, 'Cupom cancelado com sucesso', '3.00', '000102', 'CFE102', '2026-03-11 10:00'",
                "1, 1, 'NFE', 1, 'Autorizado o uso da NF-e', '99.90', '000555', 'NFE555', '2026-03-12 10:00'",
                "1, 1, 'BALCAO', 1, 'Emitido com sucesso', '30.00', '000099', 'CFE099', '2026-02-01 10:00'");
        }

        // Opens Relatórios, sets the period, the sector and supplier items and the report kind, clicks Visualizar,
        // then answers 'depois' (the preview: Preview) and closes the screen.
        void Relatorio(string radio, int setor, int fornecedor, params Func<Form, bool>[] depois)
        {
            // Answers run in order: this fill-in step first, then 'depois', and finally closing
            // Form_Relatorios, so the preview must be handled before the screen is closed.
            Tela.Roda(() => Tela.Menu(Tela.Principal(), "relatorios"), new[] { Tela.Em<Form_Relatorios>(f =>
            {
                ((MonthCalendar)Tela.Campo(f, "data_inicio")).SetDate(INICIO);
                ((MonthCalendar)Tela.Campo(f, "data_final")).SetDate(FIM);
                ((ComboBox)Tela.Campo(f, "tx_setor")).SelectedIndex = setor;
                ((ComboBox)Tela.Campo(f, "tx_fornecedor")).SelectedIndex = fornecedor;
                ((RadioButton)Tela.Campo(f, radio)).Checked = true;
                // The period, the two combo indexes and the radio button must all be set before
                // this click, since the report is built from them.
                Tela.Botao(f, "butt_ver");
            }) }.Concat(depois).Concat(new[] { Tela.Em<Form_Relatorios>(f => f.BeginInvoke((Action)f.Close)) }).ToArray());
        }

        /// <summary>
        /// Closes through BeginInvoke so the window closes only after this handler returns, once
        /// the text has been copied.
        /// </summary>
        Func<Form, bool> Preview => Tela.Em<DocumentPreviewWindow>(f => { documento = ((TextBox)Tela.Campo(f, "texto")).Text; f.BeginInvoke((Action)f.Close); });

        /// <summary>
        /// Split('|') means no expected piece can itself contain '|'; each piece is a plain
        /// substring check, so "3,00" would also match inside "53,00".
        /// </summary>
        void Confere(string tem, string falta)
        {
            Assert.NotNull(documento);
            foreach (string s in tem.Split('|')) Assert.Contains(s, documento);
            foreach (string s in falta.Split('|')) Assert.DoesNotContain(s, documento);
        }

        /// <summary>
        /// Worked totals: the card sales B 3,00 and H 20,00 give TOTAL 23,00. For sectors, item
        /// lines A-P1 15−0,50 = 14,50, A-P2 25, B-P15 4 and C-P1 10 sum to 53,50 over 8 units. B's
        /// cancelled P1 line and February's VASSOURA are left out. Sale discounts A 2 plus B 1 give
        /// 3,00, counted once per sale and not per item, so LIQUIDO is 50,50.
        /// </summary>
        [Theory]
        [InlineData("rd_cartao_por_credenciadora", 0, 0, "10/03/2026|VISA|STONE|3,00|MASTER|CIELO|20,00|TOTAL  23,00|sem credenciadora", "77,00")]
        [InlineData("rd_vendidos_por_setores_inotas", 0, 0, "REFRIGERANTE COLA|14,50|SUCO LARANJA|SABAO EM PO|25,00|TOTAL  8,000  53,50|DESCONTOS:  3,00|LIQUIDO:  50,50", "VASSOURA")]
        [InlineData("rd_vendidos_por_setores", 0, 0, "REFRIGERANTE COLA|14,50|SUCO LARANJA|SABAO EM PO|TOTAL  8,000  53,50|DESCONTOS:  3,00|LIQUIDO:  50,50", "VASSOURA")]
        [InlineData("rd_vendidos_por_setores_CFOP", 0, 0, "REFRIGERANTE COLA|5102|SABAO EM PO|5405|DESCONTOS:  3,00|LIQUIDO:  50,50", "VASSOURA")]
        [InlineData("rd_vendidos_SAT_por_setores", 0, 0, "REFRIGERANTE COLA|3,000|SABAO EM PO", "SUCO|VASSOURA")]
        [InlineData("rd_cancelados_por_setores", 0, 0, "REFRIGERANTE COLA|1,000|5,00", "SUCO|SABAO|VASSOURA")]
        [InlineData("rd_mais_vendidos", 1, 0, "REFRIGERANTE COLA|3,000|2,000|SUCO LARANJA", "SABAO|VASSOURA")]
        [InlineData("rd_nunca_vendidos", 0, 0, "AGUA MINERAL|VASSOURA", "REFRIGERANTE|SUCO|SABAO|INATIVO")]
        [InlineData("rd_custo_estoque", 0, 0, "REFRIGERANTE COLA|SABAO EM PO|AGUA MINERAL|VASSOURA|8,000  3,00  5,00  24,00|TOTAL  241,00", "SUCO|INATIVO")]
        [InlineData("rd_estoque_minimo", 0, 0, "REFRIGERANTE COLA|-2,000|PRODUTO INATIVO", "SUCO|SABAO|AGUA|VASSOURA")]
        [InlineData("rd_validade", 1, 0, "REFRIGERANTE COLA|11/03/2026|AGUA MINERAL|BEBIDAS", "VASSOURA|INATIVO|SABAO|SUCO")]
        [InlineData("rd_mov_estoque", 0, 0, "REFRIGERANTE COLA|BEBIDAS|24,000|11/03/2026", "SABAO")]
        [InlineData("rd_posicao_estoque", 2, 0, "SABAO EM PO|20,000|VASSOURA", "REFRIGERANTE|AGUA")]
        [InlineData("rd_prod_vendidos_vendedor", 0, 0, "REFRIGERANTE COLA|SUCO LARANJA|SABAO EM PO|10,00|ANA VENDAS|RUI VENDAS|14,50  1,45|TOTAL  8,000  53,50  5,15", "VASSOURA")]
        [InlineData("rd_caixa_operador", 0, 0, "MARIA CAIXA|JOAO CAIXA|40,00|2,50|TOTAL  40,00  0,00  23,00  10,00", "77,00")]
        [InlineData("rd_rel_precos", 0, 0, "AGUA MINERAL|REFRIGERANTE COLA|12,50|VASSOURA", "INATIVO")]
        [InlineData("rd_setores", 0, 0, "BEBIDAS|LIMPEZA", "VASSOURA")]
        [InlineData("rd_convenios_pagos", 0, 0, "12/03/2026|JOSE DA SILVA|10,00", "11,11")]
        [InlineData("rd_debitos_convenios", 0, 0, "JOSE DA SILVA|11/03/2026|10,00", "9,99")]
        [InlineData("rd_relacao_danfes", 0, 0, "000101|CFE101|Emitido com sucesso", "000102|000555|000099")]
        [InlineData("rd_relacao_danfes_cancelados", 0, 0, "000102|Cupom cancelado", "000101|000555|000099")]
        [InlineData("rd_relacao_danfes_completo", 0, 0, "000101|Emitido|37,50|000102|Cancelado ou erro|3,00|000555|99,90|TOTAL  137,40  3,00", "000099|Cupom cancelado")]
        [InlineData("rd_relacao_nfe", 0, 0, "000555|NFE555|Autorizado o uso", "000101|000102")]
        [InlineData("rd_sat_nfe_naofiscal", 0, 0, "JOSE DA SILVA|TOTAL_SAT:  37,50|TOTAL_NFCE:  23,00|TOTAL_NAO_FISCAL:  10,00|TOTAL_CORTESIA:  8,00|TOTAL_LISTADO:  70,50", "77,00")]
        [InlineData("rd_rel_produtos_por_fornecedor", 0, 1, "DISTRIBUIDORA ALFA|REFRIGERANTE COLA|SUCO LARANJA|AGUA MINERAL", "BETA LTDA|SABAO|VASSOURA")]
        public void Relatorio_mostra_as_linhas_e_totais_do_periodo(string radio, int setor, int fornecedor, string tem, string falta)
        {
            // Stock cost: P1 8×3 = 24, P2 20×7 = 140, P3 50×1 = 50 and P6 3×9 = 27 make 241,00.
            // Commissions: ANA at 10% on 14,50, 25 and 10 gives 1,45 + 2,50 + 1,00, and RUI at 5%
            // on 4 gives 0,20, for a total of 5,15. Cash by operator: cash 40,00 from A with 2,50
            // change, card 23,00 and convênio 10,00.
            Relatorio(radio, setor, fornecedor, Preview);
            // The per-supplier report is the only case run with a supplier index above 0, and it
            // is checked without the MENSAGEM_1 header. In sat_nfe_naofiscal, TOTAL_LISTADO 70,50
            // = SAT 37,50 + NFCE 23,00 + non-fiscal 10,00, with the 8,00 courtesy sale shown
            // apart.
            Confere(fornecedor > 0 ? tem : "MERCADO MODELO|" + tem, falta);
        }

        [Theory]
        [InlineData("rd_relacao_danfes_completo_direto_pasta_xml", "000101|35260311111111000111590001234560001010000019|555|Emitido", "000099|Cancelado")]
        [InlineData("rd_relacao_danfes_NFCE_completo_direto_pasta_xml", "000101|Cancelado ou erro|555|Emitido", "000099")]
        public void Danfes_da_pasta_de_XML_do_periodo(string radio, string tem, string falta)
        {
            // Relative path, so the folder is created under the test's working directory and
            // reused across runs.
            string pasta = Directory.CreateDirectory("xml").FullName;
            // File a is dated 11/03 (dEmi) and must be listed; file b, dated 01/02, must not.
            File.WriteAllText(Path.Combine(pasta, "a.xml"), "<CFe><infCFe Id=\"CFe35260311111111000111590001234560001010000019\"><ide><nCFe>000101</nCFe><dEmi>20260311</dEmi><hEmi>101500</hEmi></ide><total><vCFe>37.50</vCFe></total></infCFe></CFe>");
            File.WriteAllText(Path.Combine(pasta, "b.xml"), "<CFe><infCFe Id=\"CFe35260211111111000111590001234560000990000018\"><ide><nCFe>000099</nCFe><dEmi>20260201</dEmi><hEmi>101500</hEmi></ide><total><vCFe>30.00</vCFe></total></infCFe></CFe>");
            File.WriteAllText(Path.Combine(pasta, "c.xml"), "<nfeProc><NFe><infNFe Id=\"NFe35260311111111000111650010000005551000005551\"><ide><nNF>555</nNF><dhEmi>2026-03-12T10:00:00-03:00</dhEmi></ide><total><ICMSTot><vNF>99.90</vNF></ICMSTot></total></infNFe></NFe><protNFe><infProt><cStat>100</cStat><xMotivo>Autorizado o uso da NF-e</xMotivo></infProt></protNFe></nfeProc>");
            // The report reads its XML folder from this setting, so it must be saved before
            // Relatorio runs.
            Save_Get_Settings.SaveSetting("quaroNix", "pasta_xml", pasta);
            // The extra answer clicks OK on any dialog other than Form_Relatorios that opens
            // before the preview; it goes first, so Preview handles the window after it.
            Relatorio(radio, 0, 0, f => !(f is Form_Relatorios) && Tela.Clica(f, "OK"), Preview);
            Confere(tem, falta);
        }

        [Fact]
        public void Estoque_para_o_SPED_vai_para_o_arquivo()
        {
            // The report writes to this fixed path, so the folder must exist first.
            Directory.CreateDirectory("c:/lordafen_dados");
            Relatorio("rd_sped", 0, 0, Tela.Mensagem(@"Arquivo gerado em: c:\lordafen_dados\posicao_estoque.txt"));
            string[] linhas = File.ReadAllLines("c:/lordafen_dados/posicao_estoque.txt");
            // Five lines, one per active product; PRODUTO INATIVO (ATIVO 0) is not written.
            Assert.Equal(5, linhas.Length);
            string cola = linhas.Single(l => l.Contains("REFRIGERANTE COLA"));
            // The line opens with today's date and month fields taken from DateTime.Now, so the
            // expected text is built at run time.
            Assert.StartsWith(DateTime.Now.ToString("ddMMyyyyMMyyMMyy") + "P1".PadRight(20) + "1", cola);
            // Quantity 8 times the unit price 5 (UNITARIO, not CUSTO) gives 40.00, with each field
            // right-aligned to a fixed width.
            Assert.Contains("8.000000".PadLeft(16) + "5.0000".PadLeft(17) + "40.00".PadLeft(17), cola);
            // Holds P1's SAT_NCM value 22021000 as seeded.
            Assert.Contains("   122021000  ", cola);
            Assert.Contains("BEBIDAS", cola);
        }

        [Fact]
        public void Sem_relatorio_escolhido_ou_periodo_vazio_avisa()
        {
            // Answers are used in order: the first click with no report chosen must raise the 'no
            // report selected' message.
            var respostas = new List<Func<Form, bool>> { Tela.Em<Form_Relatorios>(f => Tela.Botao(f, "butt_ver")), Tela.Mensagem("NENHUM RELATÓRIO FOI SELECIONADO") };
            foreach (string radio in ("cartao_por_credenciadora vendidos_por_setores_inotas vendidos_por_setores vendidos_por_setores_CFOP vendidos_SAT_por_setores cancelados_por_setores mais_vendidos "
                + "validade mov_estoque prod_vendidos_vendedor caixa_operador convenios_pagos debitos_convenios relacao_danfes relacao_danfes_cancelados relacao_danfes_completo relacao_nfe sat_nfe_naofiscal").Split(' '))
            {
                // For each listed kind, a January 2025 period matches no seeded row, so each click
                // must be followed by a 'Sem dados para ' message.
                respostas.Add(Tela.Em<Form_Relatorios>(f =>
                {
                    ((MonthCalendar)Tela.Campo(f, "data_inicio")).SetDate(new DateTime(2025, 1, 1));
                    ((MonthCalendar)Tela.Campo(f, "data_final")).SetDate(new DateTime(2025, 1, 31));
                    ((RadioButton)Tela.Campo(f, "rd_" + radio)).Checked = true;
                    Tela.Botao(f, "butt_ver");
                }));
                respostas.Add(Tela.Mensagem("Sem dados para "));
            }
            // Closing the screen last lets Tela.Roda end after every queued answer has run.
            respostas.Add(Tela.Em<Form_Relatorios>(f => f.BeginInvoke((Action)f.Close)));
            Tela.Roda(() => Tela.Menu(Tela.Principal(), "relatorios"), respostas.ToArray());
        }
    }
}
