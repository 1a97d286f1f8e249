#pragma warning disable 1591

namespace quaroNix.Rel_Dataset.DataSet_Rel_XMLTableAdapters {
    public partial class DANFE_NFCE_SAT_BKTableAdapter : global::System.ComponentModel.Component {

        /// <summary>
        /// DebuggerNonUserCode makes the debugger treat this method as non-user code, so with Just
        /// My Code enabled it is stepped over. DataObjectMethod with Insert and true marks this as
        /// the default insert method that data-binding designers offer. HelpKeyword links designer
        /// help to the TableAdapter topic.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
        public virtual int Insert(long ID, global::System.Nullable<int> PDV, global::System.Nullable<int> SAT_COMANDO, string TIPO_CONTA, string CODIGO_CONTA, global::System.Nullable<long> SEQUENCIAL_CONTA, global::System.Nullable<int> CODIGO_OPERADOR, string CPF_CNPJ, string CPF_CNPJ_NOME_CLIENTE, string CPF_CNPJ_END_CLIENTE, string CPF_NUMERO_END_CLIENTE, global::System.Nullable<decimal> TOTAL_RECEBIDO, global::System.Nullable<decimal> TROCO, global::System.Nullable<decimal> RECEBE_DINHEIRO, global::System.Nullable<decimal> RECEBE_CHEQUE, global::System.Nullable<decimal> RECEBE_CONVENIO, global::System.Nullable<int> RECEBE_COD_CONVENIO, global::System.Nullable<decimal> RECEBE_DESC_VALOR, global::System.Nullable<decimal> RECEBE_ACRE_VALOR, global::System.Nullable<decimal> RECEBE_DESC_PERC, global::System.Nullable<decimal> RECEBE_ACRES_PERC, global::System.Nullable<decimal> RECEBE_CARTAO_1, global::System.Nullable<int> RECEBE_COD_CARTAO_1, global::System.Nullable<int> RECEBE_COD_CREDENC_CARTAO_1, string RECEBE_CNPJ_CREDENC_CARTAO_1, global::System.Nullable<decimal> RECEBE_CARTAO_2, global::System.Nullable<int> RECEBE_COD_CARTAO_2, global::System.Nullable<int> RECEBE_COD_CREDENC_CARTAO_2, string RECEBE_CNPJ_CREDENC_CARTAO_2, global::System.Nullable<decimal> RECEBE_CARTAO_3, global::System.Nullable<int> RECEBE_COD_CARTAO_3, global::System.Nullable<int> RECEBE_COD_CREDENC_CARTAO_3, string RECEBE_CNPJ_CREDENC_CARTAO_3, global::System.Nullable<decimal> RECEBE_CARTAO_4, global::System.Nullable<int> RECEBE_COD_CARTAO_4, global::System.Nullable<int> RECEBE_COD_CREDENC_CARTAO_4, string RECEBE_CNPJ_CREDENC_CARTAO_4, global::System.Nullable<decimal> RECEBE_CARTAO_5, global::System.Nullable<int> RECEBE_COD_CARTAO_5, global::System.Nullable<int> RECEBE_COD_CREDENC_CARTAO_5, string RECEBE_CNPJ_CREDENC_CARTAO_5, global::System.Nullable<decimal> RECEBE_CARTAO_6, global::System.Nullable<int> RECEBE_COD_CARTAO_6, global::System.Nullable<int> RECEBE_COD_CREDENC_CARTAO_6, string RECEBE_CNPJ_CREDENC_CARTAO_6, global::System.Nullable<decimal> RECEBE_CARTAO_7, global::System.Nullable<int> RECEBE_COD_CARTAO_7, global::System.Nullable<int> RECEBE_COD_CREDENC_CARTAO_7, string RECEBE_CNPJ_CREDENC_CARTAO_7, global::System.Nullable<decimal> RECEBE_CARTAO_8, global::System.Nullable<int> RECEBE_COD_CARTAO_8, global::System.Nullable<int> RECEBE_COD_CREDENC_CARTAO_8, string RECEBE_CNPJ_CREDENC_CARTAO_8, global::System.Nullable<decimal> RECEBE_CARTAO_9, global::System.Nullable<int> RECEBE_COD_CARTAO_9, global::System.Nullable<int> RECEBE_COD_CREDENC_CARTAO_9, string RECEBE_CNPJ_CREDENC_CARTAO_9, global::System.Nullable<decimal> RECEBE_CARTAO_10, global::System.Nullable<int> RECEBE_COD_CARTAO_10, global::System.Nullable<int> RECEBE_COD_CREDENC_CARTAO_10, string RECEBE_CNPJ_CREDENC_CARTAO_10, global::System.Nullable<int> SAT_DANFE_GERADO, global::System.Nullable<System.DateTime> SAT_DATA, global::System.Nullable<System.DateTime> SAT_DATA_DANFE_GERADO, string SAT_RET_NUMERO_SESSAO, string SAT_RET_EEEEE, string SAT_RET_CCCC, string SAT_RET_COD, string SAT_RET_MENSAGEM, string SAT_RET_MENSAGEMSEFAZ, string SAT_RET_TIMESTAMP, string SAT_RET_VALOR_TOTAL_CFE, string SAT_NCFE, string SAT_CHAVE, string SAT_ASSINATURA_QRCODE, string SAT_XML, string NFCE_CABECALHO, string NFCE_PROTOCOLO) {
            // ID is a plain long, not nullable, so this parameter always receives a value and can
            // never be NULL. The cast does not change the value; it is boxed into the object-typed
            // Value.
            this.Adapter.InsertCommand.Parameters[0].Value = ((long)(ID));
            // HasValue chooses between the underlying value and DBNull.Value. Reading .Value
            // without this check would throw InvalidOperationException on null. Example: PDV = 5
            // stores a boxed int 5 in Parameters[1], and PDV = null stores DBNull.Value.
            if ((PDV.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[1].Value = ((int)(PDV.Value));
            }
            else {
                // DBNull.Value is used here, not null, because ADO.NET providers treat a null
                // parameter Value as "no value supplied" rather than as SQL NULL.
                this.Adapter.InsertCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            // SAT_COMANDO follows the same nullable rule at index 2. Any integer, including 0 or a
            // negative number, is forwarded as given, because nothing is validated here.
            if ((SAT_COMANDO.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[2].Value = ((int)(SAT_COMANDO.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            // Strings are reference types, so an explicit null test replaces HasValue. Only null
            // becomes DBNull. An empty string "" is a real value and is written as an empty
            // string, not as NULL. Length is not checked, so any column size limit is enforced by
            // the provider or the database when the command runs.
            if ((TIPO_CONTA == null)) {
                this.Adapter.InsertCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[3].Value = ((string)(TIPO_CONTA));
            }
            if ((CODIGO_CONTA == null)) {
                this.Adapter.InsertCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[4].Value = ((string)(CODIGO_CONTA));
            }
            // SEQUENCIAL_CONTA keeps its long type through the cast, so index 5 receives an Int64
            // and the value is not narrowed to int.
            if ((SEQUENCIAL_CONTA.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[5].Value = ((long)(SEQUENCIAL_CONTA.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            // CODIGO_OPERADOR at index 6 is an int, handled the same way as PDV.
            if ((CODIGO_OPERADOR.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[6].Value = ((int)(CODIGO_OPERADOR.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            // Indices 7 to 10 are four consecutive strings. Each one becomes NULL only when it is
            // null, and whitespace is passed through untouched.
            if ((CPF_CNPJ == null)) {
                this.Adapter.InsertCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[7].Value = ((string)(CPF_CNPJ));
            }
            if ((CPF_CNPJ_NOME_CLIENTE == null)) {
                this.Adapter.InsertCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[8].Value = ((string)(CPF_CNPJ_NOME_CLIENTE));
            }
            if ((CPF_CNPJ_END_CLIENTE == null)) {
                this.Adapter.InsertCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[9].Value = ((string)(CPF_CNPJ_END_CLIENTE));
            }
            if ((CPF_NUMERO_END_CLIENTE == null)) {
                this.Adapter.InsertCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[10].Value = ((string)(CPF_NUMERO_END_CLIENTE));
            }
            // The amounts from TOTAL_RECEBIDO onward are forwarded as decimals exactly as passed.
            // Nothing here computes or compares them, so zero or negative amounts reach the
            // database unchanged. Rounding to the column's scale is left to the provider.
            if ((TOTAL_RECEBIDO.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[11].Value = ((decimal)(TOTAL_RECEBIDO.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[11].Value = global::System.DBNull.Value;
            }
            // TROCO at index 12 is independent of TOTAL_RECEBIDO at index 11. Either may be null
            // while the other holds a value.
            if ((TROCO.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[12].Value = ((decimal)(TROCO.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[12].Value = global::System.DBNull.Value;
            }
            // Indices 13 to 15 carry three separate payment amounts. None is required, and their
            // sum is not checked against index 11.
            if ((RECEBE_DINHEIRO.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[13].Value = ((decimal)(RECEBE_DINHEIRO.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[13].Value = global::System.DBNull.Value;
            }
            if ((RECEBE_CHEQUE.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[14].Value = ((decimal)(RECEBE_CHEQUE.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            if ((RECEBE_CONVENIO.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[15].Value = ((decimal)(RECEBE_CONVENIO.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            // RECEBE_COD_CONVENIO is an int code at index 16, separate from the decimal amount at
            // 15. The method does not require one when the other is set.
            if ((RECEBE_COD_CONVENIO.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[16].Value = ((int)(RECEBE_COD_CONVENIO.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
            // Indices 17 to 20 hold two value amounts and two percentages as decimals. No
            // percentage is turned into a value or the other way round; each is stored as given,
            // so 10 in a percent field stays 10.
            if ((RECEBE_DESC_VALOR.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[17].Value = ((decimal)(RECEBE_DESC_VALOR.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[17].Value = global::System.DBNull.Value;
            }
            if ((RECEBE_ACRE_VALOR.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[18].Value = ((decimal)(RECEBE_ACRE_VALOR.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            if ((RECEBE_DESC_PERC.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[19].Value = ((decimal)(RECEBE_DESC_PERC.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[19].Value = global::System.DBNull.Value;
            }
            if ((RECEBE_ACRES_PERC.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[20].Value = ((decimal)(RECEBE_ACRES_PERC.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
            // Ten card slots follow. Each takes four consecutive parameters in the order amount
            // (decimal), card code (int), credenc code (int) and CNPJ (string). Slot n starts at
            // index 21 + 4 × (n − 1). Example: slot 1 uses 21 to 24, and slot 3 starts at 21 + 8 =
            // 29, with its CNPJ landing at 32.
            if ((RECEBE_CARTAO_1.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[21].Value = ((decimal)(RECEBE_CARTAO_1.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[21].Value = global::System.DBNull.Value;
            }
            if ((RECEBE_COD_CARTAO_1.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[22].Value = ((int)(RECEBE_COD_CARTAO_1.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[22].Value = global::System.DBNull.Value;
            }
            if ((RECEBE_COD_CREDENC_CARTAO_1.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[23].Value = ((int)(RECEBE_COD_CREDENC_CARTAO_1.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[23].Value = global::System.DBNull.Value;
            }
            // The fourth field of slot 1 is a string, so it uses the null test and not HasValue.
            // An empty string is stored as empty text.
            if ((RECEBE_CNPJ_CREDENC_CARTAO_1 == null)) {
                this.Adapter.InsertCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[24].Value = ((string)(RECEBE_CNPJ_CREDENC_CARTAO_1));
            }
            // Slot 2 starts at 21 + 4 = 25 and ends with its CNPJ at 28. An unused slot simply
            // gets DBNull in all four positions.
            if ((RECEBE_CARTAO_2.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[25].Value = ((decimal)(RECEBE_CARTAO_2.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[25].Value = global::System.DBNull.Value;
            }
            if ((RECEBE_COD_CARTAO_2.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[26].Value = ((int)(RECEBE_COD_CARTAO_2.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[26].Value = global::System.DBNull.Value;
            }
            if ((RECEBE_COD_CREDENC_CARTAO_2.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[27].Value = ((int)(RECEBE_COD_CREDENC_CARTAO_2.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[27].Value = global::System.DBNull.Value;
            }
            if ((RECEBE_CNPJ_CREDENC_CARTAO_2 == null)) {
                this.Adapter.InsertCommand.Parameters[28].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[28].Value = ((string)(RECEBE_CNPJ_CREDENC_CARTAO_2));
            }
            // Slot 3 occupies indices 29 to 32.
            if ((RECEBE_CARTAO_3.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[29].Value = ((decimal)(RECEBE_CARTAO_3.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[29].Value = global::System.DBNull.Value;
            }
            if ((RECEBE_COD_CARTAO_3.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[30].Value = ((int)(RECEBE_COD_CARTAO_3.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[30].Value = global::System.DBNull.Value;
            }
            if ((RECEBE_COD_CREDENC_CARTAO_3.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[31].Value = ((int)(RECEBE_COD_CREDENC_CARTAO_3.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[31].Value = global::System.DBNull.Value;
            }
            if ((RECEBE_CNPJ_CREDENC_CARTAO_3 == null)) {
                this.Adapter.InsertCommand.Parameters[32].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[32].Value = ((string)(RECEBE_CNPJ_CREDENC_CARTAO_3));
            }
            // Slot 4 occupies indices 33 to 36. Slots are not compacted, so a null slot 2 followed
            // by a filled slot 4 keeps that gap in the stored row.
            if ((RECEBE_CARTAO_4.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[33].Value = ((decimal)(RECEBE_CARTAO_4.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[33].Value = global::System.DBNull.Value;
            }
            if ((RECEBE_COD_CARTAO_4.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[34].Value = ((int)(RECEBE_COD_CARTAO_4.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[34].Value = global::System.DBNull.Value;
            }
            if ((RECEBE_COD_CREDENC_CARTAO_4.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[35].Value = ((int)(RECEBE_COD_CREDENC_CARTAO_4.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[35].Value = global::System.DBNull.Value;
            }
            if ((RECEBE_CNPJ_CREDENC_CARTAO_4 == null)) {
                this.Adapter.InsertCommand.Parameters[36].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[36].Value = ((string)(RECEBE_CNPJ_CREDENC_CARTAO_4));
            }
            // Slot 5 occupies indices 37 to 40.
            if ((RECEBE_CARTAO_5.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[37].Value = ((decimal)(RECEBE_CARTAO_5.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[37].Value = global::System.DBNull.Value;
            }
            if ((RECEBE_COD_CARTAO_5.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[38].Value = ((int)(RECEBE_COD_CARTAO_5.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[38].Value = global::System.DBNull.Value;
            }
            if ((RECEBE_COD_CREDENC_CARTAO_5.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[39].Value = ((int)(RECEBE_COD_CREDENC_CARTAO_5.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[39].Value = global::System.DBNull.Value;
            }
            if ((RECEBE_CNPJ_CREDENC_CARTAO_5 == null)) {
                this.Adapter.InsertCommand.Parameters[40].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[40].Value = ((string)(RECEBE_CNPJ_CREDENC_CARTAO_5));
            }
            // Slot 6 occupies indices 41 to 44.
            if ((RECEBE_CARTAO_6.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[41].Value = ((decimal)(RECEBE_CARTAO_6.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[41].Value = global::System.DBNull.Value;
            }
            if ((RECEBE_COD_CARTAO_6.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[42].Value = ((int)(RECEBE_COD_CARTAO_6.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[42].Value = global::System.DBNull.Value;
            }
            if ((RECEBE_COD_CREDENC_CARTAO_6.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[43].Value = ((int)(RECEBE_COD_CREDENC_CARTAO_6.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[43].Value = global::System.DBNull.Value;
            }
            if ((RECEBE_CNPJ_CREDENC_CARTAO_6 == null)) {
                this.Adapter.InsertCommand.Parameters[44].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[44].Value = ((string)(RECEBE_CNPJ_CREDENC_CARTAO_6));
            }
            // Slot 7 occupies indices 45 to 48.
            if ((RECEBE_CARTAO_7.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[45].Value = ((decimal)(RECEBE_CARTAO_7.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[45].Value = global::System.DBNull.Value;
            }
            if ((RECEBE_COD_CARTAO_7.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[46].Value = ((int)(RECEBE_COD_CARTAO_7.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[46].Value = global::System.DBNull.Value;
            }
            if ((RECEBE_COD_CREDENC_CARTAO_7.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[47].Value = ((int)(RECEBE_COD_CREDENC_CARTAO_7.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[47].Value = global::System.DBNull.Value;
            }
            if ((RECEBE_CNPJ_CREDENC_CARTAO_7 == null)) {
                this.Adapter.InsertCommand.Parameters[48].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[48].Value = ((string)(RECEBE_CNPJ_CREDENC_CARTAO_7));
            }
            // Slot 8 occupies indices 49 to 52.
            if ((RECEBE_CARTAO_8.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[49].Value = ((decimal)(RECEBE_CARTAO_8.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[49].Value = global::System.DBNull.Value;
            }
            if ((RECEBE_COD_CARTAO_8.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[50].Value = ((int)(RECEBE_COD_CARTAO_8.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[50].Value = global::System.DBNull.Value;
            }
            if ((RECEBE_COD_CREDENC_CARTAO_8.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[51].Value = ((int)(RECEBE_COD_CREDENC_CARTAO_8.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[51].Value = global::System.DBNull.Value;
            }
            if ((RECEBE_CNPJ_CREDENC_CARTAO_8 == null)) {
                this.Adapter.InsertCommand.Parameters[52].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[52].Value = ((string)(RECEBE_CNPJ_CREDENC_CARTAO_8));
            }
            // Slot 9 occupies indices 53 to 56.
            if ((RECEBE_CARTAO_9.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[53].Value = ((decimal)(RECEBE_CARTAO_9.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[53].Value = global::System.DBNull.Value;
            }
            if ((RECEBE_COD_CARTAO_9.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[54].Value = ((int)(RECEBE_COD_CARTAO_9.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[54].Value = global::System.DBNull.Value;
            }
            if ((RECEBE_COD_CREDENC_CARTAO_9.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[55].Value = ((int)(RECEBE_COD_CREDENC_CARTAO_9.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[55].Value = global::System.DBNull.Value;
            }
            if ((RECEBE_CNPJ_CREDENC_CARTAO_9 == null)) {
                this.Adapter.InsertCommand.Parameters[56].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[56].Value = ((string)(RECEBE_CNPJ_CREDENC_CARTAO_9));
            }
            // Slot 10 is the last one: 21 + 4 × 9 = 57 through 60. The next argument therefore
            // lands at 61, and a shift in any slot's layout would move every index after it.
            if ((RECEBE_CARTAO_10.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[57].Value = ((decimal)(RECEBE_CARTAO_10.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[57].Value = global::System.DBNull.Value;
            }
            if ((RECEBE_COD_CARTAO_10.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[58].Value = ((int)(RECEBE_COD_CARTAO_10.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[58].Value = global::System.DBNull.Value;
            }
            if ((RECEBE_COD_CREDENC_CARTAO_10.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[59].Value = ((int)(RECEBE_COD_CREDENC_CARTAO_10.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[59].Value = global::System.DBNull.Value;
            }
            if ((RECEBE_CNPJ_CREDENC_CARTAO_10 == null)) {
                this.Adapter.InsertCommand.Parameters[60].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[60].Value = ((string)(RECEBE_CNPJ_CREDENC_CARTAO_10));
            }
            // SAT_DANFE_GERADO is an int at index 61. Any integer is accepted; no set of allowed
            // values is enforced here.
            if ((SAT_DANFE_GERADO.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[61].Value = ((int)(SAT_DANFE_GERADO.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[61].Value = global::System.DBNull.Value;
            }
            // DateTime values are passed unchanged, with no time zone or Kind conversion. Any
            // range or precision limit of the target column is applied by the provider when the
            // command runs.
            if ((SAT_DATA.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[62].Value = ((System.DateTime)(SAT_DATA.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[62].Value = global::System.DBNull.Value;
            }
            // SAT_DATA_DANFE_GERADO at index 63 is independent of SAT_DATA at 62. Neither is
            // derived from the other, and they may be null separately.
            if ((SAT_DATA_DANFE_GERADO.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[63].Value = ((System.DateTime)(SAT_DATA_DANFE_GERADO.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[63].Value = global::System.DBNull.Value;
            }
            // Indices 64 to 77 are all strings. Each becomes DBNull only when it is null.
            if ((SAT_RET_NUMERO_SESSAO == null)) {
                this.Adapter.InsertCommand.Parameters[64].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[64].Value = ((string)(SAT_RET_NUMERO_SESSAO));
            }
            if ((SAT_RET_EEEEE == null)) {
                this.Adapter.InsertCommand.Parameters[65].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[65].Value = ((string)(SAT_RET_EEEEE));
            }
            if ((SAT_RET_CCCC == null)) {
                this.Adapter.InsertCommand.Parameters[66].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[66].Value = ((string)(SAT_RET_CCCC));
            }
            if ((SAT_RET_COD == null)) {
                this.Adapter.InsertCommand.Parameters[67].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[67].Value = ((string)(SAT_RET_COD));
            }
            if ((SAT_RET_MENSAGEM == null)) {
                this.Adapter.InsertCommand.Parameters[68].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[68].Value = ((string)(SAT_RET_MENSAGEM));
            }
            if ((SAT_RET_MENSAGEMSEFAZ == null)) {
                this.Adapter.InsertCommand.Parameters[69].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[69].Value = ((string)(SAT_RET_MENSAGEMSEFAZ));
            }
            // SAT_RET_TIMESTAMP and SAT_RET_VALOR_TOTAL_CFE are typed as strings. No parsing or
            // formatting happens, and the text is stored exactly as passed.
            if ((SAT_RET_TIMESTAMP == null)) {
                this.Adapter.InsertCommand.Parameters[70].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[70].Value = ((string)(SAT_RET_TIMESTAMP));
            }
            if ((SAT_RET_VALOR_TOTAL_CFE == null)) {
                this.Adapter.InsertCommand.Parameters[71].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[71].Value = ((string)(SAT_RET_VALOR_TOTAL_CFE));
            }
            if ((SAT_NCFE == null)) {
                this.Adapter.InsertCommand.Parameters[72].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[72].Value = ((string)(SAT_NCFE));
            }
            if ((SAT_CHAVE == null)) {
                this.Adapter.InsertCommand.Parameters[73].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[73].Value = ((string)(SAT_CHAVE));
            }
            if ((SAT_ASSINATURA_QRCODE == null)) {
                this.Adapter.InsertCommand.Parameters[74].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[74].Value = ((string)(SAT_ASSINATURA_QRCODE));
            }
            // SAT_XML is passed as a single string with no size check and no XML parsing, so the
            // method does not verify that it is well formed.
            if ((SAT_XML == null)) {
                this.Adapter.InsertCommand.Parameters[75].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[75].Value = ((string)(SAT_XML));
            }
            if ((NFCE_CABECALHO == null)) {
                this.Adapter.InsertCommand.Parameters[76].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[76].Value = ((string)(NFCE_CABECALHO));
            }
            // NFCE_PROTOCOLO fills index 77, so InsertCommand must hold at least 78 parameters in
            // this order. Indexing past the end of the collection throws before any connection is
            // opened.
            if ((NFCE_PROTOCOLO == null)) {
                this.Adapter.InsertCommand.Parameters[77].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[77].Value = ((string)(NFCE_PROTOCOLO));
            }
            // The state is captured before any Open call, so the finally block can tell whether
            // this method opened the connection and should close it again.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
            // ConnectionState is a flags enum, so the Open bit is tested with a bitwise AND; Open
            // combined with Executing or Fetching still counts as open. Example: Closed (0) & Open
            // (1) = 0, which is not Open, so Open() is called. Open (1) & Open = 1, so it is
            // skipped.
            if (((this.Adapter.InsertCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                // If Open throws, the try block has not been entered yet. There is then nothing to
                // close, and the exception goes straight to the caller.
                this.Adapter.InsertCommand.Connection.Open();
            }
            // Declared outside the try so the value assigned inside it can still be returned after
            // the finally block has run.
            int returnValue;
            try {
                // Runs with whatever Transaction the command already holds; none is assigned here.
                // For an insert, the result is the affected row count as reported by the provider.
                returnValue = this.Adapter.InsertCommand.ExecuteNonQuery();
            }
            finally {
                // Closes only when the connection was Closed before this call. This runs even when
                // ExecuteNonQuery throws, so a connection opened here is not left open. A
                // connection the caller had already opened, for example to run several inserts in
                // a row, is left open.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.InsertCommand.Connection.Close();
                }
            }
            // Reached only after the finally block has run, so the connection state has already
            // been restored when the row count is handed back.
            return returnValue;
        }
    }
}

#pragma warning restore 1591
