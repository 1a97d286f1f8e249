/*
 * Drives the back-office program's start-up on a brand-new database, one scripted answer per
 * window or message box, then checks globals, stored settings and database rows. Each test hands
 * Tela.Roda a start action and an ordered list of steps. Primeiro_Inicio builds the shared steps,
 * which run through the PDV number, the database location, the update and backup prompts, the
 * login, the tax-parameter screen and the spreadsheet reminders. It then appends the test's own
 * steps. The constructor gives every test its own database and blank connection globals, so each
 * run goes through the database prompt again.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace quaroNix.Tests
{
    // The program's start on a fresh database and an empty working folder, as a user runs it.
    public class InicioTests
    {
        /// <summary>
        /// Path returned by Banco.Novo. It is typed into Form_Pede_BD and later compared with the
        /// stored banco_dados setting.
        /// </summary>
        private readonly string arquivo;

        /// <summary>
        /// xUnit builds a new instance for each test, so this runs once per test and no test sees
        /// another's rows.
        /// </summary>
        public InicioTests()
        {
            arquivo = Banco.Novo();
            // Blanking the database name, server and remote location is what lets the scripts
            // expect Form_Pede_BD right after the PDV prompt.
            Variaveis_Globais.BANCO_DE_DADOS = Variaveis_Globais.NOME_SERVIDOR = Variaveis_Globais.LOCAL_REMOTO = "";
        }

        /// <summary>
        /// Password "123456" scripts the empty-operator path: the program reports creating operator
        /// 99 and, after login, warns about that operator's use. Any other password scripts a login
        /// by an operator the test inserted itself, with a first try of "000" answered by SENHA
        /// INVÁLIDA. Either way there are 13 shared steps before the test's own. For "123456": 3
        /// opening, created, backup, login, warning, 6 closing. For "555": 3 opening, backup, wrong
        /// login, invalid, login, 6 closing.
        /// </summary>
        private Func<Form, bool>[] Primeiro_Inicio(string senha, params Func<Form, bool>[] depois)
        {
            var respostas = new System.Collections.Generic.List<Func<Form, bool>>
            {
                Tela.Em<Form_Pede_Numero_PDV>(f => { Tela.Digita(f, "tx_numero_pdv", "1"); Tela.Botao(f, "btn_ok"); }),
                Tela.Em<Form_Pede_BD>(f => { Tela.Digita(f, "tx_banco_dados", arquivo); Tela.Digita(f, "tx_nome_servidor", "localhost"); Tela.Botao(f, "btn_gravar"); }),
                Tela.Mensagem("PROGRAMA FOI ATUALIZADO HOJE", "No"),
            };
            // On the fresh path the creation notice comes between the update prompt and the backup
            // prompt, so the order of these adds matters.
            if (senha == "123456") respostas.Add(Tela.Mensagem("FOI CRIADO AUTOMATICAMENTE UM OPERADOR 99"));
            respostas.Add(Tela.Mensagem("AINDA NÃO TEM BACKUP DE HOJE", "No"));
            // Shows that the login window is offered again after a rejected password rather than
            // ending the program.
            if (senha != "123456")
            {
                respostas.Add(Tela.Em<Form_Pede_Senha_Oper>(f => { Tela.Digita(f, "tx_senha", "000"); Tela.Botao(f, "btn_ok"); }));
                respostas.Add(Tela.Mensagem("SENHA INVÁLIDA"));
            }
            respostas.Add(Tela.Em<Form_Pede_Senha_Oper>(f => { Tela.Digita(f, "tx_senha", senha); Tela.Botao(f, "btn_ok"); }));
            if (senha == "123456") respostas.Add(Tela.Mensagem("Este OPERADOR de código 99 é de uso exclusivo"));
            // After login, the NF parameters screen is left with butt_sair, followed by the NFCe
            // service notice and four import reminders, in this order.
            respostas.AddRange(new[] {
                Tela.Em<Form_Parametros_NF>(f => Tela.Botao(f, "butt_sair")),
                Tela.Mensagem("Para NFCe o SERVIÇO"),
                Tela.Mensagem("Favor IMPORTAR planilha CEST"),
                Tela.Mensagem("Favor IMPORTAR planilha CFOP"),
                Tela.Mensagem("Favor IMPORTAR planilha IBPT"),
                Tela.Mensagem("Favor IMPORTAR planilha IBGE") });
            // The caller's steps run only after the whole start-up chain has been answered.
            respostas.AddRange(depois);
            return respostas.ToArray();
        }

        [Fact]
        public void Primeiro_inicio_cria_operador_99_e_o_login_libera_os_menus()
        {
            // Kept outside the lambda so the asserts can inspect the main window's menus after
            // Tela.Roda returns.
            Form_Main_Retaguarda principal = null;
            // The final empty step only waits for the main window to come up. The run ends once
            // every listed step has been matched.
            Tela.Roda(() => { principal = new Form_Main_Retaguarda(); principal.Show(); }, Primeiro_Inicio("123456",
                Tela.Em<Form_Main_Retaguarda>(f => { })));
            Assert.Equal(99, Variaveis_Globais.CODIGO_OPERADOR);
            Assert.Equal("lordafen", Variaveis_Globais.NOME_OPERADOR);
            // The automatic operator must exist exactly once, and the parameters row with ID 1 is
            // created during start-up.
            Assert.Equal(1, Convert.ToInt32(Banco.Valor("select count(*) from TAB_OPERADORES where CODIGO_OPERADOR = 99")));
            Assert.Equal(1, Convert.ToInt32(Banco.Valor("select count(*) from TAB_PARAMETROS where ID = 1")));
            // Both values typed into the first dialogs are persisted in the "quaroNix" settings
            // section.
            Assert.Equal("1", Save_Get_Settings.GetSetting("quaroNix", "numero_pdv", ""));
            Assert.Equal(arquivo, Save_Get_Settings.GetSetting("quaroNix", "banco_dados", ""));
            Assert.True(((ToolStripMenuItem)Tela.Campo(principal, "produtosToolStripMenuItem")).Enabled);
        }
    
        [Fact]
        public void Cancelar_no_login_encerra_o_programa_sem_erro()
        {
            // Main is non-public and static, so it is found by reflection. This runs the whole
            // program entry instead of just showing the main form.
            System.Reflection.MethodInfo main = typeof(Form_Main_Retaguarda).Assembly.GetType("quaroNix.Program")
                .GetMethod("Main", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic);
            // Here the database dialog gets only the file path, with no server name typed.
            Tela.Roda(() => main.Invoke(null, null),
                Tela.Em<Form_Pede_Numero_PDV>(f => { Tela.Digita(f, "tx_numero_pdv", "1"); Tela.Botao(f, "btn_ok"); }),
                Tela.Em<Form_Pede_BD>(f => { Tela.Digita(f, "tx_banco_dados", arquivo); Tela.Botao(f, "btn_gravar"); }),
                Tela.Mensagem("PROGRAMA FOI ATUALIZADO HOJE", "No"),
                Tela.Mensagem("FOI CRIADO AUTOMATICAMENTE UM OPERADOR 99"),
                Tela.Mensagem("AINDA NÃO TEM BACKUP DE HOJE", "No"),
                Tela.Em<Form_Pede_Senha_Oper>(f => Tela.Botao(f, "btn_cancelar")));
            // Cancelling the login leaves the operator code at 999 instead of the 99 a completed
            // login would set.
            Assert.Equal(999, Variaveis_Globais.CODIGO_OPERADOR);
        }

        [Fact]
        public void Senhas_do_operador_e_do_gerente_abrem_so_com_a_senha_certa()
        {
            // Operator 5 may not register products or enter stock but may change the database
            // location. Because an operator now exists, Primeiro_Inicio takes the non-"123456"
            // path.
            Banco.Executa("insert into TAB_OPERADORES (CODIGO_OPERADOR, NOME_OPERADOR, SENHA_OPERADOR, PODE_CADASTRAR_PRODUTO, PODE_DAR_ENTRADA_ESTOQUE, PODE_ALTERAR_BANCO_DADOS) values (5, 'MARIA', '555', 0, 0, 1)");
            // Known master (M1) and supervisor (G1) passwords. The script shows that stock entry
            // and the database location accept either one, while the licence screen accepts only
            // the master one.
            Banco.Executa("update TAB_SENHAS set SENHA_MESTRE = 'M1', SENHA_SUPERVISOR_1 = 'G1'");
            Form_Main_Retaguarda principal = null;
            Tela.Roda(() => { principal = new Form_Main_Retaguarda(); principal.Show(); }, Primeiro_Inicio("555",
                Tela.Em<Form_Main_Retaguarda>(f => Tela.Menu(f, "entradaEmEstoqueToolStripMenuItem")),
                Tela.Em<Form_Pede_Senha_Gerente>(f => { Tela.Digita(f, "tx_senha", "M2"); Tela.Botao(f, "btn_ok"); }),
                Tela.Mensagem("SENHA INVÁLIDA"),
                Tela.Em<Form_Main_Retaguarda>(f => Tela.Menu(f, "entradaEmEstoqueToolStripMenuItem")),
                Tela.Em<Form_Pede_Senha_Gerente>(f => { Tela.Digita(f, "tx_senha", "G1"); Tela.Botao(f, "btn_ok"); }),
                Tela.Em<Form_Entrada_Estoque>(f => f.BeginInvoke((Action)f.Close)),
                Tela.Em<Form_Main_Retaguarda>(f => Tela.Menu(f, "localDoBANCODEDADOSToolStripMenuItem")),
                Tela.Em<Form_Pede_Senha_Gerente>(f => { Tela.Digita(f, "tx_senha", "M1"); Tela.Botao(f, "btn_ok"); }),
                Tela.Em<Form_Pede_BD>(f => { Tela.Digita(f, "tx_nome_servidor", "127.0.0.1"); Tela.Botao(f, "btn_gravar"); }),
                Tela.Em<Form_Main_Retaguarda>(f => Tela.Menu(f, "licençaToolStripMenuItem")),
                Tela.Em<Form_Pede_Senha_Mestre>(f => { Tela.Digita(f, "tx_senha", "G1"); Tela.Botao(f, "btn_ok"); }),
                Tela.Mensagem("SENHA INVÁLIDA"),
                Tela.Em<Form_Main_Retaguarda>(f => Tela.Menu(f, "licençaToolStripMenuItem")),
                Tela.Em<Form_Pede_Senha_Mestre>(f => { Tela.Digita(f, "tx_senha", "M1"); Tela.Botao(f, "btn_ok"); }),
                Tela.Em<Form_Licenca_Ger>(f => { Tela.Digita(f, "tx_codigo", "1234-5678"); Tela.Botao(f, "btn_ativar"); }),
                Tela.Mensagem("CÓDIGO DE ATIVAÇÃO INVÁLIDO"),
                Tela.Em<Form_Licenca_Ger>(f => f.BeginInvoke((Action)f.Close)),
                Tela.Em<Form_Main_Retaguarda>(f => Tela.Menu(f, "sobreToolStripMenuItem")),
                Tela.Em<AboutBox>(f => Tela.Clica(f, "OK")),
                Tela.Em<Form_Main_Retaguarda>(f => Tela.Menu(f, "sairToolStripMenuItem")),
                Tela.Mensagem("Deseja mesmo terminar este programa", "Yes")));
            // Operator 5 stayed logged in. The products menu is disabled, matching
            // PODE_CADASTRAR_PRODUTO = 0 in the inserted row.
            Assert.Equal(5, Variaveis_Globais.CODIGO_OPERADOR);
            Assert.False(((ToolStripMenuItem)Tela.Campo(principal, "produtosToolStripMenuItem")).Enabled);
            // The server name typed in the database dialog reached by the menu is saved to the
            // settings.
            Assert.Equal("127.0.0.1", Save_Get_Settings.GetSetting("quaroNix", "nome_servidor", ""));
            Assert.False(Variaveis_Globais.LICENCA_VALIDADA);
            // Confirming "Deseja mesmo terminar" with Yes disposes the main window.
            Assert.True(principal.IsDisposed);
        }

        [Fact]
        public void Reparo_depois_do_inicio_passa_gfix_e_gbak_e_mantem_os_produtos()
        {
            // Inserted before start-up so that the repair's backup-and-restore can be shown not to
            // lose data.
            Banco.Executa("insert into TAB_PRODUTOS (CODIGO, DESCRICAO) values ('789', 'SABAO EM PO')");
            string log = null;
            // After confirming the repair and its success message, the last step reads the repair
            // screen's log box.
            Tela.Roda(() => new Form_Main_Retaguarda().Show(), Primeiro_Inicio("123456",
                Tela.Em<Form_Main_Retaguarda>(f => Tela.Menu(f, "reparaBancoDeDadosComErroDeLIMITTRANSACTIONSToolStripMenuItem")),
                Tela.Em<Form_Repara_Banco_Dados>(f => Tela.Botao(f, "butt_reparar")),
                Tela.Mensagem("DESEJA REPARAR O BANCO DE DADOS AGORA", "Yes"),
                Tela.Mensagem("BANCO DE DADOS REPARADO."),
                Tela.Em<Form_Repara_Banco_Dados>(f => log = ((TextBox)Tela.Campo(f, "tx_log")).Text)));
            // The log must show both the gfix mend pass and the gbak replace restore.
            Assert.Contains("gfix -mend", log);
            Assert.Contains("gbak -replace", log);
            Assert.Equal("SABAO EM PO", Banco.Valor("select DESCRICAO from TAB_PRODUTOS"));
        }

        [Fact]
        public void Banco_novo_abre_Senhas_com_a_senha_mestre_inicial_e_depois_so_com_a_trocada()
        {
            // On a new database the Senhas screen opens with master password 999999. Once M7 is
            // saved, 999999 is refused and M7 opens it.
            Tela.Roda(() => new Form_Main_Retaguarda().Show(), Primeiro_Inicio("123456",
                Tela.Em<Form_Main_Retaguarda>(f => Tela.Menu(f, "sENHASToolStripMenuItem")),
                Tela.Em<Form_Pede_Senha_Mestre>(f => { Tela.Digita(f, "tx_senha", "999999"); Tela.Botao(f, "btn_ok"); }),
                Tela.Em<Form_Senhas>(f => { Tela.Digita(f, "tx_senha_mestre", "M7"); Tela.Botao(f, "butt_gravar"); }),
                Tela.Mensagem("SENHAS GRAVADAS"),
                Tela.Em<Form_Main_Retaguarda>(f => Tela.Menu(f, "sENHASToolStripMenuItem")),
                Tela.Em<Form_Pede_Senha_Mestre>(f => { Tela.Digita(f, "tx_senha", "999999"); Tela.Botao(f, "btn_ok"); }),
                Tela.Mensagem("SENHA INVÁLIDA"),
                Tela.Em<Form_Main_Retaguarda>(f => Tela.Menu(f, "sENHASToolStripMenuItem")),
                Tela.Em<Form_Pede_Senha_Mestre>(f => { Tela.Digita(f, "tx_senha", "M7"); Tela.Botao(f, "btn_ok"); }),
                Tela.Em<Form_Senhas>(f => f.BeginInvoke((Action)f.Close))));
            // Only tx_senha_mestre was typed, so supervisor 1 keeps the value the new database
            // started with.
            Assert.Equal("M7;111111", Banco.Valor("select SENHA_MESTRE || ';' || SENHA_SUPERVISOR_1 from TAB_SENHAS"));
        }
    }
}
