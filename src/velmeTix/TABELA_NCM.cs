/*
 * Maps one NCM entry from JSON, binding the "codigo" and "descricao" keys to Codigo and Descricao
 * through Newtonsoft attributes.
 */
using System.Windows.Forms;
using Newtonsoft.Json;
namespace velmeTix {
    public class TABELA_NCM {

        [JsonProperty("codigo")]
        public string Codigo { get; set; }
        [JsonProperty("descricao")]
        public string Descricao { get; set; }


    }
}
