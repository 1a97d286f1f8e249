using ExcelLibrary.SpreadSheet;
using System.Windows.Forms;
using ExcelLibrary;
using ExcelLibrary.CompoundDocumentFormat;
using Newtonsoft.Json;
namespace velmeTix {
    public class TABELA_NCM {

        [JsonProperty("codigo")]
        public string Codigo { get; set; }
        [JsonProperty("descricao")]
        public string Descricao { get; set; }


    }
}
