/*
 * Holds a TAB_SETOR record as plain properties; SETOR is an int, and MOSTRA_PRODUTO_P_VENDA is an
 * int with no restriction on its value.
 */
namespace quaroNix.Models
{
    public class TAB_SETOR
    {
        public string Id { get; set; }

        public string IDENTIFICADOR { get; set; }

        public int NUMERO_LOJA { get; set; }

        public int SETOR { get; set; }

        public string NOME_SETOR { get; set; }

        public int MOSTRA_PRODUTO_P_VENDA { get; set; }

    }

}
