/*
 * Holds strings CODIGO and DESCRICAO, a decimal UNITARIO and a DateTime DATA; DATA stays
 * DateTime.MinValue and UNITARIO stays 0 until set.
 */
using System;

namespace quaroNix.Models
{
    public class TAB_PRECOS_ALTERADOS
    {
        public string Id { get; set; }
        public string IDENTIFICADOR { get; set; }
        public int   NUMERO_LOJA    { get; set; }
        public string CODIGO        { get; set; }
        public string DESCRICAO     { get; set; }
        public decimal UNITARIO      { get; set; }
        public DateTime DATA         { get; set; }
    }
}
