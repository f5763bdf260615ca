using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Configuration;
using Org.BouncyCastle.X509;
using iTextSharp;
using iTextSharp.text.pdf;
using System.Xml;

using System.Security.Cryptography.X509Certificates;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.Crypto;

using Fenlalio.CommonLibrary.Helpers;

using IAdapter;
using AlneDex.Services.Archive.Cache;
using X509Certificate = Org.BouncyCastle.X509.X509Certificate;
using CommonSignatureHelper = Fenlalio.CommonLibrary.Helpers.SignatureHelper;

namespace AlneDex.Services.Archive
{
    public class SignatureHelper: IDisposable
    {
        #region members
        private PdfReader reader = null;
        private PdfStamper stp;        
        private PdfSignatureAppearance sap;
        private FileStream fis;
        private string signedFilepath = string.Empty;
        #endregion

        

        #region PDF Signature Methods

        /// <summary>
        /// Generates hash of given bytes. the implemented hash methods are MD5, SHA1, SHA256 and SHA512
        /// </summary>
        /// <param name="data">Data to be hashed.</param>
        /// <param name="hashType">Hash type with which to hash the data.</param>
        /// <returns>Returns a hash of the data.</returns>
        public static byte[] GenerateHash(byte[] data, HashType hashType)
        {
            byte[] hash = null;
            HashAlgorithm hashAlgorithm = null;
            if (hashType == HashType.MD5)
            {
                hashAlgorithm = MD5.Create();
                hash = hashAlgorithm.ComputeHash(data);
            }
            if (hashType == HashType.SHA1)
            {
                hashAlgorithm = SHA1.Create();
                hash = hashAlgorithm.ComputeHash(data);
            }
            if (hashType == HashType.SHA256)
            {
                hashAlgorithm = SHA256.Create();
                hash = hashAlgorithm.ComputeHash(data);
            }
            if (hashType == HashType.SHA512)
            {
                hashAlgorithm = SHA512.Create();
                hash = hashAlgorithm.ComputeHash(data);
            }
            return hash;
        }

        /// <summary>
        /// Generates hash and converts it to a base64 string. the implemented hash methods are MD5, SHA1, SHA256 and SHA512
        /// </summary>
        /// <param name="data">Data to be hashed.</param>
        /// <param name="hashType">Hash type with which to hash the data.</param>
        /// <returns>Returns a hash of the data in base64 string representation.</returns>
        public static string GenerateHashBase64(byte[] data, HashType hashType)
        {
            string base64 = "";
            byte[] hash = GenerateHash(data, hashType);
            if (hash != null)
            {
                base64 = Convert.ToBase64String(hash);
            }
            return base64;
        }

        /// <summary>
        /// Generates hash of given stream. the implemented hash methods are MD5, SHA1, SHA256 and SHA512
        /// </summary>
        /// <param name="data">Stream to be hashed.</param>
        /// <param name="hashType">Hash type with which to hash the data.</param>
        /// <returns>Returns a hash of the data.</returns>
        public static byte[] GenerateHash(Stream data, HashType hashType)
        {
            byte[] hash = null;
            HashAlgorithm hashAlgorithm = null;
            if (hashType == HashType.MD5)
            {
                hashAlgorithm = MD5.Create();
                hash = hashAlgorithm.ComputeHash(data);
            }
            if (hashType == HashType.SHA1)
            {
                hashAlgorithm = SHA1.Create();
                hash = hashAlgorithm.ComputeHash(data);
            }
            if (hashType == HashType.SHA256)
            {
                hashAlgorithm = SHA256.Create();
                hash = hashAlgorithm.ComputeHash(data);
            }
            if (hashType == HashType.SHA512)
            {
                hashAlgorithm = SHA512.Create();
                hash = hashAlgorithm.ComputeHash(data);
            }
            return hash;
        }

