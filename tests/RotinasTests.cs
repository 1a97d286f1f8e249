/*
 * Calls Class_Rotinas routines directly against a database that Banco.Novo rebuilds for each test.
 * Fixed rows are inserted and the results are checked against the database. Covers convênio
 * lookups, the schema update run twice, the recording of an occurrence, the checks on whether a
 * record can be deleted, and that these routines leave the count from Banco.Conexoes unchanged.
 * The document checks run without the database.
 */
using System;
using Xunit;

namespace quaroNix.Tests
{
    // Class_Rotinas on a real QUARONIX.FDB, through the OleDb connection that Variaveis_Globais.cria_conexao builds.
    public class RotinasTests
    {
        /// <summary>
        /// xUnit makes a new instance per test, so each test gets its own call to Banco.Novo.
        /// </summary>
        public RotinasTests()
        {
            Banco.Novo();
        }

        [Fact]
        public void Convenio_nome_e_credito_vem_do_banco()
        {
            Banco.Executa("insert into TAB_CONVENIO (ID, NOME_RAZAO_SOCIAL, CREDITO) values (7, 'JOSÉ DA SILVA', 12.50)");
            Banco.Executa("insert into TAB_CONVENIO (ID, NOME_RAZAO_SOCIAL, CREDITO) values (8, 'SEM CRÉDITO', 0)");
            decimal credito;
            Assert.Equal("JOSÉ DA SILVA", Class_Rotinas.Pega_Nome_Convenio("7"));
            // Convênio 7 has CREDITO 12.50, so the call returns true and puts 12.50 in the out
            // value; convênio 8, with 0, returns false.
            Assert.True(new Class_Rotinas().Verifica_Se_Convenio_Tem_Credito(7, out credito));
            Assert.Equal(12.50m, credito);
            Assert.False(new Class_Rotinas().Verifica_Se_Convenio_Tem_Credito(8, out credito));
            // An unknown id gives an empty name.
            Assert.Equal("", Class_Rotinas.Pega_Nome_Convenio("99"));
        }

        [Fact]
        public void Atualiza_Banco_Dados_cria_tabela_e_coluna_que_faltam()
        {
            // Both the table and the column are removed so that the update has something of each
            // kind to recreate.
            Banco.Executa("drop table TAB_CEST");
            Banco.Executa("alter table TAB_CONVENIO drop COMENTARIOS");
            Class_Rotinas.Atualiza_Banco_Dados();
            // Run a second time so the update must also pass when the table and column already
            // exist.
            Class_Rotinas.Atualiza_Banco_Dados();
            Assert.Equal(0, Convert.ToInt32(Banco.Valor("select count(*) from TAB_CEST")));
            // This Firebird system-table query finds COMENTARIOS exactly once, so the second run
            // added no duplicate.
            Assert.Equal(1, Convert.ToInt32(Banco.Valor("select count(*) from RDB$RELATION_FIELDS where RDB$RELATION_NAME = 'TAB_CONVENIO' and RDB$FIELD_NAME = 'COMENTARIOS'")));
        }

        [Fact]
        public void Ocorrencia_gravada_retorna_true_e_consultas_fecham_a_conexao()
        {
            // Product P1 in sector 1 is what makes sector 1 not deletable.
            Banco.Executa("insert into TAB_PRODUTOS (CODIGO, SETOR) values ('P1', 1)");
            // The connection count is taken here and compared at the end, so every call in between
            // must leave it the same.
            int antes = Banco.Conexoes();
            Assert.True(Class_Rotinas.Atualiza_Ocorrencias(3, "ANA", "ESTORNO", "CARTAO", 5, "P1", "REFRIGERANTE", 5, 1));
            Assert.False(Class_Rotinas.Ve_Se_Setor_Pode_Ser_Apagado("1"));
            // No seeded row refers to id 9, so every check must allow the delete.
            foreach (Func<string, bool> ve in new Func<string, bool>[] { Class_Rotinas.Ve_Se_Produto_Pode_Ser_Apagado, Class_Rotinas.Ve_Se_Comanda_Pode_Ser_Apagado,
                Class_Rotinas.Ve_Se_Fornecedor_Pode_Ser_Apagado, Class_Rotinas.Ve_Se_Unidade_Pode_Ser_Apagado, Class_Rotinas.Ve_Se_Tamanho_Pode_Ser_Apagado,
                Class_Rotinas.Ve_Se_Cor_Pode_Ser_Apagado, Class_Rotinas.Ve_Se_Familia_Pode_Ser_Apagado, Class_Rotinas.Ve_Se_Operador_Pode_Ser_Apagado,
                Class_Rotinas.Ve_Se_Convenio_Pode_Ser_Apagado, Class_Rotinas.Ve_Se_Vendedor_Pode_Ser_Apagado, Class_Rotinas.Ve_Se_Cartao_Pode_Ser_Apagado,
                Class_Rotinas.Ve_Se_Cliente_Pode_Ser_Apagado })
                Assert.True(ve("9"));
            Assert.Equal("", new Class_Rotinas().Pega_Nome_Vendedor(9));
            // An unknown operator yields "Operador", while an unknown vendedor yields "".
            Assert.Equal("Operador", new Class_Rotinas().Pega_Nome_Operador(9));
            Assert.Equal(antes, Banco.Conexoes());
            Assert.Equal("ESTORNO", Banco.Valor("select OPERACAO_FEITA from TAB_OCORRENCIAS"));
        }

        [Fact]
        public void Documentos_validados_e_formatados()
        {
            Assert.True(Class_Rotinas.valida_CPF_CNPJ("529.982.247-25"));
            Assert.True(Class_Rotinas.valida_CPF_CNPJ("11.222.333/0001-81"));
            Assert.False(Class_Rotinas.valida_CPF_CNPJ("529.982.247-24"));
            Assert.False(Class_Rotinas.valida_CPF_CNPJ("11.222.333/0001-80"));
            // The digits 1 repeated pass the check-digit math (sum 54, 54 mod 11 = 10 gives 1, and
            // the same for the second digit) yet must be rejected.
            Assert.False(Class_Rotinas.valida_CPF_CNPJ("111.111.111-11"));
            Assert.Equal("11222333000181", Class_Rotinas.retira_so_numericos("11.222.333/0001-81"));
            // Each '#' in the mask takes the next digit, and the other characters are copied as
            // they are.
            Assert.Equal("11.222.333/0001-81", Class_Rotinas.Formatar("11222333000181", "##.###.###/####-##"));
        }
    }
}
