using System;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

namespace AlneDex.Services.Archive.Helpers
{
    /// <summary>
    /// Class to handle files Encrypt and Decript
    /// </summary>
    public class CryptoHelper
    {
        /// <summary>
        /// Encrypts a file using AES with an RSA-protected key
        /// IN - The plain file
        /// OUT - The encrypted file
        /// </summary>
        /// <param name="filePathIn">File path in</param>
        /// <param name="filePathOut">File path out</param>
        /// <param name="cert">Certificate</param>
        public void FileEncrypt(string filePathIn, string filePathOut, X509Certificate2 cert)
        {
            // Uses the certificate's public key, so no private key is needed to encrypt.
            FileEncrypt(filePathIn, filePathOut, cert.PublicKey.Key);
        }
        /// <summary>
        /// Encrypts a file using AES with an RSA-protected key
        /// IN - The plain file
        /// OUT - The encrypted file
        /// </summary>
        /// <param name="filePathIn">File path in</param>
        /// <param name="filePathOut">File path out</param>
        /// <param name="publicKey">Public Key</param>
        public void FileEncrypt(string filePathIn, string filePathOut, AsymmetricAlgorithm publicKey)
        {
            // Output layout: the RSA-encrypted AES key, then the RSA-encrypted IV, then the AES
            // ciphertext. FileDecrypt reads it back in that same order.
            byte[] KeySymm;
            byte[] IVSymm;
            RSACryptor crypto = new RSACryptor();
            FileStream fsInput = new FileStream(filePathIn, FileMode.Open, FileAccess.Read);
            FileStream fsOutput = new
            FileStream(filePathOut, FileMode.OpenOrCreate, FileAccess.Write);
            // Truncation is needed because OpenOrCreate keeps an existing file's old length.
            fsOutput.SetLength(0);
            //Read buffer
            byte[] bin = new byte[1024];
            long rdlen = 0;
            //Total bytes to be Read
            long totlen = fsInput.Length;
            //To stre the number of bytes Read
            int len;
            AesManaged aes = new AesManaged();
            // A fresh random 128-bit key and IV are made for each file.
            aes.KeySize = 128;
            aes.GenerateKey();
            aes.GenerateIV();
            KeySymm = aes.Key;
            IVSymm = aes.IV;

            //Encrypt Key and IV of Symmetric Algorithm using RSA
            byte[] CipherKeySymm = crypto.AsymmetricEncrypt(KeySymm, publicKey);
            // Each RSA block is as long as the key modulus, for example 256 bytes for a 2048-bit
            // key. FileDecrypt relies on that fixed length to find where the header ends.
            byte[] CipherIVSymm = crypto.AsymmetricEncrypt(IVSymm, publicKey);
            //Write the Encrypted Key and IV in header of output file
            fsOutput.Write(CipherKeySymm, 0, CipherKeySymm.Length);
            fsOutput.Write(CipherIVSymm, 0, CipherIVSymm.Length);
            //Encrypt the file
            CryptoStream encStream = new
            CryptoStream(fsOutput, aes.CreateEncryptor(aes.Key, aes.IV),
            CryptoStreamMode.Write);

            // Reads until the length taken at the start is reached. If the file shrinks during the
            // loop, Read returns 0 and the loop never ends.
            while (rdlen < totlen)
            {
                //Read the file
                len = fsInput.Read(bin, 0, 1024);
                encStream.Write(bin, 0, len);
                rdlen += len;
            }
            //Close all the Streams
            encStream.Close();
            fsOutput.Close();
            fsInput.Close();
        }

