/*
 * Two file helpers that report failure through their return value instead of exceptions. File2MD5
 * hashes a file's contents to a 32-character lowercase hex string, or returns "" on any error.
 * Base64StringToFile decodes base64 text into a new file and returns false on any error.
 */
using System;
using System.IO;
using System.Security.Cryptography;

namespace StaTools
{
    public class StaFileHelper
    {
        // static function File2MD5(full path)
        public static string File2MD5(string Dateipfad)
        {
            try
            {
                FileStream fs = File.OpenRead(Dateipfad);
                MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
                byte[] HashByte = md5.ComputeHash(fs);
                fs.Close();
                return BitConverter.ToString(HashByte).Replace("-", "").ToLower(); // ohne "-", aber Kleinbuchstaben!
            }
            catch (System.Exception)
            {
                return ""; // error
            }
        }
        // static function Base64StringToFile(full path, base64-string)
        public static bool Base64StringToFile(string FileName, string Base64Data)
        {
            try
            {
                byte[] bts = Convert.FromBase64String(Base64Data);
                // FileMode.CreateNew makes the open fail when the file already exists, so the
                // method returns false instead of overwriting the file.
                FileStream fs = new FileStream(FileName, FileMode.CreateNew, FileAccess.Write, FileShare.None);
                fs.Write(bts, 0, bts.Length);
                fs.Close();
                return true;
            }
            catch (System.Exception)
            {
                return false;
            }
        }
    }
}
