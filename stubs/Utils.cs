// Stand-in for the runtime library's utilities (string, number and date helpers, the session-key
// cipher, the HTTP request wrapper and the blob file helper). No registry serves the real library;
// this file holds only the members that the component calls.
using System;
using System.Globalization;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Web;
using GeneXus.Application;

namespace GeneXus.Utils
{
   public static class StringUtil
   {
      public static int Len( string s) => (s ?? "").Length;
      public static string Trim( string s) => (s ?? "").Trim();
      public static string LTrim( string s) => (s ?? "").TrimStart();
      public static string RTrim( string s) => (s ?? "").TrimEnd();
      public static string Upper( string s) => (s ?? "").ToUpperInvariant();
      public static int StrCmp( string a, string b) => string.CompareOrdinal(RTrim( a), RTrim( b));
      public static bool StrToBool( string s) => StrCmp( Trim( s).ToLowerInvariant(), "true") == 0;
      public static string BoolToStr( bool b) => b ? "true" : "false";

      public static string Left( string s, int n)
      {
         s = s ?? "";
         return n <= 0 ? "" : s.Substring(0, Math.Min(n, s.Length));
      }

      public static string Right( string s, int n)
      {
         s = s ?? "";
         return n <= 0 ? "" : s.Substring(Math.Max(0, s.Length - n));
      }

      /* 1-based start, as the callers count. */
      public static string Substring( string s, int start, int length)
      {
         s = s ?? "";
         if ( start < 1 || start > s.Length || length <= 0 )
            return "";
         return s.Substring(start - 1, Math.Min(length, s.Length - start + 1));
      }

      /* 1-based position of sub in s from start, 0 when absent. */
      public static int StringSearch( string s, string sub, int start)
      {
         if ( string.IsNullOrEmpty(s) || string.IsNullOrEmpty(sub) || start > s.Length )
            return 0;
         return s.IndexOf(sub, Math.Max(start, 1) - 1, StringComparison.Ordinal) + 1;
      }

      public static string PadL( string s, int length, string fill) => (s ?? "").PadLeft(length, fill[0]);

      public static string Str( decimal value, int length, int decimals) =>
         Math.Round(value, decimals).ToString("F" + decimals, CultureInfo.InvariantCulture).PadLeft(length);

      public static string LTrimStr( decimal value, int length, int decimals) => LTrim( Str( value, length, decimals));

      public static string NToC( decimal value, int length, int decimals, string decimalPoint, string thousandSep)
      {
         NumberFormatInfo nf = new NumberFormatInfo { NumberDecimalSeparator = decimalPoint, NumberGroupSeparator = thousandSep };
         string format = (thousandSep.Length > 0 ? "N" : "F") + decimals;
         return Math.Round(value, decimals).ToString(format, nf).PadLeft(length);
      }
   }

   public static class NumberUtil
   {
      /* The leading number of s ("12abc" is 12), 0 when there is none. */
      public static decimal Val( string s, string decimalPoint)
      {
         s = (s ?? "").Trim();
         int i = 0;
         if ( i < s.Length && (s[i] == '-' || s[i] == '+') ) i++;
         while ( i < s.Length && (char.IsDigit(s[i]) || s.Substring(i, 1) == decimalPoint) ) i++;
         decimal value;
         return decimal.TryParse(s.Substring(0, i).Replace(decimalPoint, "."), NumberStyles.Number, CultureInfo.InvariantCulture, out value) ? value : 0;
      }
   }

   public static class DateTimeUtil
   {
      /* A date as a URL parameter, yyyyMMdd; the empty date is "". LocalUtil.ParseDateParm reads it back. */
      public static string FormatDateParm( DateTime date) =>
         date == DateTime.MinValue ? "" : date.ToString("yyyyMMdd", CultureInfo.InvariantCulture);
   }

   public class LocalUtil
   {
      const string DateFormat = "dd/MM/yyyy";

