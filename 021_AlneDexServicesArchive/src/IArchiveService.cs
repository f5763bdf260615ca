using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using Fenlalio.Doc.Library.FileAdapter;
using Fenlalio.CommonLibrary.Services.Contracts.Archive.Base;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.Archive.Asynchronous;

namespace AlneDex.Services.Archive
{
    [ServiceContract]
    public interface IArchiveService
    {
        [OperationContract]
        bool FileExists(string fileHashName, string keyLocation);

        /// <summary>
        /// Checks for compressed Temp file existance in temporary memory.
        /// </summary>
        /// <param name="fileHashName">The name representing file hash.</param>
        /// <param name="usercode">The name representing user folder.</param>
        /// <param name="companycode">The name representing company folder.</param>
        /// <returns>Message if the file has been retrieven to or not.</returns>
        [OperationContract]
        bool TempFileExists(string fileHashName, string usercode, string companycode);

        [OperationContract]
        bool TempFileExistsByDocument(string fileHashName, string docUniqueIdentifier);

        [OperationContract]
        bool AppendLogFile(string fileId, byte[] data);

        [OperationContract]
        bool StoreLogFile(string fileId, string ftpUrl);

        /// <summary>
        /// Creates a task to store the file.
        /// The first step will be to retrive the file from the given ftpUrl, then store the file in temporary storage, and encrypt the file.
        /// </summary>
        /// <param name="fileId">The Hash name of the file to be stored.</param>
        /// <param name="ftpUrl">The url where the file needs to be retrieved.</param>
        /// <returns></returns>
        [OperationContract]
        bool StoreFile(long fileObjectId, string fileId, string ftpUrl, string documentsEndpointAddress, bool validateWithDB);
        [OperationContract]
        bool StoreFileSlim(long fileObjectId, string fileId, string documentsOrigin, string documentsEndpointAddress, bool validateWithDB);

        /// <summary>
        /// Stores NIE in the file system and request server to store it. The server is responsible for retriving the NIE using the ftpUrl.
        /// </summary>
        /// <param name="NIEIdentifier">Cache file key/hascode of the NIE to be stored.</param>
        /// <param name="ftpUrl">URL where the NIE file can be retrieved from.</param>
        /// <returns>Returns the creates task identifier.</returns>
        [OperationContract]
        bool StoreNIE(string NIEIdentifier, string ftpUrl);

        /// <summary>
        /// Stores Assembly in the file system and request server to store it. The server is responsible for retriving the Assembly using the ftpUrl.
        /// </summary>
        /// <param name="assemblyFullName">The full name of the Assembly to be stored.</param>
        /// <param name="ftpUrl">URL where the assembly can be retrieved from.</param>
        /// <returns>Returns the creates task identifier.</returns>
        [OperationContract]
        bool StoreAssembly(string assemblyFullName, string ftpUrl);

        /// <summary>
        /// Creates a task to store the temp file on the file system.
        /// The first step will be to retrive the file from the given ftpUrl, then store the file in temporary storage, and encrypt the file.
        /// </summary>
        /// <param name="fileHashName">The Hash name of the file to be stored.</param>
        /// <param name="ftpUrl">The url where the file needs to be retrieved.</param>
        /// <param name="usercode">The code corresponing to user code of the gassed username in the Username HTTP Header property.</param>
        /// <param name="companycode">The code corresponing to company of the gassed username in the Username HTTP Header property.</param>
        /// <returns></returns>
        [OperationContract]
        bool StoreTempFile(string fileId, string ftpUrl, string usercode, string companycode, string documentsEndpointAddress, bool validateWithDB);

