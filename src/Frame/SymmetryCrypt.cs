/*
 * Derives the key and IV once per instance from the key text, then reuses them for each
 * DecryptString call.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace Frame
{
    /// <summary>
    /// 对称解密：用给定的密钥解开 Base64 密文（Rijndael/CBC/PKCS7，密钥为密钥文字的 SHA256，向量为其 MD5），得到 UTF-8 文字
    /// </summary>
    public class SymmetryCrypt
    {
        private readonly byte[] _key;
        private readonly byte[] _iv;

        public SymmetryCrypt(string key)
        {
            byte[] b = Encoding.UTF8.GetBytes(key);
            using (SHA256 sha = SHA256.Create())
            {
                // SHA-256 gives 32 bytes, so the key is 256-bit.
                _key = sha.ComputeHash(b);
            }
            using (MD5 md5 = MD5.Create())
            {
                // MD5 gives 16 bytes, matching the 128-bit block that CBC needs for its IV.
                _iv = md5.ComputeHash(b);
            }
        }

        public string DecryptString(string source)
        {
            // Invalid Base64 throws here and bad padding throws in TransformFinalBlock; nothing is
            // caught.
            byte[] data = Convert.FromBase64String(source);
            using (Rijndael r = Rijndael.Create())
            using (ICryptoTransform t = r.CreateDecryptor(_key, _iv))
            {
                return Encoding.UTF8.GetString(t.TransformFinalBlock(data, 0, data.Length));
            }
        }
    }
}
