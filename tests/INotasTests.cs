/*
 * Exercises the iNotas screens by calling the main window's non-public click handlers, answering
 * the manager password before each screen. Each test starts from a new database whose TAB_SENHAS
 * holds master M1, supervisor G1 and TECLA_PROG 1, so typing G1 gets past the password form.
 * Results are read with Banco.Valor or with Linhas. Linhas dumps whole tables through its own
 * Firebird connection, so the tables after an export, a local wipe and an import can be compared
 * row for row with those before.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using Xunit;

namespace quaroNix.Tests
{
    // App lordaFen iNotas: its menu stays hidden and disabled, so each screen is opened by the main window's own
    // handler (manager password first); the cloud is the stand-in stubs/iNotas/nuvem.py behind http_proxy.
    public class INotasTests
    {
        public INotasTests()
        {
            Banco.Novo();
            // G1 is what Abre types into the manager-password form; the Senhas test reads back all
            // three values.
            Banco.Executa("update TAB_SENHAS set SENHA_MESTRE = 'M1', SENHA_SUPERVISOR_1 = 'G1', SENHA_TECLA_PROG = 1");
        }

        // Runs the main window's handler, answers the manager password, then the screen's answers.
        private void Abre(string handler, params Func<Form, bool>[] respostas)
        {
            // The handlers are non-public, so reflection needs NonPublic. They are called with a
            // null sender and EventArgs.Empty.
            MethodInfo m = typeof(Form_Main_Retaguarda).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic);
            // BeginInvoke posts the handler onto the main window's message loop, so the action
            // returns at once, and the password form and screens the handler opens are left to the
            // responders.
            Tela.Roda(() => { Form_Main_Retaguarda p = Tela.Principal(); p.BeginInvoke((Action)(() => m.Invoke(p, new object[] { null, EventArgs.Empty }))); },
                new[] { Tela.Em<Form_Pede_Senha_Gerente>(f => { Tela.Digita(f, "tx_senha", "G1"); Tela.Botao(f, "btn_ok"); }) }.Concat(respostas).ToArray());
        }

        /// <summary>
        /// Dumps each query as 'sql: row | row', with fields joined by ';' and queries joined by
        /// newlines, e.g. 'select …: 1;150' for one row. Pooling=false makes disposing the
        /// connection really close it.
        /// </summary>
        private static string Linhas(params string[] consultas)
        {
            using (FbConnection conn = new FbConnection("DataSource=localhost;Database=" + Banco.Arquivo + ";User=SYSDBA;Password=masterkey;Charset=UTF8;Pooling=false"))
            {
                conn.Open();
                return string.Join("\n", consultas.Select(sql =>
                {
                    DataTable t = new DataTable();
                    new FbDataAdapter(sql, conn).Fill(t);
                    return sql + ": " + string.Join(" | ", t.Rows.Cast<DataRow>().Select(r => string.Join(";", r.ItemArray)));
                }));
            }
        }

        /// <summary>
        /// Fills the CNPJ and store 1, marks every table and presses the given export or import
        /// button.
        /// </summary>
        private static Func<Form, bool> Envia(string cnpj, string botao)
        {
            return Tela.Em<Form_ISatMobile>(f => { Tela.Digita(f, "tx_cnpj", cnpj); Tela.Digita(f, "tx_loja", "1"); Tela.Botao(f, "butt_marcar_todos"); Tela.Botao(f, botao); });
        }

        [Fact]
        public void Exportar_com_mensalidade_paga_envia_e_Importar_no_banco_vazio_traz_as_mesmas_linhas()
        {
            // Seeds every table the export sends: two cards (one with acquirer data), sector 2,
            // two products in it, message row INX 0, a supplier, and a TAB_PRD_INDICE_TEC row
            // linking 790 to ingredient 789 with quantity 2.
            Banco.Executa("insert into TAB_CARTOES (ID, NOME_CARTAO) values (1, 'DINHEIRO')");
            Banco.Executa("insert into TAB_CARTOES (ID, NOME_CARTAO, CODIGO_CREDENCIADORA, NOME_CREDENCIADORA, CNPJ_CREDENCIADORA) values (3, 'CREDITO', 5, 'REDE', '01.425.787/0001-04')");
            Banco.Executa("insert into TAB_SETOR (SETOR, NOME_SETOR, MOSTRA_PRODUTO_P_VENDA) values (2, 'BEBIDAS', 1)");
            Banco.Executa("insert into TAB_PRODUTOS (CODIGO, SETOR, DESCRICAO, UNITARIO) values ('789', 2, 'AGUA', 2.5)");
            Banco.Executa("insert into TAB_PRODUTOS (CODIGO, SETOR, DESCRICAO, UNITARIO) values ('790', 2, 'SUCO', 6)");
            Banco.Executa("insert into TAB_MSG_ISATMOB (INX, MENSAGEM_1, MENSAGEM_RODAPE) values (0, 'VOLTE SEMPRE', 'OBRIGADO')");
            Banco.Executa("insert into TAB_FORNECEDOR (NOME, BAIRRO, CIDADE) values ('DISTRIBUIDORA', 'CENTRO', 'CAMPINAS')");
            Banco.Executa("insert into TAB_PRD_INDICE_TEC (CODIGO, COD_INGREDIENTE, QTE_INGREDIENTE) values ('790', '789', 2)");
            // Leaving the parameters screen writes the TAB_PARAMETROS_ISATMOB row, as the
            // Parametros test checks, so that table is not empty in the snapshot.
            Abre("parâmetrosISatMobToolStripMenuItem_Click", Tela.Em<Form_ISatMobile_PAR>(f => Tela.Botao(f, "butt_sair")));
            string[] tabelas = { "select ID, NOME_CARTAO, NOME_CREDENCIADORA, CNPJ_CREDENCIADORA from TAB_CARTOES order by ID", "select * from TAB_SETOR", "select CODIGO, SETOR, DESCRICAO, UNITARIO from TAB_PRODUTOS order by CODIGO", "select * from TAB_MSG_ISATMOB", "select * from TAB_SENHAS", "select * from TAB_PARAMETROS_ISATMOB", "select NOME, BAIRRO, CIDADE from TAB_FORNECEDOR", "select * from TAB_PRD_INDICE_TEC" };
            // Some queries name columns and order by key, so the comparison ignores the other
            // columns and any difference in row order.
            string antes = Linhas(tabelas);
            // Posts the CNPJ's digits to the cloud's __pago endpoint; without it, export stops at
            // the overdue message, as the next test shows.
            new System.Net.WebClient().UploadString("http://fiscal-api.example/__pago", "11222333000181");
            // Exports, then, in the same form, deletes all eight tables locally and imports; OK is
            // the answer passed for the upload and download confirmations.
            Abre("importarExportarToolStripMenuItem_Click",
                Envia("11.222.333/0001-81", "butt_exportar"),
                Tela.Mensagem("são padrão"),
                Tela.Mensagem("FOI SELECIONADO FAZER UPLOAD", "OK"),
                Tela.Mensagem("Dados Enviados"),
                Tela.Em<Form_ISatMobile>(f =>
                {
                    foreach (string t in new[] { "TAB_CARTOES", "TAB_SETOR", "TAB_PRODUTOS", "TAB_MSG_ISATMOB", "TAB_SENHAS", "TAB_PARAMETROS_ISATMOB", "TAB_FORNECEDOR", "TAB_PRD_INDICE_TEC" }) Banco.Executa("delete from " + t);
                    Tela.Botao(f, "butt_marcar_todos"); Tela.Botao(f, "butt_importar");
                }),
                Tela.Mensagem("importar Local"),
                Tela.Mensagem("FOI SELECIONADO FAZER DOWNLOAD", "OK"),
                Tela.Mensagem("Dados Recebidos"),
                Tela.Em<Form_ISatMobile>(f => Tela.Botao(f, "butt_sair")));
            // After the import, the same queries must give identical text, table by table.
            Assert.Equal(antes, Linhas(tabelas));
        }

        [Fact]
        public void Exportar_com_mensalidade_vencida_e_recusado()
        {
            Banco.Executa("insert into TAB_SETOR (SETOR, NOME_SETOR) values (2, 'BEBIDAS')");
            // 99.888.777/0001-66 was never posted as paid, so export stops at the overdue-fee
            // message.
            Abre("importarExportarToolStripMenuItem_Click",
                Envia("99.888.777/0001-66", "butt_exportar"),
                Tela.Mensagem("Mensalidade Vencida, não será possível utilizar estas funções"),
                Tela.Em<Form_ISatMobile>(f => Tela.Botao(f, "butt_sair")));
            // Asks the cloud for the sectors of that identifier and store 1; the empty JSON array
            // shows the BEBIDAS sector was not sent.
            string lista = new System.Net.WebClient().UploadString("http://fiscal-api.example/GetAllSetor", "{\"IDENTIFICADOR\":\"99888777000166\",\"NUMERO_LOJA\":1}");
            Assert.Equal("[]", lista);
        }

        [Fact]
        public void Parametros_gravam_a_linha_de_TAB_PARAMETROS_ISATMOB()
        {
            Abre("parâmetrosISatMobToolStripMenuItem_Click", Tela.Em<Form_ISatMobile_PAR>(f =>
            {
                ((CheckBox)Tela.Campo(f, "ck_desmembra")).Checked = true;
                Tela.Digita(f, "tx_limite_venda", "150");
                Tela.Botao(f, "butt_sair");
            }));
            // Linhas yields 'select …: 1;150'; the last space-separated token is the row, with
            // DESMEMBRA_ITENS 1 from the checked box and LIMITE_VALOR_VENDA 150.
            Assert.Equal("1;150", Linhas("select DESMEMBRA_ITENS, LIMITE_VALOR_VENDA from TAB_PARAMETROS_ISATMOB").Split(' ').Last());
        }

        [Fact]
        public void Mensagens_gravam_a_linha_de_TAB_MSG_ISATMOB()
        {
            Abre("mensagensParaISatMobToolStripMenuItem_Click", Tela.Em<Form_ISatMobile_MSG>(f =>
            {
                ((DataGridView)Tela.Campo(f, "dataGridView1")).Rows[0].Cells[1].Value = "VOLTE SEMPRE";
                Tela.Botao(f, "butt_sair");
            }));
            Assert.Equal("0;VOLTE SEMPRE", Banco.Valor("select INX || ';' || MENSAGEM_1 from TAB_MSG_ISATMOB"));
        }

        [Fact]
        public void Senhas_gravam_TAB_SENHAS()
        {
            Abre("senhasISatMobToolStripMenuItem_Click",
                Tela.Em<Form_ISatMobile_SENHAS>(f => { Tela.Digita(f, "tx_senha_mestre", "M9"); Tela.Botao(f, "butt_gravar"); }),
                Tela.Mensagem("SENHAS GRAVADAS"));
            // Only the master password was typed; G1 and 1 are the constructor's values, left
            // unchanged.
            Assert.Equal("M9;G1;1", Banco.Valor("select SENHA_MESTRE || ';' || SENHA_SUPERVISOR_1 || ';' || SENHA_TECLA_PROG from TAB_SENHAS"));
        }

        [Fact]
        public void Cartoes_incluem_e_credito_exige_credenciadora()
        {
            // Code 3 named VALE is refused for lacking a credenciadora, then the same form accepts
            // it with code 7. LIST aggregates every row, so a lone '7;VALE' shows nothing was
            // saved under code 3.
            Abre("CartoesIsatMob_Click",
                Tela.Em<Form_ISatMobile_CARTOES>(f => Tela.Botao(f, "butt_incluir")),
                Tela.Em<Form_ISatMobile_CARTOES_AUX>(f => { Tela.Digita(f, "text_codigo", "3"); Tela.Digita(f, "text_cartao", "VALE"); Tela.Botao(f, "butt_incluir"); }),
                Tela.Mensagem("DEVE obrigatoriamente selecionar uma CREDENCIADORA"),
                Tela.Em<Form_ISatMobile_CARTOES_AUX>(f => { Tela.Digita(f, "text_codigo", "7"); Tela.Botao(f, "butt_incluir"); }),
                Tela.Em<Form_ISatMobile_CARTOES>(f => Tela.Botao(f, "butt_sair")));
            Assert.Equal("7;VALE", Banco.Valor("select list(ID || ';' || NOME_CARTAO) from TAB_CARTOES"));
        }
    }
}
