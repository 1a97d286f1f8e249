/*
 * Holds one TAB_PRODUTOS record as public auto-properties, with no logic, validation or defaults
 * of its own. Every value comes back exactly as the caller set it. Like the other models here, it
 * opens with a string Id, an IDENTIFICADOR string and an int NUMERO_LOJA. Until they are set,
 * strings and FOTO are null, numbers are zero and DATA_VALIDADE is DateTime.MinValue, so readers
 * must treat those defaults as "not set".
 */
using System;
namespace quaroNix.Models
{
    public class TAB_PRODUTOS
    {
        public string Id { get; set; }

        public string IDENTIFICADOR { get; set; }

        public int NUMERO_LOJA { get; set; }

        public string CODIGO { get; set; }

        public int SETOR { get; set; }

        public string DESCRICAO { get; set; }

        /// <summary>
        /// UNITARIO, CUSTO and the other quantity and tax fields use decimal, which keeps base-10
        /// values exact; for example, 0.1 + 0.2 is exactly 0.3 rather than a binary approximation.
        /// </summary>
        public decimal UNITARIO { get; set; }

        public decimal CUSTO { get; set; }

        public string TIPO_UNIDADE { get; set; }

        public string FORNECEDOR { get; set; }

        public decimal QTE_ESTOQUE { get; set; }

        public decimal QTE_VENDA_DIA { get; set; }

        public decimal FAT_PROD_DIA { get; set; }

        public int TRES_DIGITOS { get; set; }

        /// <summary>
        /// This and the other int switches below accept any integer; nothing in this class limits
        /// them to 0 or 1.
        /// </summary>
        public int INCIDE_DESC_ACR { get; set; }

        public int PEGA_BALANCA { get; set; }

        public decimal COMISSAO { get; set; }

        public decimal EST_MINIMO { get; set; }

        public int FAB_PROPRIA { get; set; }

        public decimal IMPOSTO_ICMS { get; set; }

        public decimal IMPOSTO_TOTAL { get; set; }

        /// <summary>
        /// DateTime is not nullable, so a record with no validity date reads as DateTime.MinValue
        /// rather than null.
        /// </summary>
        public DateTime DATA_VALIDADE { get; set; }

        public string COR { get; set; }

        public string TAMANHO { get; set; }

        public string FAMILIA { get; set; }

        public int ATIVO { get; set; }

        public int INFORMAR_PRECO { get; set; }

        public int VENDE_SEM_ESTOQUE { get; set; }

        public int COMANDA { get; set; }

        public int LISTA_NA_COMANDA { get; set; }

        /// <summary>
        /// FOTO holds raw bytes with no size or format check and is null until assigned.
        /// </summary>
        public byte[] FOTO { get; set; }

        public int SAT_PRODUTO_E_SERVICO { get; set; }

        public int SAT_PRODUTO_E_COMBUSTIVEL { get; set; }

        public string SAT_SITUACAO_TRIBUTARIA { get; set; }

        public int SAT_ORIGEM { get; set; }

        public int SAT_ISSQN { get; set; }

        public string SAT_PIS { get; set; }

        public string SAT_COFINS { get; set; }

        public decimal SAT_ALIQUOTA_PIS { get; set; }

        public decimal SAT_ALIQUOTA_COFINS { get; set; }

        public decimal SAT_ALIQUOTA_ICMS { get; set; }

        /// <summary>
        /// SAT_NCM and CEST are long rather than int, so values above 2,147,483,647 fit.
        /// </summary>
        public long SAT_NCM { get; set; }

        public int SAT_CFOP { get; set; }

        public decimal SAT_ISS_ALIQUOTA { get; set; }

        public string SAT_ISS_COD_SERVICO { get; set; }

        public string SAT_ISS_ITEM_LISTA_SERVICO { get; set; }

        public int SAT_ISS_TEM_INCENTIVO { get; set; }

        public string SAT_COD_COMBUSTIVEL { get; set; }

        public int SAT_PROD_SUBSTITUICAO { get; set; }

        public int DIAS_VALIDADE { get; set; }

        public int PRODUTO_IMPORTADO { get; set; }

        public long CEST { get; set; }

        public string PART_NUMBER { get; set; }

        public int PEDE_DESCR_ADICIONAL { get; set; }

        public string DESCRICAO_ADICIONAL { get; set; }

        public int NFCE_MOD_BASE_CALC { get; set; }

        public int NFE_MOD_BASE_CALC_ST { get; set; }

        public int NFE_TIPO_CALCULO_P_V { get; set; }

        public decimal NFE_PREDBC { get; set; }

        public string NFE_IPI { get; set; }

        public string NFE_SITUACAO_TRIBUTARIA { get; set; }

        public string NFE_PIS { get; set; }

        public string NFE_COFINS { get; set; }

    }

}
