/*
 * Text record with no behavior: after the key fields and INX it holds numbered string groups as
 * separate properties, namely eight MENSAGEM_, ten MENSAGEM_AVISO_, five MSG_RPS, three
 * MENSAGEM_ORCAMENTO_ and two MENSAGEM_SIMPLES_, plus MENSAGEM_CABECALHO and MENSAGEM_RODAPE. All
 * of them are null until set.
 */
namespace quaroNix.Models
{
    public class TAB_MSG
    {
        public string  Id                     { get; set; }
        public string  IDENTIFICADOR          { get; set; }
        public int     NUMERO_LOJA            { get; set; }
        public int     INX                    { get; set; }
        /// <summary>
        /// The numbered messages are separate properties, not an array, so code that walks them
        /// must name each one, and adding a ninth needs a new property.
        /// </summary>
        public string  MENSAGEM_1             { get; set; }
        public string  MENSAGEM_2             { get; set; }
        public string  MENSAGEM_3             { get; set; }
        public string  MENSAGEM_4             { get; set; }
        public string  MENSAGEM_5             { get; set; }
        public string  MENSAGEM_6             { get; set; }
        public string  MENSAGEM_7             { get; set; }
        public string  MENSAGEM_8             { get; set; }
        public string  MENSAGEM_AVISO_1       { get; set; }
        public string  MENSAGEM_AVISO_2       { get; set; }
        public string  MENSAGEM_AVISO_3       { get; set; }
        public string  MENSAGEM_AVISO_4       { get; set; }
        public string  MENSAGEM_AVISO_5       { get; set; }
        public string  MENSAGEM_AVISO_6       { get; set; }
        public string  MENSAGEM_AVISO_7       { get; set; }
        public string  MENSAGEM_AVISO_8       { get; set; }
        public string  MENSAGEM_AVISO_9       { get; set; }
        public string  MENSAGEM_AVISO_10      { get; set; }
        public string  MENSAGEM_CABECALHO     { get; set; }
        public string  MENSAGEM_RODAPE        { get; set; }
        /// <summary>
        /// The MSG_RPS names have no underscore before the digit, unlike MENSAGEM_1 and the other
        /// groups, so any lookup that builds names must follow each group's own pattern.
        /// </summary>
        public string  MSG_RPS1               { get; set; }
        public string  MSG_RPS2               { get; set; }
        public string  MSG_RPS3               { get; set; }
        public string  MSG_RPS4               { get; set; }
        public string  MSG_RPS5               { get; set; }
        public string  MENSAGEM_ORCAMENTO_1   { get; set; }
        public string  MENSAGEM_ORCAMENTO_2   { get; set; }
        public string  MENSAGEM_ORCAMENTO_3   { get; set; }
        public string  MENSAGEM_SIMPLES_1     { get; set; }
        public string  MENSAGEM_SIMPLES_2     { get; set; }
    }
}
