#pragma warning disable 1591

namespace quaroNix.Rel_Dataset.DataSet_Lista_Produtos_FornecedorTableAdapters {

    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public partial class TAB_PRODUTOSTableAdapter : global::System.ComponentModel.Component {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(
                    string CODIGO, 
                    global::System.Nullable<int> SETOR, 
                    string DESCRICAO, 
                    global::System.Nullable<decimal> UNITARIO, 
                    global::System.Nullable<decimal> CUSTO, 
                    string INDICE_IF, 
                    string TIPO_UNIDADE, 
                    global::System.Nullable<int> FORNECEDOR, 
                    global::System.Nullable<decimal> QTE_ESTOQUE, 
                    global::System.Nullable<decimal> QTE_VENDA_DIA, 
                    global::System.Nullable<decimal> FAT_PROD_DIA, 
                    global::System.Nullable<int> TRES_DIGITOS, 
                    global::System.Nullable<int> INCIDE_DESC_ACR, 
                    global::System.Nullable<int> PEGA_BALANCA, 
                    global::System.Nullable<decimal> COMISSAO, 
                    global::System.Nullable<decimal> EST_MINIMO, 
                    global::System.Nullable<int> FAB_PROPRIA, 
                    global::System.Nullable<decimal> IMPOSTO_ICMS, 
                    global::System.Nullable<decimal> IMPOSTO_TOTAL, 
                    global::System.Nullable<System.DateTime> DATA_VALIDADE, 
                    string COR, 
                    string TAMANHO, 
                    string FAMILIA, 
                    global::System.Nullable<int> ATIVO, 
                    global::System.Nullable<int> INFORMAR_PRECO, 
                    global::System.Nullable<int> VENDE_SEM_ESTOQUE, 
                    global::System.Nullable<int> COMANDA, 
                    global::System.Nullable<int> LISTA_NA_COMANDA, 
                    global::System.Nullable<int> VAI_PARA_TABLET, 
                    global::System.Nullable<int> SAT_PRODUTO_E_SERVICO, 
                    global::System.Nullable<int> SAT_PRODUTO_E_COMBUSTIVEL, 
                    string SAT_SITUACAO_TRIBUTARIA, 
                    global::System.Nullable<int> SAT_ORIGEM, 
                    global::System.Nullable<int> SAT_ISSQN, 
                    string SAT_PIS, 
                    string SAT_COFINS, 
                    global::System.Nullable<decimal> SAT_ALIQUOTA_PIS, 
                    global::System.Nullable<decimal> SAT_ALIQUOTA_COFINS, 
                    global::System.Nullable<decimal> SAT_ALIQUOTA_ICMS, 
                    global::System.Nullable<int> SAT_NCM, 
                    global::System.Nullable<int> SAT_CFOP, 
                    global::System.Nullable<decimal> SAT_ISS_ALIQUOTA, 
                    string SAT_ISS_COD_SERVICO, 
                    string SAT_ISS_ITEM_LISTA_SERVICO, 
                    global::System.Nullable<int> SAT_ISS_TEM_INCENTIVO, 
                    string SAT_COD_COMBUSTIVEL, 
                    global::System.Nullable<int> SAT_PROD_SUBSTITUICAO, 
                    global::System.Nullable<int> NFCE_MOD_BASE_CALC, 
                    global::System.Nullable<int> TEM_PROMOCAO_BRINDE, 
                    global::System.Nullable<int> TEM_PROMOCAO_BRINDE_SETOR, 
                    global::System.Nullable<int> DIAS_VALIDADE, 
                    global::System.Nullable<int> CEST, 
                    string Original_CODIGO, 
                    global::System.Nullable<int> Original_SETOR, 
                    string Original_DESCRICAO, 
                    global::System.Nullable<decimal> Original_UNITARIO, 
                    global::System.Nullable<decimal> Original_CUSTO, 
                    string Original_INDICE_IF, 
                    string Original_TIPO_UNIDADE, 
                    global::System.Nullable<int> Original_FORNECEDOR, 
                    global::System.Nullable<decimal> Original_QTE_ESTOQUE, 
                    global::System.Nullable<decimal> Original_QTE_VENDA_DIA, 
                    global::System.Nullable<decimal> Original_FAT_PROD_DIA, 
                    global::System.Nullable<int> Original_TRES_DIGITOS, 
                    global::System.Nullable<int> Original_INCIDE_DESC_ACR, 
                    global::System.Nullable<int> Original_PEGA_BALANCA, 
                    global::System.Nullable<decimal> Original_COMISSAO, 
                    global::System.Nullable<decimal> Original_EST_MINIMO, 
                    global::System.Nullable<int> Original_FAB_PROPRIA, 
                    global::System.Nullable<decimal> Original_IMPOSTO_ICMS, 
                    global::System.Nullable<decimal> Original_IMPOSTO_TOTAL, 
                    global::System.Nullable<System.DateTime> Original_DATA_VALIDADE, 
                    string Original_COR, 
                    string Original_TAMANHO, 
                    string Original_FAMILIA, 
                    global::System.Nullable<int> Original_ATIVO, 
                    global::System.Nullable<int> Original_INFORMAR_PRECO, 
                    global::System.Nullable<int> Original_VENDE_SEM_ESTOQUE, 
                    global::System.Nullable<int> Original_COMANDA, 
                    global::System.Nullable<int> Original_LISTA_NA_COMANDA, 
                    global::System.Nullable<int> Original_VAI_PARA_TABLET, 
                    global::System.Nullable<int> Original_SAT_PRODUTO_E_SERVICO, 
                    global::System.Nullable<int> Original_SAT_PRODUTO_E_COMBUSTIVEL, 
                    string Original_SAT_SITUACAO_TRIBUTARIA, 
                    global::System.Nullable<int> Original_SAT_ORIGEM, 
                    global::System.Nullable<int> Original_SAT_ISSQN, 
                    string Original_SAT_PIS, 
                    string Original_SAT_COFINS, 
                    global::System.Nullable<decimal> Original_SAT_ALIQUOTA_PIS, 
                    global::System.Nullable<decimal> Original_SAT_ALIQUOTA_COFINS, 
                    global::System.Nullable<decimal> Original_SAT_ALIQUOTA_ICMS, 
                    global::System.Nullable<int> Original_SAT_NCM, 
                    global::System.Nullable<int> Original_SAT_CFOP, 
                    global::System.Nullable<decimal> Original_SAT_ISS_ALIQUOTA, 
                    string Original_SAT_ISS_COD_SERVICO, 
                    string Original_SAT_ISS_ITEM_LISTA_SERVICO, 
                    global::System.Nullable<int> Original_SAT_ISS_TEM_INCENTIVO, 
                    string Original_SAT_COD_COMBUSTIVEL, 
                    global::System.Nullable<int> Original_SAT_PROD_SUBSTITUICAO, 
                    global::System.Nullable<int> Original_NFCE_MOD_BASE_CALC, 
                    global::System.Nullable<int> Original_TEM_PROMOCAO_BRINDE, 
                    global::System.Nullable<int> Original_TEM_PROMOCAO_BRINDE_SETOR, 
                    global::System.Nullable<int> Original_DIAS_VALIDADE, 
                    global::System.Nullable<int> Original_CEST) {
            if ((CODIGO == null)) {
                throw new global::System.ArgumentNullException("CODIGO");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[0].Value = ((string)(CODIGO));
            }
            if ((SETOR.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[1].Value = ((int)(SETOR.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            if ((DESCRICAO == null)) {
                this.Adapter.UpdateCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[2].Value = ((string)(DESCRICAO));
            }
            if ((UNITARIO.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[3].Value = ((decimal)(UNITARIO.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            if ((CUSTO.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[4].Value = ((decimal)(CUSTO.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            if ((INDICE_IF == null)) {
                this.Adapter.UpdateCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[5].Value = ((string)(INDICE_IF));
            }
            if ((TIPO_UNIDADE == null)) {
                this.Adapter.UpdateCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[6].Value = ((string)(TIPO_UNIDADE));
            }
            if ((FORNECEDOR.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[7].Value = ((int)(FORNECEDOR.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            if ((QTE_ESTOQUE.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[8].Value = ((decimal)(QTE_ESTOQUE.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            if ((QTE_VENDA_DIA.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[9].Value = ((decimal)(QTE_VENDA_DIA.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            if ((FAT_PROD_DIA.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[10].Value = ((decimal)(FAT_PROD_DIA.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            if ((TRES_DIGITOS.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[11].Value = ((int)(TRES_DIGITOS.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[11].Value = global::System.DBNull.Value;
            }
            if ((INCIDE_DESC_ACR.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[12].Value = ((int)(INCIDE_DESC_ACR.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[12].Value = global::System.DBNull.Value;
            }
            if ((PEGA_BALANCA.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[13].Value = ((int)(PEGA_BALANCA.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[13].Value = global::System.DBNull.Value;
            }
            if ((COMISSAO.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[14].Value = ((decimal)(COMISSAO.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            if ((EST_MINIMO.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[15].Value = ((decimal)(EST_MINIMO.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            if ((FAB_PROPRIA.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[16].Value = ((int)(FAB_PROPRIA.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
            if ((IMPOSTO_ICMS.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[17].Value = ((decimal)(IMPOSTO_ICMS.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[17].Value = global::System.DBNull.Value;
            }
            if ((IMPOSTO_TOTAL.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[18].Value = ((decimal)(IMPOSTO_TOTAL.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            if ((DATA_VALIDADE.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[19].Value = ((System.DateTime)(DATA_VALIDADE.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[19].Value = global::System.DBNull.Value;
            }
            if ((COR == null)) {
                this.Adapter.UpdateCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[20].Value = ((string)(COR));
            }
            if ((TAMANHO == null)) {
                this.Adapter.UpdateCommand.Parameters[21].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[21].Value = ((string)(TAMANHO));
            }
            if ((FAMILIA == null)) {
                this.Adapter.UpdateCommand.Parameters[22].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[22].Value = ((string)(FAMILIA));
            }
            if ((ATIVO.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[23].Value = ((int)(ATIVO.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[23].Value = global::System.DBNull.Value;
            }
            if ((INFORMAR_PRECO.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[24].Value = ((int)(INFORMAR_PRECO.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            if ((VENDE_SEM_ESTOQUE.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[25].Value = ((int)(VENDE_SEM_ESTOQUE.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[25].Value = global::System.DBNull.Value;
            }
            if ((COMANDA.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[26].Value = ((int)(COMANDA.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[26].Value = global::System.DBNull.Value;
            }
            if ((LISTA_NA_COMANDA.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[27].Value = ((int)(LISTA_NA_COMANDA.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[27].Value = global::System.DBNull.Value;
            }
            if ((VAI_PARA_TABLET.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[28].Value = ((int)(VAI_PARA_TABLET.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[28].Value = global::System.DBNull.Value;
            }
            if ((SAT_PRODUTO_E_SERVICO.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[29].Value = ((int)(SAT_PRODUTO_E_SERVICO.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[29].Value = global::System.DBNull.Value;
            }
            if ((SAT_PRODUTO_E_COMBUSTIVEL.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[30].Value = ((int)(SAT_PRODUTO_E_COMBUSTIVEL.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[30].Value = global::System.DBNull.Value;
            }
            if ((SAT_SITUACAO_TRIBUTARIA == null)) {
                this.Adapter.UpdateCommand.Parameters[31].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[31].Value = ((string)(SAT_SITUACAO_TRIBUTARIA));
            }
            if ((SAT_ORIGEM.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[32].Value = ((int)(SAT_ORIGEM.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[32].Value = global::System.DBNull.Value;
            }
            if ((SAT_ISSQN.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[33].Value = ((int)(SAT_ISSQN.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[33].Value = global::System.DBNull.Value;
            }
            if ((SAT_PIS == null)) {
                this.Adapter.UpdateCommand.Parameters[34].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[34].Value = ((string)(SAT_PIS));
            }
            if ((SAT_COFINS == null)) {
                this.Adapter.UpdateCommand.Parameters[35].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[35].Value = ((string)(SAT_COFINS));
            }
            if ((SAT_ALIQUOTA_PIS.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[36].Value = ((decimal)(SAT_ALIQUOTA_PIS.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[36].Value = global::System.DBNull.Value;
            }
            if ((SAT_ALIQUOTA_COFINS.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[37].Value = ((decimal)(SAT_ALIQUOTA_COFINS.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[37].Value = global::System.DBNull.Value;
            }
            if ((SAT_ALIQUOTA_ICMS.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[38].Value = ((decimal)(SAT_ALIQUOTA_ICMS.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[38].Value = global::System.DBNull.Value;
            }
            if ((SAT_NCM.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[39].Value = ((int)(SAT_NCM.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[39].Value = global::System.DBNull.Value;
            }
            if ((SAT_CFOP.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[40].Value = ((int)(SAT_CFOP.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[40].Value = global::System.DBNull.Value;
            }
            if ((SAT_ISS_ALIQUOTA.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[41].Value = ((decimal)(SAT_ISS_ALIQUOTA.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[41].Value = global::System.DBNull.Value;
            }
            if ((SAT_ISS_COD_SERVICO == null)) {
                this.Adapter.UpdateCommand.Parameters[42].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[42].Value = ((string)(SAT_ISS_COD_SERVICO));
            }
            if ((SAT_ISS_ITEM_LISTA_SERVICO == null)) {
                this.Adapter.UpdateCommand.Parameters[43].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[43].Value = ((string)(SAT_ISS_ITEM_LISTA_SERVICO));
            }
            if ((SAT_ISS_TEM_INCENTIVO.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[44].Value = ((int)(SAT_ISS_TEM_INCENTIVO.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[44].Value = global::System.DBNull.Value;
            }
            if ((SAT_COD_COMBUSTIVEL == null)) {
                this.Adapter.UpdateCommand.Parameters[45].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[45].Value = ((string)(SAT_COD_COMBUSTIVEL));
            }
            if ((SAT_PROD_SUBSTITUICAO.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[46].Value = ((int)(SAT_PROD_SUBSTITUICAO.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[46].Value = global::System.DBNull.Value;
            }
            if ((NFCE_MOD_BASE_CALC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[47].Value = ((int)(NFCE_MOD_BASE_CALC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[47].Value = global::System.DBNull.Value;
            }
            if ((TEM_PROMOCAO_BRINDE.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[48].Value = ((int)(TEM_PROMOCAO_BRINDE.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[48].Value = global::System.DBNull.Value;
            }
            if ((TEM_PROMOCAO_BRINDE_SETOR.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[49].Value = ((int)(TEM_PROMOCAO_BRINDE_SETOR.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[49].Value = global::System.DBNull.Value;
            }
            if ((DIAS_VALIDADE.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[50].Value = ((int)(DIAS_VALIDADE.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[50].Value = global::System.DBNull.Value;
            }
            if ((CEST.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[51].Value = ((int)(CEST.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[51].Value = global::System.DBNull.Value;
            }
            if ((Original_CODIGO == null)) {
                throw new global::System.ArgumentNullException("Original_CODIGO");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[52].Value = ((string)(Original_CODIGO));
            }
            if ((Original_SETOR.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[53].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[54].Value = ((int)(Original_SETOR.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[53].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[54].Value = global::System.DBNull.Value;
            }
            if ((Original_DESCRICAO == null)) {
                this.Adapter.UpdateCommand.Parameters[55].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[56].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[55].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[56].Value = ((string)(Original_DESCRICAO));
            }
            if ((Original_UNITARIO.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[57].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[58].Value = ((decimal)(Original_UNITARIO.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[57].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[58].Value = global::System.DBNull.Value;
            }
            if ((Original_CUSTO.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[59].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[60].Value = ((decimal)(Original_CUSTO.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[59].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[60].Value = global::System.DBNull.Value;
            }
            if ((Original_INDICE_IF == null)) {
                this.Adapter.UpdateCommand.Parameters[61].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[62].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[61].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[62].Value = ((string)(Original_INDICE_IF));
            }
            if ((Original_TIPO_UNIDADE == null)) {
                this.Adapter.UpdateCommand.Parameters[63].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[64].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[63].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[64].Value = ((string)(Original_TIPO_UNIDADE));
            }
            if ((Original_FORNECEDOR.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[65].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[66].Value = ((int)(Original_FORNECEDOR.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[65].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[66].Value = global::System.DBNull.Value;
            }
            if ((Original_QTE_ESTOQUE.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[67].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[68].Value = ((decimal)(Original_QTE_ESTOQUE.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[67].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[68].Value = global::System.DBNull.Value;
            }
            if ((Original_QTE_VENDA_DIA.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[69].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[70].Value = ((decimal)(Original_QTE_VENDA_DIA.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[69].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[70].Value = global::System.DBNull.Value;
            }
            if ((Original_FAT_PROD_DIA.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[71].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[72].Value = ((decimal)(Original_FAT_PROD_DIA.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[71].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[72].Value = global::System.DBNull.Value;
            }
            if ((Original_TRES_DIGITOS.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[73].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[74].Value = ((int)(Original_TRES_DIGITOS.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[73].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[74].Value = global::System.DBNull.Value;
            }
            if ((Original_INCIDE_DESC_ACR.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[75].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[76].Value = ((int)(Original_INCIDE_DESC_ACR.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[75].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[76].Value = global::System.DBNull.Value;
            }
            if ((Original_PEGA_BALANCA.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[77].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[78].Value = ((int)(Original_PEGA_BALANCA.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[77].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[78].Value = global::System.DBNull.Value;
            }
            if ((Original_COMISSAO.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[79].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[80].Value = ((decimal)(Original_COMISSAO.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[79].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[80].Value = global::System.DBNull.Value;
            }
            if ((Original_EST_MINIMO.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[81].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[82].Value = ((decimal)(Original_EST_MINIMO.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[81].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[82].Value = global::System.DBNull.Value;
            }
            if ((Original_FAB_PROPRIA.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[83].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[84].Value = ((int)(Original_FAB_PROPRIA.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[83].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[84].Value = global::System.DBNull.Value;
            }
            if ((Original_IMPOSTO_ICMS.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[85].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[86].Value = ((decimal)(Original_IMPOSTO_ICMS.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[85].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[86].Value = global::System.DBNull.Value;
            }
            if ((Original_IMPOSTO_TOTAL.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[87].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[88].Value = ((decimal)(Original_IMPOSTO_TOTAL.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[87].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[88].Value = global::System.DBNull.Value;
            }
            if ((Original_DATA_VALIDADE.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[89].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[90].Value = ((System.DateTime)(Original_DATA_VALIDADE.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[89].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[90].Value = global::System.DBNull.Value;
            }
            if ((Original_COR == null)) {
                this.Adapter.UpdateCommand.Parameters[91].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[92].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[91].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[92].Value = ((string)(Original_COR));
            }
            if ((Original_TAMANHO == null)) {
                this.Adapter.UpdateCommand.Parameters[93].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[94].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[93].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[94].Value = ((string)(Original_TAMANHO));
            }
            if ((Original_FAMILIA == null)) {
                this.Adapter.UpdateCommand.Parameters[95].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[96].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[95].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[96].Value = ((string)(Original_FAMILIA));
            }
            if ((Original_ATIVO.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[97].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[98].Value = ((int)(Original_ATIVO.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[97].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[98].Value = global::System.DBNull.Value;
            }
            if ((Original_INFORMAR_PRECO.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[99].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[100].Value = ((int)(Original_INFORMAR_PRECO.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[99].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[100].Value = global::System.DBNull.Value;
            }
            if ((Original_VENDE_SEM_ESTOQUE.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[101].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[102].Value = ((int)(Original_VENDE_SEM_ESTOQUE.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[101].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[102].Value = global::System.DBNull.Value;
            }
            if ((Original_COMANDA.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[103].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[104].Value = ((int)(Original_COMANDA.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[103].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[104].Value = global::System.DBNull.Value;
            }
            if ((Original_LISTA_NA_COMANDA.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[105].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[106].Value = ((int)(Original_LISTA_NA_COMANDA.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[105].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[106].Value = global::System.DBNull.Value;
            }
            if ((Original_VAI_PARA_TABLET.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[107].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[108].Value = ((int)(Original_VAI_PARA_TABLET.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[107].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[108].Value = global::System.DBNull.Value;
            }
            if ((Original_SAT_PRODUTO_E_SERVICO.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[109].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[110].Value = ((int)(Original_SAT_PRODUTO_E_SERVICO.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[109].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[110].Value = global::System.DBNull.Value;
            }
            if ((Original_SAT_PRODUTO_E_COMBUSTIVEL.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[111].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[112].Value = ((int)(Original_SAT_PRODUTO_E_COMBUSTIVEL.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[111].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[112].Value = global::System.DBNull.Value;
            }
            if ((Original_SAT_SITUACAO_TRIBUTARIA == null)) {
                this.Adapter.UpdateCommand.Parameters[113].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[114].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[113].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[114].Value = ((string)(Original_SAT_SITUACAO_TRIBUTARIA));
            }
            if ((Original_SAT_ORIGEM.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[115].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[116].Value = ((int)(Original_SAT_ORIGEM.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[115].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[116].Value = global::System.DBNull.Value;
            }
            if ((Original_SAT_ISSQN.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[117].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[118].Value = ((int)(Original_SAT_ISSQN.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[117].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[118].Value = global::System.DBNull.Value;
            }
            if ((Original_SAT_PIS == null)) {
                this.Adapter.UpdateCommand.Parameters[119].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[120].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[119].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[120].Value = ((string)(Original_SAT_PIS));
            }
            if ((Original_SAT_COFINS == null)) {
                this.Adapter.UpdateCommand.Parameters[121].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[122].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[121].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[122].Value = ((string)(Original_SAT_COFINS));
            }
            if ((Original_SAT_ALIQUOTA_PIS.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[123].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[124].Value = ((decimal)(Original_SAT_ALIQUOTA_PIS.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[123].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[124].Value = global::System.DBNull.Value;
            }
            if ((Original_SAT_ALIQUOTA_COFINS.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[125].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[126].Value = ((decimal)(Original_SAT_ALIQUOTA_COFINS.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[125].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[126].Value = global::System.DBNull.Value;
            }
            if ((Original_SAT_ALIQUOTA_ICMS.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[127].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[128].Value = ((decimal)(Original_SAT_ALIQUOTA_ICMS.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[127].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[128].Value = global::System.DBNull.Value;
            }
            if ((Original_SAT_NCM.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[129].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[130].Value = ((int)(Original_SAT_NCM.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[129].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[130].Value = global::System.DBNull.Value;
            }
            if ((Original_SAT_CFOP.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[131].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[132].Value = ((int)(Original_SAT_CFOP.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[131].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[132].Value = global::System.DBNull.Value;
            }
            if ((Original_SAT_ISS_ALIQUOTA.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[133].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[134].Value = ((decimal)(Original_SAT_ISS_ALIQUOTA.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[133].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[134].Value = global::System.DBNull.Value;
            }
            if ((Original_SAT_ISS_COD_SERVICO == null)) {
                this.Adapter.UpdateCommand.Parameters[135].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[136].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[135].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[136].Value = ((string)(Original_SAT_ISS_COD_SERVICO));
            }
            if ((Original_SAT_ISS_ITEM_LISTA_SERVICO == null)) {
                this.Adapter.UpdateCommand.Parameters[137].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[138].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[137].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[138].Value = ((string)(Original_SAT_ISS_ITEM_LISTA_SERVICO));
            }
            if ((Original_SAT_ISS_TEM_INCENTIVO.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[139].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[140].Value = ((int)(Original_SAT_ISS_TEM_INCENTIVO.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[139].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[140].Value = global::System.DBNull.Value;
            }
            if ((Original_SAT_COD_COMBUSTIVEL == null)) {
                this.Adapter.UpdateCommand.Parameters[141].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[142].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[141].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[142].Value = ((string)(Original_SAT_COD_COMBUSTIVEL));
            }
            if ((Original_SAT_PROD_SUBSTITUICAO.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[143].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[144].Value = ((int)(Original_SAT_PROD_SUBSTITUICAO.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[143].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[144].Value = global::System.DBNull.Value;
            }
            if ((Original_NFCE_MOD_BASE_CALC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[145].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[146].Value = ((int)(Original_NFCE_MOD_BASE_CALC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[145].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[146].Value = global::System.DBNull.Value;
            }
            if ((Original_TEM_PROMOCAO_BRINDE.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[147].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[148].Value = ((int)(Original_TEM_PROMOCAO_BRINDE.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[147].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[148].Value = global::System.DBNull.Value;
            }
            if ((Original_TEM_PROMOCAO_BRINDE_SETOR.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[149].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[150].Value = ((int)(Original_TEM_PROMOCAO_BRINDE_SETOR.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[149].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[150].Value = global::System.DBNull.Value;
            }
            if ((Original_DIAS_VALIDADE.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[151].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[152].Value = ((int)(Original_DIAS_VALIDADE.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[151].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[152].Value = global::System.DBNull.Value;
            }
            if ((Original_CEST.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[153].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[154].Value = ((int)(Original_CEST.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[153].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[154].Value = global::System.DBNull.Value;
            }
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.UpdateCommand.Connection.State;
            if (((this.Adapter.UpdateCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.UpdateCommand.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = this.Adapter.UpdateCommand.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.UpdateCommand.Connection.Close();
                }
            }
            return returnValue;
        }
    }
}

#pragma warning restore 1591
