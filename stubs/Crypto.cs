// Stand-in for the runtime library (no registry serves it): the server key and the AES
// encryption of the session cookie.
using System;
using System.Security.Cryptography;
using System.Text;

namespace GeneXus.Encryption
{
   public static class Crypto
   {
      // A new key each time the application starts: cookies issued before a restart no longer decrypt.
      static readonly string serverKey = GetRandomKey();

      public static string GetServerKey()
      {
         return serverKey;
      }

      public static string GetRandomKey()
      {
         byte[] key = new byte[16];
         using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
         {
            rng.GetBytes(key);
         }
         return BitConverter.ToString(key).Replace("-", "");
      }

      static byte[] KeyBytes(string key)
      {
         using (SHA256 sha = SHA256.Create())
         {
            return sha.ComputeHash(Encoding.UTF8.GetBytes(key));
         }
      }

      public static string Encrypt64(string value, string key)
      {
         using (Aes aes = Aes.Create())
         {
            aes.Key = KeyBytes(key);
            aes.GenerateIV();
            byte[] plain = Encoding.UTF8.GetBytes(value);
            byte[] cipher = aes.CreateEncryptor().TransformFinalBlock(plain, 0, plain.Length);
            byte[] all = new byte[aes.IV.Length + cipher.Length];
            aes.IV.CopyTo(all, 0);
            cipher.CopyTo(all, aes.IV.Length);
            return Convert.ToBase64String(all);
         }
      }

      // Returns "" for a value that was not encrypted with this key.
      public static string Decrypt64(string value, string key)
      {
         try
         {
            byte[] all = Convert.FromBase64String(value);
            using (Aes aes = Aes.Create())
            {
               aes.Key = KeyBytes(key);
               byte[] iv = new byte[16];
               Array.Copy(all, iv, 16);
               aes.IV = iv;
               byte[] plain = aes.CreateDecryptor().TransformFinalBlock(all, 16, all.Length - 16);
               return Encoding.UTF8.GetString(plain);
            }
         }
         catch (Exception)
         {
            return "";
         }
      }
   }
}
