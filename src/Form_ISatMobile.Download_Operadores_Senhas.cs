/*
 * Four async methods on the form each download one table for the company given by the CNPJ or CPF
 * text box and the store number, then replace the matching local OLE DB table with the downloaded
 * data. Each one builds the key, sets it on a new DatabaseHelper, awaits that helper's GetAll call
 * and checks that the returned IDENTIFICADOR matches the key. It then deletes the local table in
 * its own committed transaction and inserts the new rows, updating lbl_info and progressBar_tabela
 * as it goes. Each returns a message or exception text when something fails, and an empty string
 * otherwise.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using System.Net.Cache;
using Newtonsoft.Json;
using System.Data.OleDb;
using quaroNix.Models;

namespace quaroNix
{
    public partial class Form_ISatMobile : Form
    {
        /// <summary>
        /// Replaces the local operator table with the operators downloaded for the key taken from
        /// the form. It returns "" when the download is empty, leaving the local rows untouched. On
        /// success the local table holds the rows that were downloaded, in list order. If one row
        /// fails, the local table keeps every row committed before it, and the failed row's
        /// exception text is returned.
        /// </summary>
        private async Task<string> Download_TAB_OPERADORES()
        {
            // Stays empty unless an error message or exception text is assigned, so an empty
            // return means no failure was caught.
            string ret = "";
            quaroNix.Models.TAB_OPERADORES operador = new Models.TAB_OPERADORES();
            // CNPJ takes precedence: when both boxes are filled, the CPF box is ignored. Either
            // value is passed through Class_Rotinas.retira_so_numericos before use.
            if (tx_cnpj.Text.Length > 0)
            {
                operador.IDENTIFICADOR = Class_Rotinas.retira_so_numericos(tx_cnpj.Text);
            }
            else if (tx_cpf.Text.Length > 0)
            {
                operador.IDENTIFICADOR = Class_Rotinas.retira_so_numericos(tx_cpf.Text);
            }
            else
            {
                return "Falta informar CPF / CNPJ";
            }
            // TryParse writes 0 to loja when parsing fails, so this initial 1 never survives a bad
            // input. The zero check below is what restores the default.
            int loja = 1;
            Int32.TryParse(tx_loja.Text, out loja);
            // Worked cases: "abc" parses to 0 and becomes 1, "0" becomes 1, "7" stays 7 and "-3"
            // stays -3. Empty text also becomes 1 here, but the length check below returns first
            // in that case.
            if(loja == 0) { loja = 1; }
            operador.NUMERO_LOJA = loja;
            // This check runs after the parse, so an empty store box always yields the error
            // message and no download is attempted.
            if (tx_loja.Text.Length == 0)
            {
                return "Falta Loja";
            }

            // The connection is created here but only opened after the remote data has been
            // fetched and checked. The early returns inside the try therefore leave it unopened.
            OleDbConnectionStringBuilder builder = Variaveis_Globais.cria_conexao();

            OleDbConnection conn = new OleDbConnection(builder.ToString());
            try
            {
                // A fresh helper is configured on every call. The identifier and store must be set
                // before the GetAll call that follows.
                quaroNix.Helpers.DatabaseHelper databaseHelper = new Helpers.DatabaseHelper();
                databaseHelper.AUTORIZADO.CPF_CNPJ = operador.IDENTIFICADOR;
                databaseHelper.LOJA_SELECIONADA = operador.NUMERO_LOJA;

                List<TAB_OPERADORES> lst = new List<Models.TAB_OPERADORES>();
                lbl_info.Text = "Baixando Operadores";
                // The call awaits the remote fetch. The label set just before it shows which table
                // is in progress while the call waits.
                lst = await databaseHelper.GetAllOperador();
                // An empty result returns before the delete, so the local table keeps its previous
                // rows instead of being emptied.
                if (lst.Count == 0)
                {
                    return ret;
                }
                // Only the first element's identifier is compared. A mismatch aborts the method
                // before the local table is touched.
                if (lst[0].IDENTIFICADOR != operador.IDENTIFICADOR)
                {
                    ret = "Erro ao obter a tabela dos Operadores";
                    return ret;
                }
                conn.Open();
                OleDbTransaction transaction = null;
                OleDbCommand cmd;

                // The delete is committed in its own transaction before any insert. If a later
                // insert fails, the table is left holding only the rows inserted up to that point.
                transaction = conn.BeginTransaction();
                cmd = new OleDbCommand("delete from TAB_OPERADORES", conn, transaction);
                cmd.ExecuteNonQuery();
                transaction.Commit();

                // This is always true at this point, because an empty list has already returned
                // above.
                if (lst.Count > 0)
                {
                    // The maximum equals the row count and the counter starts at 1, so the bar
                    // reaches exactly full on the last row. For example, 3 rows set the value to
                    // 1, 2 and then 3.
                    progressBar_tabela.Maximum = lst.Count;
                    int i = 1;
                    foreach (quaroNix.Models.TAB_OPERADORES op in lst)
                    {
                        // Every row gets its own transaction and command. Rows that commit stay in
                        // the table even if a later row fails.
                        transaction = conn.BeginTransaction();
                        // OleDb binds parameters by the order in which they are added, not by
                        // name. The AddWithValue calls below must therefore stay in the same order
                        // as this column and VALUES list.
                        cmd = new OleDbCommand("insert into TAB_OPERADORES (CODIGO_OPERADOR,NOME_OPERADOR,SENHA_OPERADOR,PODE_DESC_ACRES,PODE_CANCELAR_ITEM_CUPOM,PODE_ROTINAS_FISCAIS,PODE_CADASTRAR_PRODUTO,PODE_CADASTRAR_SETOR,PODE_CADASTRAR_FORNECEDOR,PODE_CADASTRAR_OPERADOR,PODE_CADASTRAR_VENDEDOR,PODE_CADASTRAR_FOTO,PODE_CADASTRAR_SENHAS,PODE_DAR_ENTRADA_ESTOQUE,PODE_ACERTAR_SALDO_ESTOQUE,PODE_ALTERAR_BANCO_DADOS,PODE_ALTERAR_PARAMETROS,PODE_CONFIG_DEPTOS_ABERTOS,PODE_IMPORTAR_EXPORTAR,PODE_REAJUSTAR_PRECOS,PODE_VER_RELATORIOS,PODE_GERAR_ARQ_BALANCA,PODE_CADASTRAR_CARTAO,PODE_CADASTRAR_CONVENIO,PODE_CADASTRAR_FICHA_TECNICA,PODE_FAZER_FECHAMENTOS,PODE_RECEBER_CONVENIO,FRENTE_PODE_ABRIR_GAVETA,FRENTE_PODE_VER_MOVIMENTOS,FRENTE_PODE_FAZER_FECHAMENTO,PODE_CADASTRAR_USUARIO,PODE_CADASTRAR_MSG,PODE_CADASTRAR_COMANDAS,PODE_CADASTRAR_UNIDADE,PODE_CADASTRAR_TAMANHOS,PODE_EXECUTAR_PROGRAMACAO,PODE_EXECUTAR_RECEBIMENTOS,PODE_EXECUTAR_SANGRIA,PODE_EXECUTAR_CORTESIA,PODE_EXECUTAR_FECHAMENTO) values(:CODIGO_OPERADOR,:NOME_OPERADOR,:SENHA_OPERADOR,:PODE_DESC_ACRES,:PODE_CANCELAR_ITEM_CUPOM,:PODE_ROTINAS_FISCAIS,:PODE_CADASTRAR_PRODUTO,:PODE_CADASTRAR_SETOR,:PODE_CADASTRAR_FORNECEDOR,:PODE_CADASTRAR_OPERADOR,:PODE_CADASTRAR_VENDEDOR,:PODE_CADASTRAR_FOTO,:PODE_CADASTRAR_SENHAS,:PODE_DAR_ENTRADA_ESTOQUE,:PODE_ACERTAR_SALDO_ESTOQUE,:PODE_ALTERAR_BANCO_DADOS,:PODE_ALTERAR_PARAMETROS,:PODE_CONFIG_DEPTOS_ABERTOS,:PODE_IMPORTAR_EXPORTAR,:PODE_REAJUSTAR_PRECOS,:PODE_VER_RELATORIOS,:PODE_GERAR_ARQ_BALANCA,:PODE_CADASTRAR_CARTAO,:PODE_CADASTRAR_CONVENIO,:PODE_CADASTRAR_FICHA_TECNICA,:PODE_FAZER_FECHAMENTOS,:PODE_RECEBER_CONVENIO,:FRENTE_PODE_ABRIR_GAVETA,:FRENTE_PODE_VER_MOVIMENTOS,:FRENTE_PODE_FAZER_FECHAMENTO,:PODE_CADASTRAR_USUARIO,:PODE_CADASTRAR_MSG,:PODE_CADASTRAR_COMANDAS,:PODE_CADASTRAR_UNIDADE,:PODE_CADASTRAR_TAMANHOS,:PODE_EXECUTAR_PROGRAMACAO,:PODE_EXECUTAR_RECEBIMENTOS,:PODE_EXECUTAR_SANGRIA,:PODE_EXECUTAR_CORTESIA,:PODE_EXECUTAR_FECHAMENTO)", conn, transaction);
                        try
                        {
                            
                            cmd.Parameters.AddWithValue("CODIGO_OPERADOR", op.CODIGO_OPERADOR);
                            cmd.Parameters.AddWithValue("NOME_OPERADOR", op.NOME_OPERADOR);
                            cmd.Parameters.AddWithValue("SENHA_OPERADOR", op.SENHA_OPERADOR);
                            cmd.Parameters.AddWithValue("PODE_DESC_ACRES", op.PODE_DESC_ACRES);
                            cmd.Parameters.AddWithValue("PODE_CANCELAR_ITEM_CUPOM", op.PODE_CANCELAR_ITEM_CUPOM);
                            cmd.Parameters.AddWithValue("PODE_ROTINAS_FISCAIS", op.PODE_ROTINAS_FISCAIS);
                            cmd.Parameters.AddWithValue("PODE_CADASTRAR_PRODUTO", op.PODE_CADASTRAR_PRODUTO);
                            cmd.Parameters.AddWithValue("PODE_CADASTRAR_SETOR", op.PODE_CADASTRAR_SETOR);
                            cmd.Parameters.AddWithValue("PODE_CADASTRAR_FORNECEDOR", op.PODE_CADASTRAR_FORNECEDOR);
                            cmd.Parameters.AddWithValue("PODE_CADASTRAR_OPERADOR", op.PODE_CADASTRAR_OPERADOR);
                            cmd.Parameters.AddWithValue("PODE_CADASTRAR_VENDEDOR", op.PODE_CADASTRAR_VENDEDOR);
                            cmd.Parameters.AddWithValue("PODE_CADASTRAR_FOTO", op.PODE_CADASTRAR_FOTO);
                            cmd.Parameters.AddWithValue("PODE_CADASTRAR_SENHAS", op.PODE_CADASTRAR_SENHAS);
                            cmd.Parameters.AddWithValue("PODE_DAR_ENTRADA_ESTOQUE", op.PODE_DAR_ENTRADA_ESTOQUE);
                            cmd.Parameters.AddWithValue("PODE_ACERTAR_SALDO_ESTOQUE", op.PODE_ACERTAR_SALDO_ESTOQUE);
                            cmd.Parameters.AddWithValue("PODE_ALTERAR_BANCO_DADOS", op.PODE_ALTERAR_BANCO_DADOS);
                            cmd.Parameters.AddWithValue("PODE_ALTERAR_PARAMETROS", op.PODE_ALTERAR_PARAMETROS);
                            cmd.Parameters.AddWithValue("PODE_CONFIG_DEPTOS_ABERTOS", op.PODE_CONFIG_DEPTOS_ABERTOS);
                            cmd.Parameters.AddWithValue("PODE_IMPORTAR_EXPORTAR", op.PODE_IMPORTAR_EXPORTAR);
                            cmd.Parameters.AddWithValue("PODE_REAJUSTAR_PRECOS", op.PODE_REAJUSTAR_PRECOS);
                            cmd.Parameters.AddWithValue("PODE_VER_RELATORIOS", op.PODE_VER_RELATORIOS);
                            cmd.Parameters.AddWithValue("PODE_GERAR_ARQ_BALANCA", op.PODE_GERAR_ARQ_BALANCA);
                            cmd.Parameters.AddWithValue("PODE_CADASTRAR_CARTAO", op.PODE_CADASTRAR_CARTAO);
                            cmd.Parameters.AddWithValue("PODE_CADASTRAR_CONVENIO", op.PODE_CADASTRAR_CONVENIO);
                            cmd.Parameters.AddWithValue("PODE_CADASTRAR_FICHA_TECNICA", op.PODE_CADASTRAR_FICHA_TECNICA);
                            cmd.Parameters.AddWithValue("PODE_FAZER_FECHAMENTOS", op.PODE_FAZER_FECHAMENTOS);
                            cmd.Parameters.AddWithValue("PODE_RECEBER_CONVENIO", op.PODE_RECEBER_CONVENIO);
                            cmd.Parameters.AddWithValue("FRENTE_PODE_ABRIR_GAVETA", op.FRENTE_PODE_ABRIR_GAVETA);
                            cmd.Parameters.AddWithValue("FRENTE_PODE_VER_MOVIMENTOS", op.FRENTE_PODE_VER_MOVIMENTOS);
                            cmd.Parameters.AddWithValue("FRENTE_PODE_FAZER_FECHAMENTO", op.FRENTE_PODE_FAZER_FECHAMENTO);
                            cmd.Parameters.AddWithValue("PODE_CADASTRAR_USUARIO", op.PODE_CADASTRAR_USUARIO);
                            cmd.Parameters.AddWithValue("PODE_CADASTRAR_MSG", op.PODE_CADASTRAR_MSG);
                            cmd.Parameters.AddWithValue("PODE_CADASTRAR_COMANDAS", op.PODE_CADASTRAR_COMANDAS);
                            cmd.Parameters.AddWithValue("PODE_CADASTRAR_UNIDADE", op.PODE_CADASTRAR_UNIDADE);
                            cmd.Parameters.AddWithValue("PODE_CADASTRAR_TAMANHOS", op.PODE_CADASTRAR_TAMANHOS);
                            cmd.Parameters.AddWithValue("PODE_EXECUTAR_PROGRAMACAO", op.PODE_EXECUTAR_PROGRAMACAO);
                            cmd.Parameters.AddWithValue("PODE_EXECUTAR_RECEBIMENTOS", op.PODE_EXECUTAR_RECEBIMENTOS);
                            cmd.Parameters.AddWithValue("PODE_EXECUTAR_SANGRIA", op.PODE_EXECUTAR_SANGRIA);
                            cmd.Parameters.AddWithValue("PODE_EXECUTAR_CORTESIA", op.PODE_EXECUTAR_CORTESIA);
                            cmd.Parameters.AddWithValue("PODE_EXECUTAR_FECHAMENTO", op.PODE_EXECUTAR_FECHAMENTO);
                            // Runs the single-row insert, which then commits on its own.
                            cmd.ExecuteNonQuery();
                            transaction.Commit();
                        }
                        catch (Exception ex)
                        {
                            // Only the current row is rolled back. The loop stops at the first
                            // failure and keeps its exception text as the return value. The
                            // progress bar is not advanced for the failed row.
                            transaction.Rollback();
                            ret = ex.ToString();
                            break;
                        }

                        // The label and progress are updated after each successful row commits.
                        lbl_info.Text = "Importando Operadores " + i.ToString();
                        progressBar_tabela.Value = i;
                        i++;
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures in the helper call, in Open or in the delete end up here. The method
                // then closes the connection and returns the exception text.
                ret = ex.ToString();
            }

            // This line is reached on every path except the early returns, and none of those opens
            // the connection.
            conn.Close();
            return ret;
        }

        /// <summary>
        /// Replaces the local parameter table with the single parameter record downloaded for the
        /// key taken from the form. Unlike the operator download, there is no empty-result
        /// shortcut. Whatever object the helper returns must match the key, or the method returns
        /// an error.
        /// </summary>
        private async Task<string> Download_TAB_PARAMETROS()
        {
            // Stays empty unless an error message or exception text is assigned.
            string ret = "";
            quaroNix.Models.TAB_PARAMETROS parametros = new Models.TAB_PARAMETROS();
            // Uses the same key rule as the operator download: CNPJ first, then CPF, else an error
            // message.
            if (tx_cnpj.Text.Length > 0)
            {
                parametros.IDENTIFICADOR = Class_Rotinas.retira_so_numericos(tx_cnpj.Text);
            }
            else if (tx_cpf.Text.Length > 0)
            {
                parametros.IDENTIFICADOR = Class_Rotinas.retira_so_numericos(tx_cpf.Text);
            }
            else
            {
                return "Falta informar CPF / CNPJ";
            }
            // TryParse sets loja to 0 on failure, and the zero check maps that to store 1. For
            // example, "x" or "0" both become 1.
            int loja = 1;
            Int32.TryParse(tx_loja.Text, out loja);
            if (loja == 0) { loja = 1; }
            parametros.NUMERO_LOJA = loja;
            // An empty store box returns here even though loja was defaulted to 1 above.
            if (tx_loja.Text.Length == 0)
            {
                return "Falta Loja";
            }

            // The connection stays closed until the downloaded record has passed the identifier
            // check.
            OleDbConnectionStringBuilder builder = Variaveis_Globais.cria_conexao();

            OleDbConnection conn = new OleDbConnection(builder.ToString());
            try
            {
                quaroNix.Helpers.DatabaseHelper databaseHelper = new Helpers.DatabaseHelper();
                databaseHelper.AUTORIZADO.CPF_CNPJ = parametros.IDENTIFICADOR;
                databaseHelper.LOJA_SELECIONADA = parametros.NUMERO_LOJA;
                // This placeholder object is replaced by the awaited result on the next
                // assignment.
                TAB_PARAMETROS lst = new Models.TAB_PARAMETROS();
                lbl_info.Text = "Baixando Parãmetros";
                lst = await databaseHelper.GetAllParametro();
                // A record whose identifier differs from the key aborts the method before the
                // local table is deleted.
                if (lst.IDENTIFICADOR != parametros.IDENTIFICADOR)
                {
                    ret = "Erro ao obter a tabela dos parâmetros";
                    return ret;
                }
                conn.Open();
                OleDbTransaction transaction = null;
                OleDbCommand cmd; 

                // The delete commits before the insert runs. If the insert then fails and rolls
                // back, the local table is left empty.
                transaction = conn.BeginTransaction();
                cmd = new OleDbCommand("delete from TAB_PARAMETROS_ISATMOB", conn, transaction);
                cmd.ExecuteNonQuery();
                transaction.Commit();

                // This is always true here, because a mismatch has already returned above. The
                // insert block therefore always runs.
                if (lst.IDENTIFICADOR == parametros.IDENTIFICADOR)
                {
                    // There is a single record, so the bar's range is 1 and setting it to 1 below
                    // fills it.
                    progressBar_tabela.Maximum = 1;
                    int i = 1;

                    transaction = conn.BeginTransaction();
                    // The column list and the AddWithValue calls below are matched by position, so
                    // their order must stay aligned.
                    cmd = new OleDbCommand("insert into TAB_PARAMETROS_ISATMOB (PDV,INX,CONTROLA_VENDEDOR,MODELO_SAT,USA_MENSAGEM_SIMPLES,DESMEMBRA_ITENS,LIMITE_VALOR_VENDA,LIMITE_QTE_VENDA,LIMITE_AVISAR_FAZER_SANGRIA,CAMPO_ASSINATURA,VIAS_ORCAMENTO,GERA_CUPOM_FISCAL,GERA_RPS,EMITE_2_ENTRADAS,EMITE_RECIBO,EMITE_2_RECIBOS,IMPRIME_MSG,PERMITE_DAR_DESCONTO_ACRESCIMO,PERMITE_DAR_CORTESIA,SERVICO_RPS,IMPRIME_CODIGO_BARRAS,IMPRIME_CODIGO_QRCODE,PERGUNTA_IMPRIME,IMPRIME_CUPOM_ABERTURA,IMPOSTO_TOTAL_SERVICO,ZERA_SEQ_ENTRADA,USA_QTE_USA_FRACAO,USA_FOTO,USA_DEPTO_DIRETO,SAT_SIMPLES_NACIONAL,SAT_SERVICO_COMO_ACRES,SAT_CODIGO_SERVICO) values(:PDV,:INX,:CONTROLA_VENDEDOR,:MODELO_SAT,:USA_MENSAGEM_SIMPLES,:DESMEMBRA_ITENS,:LIMITE_VALOR_VENDA,:LIMITE_QTE_VENDA,:LIMITE_AVISAR_FAZER_SANGRIA,:CAMPO_ASSINATURA,:VIAS_ORCAMENTO,:GERA_CUPOM_FISCAL,:GERA_RPS,:EMITE_2_ENTRADAS,:EMITE_RECIBO,:EMITE_2_RECIBOS,:IMPRIME_MSG,:PERMITE_DAR_DESCONTO_ACRESCIMO,:PERMITE_DAR_CORTESIA,:SERVICO_RPS,:IMPRIME_CODIGO_BARRAS,:IMPRIME_CODIGO_QRCODE,:PERGUNTA_IMPRIME,:IMPRIME_CUPOM_ABERTURA,:IMPOSTO_TOTAL_SERVICO,:ZERA_SEQ_ENTRADA,:USA_QTE_USA_FRACAO,:USA_FOTO,:USA_DEPTO_DIRETO,:SAT_SIMPLES_NACIONAL,:SAT_SERVICO_COMO_ACRES,:SAT_CODIGO_SERVICO)", conn, transaction);
                    try
                    {
                        // PDV is always written as 0 and does not come from the downloaded record.
                        cmd.Parameters.AddWithValue("PDV", 0);
                        cmd.Parameters.AddWithValue("INX", lst.INX);
                        cmd.Parameters.AddWithValue("CONTROLA_VENDEDOR", lst.CONTROLA_VENDEDOR);
                        cmd.Parameters.AddWithValue("MODELO_SAT", lst.MODELO_SAT);
                        cmd.Parameters.AddWithValue("USA_MENSAGEM_SIMPLES", lst.USA_MENSAGEM_SIMPLES);
                        cmd.Parameters.AddWithValue("DESMEMBRA_ITENS", lst.DESMEMBRA_ITENS);
                        cmd.Parameters.AddWithValue("LIMITE_VALOR_VENDA", lst.LIMITE_VALOR_VENDA);
                        cmd.Parameters.AddWithValue("LIMITE_QTE_VENDA", lst.LIMITE_QTE_VENDA);
                        cmd.Parameters.AddWithValue("LIMITE_AVISAR_FAZER_SANGRIA", lst.LIMITE_AVISAR_FAZER_SANGRIA);
                        cmd.Parameters.AddWithValue("CAMPO_ASSINATURA", lst.CAMPO_ASSINATURA);
                        cmd.Parameters.AddWithValue("VIAS_ORCAMENTO", lst.VIAS_ORCAMENTO);
                        cmd.Parameters.AddWithValue("GERA_CUPOM_FISCAL", lst.GERA_CUPOM_FISCAL);
                        cmd.Parameters.AddWithValue("GERA_RPS", lst.GERA_RPS);
                        cmd.Parameters.AddWithValue("EMITE_2_ENTRADAS", lst.EMITE_2_ENTRADAS);
                        cmd.Parameters.AddWithValue("EMITE_RECIBO", lst.EMITE_RECIBO);
                        cmd.Parameters.AddWithValue("EMITE_2_RECIBOS", lst.EMITE_2_RECIBOS);
                        cmd.Parameters.AddWithValue("IMPRIME_MSG", lst.IMPRIME_MSG);
                        cmd.Parameters.AddWithValue("PERMITE_DAR_DESCONTO_ACRESCIMO", lst.PERMITE_DAR_DESCONTO_ACRESCIMO);
                        cmd.Parameters.AddWithValue("PERMITE_DAR_CORTESIA", lst.PERMITE_DAR_CORTESIA);
                        cmd.Parameters.AddWithValue("SERVICO_RPS", lst.SERVICO_RPS);
                        cmd.Parameters.AddWithValue("IMPRIME_CODIGO_BARRAS", lst.IMPRIME_CODIGO_BARRAS);
                        cmd.Parameters.AddWithValue("IMPRIME_CODIGO_QRCODE", lst.IMPRIME_CODIGO_QRCODE);
                        cmd.Parameters.AddWithValue("PERGUNTA_IMPRIME", lst.PERGUNTA_IMPRIME);
                        cmd.Parameters.AddWithValue("IMPRIME_CUPOM_ABERTURA", lst.IMPRIME_CUPOM_ABERTURA);
                        cmd.Parameters.AddWithValue("IMPOSTO_TOTAL_SERVICO", lst.IMPOSTO_TOTAL_SERVICO);
                        cmd.Parameters.AddWithValue("ZERA_SEQ_ENTRADA", lst.ZERA_SEQ_ENTRADA);
                        cmd.Parameters.AddWithValue("USA_QTE_USA_FRACAO", lst.USA_QTE_USA_FRACAO);
                        cmd.Parameters.AddWithValue("USA_FOTO", lst.USA_FOTO);
                        cmd.Parameters.AddWithValue("USA_DEPTO_DIRETO", lst.USA_DEPTO_DIRETO);
                        cmd.Parameters.AddWithValue("SAT_SIMPLES_NACIONAL", lst.SAT_SIMPLES_NACIONAL);
                        cmd.Parameters.AddWithValue("SAT_SERVICO_COMO_ACRES", lst.SAT_SERVICO_COMO_ACRES);
                        cmd.Parameters.AddWithValue("SAT_CODIGO_SERVICO", lst.SAT_CODIGO_SERVICO);
                        // This executes the insert, which is committed in the same transaction on
                        // the next line.
                        cmd.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (Exception ex)
                    {
                        // The insert is rolled back and its exception text becomes the return
                        // value. There is no loop here, so execution simply continues to the
                        // progress update.
                        transaction.Rollback();
                        ret = ex.ToString();
                    }

                    // The progress bar is filled even when the insert failed, so the return value
                    // is the only sign of an error.
                    lbl_info.Text = "Importando Parâmetros " + i.ToString();
                    progressBar_tabela.Value = i;
                    i++;
                }
            }
            catch (Exception ex)
            {
                // Exceptions from the helper call, Open or the delete become the return text.
                ret = ex.ToString();
            }

            // Reached after both success and caught failures. The early returns happen before the
            // connection is opened.
            conn.Close();
            return ret;
        }

        /// <summary>
        /// Replaces the local TAB_PRD_INDICE_TEC table with the rows downloaded for the key taken
        /// from the form. Each downloaded row supplies CODIGO, COD_INGREDIENTE and QTE_INGREDIENTE.
        /// The flow matches the operator download: empty results leave local data alone, and
        /// inserts stop at the first failing row.
        /// </summary>
        private async Task<string> Download_TAB_PRD_INDICE_TEC()
        {
            // Stays empty unless an error message or exception text is assigned.
            string ret = "";
            quaroNix.Models.TAB_PRD_INDICE_TEC indices = new Models.TAB_PRD_INDICE_TEC();
            // CNPJ wins over CPF when both boxes have text. With neither filled, the method
            // returns an error message.
            if (tx_cnpj.Text.Length > 0)
            {
                indices.IDENTIFICADOR = Class_Rotinas.retira_so_numericos(tx_cnpj.Text);
            }
            else if (tx_cpf.Text.Length > 0)
            {
                indices.IDENTIFICADOR = Class_Rotinas.retira_so_numericos(tx_cpf.Text);
            }
            else
            {
                return "Falta informar CPF / CNPJ";
            }
            // A non-numeric or zero store number falls back to 1. For example, "abc" gives 0 from
            // TryParse, which then becomes 1.
            int loja = 1;
            Int32.TryParse(tx_loja.Text, out loja);
            if (loja == 0) { loja = 1; }
            indices.NUMERO_LOJA = loja;
            // An empty store box still stops the method here, after the default was applied.
            if (tx_loja.Text.Length == 0)
            {
                return "Falta Loja";
            }

            OleDbConnectionStringBuilder builder = Variaveis_Globais.cria_conexao();

            OleDbConnection conn = new OleDbConnection(builder.ToString());
            try
            {
                quaroNix.Helpers.DatabaseHelper databaseHelper = new Helpers.DatabaseHelper();
                databaseHelper.AUTORIZADO.CPF_CNPJ = indices.IDENTIFICADOR;
                databaseHelper.LOJA_SELECIONADA = indices.NUMERO_LOJA;

                List<TAB_PRD_INDICE_TEC> lst = new List<Models.TAB_PRD_INDICE_TEC>();
                lbl_info.Text = "Baixando Ficha técnica";
                // Awaits the remote rows for the identifier and store set on the helper just
                // above.
                lst = await databaseHelper.GetAllCadIndiceTecnico();
                // An empty list returns "" before the delete, so existing local rows are kept.
                if (lst.Count == 0)
                {
                    return ret;
                }
                // Only the first row's identifier is checked against the key before the local
                // table is replaced.
                if (lst[0].IDENTIFICADOR != indices.IDENTIFICADOR)
                {
                    ret = "Erro ao obter a tabela da Ficha técnica";
                    return ret;
                }
                conn.Open();
                OleDbTransaction transaction = null;
                OleDbCommand cmd;

                // The delete commits separately, so a failure during the inserts leaves a partial
                // table.
                transaction = conn.BeginTransaction();
                cmd = new OleDbCommand("delete from TAB_PRD_INDICE_TEC", conn, transaction);
                cmd.ExecuteNonQuery();
                transaction.Commit();

                // This is always true here, because the empty case has already returned.
                if (lst.Count > 0)
                {
                    // The counter starts at 1 and ends at lst.Count, matching the maximum. For
                    // example, 50 rows end with the bar at 50 of 50.
                    progressBar_tabela.Maximum = lst.Count;
                    int i = 1;
                    foreach (quaroNix.Models.TAB_PRD_INDICE_TEC op in lst)
                    {
                        // Each row is inserted in its own transaction, so earlier rows stay
                        // committed when a later one fails.
                        transaction = conn.BeginTransaction();
                        cmd = new OleDbCommand("insert into TAB_PRD_INDICE_TEC (CODIGO,COD_INGREDIENTE,QTE_INGREDIENTE) values(:CODIGO,:COD_INGREDIENTE,:QTE_INGREDIENTE)", conn, transaction);
                        try
                        {

                            // The three parameters are bound by position and must stay in the
                            // order CODIGO, COD_INGREDIENTE, QTE_INGREDIENTE, matching the VALUES
                            // list.
                            cmd.Parameters.AddWithValue("CODIGO", op.CODIGO);
                            cmd.Parameters.AddWithValue("COD_INGREDIENTE", op.COD_INGREDIENTE);
                            cmd.Parameters.AddWithValue("QTE_INGREDIENTE", op.QTE_INGREDIENTE);
                            cmd.ExecuteNonQuery();
                            transaction.Commit();
                        }
                        catch (Exception ex)
                        {
                            // Only this row is rolled back. The loop then ends and the exception
                            // text is returned.
                            transaction.Rollback();
                            ret = ex.ToString();
                            break;
                        }

                        // Progress advances only after a successful commit.
                        lbl_info.Text = "Importando Ficha técnica " + i.ToString();
                        progressBar_tabela.Value = i;
                        i++;
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions outside the per-row catch, such as those from the helper, Open or the
                // delete, become the return text.
                ret = ex.ToString();
            }

            // The connection is closed on every path that reached Open.
            conn.Close();
            return ret;
        }
        /// <summary>
        /// Replaces the local TAB_SENHAS table with the single record downloaded for the key taken
        /// from the form. The record's identifier must match the key. The local table is then
        /// emptied and one row is written with the downloaded master, supervisor and key values.
        /// </summary>
        private async Task<string> Download_TAB_SENHAS()
        {
            // Stays empty unless an error message or exception text is assigned.
            string ret = "";
            quaroNix.Models.TAB_SENHAS senhas = new Models.TAB_SENHAS();
            // CNPJ has priority over CPF. With neither filled, the method returns without touching
            // the database.
            if (tx_cnpj.Text.Length > 0)
            {
                senhas.IDENTIFICADOR = Class_Rotinas.retira_so_numericos(tx_cnpj.Text);
            }
            else if (tx_cpf.Text.Length > 0)
            {
                senhas.IDENTIFICADOR = Class_Rotinas.retira_so_numericos(tx_cpf.Text);
            }
            else
            {
                return "Falta informar CPF / CNPJ";
            }
            // A failed or zero parse gives store 1. For example, "" gives 0, which becomes 1, but
            // the length check then returns "Falta Loja".
            int loja = 1;
            Int32.TryParse(tx_loja.Text, out loja);
            if (loja == 0) { loja = 1; }
            senhas.NUMERO_LOJA = loja;
            if (tx_loja.Text.Length == 0)
            {
                return "Falta Loja";
            }

            OleDbConnectionStringBuilder builder = Variaveis_Globais.cria_conexao();

            OleDbConnection conn = new OleDbConnection(builder.ToString());
            try
            {
                quaroNix.Helpers.DatabaseHelper databaseHelper = new Helpers.DatabaseHelper();
                databaseHelper.AUTORIZADO.CPF_CNPJ = senhas.IDENTIFICADOR;
                databaseHelper.LOJA_SELECIONADA = senhas.NUMERO_LOJA;

                // This placeholder is overwritten by the awaited download on the next assignment.
                TAB_SENHAS lst = new Models.TAB_SENHAS();
                
                lbl_info.Text = "Baixando Senhas";
                lst = await databaseHelper.GetAllSenha();
                // A record for a different identifier aborts the method before the local table is
                // deleted.
                if (lst.IDENTIFICADOR != senhas.IDENTIFICADOR)
                {
                    ret = "Erro ao obter a tabela das Senhas";
                    return ret;
                }
                conn.Open();
                OleDbTransaction transaction = null;
                OleDbCommand cmd;

                // The delete commits before the insert. If the insert then fails, the local table
                // ends up with no rows.
                transaction = conn.BeginTransaction();
                cmd = new OleDbCommand("delete from TAB_SENHAS", conn, transaction);
                cmd.ExecuteNonQuery();
                transaction.Commit();

                // There is one row to write, so a range of 1 fills the bar when the value is set
                // below.
                progressBar_tabela.Maximum = 1;
                int i = 1;
                transaction = conn.BeginTransaction();
                // The parameters below are bound positionally and must keep the same order as the
                // column list.
                cmd = new OleDbCommand("INSERT INTO TAB_SENHAS (SENHA_MESTRE,SENHA_SUPERVISOR_1, SENHA_SUPERVISOR_2, SENHA_SUPERVISOR_3,SENHA_SUPERVISOR_4, SENHA_SUPERVISOR_5, SENHA_SUPERVISOR_6,NOME_SUPERVISOR_1, NOME_SUPERVISOR_2, NOME_SUPERVISOR_3, NOME_SUPERVISOR_4, NOME_SUPERVISOR_5, NOME_SUPERVISOR_6,SENHA_RELATORIOS, SENHA_TECLA_PROG, SENHA_TECLA_CAN, SENHA_TECLA_RECEBE, SENHA_TECLA_PAG) VALUES (:SENHA_MESTRE, :SENHA_SUPERVISOR_1, :SENHA_SUPERVISOR_2, :SENHA_SUPERVISOR_3,:SENHA_SUPERVISOR_4, :SENHA_SUPERVISOR_5, :SENHA_SUPERVISOR_6,:NOME_SUPERVISOR_1, :NOME_SUPERVISOR_2, :NOME_SUPERVISOR_3, :NOME_SUPERVISOR_4, :NOME_SUPERVISOR_5, :NOME_SUPERVISOR_6,:SENHA_RELATORIOS, :SENHA_TECLA_PROG, :SENHA_TECLA_CAN, :SENHA_TECLA_RECEBE, :SENHA_TECLA_PAG)", conn, transaction);
                // These parameters are added outside the inner try. An exception here is caught by
                // the outer handler instead.
                cmd.Parameters.AddWithValue("SENHA_MESTRE", lst.SENHA_MESTRE);
                cmd.Parameters.AddWithValue("SENHA_SUPERVISOR_1", lst.SENHA_SUPERVISOR_1);
                cmd.Parameters.AddWithValue("SENHA_SUPERVISOR_2", lst.SENHA_SUPERVISOR_2);
                cmd.Parameters.AddWithValue("SENHA_SUPERVISOR_3", lst.SENHA_SUPERVISOR_3);
                cmd.Parameters.AddWithValue("SENHA_SUPERVISOR_4", lst.SENHA_SUPERVISOR_4);
                cmd.Parameters.AddWithValue("SENHA_SUPERVISOR_5", lst.SENHA_SUPERVISOR_5);
                cmd.Parameters.AddWithValue("SENHA_SUPERVISOR_6", lst.SENHA_SUPERVISOR_6);
                cmd.Parameters.AddWithValue("NOME_SUPERVISOR_1", lst.NOME_SUPERVISOR_1);
                cmd.Parameters.AddWithValue("NOME_SUPERVISOR_2", lst.NOME_SUPERVISOR_2);
                cmd.Parameters.AddWithValue("NOME_SUPERVISOR_3", lst.NOME_SUPERVISOR_3);
                cmd.Parameters.AddWithValue("NOME_SUPERVISOR_4", lst.NOME_SUPERVISOR_4);
                cmd.Parameters.AddWithValue("NOME_SUPERVISOR_5", lst.NOME_SUPERVISOR_5);
                cmd.Parameters.AddWithValue("NOME_SUPERVISOR_6", lst.NOME_SUPERVISOR_6);
                cmd.Parameters.AddWithValue("SENHA_RELATORIOS", lst.SENHA_RELATORIOS);
                cmd.Parameters.AddWithValue("SENHA_TECLA_PROG", lst.SENHA_TECLA_PROG);
                cmd.Parameters.AddWithValue("SENHA_TECLA_CAN", lst.SENHA_TECLA_CAN);
                cmd.Parameters.AddWithValue("SENHA_TECLA_RECEBE", lst.SENHA_TECLA_RECEBE);
                cmd.Parameters.AddWithValue("SENHA_TECLA_PAG", lst.SENHA_TECLA_PAG);
                
                // Only the execute and commit are guarded here. Their exception text becomes the
                // return value.
                try
                {
                    cmd.ExecuteNonQuery();
                    transaction.Commit();
                }
                catch (Exception ex)
                {
                    ret = ex.ToString();
                }

                // Progress is set to full whether or not the insert succeeded, so callers must
                // check the returned string.
                lbl_info.Text = "Importando Senhas " + i.ToString();
                progressBar_tabela.Value = i;
                i++;
            }
            catch (Exception ex)
            {
                // Exceptions from the helper call, Open, the delete or parameter setup become the
                // return text.
                ret = ex.ToString();
            }
            // This line is reached after both success and caught failures. The early returns above
            // never open the connection.
            conn.Close();
            return ret;
        }
    }
}
