/*
 * Provides an MD5 hex digest and DES encryption to and from Base64, using UTF-8 text, a fixed IV
 * and the first eight characters of the given key.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace TaobaoTools
{
    /// <summary>
    /// MD5摘要与DES加解密
    /// </summary>
    public static class MyLocker
    {
        //DES的固定向量
        private static byte[] IV = { 0x12, 0x34, 0x56, 0x78, 0x90, 0xAB, 0xCD, 0xEF };

        //取字符串的MD5（32位十六进制）
        public static string ToMD5(string text)
        {
            byte[] hash = MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(text));
            StringBuilder sb = new StringBuilder();
            foreach (byte b in hash)
            {
                // "x2" writes two lowercase hex digits per byte, so the 16-byte hash becomes 32
                // characters.
                sb.Append(b.ToString("x2"));
            }
            return sb.ToString();
        }

        //DES加密，返回Base64
        public static string EncryptDES(string text, string key)
        {
            byte[] data = Encoding.UTF8.GetBytes(text);
            // The key needs at least eight characters, and their UTF-8 bytes must total eight for
            // DES, so they must be single-byte characters.
            ICryptoTransform ct = new DESCryptoServiceProvider().CreateEncryptor(Encoding.UTF8.GetBytes(key.Substring(0, 8)), IV);
            return Convert.ToBase64String(ct.TransformFinalBlock(data, 0, data.Length));
        }

        //DES解密，不是密文时原样返回
        public static string DecryptDES(string text, string key)
        {
            try
            {
                byte[] data = Convert.FromBase64String(text);
                ICryptoTransform ct = new DESCryptoServiceProvider().CreateDecryptor(Encoding.UTF8.GetBytes(key.Substring(0, 8)), IV);
                return Encoding.UTF8.GetString(ct.TransformFinalBlock(data, 0, data.Length));
            }
            catch
            {
                // Bad Base64, a wrong key and bad padding all end here.
                return text;
            }
        }
    }
}