        /// <summary>
        /// Creates a task to store the file to the "CommonLibrary\Public" directory.
        /// The first step will be to retrive the file from the given ftpUrl, then store the file in public storage.
        /// </summary>
        /// <param name="fileId">The Hash name of the file to be stored.</param>
        /// <param name="ftpUrl">The ftp url where the file needs to be retrieved.</param>
        /// <param name="usercode">The code corresponing to user code of the gassed username in the Username HTTP Header property.</param>
        /// <returns></returns>
        [OperationContract]
        bool StorePublicFile(string fileId, string ftpUrl, string documentsEndpointAddress, string usercode, bool validateWithDB);
        [OperationContract]
        bool StorePublicFileSlim(string fileId, string documentsOrigin, string documentsEndpointAddress, string usercode, bool validateWithDB);

        /// <summary>
        /// Creates a task to store the file to the "CommonLibrary\Backup" directory.
        /// The first step will be to retrive the file from the given ftpUrl, then store the file in public storage.
        /// </summary>
        /// <param name="filename">The name of the file to be stored.</param>
        /// <param name="ftpUrl">The ftp url where the file needs to be retrieved.</param>
        /// <returns>Returns the creates task identifier.</returns>
        [OperationContract]
        bool StoreBackup(string filename, string ftpUrl);

        /// <summary>
        /// Stores a file to Backup folder for backuping data from DB usind SQLite database's DB Attach method.
        /// Exports tables out of current DB to SQLite file stored in Memory (creates it if needed and then deletes it at end).
        /// </summary>
        /// <param name="filename">The file name.</param>
        /// <param name="table">The table name to export from current DB.</param>
        /// <returns>Returns information if the file was stored successfully.</returns>
        [OperationContract]
        bool StoreBackupCreateTimestamp(string filename, string table, string contentHash);

        /// <summary>
        /// Moves the file from one storage location to another.
        /// </summary>
        /// <param name="keyLocation">The key or location of the file.</param>
        /// <param name="newKeyLocation">The new key or location of the file.</param>
        /// <returns>Returns if the file was moved successfully.</returns>
        [OperationContract]
        bool CopyToLocation(long fileObjectId, string fileHashName, string keyLocation, string newKeyLocation, string documentsEndpointAddress, bool validateWithDB, out string errorMessage);

        /// <summary>
        /// Moves a file to corrupt storage.
        /// </summary>
        /// <param name="fileHashName">The file to move to corrupt.</param>
        /// <returns>Returns if the file was moved successfully.</returns>
        [OperationContract]
        bool MoveCorruptFile(string fileHashName, out string errorMessage);

        [OperationContract]
        bool StoreXMLData(string fileId, string keyLocation, string xmlData);

        [OperationContract]
        bool RetrieveFile(string fileHashName, string ftpUrl, string documentsEndpointAddress, List<string> owners, List<string> ownerTypes);
        [OperationContract]
        bool RetrieveFileSlim(string fileHashName, string downloadPath, string documentsEndpointAddress, List<string> owners, List<string> ownerTypes);

        [OperationContract]
        string RetrieveFilePath(string fileHashName, string documentsEndpointAddress, List<string> owners, List<string> ownerTypes);

        [OperationContract]
        bool RetrieveTempFile(string fileHashName, string ftpUrl, string usercode, string companycode);

        [OperationContract]
        bool RetrieveTempFileByDocument(string fileHashName, string ftpUrl, string docUniqueIdentifier);

        [OperationContract]
        string RetrieveTempFilePath(string fileHashName, string usercode, string companycode);

        [OperationContract]
        bool RetrieveAsyncFile(string fileHashName, string ftpUrl, string usercode, string companycode);

        [OperationContract]
        bool RetrieveAsyncFileByDocument(string fileHashName, string ftpUrl, string docUniqueIdentifier);

        [OperationContract]
        bool RetrievePublicFile(string fileHashName, string ftpUrl);

        [OperationContract]
        bool RetrieveBackupFile(string fileHashName, string ftpUrl);

        [OperationContract]
        string RetrieveBackupFilePath(string fileHashName);

        [OperationContract]
        string RetrievePublicFilePath(string fileHashName);

