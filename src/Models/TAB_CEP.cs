/*
 * Address row for one CEP, with six strings and no logic.
 */
namespace quaroNix.Models
{
    public class TAB_CEP
    {
        public string CEP { get; set; }
        public string ENDERECO { get; set; }
        public string COMPLEMENTO { get; set; }
        public string BAIRRO { get; set; }
        public string CIDADE { get; set; }
        public string UF { get; set; }
    }
}