        /// <summary>
        /// Generates hash and converts it to a base64 string. the implemented hash methods are MD5, SHA1, SHA256 and SHA512
        /// </summary>
        /// <param name="data">Stream to be hashed.</param>
        /// <param name="hashType">Hash type with which to hash the data.</param>
        /// <returns>Returns a hash of the data in base64 string representation.</returns>
        public static string GenerateHashBase64(Stream data, HashType hashType)
        {
            string base64 = "";
            byte[] hash = GenerateHash(data ,hashType);
            if (hash != null)
            {
                base64 = Convert.ToBase64String(hash);
            }
            data.Close();
            return base64;
        }


        /// <summary>
        /// Gets a pdf hash form 
        /// </summary>
        /// <param name="signatureName"></param>
        /// <param name="filepath"></param>
        /// <param name="xmlChain"></param>
        /// <returns></returns>
        public string GetPDFHash(string signatureName, string filepath, string xmlChain, out DateTime signatureDate, out string signatureFilePath)
        {
            string hash = null;
            signatureDate = DateTime.UtcNow;
            signatureFilePath = string.Empty;

            try
            {
                X509Certificate[] chain = GetCertificateChain(xmlChain);     

                //Generate the pdf file
                reader = new PdfReader(filepath);
                if (reader.IsEncrypted())
                    throw new Exception("Encrypted PDF");
                signedFilepath = GetFilename(filepath, 0);
                signatureFilePath = signedFilepath;
                stp = PdfStamper.CreateSignature(reader, null, '\0', signatureFilePath, true);
                sap = stp.SignatureAppearance;
                sap.SetVisibleSignature(new iTextSharp.text.Rectangle(0, 0, 0, 0), 1, signatureName);
                signatureDate = DateTime.UtcNow;
                sap.SignDate = signatureDate;
                sap.SetCrypto(null, chain, null, null);
                sap.Reason = "Signature Required.";
                sap.Location = "Fenlalio";
                sap.Acro6Layers = true;
                sap.Render = PdfSignatureAppearance.SignatureRender.NameAndDescription;

                //Create signature dictionary
                PdfSignature dic = new PdfSignature(PdfName.ADOBE_PPKMS, PdfName.ADBE_PKCS7_SHA1);
                dic.Date = new PdfDate(sap.SignDate);
                dic.Name = PdfPKCS7.GetSubjectFields(chain[0]).GetField("CN");
                dic.Reason = sap.Reason;
                dic.Location = sap.Location;
                sap.CryptoDictionary = dic;

                int contentEstimated = 24000;

                Dictionary<PdfName, int> exc = new Dictionary<PdfName, int>();
                exc.Add(PdfName.CONTENTS, contentEstimated + 2);
                
                sap.PreClose(exc);
                HashAlgorithm sha = new SHA1CryptoServiceProvider();
                Stream s = sap.GetRangeStream();
                int read = 0;
                byte[] buff = new byte[8192];
                while ((read = s.Read(buff, 0, 8192)) > 0)
                {
                    sha.TransformBlock(buff,0,read, buff, 0);   
                }

                // signing without pk, it will be signed latter
                sha.TransformFinalBlock(buff, 0, 0);
                s.Close();
                hash = Convert.ToBase64String(sha.Hash);              
            }
            catch (Exception e)
            {
                if (reader != null)
                {
                    reader.Close();
                    reader = null;
                }                 

                //Add data to exception object
                e.Data.Add("File", filepath);
                e.Data.Add("SignedFile", signedFilepath);
                e.Data.Add("SignatureName", signatureName);
                throw new Exception(e.Message, e);
            }
            finally
            {
                if (reader != null)
                {
                    reader.Close();
                    reader = null;
                }                
            }
            return hash;
        }