        /// <summary>
        /// First retrieves a file from a remote location and then decrypts it and preforms validation on it via the parameters.
        /// Used in ArchiveAdapter and very similar to RetrieveFileFenlalioConnect.
        /// </summary>
        /// <param name="fileHashName">The file id/hashname/filename to download</param>
        /// <param name="documentsEndpointAddress">URL to endpoint which handles validation</param>
        /// <param name="owners">Validation parameter, owner ids</param>
        /// <param name="ownerTypes">Validation parameter, ownwer type ids</param>
        /// <returns>Returns the byte array of the decrypted file. If file does not exist or validation fails, generate exception.</returns>
        [OperationContract]
        byte[] RetrieveFileData(string fileHashName, string documentsEndpointAddress, List<string> owners, List<string> ownerTypes);

        /// <summary>
        /// First retrieves a file from a remote location and then decrypts it and preforms validation on it via the parameters.
        /// Used in DocumentsClient only, and very similar to RetrieveFileData.
        /// </summary>
        /// <param name="fileHashName">The file id/hashname/filename to download</param>
        /// <param name="documentsEndpointAddress">URL to endpoint which handles validation</param>
        /// <param name="owners">Validation parameter, owner ids</param>
        /// <param name="ownerTypes">Validation parameter, ownwer type ids</param>
        /// <returns>Returns the byte array of the decrypted file. If file does not exist or validation fails, generate exception.</returns>
        [OperationContract]
        byte[] RetrieveFileDataFenlalioConnect(string fileHashName, string documentsEndpointAddress, List<string> owners, List<string> ownerTypes);

        /// <summary>
        /// Retrieves and <b> decrypted </b> file.
        /// </summary>
        /// <param name="fileHashName">The file HashName.</param>
        /// <returns>The byte array of the retrieved file.</returns>
        [OperationContract]
        byte[] RetrieveFileDataWithoutValidation(string fileHashName);

        [OperationContract]
        bool RetrieveNIEData(string NIEIdentifier, string ftpUrl);
        [OperationContract]
        byte[] RetrieveAssemblyData(string assemblyFullName);



        /// <summary>
        /// Retrieves and <b> decrypted </b> file.
        /// Also responsible for validations.
        /// This method has different implementations for Signing (GetSignatureDetail) and can be customized.
        /// </summary>
        /// <param name="fileName">The file's name key.</param>
        /// <param name="urlEndpointParam">The endpoint where the documents service resides.</param>
        /// <param name="owners">The list of document encryption owners.</param>
        /// <param name="ownerTypes">The corresponding encryption owner types.</param>
        /// <returns>The byte array of the retrieved file.</returns>
        [OperationContract]
        byte[] RetrieveFileDataByName(string fileName, string fileHash, string documentsEndpointAddress, List<string> owners, List<string> ownerTypes);

        /// <summary>
        /// Gets a list of parameters corresponding to a specific file. This file is decrypted and validated according to the parameters before being given to the user.
        /// </summary>
        /// <param name="fileHashName">The hash name of the file.</param>
        /// <param name="downloadFilename">The final name of the file for the user to download.</param>
        /// <param name="urlEndpointParam">The endpoint where the documents service resides.</param>
        /// <param name="owners">The list of document encryption owners.</param>
        /// <param name="ownerTypes">The corresponding encryption owner types.</param>
        /// <returns>The parameters that corresponding to the file.</returns>
        [OperationContract]
        string RetrieveFileURIParameters(string fileHashName, string fileName, string documentsEndpointAddress, List<string> owners, List<string> ownerTypes);

        [OperationContract]
        string ShowFileURIParameters(string fileHashName, string fileName, string documentsEndpointAddress, List<string> owners, List<string> ownerTypes);

        [OperationContract]
        string RetrieveZIPFileURLParameters(FileToZIPInfo[] fileList, string ZIPFileName, string usercode, string companycode);

        [OperationContract]
        string RetrieveZIPFileURLParametersByDocument(FileToZIPInfo[] fileList, string ZIPFileName, string docUniqueIdentifier);

        [OperationContract]
        string RetrieveZIPAsyncFileURLParametersByDocument(FileToZIPInfo[] fileList, string ZIPFileName, string docUniqueIdentifier);

