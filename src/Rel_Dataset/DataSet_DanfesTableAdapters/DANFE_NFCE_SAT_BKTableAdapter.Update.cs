#pragma warning disable 1591

namespace quaroNix.Rel_Dataset.DataSet_DanfesTableAdapters {
    
    
    public partial class DANFE_NFCE_SAT_BKTableAdapter : global::System.ComponentModel.Component {
        
        /// <summary>
        /// With the debugger's just-my-code stepping, this method is treated as non-user code and
        /// stepped over. To stop inside it, set a breakpoint in the body explicitly.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(long ID, System.Nullable<int> PDV, System.Nullable<int> SAT_COMANDO, string TIPO_CONTA, string CODIGO_CONTA, System.Nullable<long> SEQUENCIAL_CONTA, System.Nullable<int> CODIGO_OPERADOR, string CPF_CNPJ, string CPF_CNPJ_NOME_CLIENTE, string CPF_CNPJ_END_CLIENTE, string CPF_NUMERO_END_CLIENTE, System.Nullable<decimal> TOTAL_RECEBIDO, System.Nullable<decimal> TROCO, System.Nullable<decimal> RECEBE_DINHEIRO, System.Nullable<decimal> RECEBE_CHEQUE, System.Nullable<decimal> RECEBE_CONVENIO, System.Nullable<int> RECEBE_COD_CONVENIO, System.Nullable<decimal> RECEBE_DESC_VALOR, System.Nullable<decimal> RECEBE_ACRE_VALOR, System.Nullable<decimal> RECEBE_DESC_PERC, System.Nullable<decimal> RECEBE_ACRES_PERC, System.Nullable<decimal> RECEBE_CARTAO_1, System.Nullable<int> RECEBE_COD_CARTAO_1, System.Nullable<int> RECEBE_COD_CREDENC_CARTAO_1, string RECEBE_CNPJ_CREDENC_CARTAO_1, System.Nullable<decimal> RECEBE_CARTAO_2, System.Nullable<int> RECEBE_COD_CARTAO_2, System.Nullable<int> RECEBE_COD_CREDENC_CARTAO_2, string RECEBE_CNPJ_CREDENC_CARTAO_2, System.Nullable<decimal> RECEBE_CARTAO_3, System.Nullable<int> RECEBE_COD_CARTAO_3, System.Nullable<int> RECEBE_COD_CREDENC_CARTAO_3, string RECEBE_CNPJ_CREDENC_CARTAO_3, System.Nullable<decimal> RECEBE_CARTAO_4, System.Nullable<int> RECEBE_COD_CARTAO_4, System.Nullable<int> RECEBE_COD_CREDENC_CARTAO_4, string RECEBE_CNPJ_CREDENC_CARTAO_4, System.Nullable<decimal> RECEBE_CARTAO_5, System.Nullable<int> RECEBE_COD_CARTAO_5, System.Nullable<int> RECEBE_COD_CREDENC_CARTAO_5, string RECEBE_CNPJ_CREDENC_CARTAO_5, System.Nullable<decimal> RECEBE_CARTAO_6, System.Nullable<int> RECEBE_COD_CARTAO_6, System.Nullable<int> RECEBE_COD_CREDENC_CARTAO_6, string RECEBE_CNPJ_CREDENC_CARTAO_6, System.Nullable<decimal> RECEBE_CARTAO_7, System.Nullable<int> RECEBE_COD_CARTAO_7, System.Nullable<int> RECEBE_COD_CREDENC_CARTAO_7, string RECEBE_CNPJ_CREDENC_CARTAO_7, System.Nullable<decimal> RECEBE_CARTAO_8, System.Nullable<int> RECEBE_COD_CARTAO_8, System.Nullable<int> RECEBE_COD_CREDENC_CARTAO_8, string RECEBE_CNPJ_CREDENC_CARTAO_8, System.Nullable<decimal> RECEBE_CARTAO_9, System.Nullable<int> RECEBE_COD_CARTAO_9, System.Nullable<int> RECEBE_COD_CREDENC_CARTAO_9, string RECEBE_CNPJ_CREDENC_CARTAO_9, System.Nullable<decimal> RECEBE_CARTAO_10, System.Nullable<int> RECEBE_COD_CARTAO_10, System.Nullable<int> RECEBE_COD_CREDENC_CARTAO_10, string RECEBE_CNPJ_CREDENC_CARTAO_10, System.Nullable<int> SAT_DANFE_GERADO, System.Nullable<System.DateTime> SAT_DATA, System.Nullable<System.DateTime> SAT_DATA_DANFE_GERADO, string SAT_RET_NUMERO_SESSAO, string SAT_RET_EEEEE, string SAT_RET_CCCC, string SAT_RET_COD, string SAT_RET_MENSAGEM, string SAT_RET_MENSAGEMSEFAZ, string SAT_RET_TIMESTAMP, string SAT_RET_VALOR_TOTAL_CFE, string SAT_NCFE, string SAT_CHAVE, string SAT_ASSINATURA_QRCODE, string SAT_XML, string NFCE_CABECALHO, string NFCE_PROTOCOLO, long Original_ID, System.Nullable<int> Original_PDV, System.Nullable<int> Original_SAT_COMANDO, string Original_TIPO_CONTA, string Original_CODIGO_CONTA, System.Nullable<long> Original_SEQUENCIAL_CONTA, System.Nullable<int> Original_CODIGO_OPERADOR, string Original_CPF_CNPJ, string Original_CPF_CNPJ_NOME_CLIENTE, string Original_CPF_CNPJ_END_CLIENTE, string Original_CPF_NUMERO_END_CLIENTE, System.Nullable<decimal> Original_TOTAL_RECEBIDO, System.Nullable<decimal> Original_TROCO, System.Nullable<decimal> Original_RECEBE_DINHEIRO, System.Nullable<decimal> Original_RECEBE_CHEQUE, System.Nullable<decimal> Original_RECEBE_CONVENIO, System.Nullable<int> Original_RECEBE_COD_CONVENIO, System.Nullable<decimal> Original_RECEBE_DESC_VALOR, System.Nullable<decimal> Original_RECEBE_ACRE_VALOR, System.Nullable<decimal> Original_RECEBE_DESC_PERC, System.Nullable<decimal> Original_RECEBE_ACRES_PERC, System.Nullable<decimal> Original_RECEBE_CARTAO_1, System.Nullable<int> Original_RECEBE_COD_CARTAO_1, System.Nullable<int> Original_RECEBE_COD_CREDENC_CARTAO_1, string Original_RECEBE_CNPJ_CREDENC_CARTAO_1, System.Nullable<decimal> Original_RECEBE_CARTAO_2, System.Nullable<int> Original_RECEBE_COD_CARTAO_2, System.Nullable<int> Original_RECEBE_COD_CREDENC_CARTAO_2, string Original_RECEBE_CNPJ_CREDENC_CARTAO_2, System.Nullable<decimal> Original_RECEBE_CARTAO_3, System.Nullable<int> Original_RECEBE_COD_CARTAO_3, System.Nullable<int> Original_RECEBE_COD_CREDENC_CARTAO_3, string Original_RECEBE_CNPJ_CREDENC_CARTAO_3, System.Nullable<decimal> Original_RECEBE_CARTAO_4, System.Nullable<int> Original_RECEBE_COD_CARTAO_4, System.Nullable<int> Original_RECEBE_COD_CREDENC_CARTAO_4, string Original_RECEBE_CNPJ_CREDENC_CARTAO_4, System.Nullable<decimal> Original_RECEBE_CARTAO_5, System.Nullable<int> Original_RECEBE_COD_CARTAO_5, System.Nullable<int> Original_RECEBE_COD_CREDENC_CARTAO_5, string Original_RECEBE_CNPJ_CREDENC_CARTAO_5, System.Nullable<decimal> Original_RECEBE_CARTAO_6, System.Nullable<int> Original_RECEBE_COD_CARTAO_6, System.Nullable<int> Original_RECEBE_COD_CREDENC_CARTAO_6, string Original_RECEBE_CNPJ_CREDENC_CARTAO_6, System.Nullable<decimal> Original_RECEBE_CARTAO_7, System.Nullable<int> Original_RECEBE_COD_CARTAO_7, System.Nullable<int> Original_RECEBE_COD_CREDENC_CARTAO_7, string Original_RECEBE_CNPJ_CREDENC_CARTAO_7, System.Nullable<decimal> Original_RECEBE_CARTAO_8, System.Nullable<int> Original_RECEBE_COD_CARTAO_8, System.Nullable<int> Original_RECEBE_COD_CREDENC_CARTAO_8, string Original_RECEBE_CNPJ_CREDENC_CARTAO_8, System.Nullable<decimal> Original_RECEBE_CARTAO_9, System.Nullable<int> Original_RECEBE_COD_CARTAO_9, System.Nullable<int> Original_RECEBE_COD_CREDENC_CARTAO_9, string Original_RECEBE_CNPJ_CREDENC_CARTAO_9, System.Nullable<decimal> Original_RECEBE_CARTAO_10, System.Nullable<int> Original_RECEBE_COD_CARTAO_10, System.Nullable<int> Original_RECEBE_COD_CREDENC_CARTAO_10, string Original_RECEBE_CNPJ_CREDENC_CARTAO_10, System.Nullable<int> Original_SAT_DANFE_GERADO, System.Nullable<System.DateTime> Original_SAT_DATA, System.Nullable<System.DateTime> Original_SAT_DATA_DANFE_GERADO, string Original_SAT_RET_NUMERO_SESSAO, string Original_SAT_RET_EEEEE, string Original_SAT_RET_CCCC, string Original_SAT_RET_COD, string Original_SAT_RET_MENSAGEM, string Original_SAT_RET_MENSAGEMSEFAZ, string Original_SAT_RET_TIMESTAMP, string Original_SAT_RET_VALOR_TOTAL_CFE, string Original_SAT_NCFE, string Original_SAT_CHAVE, string Original_SAT_ASSINATURA_QRCODE, string Original_NFCE_CABECALHO, string Original_NFCE_PROTOCOLO) {
            // ID is a non-nullable long, so slot 0 always gets a real value and never DBNull. The
            // cast boxes it into the object-typed Value property, and zero or a negative ID is
            // passed through like any other number.
            this.Adapter.UpdateCommand.Parameters[0].Value = ((long)(ID));
            // For nullable value arguments, HasValue true writes the unwrapped value and false
            // writes DBNull.Value, which is what ADO.NET uses to send a database NULL. Example:
            // PDV = 7 puts a boxed 7 in slot 1; PDV = null puts DBNull there. A zero is a real
            // value, so PDV = 0 sends 0, not NULL.
            if ((PDV.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[1].Value = ((int)(PDV.Value));
            }
            else {
                // DBNull.Value is a single shared instance, so every slot that receives a null in
                // this method refers to the same object.
                this.Adapter.UpdateCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            if ((SAT_COMANDO.HasValue == true)) {
                // SAT_COMANDO fills slot 2 with the same HasValue rule; slot numbers for current
                // columns simply follow argument order, one slot per column.
                this.Adapter.UpdateCommand.Parameters[2].Value = ((int)(SAT_COMANDO.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            // String arguments are tested only for null: null becomes DBNull, while an empty
            // string is sent as an empty string. So "" and null are stored differently, and
            // callers that want NULL must pass null, not "".
            if ((TIPO_CONTA == null)) {
                this.Adapter.UpdateCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            else {
                // The string is passed unchanged, with no trimming, padding or length check in
                // this method, so any whitespace the caller includes is written as well.
                this.Adapter.UpdateCommand.Parameters[3].Value = ((string)(TIPO_CONTA));
            }
            if ((CODIGO_CONTA == null)) {
                this.Adapter.UpdateCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[4].Value = ((string)(CODIGO_CONTA));
            }
            // SEQUENCIAL_CONTA is the only current column besides ID that is typed long;
            // unwrapping it as long keeps the full 64-bit range in slot 5.
            if ((SEQUENCIAL_CONTA.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[5].Value = ((long)(SEQUENCIAL_CONTA.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            if ((CODIGO_OPERADOR.HasValue == true)) {
                // CODIGO_OPERADOR goes to slot 6 as an int; like PDV and SAT_COMANDO it is sent as
                // an integer exactly as supplied.
                this.Adapter.UpdateCommand.Parameters[6].Value = ((int)(CODIGO_OPERADOR.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            // Slots 7 to 10 hold four client text fields in argument order: CPF_CNPJ,
            // CPF_CNPJ_NOME_CLIENTE, CPF_CNPJ_END_CLIENTE and CPF_NUMERO_END_CLIENTE. Each is
            // passed as given after the same null test, so no formatting or digit stripping
            // happens here.
            if ((CPF_CNPJ == null)) {
                this.Adapter.UpdateCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[7].Value = ((string)(CPF_CNPJ));
            }
            if ((CPF_CNPJ_NOME_CLIENTE == null)) {
                this.Adapter.UpdateCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[8].Value = ((string)(CPF_CNPJ_NOME_CLIENTE));
            }
            if ((CPF_CNPJ_END_CLIENTE == null)) {
                this.Adapter.UpdateCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[9].Value = ((string)(CPF_CNPJ_END_CLIENTE));
            }
            if ((CPF_NUMERO_END_CLIENTE == null)) {
                this.Adapter.UpdateCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[10].Value = ((string)(CPF_NUMERO_END_CLIENTE));
            }
            // Slots 11 to 20 are decimal amounts, except slot 16 (RECEBE_COD_CONVENIO), which is
            // an int. Using decimal end to end on this side means no binary floating-point
            // rounding is added before the values reach the command.
            if ((TOTAL_RECEBIDO.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[11].Value = ((decimal)(TOTAL_RECEBIDO.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[11].Value = global::System.DBNull.Value;
            }
            if ((TROCO.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[12].Value = ((decimal)(TROCO.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[12].Value = global::System.DBNull.Value;
            }
            // RECEBE_DINHEIRO (slot 13) and RECEBE_CHEQUE (slot 14) are independent arguments;
            // nothing in this method checks that they, or the card amounts later, add up to
            // TOTAL_RECEBIDO.
            if ((RECEBE_DINHEIRO.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[13].Value = ((decimal)(RECEBE_DINHEIRO.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[13].Value = global::System.DBNull.Value;
            }
            if ((RECEBE_CHEQUE.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[14].Value = ((decimal)(RECEBE_CHEQUE.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            if ((RECEBE_CONVENIO.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[15].Value = ((decimal)(RECEBE_CONVENIO.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            // RECEBE_COD_CONVENIO breaks the decimal run: it is unwrapped as int, so slot 16
            // carries an integer code rather than an amount.
            if ((RECEBE_COD_CONVENIO.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[16].Value = ((int)(RECEBE_COD_CONVENIO.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
            // Slots 17 to 20 hold the value and percentage forms for RECEBE_DESC and RECEBE_ACRE*
            // as separate decimals. They are passed through without any consistency or range check
            // here, so a value and its percentage can disagree and still be written.
            if ((RECEBE_DESC_VALOR.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[17].Value = ((decimal)(RECEBE_DESC_VALOR.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[17].Value = global::System.DBNull.Value;
            }
            if ((RECEBE_ACRE_VALOR.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[18].Value = ((decimal)(RECEBE_ACRE_VALOR.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            if ((RECEBE_DESC_PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[19].Value = ((decimal)(RECEBE_DESC_PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[19].Value = global::System.DBNull.Value;
            }
            if ((RECEBE_ACRES_PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[20].Value = ((decimal)(RECEBE_ACRES_PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
            // Ten card groups follow, each of four slots in the same order: amount (decimal),
            // RECEBE_COD_CARTAO (int), RECEBE_COD_CREDENC_CARTAO (int) and
            // RECEBE_CNPJ_CREDENC_CARTAO (string). Group n starts at slot 21 + 4 × (n − 1): card 1
            // is 21–24, card 3 is 29–32 and card 10 is 57–60.
            if ((RECEBE_CARTAO_1.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[21].Value = ((decimal)(RECEBE_CARTAO_1.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[21].Value = global::System.DBNull.Value;
            }
            if ((RECEBE_COD_CARTAO_1.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[22].Value = ((int)(RECEBE_COD_CARTAO_1.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[22].Value = global::System.DBNull.Value;
            }
            if ((RECEBE_COD_CREDENC_CARTAO_1.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[23].Value = ((int)(RECEBE_COD_CREDENC_CARTAO_1.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[23].Value = global::System.DBNull.Value;
            }
            // The CNPJ field of each card group is a string, so its test is == null rather than
            // HasValue; an empty CNPJ is sent as an empty string.
            if ((RECEBE_CNPJ_CREDENC_CARTAO_1 == null)) {
                this.Adapter.UpdateCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[24].Value = ((string)(RECEBE_CNPJ_CREDENC_CARTAO_1));
            }
            // Card 2 starts at 21 + 4 = 25 and fills 25–28 in the same amount, code, code, CNPJ
            // order as card 1.
            if ((RECEBE_CARTAO_2.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[25].Value = ((decimal)(RECEBE_CARTAO_2.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[25].Value = global::System.DBNull.Value;
            }
            if ((RECEBE_COD_CARTAO_2.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[26].Value = ((int)(RECEBE_COD_CARTAO_2.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[26].Value = global::System.DBNull.Value;
            }
            if ((RECEBE_COD_CREDENC_CARTAO_2.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[27].Value = ((int)(RECEBE_COD_CREDENC_CARTAO_2.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[27].Value = global::System.DBNull.Value;
            }
            if ((RECEBE_CNPJ_CREDENC_CARTAO_2 == null)) {
                this.Adapter.UpdateCommand.Parameters[28].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[28].Value = ((string)(RECEBE_CNPJ_CREDENC_CARTAO_2));
            }
            if ((RECEBE_CARTAO_3.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[29].Value = ((decimal)(RECEBE_CARTAO_3.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[29].Value = global::System.DBNull.Value;
            }
            if ((RECEBE_COD_CARTAO_3.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[30].Value = ((int)(RECEBE_COD_CARTAO_3.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[30].Value = global::System.DBNull.Value;
            }
            if ((RECEBE_COD_CREDENC_CARTAO_3.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[31].Value = ((int)(RECEBE_COD_CREDENC_CARTAO_3.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[31].Value = global::System.DBNull.Value;
            }
            if ((RECEBE_CNPJ_CREDENC_CARTAO_3 == null)) {
                this.Adapter.UpdateCommand.Parameters[32].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[32].Value = ((string)(RECEBE_CNPJ_CREDENC_CARTAO_3));
            }
            // Card 4 starts at 21 + 4 × 3 = 33. Each of the four fields in a group is tested on
            // its own, so a group can be partly filled, for instance an amount with a null card
            // code.
            if ((RECEBE_CARTAO_4.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[33].Value = ((decimal)(RECEBE_CARTAO_4.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[33].Value = global::System.DBNull.Value;
            }
            if ((RECEBE_COD_CARTAO_4.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[34].Value = ((int)(RECEBE_COD_CARTAO_4.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[34].Value = global::System.DBNull.Value;
            }
            if ((RECEBE_COD_CREDENC_CARTAO_4.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[35].Value = ((int)(RECEBE_COD_CREDENC_CARTAO_4.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[35].Value = global::System.DBNull.Value;
            }
            if ((RECEBE_CNPJ_CREDENC_CARTAO_4 == null)) {
                this.Adapter.UpdateCommand.Parameters[36].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[36].Value = ((string)(RECEBE_CNPJ_CREDENC_CARTAO_4));
            }
            if ((RECEBE_CARTAO_5.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[37].Value = ((decimal)(RECEBE_CARTAO_5.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[37].Value = global::System.DBNull.Value;
            }
            if ((RECEBE_COD_CARTAO_5.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[38].Value = ((int)(RECEBE_COD_CARTAO_5.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[38].Value = global::System.DBNull.Value;
            }
            if ((RECEBE_COD_CREDENC_CARTAO_5.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[39].Value = ((int)(RECEBE_COD_CREDENC_CARTAO_5.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[39].Value = global::System.DBNull.Value;
            }
            if ((RECEBE_CNPJ_CREDENC_CARTAO_5 == null)) {
                this.Adapter.UpdateCommand.Parameters[40].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[40].Value = ((string)(RECEBE_CNPJ_CREDENC_CARTAO_5));
            }
            // Card 6 starts at 21 + 4 × 5 = 41 and ends at 44.
            if ((RECEBE_CARTAO_6.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[41].Value = ((decimal)(RECEBE_CARTAO_6.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[41].Value = global::System.DBNull.Value;
            }
            if ((RECEBE_COD_CARTAO_6.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[42].Value = ((int)(RECEBE_COD_CARTAO_6.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[42].Value = global::System.DBNull.Value;
            }
            if ((RECEBE_COD_CREDENC_CARTAO_6.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[43].Value = ((int)(RECEBE_COD_CREDENC_CARTAO_6.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[43].Value = global::System.DBNull.Value;
            }
            if ((RECEBE_CNPJ_CREDENC_CARTAO_6 == null)) {
                this.Adapter.UpdateCommand.Parameters[44].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[44].Value = ((string)(RECEBE_CNPJ_CREDENC_CARTAO_6));
            }
            if ((RECEBE_CARTAO_7.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[45].Value = ((decimal)(RECEBE_CARTAO_7.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[45].Value = global::System.DBNull.Value;
            }
            if ((RECEBE_COD_CARTAO_7.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[46].Value = ((int)(RECEBE_COD_CARTAO_7.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[46].Value = global::System.DBNull.Value;
            }
            if ((RECEBE_COD_CREDENC_CARTAO_7.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[47].Value = ((int)(RECEBE_COD_CREDENC_CARTAO_7.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[47].Value = global::System.DBNull.Value;
            }
            if ((RECEBE_CNPJ_CREDENC_CARTAO_7 == null)) {
                this.Adapter.UpdateCommand.Parameters[48].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[48].Value = ((string)(RECEBE_CNPJ_CREDENC_CARTAO_7));
            }
            if ((RECEBE_CARTAO_8.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[49].Value = ((decimal)(RECEBE_CARTAO_8.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[49].Value = global::System.DBNull.Value;
            }
            if ((RECEBE_COD_CARTAO_8.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[50].Value = ((int)(RECEBE_COD_CARTAO_8.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[50].Value = global::System.DBNull.Value;
            }
            if ((RECEBE_COD_CREDENC_CARTAO_8.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[51].Value = ((int)(RECEBE_COD_CREDENC_CARTAO_8.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[51].Value = global::System.DBNull.Value;
            }
            if ((RECEBE_CNPJ_CREDENC_CARTAO_8 == null)) {
                this.Adapter.UpdateCommand.Parameters[52].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[52].Value = ((string)(RECEBE_CNPJ_CREDENC_CARTAO_8));
            }
            if ((RECEBE_CARTAO_9.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[53].Value = ((decimal)(RECEBE_CARTAO_9.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[53].Value = global::System.DBNull.Value;
            }
            if ((RECEBE_COD_CARTAO_9.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[54].Value = ((int)(RECEBE_COD_CARTAO_9.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[54].Value = global::System.DBNull.Value;
            }
            if ((RECEBE_COD_CREDENC_CARTAO_9.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[55].Value = ((int)(RECEBE_COD_CREDENC_CARTAO_9.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[55].Value = global::System.DBNull.Value;
            }
            if ((RECEBE_CNPJ_CREDENC_CARTAO_9 == null)) {
                this.Adapter.UpdateCommand.Parameters[56].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[56].Value = ((string)(RECEBE_CNPJ_CREDENC_CARTAO_9));
            }
            // Card 10 fills 57–60, the last card group. The groups are independent, so any mix of
            // filled and empty groups is accepted, for example card 1 and card 4 set while cards 2
            // and 3 are null.
            if ((RECEBE_CARTAO_10.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[57].Value = ((decimal)(RECEBE_CARTAO_10.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[57].Value = global::System.DBNull.Value;
            }
            if ((RECEBE_COD_CARTAO_10.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[58].Value = ((int)(RECEBE_COD_CARTAO_10.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[58].Value = global::System.DBNull.Value;
            }
            if ((RECEBE_COD_CREDENC_CARTAO_10.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[59].Value = ((int)(RECEBE_COD_CREDENC_CARTAO_10.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[59].Value = global::System.DBNull.Value;
            }
            if ((RECEBE_CNPJ_CREDENC_CARTAO_10 == null)) {
                this.Adapter.UpdateCommand.Parameters[60].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[60].Value = ((string)(RECEBE_CNPJ_CREDENC_CARTAO_10));
            }
            // SAT_DANFE_GERADO in slot 61 is an int, not a bool, so whatever integer the caller
            // passes is written unchanged; nothing here restricts it to 0 or 1.
            if ((SAT_DANFE_GERADO.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[61].Value = ((int)(SAT_DANFE_GERADO.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[61].Value = global::System.DBNull.Value;
            }
            // The two DateTime columns, SAT_DATA in slot 62 and SAT_DATA_DANFE_GERADO in slot 63,
            // are passed as the DateTime structs given, with no time-zone conversion or rounding
            // in this method.
            if ((SAT_DATA.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[62].Value = ((System.DateTime)(SAT_DATA.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[62].Value = global::System.DBNull.Value;
            }
            if ((SAT_DATA_DANFE_GERADO.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[63].Value = ((System.DateTime)(SAT_DATA_DANFE_GERADO.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[63].Value = global::System.DBNull.Value;
            }
            // From slot 64 to 77 every column is a string, including SAT_RET_TIMESTAMP and
            // SAT_RET_VALOR_TOTAL_CFE. Those two are sent as text, not parsed into a date or a
            // number, so their format is whatever the caller supplies.
            if ((SAT_RET_NUMERO_SESSAO == null)) {
                this.Adapter.UpdateCommand.Parameters[64].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[64].Value = ((string)(SAT_RET_NUMERO_SESSAO));
            }
            if ((SAT_RET_EEEEE == null)) {
                this.Adapter.UpdateCommand.Parameters[65].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[65].Value = ((string)(SAT_RET_EEEEE));
            }
            if ((SAT_RET_CCCC == null)) {
                this.Adapter.UpdateCommand.Parameters[66].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[66].Value = ((string)(SAT_RET_CCCC));
            }
            if ((SAT_RET_COD == null)) {
                this.Adapter.UpdateCommand.Parameters[67].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[67].Value = ((string)(SAT_RET_COD));
            }
            if ((SAT_RET_MENSAGEM == null)) {
                this.Adapter.UpdateCommand.Parameters[68].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[68].Value = ((string)(SAT_RET_MENSAGEM));
            }
            if ((SAT_RET_MENSAGEMSEFAZ == null)) {
                this.Adapter.UpdateCommand.Parameters[69].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[69].Value = ((string)(SAT_RET_MENSAGEMSEFAZ));
            }
            if ((SAT_RET_TIMESTAMP == null)) {
                this.Adapter.UpdateCommand.Parameters[70].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[70].Value = ((string)(SAT_RET_TIMESTAMP));
            }
            if ((SAT_RET_VALOR_TOTAL_CFE == null)) {
                this.Adapter.UpdateCommand.Parameters[71].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[71].Value = ((string)(SAT_RET_VALOR_TOTAL_CFE));
            }
            if ((SAT_NCFE == null)) {
                this.Adapter.UpdateCommand.Parameters[72].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[72].Value = ((string)(SAT_NCFE));
            }
            // SAT_CHAVE in slot 73 follows the same null-only test; an empty key string is written
            // as empty text, not as NULL.
            if ((SAT_CHAVE == null)) {
                this.Adapter.UpdateCommand.Parameters[73].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[73].Value = ((string)(SAT_CHAVE));
            }
            if ((SAT_ASSINATURA_QRCODE == null)) {
                this.Adapter.UpdateCommand.Parameters[74].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[74].Value = ((string)(SAT_ASSINATURA_QRCODE));
            }
            // SAT_XML in slot 75 is written like the other strings, but it is the only current
            // column with no Original_ counterpart. No flag/value pair for it appears among slots
            // 79–230, which shifts the indices of the last two original columns.
            if ((SAT_XML == null)) {
                this.Adapter.UpdateCommand.Parameters[75].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[75].Value = ((string)(SAT_XML));
            }
            // NFCE_CABECALHO (slot 76) and NFCE_PROTOCOLO (slot 77) close the run of values to
            // write; slot 77 is the last current-value slot.
            if ((NFCE_CABECALHO == null)) {
                this.Adapter.UpdateCommand.Parameters[76].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[76].Value = ((string)(NFCE_CABECALHO));
            }
            if ((NFCE_PROTOCOLO == null)) {
                this.Adapter.UpdateCommand.Parameters[77].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[77].Value = ((string)(NFCE_PROTOCOLO));
            }
            // Slot 78 holds Original_ID, the key of the row as it was read. Like ID it is a plain
            // long with no flag pair, unlike every later original column. An ID that matches no
            // stored row is not an error in this method; the command just reports the rows it
            // changed.
            this.Adapter.UpdateCommand.Parameters[78].Value = ((long)(Original_ID));
            // Each nullable original column fills two adjacent slots: a flag that is 0 when the
            // original had a value and 1 when it was null, then the value itself or DBNull. SQL
            // equality with NULL is never true, so a value slot alone could not describe an
            // original NULL; the flag carries that fact. Example for PDV: original 7 gives slot 79
            // = 0 and slot 80 = 7; original null gives 79 = 1 and 80 = DBNull.
            if ((Original_PDV.HasValue == true)) {
                // The flags are boxed int literals, not bools, so the command receives an integer
                // 0 or 1 in each flag slot.
                this.Adapter.UpdateCommand.Parameters[79].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[80].Value = ((int)(Original_PDV.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[79].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[80].Value = global::System.DBNull.Value;
            }
            if ((Original_SAT_COMANDO.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[81].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[82].Value = ((int)(Original_SAT_COMANDO.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[81].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[82].Value = global::System.DBNull.Value;
            }
            // For original strings the test is written as == null, so the branches are swapped
            // compared with the HasValue blocks: the null branch sets the flag to 1 and the else
            // branch to 0. The outcome is the same rule. An original empty string counts as
            // present, giving flag 0 and an empty value.
            if ((Original_TIPO_CONTA == null)) {
                this.Adapter.UpdateCommand.Parameters[83].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[84].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[83].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[84].Value = ((string)(Original_TIPO_CONTA));
            }
            if ((Original_CODIGO_CONTA == null)) {
                this.Adapter.UpdateCommand.Parameters[85].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[86].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[85].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[86].Value = ((string)(Original_CODIGO_CONTA));
            }
            // For original columns up to SAT_ASSINATURA_QRCODE, a column whose current value sits
            // in slot k has its flag at 77 + 2k and its value at 78 + 2k. SEQUENCIAL_CONTA, slot
            // 5, lands at 87 and 88, and the long cast keeps its full range as in the current run.
            if ((Original_SEQUENCIAL_CONTA.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[87].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[88].Value = ((long)(Original_SEQUENCIAL_CONTA.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[87].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[88].Value = global::System.DBNull.Value;
            }
            if ((Original_CODIGO_OPERADOR.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[89].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[90].Value = ((int)(Original_CODIGO_OPERADOR.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[89].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[90].Value = global::System.DBNull.Value;
            }
            // Original_CPF_CNPJ, current slot 7, lands at 77 + 14 = 91 for the flag and 92 for the
            // value.
            if ((Original_CPF_CNPJ == null)) {
                this.Adapter.UpdateCommand.Parameters[91].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[92].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[91].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[92].Value = ((string)(Original_CPF_CNPJ));
            }
            if ((Original_CPF_CNPJ_NOME_CLIENTE == null)) {
                this.Adapter.UpdateCommand.Parameters[93].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[94].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[93].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[94].Value = ((string)(Original_CPF_CNPJ_NOME_CLIENTE));
            }
            if ((Original_CPF_CNPJ_END_CLIENTE == null)) {
                this.Adapter.UpdateCommand.Parameters[95].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[96].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[95].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[96].Value = ((string)(Original_CPF_CNPJ_END_CLIENTE));
            }
            if ((Original_CPF_NUMERO_END_CLIENTE == null)) {
                this.Adapter.UpdateCommand.Parameters[97].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[98].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[97].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[98].Value = ((string)(Original_CPF_NUMERO_END_CLIENTE));
            }
            // Original_TOTAL_RECEBIDO, current slot 11, uses 77 + 22 = 99 and 100. The decimal is
            // unwrapped exactly as in the current run, so original and new amounts keep the same
            // precision.
            if ((Original_TOTAL_RECEBIDO.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[99].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[100].Value = ((decimal)(Original_TOTAL_RECEBIDO.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[99].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[100].Value = global::System.DBNull.Value;
            }
            if ((Original_TROCO.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[101].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[102].Value = ((decimal)(Original_TROCO.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[101].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[102].Value = global::System.DBNull.Value;
            }
            if ((Original_RECEBE_DINHEIRO.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[103].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[104].Value = ((decimal)(Original_RECEBE_DINHEIRO.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[103].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[104].Value = global::System.DBNull.Value;
            }
            if ((Original_RECEBE_CHEQUE.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[105].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[106].Value = ((decimal)(Original_RECEBE_CHEQUE.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[105].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[106].Value = global::System.DBNull.Value;
            }
            if ((Original_RECEBE_CONVENIO.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[107].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[108].Value = ((decimal)(Original_RECEBE_CONVENIO.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[107].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[108].Value = global::System.DBNull.Value;
            }
            // Original_RECEBE_COD_CONVENIO, current slot 16, maps to 109 and 110 and stays an int,
            // matching its type in the current run.
            if ((Original_RECEBE_COD_CONVENIO.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[109].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[110].Value = ((int)(Original_RECEBE_COD_CONVENIO.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[109].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[110].Value = global::System.DBNull.Value;
            }
            if ((Original_RECEBE_DESC_VALOR.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[111].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[112].Value = ((decimal)(Original_RECEBE_DESC_VALOR.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[111].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[112].Value = global::System.DBNull.Value;
            }
            if ((Original_RECEBE_ACRE_VALOR.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[113].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[114].Value = ((decimal)(Original_RECEBE_ACRE_VALOR.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[113].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[114].Value = global::System.DBNull.Value;
            }
            if ((Original_RECEBE_DESC_PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[115].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[116].Value = ((decimal)(Original_RECEBE_DESC_PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[115].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[116].Value = global::System.DBNull.Value;
            }
            if ((Original_RECEBE_ACRES_PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[117].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[118].Value = ((decimal)(Original_RECEBE_ACRES_PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[117].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[118].Value = global::System.DBNull.Value;
            }
            // Original card groups take eight slots each, because each of the four fields has a
            // flag and a value. Card n starts at 119 + 8 × (n − 1): card 1 spans 119–126, card 2
            // starts at 127 and card 10 spans 191–198.
            if ((Original_RECEBE_CARTAO_1.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[119].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[120].Value = ((decimal)(Original_RECEBE_CARTAO_1.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[119].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[120].Value = global::System.DBNull.Value;
            }
            if ((Original_RECEBE_COD_CARTAO_1.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[121].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[122].Value = ((int)(Original_RECEBE_COD_CARTAO_1.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[121].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[122].Value = global::System.DBNull.Value;
            }
            if ((Original_RECEBE_COD_CREDENC_CARTAO_1.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[123].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[124].Value = ((int)(Original_RECEBE_COD_CREDENC_CARTAO_1.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[123].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[124].Value = global::System.DBNull.Value;
            }
            // Original_RECEBE_CNPJ_CREDENC_CARTAO_1 closes card 1's original block at 125–126,
            // using the string form of the test, so flag 1 means null and flag 0 means any
            // non-null text, empty included.
            if ((Original_RECEBE_CNPJ_CREDENC_CARTAO_1 == null)) {
                this.Adapter.UpdateCommand.Parameters[125].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[126].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[125].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[126].Value = ((string)(Original_RECEBE_CNPJ_CREDENC_CARTAO_1));
            }
            if ((Original_RECEBE_CARTAO_2.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[127].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[128].Value = ((decimal)(Original_RECEBE_CARTAO_2.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[127].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[128].Value = global::System.DBNull.Value;
            }
            if ((Original_RECEBE_COD_CARTAO_2.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[129].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[130].Value = ((int)(Original_RECEBE_COD_CARTAO_2.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[129].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[130].Value = global::System.DBNull.Value;
            }
            if ((Original_RECEBE_COD_CREDENC_CARTAO_2.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[131].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[132].Value = ((int)(Original_RECEBE_COD_CREDENC_CARTAO_2.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[131].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[132].Value = global::System.DBNull.Value;
            }
            if ((Original_RECEBE_CNPJ_CREDENC_CARTAO_2 == null)) {
                this.Adapter.UpdateCommand.Parameters[133].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[134].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[133].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[134].Value = ((string)(Original_RECEBE_CNPJ_CREDENC_CARTAO_2));
            }
            // Card 3's original block starts at 119 + 16 = 135, which is also 77 + 2 × 29 from its
            // current slot 29; both formulas agree.
            if ((Original_RECEBE_CARTAO_3.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[135].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[136].Value = ((decimal)(Original_RECEBE_CARTAO_3.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[135].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[136].Value = global::System.DBNull.Value;
            }
            if ((Original_RECEBE_COD_CARTAO_3.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[137].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[138].Value = ((int)(Original_RECEBE_COD_CARTAO_3.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[137].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[138].Value = global::System.DBNull.Value;
            }
            if ((Original_RECEBE_COD_CREDENC_CARTAO_3.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[139].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[140].Value = ((int)(Original_RECEBE_COD_CREDENC_CARTAO_3.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[139].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[140].Value = global::System.DBNull.Value;
            }
            if ((Original_RECEBE_CNPJ_CREDENC_CARTAO_3 == null)) {
                this.Adapter.UpdateCommand.Parameters[141].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[142].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[141].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[142].Value = ((string)(Original_RECEBE_CNPJ_CREDENC_CARTAO_3));
            }
            if ((Original_RECEBE_CARTAO_4.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[143].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[144].Value = ((decimal)(Original_RECEBE_CARTAO_4.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[143].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[144].Value = global::System.DBNull.Value;
            }
            if ((Original_RECEBE_COD_CARTAO_4.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[145].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[146].Value = ((int)(Original_RECEBE_COD_CARTAO_4.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[145].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[146].Value = global::System.DBNull.Value;
            }
            if ((Original_RECEBE_COD_CREDENC_CARTAO_4.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[147].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[148].Value = ((int)(Original_RECEBE_COD_CREDENC_CARTAO_4.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[147].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[148].Value = global::System.DBNull.Value;
            }
            if ((Original_RECEBE_CNPJ_CREDENC_CARTAO_4 == null)) {
                this.Adapter.UpdateCommand.Parameters[149].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[150].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[149].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[150].Value = ((string)(Original_RECEBE_CNPJ_CREDENC_CARTAO_4));
            }
            if ((Original_RECEBE_CARTAO_5.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[151].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[152].Value = ((decimal)(Original_RECEBE_CARTAO_5.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[151].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[152].Value = global::System.DBNull.Value;
            }
            if ((Original_RECEBE_COD_CARTAO_5.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[153].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[154].Value = ((int)(Original_RECEBE_COD_CARTAO_5.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[153].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[154].Value = global::System.DBNull.Value;
            }
            if ((Original_RECEBE_COD_CREDENC_CARTAO_5.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[155].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[156].Value = ((int)(Original_RECEBE_COD_CREDENC_CARTAO_5.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[155].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[156].Value = global::System.DBNull.Value;
            }
            if ((Original_RECEBE_CNPJ_CREDENC_CARTAO_5 == null)) {
                this.Adapter.UpdateCommand.Parameters[157].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[158].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[157].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[158].Value = ((string)(Original_RECEBE_CNPJ_CREDENC_CARTAO_5));
            }
            // Card 6's original block starts at 119 + 8 × 5 = 159, matching current slot 41
            // through 77 + 82.
            if ((Original_RECEBE_CARTAO_6.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[159].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[160].Value = ((decimal)(Original_RECEBE_CARTAO_6.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[159].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[160].Value = global::System.DBNull.Value;
            }
            if ((Original_RECEBE_COD_CARTAO_6.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[161].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[162].Value = ((int)(Original_RECEBE_COD_CARTAO_6.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[161].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[162].Value = global::System.DBNull.Value;
            }
            if ((Original_RECEBE_COD_CREDENC_CARTAO_6.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[163].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[164].Value = ((int)(Original_RECEBE_COD_CREDENC_CARTAO_6.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[163].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[164].Value = global::System.DBNull.Value;
            }
            if ((Original_RECEBE_CNPJ_CREDENC_CARTAO_6 == null)) {
                this.Adapter.UpdateCommand.Parameters[165].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[166].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[165].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[166].Value = ((string)(Original_RECEBE_CNPJ_CREDENC_CARTAO_6));
            }
            if ((Original_RECEBE_CARTAO_7.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[167].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[168].Value = ((decimal)(Original_RECEBE_CARTAO_7.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[167].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[168].Value = global::System.DBNull.Value;
            }
            if ((Original_RECEBE_COD_CARTAO_7.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[169].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[170].Value = ((int)(Original_RECEBE_COD_CARTAO_7.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[169].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[170].Value = global::System.DBNull.Value;
            }
            if ((Original_RECEBE_COD_CREDENC_CARTAO_7.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[171].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[172].Value = ((int)(Original_RECEBE_COD_CREDENC_CARTAO_7.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[171].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[172].Value = global::System.DBNull.Value;
            }
            if ((Original_RECEBE_CNPJ_CREDENC_CARTAO_7 == null)) {
                this.Adapter.UpdateCommand.Parameters[173].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[174].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[173].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[174].Value = ((string)(Original_RECEBE_CNPJ_CREDENC_CARTAO_7));
            }
            if ((Original_RECEBE_CARTAO_8.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[175].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[176].Value = ((decimal)(Original_RECEBE_CARTAO_8.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[175].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[176].Value = global::System.DBNull.Value;
            }
            if ((Original_RECEBE_COD_CARTAO_8.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[177].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[178].Value = ((int)(Original_RECEBE_COD_CARTAO_8.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[177].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[178].Value = global::System.DBNull.Value;
            }
            if ((Original_RECEBE_COD_CREDENC_CARTAO_8.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[179].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[180].Value = ((int)(Original_RECEBE_COD_CREDENC_CARTAO_8.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[179].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[180].Value = global::System.DBNull.Value;
            }
            if ((Original_RECEBE_CNPJ_CREDENC_CARTAO_8 == null)) {
                this.Adapter.UpdateCommand.Parameters[181].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[182].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[181].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[182].Value = ((string)(Original_RECEBE_CNPJ_CREDENC_CARTAO_8));
            }
            if ((Original_RECEBE_CARTAO_9.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[183].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[184].Value = ((decimal)(Original_RECEBE_CARTAO_9.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[183].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[184].Value = global::System.DBNull.Value;
            }
            if ((Original_RECEBE_COD_CARTAO_9.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[185].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[186].Value = ((int)(Original_RECEBE_COD_CARTAO_9.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[185].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[186].Value = global::System.DBNull.Value;
            }
            if ((Original_RECEBE_COD_CREDENC_CARTAO_9.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[187].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[188].Value = ((int)(Original_RECEBE_COD_CREDENC_CARTAO_9.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[187].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[188].Value = global::System.DBNull.Value;
            }
            if ((Original_RECEBE_CNPJ_CREDENC_CARTAO_9 == null)) {
                this.Adapter.UpdateCommand.Parameters[189].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[190].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[189].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[190].Value = ((string)(Original_RECEBE_CNPJ_CREDENC_CARTAO_9));
            }
            // Card 10's original block runs from 191 to 198; current slot 57 gives 77 + 114 = 191,
            // the same start.
            if ((Original_RECEBE_CARTAO_10.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[191].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[192].Value = ((decimal)(Original_RECEBE_CARTAO_10.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[191].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[192].Value = global::System.DBNull.Value;
            }
            if ((Original_RECEBE_COD_CARTAO_10.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[193].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[194].Value = ((int)(Original_RECEBE_COD_CARTAO_10.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[193].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[194].Value = global::System.DBNull.Value;
            }
            if ((Original_RECEBE_COD_CREDENC_CARTAO_10.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[195].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[196].Value = ((int)(Original_RECEBE_COD_CREDENC_CARTAO_10.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[195].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[196].Value = global::System.DBNull.Value;
            }
            if ((Original_RECEBE_CNPJ_CREDENC_CARTAO_10 == null)) {
                this.Adapter.UpdateCommand.Parameters[197].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[198].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[197].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[198].Value = ((string)(Original_RECEBE_CNPJ_CREDENC_CARTAO_10));
            }
            // Original_SAT_DANFE_GERADO, current slot 61, uses 77 + 122 = 199 and 200, with the
            // int passed through unchanged.
            if ((Original_SAT_DANFE_GERADO.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[199].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[200].Value = ((int)(Original_SAT_DANFE_GERADO.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[199].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[200].Value = global::System.DBNull.Value;
            }
            // The original DateTime values go to 201–202 and 203–204. They are sent as given, so
            // if they are used to match the stored row, any difference in precision between the
            // caller's value and the stored one would change which row counts as unchanged.
            if ((Original_SAT_DATA.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[201].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[202].Value = ((System.DateTime)(Original_SAT_DATA.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[201].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[202].Value = global::System.DBNull.Value;
            }
            if ((Original_SAT_DATA_DANFE_GERADO.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[203].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[204].Value = ((System.DateTime)(Original_SAT_DATA_DANFE_GERADO.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[203].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[204].Value = global::System.DBNull.Value;
            }
            // From here every original column is a string using the == null form:
            // Original_SAT_RET_NUMERO_SESSAO, current slot 64, takes 205 and 206.
            if ((Original_SAT_RET_NUMERO_SESSAO == null)) {
                this.Adapter.UpdateCommand.Parameters[205].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[206].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[205].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[206].Value = ((string)(Original_SAT_RET_NUMERO_SESSAO));
            }
            if ((Original_SAT_RET_EEEEE == null)) {
                this.Adapter.UpdateCommand.Parameters[207].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[208].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[207].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[208].Value = ((string)(Original_SAT_RET_EEEEE));
            }
            if ((Original_SAT_RET_CCCC == null)) {
                this.Adapter.UpdateCommand.Parameters[209].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[210].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[209].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[210].Value = ((string)(Original_SAT_RET_CCCC));
            }
            if ((Original_SAT_RET_COD == null)) {
                this.Adapter.UpdateCommand.Parameters[211].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[212].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[211].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[212].Value = ((string)(Original_SAT_RET_COD));
            }
            if ((Original_SAT_RET_MENSAGEM == null)) {
                this.Adapter.UpdateCommand.Parameters[213].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[214].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[213].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[214].Value = ((string)(Original_SAT_RET_MENSAGEM));
            }
            if ((Original_SAT_RET_MENSAGEMSEFAZ == null)) {
                this.Adapter.UpdateCommand.Parameters[215].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[216].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[215].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[216].Value = ((string)(Original_SAT_RET_MENSAGEMSEFAZ));
            }
            if ((Original_SAT_RET_TIMESTAMP == null)) {
                this.Adapter.UpdateCommand.Parameters[217].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[218].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[217].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[218].Value = ((string)(Original_SAT_RET_TIMESTAMP));
            }
            // Original_SAT_RET_VALOR_TOTAL_CFE, current slot 71, takes 219 and 220 and is passed
            // as text, like its current counterpart.
            if ((Original_SAT_RET_VALOR_TOTAL_CFE == null)) {
                this.Adapter.UpdateCommand.Parameters[219].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[220].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[219].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[220].Value = ((string)(Original_SAT_RET_VALOR_TOTAL_CFE));
            }
            if ((Original_SAT_NCFE == null)) {
                this.Adapter.UpdateCommand.Parameters[221].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[222].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[221].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[222].Value = ((string)(Original_SAT_NCFE));
            }
            if ((Original_SAT_CHAVE == null)) {
                this.Adapter.UpdateCommand.Parameters[223].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[224].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[223].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[224].Value = ((string)(Original_SAT_CHAVE));
            }
            // SAT_ASSINATURA_QRCODE, current slot 74, is the last column that fits 77 + 2k,
            // landing at 225 and 226.
            if ((Original_SAT_ASSINATURA_QRCODE == null)) {
                this.Adapter.UpdateCommand.Parameters[225].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[226].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[225].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[226].Value = ((string)(Original_SAT_ASSINATURA_QRCODE));
            }
            // Because SAT_XML has no original pair, the last two columns shift by two:
            // NFCE_CABECALHO, current slot 76, lands at 227–228 rather than 229–230, so the rule
            // here is 75 + 2k.
            if ((Original_NFCE_CABECALHO == null)) {
                this.Adapter.UpdateCommand.Parameters[227].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[228].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[227].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[228].Value = ((string)(Original_NFCE_CABECALHO));
            }
            // NFCE_PROTOCOLO fills 229 and 230, the highest index used. The command must hold at
            // least 231 parameters in this order, or the indexer throws before anything executes.
            if ((Original_NFCE_PROTOCOLO == null)) {
                this.Adapter.UpdateCommand.Parameters[229].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[230].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[229].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[230].Value = ((string)(Original_NFCE_PROTOCOLO));
            }
            // The state is captured before any change so the finally block can restore it: a
            // connection the caller already opened stays open after the call, while one that was
            // closed is closed again.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.UpdateCommand.Connection.State;
            // The test masks with the Open flag instead of comparing for equality, because
            // ConnectionState is a flags enum. A state that includes the Open bit along with
            // others counts as open and is not reopened.
            if (((this.Adapter.UpdateCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                // Open sits outside the try, so if it throws, no Close is attempted and the
                // exception reaches the caller before the command runs.
                this.Adapter.UpdateCommand.Connection.Open();
            }
            int returnValue;
            try {
                // ExecuteNonQuery runs the command once and returns the affected-row count. A
                // count of 0 comes back as an ordinary result, not an exception, so callers must
                // check it themselves.
                returnValue = this.Adapter.UpdateCommand.ExecuteNonQuery();
            }
            finally {
                // Only a connection that was found Closed is closed here; any other starting state
                // is left as it was. Because this runs in finally, a failing ExecuteNonQuery still
                // closes a connection this method opened, and the exception then propagates.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.UpdateCommand.Connection.Close();
                }
            }
            // The count from ExecuteNonQuery is returned unchanged, with no interpretation or
            // exception for zero.
            return returnValue;
        }
    }
}

#pragma warning restore 1591
