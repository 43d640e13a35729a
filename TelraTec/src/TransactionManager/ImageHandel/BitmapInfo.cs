/*
 * Parses a hex-prefixed string into a type number and a hyphenated GUID text.
 */
using System;

namespace TelraTec.TransactionManager.ImageHandel
{
    public class BitmapInfo
    {

      public string Type,Guid;
      public static string hex = "0123456789ABCDEF";

      public BitmapInfo()
      { 
      
      }

      public BitmapInfo(string bytes)
      {
          // The first character's position in hex, as text: 'A' gives "10", and a character not in
          // hex gives "-1".
          Type = hex.IndexOf(bytes[0]).ToString();
          string newguid=bytes.Substring(1).ToLower();
          Guid = newguid.Substring(0, 8) + "-" + newguid.Substring(8, 4) + "-" + newguid.Substring(12, 4) + "-" + newguid.Substring(16, 4) + "-" + newguid.Substring(20);

      }

    }
}