        [OperationContract]
        string RetrieveZIPFileID(FileToZIPInfo[] fileList, string ZIPFileName, string usercode, string companycode);

        [OperationContract]
        string RetrieveReportURLParameters(string reportPath, string reportLabel, string usercode, string companycode);

        /// <summary>
        /// Retrieves and <b> decrypted </b> file.
        /// Also responsible for validations.
        /// Has HASH included in the name. Usefull for getting back attachments.
        /// Also different from other implementations in that it does not remove temp files (to increase performance).
        /// </summary>
        /// <param name="fileHashName">The file's name key and Hash. Used for identifiyng the correct temp file.</param>
        /// <param name="fileName">The file's name key and Hash. Used for identifiyng the correct temp file.</param>
        /// <param name="urlEndpointParam">The endpoint where the documents service resides.</param>
        /// <param name="owners">The list of document encryption owners.</param>
        /// <param name="ownerTypes">The corresponding encryption owner types.</param>
        /// <returns>The byte's array of the retrieved file.</returns>
        [OperationContract]
        string RetrieveFileByNameURIParameters(string hashName, string fileName, string documentsEndpointAddress, List<string> owners, List<string> ownerTypes);

        [OperationContract]
        byte[] RetrieveTempFileData(string fileHashName, string usercode, string companycode);

        [OperationContract]
        string RetrieveTempFileURIParameters(string fileHashName, string fileName, string usercode, string companycode);

        [OperationContract]
        string ShowTempFileURIParameters(string fileHashName, string fileName, string usercode, string companycode);

        [OperationContract]
        bool RetrievePublicFileData(string fileHashName, string ftpUrl);

        [OperationContract]
        string RetrievePublicFileURI(string fileHashName, string fileName);

        [OperationContract]
        string RetrievePublicFileURICrop(string fileHashName, string fileName, string cropData);

        [OperationContract]
        string ShowPublicFileURI(string fileHashName, string fileName);

        /// <summary>
        /// Creates a hash string from the file. Involves the use of decryption.
        /// </summary>
        /// <param name="fileid">The file's name key.</param>
        /// <param name="hashType">The type of Hash Sha1, Sha256, SHA512.</param>
        /// <returns>Hash string of hash type</returns>        
        [OperationContract]
        string GetFileHash(string fileid, SignatureHelper.HashType hashType);

        [OperationContract]
        string GetFilesHash(string fileid, string keyLocation, SignatureHelper.HashType hashType);

        /// <summary>
        /// Calculates PDF Hash for file.
        /// </summary>
        /// <param name="keyLocation">The key of the passphrase for the signature.</param>
        /// <param name="xmlChain">The certificate chain.</param>
        /// <param name="signerThreadId">Signer Thread ID</param>
        /// <returns>SignerThreadData</returns>
        [OperationContract]
        SignerThreadData CalculatePDFHash(string fileid, string signatureName, string keyLocation, string xmlChain, string signerThreadId);

        [OperationContract]
        SignerThreadData GetPDFHash(string fileId, string signerThreadId);

        [OperationContract]
        SignerThreadData SignPDF(string filename, string signerThreadId, string cmsXml, string hash, string originalFileId);

        [OperationContract]
        string GetPDFSignatureName(string fileHashName, string signerThreadId);


        /// <summary>
        /// Signs passed cached file and returns output FINAL signed file key. It uses internal Qualified signature
        /// method to sign output file.
        /// </summary>
        /// <param name="fileHashName">File's filename key.</param>
        /// <param name="filename">PDF file name.</param>
        /// <param name="signatureName">The name of signature based on which the certificate will be taken. This name MUST exist
        /// in Fenlalio's App.config configuration.</param>
        /// <returns>The name of final signed document cache key.</returns>
        [OperationContract]
        PDFSignatureResult InteranlSignPDF(string fileHashName, string filename, string keylocation, string signatureName, string tsaURL, string username, string password);

