// Stand-in for ACBrLib.NFe.ACBrNFe (see Core.cs): loads NF-e/NFC-e XML and writes its DANFE as a simple PDF
// at the DANFE settings PathPDF\NomeDocumento.
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using ACBrLib.Core;

namespace ACBrLib.NFe
{
    public class ACBrNFe : ACBrLibBase
    {
        readonly List<XmlDocument> notas = new List<XmlDocument>();

        public ACBrNFe(string eArqConfig = "", string eChaveCrypt = "") { }

        public void LimparLista() { notas.Clear(); }
        public void CarregarXML(string eArquivoOuXml) { notas.Add(LerXml(eArquivoOuXml)); }

        public void ImprimirPDF()
        {
            if (notas.Count == 0) throw new System.ApplicationException("Nenhum documento carregado");
            string nome = Valor(ACBrSessao.DANFE, "NomeDocumento");
            foreach (XmlDocument doc in notas)
                GravarPdf("DANFE", doc, Path.Combine(Valor(ACBrSessao.DANFE, "PathPDF"), nome == "" ? "danfe.pdf" : nome));
        }

        public string ExportarConfig()
        {
            StringBuilder sb = new StringBuilder();
            foreach (KeyValuePair<string, string> kv in Config) sb.AppendLine(kv.Key + "=" + kv.Value);
            return sb.ToString();
        }
    }
}
