/*
 * Parameter bag for a cash report request, with store, program code, dates, flags and paging
 * numbers. All fields are public, so each caller sets what its query uses.
 */
using System;

namespace quaroNix.Models
{
    public class PEDE_REL_CAIXA
    {
        public string IDENTIFICADOR { get; set; }
        public int NUMERO_LOJA { get; set; }
        public int COD_PROG { get; set; }
        public int DIA_PER { get; set; }
        public int EXECUTAR_FECHAMENTO { get; set; }
        public DateTime DATA_INICIO { get; set; }
        public DateTime DATA_FINAL { get; set; }
        public string CPF_CNPJ { get; set; }
        public int DIA_FECHAMENTO { get; set; }
        /// <summary>
        /// A string here, whereas DANFE_NFCE_SAT types the same name as an int.
        /// </summary>
        public string SAT_DANFE_GERADO { get; set; }
        public int SEQUENCIAL { get; set; }
        public int SEQUENCIAL_ORCAMENTO { get; set; }
        public string EMAIL_CONTADOR { get; set; }
        public string NOME_FANTASIA { get; set; }
        public int COM_FOTO { get; set; }
        /// <summary>
        /// The only long; SQL_OFFSET and SQL_FETCH are ints.
        /// </summary>
        public long COUNT { get; set; }
        public int SQL_OFFSET { get; set; }
        public int SQL_FETCH { get; set; }

    }
}
