/*
 * Stand-in for the game's own cipher of its saved values, which can't be had here: the UTF-8 bytes
 * are XORed with Core's key and written as Base64, so what encrypt makes holds neither '_' nor ';',
 * on which the values are split. decrypt is the inverse of encrypt.
 */
using System;
using System.Text;

namespace UnturnedItemGenerator
{
  public static class Core
  {
    static readonly byte[] key=Encoding.UTF8.GetBytes("UCMLaboratory");
    public static string encrypt(string s)
    {
      return Convert.ToBase64String(xor(Encoding.UTF8.GetBytes(s)));
    }
    public static string decrypt(string s)
    {
      return Encoding.UTF8.GetString(xor(Convert.FromBase64String(s)));
    }
    static byte[] xor(byte[] data)
    {
      for (int i=0;i<data.Length;i++)
      {
        data[i]^=key[i%key.Length];
      }
      return data;
    }
  }
}
