/*
 * Exercises product registration and its side screens by opening them from the main window's
 * menus, answering each dialog with Tela steps and then querying the database. Each test starts
 * from a new database seeded with a unit, a sector, a supplier and a comanda that product rows and
 * combos refer to. Products are either inserted by SQL (Produto) or typed through
 * Form_Produtos_Aux (Preenche). Small wrappers open the product list and close it afterwards, open
 * any menu item, and call a form's private event handlers by reflection. This lets a key press or
 * a selection change fire without focus or mouse input. Ok_Ate lets a step skip past informational
 * message boxes and the editor's loading phase.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace quaroNix.Tests
{
    public class ProdutosTests
    {
        /// <summary>
        /// Runs before every test because xUnit creates a new instance per test.
        /// </summary>
        public ProdutosTests()
        {
            Banco.Novo();
            // Produto's insert points at unit 'UN', sector 1 and comanda 1, so these rows must
            // exist. Cadastra_cor_e_unidade also relies on 'UN' already being present.
            Banco.Executa("insert into TAB_TIPO_UNIDADE (UNIDADE) values ('UN')");
            Banco.Executa("insert into TAB_SETOR (SETOR, NOME_SETOR) values (1, 'GERAL')");
            Banco.Executa("insert into TAB_FORNECEDOR (NOME) values ('FORN')");
            Banco.Executa("insert into TAB_COMANDAS (COMANDA, NOME_COMANDA) values (1, 'BAR')");
        }

        // Answers OK to every message box until a T is on top (the product editor once its Load has ended), then acts on it.
        static Func<Form, bool> Ok_Ate<T>(Action<T> acao) where T : Form
        {
            // A message box is answered with OK and the step returns false, so it is not taken as
            // done and waits for the next window. For any form other than Form_Produtos_Aux the
            // checkbox test is skipped. Tela.Em then decides whether f is a T and runs the action.
            return f => { if (f.GetType().Name == "MessageBoxForm") { Tela.Clica(f, "OK"); return false; } return (!(f is Form_Produtos_Aux) || !((CheckBox)Tela.Campo(f, "ck_e_substituicao")).Enabled) && Tela.Em(acao)(f); };
        }

        /// <summary>
        /// Fills every field the editor checks before saving, using comma decimals as the form
        /// expects. It leaves tx_validade and the combos other than lista_situacao_tributaria
        /// untouched.
        /// </summary>
        static void Preenche(Form f, string codigo, string descricao, string unitario)
        {
            string[] v = { "tx_codigo", codigo, "tx_descricao", descricao, "tx_unitario", unitario, "tx_custo", "5,00", "tx_imposto_total", "0,00", "tx_imposto", "0,00", "tx_em_estoque", "10", "tx_estoque_minimo", "0", "tx_comissao", "0",
                "tx_cofins", "01", "tx_PIS", "01", "tx_ICMS", "0,00", "tx_NCM", "09011110", "tx_CFOP", "5102" };
            // The array holds name/value pairs, so it steps by two. For example, v[0] "tx_codigo"
            // receives v[1], the code passed in.
            for (int i = 0; i < v.Length; i += 2) Tela.Digita(f, v[i], v[i + 1]);
            ((ComboBox)Tela.Campo(f, "lista_situacao_tributaria")).SelectedIndex = 0;
        }

        [Fact]
        public void Inclui_produto()
        {
            Tela.Roda(() => Tela.Menu(Tela.Principal(), "produtosToolStripMenuItem"),
                Tela.Em<Form_Produtos>(f => Tela.Botao(f, "butt_incluir")),
                Ok_Ate<Form_Produtos_Aux>(f =>
                {
                    Preenche(f, "1001", "CAFE", "10,50");
                    // zero days of validity is today, which the field takes
                    Tela.Digita(f, "tx_validade", "0");
                    // tx_validade_Leave is posted with BeginInvoke so it runs after this step
                    // returns, on the form's thread. The next step then finds the field already
                    // converted.
                    f.BeginInvoke((Action)(() => f.GetType().GetMethod("tx_validade_Leave", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(f, new object[] { null, EventArgs.Empty })));
                }),
                Ok_Ate<Form_Produtos_Aux>(f =>
                {
                    // The converted value is today's date in the current culture's short format.
                    Assert.Equal(DateTime.Today.ToShortDateString(), ((Control)Tela.Campo(f, "tx_validade")).Text);
                    Tela.Botao(f, "butt_incluir");
                }),
                Ok_Ate<Form_Produtos_Aux>(f => f.BeginInvoke((Action)f.Close)),
                Ok_Ate<Form_Produtos>(f => f.BeginInvoke((Action)f.Close)));
            Assert.Equal("CAFE", Banco.Valor("select DESCRICAO from TAB_PRODUTOS where CODIGO = '1001'"));
            // "10,50" typed with a comma ends up stored as the number 10.5.
            Assert.Equal(10.5m, Convert.ToDecimal(Banco.Valor("select UNITARIO from TAB_PRODUTOS where CODIGO = '1001'")));
            // A product added through the screen comes out active.
            Assert.Equal(1, Convert.ToInt32(Banco.Valor("select ATIVO from TAB_PRODUTOS where CODIGO = '1001'")));
        }

        static void Produto(string codigo, string descricao, string unitario)
        {
            // unitario is placed into the SQL unquoted, so callers pass it with a dot, for example
            // "10.5". codigo and descricao go inside quotes. Cost, sector, comanda, stock and
            // supplier are fixed.
            Banco.Executa("insert into TAB_PRODUTOS (CODIGO, DESCRICAO, UNITARIO, CUSTO, SETOR, COMANDA, TIPO_UNIDADE, ATIVO, QTE_ESTOQUE, FORNECEDOR) values ('" + codigo + "', '" + descricao + "', " + unitario + ", 1, 1, 1, 'UN', 1, 5, 1)");
        }

        static void Lista(params Func<Form, bool>[] passos)
        {
            var r = new System.Collections.Generic.List<Func<Form, bool>>(passos);
            // The closing step goes through Ok_Ate so any leftover message boxes are answered
            // before the list is closed.
            r.Add(Ok_Ate<Form_Produtos>(f => f.BeginInvoke((Action)f.Close)));
            Tela.Roda(() => Tela.Menu(Tela.Principal(), "produtosToolStripMenuItem"), r.ToArray());
        }

        [Fact]
        public void Altera_produto_e_guarda_o_preco_alterado()
        {
            Produto("1001", "CAFE", "10.5");
            Lista(Tela.Em<Form_Produtos>(f => Tela.Botao(f, "butt_alterar")),
                Ok_Ate<Form_Produtos_Aux>(f => { Preenche(f, "1001", "CAFE FORTE", "12,00"); f.GetType().GetMethod("tx_unitario_Leave", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(f, new object[] { null, EventArgs.Empty }); Tela.Botao(f, "butt_incluir"); }));
            Assert.Equal("CAFE FORTE", Banco.Valor("select DESCRICAO from TAB_PRODUTOS where CODIGO = '1001'"));
            Assert.Equal(12m, Convert.ToDecimal(Banco.Valor("select UNITARIO from TAB_PRODUTOS where CODIGO = '1001'")));
            // Changing the price also writes a row with the new price to TAB_PRECOS_ALTERADOS.
            Assert.Equal(12m, Convert.ToDecimal(Banco.Valor("select UNITARIO from TAB_PRECOS_ALTERADOS where CODIGO = '1001'")));
        }

        [Fact]
        public void Exclui_produto_so_sem_movimento()
        {
            Produto("1001", "CAFE", "10.5");
            Produto("1002", "ACUCAR", "4");
            // A sale-log row for 1002 is what makes its deletion refused with "NÃO PODE SER
            // APAGADO", while 1001 has none.
            Banco.Executa("insert into TAB_LOG_VENDA_PRODUTOS (CODIGO) values ('1002')");
            // Each deletion first searches by description so the right product is selected.
            Lista(Tela.Em<Form_Produtos>(f => { Tela.Digita(f, "tx_procura", "ACUCAR"); Tela.Botao(f, "butt_excluir"); }),
                Tela.Mensagem("NÃO PODE SER APAGADO"),
                Tela.Em<Form_Produtos>(f => { Tela.Digita(f, "tx_procura", "CAFE"); Tela.Botao(f, "butt_excluir"); }),
                Tela.Mensagem("CONFIRMA A EXCLUSÃO", "Yes"));
            Assert.Equal(0, Convert.ToInt32(Banco.Valor("select count(*) from TAB_PRODUTOS where CODIGO = '1001'")));
            Assert.Equal(1, Convert.ToInt32(Banco.Valor("select count(*) from TAB_PRODUTOS where CODIGO = '1002'")));
        }

        [Fact]
        public void Descricao_vazia_e_recusada()
        {
            Lista(Tela.Em<Form_Produtos>(f => Tela.Botao(f, "butt_incluir")),
                Ok_Ate<Form_Produtos_Aux>(f => { Preenche(f, "1001", "", "10,50"); Tela.Botao(f, "butt_incluir"); }),
                Tela.Mensagem("existem campos sem preenchimento"),
                Tela.Mensagem("Informar campo DESCRIÇÃO"),
                Tela.Em<Form_Produtos_Aux>(f => f.BeginInvoke((Action)f.Close)));
            Assert.Equal(0, Convert.ToInt32(Banco.Valor("select count(*) from TAB_PRODUTOS")));
        }

        static void Tecla(Form f, string metodo, Keys k)
        {
            // The sender is null, and the handler is found by its exact private name. If that name
            // does not exist, GetMethod returns null and Invoke throws.
            f.GetType().GetMethod(metodo, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(f, new object[] { null, new KeyEventArgs(k) });
        }

        // Shows the tab page that holds the control (a hidden button does not click), then clicks it.
        static void Aba_Botao(Form f, string campo)
        {
            Control c = (Control)Tela.Campo(f, campo);
            // Every TabPage between the control and the form is selected in its parent TabControl,
            // so nested tabs are all brought forward.
            for (Control p = c.Parent; p != null; p = p.Parent) if (p is TabPage) ((TabControl)p.Parent).SelectedTab = (TabPage)p;
            Tela.Botao(f, campo);
        }

        static void Menu(string item, params Func<Form, bool>[] passos)
        {
            Tela.Roda(() => Tela.Menu(Tela.Principal(), item), passos);
        }

        [Fact]
        public void Gera_grade_a_partir_do_produto_e_os_gerados_se_alteram()
        {
            Banco.Executa("insert into TAB_TAMANHOS (TAMANHOS) values ('P')");
            Banco.Executa("insert into TAB_TAMANHOS (TAMANHOS) values ('M')");
            Banco.Executa("insert into TAB_CORES (CORES) values ('AZUL')");
            Banco.Executa("insert into TAB_GRADE_FAMILIAS (FAMILIAS) values ('CAMISAS')");
            // Two sizes and one colour give two generated products next to the parent 2001, and
            // the expected codes are 2002 and 2003.
            Lista(Tela.Em<Form_Produtos>(f => Tela.Botao(f, "butt_incluir")),
                Ok_Ate<Form_Produtos_Aux>(f => { Preenche(f, "2001", "CAMISA", "30,00"); Tela.Botao(f, "butt_grade"); }),
                Tela.Em<Form_Produtos_Grade>(f => { foreach (string l in new[] { "lista_tamanhos", "lista_cores" }) { var c = (CheckedListBox)Tela.Campo(f, l); for (int j = 0; j < c.Items.Count; j++) c.SetItemChecked(j, true); } ((ComboBox)Tela.Campo(f, "combo_familia")).SelectedIndex = 0; Tela.Botao(f, "butt_gerar"); }),
                f => Tela.Mensagem("FORAM GERADOS 2 PRODUTOS")(f) || (f.GetType().Name == "MessageBoxForm" && Tela.Clica(f, "OK") && false),
                Ok_Ate<Form_Produtos_Aux>(f => f.BeginInvoke((Action)f.Close)),
                Ok_Ate<Form_Produtos>(f => { Tela.Digita(f, "tx_procura", "2003"); Tela.Botao(f, "butt_alterar"); }),
                Ok_Ate<Form_Produtos_Aux>(f => { Tela.Digita(f, "tx_descricao", "CAMISA AZUL P"); Tela.Botao(f, "butt_incluir"); }));
            // Both generated products copy comanda, NCM, CFOP and cost from 2001 and carry colour
            // AZUL, family CAMISAS and price 30.
            Assert.Equal(2, Convert.ToInt32(Banco.Valor("select count(*) from TAB_PRODUTOS p join TAB_PRODUTOS pai on pai.CODIGO = '2001' and pai.COMANDA = p.COMANDA and pai.SAT_NCM = p.SAT_NCM and pai.SAT_CFOP = p.SAT_CFOP and pai.CUSTO = p.CUSTO where p.COR = 'AZUL' and p.FAMILIA = 'CAMISAS' and p.UNITARIO = 30 and p.CODIGO in ('2002', '2003')")));
            Assert.Equal("CAMISA AZUL P", Banco.Valor("select DESCRICAO from TAB_PRODUTOS where CODIGO = '2003'"));
            // Three codes (2001, 2002 and 2003) appear in TAB_PRECOS_ALTERADOS, so generating
            // products also records their prices.
            Assert.Equal(3, Convert.ToInt32(Banco.Valor("select count(distinct CODIGO) from TAB_PRECOS_ALTERADOS where CODIGO starting with '200'")));
        }

        [Fact]
        public void Cadastra_cor_e_unidade_sem_repetir()
        {
            // A colour typed as "azul" is stored upper-cased as "AZUL", which the first assert
            // checks.
            Menu("toolStripMenuItem4", Tela.Em<Form_Cadastra_Cor>(f => { Tela.Digita(f, "tx_nome", "azul"); Tela.Botao(f, "butt_incluir"); }),
                Tela.Em<Form_Cadastra_Cor>(f => f.BeginInvoke((Action)f.Close)));
            // 'UN' already exists from the constructor and is refused. 'KG' is added, leaving two
            // units.
            Menu("toolStripMenuItem2", Tela.Em<Form_Cad_Tam_Un_Fam>(f => { Tela.Digita(f, "tx_nome", "UN"); Tela.Botao(f, "butt_incluir"); }),
                Tela.Mensagem("JÁ ESTÁ CADASTRADO"),
                Tela.Em<Form_Cad_Tam_Un_Fam>(f => { Tela.Digita(f, "tx_nome", "KG"); Tela.Botao(f, "butt_incluir"); }),
                Tela.Em<Form_Cad_Tam_Un_Fam>(f => f.BeginInvoke((Action)f.Close)));
            Assert.Equal("AZUL", Banco.Valor("select CORES from TAB_CORES"));
            Assert.Equal(2, Convert.ToInt32(Banco.Valor("select count(*) from TAB_TIPO_UNIDADE")));
        }

        [Fact]
        public void Inclui_NCM_que_falta()
        {
            Menu("incluirNCMQueNãoConstaNaTabelaImportadaToolStripMenuItem", Tela.Em<Form_NCM>(f => { Tela.Digita(f, "tx_ncm", "09011110"); Tela.Digita(f, "tx_descricao", "CAFE CRU"); Tela.Botao(f, "butt_incluir"); }),
                Tela.Mensagem("NCM INCLUÍDO"),
                Tela.Em<Form_NCM>(f => f.BeginInvoke((Action)f.Close)));
            // NCM typed as "09011110" is stored as a number, so the query compares with 9011110
            // without the leading zero.
            Assert.Equal("CAFE CRU", Banco.Valor("select DESCRICAO from TAB_NCM where NCM = 9011110"));
        }

        [Fact]
        public void Altera_preco_e_reajusta_guardando_a_mudanca()
        {
            Produto("1001", "CAFE", "10");
            // Return in tx_codigo loads the product, and Return in tx_preco_novo applies the new
            // price. Both handlers are called directly inside one step before the form is closed.
            Menu("toolStrip_altera_preco", Tela.Em<Form_Altera_Precos>(f => { Tela.Digita(f, "tx_codigo", "1001"); Tecla(f, "tx_codigo_KeyDown", Keys.Return); Tela.Digita(f, "tx_preco_novo", "11,00"); Tecla(f, "tx_preco_novo_KeyDown", Keys.Return); f.BeginInvoke((Action)f.Close); }));
            Assert.Equal(11m, Convert.ToDecimal(Banco.Valor("select UNITARIO from TAB_PRODUTOS where CODIGO = '1001'")));
            Menu("reajusteDePreçosToolStripMenuItem1", Tela.Em<Form_Reajusta_Precos>(f => { Tela.Digita(f, "tx_percentual", "10"); Tela.Botao(f, "butt_reajustar"); }),
                Tela.Mensagem("CONFIRMA O REAJUSTE", "Yes"),
                Tela.Mensagem("1 PRODUTO(S) REAJUSTADO(S)"),
                Tela.Em<Form_Reajusta_Precos>(f => f.BeginInvoke((Action)f.Close)));
            // Worked example: 10 becomes 11 by the direct change, then 11 × 1.10 = 12.1 after the
            // 10% reajuste.
            Assert.Equal(12.1m, Convert.ToDecimal(Banco.Valor("select UNITARIO from TAB_PRODUTOS where CODIGO = '1001'")));
            // Each of the two price changes leaves its own row.
            Assert.Equal(2, Convert.ToInt32(Banco.Valor("select count(*) from TAB_PRECOS_ALTERADOS where CODIGO = '1001'")));
        }

        [Fact]
        public void Clona_produto_com_novo_codigo()
        {
            Produto("1001", "CAFE", "10.5");
            Lista(Tela.Em<Form_Produtos>(f => Tela.Botao(f, "butt_clonar")),
                Ok_Ate<Form_Produtos_Aux>(f => { Preenche(f, "1003", "CAFE MOIDO", "9,00"); Tela.Botao(f, "butt_incluir"); }));
            Assert.Equal(2, Convert.ToInt32(Banco.Valor("select count(*) from TAB_PRODUTOS where CODIGO in ('1001', '1003') and SETOR = 1")));
        }

        [Fact]
        public void Altera_impostos_do_setor_em_grupo()
        {
            Produto("1001", "CAFE", "10");
            // Index 0 of combo_setor is the one sector the constructor inserted.
            Menu("toolStripMenu_CadastraAliquota", Tela.Em<Form_Produtos_Grupo>(f => { ((ComboBox)Tela.Campo(f, "combo_setor")).SelectedIndex = 0; Tela.Digita(f, "tx_cfop", "5102"); Tela.Digita(f, "tx_cst", "000"); Tela.Digita(f, "tx_cclasstrib", "000001"); Tela.Digita(f, "tx_cbs", "0,9"); Tela.Botao(f, "butt_gravar"); }),
                Tela.Mensagem("CONFIRMA A ALTERAÇÃO", "Yes"), Tela.Mensagem("ALTERADOS"),
                Tela.Em<Form_Produtos_Grupo>(f => f.BeginInvoke((Action)f.Close)));
            // The separator and trailing zeros depend on the driver's formatting, so they are
            // normalised. For example, "5102 000001 0.9000" becomes "5102 000001 0,9".
            Assert.Equal("5102 000001 0,9", Banco.Valor("select SAT_CFOP || ' ' || RT_CCLASSTRIB || ' ' || RT_CBS from TAB_PRODUTOS").ToString().Replace(".", ",").Replace("0,9000", "0,9"));
        }

        [Fact]
        public void Grava_foto_do_produto()
        {
            Produto("1001", "CAFE", "10");
            string arq = System.IO.Path.GetFullPath("foto.png");
            // A 4×4 PNG is written to the working folder. The saved FOTO blob must have exactly
            // the file's byte length.
            using (var b = new System.Drawing.Bitmap(4, 4)) b.Save(arq, System.Drawing.Imaging.ImageFormat.Png);
            Menu("fotosDosProdutosToolStripMenuItem", Tela.Em<Form_Fotografa>(f => { Tela.Digita(f, "tx_codigo", "1001"); Tecla(f, "tx_codigo_KeyDown", Keys.Return); Tela.Digita(f, "tx_arquivo", arq); Tela.Botao(f, "butt_gravar"); }),
                Tela.Mensagem("FOTO GRAVADA"), Tela.Em<Form_Fotografa>(f => f.BeginInvoke((Action)f.Close)));
            Assert.Equal(new System.IO.FileInfo(arq).Length, ((byte[])Banco.Valor("select FOTO from TAB_PRODUTOS")).Length);
        }

        [Fact]
        public void Ficha_tecnica_e_falta_de_imposto()
        {
            Produto("1001", "PAO", "10");
            Produto("1002", "FARINHA", "4");
            // The KeyUp handler with Return loads product 1001 before butt_incluir opens the
            // ingredient editor.
            Menu("toolStripFichaTecnica", Tela.Em<Form_Indice_Tecnico>(f => { Tela.Digita(f, "text_codigo", "1001"); Tecla(f, "text_codigo_KeyUp", Keys.Return); Tela.Botao(f, "butt_incluir"); }),
                Tela.Em<Form_Indice_Tec_Aux>(f => { Tela.Digita(f, "tx_ingrediente", "1002"); Tela.Digita(f, "tx_qte", "0,5"); Tela.Botao(f, "butt_incluir"); }),
                Tela.Em<Form_Indice_Tec_Aux>(f => f.BeginInvoke((Action)f.Close)),
                Tela.Em<Form_Indice_Tecnico>(f => f.BeginInvoke((Action)f.Close)));
            // "0,5" typed for the ingredient is stored as 0.5 for the pair 1001/1002.
            Assert.Equal(0.5m, Convert.ToDecimal(Banco.Valor("select QTE_INGREDIENTE from TAB_PRD_INDICE_TEC where CODIGO = '1001' and COD_INGREDIENTE = '1002'")));
            string total = null;
            Menu("toolStripMenuItem10", Tela.Em<Falta_imposto>(f => { total = ((Control)Tela.Campo(f, "lbl_total")).Text; f.BeginInvoke((Action)f.Close); }));
            // Both products are counted, since Produto's insert sets no tax columns.
            Assert.StartsWith("2 PRODUTO(S)", total);
        }

        [Fact]
        public void Tabelas_da_reforma_e_pickers_de_CST_e_cClassTrib()
        {
            // The JSON is written with unquoted keys and single quotes. The asserts show the
            // program loads it, with both CST entries ending in TAB_REFORMA_CST with a date.
            System.IO.File.WriteAllText("tab_reforma_CST.json", "[{codigo:'000',descricao:'Tributacao integral'},{codigo:'200',descricao:'Aliquota reduzida'}]");
            System.IO.File.WriteAllText("tab_reforma_cClassTrib.json", "[{codigoClassificacaoTributaria:'000001',descricaoClassificacaoTributaria:'Integral',codigoSituacaoTributaria:'000'},{codigoClassificacaoTributaria:'200003',descricaoClassificacaoTributaria:'Cesta',codigoSituacaoTributaria:'200',pRedCBS:60,pRedIBS:40}]");
            int linhas = -1;
            string cst = null, cclass = null, red = null;
            Lista(Tela.Em<Form_Produtos>(f => Tela.Botao(f, "butt_incluir")),
                Ok_Ate<Form_Produtos_Aux>(f => Aba_Botao(f, "rtbutt_buscarCST")),
                Tela.Em<Form_Pega_Item_Digita>(f => Tecla(f, "Form_Pega_Item_Digita_KeyDown", Keys.Escape)),
                Ok_Ate<Form_Produtos_Aux>(f => { cst = ((Control)Tela.Campo(f, "rttx_cst")).Text; Aba_Botao(f, "rtbutt_buscarCST"); }),
                Tela.Em<Form_Pega_Item_Digita>(f => { Tela.Digita(f, "tx_procura", "200"); Tecla(f, "Form_Pega_Item_Digita_KeyDown", Keys.Return); }),
                Ok_Ate<Form_Produtos_Aux>(f => Aba_Botao(f, "rtbutt_buscarCCLASSTRIB")),
                Tela.Em<Form_Pega_Item_Digita>(f => { linhas = ((DataGridView)Tela.Campo(f, "dataGridView1")).Rows.Count; Tecla(f, "Form_Pega_Item_Digita_KeyDown", Keys.Return); }),
                Ok_Ate<Form_Produtos_Aux>(f => { cst += "|" + ((Control)Tela.Campo(f, "rttx_cst")).Text; cclass = ((Control)Tela.Campo(f, "rttx_cClassTrib")).Text; red = ((Control)Tela.Campo(f, "rxtx_redcbs")).Text + "/" + ((Control)Tela.Campo(f, "rttx_REDIBSESTADUAL")).Text; f.BeginInvoke((Action)f.Close); }));
            Assert.Equal(27, Convert.ToInt32(Banco.Valor("select count(*) from TAB_REFORMA_UF")));
            Assert.Equal(2, Convert.ToInt32(Banco.Valor("select count(*) from TAB_REFORMA_CST where DATA is not null")));
            Assert.Equal(1, linhas);
            // Only the part after "|", the CST after the real pick, is checked.
            Assert.Equal("|200", cst.Substring(cst.IndexOf('|')));
            Assert.Equal("200003", cclass);
            // The reductions 60 and 40 from the 200003 entry are shown as "60,00/40,00".
            Assert.Equal("60,00/40,00", red);
        }

        static void Chama(Form f, string metodo, EventArgs e)
        {
            // Like Tecla, but passes any EventArgs, such as a DataGridViewCellEventArgs for a cell
            // click.
            f.GetType().GetMethod(metodo, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(f, new object[] { null, e });
        }

        [Fact]
        public void Aliquotas_da_reforma_conforme_o_municipio()
        {
            Produto("1001", "CAFE", "10");
            Banco.Executa("insert into TAB_IBGE (CODIGO, UF, CIDADE) values (3550308, 'SP', 'SAO PAULO')");
            Banco.Executa("insert into TAB_IBGE (CODIGO, UF, CIDADE) values (3509502, 'SP', 'CAMPINAS')");
            // The '35' entry gives state-level CBS and state IBS. Each IBGE code key gives only
            // its city's municipal IBS.
            System.IO.File.WriteAllText("tab_reforma_aliquotas.json", "{'35':{CBS:0.9,IBS_ESTADUAL:0.1},'3509502':{IBS_MUNICIPAL:0.02},'3550308':{IBS_MUNICIPAL:0.05}}");
            string aliquotas = "";
            // Selects a city and fires the committed-selection handler, then appends the three
            // rates shown as "cbs/estadual/municipal ".
            Action<Form, int> municipio = (f, i) => { ((ComboBox)Tela.Campo(f, "rtcombo_municipio")).SelectedIndex = i; Chama(f, "rtcombo_municipio_SelectionChangeCommitted", EventArgs.Empty);
                aliquotas += ((Control)Tela.Campo(f, "rxtx_cbs")).Text + "/" + ((Control)Tela.Campo(f, "rttx_IBSESTADUAL")).Text + "/" + ((Control)Tela.Campo(f, "rttx_IBSMUNICIPAL")).Text + " "; };
            Lista(Tela.Em<Form_Produtos>(f => Tela.Botao(f, "butt_alterar")),
                Ok_Ate<Form_Produtos_Aux>(f => { Tela.Digita(f, "rttx_cst", "000"); Tela.Digita(f, "rttx_cClassTrib", "000001"); Tela.Digita(f, "rttx_NCM", "09011110");
                    // The UF handler is posted, not called directly. The next step waits until the
                    // city combo holds the two SP cities it loads.
                    ComboBox uf = (ComboBox)Tela.Campo(f, "rtcombo_uf"); uf.SelectedIndex = uf.FindString("35"); f.BeginInvoke((Action)(() => Chama(f, "rtcombo_uf_SelectionChangeCommitted", EventArgs.Empty))); }),
                f => f is Form_Produtos_Aux && ((ComboBox)Tela.Campo(f, "rtcombo_municipio")).Items.Count == 2 && Tela.Em<Form_Produtos_Aux>(g => { municipio(g, 1); municipio(g, 0); Aba_Botao(g, "rtbutt_gravarUM"); })(f),
                Ok_Ate<Form_Produtos_Aux>(f => f.BeginInvoke((Action)f.Close)));
            Assert.Equal("0,90/0,10/0,05 0,90/0,10/0,02 ", aliquotas);
            Assert.Equal(0.02m, Convert.ToDecimal(Banco.Valor("select RT_IBS_MUNICIPAL from TAB_PRODUTOS where CODIGO = '1001'")));
        }

        [Fact]
        public void Cadastra_imposto_seletivo_por_NCM()
        {
            Produto("1001", "REFRIGERANTE", "5");
            Produto("1002", "AGUA MINERAL", "2");
            // 1001 gets an NCM under position 2202, which the JSON marks for the selective tax.
            // 1002 gets one outside it.
            Banco.Executa("update TAB_PRODUTOS set RT_NCM = case CODIGO when '1001' then '22021000' else '22011000' end");
            Banco.Executa("insert into TAB_NCM (NCM, DESCRICAO) values (22021000, 'AGUAS ADICIONADAS')");
            Banco.Executa("insert into TAB_NCM (NCM, DESCRICAO) values (22011000, 'AGUAS MINERAIS')");
            System.IO.File.WriteAllText("tab_reforma_IS_NCM.json", "[{tributadoPeloImpostoSeletivo:true,aliquotaAdValorem:1.5,capitulo:'22',posicao:'2202'}]");
            string propostas = "";
            // the list of NCMs fills after the screen's own wait window: act once it has its rows; the rate saved is the one proposed
            Menu("cad_ImpostoSeletivo", f => f is quaroNix.Retorma_Tributaria.Form_Cadastrar_ISELETIVO && ((DataGridView)Tela.Campo(f, "dataGridView1")).Rows.Count > 1 && Tela.Em<quaroNix.Retorma_Tributaria.Form_Cadastrar_ISELETIVO>(g => {
                    foreach (int linha in new[] { 0, 1 }) { Chama(g, "dataGridView1_CellClick", new DataGridViewCellEventArgs(0, linha)); propostas += ((Control)Tela.Campo(g, "tx_iseletivo")).Text + " "; }
                    Tela.Digita(g, "rttx_cstIs", "000"); Tela.Digita(g, "rttx_cClassTribIs", "000001"); Tela.Botao(g, "butt_gravar_para_todos"); })(f),
                Ok_Ate<quaroNix.Retorma_Tributaria.Form_Cadastrar_ISELETIVO>(f => f.BeginInvoke((Action)f.Close)));
            // Clicking grid rows 0 and 1 proposes 0,00 for one NCM and 1,50 for the one inside
            // position 2202.
            Assert.Equal("0,00 1,50 ", propostas);
            Assert.Equal(1.5m, Convert.ToDecimal(Banco.Valor("select RT_IS_SELETIVO from TAB_PRODUTOS where RT_CSTIS_SELETIVO = '000'")));
        }
    }
}