        /// <summary>
        /// Decrypt a file using AES with an RSA-protected key
        /// IN - The encrypted file
        /// OUT - The plain file
        /// </summary>
        /// <param name="filePathIn">File path in</param>
        /// <param name="filePathOut">File path out</param>
        /// <param name="cert">Certificate</param>
        public void FileDecrypt(string filePathIn, string filePathOut, X509Certificate2 cert)
        {
            // Needs a certificate that holds its private key; otherwise PrivateKey is null.
            FileDecrypt(filePathIn, filePathOut, cert.PrivateKey);
        }
        /// <summary>
        /// Decrypt a file using AES with an RSA-protected key
        /// IN - The encrypted file
        /// OUT - The plain file
        /// </summary>
        /// <param name="filePathIn">File path in</param>
        /// <param name="filePathOut">File path out</param>
        /// <param name="privateKey">Private Key</param>
        public void FileDecrypt(string filePathIn, string filePathOut, AsymmetricAlgorithm privateKey)
        {
            try
            {
                FileStream fsInput = File.Open(filePathIn, FileMode.Open, FileAccess.Read);
                FileStream fsOutput = File.Open(filePathOut, FileMode.OpenOrCreate, FileAccess.Write);
                fsOutput.SetLength(0);
                //Bytes to be decrypted
                int length = privateKey.KeySize / 8;
                byte[] bin = new byte[1024];
                long rdlen = 0;
                //Total Bytes to be Read
                long totlen = fsInput.Length - (length * 2);
                int len;
                byte[] CipherKeySymm, CipherIVSymm;
                //To Read the encrypted key and IV
                byte[] CipherKeySymSize = new byte[length];
                byte[] CipherIVSymSize = new byte[length];
                fsInput.Read(CipherKeySymSize, 0, length);
                fsInput.Read(CipherIVSymSize, 0, length);
                RSACryptor crypto = new RSACryptor();
                //Decrypt using RSA
                CipherKeySymm = crypto.AsymmetricDecrypt(CipherKeySymSize, privateKey, false);
                CipherIVSymm = crypto.AsymmetricDecrypt(CipherIVSymSize, privateKey, true);
                //Decrypt using Symmetric key
                AesManaged aes = new AesManaged();
                // PKCS7 matches the AesManaged default used by FileEncrypt. The key size follows
                // from the 16-byte decrypted key.
                aes.Padding = PaddingMode.PKCS7;
                CryptoStream encStream = new CryptoStream(fsOutput, aes.CreateDecryptor(CipherKeySymm, CipherIVSymm), CryptoStreamMode.Write);
                while (rdlen < totlen)
                {
                    len = fsInput.Read(bin, 0, 1024);
                    encStream.Write(bin, 0, len);
                    rdlen += len;
                }
                //Close all the streams
                encStream.Close();
                fsInput.Close();
                fsOutput.Close();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Encrypts a file using RSA
        /// IN - The plain file
        /// OUT - The encrypted file
        /// </summary>
        /// <param name="filePathIn">File path in</param>
        /// <param name="filePathOut">File path out</param>
        /// <param name="cert">Certificate</param>
        public void FileRSAEncrypt(string filePathIn, string filePathOut, X509Certificate2 cert)
        {
            // This variant encrypts the whole file with RSA through RSACryptor, with no AES layer.
            // Its output is not interchangeable with FileEncrypt's.
            RSACryptor crypto = new RSACryptor();
            //Reading stream
            FileStream fsInput = System.IO.File.Open(filePathIn, FileMode.Open, FileAccess.Read);
            //Output stream
            FileStream fsOutput = System.IO.File.Open(filePathOut, FileMode.OpenOrCreate, FileAccess.Write);
            crypto.AsymmetricFileEncrypt(fsInput, fsOutput, cert);
            //Close all streams
            fsInput.Close();
            fsOutput.Close();
        }
        /// <summary>
        /// Decrypts a file using RSA
        /// IN - The encrypted file
        /// OUT - The plain file
        /// </summary>
        /// <param name="filePathIn">File path in</param>
        /// <param name="filePathOut">File path out</param>
        /// <param name="cert">Certificate</param>
        public void FileRSADecrypt(string filePathIn, string filePathOut, X509Certificate2 cert)
        {
            RSACryptor crypto = new RSACryptor();
            // Creates the input FileStream object for the encrypted file.
            FileStream fsInput = System.IO.File.Open(filePathIn, FileMode.Open, FileAccess.Read);
            // Creates the output FileStream object for the plain file.
            FileStream fsOutput = System.IO.File.Open(filePathOut, FileMode.OpenOrCreate, FileAccess.Write);
            crypto.AsymmetricFileDecrypt(fsInput, fsOutput, cert);
            //Close all streams
            fsInput.Close();
            fsOutput.Close();
        }

        /// <summary>
        /// Encrypts a file using RSA
        /// IN - The plain file
        /// OUT - The encrypted file
        /// </summary>
        /// <param name="filePathIn">File path in</param>
        /// <param name="filePathOut">File path out</param>
        /// <param name="publicKey">Public Key</param>
        public void FileRSAEncrypt(string filePathIn, string filePathOut, AsymmetricAlgorithm publicKey)
        {
            RSACryptor crypto = new RSACryptor();
            //Reading stream
            FileStream fsInput = System.IO.File.Open(filePathIn, FileMode.Open, FileAccess.Read);
            //Output stream
            FileStream fsOutput = System.IO.File.Open(filePathOut, FileMode.OpenOrCreate, FileAccess.Write);
            crypto.AsymmetricFileEncrypt(fsInput, fsOutput, publicKey);
            //Close all streams
            fsInput.Close();
            fsOutput.Close();
        }

        /// <summary>
        /// Decrypts a file using RSA
        /// IN - The encrypted file
        /// OUT - The plain file
        /// </summary>
        /// <param name="filePathIn">File path in</param>
        /// <param name="filePathOut">File path out</param>
        /// <param name="privateKey">Private Key</param>
        public void FileRSADecrypt(string filePathIn, string filePathOut, AsymmetricAlgorithm privateKey)
        {
            RSACryptor crypto = new RSACryptor();
            // Creates the input FileStream object for the encrypted file.
            FileStream fsInput = System.IO.File.Open(filePathIn, FileMode.Open, FileAccess.Read);
            // Creates the output FileStream object for the plain file.
            FileStream fsOutput = System.IO.File.Open(filePathOut, FileMode.OpenOrCreate, FileAccess.Write);
            crypto.AsymmetricFileDecrypt(fsInput, fsOutput, privateKey);
            //Close all streams
            fsInput.Close();
            fsOutput.Close();
        }
    }
}