        /// <summary>
        /// Signs the pdf, known as timestamp and sign
        /// </summary>
        /// <param name="filepath">Original PDF File Path.</param>
        /// <param name="filename">File Id.</param>
        /// <param name="cmsXml">PKCS7 signature data.</param>
        /// <returns>Returns the signed pdfs file's hash.</returns>
        /// 
        public string SignPDF(string filepath, string filename, string cmsXml)
        {
            string hash = null;
            try
            {
                //Sign the pdf with the client's signature                
                byte[] cms = Convert.FromBase64String(cmsXml);
                
                int contentEstimated = 12000;
                byte[] outc = new byte[contentEstimated];
                PdfDictionary dic2 = new PdfDictionary();
                Array.Copy(cms, 0, outc, 0, cms.Length);
                dic2.Put(PdfName.CONTENTS, new PdfString(outc).SetHexWriting(true));
                sap.Close(dic2);
                
                if (fis != null)
                    fis.Close();
                fis = new FileStream(signedFilepath,FileMode.Open);

                hash = BitConverter.ToString(MD5.Create().ComputeHash(fis)).Replace("-", "") 
                    + BitConverter.ToString(MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(filename))).Replace("-", "");

                fis.Close();

                fis = null;

                //Copy to new filepath in filestore
                string newFilepath = GetStoreFilePath() + hash;
                if (!FileExists(newFilepath))
                {
                    //Copy to the new file location
                    File.Copy(signedFilepath, newFilepath, true);
                    File.Delete(signedFilepath);
                    
                }
            }
            catch (Exception e)
            {
                //Add data to exception object
                e.Data.Add("File", filepath);
                e.Data.Add("FileId", filename);
                e.Data.Add("SignedFile", signedFilepath);
                throw new Exception(e.Message, e);
            }
            finally
            {
                if (reader != null)
                {
                    reader.Close();
                    reader = null;
                }
                if (fis != null)
                {
                    fis.Close();
                    fis = null;
                }
            }
            return hash;
        }

