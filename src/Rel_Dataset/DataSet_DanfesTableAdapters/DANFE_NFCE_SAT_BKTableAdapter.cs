/*
 * Inserts one row by copying seventy-eight method arguments, by position, into the parameters of
 * Adapter.InsertCommand and then running that command once. Each argument goes to a fixed index,
 * so three orders must agree: the argument order, the index used, and the order of parameters in
 * InsertCommand. Nullable value arguments without a value, and null strings, become DBNull.Value;
 * all other values are written exactly as given. The connection is opened only if it is not
 * already open, and closed afterwards only if it was closed before the call.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;

namespace quaroNix.Rel_Dataset.DataSet_DanfesTableAdapters
{
    public partial class DANFE_NFCE_SAT_BKTableAdapter : global::System.ComponentModel.Component
    {
        /// <summary>
        /// Insert returns the count that ExecuteNonQuery reports for the insert command, which is
        /// the number of rows affected, so a caller can compare it with 1 to confirm the write.
        /// DataObjectMethodAttribute with true marks this as the default insert method that
        /// design-time data binding picks for this component. DebuggerNonUserCodeAttribute makes
        /// the debugger step over the body. No argument is validated here. A failure while the
        /// command runs reaches the caller as an exception from ExecuteNonQuery, after the
        /// connection handling in the finally block has run.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
        public virtual int Insert(long ID, global::System.Nullable<int> PDV, global::System.Nullable<int> SAT_COMANDO, string TIPO_CONTA, string CODIGO_CONTA, global::System.Nullable<long> SEQUENCIAL_CONTA, global::System.Nullable<int> CODIGO_OPERADOR, string CPF_CNPJ, string CPF_CNPJ_NOME_CLIENTE, string CPF_CNPJ_END_CLIENTE, string CPF_NUMERO_END_CLIENTE, global::System.Nullable<decimal> TOTAL_RECEBIDO, global::System.Nullable<decimal> TROCO, global::System.Nullable<decimal> RECEBE_DINHEIRO, global::System.Nullable<decimal> RECEBE_CHEQUE, global::System.Nullable<decimal> RECEBE_CONVENIO, global::System.Nullable<int> RECEBE_COD_CONVENIO, global::System.Nullable<decimal> RECEBE_DESC_VALOR, global::System.Nullable<decimal> RECEBE_ACRE_VALOR, global::System.Nullable<decimal> RECEBE_DESC_PERC, global::System.Nullable<decimal> RECEBE_ACRES_PERC, global::System.Nullable<decimal> RECEBE_CARTAO_1, global::System.Nullable<int> RECEBE_COD_CARTAO_1, global::System.Nullable<int> RECEBE_COD_CREDENC_CARTAO_1, string RECEBE_CNPJ_CREDENC_CARTAO_1, global::System.Nullable<decimal> RECEBE_CARTAO_2, global::System.Nullable<int> RECEBE_COD_CARTAO_2, global::System.Nullable<int> RECEBE_COD_CREDENC_CARTAO_2, string RECEBE_CNPJ_CREDENC_CARTAO_2, global::System.Nullable<decimal> RECEBE_CARTAO_3, global::System.Nullable<int> RECEBE_COD_CARTAO_3, global::System.Nullable<int> RECEBE_COD_CREDENC_CARTAO_3, string RECEBE_CNPJ_CREDENC_CARTAO_3, global::System.Nullable<decimal> RECEBE_CARTAO_4, global::System.Nullable<int> RECEBE_COD_CARTAO_4, global::System.Nullable<int> RECEBE_COD_CREDENC_CARTAO_4, string RECEBE_CNPJ_CREDENC_CARTAO_4, global::System.Nullable<decimal> RECEBE_CARTAO_5, global::System.Nullable<int> RECEBE_COD_CARTAO_5, global::System.Nullable<int> RECEBE_COD_CREDENC_CARTAO_5, string RECEBE_CNPJ_CREDENC_CARTAO_5, global::System.Nullable<decimal> RECEBE_CARTAO_6, global::System.Nullable<int> RECEBE_COD_CARTAO_6, global::System.Nullable<int> RECEBE_COD_CREDENC_CARTAO_6, string RECEBE_CNPJ_CREDENC_CARTAO_6, global::System.Nullable<decimal> RECEBE_CARTAO_7, global::System.Nullable<int> RECEBE_COD_CARTAO_7, global::System.Nullable<int> RECEBE_COD_CREDENC_CARTAO_7, string RECEBE_CNPJ_CREDENC_CARTAO_7, global::System.Nullable<decimal> RECEBE_CARTAO_8, global::System.Nullable<int> RECEBE_COD_CARTAO_8, global::System.Nullable<int> RECEBE_COD_CREDENC_CARTAO_8, string RECEBE_CNPJ_CREDENC_CARTAO_8, global::System.Nullable<decimal> RECEBE_CARTAO_9, global::System.Nullable<int> RECEBE_COD_CARTAO_9, global::System.Nullable<int> RECEBE_COD_CREDENC_CARTAO_9, string RECEBE_CNPJ_CREDENC_CARTAO_9, global::System.Nullable<decimal> RECEBE_CARTAO_10, global::System.Nullable<int> RECEBE_COD_CARTAO_10, global::System.Nullable<int> RECEBE_COD_CREDENC_CARTAO_10, string RECEBE_CNPJ_CREDENC_CARTAO_10, global::System.Nullable<int> SAT_DANFE_GERADO, global::System.Nullable<global::System.DateTime> SAT_DATA, global::System.Nullable<global::System.DateTime> SAT_DATA_DANFE_GERADO, string SAT_RET_NUMERO_SESSAO, string SAT_RET_EEEEE, string SAT_RET_CCCC, string SAT_RET_COD, string SAT_RET_MENSAGEM, string SAT_RET_MENSAGEMSEFAZ, string SAT_RET_TIMESTAMP, string SAT_RET_VALOR_TOTAL_CFE, string SAT_NCFE, string SAT_CHAVE, string SAT_ASSINATURA_QRCODE, string SAT_XML, string NFCE_CABECALHO, string NFCE_PROTOCOLO)
        {
            // ID is the only argument that is not nullable, so parameter 0 always receives a real
            // value and never DBNull. Passing 0 stores 0; this method offers no way to leave the
            // value for the database to supply.
            this.Adapter.InsertCommand.Parameters[0].Value = ((long)(ID));
            // Every Nullable<T> argument follows this pattern: HasValue chooses between the
            // unwrapped value and DBNull.Value. ADO.NET parameters represent SQL NULL with
            // DBNull.Value, not with a null reference, so the missing case has to be translated
            // here.
            if ((PDV.HasValue == true))
            {
                // The cast does not change the value, because PDV.Value is already an int. For
                // example, PDV = 3 stores a boxed int 3 in parameter 1.
                this.Adapter.InsertCommand.Parameters[1].Value = ((int)(PDV.Value));
            }
            else
            {
                // A PDV passed as null reaches this branch, and the column receives NULL rather
                // than 0.
                this.Adapter.InsertCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            // SAT_COMANDO at index 2 follows the same rule: 0 is a real value and is stored as 0.
            // Only an argument with no value becomes NULL.
            if ((SAT_COMANDO.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[2].Value = ((int)(SAT_COMANDO.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            // String arguments are tested against null instead of HasValue. Only a null reference
            // becomes DBNull. An empty string "" is written as an empty string, and whitespace is
            // kept as it is. A caller that wants NULL for blank input must pass null.
            if ((TIPO_CONTA == null))
            {
                this.Adapter.InsertCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            else
            {
                // The string is stored unchanged. Nothing here trims it, pads it or checks its
                // length.
                this.Adapter.InsertCommand.Parameters[3].Value = ((string)(TIPO_CONTA));
            }
            // CODIGO_CONTA at index 4 is held as text, so its characters are written exactly as
            // passed, with no numeric conversion.
            if ((CODIGO_CONTA == null))
            {
                this.Adapter.InsertCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[4].Value = ((string)(CODIGO_CONTA));
            }
            // SEQUENCIAL_CONTA is the only long argument besides ID. It is unwrapped to long and
            // written at index 5.
            if ((SEQUENCIAL_CONTA.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[5].Value = ((long)(SEQUENCIAL_CONTA.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            // CODIGO_OPERADOR at index 6 is the last value-type argument before the run of
            // strings.
            if ((CODIGO_OPERADOR.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[6].Value = ((int)(CODIGO_OPERADOR.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            // Indices 7 to 10 are four string arguments in a row. Each one follows the
            // null-to-DBNull rule on its own, so any mix of null and non-null values is accepted.
            if ((CPF_CNPJ == null))
            {
                this.Adapter.InsertCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[7].Value = ((string)(CPF_CNPJ));
            }
            if ((CPF_CNPJ_NOME_CLIENTE == null))
            {
                this.Adapter.InsertCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[8].Value = ((string)(CPF_CNPJ_NOME_CLIENTE));
            }
            if ((CPF_CNPJ_END_CLIENTE == null))
            {
                this.Adapter.InsertCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[9].Value = ((string)(CPF_CNPJ_END_CLIENTE));
            }
            if ((CPF_NUMERO_END_CLIENTE == null))
            {
                this.Adapter.InsertCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[10].Value = ((string)(CPF_NUMERO_END_CLIENTE));
            }
            // Indices 11 to 15 are decimal amounts, written without any rounding or scaling in
            // this method. For example, TOTAL_RECEBIDO = 10.05m is passed as 10.05m.
            if ((TOTAL_RECEBIDO.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[11].Value = ((decimal)(TOTAL_RECEBIDO.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[11].Value = global::System.DBNull.Value;
            }
            // Nothing here relates one amount to another. TOTAL_RECEBIDO = 50 and TROCO = 80 are
            // both written exactly as given, and no sum of the payment amounts is checked against
            // any total.
            if ((TROCO.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[12].Value = ((decimal)(TROCO.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[12].Value = global::System.DBNull.Value;
            }
            // RECEBE_DINHEIRO at index 13 is independent of the other amounts.
            if ((RECEBE_DINHEIRO.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[13].Value = ((decimal)(RECEBE_DINHEIRO.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[13].Value = global::System.DBNull.Value;
            }
            // RECEBE_CHEQUE at index 14 follows the same HasValue rule.
            if ((RECEBE_CHEQUE.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[14].Value = ((decimal)(RECEBE_CHEQUE.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            if ((RECEBE_CONVENIO.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[15].Value = ((decimal)(RECEBE_CONVENIO.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            // RECEBE_COD_CONVENIO is an int placed between decimal arguments, so indices are not
            // grouped by type. A new argument must be given its matching index, and every later
            // index shifted to match InsertCommand's parameter order.
            if ((RECEBE_COD_CONVENIO.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[16].Value = ((int)(RECEBE_COD_CONVENIO.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
            // Indices 17 to 20 hold two value amounts and two percentages. Each is written as
            // passed; nothing here computes one from another or limits a percentage to a range.
            if ((RECEBE_DESC_VALOR.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[17].Value = ((decimal)(RECEBE_DESC_VALOR.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[17].Value = global::System.DBNull.Value;
            }
            if ((RECEBE_ACRE_VALOR.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[18].Value = ((decimal)(RECEBE_ACRE_VALOR.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            // RECEBE_DESC_PERC at index 19 is a decimal like the value amounts, so 5 and 0.05 are
            // stored as different numbers.
            if ((RECEBE_DESC_PERC.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[19].Value = ((decimal)(RECEBE_DESC_PERC.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[19].Value = global::System.DBNull.Value;
            }
            if ((RECEBE_ACRES_PERC.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[20].Value = ((decimal)(RECEBE_ACRES_PERC.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
            // This starts ten card groups. Each group takes four parameters in a fixed order: a
            // decimal amount, two int codes, then a string. Group n starts at index 21 + 4 × (n −
            // 1). For example, group 1 uses 21 to 24, group 3 uses 29 to 32, and group 10 uses 57
            // to 60.
            if ((RECEBE_CARTAO_1.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[21].Value = ((decimal)(RECEBE_CARTAO_1.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[21].Value = global::System.DBNull.Value;
            }
            // RECEBE_COD_CARTAO_1 is the second slot of group 1, at index 22.
            if ((RECEBE_COD_CARTAO_1.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[22].Value = ((int)(RECEBE_COD_CARTAO_1.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[22].Value = global::System.DBNull.Value;
            }
            // RECEBE_COD_CREDENC_CARTAO_1 is the third slot of group 1, at index 23.
            if ((RECEBE_COD_CREDENC_CARTAO_1.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[23].Value = ((int)(RECEBE_COD_CREDENC_CARTAO_1.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[23].Value = global::System.DBNull.Value;
            }
            // The fourth slot of each group is a string, so it uses the null test rather than
            // HasValue.
            if ((RECEBE_CNPJ_CREDENC_CARTAO_1 == null))
            {
                this.Adapter.InsertCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[24].Value = ((string)(RECEBE_CNPJ_CREDENC_CARTAO_1));
            }
            // Group 2 begins at 25 = 21 + 4. Groups are independent: nothing requires them to be
            // filled in order, so an empty group 1 with a filled group 2 is stored as given.
            if ((RECEBE_CARTAO_2.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[25].Value = ((decimal)(RECEBE_CARTAO_2.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[25].Value = global::System.DBNull.Value;
            }
            if ((RECEBE_COD_CARTAO_2.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[26].Value = ((int)(RECEBE_COD_CARTAO_2.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[26].Value = global::System.DBNull.Value;
            }
            if ((RECEBE_COD_CREDENC_CARTAO_2.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[27].Value = ((int)(RECEBE_COD_CREDENC_CARTAO_2.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[27].Value = global::System.DBNull.Value;
            }
            if ((RECEBE_CNPJ_CREDENC_CARTAO_2 == null))
            {
                this.Adapter.InsertCommand.Parameters[28].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[28].Value = ((string)(RECEBE_CNPJ_CREDENC_CARTAO_2));
            }
            // Group 3 begins at index 29. An unused group passed with all four arguments null
            // becomes four NULL columns.
            if ((RECEBE_CARTAO_3.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[29].Value = ((decimal)(RECEBE_CARTAO_3.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[29].Value = global::System.DBNull.Value;
            }
            if ((RECEBE_COD_CARTAO_3.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[30].Value = ((int)(RECEBE_COD_CARTAO_3.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[30].Value = global::System.DBNull.Value;
            }
            if ((RECEBE_COD_CREDENC_CARTAO_3.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[31].Value = ((int)(RECEBE_COD_CREDENC_CARTAO_3.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[31].Value = global::System.DBNull.Value;
            }
            if ((RECEBE_CNPJ_CREDENC_CARTAO_3 == null))
            {
                this.Adapter.InsertCommand.Parameters[32].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[32].Value = ((string)(RECEBE_CNPJ_CREDENC_CARTAO_3));
            }
            // Group 4 begins at index 33 = 21 + 4 × 3.
            if ((RECEBE_CARTAO_4.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[33].Value = ((decimal)(RECEBE_CARTAO_4.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[33].Value = global::System.DBNull.Value;
            }
            if ((RECEBE_COD_CARTAO_4.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[34].Value = ((int)(RECEBE_COD_CARTAO_4.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[34].Value = global::System.DBNull.Value;
            }
            if ((RECEBE_COD_CREDENC_CARTAO_4.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[35].Value = ((int)(RECEBE_COD_CREDENC_CARTAO_4.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[35].Value = global::System.DBNull.Value;
            }
            if ((RECEBE_CNPJ_CREDENC_CARTAO_4 == null))
            {
                this.Adapter.InsertCommand.Parameters[36].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[36].Value = ((string)(RECEBE_CNPJ_CREDENC_CARTAO_4));
            }
            // Group 5 begins at index 37.
            if ((RECEBE_CARTAO_5.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[37].Value = ((decimal)(RECEBE_CARTAO_5.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[37].Value = global::System.DBNull.Value;
            }
            if ((RECEBE_COD_CARTAO_5.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[38].Value = ((int)(RECEBE_COD_CARTAO_5.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[38].Value = global::System.DBNull.Value;
            }
            if ((RECEBE_COD_CREDENC_CARTAO_5.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[39].Value = ((int)(RECEBE_COD_CREDENC_CARTAO_5.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[39].Value = global::System.DBNull.Value;
            }
            if ((RECEBE_CNPJ_CREDENC_CARTAO_5 == null))
            {
                this.Adapter.InsertCommand.Parameters[40].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[40].Value = ((string)(RECEBE_CNPJ_CREDENC_CARTAO_5));
            }
            // Group 6 begins at index 41.
            if ((RECEBE_CARTAO_6.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[41].Value = ((decimal)(RECEBE_CARTAO_6.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[41].Value = global::System.DBNull.Value;
            }
            if ((RECEBE_COD_CARTAO_6.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[42].Value = ((int)(RECEBE_COD_CARTAO_6.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[42].Value = global::System.DBNull.Value;
            }
            if ((RECEBE_COD_CREDENC_CARTAO_6.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[43].Value = ((int)(RECEBE_COD_CREDENC_CARTAO_6.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[43].Value = global::System.DBNull.Value;
            }
            if ((RECEBE_CNPJ_CREDENC_CARTAO_6 == null))
            {
                this.Adapter.InsertCommand.Parameters[44].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[44].Value = ((string)(RECEBE_CNPJ_CREDENC_CARTAO_6));
            }
            // Group 7 begins at index 45.
            if ((RECEBE_CARTAO_7.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[45].Value = ((decimal)(RECEBE_CARTAO_7.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[45].Value = global::System.DBNull.Value;
            }
            if ((RECEBE_COD_CARTAO_7.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[46].Value = ((int)(RECEBE_COD_CARTAO_7.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[46].Value = global::System.DBNull.Value;
            }
            if ((RECEBE_COD_CREDENC_CARTAO_7.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[47].Value = ((int)(RECEBE_COD_CREDENC_CARTAO_7.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[47].Value = global::System.DBNull.Value;
            }
            if ((RECEBE_CNPJ_CREDENC_CARTAO_7 == null))
            {
                this.Adapter.InsertCommand.Parameters[48].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[48].Value = ((string)(RECEBE_CNPJ_CREDENC_CARTAO_7));
            }
            // Group 8 begins at index 49.
            if ((RECEBE_CARTAO_8.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[49].Value = ((decimal)(RECEBE_CARTAO_8.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[49].Value = global::System.DBNull.Value;
            }
            if ((RECEBE_COD_CARTAO_8.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[50].Value = ((int)(RECEBE_COD_CARTAO_8.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[50].Value = global::System.DBNull.Value;
            }
            if ((RECEBE_COD_CREDENC_CARTAO_8.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[51].Value = ((int)(RECEBE_COD_CREDENC_CARTAO_8.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[51].Value = global::System.DBNull.Value;
            }
            if ((RECEBE_CNPJ_CREDENC_CARTAO_8 == null))
            {
                this.Adapter.InsertCommand.Parameters[52].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[52].Value = ((string)(RECEBE_CNPJ_CREDENC_CARTAO_8));
            }
            // Group 9 begins at index 53.
            if ((RECEBE_CARTAO_9.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[53].Value = ((decimal)(RECEBE_CARTAO_9.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[53].Value = global::System.DBNull.Value;
            }
            if ((RECEBE_COD_CARTAO_9.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[54].Value = ((int)(RECEBE_COD_CARTAO_9.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[54].Value = global::System.DBNull.Value;
            }
            if ((RECEBE_COD_CREDENC_CARTAO_9.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[55].Value = ((int)(RECEBE_COD_CREDENC_CARTAO_9.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[55].Value = global::System.DBNull.Value;
            }
            if ((RECEBE_CNPJ_CREDENC_CARTAO_9 == null))
            {
                this.Adapter.InsertCommand.Parameters[56].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[56].Value = ((string)(RECEBE_CNPJ_CREDENC_CARTAO_9));
            }
            // Group 10 begins at index 57 = 21 + 4 × 9, the last card group.
            if ((RECEBE_CARTAO_10.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[57].Value = ((decimal)(RECEBE_CARTAO_10.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[57].Value = global::System.DBNull.Value;
            }
            if ((RECEBE_COD_CARTAO_10.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[58].Value = ((int)(RECEBE_COD_CARTAO_10.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[58].Value = global::System.DBNull.Value;
            }
            if ((RECEBE_COD_CREDENC_CARTAO_10.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[59].Value = ((int)(RECEBE_COD_CREDENC_CARTAO_10.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[59].Value = global::System.DBNull.Value;
            }
            // Index 60 is the last card slot. The next argument takes index 61, so adding or
            // removing a card group would shift every later index by 4.
            if ((RECEBE_CNPJ_CREDENC_CARTAO_10 == null))
            {
                this.Adapter.InsertCommand.Parameters[60].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[60].Value = ((string)(RECEBE_CNPJ_CREDENC_CARTAO_10));
            }
            // SAT_DANFE_GERADO is an int at index 61, written like the other nullable ints.
            if ((SAT_DANFE_GERADO.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[61].Value = ((int)(SAT_DANFE_GERADO.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[61].Value = global::System.DBNull.Value;
            }
            // The DateTime is passed with its Kind unchanged. This method does no time-zone
            // conversion and no truncation.
            if ((SAT_DATA.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[62].Value = ((System.DateTime)(SAT_DATA.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[62].Value = global::System.DBNull.Value;
            }
            // SAT_DATA_DANFE_GERADO is written independently of SAT_DATA at index 62. No ordering
            // between the two dates is checked.
            if ((SAT_DATA_DANFE_GERADO.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[63].Value = ((System.DateTime)(SAT_DATA_DANFE_GERADO.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[63].Value = global::System.DBNull.Value;
            }
            // Every parameter from index 64 to 77 is a string. That is fourteen in a row, each
            // mapped from null to DBNull and otherwise written unchanged.
            if ((SAT_RET_NUMERO_SESSAO == null))
            {
                this.Adapter.InsertCommand.Parameters[64].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[64].Value = ((string)(SAT_RET_NUMERO_SESSAO));
            }
            // SAT_RET_EEEEE at index 65 is used with its name as it stands.
            if ((SAT_RET_EEEEE == null))
            {
                this.Adapter.InsertCommand.Parameters[65].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[65].Value = ((string)(SAT_RET_EEEEE));
            }
            // SAT_RET_CCCC at index 66 follows the same null rule.
            if ((SAT_RET_CCCC == null))
            {
                this.Adapter.InsertCommand.Parameters[66].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[66].Value = ((string)(SAT_RET_CCCC));
            }
            // SAT_RET_COD is text, not a number, so a value passed with leading zeros keeps them.
            if ((SAT_RET_COD == null))
            {
                this.Adapter.InsertCommand.Parameters[67].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[67].Value = ((string)(SAT_RET_COD));
            }
            if ((SAT_RET_MENSAGEM == null))
            {
                this.Adapter.InsertCommand.Parameters[68].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[68].Value = ((string)(SAT_RET_MENSAGEM));
            }
            if ((SAT_RET_MENSAGEMSEFAZ == null))
            {
                this.Adapter.InsertCommand.Parameters[69].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[69].Value = ((string)(SAT_RET_MENSAGEMSEFAZ));
            }
            // SAT_RET_TIMESTAMP is a string, not a DateTime, so whatever text is passed is stored
            // with no parsing or format check.
            if ((SAT_RET_TIMESTAMP == null))
            {
                this.Adapter.InsertCommand.Parameters[70].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[70].Value = ((string)(SAT_RET_TIMESTAMP));
            }
            // SAT_RET_VALOR_TOTAL_CFE is text, unlike the decimal amounts at indices 11 to 20, so
            // it is stored exactly as passed and not compared with any of them.
            if ((SAT_RET_VALOR_TOTAL_CFE == null))
            {
                this.Adapter.InsertCommand.Parameters[71].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[71].Value = ((string)(SAT_RET_VALOR_TOTAL_CFE));
            }
            if ((SAT_NCFE == null))
            {
                this.Adapter.InsertCommand.Parameters[72].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[72].Value = ((string)(SAT_NCFE));
            }
            if ((SAT_CHAVE == null))
            {
                this.Adapter.InsertCommand.Parameters[73].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[73].Value = ((string)(SAT_CHAVE));
            }
            if ((SAT_ASSINATURA_QRCODE == null))
            {
                this.Adapter.InsertCommand.Parameters[74].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[74].Value = ((string)(SAT_ASSINATURA_QRCODE));
            }
            // SAT_XML goes into a single parameter as one string. This method applies no size
            // limit and no well-formedness check.
            if ((SAT_XML == null))
            {
                this.Adapter.InsertCommand.Parameters[75].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[75].Value = ((string)(SAT_XML));
            }
            if ((NFCE_CABECALHO == null))
            {
                this.Adapter.InsertCommand.Parameters[76].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[76].Value = ((string)(NFCE_CABECALHO));
            }
            // Index 77 is the last one, so InsertCommand must hold at least 78 parameters. With
            // fewer, one of these index lookups throws before anything is executed.
            if ((NFCE_PROTOCOLO == null))
            {
                this.Adapter.InsertCommand.Parameters[77].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[77].Value = ((string)(NFCE_PROTOCOLO));
            }
            // The state is read before any Open call so that the finally block can restore it. A
            // read made after opening would always see Open.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
            // ConnectionState is a flags enum, so Open is tested with a bit mask rather than
            // equality. For example, a state of Open | Executing still counts as open and is not
            // opened again.
            if (((this.Adapter.InsertCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open))
            {
                // Open is called outside the try block. If opening fails, no Close is attempted,
                // and the exception reaches the caller before the command runs.
                this.Adapter.InsertCommand.Connection.Open();
            }
            // returnValue is declared outside the try block so that it can be returned after the
            // finally block. It is assigned only when ExecuteNonQuery returns normally.
            int returnValue;
            try
            {
                // The command runs once with all 78 values set above. If it throws, the finally
                // block still runs and the exception propagates, so no count is returned.
                returnValue = this.Adapter.InsertCommand.ExecuteNonQuery();
            }
            finally
            {
                // The connection is closed only if it was Closed before the call. Example: called
                // with a Closed connection, it is opened above and closed here; called with an
                // Open connection, it is left open for the caller's next command.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed))
                {
                    // This line runs on both the success path and the failure path, so a
                    // connection this method opened is not left open by a failed insert.
                    this.Adapter.InsertCommand.Connection.Close();
                }
            }
            // The count from ExecuteNonQuery is returned unchanged; this method does not check it
            // or turn it into an error.
            return returnValue;
        }
    }
}
