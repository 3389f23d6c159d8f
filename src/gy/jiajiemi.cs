/*
 * Encrypts text as DES over UTF-8 and returns Base64, and reverses that. The same fixed eight
 * bytes serve as both key and IV, so equal text always gives equal ciphertext.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace gy
{
    /// <summary>
    /// Encrypts text for storage (DES, Base64 out) and reverses it.
    /// </summary>
    public class jiajiemi
    {
        private static readonly byte[] miyao = Encoding.ASCII.GetBytes("xtfwJMky");

        public string jiami(string mingwen)
        {
            return Convert.ToBase64String(Zhuanhuan(DES.Create().CreateEncryptor(miyao, miyao), Encoding.UTF8.GetBytes(mingwen)));
        }
        public string jiemi(string miwen)
        {
            // Text that isn't valid Base64 throws a FormatException before any decryption.
            return Encoding.UTF8.GetString(Zhuanhuan(DES.Create().CreateDecryptor(miyao, miyao), Convert.FromBase64String(miwen)));
        }
        private static byte[] Zhuanhuan(ICryptoTransform transform, byte[] shuju)
        {
            // Each call makes its own transform, which is disposed here after use.
            using (transform)
            {
                return transform.TransformFinalBlock(shuju, 0, shuju.Length);
            }
        }
    }
}