        /// <summary>
        /// Signs the pdf with a timestamp and also timestamps the signature. More of an internal method.
        /// </summary>
        /// <param name="filepath">Original File Path.</param>
        /// <param name="filename">File Id.</param>
        /// <param name="signatureName">Signature Name.</param>
        /// <param name="tsaURL">Timestamp signature URL.</param>
        /// <param name="username">Timestamp signature account username.</param>
        /// <param name="password">Timestamp signature account password.</param>
        /// <returns>Returns the signed pdfs file's hash.</returns>
        public PDFSignatureResult SignPDF(string filepath, string filename, string signatureName, string tsaURL, string username, string password)
        {
            PDFSignatureResult result = null;
            FileStream fileStream = null;
            byte[] pendingContents = null;
            try
            {
                // Read certification file 
                fileStream = new FileStream(ConfigurationManager.AppSettings["CertPath"], FileMode.Open);

                // Create certification store and import certification in file stream 
                Pkcs12Store store = new Pkcs12Store(fileStream, ConfigurationManager.AppSettings["CertPassword"].ToCharArray());

                // Get alias name 
                string aliasName = null;
                foreach (string tAlias in store.Aliases)
                {
                    if (store.IsKeyEntry(tAlias) && store.GetKey(tAlias).Key.IsPrivate)
                    {
                        aliasName = tAlias;
                        break;
                    }
                }
                fileStream.Close();

                // Get private key from certification store using alias name
                ICipherParameters pk = store.GetKey(aliasName).Key;

                // Create cert chain using alias name 
                X509CertificateEntry[] ce = store.GetCertificateChain(aliasName);

                X509Certificate[] ct = new X509Certificate[ce.Length];
                for (int k = 0; k < ce.Length; ++k)
                {
                    ct[k] = ce[k].Certificate;
                }

                ITSAClient tsaClient = null;

                if (username != null && username.Length > 0)
                    tsaClient = new TSAClientBouncyCastle(tsaURL, username, password);
                if (tsaClient == null)
                    tsaClient = new TSAClientBouncyCastle(tsaURL);

                //Generate the pdf file
                reader = new PdfReader(filepath);
                if (reader.IsEncrypted())
                    throw new Exception("Encrypted PDF");
                signedFilepath = GetFilename(filepath, 0);
                stp = PdfStamper.CreateSignature(reader, null, '\0', signedFilepath, true);
                sap = stp.SignatureAppearance;
                sap.SetVisibleSignature(new iTextSharp.text.Rectangle(0, 0, 0, 0), 1, signatureName);
                sap.SignDate = DateTime.UtcNow;
                sap.SetCrypto(null, ct, null, null);
                sap.Reason = "Document Received.";
                sap.Location = "AlneDex";
                sap.Acro6Layers = true;
                sap.Render = PdfSignatureAppearance.SignatureRender.NameAndDescription;

                //Create signature dictionary
                PdfSignature dic = new PdfSignature(PdfName.ADOBE_PPKMS, PdfName.ADBE_PKCS7_SHA1);
                dic.Date = new PdfDate(sap.SignDate);
                dic.Name = PdfPKCS7.GetSubjectFields(ct[0]).GetField("CN");
                if (sap.Reason != null) { dic.Reason = sap.Reason; }
                if (sap.Location != null) { dic.Location = sap.Location; }
                sap.CryptoDictionary = dic;

                int contentEstimated = 12000;

                Dictionary<PdfName, int> exc = new Dictionary<PdfName, int>();
                exc[PdfName.CONTENTS] = contentEstimated * 2 + 2;
                sap.PreClose(exc);
                pendingContents = new byte[contentEstimated];

                PdfPKCS7 sgn = new PdfPKCS7(pk, ct, null, "SHA1", false);
                IDigest digest = DigestUtilities.GetDigest("SHA1");

                Stream s = sap.GetRangeStream();

                int read = 0;
                byte[] buff = new byte[8192];
                while ((read = s.Read(buff, 0, buff.Length)) > 0)
                {
                    digest.BlockUpdate(buff, 0, read);
                }

                byte[] hash = new byte[digest.GetDigestSize()];

                digest.DoFinal(hash, 0);

                DateTime signDate = DateTime.UtcNow;

                byte[] sh = sgn.GetAuthenticatedAttributeBytes(hash, signDate, null);
                sgn.Update(sh, 0, sh.Length);

                byte[] encodedSig = sgn.GetEncodedPKCS7(hash, signDate, tsaClient, null);

                if (contentEstimated < encodedSig.Length)
                    throw new Exception("Not enough space");

                byte[] paddedSig = new byte[contentEstimated];
                System.Array.Copy(encodedSig, 0, paddedSig, 0, encodedSig.Length);

                result = new PDFSignatureResult();

                //Save the TSA Token for later Validation
                result.TimestampToken = sgn.TimeStampToken.GetEncoded();

                //Save the TimeStamp's time for later validation
                result.GeneratedTime = sgn.TimeStampToken.TimeStampInfo.GenTime;

                PdfDictionary dic4 = new PdfDictionary();
                dic4.Put(PdfName.CONTENTS, new PdfString(paddedSig).SetHexWriting(true));
                sap.Close(dic4);
                pendingContents = null;

                //Calculate the file's hash, used to replace original name
                fis = new FileStream(signedFilepath,FileMode.Open);

                result.FileHash = BitConverter.ToString(SignatureHelper.GenerateHash(fis, SignatureHelper.HashType.MD5)).Replace("-", "");
                fis.Position = 0;
                result.FileHashSha1 = SignatureHelper.GenerateHashBase64(fis, SignatureHelper.HashType.SHA1);

                result.SignatureName = signatureName;
                result.FileId = result.FileHash + BitConverter.ToString(SignatureHelper.GenerateHash(Encoding.UTF8.GetBytes(filename),
                                                                                                     SignatureHelper.HashType.MD5)).Replace("-", "");
            }
            catch (Exception e)
            {
                result = null;
                if (pendingContents != null)
                {
                    try
                    {
                        PdfDictionary dicPending = new PdfDictionary();
                        dicPending.Put(PdfName.CONTENTS, new PdfString(pendingContents).SetHexWriting(true));
                        sap.Close(dicPending);
                    }
                    catch (Exception)
                    {
                    }
                    pendingContents = null;
                }
                e.Data.Add("filename", filename);
                LogHelper.Instance.Error(e); 
            }
            finally
            {
                if (reader != null)
                {
                    reader.Close();
                    reader = null;
                }                

                if (fileStream != null)
                {
                    fileStream.Close();
                    fileStream = null;
                }
            }
            return result;
        }

