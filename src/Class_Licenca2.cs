using System;
using System.Security.Cryptography;
using System.Text;

namespace quaroNix
{
    // identificacao da maquina (serial V2 do licenciamento): "XXXX-XXXX-XXXX-XXXX-XXXX-XXXX-XXXX-XXXX"
    public static class Class_Licenca2
    {
        public static string Value()
        {
            string maquina = Environment.MachineName + "|" + Environment.ProcessorCount + "|" + Environment.OSVersion.Platform + "|" + Environment.Is64BitOperatingSystem;
            byte[] hash;
            using (SHA256 sha = SHA256.Create()) hash = sha.ComputeHash(Encoding.UTF8.GetBytes(maquina));
            // Only the first 16 of the 32 hash bytes are used. That gives 32 hex digits, split
            // into eight groups of four.
            string hex = BitConverter.ToString(hash, 0, 16).Replace("-", "");
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < 32; i += 4) sb.Append(i == 0 ? "" : "-").Append(hex, i, 4);
            return sb.ToString();
        }
    }
}
