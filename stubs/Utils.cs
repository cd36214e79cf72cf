// Stand-in for the runtime library (no registry serves it): string and number helpers, the server
// log, the keyed hash of the hidden fields, the message list and the small collections the page uses.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Security.Cryptography;
using System.Text;
using System.Web.Script.Serialization;

namespace GeneXus.Utils
{
   public static class StringUtil
   {
      public static int StrCmp(string a, string b)
      {
         return string.CompareOrdinal(a ?? "", b ?? "");
      }

      public static string RTrim(string s)
      {
         return (s ?? "").TrimEnd(' ');
      }

      public static string LTrim(string s)
      {
         return (s ?? "").TrimStart(' ');
      }

      // The number right-aligned in a field of length characters, or asterisks when it does not fit.
      public static string Str(decimal value, int length, int decimals)
      {
         string text = Math.Round(value, decimals).ToString("F" + decimals, CultureInfo.InvariantCulture);
         return text.Length > length ? new string('*', length) : text.PadLeft(length);
      }
   }

   public static class GXUtil
   {
      public static void WriteLog(string message)
      {
         Console.Error.WriteLine(message);
      }

      public static void WriteLogRaw(string message, object value)
      {
         Console.Error.WriteLine(message + value);
      }

      public static string GetEncryptedHash(string value, string key)
      {
         using (HMACSHA256 hmac = new HMACSHA256(Encoding.UTF8.GetBytes(key)))
         {
            return Convert.ToBase64String(hmac.ComputeHash(Encoding.UTF8.GetBytes(value)));
         }
      }

      public static bool CheckEncryptedHash(string value, string hash, string key)
      {
         return !string.IsNullOrEmpty(key) && GetEncryptedHash(value, key) == hash;
      }
   }

   public class msglist
   {
      public int DisplayMode;
      public List<Dictionary<string, object>> Items = new List<Dictionary<string, object>>();

      public void addItem(string text, string id, int type, string att)
      {
         Items.Add(new Dictionary<string, object> { { "id", id }, { "text", text }, { "type", type }, { "att", att } });
      }

      // afterTrn marks the message of a finished transaction; it is shown like the others.
      public void addItem(string text, string id, int type, string att, bool afterTrn)
      {
         addItem(text, id, type, att);
      }

      public void addItem(string text, int type, string att)
      {
         addItem(text, "", type, att);
      }

      public object ToJavascriptSource()
      {
         return Items;
      }
   }

   public class GxUnknownObjectCollection
   {
      List<object> items = new List<object>();

      public int Count { get { return items.Count; } }

      public void Add(object item)
      {
         items.Add(item);
      }

      // Items are numbered from 1.
      public object Item(int index)
      {
         return items[index - 1];
      }

      public string ToJSonString()
      {
         return new JavaScriptSerializer().Serialize(items);
      }
   }

   public class GxFile
   {
      public string Source;

      public GxFile(string baseDirectory)
      {
         Source = baseDirectory;
      }
   }
}