        /// <summary>
        /// Validates if a pdfs signature name has not already been used.
        /// </summary>
        /// <param name="filename">PDF File Path.</param>
        /// <param name="signatureName">Original Name to use for signature field.</param>
        /// <returns>Returns a unique signature name.</returns>
        public static string GetPDFSignatureName(string filename, string signatureName)
        {
            PdfReader reader = null;
            try
            {
                if (!FileExists(filename))
                    throw new Exception("Signature Doesn't Exist");

                reader = new PdfReader(filename);

                AcroFields af = reader.AcroFields;

                List<string> names = new List<string>();
                names.AddRange(af.GetSignatureNames());
                names.AddRange(af.GetBlankSignatureNames());

                return GetSignatureName(names, signatureName, 0);
            }
            catch (Exception e)
            {
                //Add data to exception object
                e.Data.Add("FileId", filename);

                throw new Exception(e.Message, e);
            }
            finally
            {
                if (reader != null)
                {
                    reader.Close();
                    reader = null;
                }
            }
        }

        /// <summary>
        /// Internal recursive method to find unique signature names.
        /// </summary>
        /// <param name="names">List of existing names.</param>
        /// <param name="signatureName">Current signatureName</param>
        /// <param name="index">Index of possible unique name.</param>
        /// <returns>Returns a unique signature name.</returns>
        private static string GetSignatureName(List<string> names, string signatureName, int index)
        {
            string result = signatureName;
            if (index != 0)
                result += index;
            if (names.Contains(result))
            {
                index++;
                result = GetSignatureName(names, signatureName, index);
            }
            return result;
        }

        /// <summary>
        /// Converts XML to a list od certificates
        /// </summary>
        /// <param name="xmlChain">Xml of certification chan</param>
        /// <returns>COnverted chain</returns>
        private X509Certificate[] GetCertificateChain(string xmlChain)
        {
            X509Certificate[] chain = null;
            XmlDocument chainDoc = new XmlDocument();
            chainDoc.LoadXml(xmlChain);

            X509CertificateParser parser = new X509CertificateParser();

            chain = new X509Certificate[chainDoc.GetElementsByTagName("certificate").Count];

            for (int i = 0; i < chain.Length; ++i)
            {
                chain[i] = parser.ReadCertificate(Convert.FromBase64String(chainDoc.GetElementsByTagName("certificate")[i].InnerText));
            }
            return chain;
        }


        /// <summary>
        /// Serialies the SignThread data so that POST and GET can exchange information
        /// </summary>
        /// <param name="filepath">File path to save the file.</param>
        /// <param name="data"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public static bool SerializeSignerData(string filepath, SignerThreadData data, out String error)
        {
            error = null;
            try
            {
                using (Stream stream = File.Open(filepath, FileMode.Create, FileAccess.Write, FileShare.None))
                {
                    System.Runtime.Serialization.DataContractSerializer bin = new System.Runtime.Serialization.DataContractSerializer(typeof(SignerThreadData));
                    bin.WriteObject(stream, data);
                }
                return true;
            }
            catch (Exception e)
            {
                error = e.StackTrace;
                return false;
            }
        }