        /// <summary>
        /// Creates a task to encrypt and return the hashname of the encrypted file
        /// The first step will be to retrieve the file from the given filekey, then create a new file from this file, and encrypt the newly created file.
        /// returns an empty string if the creation of a new file failed, or final file otherwise for further processing.
        /// </summary>
        /// <param name="filename">The filename to encrypt</param>
        /// <returns>Encrypted fileID hashname</returns>
        [OperationContract]
        //DEPRECATED, should not be used
        string EncryptFile(string fileId, string filename, string procedureRequestUID, string userCode, string companyCode, string buyerPPI, string supplierPPI, string replyUID, string replyClassName);

        [OperationContract]
        Dictionary<string, string> EncryptFiles(Dictionary<string, string> fileInfos, string procedureRequestUID, string userCode, string companyCode, string buyerPPI, string supplierPPI, string replyUID, string replyClassName);

        [OperationContract]
        string RSAEncryptFile(string fileId, string filename, string procedureRequestUID, string userCode, string companyCode, string buyerPPI, string supplierPPI, string replyUID, string replyClassName);

        /// <summary>
        /// Creates a task to decrypt and return the hashname of the decrypted file. The final file can be retrieved using the RetrieveFile method.
        /// The first step will be to retrieve the file from the given filekey, if the file is not encrypted, the decryption will fail and return an empty string.
        /// If file is not encrypted, and empty string will be returned, otherwise the fileId from perform(default) direct decoding.
        /// </summary>
        /// <param name="fileId">The Hash name of the file to encrypt.</param>
        /// <param name="filename">The filename of the decrypted file</param>
        /// <returns>Decrypted fileID hashname</returns>
        [OperationContract]
        //DEPRECATED, should not be used
        string DecryptFile(string fileId, string filename, string procedureRequestUID, string userCode, string companyCode, string buyerPPI);

        [OperationContract]
        string RSADecryptFile(string fileId, string filename, string procedureRequestUID, string userCode, string companyCode, string buyerPPI);

        /// <summary>
        /// Gets signature detail for passed signature object ID.
        /// </summary>
        /// <param name="signatureId">ID of the signature to retrieve details for.</param>
        /// <param name="endpointURL">optional parameter; endpoint for further information about signature e.g. endpoint of calling service. Used only for setting up SignatureUniqueIdentifier property.</param>
        /// <param name="revalidate">optional parameter to send OCSP request and rebuild local data.</param>
        /// <returns>SignatureDetail object.</returns>
        [OperationContract]
        SignatureDetail GetSignatureDetail(long signatureId, string endpointURL, bool revalidate);


        /// <summary>
        /// Exact repeat of method from IArchiveRelease, the version used by CommunityService. That method works the same as
        /// GetSignatureDetail only it ignores OC's app.config values (it overrides them)
        /// </summary>
        [OperationContract]
        SignatureDetail GetSignatureDetailForCommunity(long signatureId, string endpointURL, bool revalidate);

        [OperationContract]
        SignatureDetail ValidateSignature(string docName, string docFileId, string docFileStorage, bool isPDFSignature, string signatureHash, bool docHasEmbeddedSignature, string docFileHash, string sigName, string sigFileId, string sigStorage, byte[] sigOCSPRequest, string sigOCSPAddress);

        /// <summary>
        /// Attempt to mark files (temp or public) for removal using a maintenance action (for public) or indirectly via async storage.
        /// </summary>
        [OperationContract]
        bool MarkFilesForRemoval(List<string> fileIds, out string errorMessage, bool publicFiles);


        /// <summary>
        /// Deletes async files from the archive. Mostly needed on Gateway due to the fact that async throws a timeout exception
        /// on ARD WebServer due to the querying upon the database.
        /// </summary>
        /// <param name="fileId">file id</param>
        /// <param name="path">path to location, depends on the intention</param>
        /// <returns></returns>
        [OperationContract]
        bool DeleteAsyncFiles(string fileId, string path);
    }
}