      public decimal CToN( string s, string decimalPoint, string thousandSep)
      {
         s = (s ?? "").Trim();
         if ( thousandSep.Length > 0 ) s = s.Replace(thousandSep, "");
         decimal value;
         return decimal.TryParse(s.Replace(decimalPoint, "."), NumberStyles.Number, CultureInfo.InvariantCulture, out value) ? value : 0;
      }

      public DateTime CToD( string s, int dateFormat) => ParseDate( s, DateFormat);
      public DateTime ParseDateParm( string s) => ParseDate( s, "yyyyMMdd");
      public string DToC( DateTime date, int dateFormat, string separator) =>
         date == DateTime.MinValue ? "" : date.ToString(DateFormat.Replace("/", separator), CultureInfo.InvariantCulture);

      static DateTime ParseDate( string s, string format)
      {
         DateTime value;
         return DateTime.TryParseExact((s ?? "").Trim(), format, CultureInfo.InvariantCulture, DateTimeStyles.None, out value) ? value.Date : DateTime.MinValue;
      }
   }

   /* A file under a base folder (the web root), named by its path relative to that folder. */
   public class GxFile
   {
      readonly string basePath;
      public string Source { get; set; }
      public int ErrCode { get; private set; }

      public GxFile( string basePath)
      {
         this.basePath = basePath;
      }

      /* Gives the file a new name in its own folder; ErrCode is 1 when that fails. */
      public void Rename( string fileName)
      {
         try
         {
            string target = Path.Combine(Path.GetDirectoryName(Source), Path.GetFileName(fileName));
            File.Move(Path.Combine(basePath, Source), Path.Combine(basePath, target));
            Source = target.Replace('\\', '/');
            ErrCode = 0;
         }
         catch ( Exception )
         {
            ErrCode = 1;
         }
      }

      public string GetURI( ) => string.Join("/", Array.ConvertAll(Source.Split('/'), Uri.EscapeDataString));
   }
}

namespace GeneXus.Encryption
{
   /* AES with 128-bit keys written as 32 hex digits; text travels as base64. */
   public static class Crypto
   {
      public static string GetEncryptionKey( )
      {
         byte[] key = new byte[16];
         using ( RandomNumberGenerator rng = RandomNumberGenerator.Create() ) rng.GetBytes(key);
         return BitConverter.ToString(key).Replace("-", "");
      }

      /* The site's own key, from the ServerKey setting. */
      public static string GetServerKey( ) => System.Configuration.ConfigurationManager.AppSettings["ServerKey"] ?? "";

      public static string Encrypt64( string value, string key)
      {
         using ( Aes aes = Create( key) )
         {
            byte[] plain = Encoding.UTF8.GetBytes(value ?? "");
            return Convert.ToBase64String(aes.CreateEncryptor().TransformFinalBlock(plain, 0, plain.Length));
         }
      }

      /* "" when the text was not encrypted with this key. */
      public static string Decrypt64( string value, string key)
      {
         try
         {
            using ( Aes aes = Create( key) )
            {
               byte[] cipher = Convert.FromBase64String(value ?? "");
               return Encoding.UTF8.GetString(aes.CreateDecryptor().TransformFinalBlock(cipher, 0, cipher.Length));
            }
         }
         catch ( Exception e ) when ( e is FormatException || e is CryptographicException || e is ArgumentException )
         {
            return "";
         }
      }

      static Aes Create( string hexKey)
      {
         byte[] key = new byte[16];
         for ( int i = 0; i < key.Length && 2 * i + 1 < hexKey.Length; i++ )
            key[i] = Convert.ToByte(hexKey.Substring(2 * i, 2), 16);
         Aes aes = Aes.Create();
         aes.Key = key;
         aes.IV = new byte[16];
         return aes;
      }
   }
}

namespace GeneXus.Http
{
   /* The current HTTP request, as the component's variables see it. */
   public class GxHttpRequest
   {
      public GxHttpRequest( IGxContext context)
      {
      }

      public string ScriptName => HttpContext.Current.Request.FilePath;
      public string QueryString => HttpContext.Current.Request.Url.Query.TrimStart('?');
   }
}
