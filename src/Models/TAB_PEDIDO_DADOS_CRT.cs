/*
 * Holds a long CODIGO_CARTAO with strings NOME_CLIENTE, TELEFONE and RG; there is no logic, and
 * the strings stay null until set.
 */
namespace quaroNix.Models
{
    public class TAB_PEDIDO_DADOS_CRT
    {
        public string Id { get; set; }
        public string IDENTIFICADOR { get; set; }
        public int NUMERO_LOJA { get; set; }
        public long CODIGO_CARTAO { get; set; }
        public string NOME_CLIENTE { get; set; }
        public string TELEFONE { get; set; }
        public string RG { get; set; }
    }
}
