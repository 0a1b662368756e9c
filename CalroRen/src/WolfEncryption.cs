/*
 * Encrypts and decrypts whole files with DES, using one built-in constant as both the key and the
 * IV. Files written by EncryptFile are read back either into another file or through a
 * StreamReader. Output from one key constant therefore cannot be read once the constant changes.
 */
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace CalroRen
{
    public class WolfEncryption
    {
        // change this value at each major release so old map will not work
        private const string strKey = "CHANGEME";

        public WolfEncryption()
        {
        }

        public void EncryptFile(string strIn, string strOut)
        {
            FileStream fsInput  = new FileStream(strIn, FileMode.Open, FileAccess.Read);
            FileStream fsEncrypted = new FileStream(strOut, FileMode.Create, FileAccess.Write);
            DESCryptoServiceProvider DES = new DESCryptoServiceProvider();

            // The same bytes serve as key and IV in all three methods, so encryption and
            // decryption stay matched only while this stays the same everywhere.
            DES.Key = ASCIIEncoding.ASCII.GetBytes(strKey);
            DES.IV = ASCIIEncoding.ASCII.GetBytes(strKey);

            ICryptoTransform desencrypt = DES.CreateEncryptor();
            CryptoStream cryptostream = new CryptoStream(fsEncrypted, desencrypt, CryptoStreamMode.Write);
            // The whole input file is held in memory before it is encrypted.
            byte[] bytearrayinput = new byte[fsInput.Length];

            fsInput.Read(bytearrayinput, 0, bytearrayinput.Length);
            cryptostream.Write(bytearrayinput, 0, bytearrayinput.Length);
    
            // Closing the CryptoStream first writes the final padded block; closing the file
            // before it would cut that block off.
            cryptostream.Close();
            fsInput.Close();
            fsEncrypted.Close();
        }

        public void DecryptFile(string strIn, string strOut)
        {
            DESCryptoServiceProvider DES = new DESCryptoServiceProvider();

            DES.Key = ASCIIEncoding.ASCII.GetBytes(strKey);
            DES.IV = ASCIIEncoding.ASCII.GetBytes(strKey);

            FileStream fsread = new FileStream(strIn, FileMode.Open, FileAccess.Read);
            ICryptoTransform desdecrypt = DES.CreateDecryptor();
            CryptoStream cryptostreamDecr = new CryptoStream(fsread, desdecrypt, CryptoStreamMode.Read);
            StreamWriter fsDecrypted = new StreamWriter(strOut);

            // Decrypted bytes are copied straight to the writer's underlying stream, so no text
            // encoding is applied. A wrong key or damaged input shows up as a
            // CryptographicException here.
            cryptostreamDecr.CopyTo(fsDecrypted.BaseStream);
            fsDecrypted.Flush();
            fsDecrypted.Close();
        }

        /// <summary>
        /// Decrypts lazily as the caller reads. The returned reader owns the file handle, and
        /// disposing it closes the file.
        /// </summary>
        public StreamReader DecryptFile(string strIn)
        {
            DESCryptoServiceProvider DES = new DESCryptoServiceProvider();

            DES.Key = ASCIIEncoding.ASCII.GetBytes(strKey);
            DES.IV = ASCIIEncoding.ASCII.GetBytes(strKey);

            FileStream fsread = new FileStream(strIn, FileMode.Open, FileAccess.Read);
            ICryptoTransform desdecrypt = DES.CreateDecryptor();
            CryptoStream cryptostreamDecr = new CryptoStream(fsread, desdecrypt, CryptoStreamMode.Read);

            return new StreamReader(cryptostreamDecr);
        }
    }
}
