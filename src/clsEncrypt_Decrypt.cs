/*
 * Converts strings to and from Base64 ciphertext with a symmetric cipher, using the same fixed key
 * and IV in both directions. EncryptString encodes the text as UTF-8, encrypts it through a
 * write-mode CryptoStream into a MemoryStream, then Base64-encodes the bytes. DecryptString
 * reverses those steps, so it can only read output from EncryptString or data made with the same
 * key, IV and algorithm.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Data.SqlClient;
using System.Security.Cryptography;
using Microsoft.Win32;
using System.Net.Mail;
namespace Employee_Attendance_Management
{
    class clsEncrypt_Decrypt
    { // Start of clsEncrypt_Decrypt
        #region Encrypt and Decrypt Functions

        public string EncryptString(string ClearText)
        {
            //Default Key and Vector
            byte[] IV = ASCIIEncoding.ASCII.GetBytes("CHANGE_ME_IV_16B");
            byte[] Key = ASCIIEncoding.ASCII.GetBytes("CHANGE_ME_KEY_32_BYTES_PLACEHOLD");
            byte[] ClearData = System.Text.Encoding.UTF8.GetBytes(ClearText);

            // The platform's default algorithm is used, so both methods must resolve to the same
            // one for a round trip to work.
            SymmetricAlgorithm ERijndael = SymmetricAlgorithm.Create();
            MemoryStream EMemoryStream = new MemoryStream();
            CryptoStream ECryptoStream = new CryptoStream(EMemoryStream, ERijndael.CreateEncryptor(Key, IV), CryptoStreamMode.Write);
            ECryptoStream.Write(ClearData, 0, ClearData.Length);
            // Closing writes the final padded block, so an empty input still yields one block of
            // ciphertext.
            ECryptoStream.Close();
            return Convert.ToBase64String(EMemoryStream.ToArray());
        }

        public string DecryptString(string EncryptedText)
        {
            //Default Key and Vector
            byte[] IV = ASCIIEncoding.ASCII.GetBytes("CHANGE_ME_IV_16B");
            byte[] Key = ASCIIEncoding.ASCII.GetBytes("CHANGE_ME_KEY_32_BYTES_PLACEHOLD");
            // Input that is not valid Base64 throws a FormatException here.
            byte[] EncryptedData = Convert.FromBase64String(EncryptedText);
            MemoryStream DMemoryStream = new MemoryStream();
            SymmetricAlgorithm DRijndael = SymmetricAlgorithm.Create();
            CryptoStream DCryptoStream = new CryptoStream(DMemoryStream, DRijndael.CreateDecryptor(Key, IV), CryptoStreamMode.Write);
            DCryptoStream.Write(EncryptedData, 0, EncryptedData.Length);
            // Closing removes the padding, and data that does not decrypt cleanly usually throws a
            // CryptographicException at this point.
            DCryptoStream.Close();
            return (System.Text.Encoding.UTF8.GetString(DMemoryStream.ToArray()));
        }


        #endregion
    } // End of clsEncrypt_Decrypt
}// End of Namespace
