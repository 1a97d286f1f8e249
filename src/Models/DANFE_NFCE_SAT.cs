/*
 * Flat data holder for one DANFE_NFCE_SAT record. It holds store, PDV and operator numbers,
 * customer CPF/CNPJ text and amounts per payment kind. It adds up to ten card slots and the SAT_
 * and NFCE_ text fields. It has no logic or validation, so callers fill and read every property
 * themselves.
 */
using System;
using Newtonsoft.Json;

namespace quaroNix.Models
{
    public class DANFE_NFCE_SAT
    {
        /// <summary>
        /// Fixes the JSON member name as "Id" explicitly; the other properties carry no attribute
        /// and serialize by their own names.
        /// </summary>
        [JsonProperty("Id")]
        public string Id { get; set; }

        public string IDENTIFICADOR { get; set; }
        public int NUMERO_LOJA { get; set; }
        public int PDV { get; set; }
        public string ID_TAB_ENTRADA { get; set; }
        public int SAT_COMANDO { get; set; }
        public string TIPO_CONTA { get; set; }
        public int CODIGO_CONTA { get; set; }
        public int SEQUENCIAL_CONTA { get; set; }
        public int CODIGO_OPERADOR { get; set; }
        public string CPF_CNPJ { get; set; }
        public string CPF_CNPJ_NOME_CLIENTE { get; set; }
        public string CPF_CNPJ_END_CLIENTE { get; set; }
        public string CPF_NUMERO_END_CLIENTE { get; set; }
        public decimal TOTAL_RECEBIDO { get; set; }
        public decimal TROCO { get; set; }
        public decimal RECEBE_DINHEIRO { get; set; }
        public decimal RECEBE_CHEQUE { get; set; }
        public decimal RECEBE_CONVENIO { get; set; }
        /// <summary>
        /// An int here, while TAB_CAIXA keeps COD_CONVENIO as a string, so copying between them
        /// needs a conversion.
        /// </summary>
        public int RECEBE_COD_CONVENIO { get; set; }
        public decimal RECEBE_DESC_VALOR { get; set; }
        public decimal RECEBE_ACRE_VALOR { get; set; }
        public decimal RECEBE_DESC_PERC { get; set; }
        public decimal RECEBE_ACRES_PERC { get; set; }
        /// <summary>
        /// Each card slot 1 to 10 is four properties: amount, COD_CARTAO, COD_CREDENC_CARTAO and
        /// the CNPJ_CREDENC string. Unused slots keep 0 and null.
        /// </summary>
        public decimal RECEBE_CARTAO_1 { get; set; }
        public int RECEBE_COD_CARTAO_1 { get; set; }
        public int RECEBE_COD_CREDENC_CARTAO_1 { get; set; }
        public string RECEBE_CNPJ_CREDENC_CARTAO_1 { get; set; }
        public decimal RECEBE_CARTAO_2 { get; set; }
        public int RECEBE_COD_CARTAO_2 { get; set; }
        public int RECEBE_COD_CREDENC_CARTAO_2 { get; set; }
        public string RECEBE_CNPJ_CREDENC_CARTAO_2 { get; set; }
        public decimal RECEBE_CARTAO_3 { get; set; }
        public int RECEBE_COD_CARTAO_3 { get; set; }
        public int RECEBE_COD_CREDENC_CARTAO_3 { get; set; }
        public string RECEBE_CNPJ_CREDENC_CARTAO_3 { get; set; }
        public decimal RECEBE_CARTAO_4 { get; set; }
        public int RECEBE_COD_CARTAO_4 { get; set; }
        public int RECEBE_COD_CREDENC_CARTAO_4 { get; set; }
        public string RECEBE_CNPJ_CREDENC_CARTAO_4 { get; set; }
        public decimal RECEBE_CARTAO_5 { get; set; }
        public int RECEBE_COD_CARTAO_5 { get; set; }
        public int RECEBE_COD_CREDENC_CARTAO_5 { get; set; }
        public string RECEBE_CNPJ_CREDENC_CARTAO_5 { get; set; }
        public decimal RECEBE_CARTAO_6 { get; set; }
        public int RECEBE_COD_CARTAO_6 { get; set; }
        public int RECEBE_COD_CREDENC_CARTAO_6 { get; set; }
        public string RECEBE_CNPJ_CREDENC_CARTAO_6 { get; set; }
        public decimal RECEBE_CARTAO_7 { get; set; }
        public int RECEBE_COD_CARTAO_7 { get; set; }
        public int RECEBE_COD_CREDENC_CARTAO_7 { get; set; }
        public string RECEBE_CNPJ_CREDENC_CARTAO_7 { get; set; }
        public decimal RECEBE_CARTAO_8 { get; set; }
        public int RECEBE_COD_CARTAO_8 { get; set; }
        public int RECEBE_COD_CREDENC_CARTAO_8 { get; set; }
        public string RECEBE_CNPJ_CREDENC_CARTAO_8 { get; set; }
        public decimal RECEBE_CARTAO_9 { get; set; }
        public int RECEBE_COD_CARTAO_9 { get; set; }
        public int RECEBE_COD_CREDENC_CARTAO_9 { get; set; }
        public string RECEBE_CNPJ_CREDENC_CARTAO_9 { get; set; }
        public decimal RECEBE_CARTAO_10 { get; set; }
        public int RECEBE_COD_CARTAO_10 { get; set; }
        public int RECEBE_COD_CREDENC_CARTAO_10 { get; set; }
        public string RECEBE_CNPJ_CREDENC_CARTAO_10 { get; set; }
        /// <summary>
        /// An int rather than a bool, while PEDE_REL_CAIXA types the same name as a string.
        /// </summary>
        public int SAT_DANFE_GERADO { get; set; }
        /// <summary>
        /// Non-nullable, so an unset date reads as DateTime.MinValue rather than null.
        /// </summary>
        public DateTime SAT_DATA { get; set; }
        public DateTime SAT_DATA_DANFE_GERADO { get; set; }
        /// <summary>
        /// Every SAT_RET_ field is a string, including SAT_RET_VALOR_TOTAL_CFE, so that total must
        /// be parsed before arithmetic.
        /// </summary>
        public string SAT_RET_NUMERO_SESSAO { get; set; }
        public string SAT_RET_EEEEE { get; set; }
        public string SAT_RET_CCCC { get; set; }
        public string SAT_RET_COD { get; set; }
        public string SAT_RET_MENSAGEM { get; set; }
        public string SAT_RET_MENSAGEMSEFAZ { get; set; }
        public string SAT_RET_TIMESTAMP { get; set; }
        public string SAT_RET_VALOR_TOTAL_CFE { get; set; }
        public string SAT_NFCE { get; set; }
        public string SAT_CHAVE { get; set; }
        public string SAT_ASSINATURA_QRCODE { get; set; }
        public string SAT_XML { get; set; }
        public string NFCE_CABECALHO { get; set; }
        public string NFCE_PROTOCOLO { get; set; }

    }
}
