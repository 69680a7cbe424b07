/*
 * Hashes a string's UTF-8 bytes with MD5 and returns the digest as Base64; IsOk matches a stored
 * value against a plaintext's hash.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace Common
{
    public class Password
    {
        public static string Encrypt(string str)
        {
            var md5 = System.Security.Cryptography.MD5.Create();
            byte[] bytes = Encoding.UTF8.GetBytes(str);
            return Convert.ToBase64String(md5.ComputeHash(bytes));
        }

        public static bool IsOk(string plaintext, string password)
        {
            return password == Encrypt(plaintext);
        }
    }
}
