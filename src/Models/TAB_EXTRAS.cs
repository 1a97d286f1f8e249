/*
 * Holds ints and one DateTime, DATA_TRAVA, with no logic.
 */
using System;

namespace quaroNix.Models
{
    public class TAB_EXTRAS
    {
        public string Id { get; set; }
        public string IDENTIFICADOR { get; set; }
        public int NUMERO_LOJA { get; set; }
        public int INX { get; set; }
        public int QUAL_SAT { get; set; }
        public int DIA_MOVIMENTO { get; set; }
        public int DIA { get; set; }
        public int CONTAS { get; set; }
        /// <summary>
        /// Day, month and year are three separate ints, so nothing checks them as a date: day 31
        /// with month 2 is accepted.
        /// </summary>
        public int SAT_DIA_DESCONECTADO { get; set; }
        public int SAT_MES_DESCONECTADO { get; set; }
        public int SAT_ANO_DESCONECTADO { get; set; }
        public DateTime DATA_TRAVA { get; set; }
    }
}
