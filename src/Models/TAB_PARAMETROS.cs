/*
 * Settings record of mostly int properties, three decimals and two further strings beside the key
 * fields, with no behavior; every int starts at 0 and accepts any integer.
 */
namespace quaroNix.Models
{
    public class TAB_PARAMETROS
    {
        public string Id { get; set; }
        public string IDENTIFICADOR   { get; set; }
        public int    NUMERO_LOJA     { get; set; }
        public int    INX             { get; set; }
        public int    CONTROLA_VENDEDOR { get; set; }
        public int    MODELO_SAT      { get; set; }
        public int    USA_MENSAGEM_SIMPLES { get; set; }
        public int    DESMEMBRA_ITENS { get; set; }
        /// <summary>
        /// LIMITE_VALOR_VENDA is a decimal but LIMITE_QTE_VENDA is an int, so the quantity limit
        /// holds whole numbers only: 2.5 cannot be stored there.
        /// </summary>
        public decimal LIMITE_VALOR_VENDA { get; set; }
        public int    LIMITE_QTE_VENDA { get; set; }
        public decimal LIMITE_AVISAR_FAZER_SANGRIA { get; set; }
        public int    CAMPO_ASSINATURA { get; set; }
        public int    VIAS_ORCAMENTO  { get; set; }
        public int    GERA_CUPOM_FISCAL { get; set; }
        public int    GERA_RPS        { get; set; }
        public int    EMITE_2_ENTRADAS { get; set; }
        public int    EMITE_RECIBO    { get; set; }
        public int    EMITE_2_RECIBOS { get; set; }
        public int    IMPRIME_MSG     { get; set; }
        public int    PERMITE_DAR_DESCONTO_ACRESCIMO { get; set; }
        public int    PERMITE_DAR_CORTESIA { get; set; }
        /// <summary>
        /// SERVICO_RPS and SAT_CODIGO_SERVICO are strings that stay null until set, while the
        /// properties around them are ints.
        /// </summary>
        public string SERVICO_RPS     { get; set; }
        public int    IMPRIME_CODIGO_BARRAS { get; set; }
        public int    IMPRIME_CODIGO_QRCODE { get; set; }
        public int    PERGUNTA_IMPRIME { get; set; }
        public int    IMPRIME_CUPOM_ABERTURA { get; set; }
        /// <summary>
        /// A decimal stored as set; nothing in the class applies it to any amount.
        /// </summary>
        public decimal IMPOSTO_TOTAL_SERVICO { get; set; }
        public int    ZERA_SEQ_ENTRADA { get; set; }
        public int    USA_QTE_USA_FRACAO { get; set; }
        public int    USA_FOTO        { get; set; }
        public int    USA_DEPTO_DIRETO { get; set; }
        public int    SAT_SIMPLES_NACIONAL { get; set; }
        public int    SAT_SERVICO_COMO_ACRES { get; set; }
        public string SAT_CODIGO_SERVICO { get; set; }
    }
}
