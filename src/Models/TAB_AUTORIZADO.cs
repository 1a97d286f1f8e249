/*
 * Authorization row for one device serial, with flags, store identity, unblocking details and
 * dates. It is a plain holder, and nothing here checks validity or expiry.
 */
using System;

namespace quaroNix.Models
{
    public class TAB_AUTORIZADO
    {
        public string Id { get; set; }
        public string SERIAL_APARELHO { get; set; }
        /// <summary>
        /// ATIVO, BLOQUEADO_PAGAMENTO and SOU_REVENDA are bools, but GRATUITO, LOJA_SELECIONADA and
        /// PERMITE_VER_LOJAS are ints.
        /// </summary>
        public bool ATIVO { get; set; }
        public bool BLOQUEADO_PAGAMENTO { get; set; }
        public bool SOU_REVENDA { get; set; }
        public string CPF_CNPJ { get; set; }
        public string NOME_LOJA { get; set; }
        public int NUMERO_LOJA { get; set; }
        public int GRATUITO { get; set; }
        public int LOJA_SELECIONADA { get; set; }
        public int PERMITE_VER_LOJAS { get; set; }
        public string SOLICITADO_POR { get; set; }
        /// <summary>
        /// Non-nullable DateTimes read DateTime.MinValue when unset.
        /// </summary>
        public DateTime DATA_INCLUIDO { get; set; }
        public DateTime DATA_VALIDADE { get; set; }
        public DateTime DATA_ULTIMO_ACESSO { get; set; }
        public string DESBLOQUEADO_PELO_CNPJ { get; set; }
        public string DESBLOQUEADO_PELO_NOME { get; set; }
        public string DESBLOQUEADO_PELO_SERIAL { get; set; }
        public string NOME_REVENDA_DESBLOQUEOU { get; set; }
        public DateTime DATA_DESBLOQUEADO { get; set; }
        public string NOME_APP { get; set; }
    }
}
