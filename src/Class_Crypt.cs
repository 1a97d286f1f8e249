/*
 * Encrypts and decrypts strings with Rijndael in CBC mode. Cifra derives the key from the pass
 * phrase, salt, hash name and iteration count and builds the transform, and Encrypt and Decrypt
 * stream the data through it. Both sides need the same six settings, or decryption fails or
 * returns different text.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace quaroNix
{
    // cifra simetrica (Rijndael/AES-CBC) das datas do licenciamento; chave derivada da senha com PasswordDeriveBytes, saida em Base64
    public static class Class_Crypt
    {
        static ICryptoTransform Cifra(bool cifrar, string passPhrase, string saltValue, string hashAlgorithm, int passwordIterations, string initVector, int keySize)
        {
            PasswordDeriveBytes senha = new PasswordDeriveBytes(passPhrase, Encoding.ASCII.GetBytes(saltValue), hashAlgorithm, passwordIterations);
            // keySize is in bits, so 256 asks for 32 key bytes; Rijndael accepts 128, 192 or 256.
            byte[] chave = senha.GetBytes(keySize / 8);
            RijndaelManaged rijndael = new RijndaelManaged();
            rijndael.Mode = CipherMode.CBC;
            // The ASCII bytes of initVector must be exactly one block long, which is 16 bytes for
            // the default 128-bit block.
            byte[] iv = Encoding.ASCII.GetBytes(initVector);
            return cifrar ? rijndael.CreateEncryptor(chave, iv) : rijndael.CreateDecryptor(chave, iv);
        }

        public static string Encrypt(string plainText, string passPhrase, string saltValue, string hashAlgorithm, int passwordIterations, string initVector, int keySize)
        {
            byte[] dados = Encoding.UTF8.GetBytes(plainText);
            MemoryStream ms = new MemoryStream();
            // Disposing the CryptoStream writes the padded final block, so ms is read only after
            // the using block ends.
            using (CryptoStream cs = new CryptoStream(ms, Cifra(true, passPhrase, saltValue, hashAlgorithm, passwordIterations, initVector, keySize), CryptoStreamMode.Write))
                cs.Write(dados, 0, dados.Length);
            return Convert.ToBase64String(ms.ToArray());
        }

        public static string Decrypt(string cipherText, string passPhrase, string saltValue, string hashAlgorithm, int passwordIterations, string initVector, int keySize)
        {
            // Input that isn't valid Base64 throws FormatException here.
            byte[] dados = Convert.FromBase64String(cipherText);
            using (CryptoStream cs = new CryptoStream(new MemoryStream(dados), Cifra(false, passPhrase, saltValue, hashAlgorithm, passwordIterations, initVector, keySize), CryptoStreamMode.Read))
            using (StreamReader sr = new StreamReader(cs, Encoding.UTF8))
                return sr.ReadToEnd();
        }
    }
}
