using System;
using System.Globalization;
using System.IO;
using System.Text;
using System.Xml;

namespace quaroNix
{
    // dados de um XML de NF-e / NFC-e / CF-e-SAT (ou evento de cancelamento) lido da pasta
    public class XmlNFeInfo
    {
        public string arquivo, chNFe, nNF, cStat, xMotivo, tpEvento;
        public decimal vNF;
        public DateTime? dhEmi, dhEvento;
    }

    public static class XmlNFeParser
    {
        static string Tag(XmlDocument doc, string nomes)
        {
            foreach (string n in nomes.Split(','))
            {
                XmlNode no = doc.SelectSingleNode("//*[local-name()='" + n + "']");
                if (no != null) return no.InnerText.Trim();
            }
            return "";
        }

        static DateTime? Data(string texto, string formato)
        {
            DateTimeOffset dto;
            DateTime dt;
            if (formato == null && DateTimeOffset.TryParse(texto, CultureInfo.InvariantCulture, DateTimeStyles.None, out dto)) return dto.DateTime;
            if (formato != null && DateTime.TryParseExact(texto, formato, CultureInfo.InvariantCulture, DateTimeStyles.None, out dt)) return dt;
            return null;
        }

        public static XmlNFeInfo ParseXml(string path)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(path);
            XmlNFeInfo info = new XmlNFeInfo();
            info.arquivo = path;
            XmlElement inf = (XmlElement)doc.SelectSingleNode("//*[local-name()='infNFe' or local-name()='infCFe']");
            info.chNFe = inf != null ? inf.GetAttribute("Id").TrimStart('N', 'F', 'C', 'e') : Tag(doc, "chNFe");
            info.nNF = Tag(doc, "nNF,nCFe");
            info.cStat = Tag(doc, "cStat");
            info.xMotivo = Tag(doc, "xMotivo");
            info.tpEvento = Tag(doc, "tpEvento");
            decimal v;
            if (decimal.TryParse(Tag(doc, "vNF,vCFe"), NumberStyles.Number, CultureInfo.InvariantCulture, out v)) info.vNF = v;
            info.dhEmi = Data(Tag(doc, "dhEmi"), null) ?? Data(Tag(doc, "dEmi") + Tag(doc, "hEmi"), "yyyyMMddHHmmss") ?? Data(Tag(doc, "dEmi"), "yyyyMMdd");
            info.dhEvento = Data(Tag(doc, "dhEvento"), null);
            return info;
        }

        // grava em destFolder uma copia do XML em UTF-8 (sem BOM), com a declaracao trocada para utf-8
        public static void SaveAsUtf8(string path, string destFolder)
        {
            string xml = Class_SAT_NFCE.TrocarUTF16_UTF8(File.ReadAllText(path));
            File.WriteAllText(Path.Combine(destFolder, Path.GetFileName(path)), xml, new UTF8Encoding(false));
        }
    }
}
