using System;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;
using System.IO;

namespace AlneDex.Services.Archive.Helpers
{
    public class RSACryptor
    {
        #region Asymmetric decrypt
        public byte[] AsymmetricDecrypt(byte[] arrayToDecrypt, X509Certificate2 cert, Boolean clearPrivateKey)
        {
            if (!cert.HasPrivateKey)
            {
                throw new Exception("Certificate has no private key.");
            }
            else
            {
                return this.AsymmetricDecrypt(arrayToDecrypt, cert.PrivateKey, clearPrivateKey);
            }
        }

        public byte[] AsymmetricDecrypt(byte[] arrayToDecrypt, AsymmetricAlgorithm privateKey, Boolean clearPrivateKey)
        {
            RSACryptoServiceProvider CSP = (RSACryptoServiceProvider)privateKey;
            byte[] dataToRetrun = CSP.Decrypt(arrayToDecrypt, false);
            if (clearPrivateKey)
            {
                CSP.Clear();
            }
            return dataToRetrun;
        }

        public byte[] AsymmetricDecrypt(byte[] arrayToDecrypt, String rsaPrivateKeyXML, Boolean clearPrivateKey)
        {
            CspParameters cspParams = new CspParameters();
            cspParams.Flags = CspProviderFlags.UseMachineKeyStore;

            using (RSACryptoServiceProvider CSP = new RSACryptoServiceProvider(cspParams))
            {
                CSP.FromXmlString(rsaPrivateKeyXML);
                byte[] dataToRetrun = CSP.Decrypt(arrayToDecrypt, false);

                if (clearPrivateKey)
                {
                    CSP.Clear();
                }
                return dataToRetrun;
            }
        }

        #endregion

        #region Asymmetric encrypt
        public byte[] AsymmetricEncrypt(byte[] arrayToEncrypt, X509Certificate2 cert, Boolean clearPrivateKey)
        {
            // will encrypt with public key inside certificate
            return this.AsymmetricEncrypt(arrayToEncrypt, cert.PublicKey.Key);
        }

        public byte[] AsymmetricEncrypt(byte[] arrayToEncrypt, AsymmetricAlgorithm publicKey)
        {
            RSACryptoServiceProvider CSP = (RSACryptoServiceProvider)publicKey;
            return CSP.Encrypt(arrayToEncrypt, false);
        }

        public byte[] AsymmetricEncrypt(byte[] arrayToEncrypt, String rsaPublicKeyXML)
        {
            using (RSACryptoServiceProvider CSP = new RSACryptoServiceProvider())
            {
                CSP.FromXmlString(rsaPublicKeyXML);
                return CSP.Encrypt(arrayToEncrypt, false);
            }
        }
        #endregion

        #region Asymmetric stram decrypt/encrypt
        public void AsymmetricFileEncrypt(FileStream fsIn, FileStream fsOut, X509Certificate2 cert)
        {
            // will encrypt with public key inside certificate
            this.AsymmetricFileEncrypt(fsIn, fsOut, cert.PublicKey.Key);
        }

        public void AsymmetricFileEncrypt(FileStream fsIn, FileStream fsOut, AsymmetricAlgorithm publicKey)
        {
            // Get size of key (RSA supports fixed size key iregadles of length of array to encrypt)
            int sizeOfKey = publicKey.KeySize / 8; // KeySize is in bits, divide by 8 to get bytes
            byte[] unencryptedBlock = new byte[sizeOfKey - 11]; // -11 is size of encryption overload that couldn't be bigger than provided data
            byte[] encryptedBlock;
            RSACryptoServiceProvider RSACSP = (RSACryptoServiceProvider)publicKey;
            int numRead; // number of bytes read (if numread < unencryptedBlock.Length, then no more bytes are available)

            // Read as much block as possible from input stream
            while ((numRead = fsIn.Read(unencryptedBlock, 0, unencryptedBlock.Length)) > 0)
            {
                if (numRead != unencryptedBlock.Length)
                {
                    // Last block can contain less bytes that unencryptedBlock[] length
                    // set unencryptedBlock[] length to numBytesRead length
                    unencryptedBlock = this.shortArr(unencryptedBlock, numRead);
                }
                // Encrypt rsa block of data
                encryptedBlock = RSACSP.Encrypt(unencryptedBlock, false);
                // Write encrypted data to output stream
                fsOut.Write(encryptedBlock, 0, encryptedBlock.Length);
            }
        }

        private byte[] shortArr(byte[] arrayToEncrypt, int numRead)
        {
            byte[] returnArray = new byte[numRead];
            for (int i = 0; i < numRead; i++)
            {
                returnArray[i] = arrayToEncrypt[i];
            }
            return returnArray;
        }

        public void AsymmetricFileDecrypt(FileStream fsIn, FileStream fsOut, X509Certificate2 cert)
        {
            if (!cert.HasPrivateKey)
            {
                throw new Exception("Certificate has no private key.");
            }
            else
            {
                this.AsymmetricFileDecrypt(fsIn, fsOut, cert.PrivateKey);
            }
        }

        public void AsymmetricFileDecrypt(FileStream fsIn, FileStream fsOut, AsymmetricAlgorithm privateKey)
        {
            // Here default size of block to encrypt or decrypt is same size of RSA key
            int sizeOfKey = privateKey.KeySize / 8; // KeySize is in bits, divide by 8 to get bytes
            byte[] encryptedBlock = new byte[sizeOfKey];
            byte[] unencryptedBlock;
            RSACryptoServiceProvider RSACSP = (RSACryptoServiceProvider)privateKey;

            // Read as much block as possible from input stream
            while (fsIn.Read(encryptedBlock, 0, encryptedBlock.Length) > 0)
            {
                unencryptedBlock = RSACSP.Decrypt(encryptedBlock, false);
                fsOut.Write(unencryptedBlock, 0, unencryptedBlock.Length);
            }
        }
        #endregion
    }
}
