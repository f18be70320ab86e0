/*
 * Turns a string into a longer character string by spreading each UTF-8 byte over four characters
 * mixed with a key. It also reduces a string to a number by summing the UTF-8 bytes of its Md5
 * string.
 */
using UnityEngine;
using System;
using System.Text;
using LitJson;

public class Cryptop
{
    /// <summary>
    /// Encrypt the specified srcString and filling.加密代码
    /// </summary>
    /// <param name="srcString">Source string.被加密字符串</param>
    /// <param name="filling">Filling.加密密钥,对100取模后 &249|1,247的是0</param>
    public static string Encrypt(string srcString, int filling){
        Encoding defaultEncode = Encoding.UTF8;
        Encoding unicodeEncode = Encoding.Unicode; // UTF-16

        byte[] unicodeBytes = unicodeEncode.GetBytes(srcString);
        byte[] defaultBytes = Encoding.Convert(unicodeEncode, defaultEncode, unicodeBytes);

        int x = filling % 100;
        // Clears bits 1 and 2 of the key and sets bit 0, so the byte pieces placed in bits 1-2
        // below never collide with key bits; filling 123 gives 23 and then 17.
        int tempFilling = (x & 0xf9) | 0x01;

        string resultStr=string.Empty;

        StringBuilder sb = new StringBuilder();
        int index = 0;
        foreach (byte b in defaultBytes){
            byte by = b;
            // Every other byte, starting with the first, is bit-inverted before splitting.
            if(index%2 == 0){
                by = (byte)~b;
            }
            // Moves each two-bit piece of the byte, highest first, into bits 1-2 and ORs it with
            // the key. With key 17, 'A' at index 0 becomes 0xBE and yields chars 21, 23, 23, 21.
            sb.Append((char)((by & 0xc0) >> 5 | tempFilling));
            sb.Append((char)((by & 0x30) >> 3 | tempFilling));
            sb.Append((char)((by & 0x0c) >> 1 | tempFilling));
            sb.Append((char)((by & 0x03) << 1 | tempFilling));
            index++;
        }

        resultStr = sb.ToString();
        return resultStr;
    }

    /// <summary>
    /// Encrypt the specified srcInt and filling.加密int
    /// </summary>
    /// <param name="srcInt">Source int.被加密导大整数</param>
    /// <param name="filling">Filling.加密密钥,对100取模后 &249|1,247的是0</param>
    public static string Encrypt(int srcInt, int filling){
        // Encrypts the decimal text of the number, so 42 becomes two bytes and eight characters.
        string resultStr = Encrypt(srcInt.ToString(), filling);
        return resultStr;
    }

    /// <summary>
    /// 字符计算
    /// </summary>
    /// <param name="code">字符</param>  
    public static int GetHashNum(string code){
        string md5Str = Md5.GetMd5Str(code);

        Encoding defaultEncode = Encoding.UTF8;
        Encoding unicodeEncode = Encoding.Unicode; // UTF-16

        byte[] unicodeBytes = unicodeEncode.GetBytes(md5Str);
        byte[] defaultBytes = Encoding.Convert(unicodeEncode, defaultEncode, unicodeBytes);
        int sum=0;
        foreach(byte b in defaultBytes){
            // A plain sum of byte values, so different inputs can give the same number.
            sum += b;
        }
        return sum;
    }
}
