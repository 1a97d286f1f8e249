/*
 * Reads and writes string settings in config.ini, opened by relative path, with one "[appName]"
 * section per caller. GetSetting parses only the named section. SaveSetting rereads that section,
 * changes one key, and rewrites the whole file.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace quaroNix
{
    // Configurações do Gerenciador, gravadas no config.ini da pasta do programa: [appName] chave=valor
    public static class Save_Get_Settings
    {
        private const string ARQUIVO = "config.ini";

        public static string GetSetting(string appName, string key, string defaultValue)
        {
            string valor;
            // A missing file, section or key all return defaultValue.
            return Le_Secao(appName).TryGetValue(key, out valor) ? valor : defaultValue;
        }

        public static void SaveSetting(string appName, string key, string value)
        {
            Dictionary<string, string> secao = Le_Secao(appName);
            secao[key] = value;
            List<string> linhas = new List<string>();
            if (File.Exists(ARQUIVO))
            {
                bool dentro = false;
                foreach (string linha in File.ReadAllLines(ARQUIVO))
                {
                    // Every line of the named section is dropped here, and the section is
                    // rewritten at the end of the file. Saving z=3 to A in "[A] x=1 [B] y=2" gives
                    // "[B] y=2 [A] x=1 z=3".
                    if (linha.StartsWith("[")) dentro = linha.Trim() == "[" + appName + "]";
                    if (!dentro) linhas.Add(linha);
                }
            }
            linhas.Add("[" + appName + "]");
            foreach (KeyValuePair<string, string> par in secao) linhas.Add(par.Key + "=" + par.Value);
            File.WriteAllLines(ARQUIVO, linhas.ToArray());
        }

        private static Dictionary<string, string> Le_Secao(string appName)
        {
            Dictionary<string, string> secao = new Dictionary<string, string>();
            if (!File.Exists(ARQUIVO)) return secao;
            bool dentro = false;
            foreach (string linha in File.ReadAllLines(ARQUIVO))
            {
                if (linha.StartsWith("[")) { dentro = linha.Trim() == "[" + appName + "]"; continue; }
                int igual = linha.IndexOf('=');
                // igual > 0 skips lines with no "=" or a leading "=". The value keeps everything
                // after the first "=", so "a=b=c" gives "b=c". For a repeated key, the last one
                // wins.
                if (dentro && igual > 0) secao[linha.Substring(0, igual)] = linha.Substring(igual + 1);
            }
            return secao;
        }
    }
}
