/*
 * Decodes stored Base64 XML, re-indents it, and rewrites the utf-16 declaration that the indenting
 * writer produces as utf-8.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;

namespace quaroNix
{
    // rotinas de texto do XML do CF-e-SAT / NFC-e gravado no banco
    public static class Class_SAT_NFCE
    {
        public static string Base64Decode(string base64EncodedData)
        {
            // Leading byte-order mark characters are stripped from the decoded text.
            return Encoding.UTF8.GetString(Convert.FromBase64String(base64EncodedData)).TrimStart('\uFEFF');
        }

        // XML identado (o StringWriter declara encoding="utf-16")
        public static string GetFormatXml(string xml)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xml);
            StringWriter sw = new StringWriter();
            using (XmlTextWriter xw = new XmlTextWriter(sw) { Formatting = Formatting.Indented })
                doc.WriteTo(xw);
            return sw.ToString();
        }

        public static string TrocarUTF16_UTF8(string xml)
        {
            // Only the declaration text changes, and only for these two exact spellings; the
            // characters themselves are not re-encoded.
            return xml.Replace("encoding=\"utf-16\"", "encoding=\"utf-8\"").Replace("encoding=\"UTF-16\"", "encoding=\"UTF-8\"");
        }
    }
}
