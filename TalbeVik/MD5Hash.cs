using System;
using System.Security.Cryptography;
using System.Text;

namespace TybaMD5
{
    /// <summary>
    /// MD5 of a text, for the streaming login: the password is sent only as this hash.
    /// </summary>
    public class MD5Hash
    {
        // Returns the hash of the text's UTF-8 bytes as 32 lower-case hex digits.
        public string getHash(string aText)
        {
            return Convert.ToHexStringLower(MD5.HashData(Encoding.UTF8.GetBytes(aText)));
        }
    }
}
