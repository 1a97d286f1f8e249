/*
 * Holds a long CODIGO_CARTAO, a decimal QTE, strings and ints, with no logic.
 */
namespace quaroNix.Models
{
    public class TAB_PEDIDO_CRT_COMANDA
    {
        public string Id { get; set; }
        public string IDENTIFICADOR { get; set; }
        public int NUMERO_LOJA { get; set; }
        /// <summary>
        /// A long, the same type as CODIGO_CARTAO in TAB_PEDIDO_DADOS_CRT and TAB_PEDIDO_TERMINAL,
        /// so the values compare without conversion.
        /// </summary>
        public long CODIGO_CARTAO { get; set; }
        public string CODIGO_PRODUTO { get; set; }
        public string NOME_CLIENTE { get; set; }
        public string DESCRICAO { get; set; }
        public decimal QTE { get; set; }
        public string PREPARO { get; set; }
        /// <summary>
        /// The explicit 0 equals the int default.
        /// </summary>
        public int COMANDA { get; set; } = 0;
        public int FASES_DA_COMANDA { get; set; }
        public int SEQUENCIAL { get; set; }
        public int VENDEDOR { get; set; }
    }
}
