// Stand-in for the product's archive client library (AlneDex.Archive.Client), which no part ships: stores and reads
// the archive's files through the archive service (IArchiveService, the endpoint the configuration gives it). It
// stands beside part 021 because it calls that service's contract and names its files as the archive does.
// A temporary file is handed over as the archive takes files: put in the shared working folder (appSetting
// MagicBucket), which the FTP server of appSetting ArchiveFtpUrl serves, and fetched from there by the archive.
namespace AlneDex.Archive.Client
{
    using System;
    using System.Configuration;
    using System.IO;
    using System.ServiceModel;
    using System.Text;
    using AlneDex.Services.Archive;

    public class ClientArchive
    {
        /// <summary>
        /// Stores the text (UTF-8) as a file of the archive's "File" location; returns the file's id, named as the
        /// archive names files (its content's hash followed by the hash of its name).
        /// </summary>
        public string StoreFileFromString(string fileName, string contents)
        {
            string hash;
            using (var sha1 = System.Security.Cryptography.SHA1.Create())
                hash = BitConverter.ToString(sha1.ComputeHash(Encoding.UTF8.GetBytes(contents)));
            string fileId = FileArchive.GetFileHashName(fileName, hash);
            if (!Call(archive => archive.StoreXMLData(fileId, "File", contents)))
                throw new Exceptions.ArchiveClientException("The archive did not store the file " + fileName + ".");
            return fileId;
        }

        /// <summary>
        /// Stores the bytes as a file of the archive's "File" location; returns the file's id, named as the archive names files
        /// (its content's hash followed by the hash of its name). The bytes are put in the shared working folder (appSetting
        /// MagicBucket) under that id, whence the archive fetches them through the FTP server of appSetting ArchiveFtpUrl.
        /// </summary>
        public string StoreFileFromByteArr(string fileName, byte[] data)
        {
            string hash;
            using (var sha1 = System.Security.Cryptography.SHA1.Create())
                hash = BitConverter.ToString(sha1.ComputeHash(data));
            string fileId = FileArchive.GetFileHashName(fileName, hash);
            System.IO.File.WriteAllBytes(Path.Combine(ConfigurationManager.AppSettings["MagicBucket"], fileId), data);
            string ftpUrl = ConfigurationManager.AppSettings["ArchiveFtpUrl"];
            string documents = ConfigurationManager.AppSettings["DocumentsEndpointAddress"];
            if (!Call(archive => archive.StoreFile(0, fileId, ftpUrl, documents, false)))
                throw new Exceptions.ArchiveClientException("The archive did not store the file " + fileName + " from " + ftpUrl + ".");
            return fileId;
        }

        /// <summary>
        /// Has the archive keep, as a temporary file of the user and company, the file of that name in the shared working
        /// folder; validateWithDB asks the archive to check the file against the documents service first.
        /// </summary>
        public void StoreTempFile(string fileName, string userCode, string companyCode, bool validateWithDB)
        {
            string ftpUrl = ConfigurationManager.AppSettings["ArchiveFtpUrl"];
            string documents = ConfigurationManager.AppSettings["DocumentsEndpointAddress"];
            if (!Call(archive => archive.StoreTempFile(fileName, ftpUrl, userCode, companyCode, documents, validateWithDB)))
                throw new Exceptions.ArchiveClientException("The archive did not take the temporary file " + fileName + " from " + ftpUrl + ".");
        }

        /// <summary>
        /// Puts the bytes in the shared working folder under the name and has the archive keep them as a temporary file of the user
        /// and company; returns the name the archive knows the temporary file by (its callers hand it on as the file's hash).
        /// </summary>
        public string StoreTempFileFromByteArr(string fileName, byte[] data, string userCode, string companyCode)
        {
            System.IO.File.WriteAllBytes(Path.Combine(ConfigurationManager.AppSettings["MagicBucket"], fileName), data);
            StoreTempFile(fileName, userCode, companyCode, false);
            return fileName;
        }

        /// <summary>The parameters of the address under which the temporary file is downloaded with the given name.</summary>
        public string RetrieveTempFileURIParameters(string fileHashName, string fileName, string userCode, string companyCode)
        {
            return Call(archive => archive.RetrieveTempFileURIParameters(fileHashName, fileName, userCode, companyCode));
        }

        /// <summary>The parameters of the address under which the archive shows the file to its owners (the owners' codes and types, in pairs).</summary>
        public string ShowFileURIParameters(string fileHashName, string fileName, string[] owners, string[] ownerTypes)
        {
            string documents = ConfigurationManager.AppSettings["DocumentsEndpointAddress"];
            return Call(archive => archive.ShowFileURIParameters(fileHashName, fileName, documents, new System.Collections.Generic.List<string>(owners), new System.Collections.Generic.List<string>(ownerTypes)));
        }

