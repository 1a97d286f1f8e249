/*
 * Holds a byte array FOTO keyed by strings and NUMERO_LOJA; FOTO is null until assigned.
 */
namespace quaroNix.Models
{
    public class TAB_FOTOS
    {
        public string  Id              { get; set; }
        public string  IDENTIFICADOR   { get; set; }
        public int     NUMERO_LOJA     { get; set; }
        public string  CODIGO          { get; set; }
        public byte[]  FOTO            { get; set; }
    }
}
