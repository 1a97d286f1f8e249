/*
 * Tests the configuration screens by opening each one from the main window's menu over a plain
 * BASE window and answering the dialogs in order. Each test then checks the database, the stored
 * settings or the global variables. Menu can clear one PODE_* permission field before the click,
 * so the screens ask for a manager or master password. Menu also appends a final answer that
 * matches only the BASE window. De_Novo answers on BASE by clicking a menu item again, which lets
 * a test retry after a refused password. Inicio runs the main window's start to show that saved
 * parameters are loaded into Variaveis_Globais.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace quaroNix.Tests
{
    // Parâmetros and configuration screens, each opened from the main window's menu.
    public class ConfigTests
    {
        public ConfigTests()
        {
            Banco.Novo();
            // Sets fixed master and supervisor passwords, M1 and G1, which the password tests
            // type.
            Banco.Executa("update TAB_SENHAS set SENHA_MESTRE = 'M1', SENHA_SUPERVISOR_1 = 'G1'");
        }

        private static Func<Form, bool> Fecha<T>() where T : Form
        {
            // Same answer as Cad.Fecha: closes T through a queued call on its own thread.
            return Tela.Em<T>(f => f.BeginInvoke((Action)f.Close));
        }

        // The program's start with config.ini as the first start left it, logged in as operator 5.
        private static void Inicio()
        {
            // Operator 5 with password 555 is what the answer to the start's operator prompt logs
            // in with.
            Banco.Executa("insert into TAB_OPERADORES (CODIGO_OPERADOR, NOME_OPERADOR, SENHA_OPERADOR) values (5, 'MARIA', '555')");
            // These settings point the start at this test's database and run it as PDV 1 locally.
            Save_Get_Settings.SaveSetting("quaroNix", "numero_pdv", "1");
            Save_Get_Settings.SaveSetting("quaroNix", "banco_dados", Banco.Arquivo);
            Save_Get_Settings.SaveSetting("quaroNix", "local_remoto", "LOCAL");
            Save_Get_Settings.SaveSetting("quaroNix", "nome_servidor", "localhost");
            // The answers follow the start's prompts in order. Both yes/no questions get No, the
            // operator logs in, and the four import notices are answered. The last answer accepts
            // the main window without acting on it.
            Tela.Roda(() => new Form_Main_Retaguarda().Show(),
                Tela.Mensagem("PROGRAMA FOI ATUALIZADO HOJE", "No"),
                Tela.Mensagem("AINDA NÃO TEM BACKUP DE HOJE", "No"),
                Tela.Em<Form_Pede_Senha_Oper>(f => { Tela.Digita(f, "tx_senha", "555"); Tela.Botao(f, "btn_ok"); }),
                Tela.Mensagem("Favor IMPORTAR planilha CEST"),
                Tela.Mensagem("Favor IMPORTAR planilha CFOP"),
                Tela.Mensagem("Favor IMPORTAR planilha IBPT"),
                Tela.Mensagem("Favor IMPORTAR planilha IBGE"),
                Tela.Em<Form_Main_Retaguarda>(f => { }));
        }

        // The main window is built without its start (not shown): a plain window stands under the dialogs,
        // so that an answer can see that they closed and click the menu again.
        private static Form_Main_Retaguarda P;

        /// <summary>
        /// Opens the item with no permission removed.
        /// </summary>
        private static void Menu(string item, params Func<Form, bool>[] respostas) { Menu(item, null, respostas); }

        // sem: the PODE_* flag the operator lacks.
        private static void Menu(string item, string sem, params Func<Form, bool>[] respostas)
        {
            // The BASE window is shown before the main window is fetched and stays under the
            // dialogs. A named PODE_* field is a static on Variaveis_Globais, set to 0 through
            // reflection, so the screen behaves as for an operator who lacks it. The appended
            // De_Novo(null) is the last answer: it matches only BASE and clicks nothing.
            Tela.Roda(() => { new Form { Text = "BASE" }.Show(); P = Tela.Principal(); if (sem != null) typeof(Variaveis_Globais).GetField(sem).SetValue(null, 0); Tela.Menu(P, item); }, respostas.Concat(new[] { De_Novo(null) }).ToArray());
        }

        private static Func<Form, bool> De_Novo(string item)
        {
            // Declines any window except BASE. On BASE it clicks the item again when one is given
            // and reports the answer as used.
            return f => { if (f.Text != "BASE") return false; if (item != null) Tela.Menu(P, item); return true; };
        }

        private static Func<Form, bool> Edita_PDV(string pdv)
        {
            // Picks the PDV number in the combo and opens its parameters. Passing an empty number
            // tests the refusal.
            return Tela.Em<Form_Parametros_Edita>(f => { Tela.Digita(f, "cb_pdv", pdv); Tela.Botao(f, "butt_editar"); });
        }

        [Fact]
        public void Parametros_de_operacao_gravados_sao_lidos_pela_abertura()
        {
            // The parameters screen is expected to open with a preset printer address. Exiting
            // saves, and a notice about the NFC-e service follows.
            Menu("parâmetrosDeOperaçãoToolStripMenuItem1", Edita_PDV("1"),
                Tela.Em<Form_Parametros_NF>(f =>
                {
                    Assert.Equal("192.168.1.168", ((Control)Tela.Campo(f, "tx_ip_impressora")).Text);
                    Tela.Digita(f, "tx_mensagem_1", "VOLTE SEMPRE");
                    Tela.Digita(f, "tx_limite_venda", "500");
                    ((CheckBox)Tela.Campo(f, "ck_fecha_tela_receb")).Checked = true;
                    Tela.Botao(f, "butt_sair");
                }),
                Tela.Mensagem("Para NFCe o SERVIÇO"));
            Assert.Equal("VOLTE SEMPRE", Banco.Valor("select MENSAGEM_1 from TAB_PARAMETROS where ID = 1").ToString().Trim());
            // SAT_CODIGO_SERVICO is expected to be stored as 0, although the test never types it.
            Assert.Equal("0", Banco.Valor("select SAT_CODIGO_SERVICO from TAB_PARAMETROS where ID = 1").ToString().Trim());
            Assert.Equal(500m, Convert.ToDecimal(Banco.Valor("select LIMITE_VALOR_VENDA from TAB_PARAMETROS where ID = 1")));
            // The globals are cleared first, so after Inicio their values can only come from the
            // start reading the table.
            Variaveis_Globais.MENSAGEM_1 = "";
            Variaveis_Globais.FECHA_TELA_RECEB_APOS_RECEBER = 0;
            Inicio();
            Assert.Equal("VOLTE SEMPRE", Variaveis_Globais.MENSAGEM_1);
            // The checked box ends up as 1 in the global.
            Assert.Equal(1, (int)Variaveis_Globais.FECHA_TELA_RECEB_APOS_RECEBER);
        }

        [Fact]
        public void Mensagens_do_cupom_nao_fiscal_sao_lidas_pela_abertura()
        {
            // The non-fiscal messages screen opens from the parameters screen and saves its own
            // fields; the parameters screen is then closed.
            Menu("parâmetrosDeOperaçãoToolStripMenuItem1", Edita_PDV("1"),
                Tela.Em<Form_Parametros_NF>(f => Tela.Botao(f, "butt_mensagem_nao_fiscal")),
                Tela.Em<Form_Mensagens>(f => { Tela.Digita(f, "tx_mensagem_1", "TROCAS EM 7 DIAS"); Tela.Digita(f, "tx_mensagem_5", "FIM"); Tela.Botao(f, "butt_gravar"); }),
                Fecha<Form_Parametros_NF>());
            Assert.Equal("TROCAS EM 7 DIAS", Banco.Valor("select MENSAGEM_1NF from TAB_PARAMETROS where ID = 1").ToString().Trim());
            // Both the first and fifth messages are cleared, so each must be reloaded from the
            // table.
            Variaveis_Globais.MENSAGEM_1NF = Variaveis_Globais.MENSAGEM_5NF = "";
            Inicio();
            Assert.Equal("TROCAS EM 7 DIAS", Variaveis_Globais.MENSAGEM_1NF);
            Assert.Equal("FIM", Variaveis_Globais.MENSAGEM_5NF);
        }

        [Fact]
        public void Parametros_recusam_pdv_vazio_e_backup_no_drive_C()
        {
            // An empty PDV is refused. PDV 2 has no row yet, and opening it is expected to create
            // row ID 2, which is checked at the end. For drive C, the drive field gets focus now
            // and tx_mensagem_1 gets it once the queued call runs. Focus therefore leaves the
            // drive field, and its leave check shows the warning and empties the field.
            Menu("parâmetrosDeOperaçãoToolStripMenuItem1", Edita_PDV(""),
                Tela.Mensagem("INFORME O NÚMERO DO PDV"),
                Edita_PDV("2"),
                Tela.Em<Form_Parametros_NF>(f => { Tela.Digita(f, "tx_drive_remoto_backup", "C"); f.BeginInvoke((Action)(() => ((Control)Tela.Campo(f, "tx_mensagem_1")).Focus())); ((Control)Tela.Campo(f, "tx_drive_remoto_backup")).Focus(); }),
                Tela.Mensagem("NÃO PODE SER no drive 'C'"),
                Tela.Em<Form_Parametros_NF>(f => Assert.Equal("", ((Control)Tela.Campo(f, "tx_drive_remoto_backup")).Text)),
                Fecha<Form_Parametros_NF>());
            Assert.Equal(1, Convert.ToInt32(Banco.Valor("select count(*) from TAB_PARAMETROS where ID = 2")));
        }

        [Fact]
        public void Parametros_sem_permissao_pedem_a_senha_do_gerente()
        {
            // With PODE_ALTERAR_PARAMETROS cleared, the menu asks for the manager password. X is
            // refused, and De_Novo clicks the item again from BASE. G1, the supervisor password
            // set in the constructor, then opens the PDV picker.
            Menu("parâmetrosDeOperaçãoToolStripMenuItem1", "PODE_ALTERAR_PARAMETROS",
                Tela.Em<Form_Pede_Senha_Gerente>(f => { Tela.Digita(f, "tx_senha", "X"); Tela.Botao(f, "btn_ok"); }),
                Tela.Mensagem("SENHA INVÁLIDA"),
                De_Novo("parâmetrosDeOperaçãoToolStripMenuItem1"),
                Tela.Em<Form_Pede_Senha_Gerente>(f => { Tela.Digita(f, "tx_senha", "G1"); Tela.Botao(f, "btn_ok"); }),
                Fecha<Form_Parametros_Edita>());
        }

        [Fact]
        public void Mini_impressora_local_grava_no_config_e_vale_ja()
        {
            // The settings are written to the config and applied to the globals at once, without a
            // restart. The non-numeric line count x is expected to be stored empty, and the
            // checkbox as the text True. The typed model yields the brand and the interface
            // globals separately.
            Menu("configuraMiniImpressoraToolStripMenuItem", Tela.Em<Impressora_Serial>(f =>
            {
                Tela.Digita(f, "cb_marca", "TANCA ETH");
                Tela.Digita(f, "tx_ip", "10.0.0.9");
                Tela.Digita(f, "tx_linhas", "x");
                ((CheckBox)Tela.Campo(f, "ck_impr_windows")).Checked = true;
                Tela.Botao(f, "butt_gravar");
            }));
            Assert.Equal("TANCA ETH", Save_Get_Settings.GetSetting("quaroNix", "MARCA_IMPRESSORA", ""));
            Assert.Equal("10.0.0.9", Save_Get_Settings.GetSetting("quaroNix", "IP_LOCAL", ""));
            Assert.Equal("", Save_Get_Settings.GetSetting("quaroNix", "LINHAS", "?"));
            Assert.Equal("True", Save_Get_Settings.GetSetting("quaroNix", "IMPR_WINDOWS", ""));
            Assert.Equal("ETHERNET", Variaveis_Globais.INTERFACE_IMPRESSORA);
            Assert.Equal("TANCA", Variaveis_Globais.MARCA_IMPRESSORA);
        }

        [Fact]
        public void Departamentos_abertos_marcam_os_setores()
        {
            // Setor 1 starts shown and setor 2 hidden; the test flips both.
            Banco.Executa("insert into TAB_SETOR (SETOR, NOME_SETOR, MOSTRA_PRODUTO_P_VENDA) values (1, 'PADARIA', 1)");
            Banco.Executa("insert into TAB_SETOR (SETOR, NOME_SETOR, MOSTRA_PRODUTO_P_VENDA) values (2, 'ACOUGUE', 0)");
            Menu("departamentosAbertosToolStripMenuItem1",
                Tela.Em<Form_Deptos_Abertos>(f =>
                {
                    CheckedListBox l = (CheckedListBox)Tela.Campo(f, "lst_setores");
                    // Items are listed in setor order with the code padded to three digits, so
                    // setor 1 reads 001 followed by its name.
                    Assert.Equal("001 - PADARIA", l.Items[0].ToString());
                    l.SetItemChecked(0, false);
                    l.SetItemChecked(1, true);
                    Tela.Botao(f, "butt_gravar");
                }),
                Tela.Mensagem("DADOS GRAVADOS"));
            Assert.Equal(0, Convert.ToInt32(Banco.Valor("select MOSTRA_PRODUTO_P_VENDA from TAB_SETOR where SETOR = 1")));
            Assert.Equal(1, Convert.ToInt32(Banco.Valor("select MOSTRA_PRODUTO_P_VENDA from TAB_SETOR where SETOR = 2")));
        }

        [Fact]
        public void Senhas_alteradas_valem_no_pedido_de_senha_do_gerente()
        {
            // PODE_DAR_ENTRADA_ESTOQUE is cleared so that the stock-entry menu, clicked later
            // through De_Novo, asks for the manager password. The passwords screen itself asks for
            // the master password: the supervisor's G1 is refused and M1 is accepted.
            Menu("sENHASToolStripMenuItem", "PODE_DAR_ENTRADA_ESTOQUE",
                Tela.Em<Form_Pede_Senha_Mestre>(f => { Tela.Digita(f, "tx_senha", "G1"); Tela.Botao(f, "btn_ok"); }),
                Tela.Mensagem("SENHA INVÁLIDA"),
                De_Novo("sENHASToolStripMenuItem"),
                Tela.Em<Form_Pede_Senha_Mestre>(f => { Tela.Digita(f, "tx_senha", "M1"); Tela.Botao(f, "btn_ok"); }),
                Tela.Em<Form_Senhas>(f =>
                {
                    // The screen shows the current supervisor password before it is changed to G2.
                    Assert.Equal("G1", ((Control)Tela.Campo(f, "tx_senha_supervisor_1")).Text);
                    Tela.Digita(f, "tx_senha_supervisor_1", "G2");
                    Tela.Digita(f, "tx_nome_supervisor_1", "JOSE");
                    ((CheckBox)Tela.Campo(f, "ck_senha_tecla_can")).Checked = true;
                    Tela.Botao(f, "butt_gravar");
                }),
                Tela.Mensagem("SENHAS GRAVADAS"),
                De_Novo("entradaEmEstoqueToolStripMenuItem"),
                Tela.Em<Form_Pede_Senha_Gerente>(f => { Tela.Digita(f, "tx_senha", "G1"); Tela.Botao(f, "btn_ok"); }),
                Tela.Mensagem("SENHA INVÁLIDA"),
                De_Novo("entradaEmEstoqueToolStripMenuItem"),
                Tela.Em<Form_Pede_Senha_Gerente>(f => { Tela.Digita(f, "tx_senha", "G2"); Tela.Botao(f, "btn_ok"); }),
                Fecha<Form_Entrada_Estoque>());
            // The stock-entry prompt has already refused the old G1 and accepted G2, so the new
            // password takes effect without a restart. Saving keeps a single TAB_SENHAS row, sets
            // the checked key flag and leaves SENHA_TECLA_PAG at 0.
            Assert.Equal(1, Convert.ToInt32(Banco.Valor("select count(*) from TAB_SENHAS")));
            Assert.Equal(1, Convert.ToInt32(Banco.Valor("select SENHA_TECLA_CAN from TAB_SENHAS")));
            Assert.Equal(0, Convert.ToInt32(Banco.Valor("select SENHA_TECLA_PAG from TAB_SENHAS")));
        }

        [Fact]
        public void Descobre_porta_COM_lista_as_portas_seriais()
        {
            // The expected list follows the rules the screen is expected to apply: COM999 is left
            // out, names are in ordinal order, and a single notice line stands in when there is no
            // port.
            List<string> portas = SerialPort.GetPortNames().Where(p => p != "COM999").OrderBy(p => p, StringComparer.Ordinal).ToList();
            if (portas.Count == 0) portas.Add("NENHUMA PORTA SERIAL ENCONTRADA");
            List<string> lista = null;
            Menu("descobreQualDB9ÉQualPortaCOMToolStripMenuItem", Tela.Em<Form_Ajuda_Achar_COMx>(f =>
            {
                Tela.Botao(f, "butt_atualizar");
                // Items are turned into strings so they can be compared with the expected names.
                lista = ((ListBox)Tela.Campo(f, "lst_portas")).Items.Cast<object>().Select(o => o.ToString()).ToList();
                Tela.Botao(f, "butt_sair");
            }));
            Assert.Equal(portas, lista);
        }

        [Fact]
        public void Servidor_de_email_grava_no_config()
        {
            Menu("cadastroServidorDeEMAILToolStripMenuItem", Tela.Em<Form_EMAIL>(f =>
            {
                // The screen is expected to offer port 587 by default.
                Assert.Equal("587", ((Control)Tela.Campo(f, "tx_porta")).Text);
                Tela.Digita(f, "tx_smtp", "smtp.loja.com.br");
                Tela.Digita(f, "tx_remetente", "loja@loja.com.br");
                ((CheckBox)Tela.Campo(f, "ck_ssl")).Checked = false;
                Tela.Botao(f, "butt_gravar");
            }));
            Assert.Equal("smtp.loja.com.br", Save_Get_Settings.GetSetting("quaroNix", "EMAIL_SMTP", ""));
            Assert.Equal("loja@loja.com.br", Save_Get_Settings.GetSetting("quaroNix", "EMAIL_REMETENTE", ""));
            // Checkbox states are stored as the texts True and False.
            Assert.Equal("False", Save_Get_Settings.GetSetting("quaroNix", "EMAIL_SSL", ""));
        }

        [Fact]
        public void Cadastro_WhatsApp_fica_desabilitado()
        {
            // No answers are given; the test only needs the main window built so that P can be
            // inspected.
            Menu("cadastroWhatsAppToolStripMenuItem");
            // P is the main window that Menu fetched.
            Assert.False(((ToolStripMenuItem)Tela.Campo(P, "cadastroWhatsAppToolStripMenuItem")).Enabled);
        }
    }
}
