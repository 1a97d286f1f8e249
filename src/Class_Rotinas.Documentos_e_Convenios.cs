/*
 * Helpers for document numbers plus database routines. retira_so_numericos feeds valida_CPF_CNPJ,
 * which checks both check digits, and Formatar applies a '#' mask. Each database method opens its
 * own connection from cria_conexao, works inside a transaction and closes the connection in
 * finally. Atualiza_Banco_Dados compares the script with the database's system tables.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace quaroNix
{
    public partial class Class_Rotinas
    {
        public static string retira_so_numericos(string texto)
        {
            return new string((texto ?? "").Where(char.IsDigit).ToArray());
        }

        public static string Formatar(string valor, string mascara)
        {
            StringBuilder saida = new StringBuilder();
            int i = 0;
            foreach (char c in mascara)
            {
                // Each '#' takes the next character of valor, and other mask characters are copied
                // as they are. Output stops when valor runs out, so Formatar("12345678909",
                // "###.###.###-##") gives "123.456.789-09"; characters of valor beyond the mask
                // are dropped.
                if (i >= valor.Length) break;
                saida.Append(c == '#' ? valor[i++] : c);
            }
            return saida.ToString();
        }

        public static bool valida_CPF_CNPJ(string cpf_cnpj)
        {
            string n = retira_so_numericos(cpf_cnpj);
            // Numbers whose digits are all equal, such as 11111111111, satisfy the checksum, so
            // they are rejected here.
            if ((n.Length != 11 && n.Length != 14) || n.Distinct().Count() == 1) return false;
            int[] pesos = n.Length == 11 ? new[] { 11, 10, 9, 8, 7, 6, 5, 4, 3, 2 } : new[] { 6, 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2 };
            for (int dv = 0; dv < 2; dv++)
            {
                // The first check digit sums the first Length-2 digits and the second sums one
                // more, each against the last weights. For example, 111444777 sums to 162 and 162
                // % 11 = 8, so the first CPF check digit must be 3.
                int tamanho = n.Length - 2 + dv, soma = 0;
                for (int i = 0; i < tamanho; i++)
                    soma += (n[i] - '0') * pesos[pesos.Length - tamanho + i];
                int resto = soma % 11;
                if (n[tamanho] - '0' != (resto < 2 ? 0 : 11 - resto)) return false;
            }
            return true;
        }

        public static string Pega_Nome_Convenio(string ID_CLIENTE)
        {
            string RESPOSTA = "";
            OleDbConnection CONEXAO = new OleDbConnection(Variaveis_Globais.cria_conexao().ToString());
            CONEXAO.Open();
            try
            {
                OleDbTransaction TRANSACAO = CONEXAO.BeginTransaction();
                OleDbCommand cmd = new OleDbCommand("select NOME_RAZAO_SOCIAL from TAB_CONVENIO WHERE ID = :ID", CONEXAO, TRANSACAO);
                // A non-numeric ID throws here. The empty catch swallows it, so any failure after
                // the connection opens returns an empty name.
                cmd.Parameters.AddWithValue("ID", Convert.ToInt32(ID_CLIENTE));
                object nome = cmd.ExecuteScalar();
                TRANSACAO.Commit();
                if (nome != null) RESPOSTA = nome.ToString();
            }
            catch { }
            finally { CONEXAO.Close(); }
            return RESPOSTA;
        }

        public bool Verifica_Se_Convenio_Tem_Credito(int CODIGO_CONVENIO, out decimal VALOR_CREDITO)
        {
            VALOR_CREDITO = 0;
            OleDbConnection CONEXAO = new OleDbConnection(Variaveis_Globais.cria_conexao().ToString());
            CONEXAO.Open();
            try
            {
                OleDbTransaction TRANSACAO = CONEXAO.BeginTransaction();
                OleDbCommand cmd = new OleDbCommand("select CREDITO from TAB_CONVENIO WHERE ID = :ID", CONEXAO, TRANSACAO);
                cmd.Parameters.AddWithValue("ID", CODIGO_CONVENIO);
                object credito = cmd.ExecuteScalar();
                TRANSACAO.Commit();
                // A NULL credit or a missing row leaves 0. Errors are not caught and reach the
                // caller after the connection closes.
                if (credito != null && credito != DBNull.Value) VALOR_CREDITO = Convert.ToDecimal(credito);
            }
            finally { CONEXAO.Close(); }
            // Only a positive credit counts; a negative one is still returned through
            // VALOR_CREDITO.
            return VALOR_CREDITO > 0;
        }

        /// <summary>
        /// Cria no banco as tabelas e colunas do QUARONIX.sql (pasta do programa) que ainda não existem.
        /// </summary>
        public static void Atualiza_Banco_Dados()
        {
            string script = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "QUARONIX.sql"));
            OleDbConnection CONEXAO = new OleDbConnection(Variaveis_Globais.cria_conexao().ToString());
            CONEXAO.Open();
            try
            {
                // Singleline lets each match span lines up to the first line that is exactly ");",
                // and group 2 holds the column lines.
                foreach (Match tabela in Regex.Matches(script, @"CREATE TABLE (\w+) \((.*?)\n\);", RegexOptions.Singleline))
                {
                    string nome = tabela.Groups[1].Value;
                    OleDbTransaction TRANSACAO = CONEXAO.BeginTransaction();
                    // Reads the column names from the Firebird system table. They are padded,
                    // hence the trim, and are compared exactly with the spelling in the script.
                    OleDbCommand cmd = new OleDbCommand("select trim(RDB$FIELD_NAME) from RDB$RELATION_FIELDS WHERE RDB$RELATION_NAME = :TABELA", CONEXAO, TRANSACAO);
                    cmd.Parameters.AddWithValue("TABELA", nome);
                    DataTable colunas = new DataTable();
                    new OleDbDataAdapter(cmd).Fill(colunas);
                    // No columns means no table, so the whole CREATE statement runs.
                    if (colunas.Rows.Count == 0)
                        new OleDbCommand(tabela.Value.TrimEnd(';'), CONEXAO, TRANSACAO).ExecuteNonQuery();
                    else
                        foreach (string linha in tabela.Groups[2].Value.Split('\n'))
                        {
                            // The line "  PRECO NUMERIC(15,2)," gives the field PRECO and, if it
                            // is missing, runs "ALTER TABLE name ADD PRECO NUMERIC(15,2)". Empty
                            // and "--" lines are skipped, and a PRIMARY KEY clause is left out.
                            string coluna = linha.Trim().TrimEnd(',');
                            string campo = coluna.Split(' ')[0];
                            if (campo != "" && !coluna.StartsWith("--") && !colunas.Rows.Cast<DataRow>().Any(r => r[0].ToString() == campo))
                                new OleDbCommand("ALTER TABLE " + nome + " ADD " + coluna.Replace(" PRIMARY KEY", ""), CONEXAO, TRANSACAO).ExecuteNonQuery();
                        }
                    // Each table commits separately, so tables finished before an error stay
                    // changed.
                    TRANSACAO.Commit();
                }
            }
            finally { CONEXAO.Close(); }
        }
    }
}
