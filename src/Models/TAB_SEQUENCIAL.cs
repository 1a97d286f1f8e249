/*
 * Holds one TAB_SEQUENCIAL record of int counters plus a SERIE_RPS string. It has no increment or
 * reset logic, so callers read, change and save these values themselves.
 */
namespace quaroNix.Models
{
    public class TAB_SEQUENCIAL
    {
        public string Id { get; set; }

        public string IDENTIFICADOR { get; set; }

        public int NUMERO_LOJA { get; set; }

        public int INX { get; set; }

        /// <summary>
        /// Each counter is an int; in C#'s default unchecked context, incrementing past
        /// 2,147,483,647 wraps to a negative value.
        /// </summary>
        public int SEQUENCIAL_PDV { get; set; }

        public int SEQUENCIAL_SERV { get; set; }

        public int SEQUENCIAL_ORC { get; set; }

        public string SERIE_RPS { get; set; }

        public int SEQUENCIAL_RPS { get; set; }

        public int SEQUENCIAL_RZ { get; set; }

        public int SEQUENCIAL_RELATORIOS { get; set; }

        public int SEQUENCIAL_SANGRIA { get; set; }

        public int SEQUENCIAL_FUNDO { get; set; }

        public int SEQUENCIAL_ABERTURA { get; set; }

        public int SEQUENCIAL_EXTRA_1 { get; set; }

        public int SEQUENCIAL_EXTRA_2 { get; set; }

        public int SEQUENCIAL_EXTRA_3 { get; set; }

        public int SEQUENCIAL_ZERA_TOTAL { get; set; }

    }

}