        /// <summary>
        /// De serializes so that it restores the original values
        /// </summary>
        /// <param name="filepath"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public static SignerThreadData DeserializeSignerData(string filepath, out String error)
        {
            error = null;
            SignerThreadData cu = null;
            try
            {
                using (Stream stream = File.Open(filepath, FileMode.Open, FileAccess.Read, FileShare.None))
                {
                    System.Runtime.Serialization.DataContractSerializer bin = new System.Runtime.Serialization.DataContractSerializer(typeof(SignerThreadData));
                    cu = (SignerThreadData)bin.ReadObject(stream);
                }
            }
            catch (Exception e)
            {
                error = e.StackTrace;
                cu = null;
            }
            return cu;
        }

        /// <summary>
        /// Finds an available file name
        /// </summary>
        /// <param name="filename">Original file path.</param>
        /// <param name="index">Index to append to original filename.</param>
        /// <returns>Returns a unique signed file name.</returns>
        public string GetFilename(string filename, int index)
        {

            string signed = "";
            if (index > 0)
                signed = filename + "_signed" + index;
            else
                signed = filename + "_signed";
            if (File.Exists(signed))
            {
                index++;
                signed = GetFilename(filename, index);
            }
            return signed;
        }
        #endregion

        #region file operations

        /// <summary>
        /// Gets the file path of the MagicBucket directoty. ie, Signing and validation directory
        /// </summary>
        /// <returns></returns>
        public static String GetTempFilePath()
        {
            return System.Configuration.ConfigurationManager.AppSettings["MagicBucket"];
        }


        /// <summary>
        /// Gets the file path of the Archive store
        /// </summary>
        /// <returns></returns>
        public static String GetStoreFilePath()
        {
            FileAdapter.FileAdapter adapter = (FileAdapter.FileAdapter)AdapterFactory.GetAdapter("File", ConfigurationManager.AppSettings["AdapterResources"]);
            adapter.ResourcesManagementConf = ArchiveResourcesCache.Instance.Get("ARD");

            return adapter.StorePath;
        }

        private static bool FileExists(string filePath)
        {
            FileInfo fi = new System.IO.FileInfo(filePath);
            return fi.Exists && fi.Length > 0;
        }

        #endregion

        #region verification

        public static bool CanReadPdfFile(string filePath, out string error)
        {
            error = null;
            PdfReader reader = null;
            try
            {
                if (!FileExists(filePath))
                {
                    error = "File not found";
                    return false;
                }

                reader = new PdfReader(filePath);
                if (reader.IsEncrypted())
                {
                    error = "Encrypted PDF";
                    return false;
                }
            }
            catch (Exception e)
            {
                error = e.GetAllMessagesAndStackTrace();
                return false;
            }
            finally
            {
                if (reader != null)
                {
                    reader.Close();
                    reader = null;
                }
            }
            return true;
        }


        #region certiticate validation