        /// <summary>The contents of a temporary file of the user and company.</summary>
        public byte[] RetrieveTempFileData(string fileHashName, string userCode, string companyCode)
        {
            return Call(archive => archive.RetrieveTempFileData(fileHashName, userCode, companyCode));
        }

        /// <summary>
        /// Stores the bytes as a file of the archive's "Public" location (part 024's contract notice view: its questionnaire as PDF), as
        /// StoreFileFromByteArr stores one of its "File" location; returns the file's id.
        /// </summary>
        public string StorePublicFileFromByteArr(string fileName, byte[] data)
        {
            string hash;
            using (var sha1 = System.Security.Cryptography.SHA1.Create())
                hash = BitConverter.ToString(sha1.ComputeHash(data));
            string fileId = FileArchive.GetFileHashName(fileName, hash);
            System.IO.File.WriteAllBytes(Path.Combine(ConfigurationManager.AppSettings["MagicBucket"], fileId), data);
            string ftpUrl = ConfigurationManager.AppSettings["ArchiveFtpUrl"];
            string documents = ConfigurationManager.AppSettings["DocumentsEndpointAddress"];
            if (!Call(archive => archive.StorePublicFile(fileId, ftpUrl, documents, null, false)))
                throw new Exceptions.ArchiveClientException("The archive did not store the public file " + fileName + " from " + ftpUrl + ".");
            return fileId;
        }

        /// <summary>The public address under which the archive serves the file (of its "Public" location) with the given name.</summary>
        public string RetrievePublicFileURI(string fileHashName, string fileName)
        {
            return Call(archive => archive.RetrievePublicFileURI(fileHashName, fileName));
        }

        /// <summary>The public address of a file of the archive, cut as the crop data says (the archive's RetrievePublicFileURICrop).</summary>
        public string RetrievePublicFileURICrop(string fileHashName, string fileName, string cropData)
        {
            return Call(archive => archive.RetrievePublicFileURICrop(fileHashName, fileName, cropData));
        }

        /// <summary>Whether the archive holds the temporary file of that id for the user and company (the archive's TempFileExists).</summary>
        public bool TempFileExists(string fileHashName, string userCode, string companyCode)
        {
            return Call(archive => archive.TempFileExists(fileHashName, userCode, companyCode));
        }

        /// <summary>Whether the archive holds the file in the location of the given key ("Public", "File" ...).</summary>
        public bool FileExists(string fileHashName, string keyLocation)
        {
            return Call(archive => archive.FileExists(fileHashName, keyLocation));
        }

        /// <summary>
        /// The contents of a file of the archive's "Public" location: the archive puts it on the FTP server of ArchiveFtpUrl
        /// (the shared working folder), whence it is read.
        /// </summary>
        public byte[] RetrievePublicFileData(string fileHashName)
        {
            if (!Call(archive => archive.RetrievePublicFileData(fileHashName, ConfigurationManager.AppSettings["ArchiveFtpUrl"])))
                throw new Exceptions.ArchiveClientException("The archive did not hand over the public file " + fileHashName + ".");
            return System.IO.File.ReadAllBytes(Path.Combine(ConfigurationManager.AppSettings["MagicBucket"], fileHashName));
        }

        /// <summary>
        /// The SHA-256 hash of the bytes, computed here (not by the archive) and written as the archive writes it (Base64): part 024's
        /// procedure edit puts it beside the archive's own hash of the stored file on a document's record.
        /// </summary>
        public static string ComputeHash(byte[] data)
        {
            using (var sha256 = System.Security.Cryptography.SHA256.Create())
                return Convert.ToBase64String(sha256.ComputeHash(data));
        }

        /// <summary>The hash of a file of the archive's "File" location, as the archive computes it.</summary>
        public string GetFileHash(string fileId, SignatureHelperHashType hashType)
        {
            return Call(archive => archive.GetFileHash(fileId, (SignatureHelper.HashType)(int)hashType));
        }

        private static T Call<T>(Func<IArchiveService, T> operation)
        {
            var factory = new ChannelFactory<IArchiveService>("*");
            IArchiveService archive = factory.CreateChannel();
            try
            {
                T result = operation(archive);
                ((ICommunicationObject)archive).Close();
                factory.Close();
                return result;
            }
            catch
            {
                ((ICommunicationObject)archive).Abort();
                factory.Abort();
                throw;
            }
        }
    }
}
