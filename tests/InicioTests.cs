using System;
using System.Windows.Forms;
using Xunit;

namespace quaroNix.Tests
{
    // The program's start on a fresh database and an empty working folder, as a user runs it.
    public class InicioTests
    {
        private readonly string arquivo;

        public InicioTests()
        {
            arquivo = Banco.Novo();
            Variaveis_Globais.BANCO_DE_DADOS = Variaveis_Globais.NOME_SERVIDOR = Variaveis_Globais.LOCAL_REMOTO = "";
        }

        private Func<Form, bool>[] Primeiro_Inicio(string senha, params Func<Form, bool>[] depois)
        {
            var respostas = new System.Collections.Generic.List<Func<Form, bool>>
            {
                Tela.Em<Form_Pede_Numero_PDV>(f => { Tela.Digita(f, "tx_numero_pdv", "1"); Tela.Botao(f, "btn_ok"); }),
                Tela.Em<Form_Pede_BD>(f => { Tela.Digita(f, "tx_banco_dados", arquivo); Tela.Digita(f, "tx_nome_servidor", "localhost"); Tela.Botao(f, "btn_gravar"); }),
                Tela.Mensagem("PROGRAMA FOI ATUALIZADO HOJE", "No"),
                Tela.Mensagem("FOI CRIADO AUTOMATICAMENTE UM OPERADOR 99"),
                Tela.Mensagem("AINDA NÃO TEM BACKUP DE HOJE", "No"),
                Tela.Em<Form_Pede_Senha_Oper>(f => { Tela.Digita(f, "tx_senha", senha); Tela.Botao(f, "btn_ok"); }),
            };
            respostas.AddRange(depois);
            return respostas.ToArray();
        }

        [Fact]
        public void Primeiro_inicio_cria_operador_99_e_o_login_libera_os_menus()
        {
            Form_Main_Retaguarda principal = null;
            Tela.Roda(() => { principal = new Form_Main_Retaguarda(); principal.Show(); }, Primeiro_Inicio("123456",
                Tela.Mensagem("Este OPERADOR de código 99 é de uso exclusivo"),
                Tela.Em<Form_Parametros_NF>(f => Tela.Botao(f, "butt_sair")),
                Tela.Mensagem("Para NFCe o SERVIÇO"),
                Tela.Mensagem("Favor IMPORTAR planilha CEST"),
                Tela.Mensagem("Favor IMPORTAR planilha CFOP"),
                Tela.Mensagem("Favor IMPORTAR planilha IBPT"),
                Tela.Mensagem("Favor IMPORTAR planilha IBGE"),
                Tela.Em<Form_Main_Retaguarda>(f => { })));
            Assert.Equal(99, Variaveis_Globais.CODIGO_OPERADOR);
            Assert.Equal("lordafen", Variaveis_Globais.NOME_OPERADOR);
            Assert.Equal(1, Convert.ToInt32(Banco.Valor("select count(*) from TAB_OPERADORES where CODIGO_OPERADOR = 99")));
            Assert.Equal(1, Convert.ToInt32(Banco.Valor("select count(*) from TAB_PARAMETROS where ID = 1")));
            Assert.Equal("1", Save_Get_Settings.GetSetting("quaroNix", "numero_pdv", ""));
            Assert.Equal(arquivo, Save_Get_Settings.GetSetting("quaroNix", "banco_dados", ""));
            Assert.True(((ToolStripMenuItem)Tela.Campo(principal, "produtosToolStripMenuItem")).Enabled);
        }
    }
}
