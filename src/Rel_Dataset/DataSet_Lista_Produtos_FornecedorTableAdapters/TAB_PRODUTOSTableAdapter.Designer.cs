namespace quaroNix.Rel_Dataset.DataSet_Lista_Produtos_FornecedorTableAdapters {
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    public partial class TAB_PRODUTOSTableAdapter : global::System.ComponentModel.Component {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
        public virtual int Insert(string CODIGO, global::System.Nullable<int> SETOR, string DESCRICAO, global::System.Nullable<decimal> UNITARIO, global::System.Nullable<decimal> CUSTO, string INDICE_IF, string TIPO_UNIDADE, global::System.Nullable<int> FORNECEDOR, global::System.Nullable<decimal> QTE_ESTOQUE, global::System.Nullable<decimal> QTE_VENDA_DIA, global::System.Nullable<decimal> FAT_PROD_DIA, global::System.Nullable<int> TRES_DIGITOS, global::System.Nullable<int> INCIDE_DESC_ACR, global::System.Nullable<int> PEGA_BALANCA, global::System.Nullable<decimal> COMISSAO, global::System.Nullable<decimal> EST_MINIMO, global::System.Nullable<int> FAB_PROPRIA, global::System.Nullable<decimal> IMPOSTO_ICMS, global::System.Nullable<decimal> IMPOSTO_TOTAL, global::System.Nullable<System.DateTime> DATA_VALIDADE, string COR, string TAMANHO, string FAMILIA, global::System.Nullable<int> ATIVO, global::System.Nullable<int> INFORMAR_PRECO, global::System.Nullable<int> VENDE_SEM_ESTOQUE, global::System.Nullable<int> COMANDA, global::System.Nullable<int> LISTA_NA_COMANDA, global::System.Nullable<int> VAI_PARA_TABLET, global::System.Nullable<int> SAT_PRODUTO_E_SERVICO, global::System.Nullable<int> SAT_PRODUTO_E_COMBUSTIVEL, string SAT_SITUACAO_TRIBUTARIA, global::System.Nullable<int> SAT_ORIGEM, global::System.Nullable<int> SAT_ISSQN, string SAT_PIS, string SAT_COFINS, global::System.Nullable<decimal> SAT_ALIQUOTA_PIS, global::System.Nullable<decimal> SAT_ALIQUOTA_COFINS, global::System.Nullable<decimal> SAT_ALIQUOTA_ICMS, global::System.Nullable<int> SAT_NCM, global::System.Nullable<int> SAT_CFOP, global::System.Nullable<decimal> SAT_ISS_ALIQUOTA, string SAT_ISS_COD_SERVICO, string SAT_ISS_ITEM_LISTA_SERVICO, global::System.Nullable<int> SAT_ISS_TEM_INCENTIVO, string SAT_COD_COMBUSTIVEL, global::System.Nullable<int> SAT_PROD_SUBSTITUICAO, global::System.Nullable<int> NFCE_MOD_BASE_CALC, global::System.Nullable<int> TEM_PROMOCAO_BRINDE, global::System.Nullable<int> TEM_PROMOCAO_BRINDE_SETOR, global::System.Nullable<int> DIAS_VALIDADE, global::System.Nullable<int> CEST) {
            if ((CODIGO == null)) {
                throw new global::System.ArgumentNullException("CODIGO");
            }
            else {
                this.Adapter.InsertCommand.Parameters[0].Value = ((string)(CODIGO));
            }
            if ((SETOR.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[1].Value = ((int)(SETOR.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            if ((DESCRICAO == null)) {
                this.Adapter.InsertCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[2].Value = ((string)(DESCRICAO));
            }
            if ((UNITARIO.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[3].Value = ((decimal)(UNITARIO.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            if ((CUSTO.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[4].Value = ((decimal)(CUSTO.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            if ((INDICE_IF == null)) {
                this.Adapter.InsertCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[5].Value = ((string)(INDICE_IF));
            }
            if ((TIPO_UNIDADE == null)) {
                this.Adapter.InsertCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[6].Value = ((string)(TIPO_UNIDADE));
            }
            if ((FORNECEDOR.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[7].Value = ((int)(FORNECEDOR.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            if ((QTE_ESTOQUE.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[8].Value = ((decimal)(QTE_ESTOQUE.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            if ((QTE_VENDA_DIA.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[9].Value = ((decimal)(QTE_VENDA_DIA.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            if ((FAT_PROD_DIA.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[10].Value = ((decimal)(FAT_PROD_DIA.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            if ((TRES_DIGITOS.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[11].Value = ((int)(TRES_DIGITOS.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[11].Value = global::System.DBNull.Value;
            }
            if ((INCIDE_DESC_ACR.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[12].Value = ((int)(INCIDE_DESC_ACR.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[12].Value = global::System.DBNull.Value;
            }
            if ((PEGA_BALANCA.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[13].Value = ((int)(PEGA_BALANCA.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[13].Value = global::System.DBNull.Value;
            }
            if ((COMISSAO.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[14].Value = ((decimal)(COMISSAO.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            if ((EST_MINIMO.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[15].Value = ((decimal)(EST_MINIMO.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            if ((FAB_PROPRIA.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[16].Value = ((int)(FAB_PROPRIA.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
            if ((IMPOSTO_ICMS.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[17].Value = ((decimal)(IMPOSTO_ICMS.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[17].Value = global::System.DBNull.Value;
            }
            if ((IMPOSTO_TOTAL.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[18].Value = ((decimal)(IMPOSTO_TOTAL.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            if ((DATA_VALIDADE.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[19].Value = ((System.DateTime)(DATA_VALIDADE.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[19].Value = global::System.DBNull.Value;
            }
            if ((COR == null)) {
                this.Adapter.InsertCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[20].Value = ((string)(COR));
            }
            if ((TAMANHO == null)) {
                this.Adapter.InsertCommand.Parameters[21].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[21].Value = ((string)(TAMANHO));
            }
            if ((FAMILIA == null)) {
                this.Adapter.InsertCommand.Parameters[22].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[22].Value = ((string)(FAMILIA));
            }
            if ((ATIVO.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[23].Value = ((int)(ATIVO.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[23].Value = global::System.DBNull.Value;
            }
            if ((INFORMAR_PRECO.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[24].Value = ((int)(INFORMAR_PRECO.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            if ((VENDE_SEM_ESTOQUE.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[25].Value = ((int)(VENDE_SEM_ESTOQUE.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[25].Value = global::System.DBNull.Value;
            }
            if ((COMANDA.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[26].Value = ((int)(COMANDA.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[26].Value = global::System.DBNull.Value;
            }
            if ((LISTA_NA_COMANDA.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[27].Value = ((int)(LISTA_NA_COMANDA.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[27].Value = global::System.DBNull.Value;
            }
            if ((VAI_PARA_TABLET.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[28].Value = ((int)(VAI_PARA_TABLET.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[28].Value = global::System.DBNull.Value;
            }
            if ((SAT_PRODUTO_E_SERVICO.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[29].Value = ((int)(SAT_PRODUTO_E_SERVICO.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[29].Value = global::System.DBNull.Value;
            }
            if ((SAT_PRODUTO_E_COMBUSTIVEL.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[30].Value = ((int)(SAT_PRODUTO_E_COMBUSTIVEL.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[30].Value = global::System.DBNull.Value;
            }
            if ((SAT_SITUACAO_TRIBUTARIA == null)) {
                this.Adapter.InsertCommand.Parameters[31].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[31].Value = ((string)(SAT_SITUACAO_TRIBUTARIA));
            }
            if ((SAT_ORIGEM.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[32].Value = ((int)(SAT_ORIGEM.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[32].Value = global::System.DBNull.Value;
            }
            if ((SAT_ISSQN.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[33].Value = ((int)(SAT_ISSQN.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[33].Value = global::System.DBNull.Value;
            }
            if ((SAT_PIS == null)) {
                this.Adapter.InsertCommand.Parameters[34].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[34].Value = ((string)(SAT_PIS));
            }
            if ((SAT_COFINS == null)) {
                this.Adapter.InsertCommand.Parameters[35].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[35].Value = ((string)(SAT_COFINS));
            }
            if ((SAT_ALIQUOTA_PIS.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[36].Value = ((decimal)(SAT_ALIQUOTA_PIS.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[36].Value = global::System.DBNull.Value;
            }
            if ((SAT_ALIQUOTA_COFINS.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[37].Value = ((decimal)(SAT_ALIQUOTA_COFINS.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[37].Value = global::System.DBNull.Value;
            }
            if ((SAT_ALIQUOTA_ICMS.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[38].Value = ((decimal)(SAT_ALIQUOTA_ICMS.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[38].Value = global::System.DBNull.Value;
            }
            if ((SAT_NCM.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[39].Value = ((int)(SAT_NCM.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[39].Value = global::System.DBNull.Value;
            }
            if ((SAT_CFOP.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[40].Value = ((int)(SAT_CFOP.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[40].Value = global::System.DBNull.Value;
            }
            if ((SAT_ISS_ALIQUOTA.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[41].Value = ((decimal)(SAT_ISS_ALIQUOTA.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[41].Value = global::System.DBNull.Value;
            }
            if ((SAT_ISS_COD_SERVICO == null)) {
                this.Adapter.InsertCommand.Parameters[42].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[42].Value = ((string)(SAT_ISS_COD_SERVICO));
            }
            if ((SAT_ISS_ITEM_LISTA_SERVICO == null)) {
                this.Adapter.InsertCommand.Parameters[43].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[43].Value = ((string)(SAT_ISS_ITEM_LISTA_SERVICO));
            }
            if ((SAT_ISS_TEM_INCENTIVO.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[44].Value = ((int)(SAT_ISS_TEM_INCENTIVO.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[44].Value = global::System.DBNull.Value;
            }
            if ((SAT_COD_COMBUSTIVEL == null)) {
                this.Adapter.InsertCommand.Parameters[45].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[45].Value = ((string)(SAT_COD_COMBUSTIVEL));
            }
            if ((SAT_PROD_SUBSTITUICAO.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[46].Value = ((int)(SAT_PROD_SUBSTITUICAO.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[46].Value = global::System.DBNull.Value;
            }
            if ((NFCE_MOD_BASE_CALC.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[47].Value = ((int)(NFCE_MOD_BASE_CALC.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[47].Value = global::System.DBNull.Value;
            }
            if ((TEM_PROMOCAO_BRINDE.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[48].Value = ((int)(TEM_PROMOCAO_BRINDE.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[48].Value = global::System.DBNull.Value;
            }
            if ((TEM_PROMOCAO_BRINDE_SETOR.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[49].Value = ((int)(TEM_PROMOCAO_BRINDE_SETOR.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[49].Value = global::System.DBNull.Value;
            }
            if ((DIAS_VALIDADE.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[50].Value = ((int)(DIAS_VALIDADE.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[50].Value = global::System.DBNull.Value;
            }
            if ((CEST.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[51].Value = ((int)(CEST.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[51].Value = global::System.DBNull.Value;
            }
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
            if (((this.Adapter.InsertCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.InsertCommand.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = this.Adapter.InsertCommand.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.InsertCommand.Connection.Close();
                }
            }
            return returnValue;
        }
    }
}

#pragma warning restore 1591