        /// <summary>
        /// Validates a signature
        /// </summary>
        /// <param name="filePath">Detached Signature File Path.</param>
        /// <param name="documentHash">Signed Document's Hash.</param>
        /// <param name="isPDFSignature">Indicates if the signature is PDF.</param>
        /// <param name="signatureHash">Hash of the signature.</param>
        /// <param name="originalFilePath">Original File Path (Not Signed)</param>
        /// <param name="ocspRequest">Ocsp Request To Send.</param>
        /// <param name="ocspAddress">Ocsp Certificate Check Address.</param>
        /// <param name="revalidate">Revalidate the signature if True.</param>
        /// <param name="newSignatureHash">New Hash To Replace Original Signature Hash. This Functionality Is Included In ValidateSignatureHash And ValidatePDFSignatureHash.</param>
        /// <returns>Returns a validation detail object.</returns>
        public static SignatureDetail ValidateSignature(string filePath, string documentHash, bool isPDFSignature, string signatureHash, string originalFilePath, byte[] ocspRequest, string ocspAddress, bool revalidate, out string newSignatureHash)
        {
            SignatureDetail sd = new SignatureDetail();
            newSignatureHash = signatureHash;
            try
            {
                if (!FileExists(filePath))
                    throw new Exception("Signature Doesn't Exist");
                if(isPDFSignature && !FileExists(originalFilePath))
                    throw new Exception("File not found");

                //Create signature request
                string signature = File.ReadAllText(filePath);

                //Validate timestamp
                sd.TimestampIsValid = CommonSignatureHelper.ValidateSignatureTimestamp(signature, filePath);

                //Default validation value in case of error
                CommonSignatureHelper.Validation validation = CommonSignatureHelper.Validation.ERROR;

                //Sets the type of signature, especially if it's a detached's content signature
                sd.SignatureType = CommonSignatureHelper.GetSignatureType(signature);

                //Get Certificate From Signature
                X509Certificate2 cert = CommonSignatureHelper.GetCertificate(signature);
                sd.CertificateData = cert.GetRawCertData();
                sd.CertificateIssuedTo = CertificateHelper.GetSubjectDN(cert, CertificateHelper.DomainNames.CN);
                //Saving issuer of Certificate - here will be searched CN attribute and if it does not exist, we will get O attribute of Certificate issuer
                sd.CertificateIssuer = CertificateHelper.GetIssuerDN(cert, CertificateHelper.DomainNames.CN);
                if (String.IsNullOrEmpty(sd.CertificateIssuer))
                    sd.CertificateIssuer = CertificateHelper.GetIssuerDN(cert, CertificateHelper.DomainNames.O);
                sd.CertificateSerialNumber = cert.GetSerialNumberString();
                sd.CertificateValidFrom = cert.NotBefore;
                sd.CertificateValidUntil = cert.NotAfter;
                sd.SignatureDate = CommonSignatureHelper.GetSignatureDate(signature);
                
                if (isPDFSignature)
                {
                    sd.DocumentModified = CommonSignatureHelper.ValidatePDFSignatureHash(signature, signatureHash, originalFilePath, revalidate, out newSignatureHash);
                }
                else
                {
                    sd.DocumentModified = CommonSignatureHelper.ValidateSignatureHash(signature, signatureHash, originalFilePath, revalidate, out newSignatureHash);
                }

                //Revalidate signature if required
                if (revalidate)
                {
                    bool? tsaValid = null;
                    if (ocspAddress != null)
                    {
                        if (ocspAddress.Length > 0)
                        {
                            validation = CommonSignatureHelper.ValidateSignature(signature, filePath, ocspRequest, ocspAddress, out tsaValid);
                        }
                        else
                        {
                            validation = CommonSignatureHelper.ValidateSignature(signature, filePath, out tsaValid);
                        }
                    }
                    else
                    {
                        validation = CommonSignatureHelper.ValidateSignature(signature, filePath, out tsaValid);
                    }
                    sd.TimestampIsValid = tsaValid;
                    sd.SignatureValidation = validation ;
                }



                sd.SignatureData = signature;
            }
            catch (Exception e)
            {
                //Add data to exception object
                e.Data.Add("File", filePath);
                LogHelper.Instance.Error(e);
                sd.SignatureValidation = CommonSignatureHelper.Validation.ERROR;
            }
            return sd;
        }

