/*
 * Produces a lowercase hexadecimal SHA-1 digest of a string's UTF-8 bytes. sign does the hashing,
 * and byteToHexStr formats the 20-byte hash as 40 characters.
 */
using System;
using System.Text;
using System.Numerics;
using System.Security.Cryptography;

namespace YKPrintService.Util
{
    public class HashSignUtil
    {
        public static string sign(string signSource)
        {

            string sign_str = "";
            // Any exception, including the one GetBytes throws for a null source, is swallowed,
            // and an empty string is returned.
            try
            {
                SHA1 sha1 = SHA1.Create();
                byte[] inputBytes = new UTF8Encoding().GetBytes(signSource);
                sha1.ComputeHash(inputBytes);
                sign_str = byteToHexStr(sha1.Hash, sha1.Hash.Length);
            }
            catch (Exception)
            {
            }


            return sign_str;
        }
        private static string byteToHexStr(byte[] bytes, int length)
        {
            string returnStr = "";
            if (bytes != null)
            {
                for (int i = 0; i < length; i++)
                {

                    // For example, byte 0x0A formats as "0A" and becomes "0a" after the final
                    // ToLower.
                    returnStr += bytes[i].ToString("X2");

                }
            }
            return returnStr.ToLower();
        }

    }
}
