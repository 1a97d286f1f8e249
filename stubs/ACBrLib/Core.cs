// Stand-in for ACBrLib (ACBrLib.Core / ACBrLib.NFe / ACBrLib.Sat, the .NET wrappers of the ACBr native DANFE and
// SAT-extract renderers), used only by src/EmiteNFeRepository.cs to turn an already issued document into a PDF.
// Settings are kept in memory; the PDF calls write a simple one-page PDF holding the access key, number,
// emitter and total read from the XML. Only the members the code calls.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;

namespace ACBrLib.Core
{
    public enum ACBrSessao { Principal, NFe, DFe, Proxy, DANFE, DANFECe, Emitente, SoftwareHouse, FortesFr }

    public abstract class ACBrLibBase : IDisposable
    {
        protected readonly Dictionary<string, string> Config = new Dictionary<string, string>();

        public void ConfigLer(string eArqConfig) { }
        public void ConfigGravar(string eArqConfig) { }
        public void ConfigGravarValor(ACBrSessao eSessao, string eChave, object value)
        {
            Config[eSessao + "." + eChave] = value is Enum ? Convert.ToInt32(value).ToString() : Convert.ToString(value);
        }
        protected string Valor(ACBrSessao eSessao, string eChave)
        {
            string v;
            return Config.TryGetValue(eSessao + "." + eChave, out v) ? v : "";
        }
        public void Dispose() { }

        // XML (conteudo ou caminho do arquivo) -> XmlDocument; erro de leitura sobe como excecao, como na ACBrLib
        protected static XmlDocument LerXml(string eArquivoOuXml)
        {
            XmlDocument doc = new XmlDocument();
            if (eArquivoOuXml.TrimStart().StartsWith("<")) doc.LoadXml(eArquivoOuXml); else doc.Load(eArquivoOuXml);
            return doc;
        }

        static string Campo(XmlDocument doc, string nomes)
        {
            string xp = "";
            foreach (string n in nomes.Split(',')) xp += (xp == "" ? "" : " or ") + "local-name()='" + n + "'";
            XmlNode no = doc.SelectSingleNode("//*[" + xp + "]");
            return no == null ? "" : no.InnerText.Trim();
        }

        protected static void GravarPdf(string titulo, XmlDocument doc, string path)
        {
            XmlElement inf = (XmlElement)doc.SelectSingleNode("//*[local-name()='infNFe' or local-name()='infCFe']");
            if (inf == null) throw new ApplicationException("XML nao e um documento fiscal (infNFe/infCFe)");
            string chave = inf.GetAttribute("Id").TrimStart('N', 'F', 'C', 'e');
            if (chave == "") chave = Campo(doc, "chNFe");
            XmlNode emit = inf.SelectSingleNode("*[local-name()='emit']");
            string[] linhas = {
                titulo,
                "Chave de acesso: " + chave,
                "Numero: " + Campo(doc, "nNF,nCFe"),
                "Emitente: " + (emit == null ? "" : emit.SelectSingleNode("*[local-name()='xNome']")?.InnerText),
                "CNPJ: " + (emit == null ? "" : emit.SelectSingleNode("*[local-name()='CNPJ']")?.InnerText),
                "Emissao: " + Campo(doc, "dhEmi,dEmi"),
                "Valor total: R$ " + Campo(doc, "vNF,vCFe") };

            StringBuilder txt = new StringBuilder("BT /F1 11 Tf 14 TL 40 800 Td");
            foreach (string l in linhas)
            {
                txt.Append(" (");
                foreach (char c in l)
                    if (c == '(' || c == ')' || c == '\\') txt.Append('\\').Append(c);
                    else if (c > 255) txt.Append('?');
                    else if (c > 126 || c < 32) txt.Append('\\').Append(Convert.ToString(c, 8).PadLeft(3, '0'));
                    else txt.Append(c);
                txt.Append(") Tj T*");
            }
            txt.Append(" ET");

            string[] objs = {
                "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
                "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 5 0 R >> >> /Contents 4 0 R >>",
                "<< /Length " + txt.Length + " >>\nstream\n" + txt + "\nendstream",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>" };
            StringBuilder pdf = new StringBuilder("%PDF-1.4\n");
            StringBuilder xref = new StringBuilder("xref\n0 6\n0000000000 65535 f \n");
            for (int i = 0; i < objs.Length; i++)
            {
                xref.Append(pdf.Length.ToString("D10")).Append(" 00000 n \n");
                pdf.Append(i + 1).Append(" 0 obj\n").Append(objs[i]).Append("\nendobj\n");
            }
            int inicioXref = pdf.Length;
            pdf.Append(xref).Append("trailer\n<< /Size 6 /Root 1 0 R >>\nstartxref\n").Append(inicioXref).Append("\n%%EOF\n");
            File.WriteAllText(path, pdf.ToString(), Encoding.ASCII);
        }
    }
}

namespace ACBrLib.Core.NFe
{
    public enum ModeloNFe { moNFe = 0, moNFCe = 1 }
    public enum VersaoNFe { ve200, ve300, ve310, ve400 }
    public enum TipoRelatorioBobina { trbDetalhado, trbResumido }
    public enum TipoRelatorioEvento { treCompleto, treSimplificado }
}

namespace ACBrLib.Core.DFe
{
    public enum SSLType { LT_all, LT_SSLv2, LT_SSLv3, LT_TLSv1, LT_TLSv1_1, TLSv1_2 }
    public enum TipoAmbiente { taProducao, taHomologacao }
    public enum SSLCryptLib { cryNone, OpenSSL }
    public enum SSLHttpLib { httpNone, WinINet, WinHttp, OpenSSL }
    public enum SSLXmlSignLib { xsNone, XmlSec, MsXml, MsXmlCapicom, LibXml2 }
}