        /// <summary>
        /// Validates an embedded pdf signature
        /// </summary>
        /// <param name="filePath">PDF Signed File Path.</param>
        /// <param name="signatureName">Embedded Signature Name.</param>
        /// <param name="ocspRequest">Ocsp Request To Send.</param>
        /// <param name="ocspAddress">Ocsp Certificate Check Address.</param>
        /// <param name="revalidate">Revalidate the signature if True.</param>
        /// <returns>Returns a detail object.</returns>
        public static SignatureDetail ValidateEmbeddedSignature(string filePath, string signatureName, byte[] ocspRequest, string ocspAddress, bool revalidate)
        {
            SignatureDetail sd = new SignatureDetail();
            
            PdfReader reader = null;
            try
            {
                string error;
                if (!CanReadPdfFile(filePath, out error))
                {
                    List<KeyValuePair<string, string>> dataList = new List<KeyValuePair<string, string>>();
                    dataList.Add(new KeyValuePair<string, string>("File", filePath));
                    dataList.Add(new KeyValuePair<string, string>("CanReadPdfFileError", error));
                    string message = "Can't read pdf file";
                    throw CreateException(message, dataList);
                }

                reader = new PdfReader(filePath);
                AcroFields af = reader.AcroFields;
                PdfPKCS7 pk = null;
                pk = af.VerifySignature(signatureName);

                if (pk == null)
                {
                    sd.SignatureValidation = CommonSignatureHelper.Validation.UNSIGNED;
                    return sd;
                }

                sd.SignatureDate = DateTime.Parse(pk.SignDate.ToString()).ToUniversalTime();
                sd.SignatureType = CommonSignatureHelper.SignatureType.EMBBEDED_PDF;                

                if (revalidate)
                {                    
                    if (pk.Verify() == true)
                    {
                        sd.DocumentModified = false;
                        sd.SignatureValidation = CommonSignatureHelper.ValidateEmbeddedSignature(filePath, signatureName, ocspRequest, ocspAddress);
                    }
                    else
                    {
                        sd.DocumentModified = true;
                        sd.SignatureValidation = CommonSignatureHelper.ValidateEmbeddedSignature(filePath, signatureName, ocspRequest, ocspAddress);
                    }
                }

                
                sd.CertificateSerialNumber = BitConverter.ToString(pk.SigningCertificate.SerialNumber.ToByteArray()).Replace("-", "");
                
                #region Issuer and certificate name
                if (PdfPKCS7.GetSubjectFields(pk.SigningCertificate).GetFields().Count > 1)
                    sd.CertificateIssuedTo = PdfPKCS7.GetSubjectFields(pk.SigningCertificate).GetField("CN");
                else
                    sd.CertificateIssuedTo = PdfPKCS7.GetSubjectFields(pk.SigningCertificate).ToString();

                //Issuer of Certificate - Get "CN" field or if empty get "O" field of issuer
                if (PdfPKCS7.GetIssuerFields(pk.SigningCertificate).GetFields().Count > 1)
                {
                    sd.CertificateIssuer = PdfPKCS7.GetIssuerFields(pk.SigningCertificate).GetField("CN");

                    if (String.IsNullOrEmpty(sd.CertificateIssuer))
                    {
                        sd.CertificateIssuer = PdfPKCS7.GetIssuerFields(pk.SigningCertificate).GetField("O");
                    }

                }
                else
                {
                    sd.CertificateIssuer = PdfPKCS7.GetIssuerFields(pk.SigningCertificate).ToString();
                }
                #endregion

                sd.CertificateValidFrom = pk.SigningCertificate.NotBefore;
                sd.CertificateValidUntil = pk.SigningCertificate.NotAfter;
                sd.CertificateData = pk.SigningCertificate.GetEncoded();
            }
            catch (Exception e)
            {
                //Add data to exception object
                e.Data["File"] = filePath;
                LogHelper.Instance.Error(e);
                sd.SignatureValidation = CommonSignatureHelper.Validation.ERROR;
            }
            finally
            {
                if (reader != null)
                {
                    reader.Close();
                    reader = null;
                }
            }
            return sd;
        }

        private static Exception CreateException(string message, List<KeyValuePair<string, string>> dataList)
        {
            Exception ex = new Exception(message);
            foreach (var pair in dataList)
            {
                ex.Data.Add(pair.Key, pair.Value);
            }

            return ex;
        }
        #endregion
        #endregion
        public void Dispose()
        {
            if (reader != null)
            {
                reader.Close();
                reader = null;
            }
            if (fis != null)
            {
                fis.Close();
                fis = null;
            }
        }

        public enum HashType
        {
            MD5 = 0,
            SHA1 = 1,
            SHA256 = 2,
            SHA512 = 3
        }
    }
}
