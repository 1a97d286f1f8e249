/*
 * Drives the registration screens end to end through the UI. Each test opens a screen from the
 * main window's menu and hands Cad.Abre an ordered list of answers. Each answer matches one window
 * or message box and acts on it by typing text, clicking buttons, editing the grid or calling a
 * handler. Cad's helpers reach controls and handlers by name and queue work on the form's thread,
 * so a handler that opens a modal box does not hold up the answer that called it. After the
 * screens close, each test checks the database with Banco queries. Values that exist only while a
 * screen is open are first copied into locals inside an answer.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using quaroNix.Forms;
using Xunit;

namespace quaroNix.Tests
{
    // What the Cadastros and Estoque tests share: keys and clicks on handlers the designer wires, grid rows, printouts.
    public static class Cad
    {
        // Clicks the main window's menu item (the window made on the UI thread, logged in with every PODE_*).
        public static void Abre(string menu, params Func<Form, bool>[] respostas) => Tela.Roda(() => Tela.Menu(Tela.Principal(), menu), respostas);

        /// <summary>
        /// Finds the handler by name among public and non-public instance methods. It calls the
        /// handler with the form as sender and with args, or EventArgs.Empty when args is null,
        /// which fits the (sender, e) shape of designer-wired handlers. BeginInvoke queues the call
        /// on the form's UI thread and returns at once. A handler that shows a modal message box
        /// therefore leaves the caller free, and a later answer can deal with the box.
        /// </summary>
        public static void Chama(Form f, string metodo, object args = null)
        {
            MethodInfo m = f.GetType().GetMethod(metodo, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            f.BeginInvoke((Action)(() => m.Invoke(f, new[] { f, args ?? EventArgs.Empty })));
        }

        /// <summary>
        /// Passes a key to a KeyUp or KeyDown handler. For example, Keys.Return sent to
        /// text_setor_KeyUp is what confirms the editor in the Setores test.
        /// </summary>
        public static void Tecla(Form f, string metodo, Keys k) => Chama(f, metodo, new KeyEventArgs(k));

        // Selects the grid row whose column holds the value.
        public static void Linha(Form f, string coluna, object valor)
        {
            DataGridView g = (DataGridView)Tela.Campo(f, "dataGridView1");
            // Compares cell values as strings, so the int 5 matches a cell holding 5 whatever the
            // cell's type. The new-row placeholder is skipped. With no break, the last matching
            // row wins. When nothing matches, the current cell stays where it was.
            foreach (DataGridViewRow r in g.Rows)
                if (!r.IsNewRow && r.Cells[coluna].Value.ToString() == valor.ToString()) g.CurrentCell = r.Cells[coluna];
        }

        // Edits the grid's table as the user types in it: a new row when 'chave' is null, else the row with that key.
        public static void Grade(Form f, string chave, object valor, params object[] campos)
        {
            DataTable t = (DataTable)Tela.Campo(f, "Tabela");
            // A new row starts detached. An existing row is found with a filter built as chave =
            // valor, for example "ID = 2". Because valor goes in unquoted, this suits numeric
            // keys, and [0] needs the row to exist.
            DataRow r = chave == null ? t.NewRow() : t.Select(chave + " = " + valor)[0];
            // campos holds name/value pairs. For "NOME", "ACME", "CIDADE", "SANTOS", i = 0 sets
            // NOME and i = 2 sets CIDADE.
            for (int i = 0; i < campos.Length; i += 2) r[(string)campos[i]] = campos[i + 1];
            // Only a new row is added here; an edited row is already in the table and is changed
            // in place.
            if (chave == null) t.Rows.Add(r);
            // The edit is saved with the form's own button, as a user would. The tests then expect
            // its confirmation message.
            Tela.Botao(f, "butt_gravar");
        }

        /// <summary>
        /// Answer for a form of type T that closes it through a queued call, so the close runs on
        /// the form's own thread after the answer returns.
        /// </summary>
        public static Func<Form, bool> Fecha<T>() where T : Form => Tela.Em<T>(f => f.BeginInvoke((Action)f.Close));

        /// <summary>
        /// Converts any scalar result to int. Besides counts, it also reads a single flag value, as
        /// in the Credenciadoras test.
        /// </summary>
        public static int Conta(string sql) => Convert.ToInt32(Banco.Valor(sql));

        // Text of the PDF that the CUPSPDF printer wrote ($HOME/PDF) since 'inicio' and that holds 'texto'.
        public static string Impresso(DateTime inicio, string texto)
        {
            string pasta = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF");
            // Polls 100 times with a 200 ms pause after each pass, about 20 seconds in all,
            // because the printed file appears some time after the print. A missing folder counts
            // as no files yet.
            for (int i = 0; i < 100; i++, Thread.Sleep(200))
                foreach (string pdf in Directory.Exists(pasta) ? Directory.GetFiles(pasta, "*.pdf") : new string[0])
                {
                    // Files written before inicio come from earlier prints and are skipped.
                    if (File.GetLastWriteTime(pdf) < inicio) continue;
                    // Runs the text extractor with -layout, which keeps columns aligned, and with
                    // '-' so the text goes to standard output.
                    Process p = Process.Start(new ProcessStartInfo("pdftotext", "-layout \"" + pdf + "\" -") { UseShellExecute = false, RedirectStandardOutput = true });
                    // Reading all the output before WaitForExit keeps the child process from
                    // stalling on a full pipe.
                    string s = p.StandardOutput.ReadToEnd();
                    p.WaitForExit();
                    // Several new files may exist; the first one in the listing whose text holds
                    // texto is returned.
                    if (s.Contains(texto)) return s;
                }
            // An empty string means no matching printout appeared in the time allowed, and the
            // callers' Contains checks then fail.
            return "";
        }
    }

    // Cadastros: each list screen from the main window's menu, with its editor, the duplicate and in-use guards.
    public class CadastrosTests
    {
        public CadastrosTests()
        {
            // xUnit creates a new instance for each fact, so Banco.Novo runs before every test.
            Banco.Novo();
        }

        [Fact]
        public void Setores_inclui_recusa_codigo_repetido_altera_e_apaga()
        {
            string nome = null;
            // The answers follow the screens in order. They include code 5, then include 5 again,
            // where Return in the code field raises the duplicate warning, and then edit and
            // delete the row. The name is read from the database inside the answer, while the row
            // still exists, because the delete that follows removes it.
            Cad.Abre("setorToolStripMenuItem",
                Tela.Em<Form_Setor>(f => Tela.Botao(f, "butt_incluir")),
                Tela.Em<Form_Setor_Aux>(f => { Tela.Digita(f, "text_codigo", "5"); Tela.Digita(f, "text_setor", "BEBIDAS"); Cad.Tecla(f, "text_setor_KeyUp", Keys.Return); }),
                Tela.Em<Form_Setor_Aux>(f => { Tela.Digita(f, "text_codigo", "5"); Cad.Tecla(f, "text_codigo_KeyUp", Keys.Return); }),
                Tela.Mensagem("ESTE CÓDIGO DE SETOR JÁ ESTÁ CADASTRADO"),
                Cad.Fecha<Form_Setor_Aux>(),
                Tela.Em<Form_Setor>(f => { Cad.Linha(f, "SETOR", 5); Tela.Botao(f, "butt_alterar"); }),
                Tela.Em<Form_Setor_Aux>(f => { Tela.Digita(f, "text_setor", "BEBIDAS FRIAS"); Cad.Tecla(f, "text_setor_KeyUp", Keys.Return); }),
                Tela.Em<Form_Setor>(f => { nome = (string)Banco.Valor("select NOME_SETOR from TAB_SETOR where SETOR = 5"); Cad.Linha(f, "SETOR", 5); Tela.Botao(f, "butt_excluir"); }),
                Tela.Mensagem("DESEJA MESMO APAGAR O SETOR", "OK"),
                Cad.Fecha<Form_Setor>());
            Assert.Equal("BEBIDAS FRIAS", nome);
            Assert.Equal(0, Cad.Conta("select count(*) from TAB_SETOR"));
        }

        [Fact]
        public void Setor_com_produto_nao_e_apagado()
        {
            // Product 1 points at setor 7, which puts the setor in use.
            Banco.Executa("insert into TAB_SETOR (SETOR, NOME_SETOR, MOSTRA_PRODUTO_P_VENDA) values (7, 'PADARIA', 1)");
            Banco.Executa("insert into TAB_PRODUTOS (CODIGO, DESCRICAO, SETOR, ATIVO) values ('1', 'PAO', 7, 1)");
            Cad.Abre("setorToolStripMenuItem",
                Tela.Em<Form_Setor>(f => { Cad.Linha(f, "SETOR", 7); Tela.Botao(f, "butt_excluir"); }),
                Tela.Mensagem("ESTE SETOR ESTÁ EM USO"),
                Cad.Fecha<Form_Setor>());
            // The refused delete asks for no confirmation and leaves the one setor in place.
            Assert.Equal(1, Cad.Conta("select count(*) from TAB_SETOR"));
        }

        [Fact]
        public void Fornecedores_inclui_altera_e_apaga_o_que_nenhum_produto_usa()
        {
            // This supplier is expected to take ID 1 and the one added through the grid ID 2,
            // which the ID filters below rely on. Product 1 references ID 1, so that supplier is
            // in use.
            Banco.Executa("insert into TAB_FORNECEDOR (NOME) values ('USADO')");
            Banco.Executa("insert into TAB_PRODUTOS (CODIGO, DESCRICAO, FORNECEDOR, ATIVO) values ('1', 'PAO', 1, 1)");
            string nome = null;
            Cad.Abre("fornecedorToolStripMenuItem",
                Tela.Em<Form_Fornecedor>(f => Cad.Grade(f, null, null, "NOME", "ACME", "CIDADE", "SANTOS")),
                Tela.Mensagem("DADOS GRAVADOS"),
                Tela.Em<Form_Fornecedor>(f => Cad.Grade(f, "ID", 2, "NOME", "ACME LTDA")),
                Tela.Mensagem("DADOS GRAVADOS"),
                Tela.Em<Form_Fornecedor>(f => { nome = (string)Banco.Valor("select NOME from TAB_FORNECEDOR where ID = 2"); Cad.Linha(f, "ID", 1); Tela.Botao(f, "butt_excluir"); }),
                Tela.Mensagem("ESTE FORNECEDOR ESTÁ EM USO"),
                Tela.Em<Form_Fornecedor>(f => { Cad.Linha(f, "ID", 2); Tela.Botao(f, "butt_excluir"); }),
                Tela.Mensagem("DESEJA MESMO APAGAR", "OK"),
                Cad.Fecha<Form_Fornecedor>());
            Assert.Equal("ACME LTDA", nome);
            // Joining every remaining name gives just USADO: ACME LTDA was deleted and the delete
            // of the supplier in use was refused.
            Assert.Equal("USADO", (string)Banco.Valor("select list(NOME) from TAB_FORNECEDOR"));
        }

        [Fact]
        public void Operadores_inclui_altera_e_apaga()
        {
            string nome = null;
            // This editor saves with butt_incluir both when adding and when altering. It is closed
            // explicitly after the include. After the alteration, the next answer expects the list
            // screen.
            Cad.Abre("operadoresToolStripMenuItem",
                Tela.Em<Form_Operadores>(f => Tela.Botao(f, "butt_incluir")),
                Tela.Em<Form_Operadores_Aux>(f => { Tela.Digita(f, "tx_codigo", "7"); Tela.Digita(f, "tx_nome", "ANA"); Tela.Digita(f, "tx_senha", "777"); Tela.Botao(f, "butt_incluir"); }),
                Cad.Fecha<Form_Operadores_Aux>(),
                Tela.Em<Form_Operadores>(f => { Cad.Linha(f, "CODIGO_OPERADOR", 7); Tela.Botao(f, "butt_alterar"); }),
                Tela.Em<Form_Operadores_Aux>(f => { Tela.Digita(f, "tx_nome", "ANA MARIA"); Tela.Botao(f, "butt_incluir"); }),
                Tela.Em<Form_Operadores>(f => { nome = (string)Banco.Valor("select NOME_OPERADOR from TAB_OPERADORES where CODIGO_OPERADOR = 7"); Cad.Linha(f, "CODIGO_OPERADOR", 7); Tela.Botao(f, "butt_excluir"); }),
                Tela.Mensagem("DESEJA MESMO APAGAR O OPERADOR", "OK"),
                Cad.Fecha<Form_Operadores>());
            Assert.Equal("ANA MARIA", nome);
            Assert.Equal(0, Cad.Conta("select count(*) from TAB_OPERADORES"));
        }

        [Fact]
        public void Vendedores_inclui_altera_e_recusa_apagar_quem_vendeu()
        {
            // A sale-log row with VENDEDOR 3 and CANCELADO 0 marks seller 3 as having sold, which
            // blocks its deletion.
            Banco.Executa("insert into TAB_LOG_VENDA_CAIXA (SEQUENCIAL, VENDEDOR, CANCELADO) values (1, 3, 0)");
            Cad.Abre("vendedoresToolStripMenuItem",
                Tela.Em<Form_Vendedor>(f => Cad.Grade(f, null, null, "CODIGO", 3, "NOME", "RUI", "PERCENTUAL_COMISSAO", 2.5m)),
                Tela.Mensagem("DADOS GRAVADOS"),
                Tela.Em<Form_Vendedor>(f => Cad.Grade(f, "CODIGO", 3, "NOME", "RUI COSTA")),
                Tela.Mensagem("DADOS GRAVADOS"),
                Tela.Em<Form_Vendedor>(f => { Cad.Linha(f, "CODIGO", 3); Tela.Botao(f, "butt_excluir"); }),
                Tela.Mensagem("ESTE VENDEDOR ESTÁ EM USO"),
                Cad.Fecha<Form_Vendedor>());
            // Only the rename is checked, because the refused delete leaves the row in place.
            Assert.Equal("RUI COSTA", (string)Banco.Valor("select NOME from TAB_VENDEDOR where CODIGO = 3"));
        }

        [Fact]
        public void Clientes_CPF_inclui_altera_e_apaga()
        {
            string razao = null;
            // The CNPJ is typed with its mask, and the duplicate is then typed bare. Both are
            // expected to reach the same stored key, since rows are later selected by the digits
            // alone.
            Cad.Abre("toolStrip_Clientes_CPF",
                Tela.Em<Form_Clientes_CPF>(f => Tela.Botao(f, "butt_incluir")),
                Tela.Em<Form_Clientes_CPF_Aux>(f => { Tela.Digita(f, "tx_cnpj", "11.222.333/0001-81"); Tela.Digita(f, "tx_razao", "LOJA X"); Tela.Botao(f, "butt_gravar"); }),
                Tela.Mensagem("Dados Gravados"),
                Cad.Fecha<Form_Clientes_CPF_Aux>(),
                Tela.Em<Form_Clientes_CPF>(f => Tela.Botao(f, "butt_incluir")),
                Tela.Em<Form_Clientes_CPF_Aux>(f => { Tela.Digita(f, "tx_cnpj", "11222333000181"); Cad.Tecla(f, "tx_cnpj_KeyUp", Keys.Return); }),
                Tela.Mensagem("ESTE CPF / CNPJ JÁ ESTÁ CADASTRADO"),
                Cad.Fecha<Form_Clientes_CPF_Aux>(),
                Tela.Em<Form_Clientes_CPF>(f => { Cad.Linha(f, "CPF_CNPJ", "11222333000181"); Tela.Botao(f, "butt_alterar"); }),
                Tela.Em<Form_Clientes_CPF_Aux>(f => { Tela.Digita(f, "tx_fantasia", "LOJINHA"); Tela.Botao(f, "butt_gravar"); }),
                Tela.Mensagem("Dados Gravados"),
                Cad.Fecha<Form_Clientes_CPF_Aux>(),
                Tela.Em<Form_Clientes_CPF>(f => { razao = (string)Banco.Valor("select NOME_FANTASIA from TAB_CPF_CNPJ"); Cad.Linha(f, "CPF_CNPJ", "11222333000181"); Tela.Botao(f, "butt_excluir"); }),
                Tela.Mensagem("DESEJA MESMO APAGAR O CLIENTE", "OK"),
                Cad.Fecha<Form_Clientes_CPF>());
            // NOME_FANTASIA was read before the delete, while the single row still existed.
            Assert.Equal("LOJINHA", razao);
            Assert.Equal(0, Cad.Conta("select count(*) from TAB_CPF_CNPJ"));
        }

        [Fact]
        public void Clientes_CPF_Buscar_na_Web_preenche_o_cliente_pelo_CNPJ()
        {
            string cidade = null;
            // Buscar na Web is expected to fill the city, state and NF-e fields from the typed
            // CNPJ. The city and state are read from the editor before saving, and the stored row
            // is checked afterwards.
            Cad.Abre("toolStrip_Clientes_CPF",
                Tela.Em<Form_Clientes_CPF>(f => Tela.Botao(f, "butt_incluir")),
                Tela.Em<Form_Clientes_CPF_Aux>(f => { Tela.Digita(f, "tx_cnpj", "11.222.333/0001-81"); Tela.Botao(f, "btn_buscar_web"); }),
                Tela.Em<Form_Clientes_CPF_Aux>(f => { cidade = ((Control)Tela.Campo(f, "tx_cidade")).Text + "/" + ((Control)Tela.Campo(f, "tx_uf")).Text; Tela.Botao(f, "butt_gravar"); }),
                Tela.Mensagem("Dados Gravados"),
                Cad.Fecha<Form_Clientes_CPF_Aux>(),
                Cad.Fecha<Form_Clientes_CPF>());
            Assert.Equal("Campinas/SP", cidade);
            // Each coalesce turns a null column into an empty piece. A missing field then shows as
            // an empty slot between the bars instead of making the whole string null.
            Assert.Equal("11222333000181|PADARIA PAO QUENTE LTDA|RUA DAS FLORES|120|3509502|244123456119", (string)Banco.Valor("select coalesce(CPF_CNPJ, '') || '|' || coalesce(NFE_RAZAOSOCIAL, '') || '|' || coalesce(NFE_ENDERECO, '') || '|' || coalesce(NFE_NUMERO, '') || '|' || coalesce(NFE_IBGE_CIDADE, '') || '|' || coalesce(NFE_INSCRICAOESTADUAL, '') from TAB_CPF_CNPJ"));
        }

        [Fact]
        public void Comandas_inclui_altera_e_apaga()
        {
            string nome = null;
            // Comandas are edited in the grid with the number as key. COMANDA 12 is added, then
            // found again by "COMANDA = 12" to be renamed.
            Cad.Abre("toolStripMenuItem8",
                Tela.Em<Form_Comanda>(f => Cad.Grade(f, null, null, "COMANDA", 12, "NOME_COMANDA", "MESA 12")),
                Tela.Mensagem("DADOS GRAVADOS"),
                Tela.Em<Form_Comanda>(f => Cad.Grade(f, "COMANDA", 12, "NOME_COMANDA", "VARANDA")),
                Tela.Mensagem("DADOS GRAVADOS"),
                Tela.Em<Form_Comanda>(f => { nome = (string)Banco.Valor("select NOME_COMANDA from TAB_COMANDAS"); Cad.Linha(f, "COMANDA", 12); Tela.Botao(f, "butt_excluir"); }),
                Tela.Mensagem("DESEJA MESMO APAGAR", "OK"),
                Cad.Fecha<Form_Comanda>());
            Assert.Equal("VARANDA", nome);
            Assert.Equal(0, Cad.Conta("select count(*) from TAB_COMANDAS"));
        }

        [Fact]
        public void Cartoes_credito_pede_credenciadora_e_e_incluido_com_ela()
        {
            Banco.Executa("insert into TAB_CREDENCIADORA_CARTAO (CODIGO, CREDENCIADORA, CNPJ, MOSTRAR) values (1, 'CIELO', '01027058000191', 1)");
            // The first include has no credenciadora and is refused. The selection screen then
            // returns the grid's current row through its double-click handler, and the second
            // include saves.
            Cad.Abre("cartoesToolStripMenuItem",
                Tela.Em<Form_Cartoes>(f => Tela.Botao(f, "butt_incluir")),
                Tela.Em<Form_Cartoes_Aux>(f => { Tela.Digita(f, "text_codigo", "3"); Tela.Digita(f, "text_cartao", "CREDITO"); Tela.Botao(f, "butt_incluir"); }),
                Tela.Mensagem("DEVE obrigatoriamente selecionar uma CREDENCIADORA"),
                Tela.Em<Form_Cartoes_Aux>(f => Tela.Botao(f, "butt_sel_credenciadora")),
                Tela.Em<Form_Pega_Item>(f => Cad.Chama(f, "dataGridView1_DoubleClick")),
                Tela.Em<Form_Cartoes_Aux>(f => Tela.Botao(f, "butt_incluir")),
                Cad.Fecha<Form_Cartoes>());
            // The stored card carries both the code and the name of the chosen credenciadora.
            Assert.Equal("CREDITO|1|CIELO", (string)Banco.Valor("select NOME_CARTAO || '|' || CODIGO_CREDENCIADORA || '|' || NOME_CREDENCIADORA from TAB_CARTOES where ID = 3"));
        }

        [Fact]
        public void Credenciadoras_desmarcadas_saem_da_selecao()
        {
            Banco.Executa("insert into TAB_CREDENCIADORA_CARTAO (CODIGO, CREDENCIADORA, CNPJ, MOSTRAR) values (1, 'CIELO', '01027058000191', 1)");
            // The flag is changed in the screen's bound table, as a checkbox click in the grid
            // would, before saving.
            Cad.Abre("configuraCredenciadorasDeCartõesParaMostrarNoFrenteDeCaixa",
                Tela.Em<Form_Cred_Cartoes_Seleciona>(f => { ((DataTable)Tela.Campo(f, "Tabela")).Rows[0]["MOSTRAR"] = 0; Tela.Botao(f, "butt_gravar"); }),
                Tela.Mensagem("DADOS GRAVADOS"),
                Cad.Fecha<Form_Cred_Cartoes_Seleciona>());
            // Here Conta reads the single MOSTRAR value, not a count.
            Assert.Equal(0, Cad.Conta("select MOSTRAR from TAB_CREDENCIADORA_CARTAO"));
        }

        [Fact]
        public void Convenios_inclui_altera_e_nao_apaga_quem_deve()
        {
            // A non-cancelled sale on convênio 4, together with an unpaid debt of 50 for client 4,
            // makes that client a debtor whose delete is refused.
            Banco.Executa("insert into TAB_LOG_VENDA_CAIXA (SEQUENCIAL, CANCELADO, COD_CONVENIO) values (10, 0, 4)");
            Banco.Executa("insert into TAB_CONVENIO_DETALHES (ID_CLIENTE, SEQUENCIAL, VALOR_DEVIDO, STATUS_PAGO) values (4, 10, 50, 0)");
            Cad.Abre("Cadastra_Convenio",
                Tela.Em<Form_Convenio>(f => Cad.Grade(f, null, null, "ID", 4, "NOME_RAZAO_SOCIAL", "JOAO", "CPF", "123.456.789-09")),
                Tela.Mensagem("DADOS GRAVADOS"),
                Tela.Em<Form_Convenio>(f => Cad.Grade(f, "ID", 4, "CIDADE", "SANTOS")),
                Tela.Mensagem("DADOS GRAVADOS"),
                Tela.Em<Form_Convenio>(f => { Cad.Linha(f, "ID", 4); Tela.Botao(f, "butt_excluir"); }),
                Tela.Mensagem("TEM DÉBITOS EM ABERTO"),
                Cad.Fecha<Form_Convenio>());
            // The CPF typed as 123.456.789-09 is stored as 12345678909. The city comes from the
            // later grid edit.
            Assert.Equal("12345678909 SANTOS", (string)Banco.Valor("select CPF || ' ' || CIDADE from TAB_CONVENIO where ID = 4"));
        }
    }
}
