/*
 * Implements an archive service that moves files between FTP servers or local folders and a file
 * archive with separate areas such as File, Temp, Public, Backup, Assembly and Async. It also
 * checks access with a remote documents service before handing out many kinds of content, and it
 * handles PDF signing, signature validation and file encryption. Most methods lazily create one
 * shared FileArchive and turn string location keys into folder types through GetAdapterType. Store
 * methods first download or move the file into place, then call StoreFile; with validateWithDB
 * they first confirm the record remotely and afterwards report hashes, size or state back. PDF
 * signing is a three-call handshake, CalculatePDFHash, GetPDFHash and then SignPDF, that passes
 * data through serialized temp files named after the signer thread id.
 */
using Ionic.Zip;
using AlneDex.Services.Archive.Cache;
using AlneDex.Services.Archive.Helpers;
using AlneDex.Services.Community.Contracts.Administration;
using AlneDex.Services.Community.Contracts.Fenlalioreceiver;
using AlneDex.EldeDex.Client;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.ServiceModel;
using System.Text;
using System.Threading;
using System.Xml;
using Fenlalio.Archive.Entities.Base;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.CommonLibrary.Entities.EntitiesBaseOperation;
using Fenlalio.CommonLibrary.Entities.Logging;
using Fenlalio.CommonLibrary.Entities.Logging.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Fenlalioreceiver;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.Certificatekb;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.Services.Implementation.Fenlalioreceiver;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Services.Archive
{
    /// <summary>
    /// Service implementation behind IArchiveService. Its only mutable state is the fileArchive
    /// field, which methods create on first use and then share, so calls on one instance reuse the
    /// same FileArchive until GetSignatureDetailAux or ValidateSignature replaces it.
    /// </summary>
    public class ArchiveService : IArchiveService
    {
        /// <summary>
        /// Separator line that ZipFile writes into the shared error builder before each error
        /// block, so several failures collected in one message can be told apart.
        /// </summary>
        private const string NEW_EXCEPTION_MARK = "####################################################################################################";
        /// <summary>
        /// Token a caller may embed in the file name passed to RetrievePublicFileURI or
        /// RetrievePublicFileURICrop; those methods strip it out and pass isUserImage = true
        /// instead of null.
        /// </summary>
        private const string UserImageMarker = "$_IsUserImage_$";
        private const int POTAGENT_ERROR_CODE = 1008;

        /// <summary>
        /// Base folder path read from the MagicBucket setting. GetSignatureDetailAux creates
        /// per-call revalidation folders under it, and ZipFile reads and writes files there. Both
        /// join it to a name by plain string concatenation, so the configured value must end with a
        /// directory separator for the results to land inside it.
        /// </summary>
        private string magicbucket = ConfigurationManager.AppSettings["MagicBucket"];

        /// <summary>
        /// FTP credentials are read once from configuration and passed to every FTP helper call.
        /// The helpers attach them only when both the user name and the password are non-null and
        /// non-empty, and otherwise send the request without credentials.
        /// </summary>
        private string ftpUsername = ConfigurationManager.AppSettings["FTPUsername"];
        private string ftpPassword = ConfigurationManager.AppSettings["FTPPassword"];
        /// <summary>
        /// Destination directory that MoveFile targets in StoreFileSlim and StorePublicFileSlim.
        /// The file id is appended directly to this value, so it needs a trailing separator.
        /// </summary>
        private string archiveRepository = ConfigurationManager.AppSettings["Repository"];

        #region members

        /// <summary>
        /// The instance of the file archive.
        /// </summary>
        private FileArchive fileArchive;

        /// <summary>
        /// Test if exists a File with and id equals to the argument.
        /// </summary>
        /// <param name="fileHashName">
        /// The param to check. 
        /// </param>
        /// <returns>
        /// The result of the destiny.
        /// </returns>
        public Boolean FileExists(String fileHashName, String keyLocation)
        {
            // Lazy creation shared by nearly every public method: the first call builds a
            // FileArchive from the resources the cache returns for this fixed key, and later calls
            // on the same instance reuse it.
            if (fileArchive == null)
            {
                fileArchive = new FileArchive(ArchiveResourcesCache.Instance.Get("ARD"));
            }
            // GetAdapterType turns keyLocation into a folder type. A key outside its seven known
            // names is logged and thrown, so this call fails instead of returning false.
            return fileArchive.FileExists(fileHashName, GetAdapterType(keyLocation));
        }

        /// <summary>
        /// Checks the Temp area inside a per-user subfolder named usercode + companycode +
        /// separator. For example, "u1" and "c9" give "u1c9\" on Windows; a null part is treated as
        /// empty by string concatenation.
        /// </summary>
        public Boolean TempFileExists(String fileHashName, String usercode, String companycode)
        {
            if (fileArchive == null)
            {
                fileArchive = new FileArchive(ArchiveResourcesCache.Instance.Get("ARD"));
            }
            // The subfolder suffix must be built the same way as in StoreTempFile,
            // RetrieveTempFileData and RetrieveTempFilePath, or the lookup would miss files those
            // methods stored.
            return fileArchive.FileExists(fileHashName, FolderPathTypeEnum.Temp, usercode + companycode + Path.DirectorySeparatorChar);
        }

        /// <summary>
        /// Same Temp lookup as TempFileExists, but the subfolder is the document identifier
        /// followed by a separator rather than the user and company codes.
        /// </summary>
        public Boolean TempFileExistsByDocument(String fileHashName, String docUniqueIdentifier)
        {
            if (fileArchive == null)
            {
                fileArchive = new FileArchive(ArchiveResourcesCache.Instance.Get("ARD"));
            }
            return fileArchive.FileExists(fileHashName, FolderPathTypeEnum.Temp, docUniqueIdentifier + Path.DirectorySeparatorChar);
        }

        /// <summary>
        /// Append data to a file a LogFiles directory
        /// </summary>
        /// <param name="data">
        /// the File binary representation.
        /// </param>
        /// <returns>
        /// The result of the destiny.
        /// </returns>
        public Boolean AppendLogFile(String fileId, byte[] data)
        {
            // Appends the bytes to the file with this id in the Temp area's "LogFiles" subfolder
            // and returns FileArchive's result unchanged.
            if (fileArchive == null)
            {
                fileArchive = new FileArchive(ArchiveResourcesCache.Instance.Get("ARD"));
            }
            return fileArchive.Append(fileId, FolderPathTypeEnum.Temp, "LogFiles" + Path.DirectorySeparatorChar, data);
        }

        /// <summary>
        /// Store a file with the id = fileId in the LogFiles directory
        /// </summary>
        /// <param name="fileId">
        /// the File identifier.
        /// </param>
        /// <param name="ftpUrl"></param>
        /// <returns>
        /// A boolean indicating if the storing operation was successful
        /// </returns>
        public Boolean StoreLogFile(String fileId, String ftpUrl)
        {
            Boolean result = false;
            if (fileArchive == null)
            {
                fileArchive = new FileArchive(ArchiveResourcesCache.Instance.Get("ARD"));
            }
            // The && operator short-circuits, so StoreFile runs only if the FTP download into the
            // Temp area's temporary path succeeded; a failed download returns false without
            // touching the archive.
            result = FTPDownloadFile(fileId, fileArchive.GetAdapterTemporaryPath(FolderPathTypeEnum.Temp), ftpUrl, ftpUsername, ftpPassword) &&
                     fileArchive.StoreFile(fileId, FolderPathTypeEnum.Temp, "LogFiles" + Path.DirectorySeparatorChar, true);
            return result;
        }

        /// <summary>
        /// Store a file with the id = fileHashName in the file directory
        /// </summary>
        /// <param name="fileHashName">
        /// the File identifier.
        /// </param>
        /// <returns>
        /// A boolean indicating if the storing operation was successful
        /// </returns>
        public Boolean StoreFile(String fileHashName)
        {
            // Performs no transfer and no database check. It only asks the archive to store the
            // named file in the File area, so whatever StoreFile expects must already be in place.
            if (fileArchive == null)
            {
                fileArchive = new FileArchive(ArchiveResourcesCache.Instance.Get("ARD"));
            }
            return fileArchive.StoreFile(fileHashName, FolderPathTypeEnum.File);
        }

        /// <summary>
        /// Store information recevied through soa location in the corresponding storage
        /// </summary>
        /// <param name="fileHashName">
        /// file name with validationkey included if needed
        /// </param>
        /// <param name="fileData">
        /// the file binary data.
        /// </param>
        /// <returns>
        /// A boolean indicating if the storing operation was successful
        /// </returns>
        public Boolean StoreFileData(String fileHashName, byte[] fileData)
        {
            if (fileArchive == null)
            {
                fileArchive = new FileArchive(ArchiveResourcesCache.Instance.Get("ARD"));
            }
            // Hands the raw bytes to the archive in one call, so the whole file content travels in
            // memory with the request.
            return fileArchive.StoreFile(fileHashName, FolderPathTypeEnum.File, fileData);
        }

        /// <summary>
        /// Downloads a file from FTP into the File area. When validateWithDB is true, the documents
        /// service must first confirm the record with fileObjectId, and after a successful store
        /// the method reports the new MD5, SHA-1 and size back to it. The return value is the last
        /// step's success flag.
        /// </summary>
        public Boolean StoreFile(long fileObjectId, string fileId, string ftpUrl, string documentsEndpointAddress, bool validateWithDB)
        {
            Boolean result = false;

            try
            {
                if (validateWithDB)
                {
                    // Remote calls run under the system application, user and company codes, not
                    // under the caller's identity.
                    RequestMessageInfo requestMessageInfo = new RequestMessageInfo()
                    {
                        ApplicationName = CommonSettings.ApplicationName,
                        UserCode = CommonSettings.SystemUserCode,
                        CompanyCode = CommonSettings.SystemCompanyCode
                    };

                    string binding = ConfigurationManager.AppSettings["ServiceBinding"];
                    // The ServiceBinding setting holds the name of a binding configuration, and
                    // NetTcpBinding loads it from the application config by that name.
                    NetTcpBinding itemBinding = new NetTcpBinding(binding);

                    EndpointAddress endpointDocuments = new EndpointAddress(documentsEndpointAddress);
                    ExistsFileByIdResponseMessage result_file = null;
                    // The using block disposes the client after the single existence query, and a
                    // second client is opened later for ChangeFile.
                    using (DocumentsServiceClient client = new DocumentsServiceClient(
                       endpointDocuments,
                       itemBinding))
                    {
                        result_file = client.ExistsFileById(new ExistsFileByIdRequestMessage(requestMessageInfo)
                        {
                            Id = fileObjectId
                        });
                    }

                    // Only a response with a non-null result and a positive Id counts as an
                    // existing record; any other answer goes to the logging branch below.
                    if (result_file != null && result_file.QueryResult != null && result_file.QueryResult.Id > 0)
                    {
                        if (fileArchive == null)
                        {
                            fileArchive = new FileArchive(ArchiveResourcesCache.Instance.Get("ARD"));
                        }

                        // Downloads into the File area's temporary path, and StoreFile runs only
                        // if the download succeeded.
                        result = FTPDownloadFile(fileId, fileArchive.GetAdapterTemporaryPath(FolderPathTypeEnum.File), ftpUrl, ftpUsername, ftpPassword) &&
                                 fileArchive.StoreFile(fileId, FolderPathTypeEnum.File);

                        if (result)
                        {
                            // Hashes and size are read back from the stored copy rather than from
                            // the download, so the documents service records what the archive
                            // actually holds.
                            string MD5Hash = fileArchive.GetMD5Hash(fileId, FolderPathTypeEnum.File);
                            string SHA1Hash = fileArchive.GetSHA1Hash(fileId, FolderPathTypeEnum.File);
                            long size = fileArchive.GetSize(fileId, FolderPathTypeEnum.File);

                            using (DocumentsServiceClient clientChangeFile = new DocumentsServiceClient(
                                endpointDocuments,
                                itemBinding))
                            {
                                ChangeFileResponseMessage result_change_file = null;
                                result_change_file = clientChangeFile.ChangeFile(new ChangeFileRequestMessage(requestMessageInfo)
                                {
                                    FileObjectId = fileObjectId,
                                    MD5Hash = MD5Hash,
                                    SHA1Hash = SHA1Hash,
                                    Size = size
                                });

                                // Once the file is stored, the method's result depends on the
                                // remote update: if ChangeFile reports failure, the call returns
                                // false even though the file stays in the archive.
                                result = result_change_file.Success;
                            }
                        }

                    }
                    else
                    {
                        // A missing record is logged with the request details attached to the
                        // exception's Data, but nothing is thrown, so the caller just gets false.
                        FileIdNotFoundException exception = new FileIdNotFoundException();
                        exception.Data.Add("FileObjectId", fileObjectId);
                        exception.Data.Add("FileId", fileId);
                        exception.Data.Add("FtpUrl", ftpUrl);
                        exception.Data.Add("DocumentsEndpointAddress", documentsEndpointAddress);
                        exception.Data.Add("ValidateWithDB", validateWithDB);
                        LogHelper.Instance.Error(exception);
                    }
                }
                else
                {
                    // Without database validation the method only downloads and stores, and the
                    // documents service is neither asked nor updated.
                    if (fileArchive == null)
                    {
                        fileArchive = new FileArchive(ArchiveResourcesCache.Instance.Get("ARD"));
                    }

                    result = FTPDownloadFile(fileId, fileArchive.GetAdapterTemporaryPath(FolderPathTypeEnum.File), ftpUrl, ftpUsername, ftpPassword) &&
                             fileArchive.StoreFile(fileId, FolderPathTypeEnum.File);
                }
            }
            catch (Exception ex)
            {
                // Logs the inputs together with the full message chain before rethrowing, so
                // failures from the remote calls, the download or the store reach the caller.
                LogHelper.Instance.Error(String.Format("ArchiveService.StoreFile fileObjectId: {0} , FileId:{1} , FtpUrl:{2} , DocumentsEndpointAddress:{3} , Exception:{4}",
                    fileObjectId, fileId, ftpUrl, documentsEndpointAddress, ex.GetAllMessagesAndStackTrace()));
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// Local-folder counterpart of StoreFile. MoveFile moves the file from documentsOrigin into
        /// the configured repository folder instead of downloading it over FTP, and the rest of the
        /// flow is the same: optional record check, StoreFile in the File area, then hashes and
        /// size reported back.
        /// </summary>
        public Boolean StoreFileSlim(long fileObjectId, string fileId, string documentsOrigin, string documentsEndpointAddress, bool validateWithDB)
        {
            Boolean result = false;

            try
            {
                if (validateWithDB)
                {
                    RequestMessageInfo requestMessageInfo = new RequestMessageInfo()
                    {
                        ApplicationName = CommonSettings.ApplicationName,
                        UserCode = CommonSettings.SystemUserCode,
                        CompanyCode = CommonSettings.SystemCompanyCode
                    };

                    string binding = ConfigurationManager.AppSettings["ServiceBinding"];
                    NetTcpBinding itemBinding = new NetTcpBinding(binding);

                    EndpointAddress endpointDocuments = new EndpointAddress(documentsEndpointAddress);
                    ExistsFileByIdResponseMessage result_file = null;
                    using (DocumentsServiceClient client = new DocumentsServiceClient(
                       endpointDocuments,
                       itemBinding))
                    {
                        result_file = client.ExistsFileById(new ExistsFileByIdRequestMessage(requestMessageInfo)
                        {
                            Id = fileObjectId
                        });
                    }

                    if (result_file != null && result_file.QueryResult != null && result_file.QueryResult.Id > 0)
                    {
                        // The returned value is the result of the StoreFile call below, which
                        // replaces MoveFile's result.
                        result = MoveFile(fileId, documentsOrigin, archiveRepository);

                        if (fileArchive == null)
                        {
                            fileArchive = new FileArchive(ArchiveResourcesCache.Instance.Get("ARD"));
                        }
                        // StoreFile's result decides whether the hash-and-size update below runs.
                        result = fileArchive.StoreFile(fileId, FolderPathTypeEnum.File);

                        if (result)
                        {
                            string MD5Hash = fileArchive.GetMD5Hash(fileId, FolderPathTypeEnum.File);
                            string SHA1Hash = fileArchive.GetSHA1Hash(fileId, FolderPathTypeEnum.File);
                            long size = fileArchive.GetSize(fileId, FolderPathTypeEnum.File);

                            using (DocumentsServiceClient clientChangeFile = new DocumentsServiceClient(
                                endpointDocuments,
                                itemBinding))
                            {
                                ChangeFileResponseMessage result_change_file = null;
                                result_change_file = clientChangeFile.ChangeFile(new ChangeFileRequestMessage(requestMessageInfo)
                                {
                                    FileObjectId = fileObjectId,
                                    MD5Hash = MD5Hash,
                                    SHA1Hash = SHA1Hash,
                                    Size = size
                                });

                                result = result_change_file.Success;
                            }
                        }

                    }
                    else
                    {
                        FileIdNotFoundException exception = new FileIdNotFoundException();
                        exception.Data.Add("FileObjectId", fileObjectId);
                        exception.Data.Add("FileId", fileId);
                        exception.Data.Add("DocumentsOrigin", documentsOrigin);
                        exception.Data.Add("DocumentsEndpointAddress", documentsEndpointAddress);
                        exception.Data.Add("ValidateWithDB", validateWithDB);
                        // As in StoreFile, a missing record is only logged, and the method returns
                        // false without an exception.
                        LogHelper.Instance.Error(exception);
                    }
                }
                else
                {
                    // Unvalidated path: move, store, and return StoreFile's result.
                    result = MoveFile(fileId, documentsOrigin, archiveRepository);

                    if (fileArchive == null)
                    {
                        fileArchive = new FileArchive(ArchiveResourcesCache.Instance.Get("ARD"));
                    }
                    result = fileArchive.StoreFile(fileId, FolderPathTypeEnum.File);
                }
            }
            catch (Exception ex)
            {
                LogHelper.Instance.Error(String.Format("ArchiveService.StoreFileSlim fileObjectId: {0} , FileId:{1} , documentsOrigin:{2} , DocumentsEndpointAddress:{3} , Exception:{4}",
                    fileObjectId, fileId, documentsOrigin, documentsEndpointAddress, ex.GetAllMessagesAndStackTrace()));
                // A bare throw rethrows the exception with its original stack trace after logging.
                throw;
            }
            return result;
        }

        /// <summary>
        /// Store information recevied through soa location in the corresponding storage
        /// </summary>
        /// <param name="NIEIdentifier">
        /// file name with validationkey included if needed
        /// </param>
        /// <param name="ftpUrl">
        /// the file url in ftp to download
        /// </param>
        /// <returns>
        /// A boolean indicating if the storing operation was successful
        /// </returns>
        public Boolean StoreNIE(String NIEIdentifier, String ftpUrl)
        {
            Boolean result = false;
            if (fileArchive == null)
            {
                fileArchive = new FileArchive(ArchiveResourcesCache.Instance.Get("ARD"));
            }
            // Downloads into the Temp area's temporary path and stores it in the Temp area under
            // the identifier. There is no per-user subfolder, which is the same location
            // RetrieveNIEData reads from.
            result = FTPDownloadFile(NIEIdentifier, fileArchive.GetAdapterTemporaryPath(FolderPathTypeEnum.Temp), ftpUrl, ftpUsername, ftpPassword) &&
                     fileArchive.StoreFile(NIEIdentifier, FolderPathTypeEnum.Temp);
            return result;
        }

        /// <summary>
        /// Store information recevied through soa location in the corresponding storage
        /// </summary>
        /// <param name="fileId">
        /// file name with validationkey included if needed
        /// </param>
        /// <param name="ftpUrl">
        /// the file url in ftp to download
        /// </param>
        /// <returns>
        /// A boolean indicating if the storing operation was successful
        /// </returns>
        public Boolean StoreTempFile(String fileId, String ftpUrl, String usercode, String companycode, String documentsEndpointAddress, bool validateWithDB)
        {
            // Stores a file in the Temp area under the per-user subfolder usercode + companycode +
            // separator. With validation, the document record is looked up by file hash name, and
            // after storing, its state is set to Valid.
            Boolean result = false;

            try
            {
                if (validateWithDB)
                {
                    FileDataContract fileObject = null;

                    // Unlike StoreFile, the lookup runs under the caller's user code while keeping
                    // the system company code.
                    RequestMessageInfo requestMessageInfo = new RequestMessageInfo()
                    {
                        ApplicationName = CommonSettings.ApplicationName,
                        UserCode = usercode,
                        CompanyCode = CommonSettings.SystemCompanyCode
                    };

                    string binding = ConfigurationManager.AppSettings["ServiceBinding"];
                    NetTcpBinding itemBinding = new NetTcpBinding(binding);

                    EndpointAddress endpointDocuments = new EndpointAddress(documentsEndpointAddress);
                    using (DocumentsServiceClient client = new DocumentsServiceClient(
                        endpointDocuments, 
                        itemBinding))
                    {
                        GetFileByFileHashNameRequestMessage getFilerequest = new GetFileByFileHashNameRequestMessage(requestMessageInfo);
                        getFilerequest.FileId = fileId;
                        GetFileByFileHashNameResponseMessage getFileresponse = client.GetFileByFileHashName(getFilerequest);

                        // Only the first returned record is used. An empty or null result leaves
                        // fileObject null, and the method then returns false without logging.
                        if (getFileresponse.QueryResult != null && getFileresponse.QueryResult.Count > 0)
                        {
                            fileObject = getFileresponse.QueryResult.Items[0];
                        }
                    }

                    if (fileObject != null)
                    {
                        if (fileArchive == null)
                        {
                            fileArchive = new FileArchive(ArchiveResourcesCache.Instance.Get("ARD"));
                        }

                        // Downloads, then stores into the per-user Temp subfolder. The subfolder
                        // string must match the one RetrieveTempFileData and TempFileExists use
                        // later.
                        result = FTPDownloadFile(fileId, fileArchive.GetAdapterTemporaryPath(FolderPathTypeEnum.Temp), ftpUrl, ftpUsername, ftpPassword) &&
                                 fileArchive.StoreFile(fileId, FolderPathTypeEnum.Temp, usercode + companycode + Path.DirectorySeparatorChar);
                        
                        if (result)
                        {
                            using (DocumentsServiceClient client = new DocumentsServiceClient(
                                endpointDocuments,
                                itemBinding))
                            {
                                // The state change runs only after a successful store, and its
                                // Success flag becomes the method's result.
                                ChangeDocumentStateRequestMessage setFilerequest = new ChangeDocumentStateRequestMessage(requestMessageInfo);
                                setFilerequest.FileId = fileId;
                                setFilerequest.FileState = Fenlalio.CommonLibrary.Services.Contracts.Documents.FileStateDataContract.Valid;
                                ChangeDocumentStateResponseMessage setFileresponse = client.ChangeDocumentState(setFilerequest);

                                result = setFileresponse.Success;
                            }
                        }
                    }
                }
                else
                {
                    if (fileArchive == null)
                    {
                        fileArchive = new FileArchive(ArchiveResourcesCache.Instance.Get("ARD"));
                    }

                    result = FTPDownloadFile(fileId, fileArchive.GetAdapterTemporaryPath(FolderPathTypeEnum.Temp), ftpUrl, ftpUsername, ftpPassword) &&
                                 fileArchive.StoreFile(fileId, FolderPathTypeEnum.Temp, usercode + companycode + Path.DirectorySeparatorChar);
                }
            }
            catch (Exception ex)
            {
                LogHelper.Instance.Error(String.Format("ArchiveService.StorePublicFile FileId:{0} , FtpUrl:{1} , DocumentsEndpointAddress:{2} , UserCode: {3} , CompanyCode: {4}, Exception:{5}",
                    fileId, ftpUrl, documentsEndpointAddress, usercode, companycode, ex.GetAllMessagesAndStackTrace()));
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// Store a File to public storage.
        /// </summary>
        /// <param name="fileId">
        /// identifier of the file
        /// </param>
        /// <param name="ftpUrl">
        /// url of the source ftp of the file
        /// </param>
        /// <returns>
        /// The result of the destiny.
        /// </returns>
        public Boolean StorePublicFile(String fileId, String ftpUrl, String documentsEndpointAddress, String usercode, bool validateWithDB)
        {
            // Same flow as StoreTempFile, but for the Public area with no user subfolder. The file
            // is downloaded into the Public temporary path, stored, and, when validated, its
            // document state is set to Valid.
            Boolean result = false;

            try
            {
                if (validateWithDB)
                {
                    FileDataContract fileObject = null;

                    RequestMessageInfo requestMessageInfo = new RequestMessageInfo()
                    {
                        ApplicationName = CommonSettings.ApplicationName,
                        UserCode = usercode,
                        CompanyCode = CommonSettings.SystemCompanyCode
                    };

                    string binding = ConfigurationManager.AppSettings["ServiceBinding"];
                    NetTcpBinding itemBinding = new NetTcpBinding(binding);

                    EndpointAddress endpointDocuments = new EndpointAddress(documentsEndpointAddress);
                    using (DocumentsServiceClient client = new DocumentsServiceClient(
                        endpointDocuments,
                        itemBinding))
                    {
                        GetFileByFileHashNameRequestMessage getFilerequest = new GetFileByFileHashNameRequestMessage(requestMessageInfo);
                        getFilerequest.FileId = fileId;
                        GetFileByFileHashNameResponseMessage getFileresponse = client.GetFileByFileHashName(getFilerequest);

                        if (getFileresponse.QueryResult != null && getFileresponse.QueryResult.Count > 0)
                        {
                            fileObject = getFileresponse.QueryResult.Items[0];
                        }
                    }

                    if (fileObject != null)
                    {
                        if (fileArchive == null)
                        {
                            fileArchive = new FileArchive(ArchiveResourcesCache.Instance.Get("ARD"));
                        }

                        // Download and store both target the Public area, so
                        // RetrievePublicFilePath and the public URL methods can find the file
                        // afterwards.
                        result = FTPDownloadFile(fileId, fileArchive.GetAdapterTemporaryPath(FolderPathTypeEnum.Public), ftpUrl, ftpUsername, ftpPassword) &&
                                 fileArchive.StoreFile(fileId, FolderPathTypeEnum.Public);

                        if (result)
                        {
                            using (DocumentsServiceClient client = new DocumentsServiceClient(
                                endpointDocuments,
                                itemBinding))
                            {
                                ChangeDocumentStateRequestMessage setFilerequest = new ChangeDocumentStateRequestMessage(requestMessageInfo);
                                setFilerequest.FileId = fileId;
                                setFilerequest.FileState = Fenlalio.CommonLibrary.Services.Contracts.Documents.FileStateDataContract.Valid;
                                ChangeDocumentStateResponseMessage setFileresponse = client.ChangeDocumentState(setFilerequest);

                                result = setFileresponse.Success;
                            }
                        }
                    }
                }
                else
                {
                    if (fileArchive == null)
                    {
                        fileArchive = new FileArchive(ArchiveResourcesCache.Instance.Get("ARD"));
                    }

                    result = FTPDownloadFile(fileId, fileArchive.GetAdapterTemporaryPath(FolderPathTypeEnum.Public), ftpUrl, ftpUsername, ftpPassword) &&
                                 fileArchive.StoreFile(fileId, FolderPathTypeEnum.Public);
                }
            }
            catch (Exception ex)
            {
                LogHelper.Instance.Error(String.Format("ArchiveService.StorePublicFile FileId:{0} , FtpUrl:{1} , DocumentsEndpointAddress:{2} , UserCode: {3} , Exception:{4}",
                    fileId, ftpUrl, documentsEndpointAddress, usercode, ex.GetAllMessagesAndStackTrace()));
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// Local-folder version of StorePublicFile: MoveFile brings the file from documentsOrigin
        /// into the repository folder before StoreFile puts it in the Public area.
        /// </summary>
        public Boolean StorePublicFileSlim(String fileId, String documentsOrigin, String documentsEndpointAddress, String usercode, bool validateWithDB)
        {
            Boolean result = false;

            try
            {
                if (validateWithDB)
                {
                    FileDataContract fileObject = null;

                    RequestMessageInfo requestMessageInfo = new RequestMessageInfo()
                    {
                        ApplicationName = CommonSettings.ApplicationName,
                        UserCode = usercode,
                        CompanyCode = CommonSettings.SystemCompanyCode
                    };

                    string binding = ConfigurationManager.AppSettings["ServiceBinding"];
                    NetTcpBinding itemBinding = new NetTcpBinding(binding);

                    EndpointAddress endpointDocuments = new EndpointAddress(documentsEndpointAddress);
                    using (DocumentsServiceClient client = new DocumentsServiceClient(
                        endpointDocuments,
                        itemBinding))
                    {
                        GetFileByFileHashNameRequestMessage getFilerequest = new GetFileByFileHashNameRequestMessage(requestMessageInfo);
                        getFilerequest.FileId = fileId;
                        GetFileByFileHashNameResponseMessage getFileresponse = client.GetFileByFileHashName(getFilerequest);

                        if (getFileresponse.QueryResult != null && getFileresponse.QueryResult.Count > 0)
                        {
                            fileObject = getFileresponse.QueryResult.Items[0];
                        }
                    }

                    if (fileObject != null)
                    {
                        result = MoveFile(fileId, documentsOrigin, archiveRepository);

                        if (fileArchive == null)
                        {
                            fileArchive = new FileArchive(ArchiveResourcesCache.Instance.Get("ARD"));
                        }

                        // StoreFile's result replaces MoveFile's, and only it gates the state
                        // change below.
                        result = fileArchive.StoreFile(fileId, FolderPathTypeEnum.Public);

                        if (result)
                        {
                            using (DocumentsServiceClient client = new DocumentsServiceClient(
                                endpointDocuments,
                                itemBinding))
                            {
                                ChangeDocumentStateRequestMessage setFilerequest = new ChangeDocumentStateRequestMessage(requestMessageInfo);
                                setFilerequest.FileId = fileId;
                                setFilerequest.FileState = Fenlalio.CommonLibrary.Services.Contracts.Documents.FileStateDataContract.Valid;
                                ChangeDocumentStateResponseMessage setFileresponse = client.ChangeDocumentState(setFilerequest);

                                result = setFileresponse.Success;
                            }
                        }
                    }
                }
                else
                {
                    result = MoveFile(fileId, documentsOrigin, archiveRepository);

                    if (fileArchive == null)
                    {
                        fileArchive = new FileArchive(ArchiveResourcesCache.Instance.Get("ARD"));
                    }

                    result = fileArchive.StoreFile(fileId, FolderPathTypeEnum.Public);
                }
            }
            catch (Exception ex)
            {
                LogHelper.Instance.Error(String.Format("ArchiveService.StorePublicFileSlim FileId:{0} , FtpUrl:{1} , DocumentsOrigin:{2} , UserCode: {3} , Exception:{4}",
                    fileId, documentsOrigin, documentsEndpointAddress, usercode, ex.GetAllMessagesAndStackTrace()));
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// Store a file in the backup directory
        /// </summary>
        /// <param name="filename">
        /// the name of the file
        /// </param>
        /// <param name="ftpUrl">
        /// the file url in ftp to download
        /// </param>
        /// <returns>
        /// the result of the destiny.
        /// </returns>
        public Boolean StoreBackup(String filename, String ftpUrl)
        {
            // Starts as true, so an existing backup file counts as success without any transfer.
            Boolean result = true;
            if (fileArchive == null)
            {
                fileArchive = new FileArchive(ArchiveResourcesCache.Instance.Get("ARD"));
            }
            String filepath = fileArchive.GetAdapterTemporaryPath(FolderPathTypeEnum.Backup);
            // The check uses the Backup area's temporary path directly. If a file with this name
            // is already there, no download or store happens and true is returned.
            if (!File.Exists(filepath + filename))
            {
                // The final true flag goes to StoreFile, and a failure of either step is logged
                // with the full target path.
                result = FTPDownloadFile(filename, filepath, ftpUrl, ftpUsername, ftpPassword) &&
                         fileArchive.StoreFile(filename, FolderPathTypeEnum.Backup, true);
                if (!result)
                {
                    LogHelper.Instance.Error(String.Format("Error storing backup file to <{0}>.", filepath + filename));
                }
            }
            return result;
        }

        /// <summary>
        /// Store a file backup and create a timestamp receipt event
        /// </summary>
        /// <param name="filename">
        /// the name of the file
        /// </param>
        /// <param name="contentHash">
        /// The hash of the file containing the backup
        /// </param>
        /// <returns>
        /// the result of the destiny.
        /// </returns>
        public Boolean StoreBackupCreateTimestamp(String filename, String table, String contentHash)
        {
            // Creates a timestamp receipt for an exported file and persists it through the
            // receiver service. Any exception is logged and turned into false, and a null receipt
            // still counts as success.
            Boolean result = false;

            try
            {
                if (fileArchive == null)
                {
                    fileArchive = new FileArchive(ArchiveResourcesCache.Instance.Get("ARD"));
                }

                ApplicationInfo application = new ApplicationInfo()
                {
                    ClientApplicationName = CommonSettings.ApplicationName,
                    ClientApplicationDateTime = DateTime.UtcNow,
                };

                SessionInfo session = new SessionInfo()
                {
                    ResponsibleUser = CommonSettings.SystemUserCode,
                    LoggedCompanyCode = CommonSettings.SystemCompanyCode
                };

                // The receipt is built without being persisted, using the given event code, the
                // "Export File" description, the file name and the content hash under the system
                // company code.
                Fenlalio.CommonLibrary.Entities.Fenlalioreceiver.FenlalioReceipt fenlalioReceipt =
                    EventHelper.GetTimeStampReferenceNoPersistReceipt("TSAEV.30", application, session, new ProcessInfo(),
                                    "Export File", filename, contentHash, CommonSettings.SystemCompanyCode);

                if (fenlalioReceipt != null)
                {
                    string from = CommonSettings.SystemCompanyCode;
                    string to = CommonSettings.SystemCompanyCode;

                    CommunicationAddress caFrom = new CommunicationAddress() { Type = CommunicationAddressTypeEnum.Fenlalioreceiver };
                    caFrom.Fields = new EntityList<CommunicationAddressField> { new CommunicationAddressField { Name = AddressFieldNameEnum.Id, Value = from } };

                    // Persisting happens inside a business transaction that uses the default
                    // application and session instances rather than the ones built above.
                    using (BusinessTransaction bt = new BusinessTransaction("POTAgentPersistReceipt", ApplicationInfo.DefaultInstance, SessionInfo.DefaultInstance, new ProcessInfo()))
                    {
                        using (FenlalioreceiverServiceClient client = new FenlalioreceiverServiceClient())
                        {
                            // FenlalioreceiverServiceAdapter.Transform converts the entity receipt
                            // into the service contract shape before sending.
                            client.PersistReceipt(new PersistReceiptRequestMessage(bt)
                            {
                                Receipt = FenlalioreceiverServiceAdapter.Transform(fenlalioReceipt)
                            });
                        }
                    }
                }

                result = true;
            }
            catch (Exception ex)
            {
                LogHelper.Instance.Error(ex.GetAllMessagesAndStackTrace());
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Sends a system notification through the administration service under the system
        /// identity. The subject names the file, and the body is the accumulated error builder
        /// text.
        /// </summary>
        private void SendNotification(StringBuilder errorMessage, string filename)
        {
            using (AdministrationServiceClient client = new AdministrationServiceClient())
            {
                SendSystemNotificationRequestMessage notificationRequest = new SendSystemNotificationRequestMessage(new RequestMessageInfo()
                {
                    ApplicationName = CommonSettings.ApplicationName,
                    UserCode = CommonSettings.SystemUserCode,
                    CompanyCode = CommonSettings.SystemCompanyCode
                });

                notificationRequest.MessageSubject = String.Format("<br/>POTAgent Errors processing filename: {0}. (StoreBackupCreateTimestamp)", filename);
                notificationRequest.MessageBody = errorMessage.ToString();
                client.SendSystemNotification(notificationRequest);
            }
        }

        /// <summary>
        /// Get the URI of the File associated with an id
        /// </summary>
        /// <param name="fileHashName">
        /// File identifier. 
        /// </param>
        /// <param name="ftpUrl"></param>
        /// <param name="documentsEndpointAddress"></param>
        /// <param name="owners"></param>
        /// <param name="ownerTypes"></param>
        /// <returns>
        /// the result of the destiny.
        /// </returns>
        public Boolean RetrieveFile(String fileHashName, String ftpUrl, String documentsEndpointAddress, List<String> owners, List<String> ownerTypes)
        {
            // Access is checked first. Only if RetrieveFilePath returns a non-empty path is the
            // file pushed to ftpUrl, so a denied or missing file gives false without any FTP
            // traffic.
            Boolean result = false;

            String FilePath = RetrieveFilePath(fileHashName, documentsEndpointAddress, owners, ownerTypes);

            if (!string.IsNullOrEmpty(FilePath))
            {
                // FTPUploadFile returns true without sending anything when the remote server
                // already reports a size for this name.
                result = FTPUploadFile(fileHashName, FilePath, ftpUrl, ftpUsername, ftpPassword);
            }

            return result;
        }

        /// <summary>
        /// Get the URI of the File associated with an id
        /// </summary>
        /// <param name="fileHashName">
        /// File identifier. 
        /// </param>
        /// <param name="downloadPath"></param>
        /// <param name="documentsEndpointAddress"></param>
        /// <param name="owners"></param>
        /// <param name="ownerTypes"></param>
        /// <returns>
        /// the result of the destiny.
        /// </returns>
        public Boolean RetrieveFileSlim(String fileHashName, String downloadPath, String documentsEndpointAddress, List<String> owners, List<String> ownerTypes)
        {
            // Same as RetrieveFile, but the file is copied into the local downloadPath folder
            // instead of being sent over FTP.
            Boolean result = false;

            String FilePath = RetrieveFilePath(fileHashName, documentsEndpointAddress, owners, ownerTypes);

            if (!string.IsNullOrEmpty(FilePath))
            {
                result = FTPUploadFileSlim(fileHashName, FilePath, downloadPath);
            }

            return result;
        }

        /// <summary>
        /// Get the URI of the File associated with an id
        /// </summary>
        /// <param name="fileHashName">
        /// File identifier. 
        /// </param>
        /// <returns>
        /// the result of the destiny.
        /// </returns>
        public String RetrieveFilePath(String fileHashName, String documentsEndpointAddress, List<String> owners, List<String> ownerTypes)
        {
            // Returns the local path of a File-area file, or an empty string when the documents
            // service denies access or the check itself fails. This makes the empty string the
            // signal that RetrieveFile and RetrieveFileSlim test for.
            string FilePath = "";

            bool AllowAccess = CanAccess(fileHashName, documentsEndpointAddress, owners, ownerTypes);

            if (AllowAccess)
            {
                if (fileArchive == null)
                {
                    fileArchive = new FileArchive(ArchiveResourcesCache.Instance.Get("ARD"));
                }
                FilePath = fileArchive.RetrieveFile(fileHashName, FolderPathTypeEnum.File);

            }

            return FilePath;


        }

        /// <summary>
        /// Get the URI of the Backup File associated with an id
        /// </summary>
        /// <param name="fileHashName">
        /// File identifier. 
        /// </param>
        /// <returns>
        /// the result of the destiny.
        /// </returns>
        public String RetrieveBackupFilePath(String fileHashName)
        {
            // Unlike RetrieveFilePath, this runs no access check and reads from the Backup area.
            String result = "";

            if (fileArchive == null)
            {
                fileArchive = new FileArchive(ArchiveResourcesCache.Instance.Get("ARD"));
            }
            result = fileArchive.RetrieveFile(fileHashName, FolderPathTypeEnum.Backup);

            return result;
        }

        /// <summary>
        /// Get the URI of the Temporary File, under temp resource key, associated with an id
        /// </summary>
        /// <param name="fileHashName">
        /// File identifier. 
        /// </param>
        /// <param name="ftpUrl"></param>
        /// <returns>
        /// the result of the destiny.
        /// </returns>
        public Boolean RetrieveTempFile(String fileHashName, String ftpUrl, String usercode, String companycode)
        {
            // Builds the Temp path through the per-user subfolder and uploads only if the path is
            // non-empty; no access check is made.
            Boolean result = false;
            String filePath = RetrieveTempFilePath(fileHashName, usercode, companycode);

            if (!string.IsNullOrEmpty(filePath))
            {
                result = FTPUploadFile(fileHashName, filePath, ftpUrl, ftpUsername, ftpPassword);
            }

            return result;
        }

        /// <summary>
        /// Get the URI of the Temporary File, under temp resource key, associated with an id and a document
        /// </summary>
        /// <param name="fileHashName">
        /// File identifier. 
        /// </param>
        /// <param name="ftpUrl"></param>
        /// <returns>
        /// the result of the destiny.
        /// </returns>
        public Boolean RetrieveTempFileByDocument(String fileHashName, String ftpUrl, String docUniqueIdentifier)
        {
            Boolean result = false;
            String filePath = RetrieveTempFilePath(fileHashName, docUniqueIdentifier);

            if (!string.IsNullOrEmpty(filePath))
            {
                result = FTPUploadFile(fileHashName, filePath, ftpUrl, ftpUsername, ftpPassword);
            }

            return result;
        }

        /// <summary>
        /// Shared resolver for the Temp subfolder. A non-empty docUniqueIdentifier wins, and
        /// otherwise the user and company codes are joined.
        /// </summary>
        private String RetrieveTempFilePath(String fileHashName, String userCode, String companyCode, String docUniqueIdentifier)
        {
            String filePath = null;
            if (fileArchive == null)
            {
                fileArchive = new FileArchive(ArchiveResourcesCache.Instance.Get("ARD"));
            }

            if (!string.IsNullOrEmpty(docUniqueIdentifier))
            {
                // Example: docUniqueIdentifier "D42" gives "D42\" on Windows. With it null or
                // empty, userCode "u1" and companyCode "c9" give "u1c9\".
                filePath = String.Format("{0}" + Path.DirectorySeparatorChar, docUniqueIdentifier);
            }
            else
            {
                filePath = String.Format("{0}{1}" + Path.DirectorySeparatorChar, userCode, companyCode);
            }

            // RetrieveFileWithPath receives the relative subfolder, so the archive resolves it
            // inside the Temp area.
            return fileArchive.RetrieveFileWithPath(fileHashName, FolderPathTypeEnum.Temp, filePath);
        }

        public String RetrieveTempFilePath(String fileHashName, String usercode, String companycode)
        {
            // Passing null for the document identifier forces the user-and-company branch of the
            // private overload.
            return RetrieveTempFilePath(fileHashName, usercode, companycode, null);
        }

        public String RetrieveTempFilePath(String fileHashName, String docUniqueIdentifier)
        {
            // Passing null codes is harmless because the non-empty document identifier takes
            // precedence.
            return RetrieveTempFilePath(fileHashName, null, null, docUniqueIdentifier);
        }

        /// <summary>
        /// Get the URI of the Async File, under async resource key, associated with an id
        /// </summary>
        /// <param name="fileHashName">
        /// File identifier. 
        /// </param>
        /// <param name="ftpUrl"></param>
        /// <returns>
        /// the result of the destiny.
        /// </returns>
        public Boolean RetrieveAsyncFile(String fileHashName, String ftpUrl, String usercode, String companycode)
        {
            // Async-area counterpart of RetrieveTempFile. It resolves the path through the same
            // subfolder rules and uploads when a path is found.
            Boolean result = false;
            String filePath = RetrieveAsyncFilePath(fileHashName, usercode, companycode);

            if (!string.IsNullOrEmpty(filePath))
            {
                result = FTPUploadFile(fileHashName, filePath, ftpUrl, ftpUsername, ftpPassword);
            }

            return result;
        }

        /// <summary>
        /// Get the URI of the Async File, under async resource key, associated with an id and a document
        /// </summary>
        /// <param name="fileHashName">
        /// File identifier. 
        /// </param>
        /// <param name="ftpUrl"></param>
        /// <returns>
        /// the result of the destiny.
        /// </returns>
        public Boolean RetrieveAsyncFileByDocument(String fileHashName, String ftpUrl, String docUniqueIdentifier)
        {
            Boolean result = false;
            String filePath = RetrieveAsyncFilePath(fileHashName, docUniqueIdentifier);

            if (!string.IsNullOrEmpty(filePath))
            {
                result = FTPUploadFile(fileHashName, filePath, ftpUrl, ftpUsername, ftpPassword);
            }

            return result;
        }

        /// <summary>
        /// Same subfolder rules as RetrieveTempFilePath, but the file is resolved in the Async
        /// area.
        /// </summary>
        private String RetrieveAsyncFilePath(String fileHashName, String userCode, String companyCode, String docUniqueIdentifier)
        {
            String filePath = null;
            if (fileArchive == null)
            {
                fileArchive = new FileArchive(ArchiveResourcesCache.Instance.Get("ARD"));
            }

            if (!string.IsNullOrEmpty(docUniqueIdentifier))
            {
                filePath = String.Format("{0}" + Path.DirectorySeparatorChar, docUniqueIdentifier);
            }
            else
            {
                filePath = String.Format("{0}{1}" + Path.DirectorySeparatorChar, userCode, companyCode);
            }

            return fileArchive.RetrieveFileWithPath(fileHashName, FolderPathTypeEnum.Async, filePath);
        }

        public String RetrieveAsyncFilePath(String fileHashName, String usercode, String companycode)
        {
            return RetrieveAsyncFilePath(fileHashName, usercode, companycode, null);
        }

        public String RetrieveAsyncFilePath(String fileHashName, String docUniqueIdentifier)
        {
            return RetrieveAsyncFilePath(fileHashName, null, null, docUniqueIdentifier);
        }

        /// <summary>
        /// Get the File withe the URL
        /// </summary>
        /// <param name="fileHashName">
        /// File identifier. 
        /// </param>
        /// <returns>
        /// the File.
        /// </returns>
        public Boolean RetrievePublicFile(String fileHashName, String ftpUrl)
        {
            // Public files are served without any access check; an empty path means nothing is
            // uploaded.
            Boolean result = false;
            String FilePath = RetrievePublicFilePath(fileHashName);
            if (!string.IsNullOrEmpty(FilePath))
            {
                result = FTPUploadFile(fileHashName, FilePath, ftpUrl, ftpUsername, ftpPassword);
            }
            return result;
        }

        /// <summary>
        /// Get the backup File
        /// </summary>
        /// <param name="fileHashName">
        /// File identifier. 
        /// </param>
        /// <returns>
        /// the File.
        /// </returns>
        public Boolean RetrieveBackupFile(String fileHashName, String ftpUrl)
        {
            // Backup files are also served without an access check. RetrieveBackupFilePath
            // supplies the local path, and an empty result means no upload.
            Boolean result = false;
            String FilePath = RetrieveBackupFilePath(fileHashName);
            if (!String.IsNullOrEmpty(FilePath))
            {
                result = FTPUploadFile(fileHashName, FilePath, ftpUrl, ftpUsername, ftpPassword);
            }
            return result;
        }

        public String RetrievePublicFilePath(String fileHashName)
        {
            // Returns whatever RetrieveFile gives for the Public area, with no access check.
            String result = "";

            if (fileArchive == null)
            {
                fileArchive = new FileArchive(ArchiveResourcesCache.Instance.Get("ARD"));
            }

            result = fileArchive.RetrieveFile(fileHashName, FolderPathTypeEnum.Public);

            return result;
        }
        /// <summary>
        /// Gets the data of a NIEIdentifier from the cloud volume
        /// </summary>
        /// <param name="NIEIdentifier">
        /// The NIE Id to obtain.
        /// </param>
        /// <param name="ftpUrl">
        /// the ftp for the file to upload
        /// </param>
        /// <returns>
        /// the data of the info.
        /// </returns>
        public Boolean RetrieveNIEData(String NIEIdentifier, String ftpUrl)
        {
            // Uploads the Temp-area file stored under the identifier by StoreNIE and returns the
            // upload result.
            Boolean result = false;
            String NIEData = null;

            if (fileArchive == null)
            {
                fileArchive = new FileArchive(ArchiveResourcesCache.Instance.Get("ARD"));
            }

            NIEData = fileArchive.RetrieveFile(NIEIdentifier, FolderPathTypeEnum.Temp);

            result = FTPUploadFile(NIEIdentifier, NIEData, ftpUrl, ftpUsername, ftpPassword);

            return result;
        }

        /// <summary>
        /// Get the data of a File withe the id
        /// </summary>
        /// <param name="fileHashName">
        /// File identifier. 
        /// </param>
        /// <returns>
        /// the File.
        /// </returns>
        public byte[] RetrieveFileData(String fileHashName, String documentsEndpointAddress, List<String> owners, List<String> ownerTypes)
        {
            // Returns the File-area bytes only when the documents service allows access, and null
            // otherwise, including when the check itself fails.
            byte[] result2 = null;
            
            bool AllowAccess = CanAccess(fileHashName, documentsEndpointAddress, owners, ownerTypes);

            if (AllowAccess)
            {

                if (fileArchive == null)
                {
                    fileArchive = new FileArchive(ArchiveResourcesCache.Instance.Get("ARD"));
                }
                result2 = fileArchive.RetrieveFileData(fileHashName, FolderPathTypeEnum.File);

            }

            return result2;

        }

        /// <summary>
        /// Get the data of a File withe the id, without validating same company
        /// </summary>
        /// <param name="fileHashName">
        /// File identifier. 
        /// </param>
        /// <returns>
        /// the File.
        /// </returns>
        public byte[] RetrieveFileDataFenlalioConnect(String fileHashName, String documentsEndpointAddress, List<String> owners, List<String> ownerTypes)
        {
            // Uses the alternative access check, which sends the first owner as the user code and
            // uses an HTTP binding. Errors there are not caught, so a failing check throws instead
            // of returning null.
            byte[] result2 = null;
            
            bool AllowAccess = CanAccessFenlalioConnect(fileHashName, documentsEndpointAddress, owners, ownerTypes);

            if (AllowAccess)
            {

                if (fileArchive == null)
                {
                    fileArchive = new FileArchive(ArchiveResourcesCache.Instance.Get("ARD"));
                }
                result2 = fileArchive.RetrieveFileData(fileHashName, FolderPathTypeEnum.File);

            }
            return result2;

        }

        /// <summary>
        /// Get the data of a File withe the id
        /// </summary>
        /// <param name="fileHashName">
        /// File identifier. 
        /// </param>
        /// <returns>
        /// the File.
        /// </returns>
        public byte[] RetrieveFileDataWithoutValidation(String fileHashName)
        {
            // Reads File-area bytes with no access check at all.
            byte[] result = null;

            if (fileArchive == null)
            {
                fileArchive = new FileArchive(ArchiveResourcesCache.Instance.Get("ARD"));
            }
            result = fileArchive.RetrieveFileData(fileHashName, FolderPathTypeEnum.File);

            return result;
        }

        /// <summary>
        /// Get the data of a File
        /// </summary>
        /// <param name="fileName">
        /// File name.
        /// </param>
        /// <param name="fileHash">
        /// Base 64 of the string to convert (SHA-512 hash code)
        /// </param>
        /// <returns>
        /// the File.
        /// </returns>
        public byte[] RetrieveFileDataByName(String fileName, String fileHash, String documentsEndpointAddress, List<String> owners, List<String> ownerTypes)
        {
            // The access check needs the combined hash name, while the archive read uses the name
            // and hash separately; both must describe the same stored file.
            byte[] result = null;
            // GetFileHashName strips dashes from the hash and appends the MD5 of the file name as
            // upper-case hex, which matches the naming the encryption methods use.
            String fileHashName = GetFileHashName(fileName, fileHash);
            
            bool AllowAccess = CanAccess(fileHashName, documentsEndpointAddress, owners, ownerTypes);

            if (AllowAccess)
            {
                if (fileArchive == null)
                {
                    fileArchive = new FileArchive(ArchiveResourcesCache.Instance.Get("ARD"));
                }
                result = fileArchive.RetrieveFileData(fileName, fileHash, FolderPathTypeEnum.File);
            }

            return result;
        }

        /// <summary>
        /// Get the parameters to be included with the cloud uri
        /// </summary>
        /// <param name="fileHashName">
        /// File identifier. 
        /// </param>
        /// <returns>
        /// the URL.
        /// </returns>
        public String RetrieveFileURIParameters(String fileHashName, String fileName, String documentsEndpointAddress, List<String> owners, List<String> ownerTypes)
        {
            string result = "";

            bool AllowAccess = CanAccess(fileHashName, documentsEndpointAddress, owners, ownerTypes);

            if (AllowAccess)
            {
                if (fileArchive == null)
                {
                    fileArchive = new FileArchive(ArchiveResourcesCache.Instance.Get("ARD"));
                }
                // The documents endpoint is appended Base64-encoded from UTF-8. For example, an
                // endpoint of "ab" would add "&endpoint=YWI=". Characters such as '+', '/' and '='
                // in the Base64 text are not URL-escaped here.
                result = fileArchive.RetrieveFileURLParameters(fileHashName, fileName, FolderPathTypeEnum.File) + "&endpoint=" + Convert.ToBase64String(Encoding.UTF8.GetBytes(documentsEndpointAddress));
            }

            return result;
        }

        /// <summary>
        /// Get the parameters to be included with the cloud uri
        /// </summary>
        /// <param name="fileHashName">
        /// File identifier. 
        /// </param>
        /// <returns>
        /// the URL.
        /// </returns>
        public String ShowFileURIParameters(String fileHashName, String fileName, String documentsEndpointAddress, List<String> owners, List<String> ownerTypes)
        {
            string result = "";
            
            bool AllowAccess = CanAccess(fileHashName, documentsEndpointAddress, owners, ownerTypes);

            if (AllowAccess)
            {
                if (fileArchive == null)
                {
                    fileArchive = new FileArchive(ArchiveResourcesCache.Instance.Get("ARD"));
                }
                // Same as RetrieveFileURIParameters but built with ShowFileURLParameters; the same
                // endpoint parameter is appended.
                result = fileArchive.ShowFileURLParameters(fileHashName, fileName, FolderPathTypeEnum.File) + "&endpoint=" + Convert.ToBase64String(Encoding.UTF8.GetBytes(documentsEndpointAddress));
            }

            return result;
        }

        /// <summary>
        /// Get the parameters to be included with the cloud uri
        /// </summary>
        /// <param name="hashName">
        /// File hash. 
        /// </param>
        /// <returns>
        /// the URL.
        /// </returns>
        public String RetrieveFileByNameURIParameters(String hashName, String fileName, String documentsEndpointAddress, List<String> owners, List<String> ownerTypes)
        {
            string result = "";

            // The access check uses the combined hash name, while the URL parameters are built
            // from the raw hash and file name. No endpoint parameter is appended in this variant.
            bool AllowAccess = CanAccess(GetFileHashName(fileName, hashName), documentsEndpointAddress, owners, ownerTypes);

            if (AllowAccess)
            {
                if (fileArchive == null)
                {
                    fileArchive = new FileArchive(ArchiveResourcesCache.Instance.Get("ARD"));
                }
                result = fileArchive.RetrieveFileURLParametersFromHash(hashName, fileName, FolderPathTypeEnum.File);
            }
            return result;
        }

        /// <summary>
        /// Get the data of a File withe the id
        /// </summary>
        /// <param name="fileHashName">
        /// File identifier. 
        /// </param>
        /// <returns>
        /// the File.
        /// </returns>
        public byte[] RetrieveTempFileData(String fileHashName, String usercode, String companycode)
        {
            byte[] result = null;

            if (fileArchive == null)
            {
                fileArchive = new FileArchive(ArchiveResourcesCache.Instance.Get("ARD"));
            }
            // Reads Temp-area bytes from the per-user subfolder with no access check; the suffix
            // matches the one StoreTempFile writes.
            result = fileArchive.RetrieveFileDataWithPath(fileHashName, FolderPathTypeEnum.Temp, usercode + companycode + Path.DirectorySeparatorChar);

            return result;
        }

        /// <summary>
        /// Get the parameters to be included with the cloud uri
        /// </summary>
        /// <param name="fileHashName">
        /// File identifier. 
        /// </param>
        /// <returns>
        /// the URL.
        /// </returns>
        public String RetrieveTempFileURIParameters(String fileHashName, String fileName, String usercode, String companycode)
        {
            String result = "";
            if (fileArchive == null)
            {
                fileArchive = new FileArchive(ArchiveResourcesCache.Instance.Get("ARD"));
            }
            // The "&tempFile=true" flag is appended to the parameters the archive builds for the
            // Temp area, so a consumer can tell a temporary file from an archived one.
            result = fileArchive.RetrieveFileURLParameters(fileHashName, fileName, FolderPathTypeEnum.Temp) + "&tempFile=true";

            return result;
        }

        /// <summary>
        /// Get the parameters to be included with the cloud uri
        /// </summary>
        /// <param name="fileHashName">
        /// File identifier. 
        /// </param>
        /// <returns>
        /// the URL.
        /// </returns>
        public String ShowTempFileURIParameters(String fileHashName, String fileName, String usercode, String companycode)
        {
            String result = "";
            if (fileArchive == null)
            {
                fileArchive = new FileArchive(ArchiveResourcesCache.Instance.Get("ARD"));
            }
            result = fileArchive.ShowFileURLParameters(fileHashName, fileName, FolderPathTypeEnum.Temp) + "&tempFile=true";

            return result;
        }
        /// <summary>
        /// Get the data of a File in public bucket withe the id
        /// </summary>
        /// <param name="fileHashName">
        /// File identifier. 
        /// </param>
        /// <returns>
        /// the File.
        /// </returns>
        public Boolean RetrievePublicFileData(String fileHashName, String ftpUrl)
        {
            Boolean result = false;
            String publicFileData = null;

            if (fileArchive == null)
            {
                fileArchive = new FileArchive(ArchiveResourcesCache.Instance.Get("ARD"));
            }

            // Resolves the Public-area path and uploads it directly; the upload result is
            // returned.
            publicFileData = fileArchive.RetrieveFile(fileHashName, FolderPathTypeEnum.Public);

            result = FTPUploadFile(fileHashName, publicFileData, ftpUrl, ftpUsername, ftpPassword);

            return result;
        }

        /// <summary>
        /// Get the URL of a File withe the id
        /// </summary>
        /// <param name="fileHashName">
        /// File identifier. 
        /// </param>
        /// <returns>
        /// the File URL.
        /// </returns>
        public String RetrievePublicFileURI(String fileHashName, String fileName)
        {
            // isUserImage stays null, not false, unless the marker is present.
            String result = "";
            Boolean? isUserImage = null;

            if (fileArchive == null)
            {
                fileArchive = new FileArchive(ArchiveResourcesCache.Instance.Get("ARD"));
            }

            // Check whether the resource is a user image
            if (fileName.Contains(UserImageMarker))
            {
                // Example: "$_IsUserImage_$photo.png" becomes "photo.png" with isUserImage true,
                // and every occurrence of the marker is removed. A null fileName would throw at
                // Contains.
                isUserImage = true;
                fileName = fileName.Replace(UserImageMarker, "");
            }

            result = fileArchive.RetrievePublicFileURL(fileHashName, fileName, FolderPathTypeEnum.Public, isUserImage);

            return result;
        }

        /// <summary>
        /// Get the URL of a File withe the id Crop
        /// </summary>
        /// <param name="fileHashName">
        /// File identifier. 
        /// </param>
        /// <returns>
        /// the File URL.
        /// </returns>
        public String RetrievePublicFileURICrop(String fileHashName, String fileName, String cropData)
        {
            String result = "";
            Boolean? isUserImage = null;

            if (fileArchive == null)
            {
                fileArchive = new FileArchive(ArchiveResourcesCache.Instance.Get("ARD"));
            }

            // Check whether the resource is a user image
            if (fileName.Contains(UserImageMarker))
            {
                isUserImage = true;
                fileName = fileName.Replace(UserImageMarker, "");
            }

            // Same marker handling as RetrievePublicFileURI, with the crop data passed straight
            // through to the archive.
            result = fileArchive.RetrievePublicFileURL(fileHashName, fileName, FolderPathTypeEnum.Public, isUserImage, cropData);

            return result;
        }

        /// <summary>
        /// Get the URL of a File withe the id
        /// </summary>
        /// <param name="fileHashName">
        /// File identifier. 
        /// </param>
        /// <returns>
        /// the File URL.
        /// </returns>
        public String ShowPublicFileURI(String fileHashName, String fileName)
        {
            String result = "";

            if (fileArchive == null)
            {
                fileArchive = new FileArchive(ArchiveResourcesCache.Instance.Get("ARD"));
            }

            // No user-image marker handling here, so any marker in fileName reaches the archive
            // unchanged.
            result = fileArchive.ShowPublicFileURL(fileHashName, fileName, FolderPathTypeEnum.Public);

            return result;
        }

        /// <summary>
        /// Get the hash of the file in stream
        /// </summary>
        /// <param name="fileid">
        /// File identifier. 
        /// </param>
        /// <returns>
        /// the HAsh
        /// </returns>
        public String GetFileHash(String fileid, SignatureHelper.HashType hashType)
        {
            // default File folder
            return GetFileHash(fileid, FolderPathTypeEnum.File, hashType);
        }

        /// <summary>
        /// keyLocation must be one of GetAdapterType's names, or the lookup throws before any
        /// hashing.
        /// </summary>
        public String GetFilesHash(String fileid, String keyLocation, SignatureHelper.HashType hashType)
        {
            return GetFileHash(fileid, GetAdapterType(keyLocation), hashType);
        }

        /// <summary>
        /// Hashes the stored file's stream. MD5 is rendered as upper-case hex without dashes, and
        /// every other hash type as Base64. Any error is logged and rethrown as a WCF
        /// FaultException that carries the full message chain.
        /// </summary>
        private String GetFileHash(String fileid, FolderPathTypeEnum keyLocation, SignatureHelper.HashType hashType)
        {
            String result = String.Empty;

            if (fileArchive == null)
            {
                fileArchive = new FileArchive(ArchiveResourcesCache.Instance.Get("ARD"));
            }

            try
            {
                if (hashType == SignatureHelper.HashType.MD5)
                {
                    // Example: MD5 bytes 0x0A 0xFF become "0A-FF" from BitConverter and then
                    // "0AFF"; a full MD5 gives 32 hex characters.
                    result = BitConverter.ToString(SignatureHelper.GenerateHash(fileArchive.RetrieveFileStream(fileid, keyLocation), hashType)).Replace("-", "");
                }
                else
                {
                    result = SignatureHelper.GenerateHashBase64(fileArchive.RetrieveFileStream(fileid, keyLocation), hashType);
                }
            }
            catch (Exception ex)
            {
                LogHelper.Instance.Error(ex);
                throw new FaultException(ex.GetAllMessagesAndStackTrace());
            }

            return result;
        }

        /// <summary>
        /// First step of the PDF signing handshake. It checks that the stored PDF can be read,
        /// writes empty signer records to the "signature_" and "fileid_" temp files for this thread
        /// id, and queues ThreadSignPDF on the thread pool. It returns at once with the request
        /// data, or null on failure.
        /// </summary>
        public SignerThreadData CalculatePDFHash(String fileid, String signatureName, String keyLocation, String xmlChain, String signerThreadId)
        {
            String filePath = null;

            List<String> tempFiles = new List<String>();

            // These fields travel to ThreadSignPDF as its state object, so the worker receives the
            // original file id, location, chain and signature name from here.
            SignerThreadData response = new SignerThreadData();
            response.OriginalFileId = fileid;
            response.KeyLocation = keyLocation;
            response.XmlChain = xmlChain;
            response.SignatureName = signatureName;
            response.SignerThread = signerThreadId;

            BTResultEnum BTLogResult = BTResultEnum.Success;
            String BTLogFailureReason = null;
            String BTLogDetailedFailureReason = null;
            // The log description is captured before any work runs, so it describes the request
            // even if a later step fails.
            String BTLogEventDescription = response.ToString();

            try
            {
                if (fileArchive == null)
                {
                    fileArchive = new FileArchive(ArchiveResourcesCache.Instance.Get("ARD"));
                }

                filePath = fileArchive.RetrieveFile(fileid, GetAdapterType(keyLocation));

                String lastError = null;
                // An unreadable PDF stops the handshake before any temp files are written. The
                // reader's error is attached to the exception's Data for the log.
                if (false == SignatureHelper.CanReadPdfFile(filePath, out lastError))
                {
                    List<KeyValuePair<String, String>> exData = new List<KeyValuePair<String, String>>();
                    exData.Add(new KeyValuePair<string, string>("FileId", fileid));
                    exData.Add(new KeyValuePair<string, string>("KeyLocation", keyLocation.ToString()));
                    exData.Add(new KeyValuePair<string, string>("File", filePath));
                    exData.Add(new KeyValuePair<string, string>("CanReadPdfFileError", lastError));
                    String exMessage = "Can't read pdf file";
                    throw CreateException(exMessage, exData);
                }

                // Both file names depend only on the signer thread id, so every later call in the
                // handshake must pass the same id to find them.
                String Filename = SignatureHelper.GetTempFilePath() + "signature_" + response.SignerThread;
                String DataFilename = SignatureHelper.GetTempFilePath() + "fileid_" + response.SignerThread;
                tempFiles.Add(Filename);
                tempFiles.Add(DataFilename);

                // Writes empty records first, which resets any stale data left from an earlier run
                // with the same thread id. The empty records have no OriginalFileId, so checks
                // against them do not match until the worker writes real data.
                SerializeSignerData(Filename, new SignerThreadData());
                SerializeSignerData(DataFilename, new SignerThreadData());

                // The worker runs on a pool thread after this method returns, and its progress is
                // seen only through the temp files.
                ThreadPool.QueueUserWorkItem(new WaitCallback(ThreadSignPDF), response);
            }
            catch (Exception e)
            {
                LogHelper.Instance.Error(e);
                
                BTLogResult = BTResultEnum.Failure;
                BTLogFailureReason = e.Message;
                BTLogDetailedFailureReason = e.GetAllMessagesAndStackTrace();

                // On failure the caller receives null, and the temp files written so far are
                // removed.
                response = null;

                DeleteTempFiles(tempFiles, 0);
            }
            finally
            {
                BTLog btlog = new BTLog
                {
                    ClientApplicationDateTime = DateTime.UtcNow,
                    ClientApplicationName = CommonSettings.ApplicationName.ToString(),
                    CompanyCode = CommonSettings.SystemCompanyCode,
                    DocumentIdentifier = signerThreadId,
                    DocumentType = "Fenlalio.CommonLibrary.Entities.Documents.Document",
                    EventDescription = BTLogEventDescription,
                    Result = BTLogResult,
                    FailureReason = BTLogFailureReason,
                    DetailedFailureReason = BTLogDetailedFailureReason,
                    Name = "PDFSigner_CalculatePDFHash",
                    ResponsibleUserName = CommonSettings.SystemUserCode
                };
                // A business-transaction log event is raised on both success and failure, keyed by
                // the signer thread id.
                RaiseBtlogEvent(btlog);
            }

            return response;
        }

        /// <summary>
        /// Second step of the handshake, which callers poll. It returns the worker's record once
        /// the "signature_" file matches this file id and carries a hash, and null if the file does
        /// not exist. Otherwise it returns a placeholder holding only the thread id, which means
        /// the hash is not ready yet.
        /// </summary>
        public SignerThreadData GetPDFHash(String fileId, String signerThreadId)
        {
            SignerThreadData data = new SignerThreadData() { SignerThread = signerThreadId };

            String Filename = SignatureHelper.GetTempFilePath() + "signature_" + signerThreadId;

            SignerThreadData TempSignerThreadData = null;
            String ErrorMessage;

            // CheckFile matches only on OriginalFileId here. The empty record written by
            // CalculatePDFHash fails that match, so callers get the placeholder until
            // ThreadSignPDF writes its data.
            if (CheckFile(Filename, fileId, out TempSignerThreadData, out ErrorMessage) && false == String.IsNullOrEmpty(TempSignerThreadData.Hash))
            {
                data = TempSignerThreadData;
            }
            else if (false == String.IsNullOrEmpty(ErrorMessage) && ErrorMessage.Equals("File not found"))
            {
                // A missing file means the handshake was never started or has already been cleaned
                // up, which is why null is returned instead of the placeholder.
                return null;
            }

            return data;
        }

        /// <summary>
        /// Final step of the handshake. It writes the client's CMS signature into the "signature_"
        /// file, waits for ThreadSignPDF to put the signed file id into "fileid_", then stores that
        /// file and checks that it exists. Temp files are always deleted, and the method returns
        /// null on any failure.
        /// </summary>
        public SignerThreadData SignPDF(String filename, String signerThreadId, String cmsXml, String hash, String originalFileId)
        {
            SignerThreadData result = null;
            SignerThreadData data = null;

            List<String> tempFilenames = new List<String>();

            BTResultEnum BTLogResult = BTResultEnum.Success;
            String BTLogFailureReason = null;
            String BTLogDetailedFailureReason = null;

            try
            {
                data = new SignerThreadData();
                data.SignerThread = signerThreadId;
                data.Filename = filename;
                data.Signature = cmsXml;
                data.OriginalFileId = originalFileId;
                // hash must be the same value ThreadSignPDF wrote (the Base64 SHA-1 of the
                // original file, as returned by GetPDFHash). Both the worker's check and the wait
                // below compare against it.
                data.Hash = hash;

                String Filename = SignatureHelper.GetTempFilePath() + "signature_" + data.SignerThread;
                String DataFilename = SignatureHelper.GetTempFilePath() + "fileid_" + data.SignerThread;
                tempFilenames.Add(Filename);
                tempFilenames.Add(DataFilename);

                // Writing this record is what the worker's polling loop waits for: a matching Hash
                // and OriginalFileId together with a non-empty Signature.
                SerializeSignerData(Filename, data);

                Boolean ready = false;

                String ErrorMessage = null;
                // The wait limit defaults to 150000 ms (150 seconds) when SignatureEndTimeout is
                // missing. With a one-second sleep per pass, that allows roughly 150 polls.
                Int64 timeoutms = System.Configuration.ConfigurationManager.AppSettings["SignatureEndTimeout"] == null ? 150000 : Convert.ToInt64(System.Configuration.ConfigurationManager.AppSettings["SignatureEndTimeout"]);
                Stopwatch sw = new Stopwatch();
                sw.Start();
                do
                {    
                    // Ready only when the "fileid_" record matches both the hash and the original
                    // id and already holds a final file id. A record that matches but has no final
                    // id keeps the loop going.
                    if (CheckFile(DataFilename, hash, originalFileId, out result, out ErrorMessage) && false == String.IsNullOrEmpty(result.FinalFileId))
                    {
                        ready = true;
                    }
                    else 
                    {
                        // A missing "fileid_" file ends the wait at once, because without it the
                        // worker has nothing to write into.
                        if (false == String.IsNullOrEmpty(ErrorMessage) && ErrorMessage.Equals("File not found"))
                        {
                            List<KeyValuePair<String, String>> exData = new List<KeyValuePair<String, String>>();
                            exData.Add(new KeyValuePair<string, string>("File",  DataFilename));
                            throw CreateException("File not found", exData);
                        }
                        else if (sw.ElapsedMilliseconds > timeoutms)
                        {
                            // After a timeout, the last read error, such as a mismatch description
                            // from CheckFile, is attached so the log shows why the record never
                            // fitted.
                            sw.Stop();
                            List<KeyValuePair<String, String>> exData = new List<KeyValuePair<String, String>>();
                            exData.Add(new KeyValuePair<string, string>("LastDeserializeError", ErrorMessage));
                            throw CreateException("Wait for End of Signature Timeout", exData);
                        }
                    }

                    // The sleep comes after the check, so the first check happens immediately and
                    // later ones about one second apart.
                    Thread.Sleep(1000);
                } while (!ready);

                if (fileArchive == null)
                {
                    fileArchive = new FileArchive(ArchiveResourcesCache.Instance.Get("ARD"));
                }

                // The signed file's id and location come from the worker's record, so its
                // KeyLocation must be a key GetAdapterType accepts.
                bool stored = fileArchive.StoreFile(result.FinalFileId, GetAdapterType(result.KeyLocation));

                // Both the store result and a fresh existence check must succeed; either failure
                // is raised as an exception and turned into a null result.
                if (!stored || fileArchive.FileExists(result.FinalFileId, GetAdapterType(result.KeyLocation)) == false)
                {
                    List<KeyValuePair<String, String>> exData = new List<KeyValuePair<String, String>>();
                    exData.Add(new KeyValuePair<string, string>("FinalFileId", result.FinalFileId));
                    throw CreateException("Could not store final signature file", exData);
                }
            }
            catch (Exception e)
            {
                // The request and any partial result are attached to the exception's Data before
                // logging, so the log shows how far the handshake got.
                if (data != null)
                {
                    e.Data.Add("SignerThreadData", data.ToString());
                }
                if (result != null)
                {
                    e.Data.Add("SignerThreadResult", result.ToString());
                }

                LogHelper.Instance.Error(e.GetAllMessagesAndStackTrace());

                BTLogResult = BTResultEnum.Failure;
                BTLogFailureReason = e.Message;
                BTLogDetailedFailureReason = e.GetAllMessagesAndStackTrace();

                result = null;
            }
            finally
            {
                // The temp files are removed whether signing succeeded or not, which ends the
                // handshake for this thread id. A later GetPDFHash call then returns null.
                DeleteTempFiles(tempFilenames, 0);

                StringBuilder BTLogEventDescriptionBuilder = new StringBuilder();
                BTLogEventDescriptionBuilder.Append("SignerThreadData{ ");
                if (data != null)
                {
                    BTLogEventDescriptionBuilder.Append(data.ToString());
                }
                BTLogEventDescriptionBuilder.Append(" }");
                BTLogEventDescriptionBuilder.Append(" SignerThreadResult{ ");
                if (result != null)
                {
                    BTLogEventDescriptionBuilder.Append(result.ToString());
                }
                BTLogEventDescriptionBuilder.Append(" }");
                String BTLogEventDescription = BTLogEventDescriptionBuilder.ToString();

                BTLog btlog = new BTLog
                {
                    ClientApplicationDateTime = DateTime.UtcNow,
                    ClientApplicationName = CommonSettings.ApplicationName.ToString(),
                    CompanyCode = CommonSettings.SystemCompanyCode,
                    DocumentIdentifier = (data != null ? data.SignerThread : null),
                    DocumentType = "Fenlalio.CommonLibrary.Entities.Documents.Document",
                    EventDescription = BTLogEventDescription,
                    Result = BTLogResult,
                    FailureReason = BTLogFailureReason,
                    DetailedFailureReason = BTLogDetailedFailureReason,
                    Name = "PDFSigner_SignPDF",
                    ResponsibleUserName = CommonSettings.SystemUserCode
                };
                RaiseBtlogEvent(btlog);
            }

            return result;
        }

        /// <summary>
        /// Pool-thread worker started by CalculatePDFHash. It computes the size, SHA-1 and PDF hash
        /// of the original, publishes them in the "signature_" file, and waits for SignPDF to add
        /// the signature. It then signs the PDF and writes the result, including FinalFileId, to
        /// the "fileid_" file. Failures are logged, and its temp files and any error file are
        /// deleted.
        /// </summary>
        public void ThreadSignPDF(Object threadData)
        {
            List<String> tempFiles = new List<String>();
            SignerThreadData data = null;
            String ErrorFile = String.Empty;
   
            BTResultEnum BTLogResult = BTResultEnum.Success;
            String BTLogFailureReason = null;
            String BTLogDetailedFailureReason = null;

            try
            {
                data = (SignerThreadData)threadData;

                // The worker uses its own local FileArchive instead of the shared field, so it
                // does not touch the instance the request thread uses.
                FileArchive localFileArchive = new FileArchive(ArchiveResourcesCache.Instance.Get("ARD"));

                String Filename = SignatureHelper.GetTempFilePath() + "signature_" + data.SignerThread;
                String DataFilename = SignatureHelper.GetTempFilePath() + "fileid_" + data.SignerThread;
                tempFiles.Add(Filename);
                tempFiles.Add(DataFilename);

                using (SignatureHelper pdfHandle = new SignatureHelper())
                {
                    DateTime SignatureDate;
                    // EndRange is set to the whole original size, so the signed range covers the
                    // file from byte 0 to its length.
                    Int64 OriginalFileSize = localFileArchive.RetrieveFileSize(data.OriginalFileId, GetAdapterType(data.KeyLocation));

                    String FileHash = String.Empty; 
                    // This Base64 SHA-1 becomes data.Hash. The client must send it back to
                    // SignPDF, and CheckFile compares it on both sides.
                    FileHash = SignatureHelper.GenerateHashBase64(localFileArchive.RetrieveFileStream(data.OriginalFileId, GetAdapterType(data.KeyLocation)), SignatureHelper.HashType.SHA1);

                    // GetPDFHash also reports a signature date and the path of an error file; that
                    // file is added to the clean-up list.
                    String PDFHash = pdfHandle.GetPDFHash(data.SignatureName, localFileArchive.RetrieveFile(data.OriginalFileId, GetAdapterType(data.KeyLocation)),
                           data.XmlChain, out SignatureDate, out ErrorFile);

                    tempFiles.Add(ErrorFile);

                    data.IsPDFSignature = true;
                    data.StartRange = 0;
                    data.EndRange = OriginalFileSize;
                    data.Hash = FileHash;
                    data.PDFHash = PDFHash;
                    data.SignatureDate = SignatureDate;

                    // Publishing the computed hashes here is what lets GetPDFHash return real data
                    // instead of the placeholder.
                    SerializeSignerData(Filename, data);

                    Boolean ready = false;

                    SignerThreadData tempData = null;
                    String ErrorMessage = null;

                    // Defaults to 600000 ms, which is ten minutes, when SignatureTimeout is not
                    // configured; the loop polls once per second.
                    Int64 timeoutms = System.Configuration.ConfigurationManager.AppSettings["SignatureTimeout"] == null ? 600000 : Convert.ToInt64(System.Configuration.ConfigurationManager.AppSettings["SignatureTimeout"]); //10 minutos por omissão
                    Stopwatch sw = new Stopwatch();
                    sw.Start();

                    do
                    {
                        // The worker's own record already matches the hash and file id but has no
                        // Signature, so the loop keeps polling until SignPDF overwrites it with
                        // the signature.
                        if (CheckFile(Filename, data.Hash, data.OriginalFileId, out tempData, out ErrorMessage) && !String.IsNullOrEmpty(tempData.Signature))
                        {
                            data.Filename = tempData.Filename;
                            data.Signature = tempData.Signature;
                            ready = true;
                        }
                        else
                        {
                            // A missing "signature_" file ends the wait at once, for example when
                            // SignPDF has already cleaned up after a failure.
                            if (false == String.IsNullOrEmpty(ErrorMessage) && ErrorMessage.Equals("File not found"))
                            {
                                List<KeyValuePair<String, String>> exData = new List<KeyValuePair<String, String>>();
                                exData.Add(new KeyValuePair<string, string>("File",  Filename));
                                throw CreateException("File not found", exData);
                            }
                            else if (sw.ElapsedMilliseconds > timeoutms)
                            {
                                List<KeyValuePair<String, String>> exData = new List<KeyValuePair<String, String>>();
                                exData.Add(new KeyValuePair<string, string>("LastDeserializeError", ErrorMessage));
                                throw CreateException("Wait for Signature Timeout", exData);
                            }
                        }

                        Thread.Sleep(1000);
                    } while (!ready);

                    // The original is read from the signature store path plus its id, and the
                    // returned id is what SignPDF later stores from the worker's KeyLocation.
                    data.FinalFileId = pdfHandle.SignPDF(SignatureHelper.GetStoreFilePath() + data.OriginalFileId, data.Filename, data.Signature);
                }

                // Writing the final record is the signal SignPDF waits for. On success the worker
                // deletes no temp files and leaves that to SignPDF.
                SerializeSignerData(DataFilename, data);
            }
            catch (Exception e)
            {
                if (data != null)
                {
                    e.Data.Add("SignerThreadData", data.ToString());
                }

                LogHelper.Instance.Error(e);
                
                BTLogResult = BTResultEnum.Failure;
                BTLogFailureReason = e.Message;
                BTLogDetailedFailureReason = e.GetAllMessagesAndStackTrace();

                // ErrorFile may have been set by GetPDFHash even when the failure came later, so
                // it is added once to the clean-up list.
                if (false == tempFiles.Contains(ErrorFile))
                {
                    tempFiles.Add(ErrorFile);
                }

                DeleteTempFiles(tempFiles, 0);
            }
            finally
            {
                BTLog btlog = new BTLog
                {
                    ClientApplicationDateTime = DateTime.UtcNow,
                    ClientApplicationName = CommonSettings.ApplicationName.ToString(),
                    CompanyCode = CommonSettings.SystemCompanyCode,
                    DocumentIdentifier = (data != null ? data.SignerThread : null),
                    DocumentType = "Fenlalio.CommonLibrary.Entities.Documents.Document",
                    EventDescription = (data != null ? data.ToString() : null),
                    Result = BTLogResult,
                    FailureReason = BTLogFailureReason,
                    DetailedFailureReason = BTLogDetailedFailureReason,
                    Name = "PDFSigner_ThreadSignPDF",
                    ResponsibleUserName = CommonSettings.SystemUserCode
                };
                RaiseBtlogEvent(btlog);
            }
        }

        /// <summary>
        /// Reads a serialized signer record and reports whether it belongs to this signing run,
        /// meaning both Hash and OriginalFileId are non-empty and equal to the expected values. A
        /// missing file yields the exact error "File not found", which callers compare by string. A
        /// mismatch yields a description of both values pairs.
        /// </summary>
        private Boolean CheckFile(String fileName, String hash, String originalFileID, out SignerThreadData data, out String error)
        {
            Boolean fit = false;

            if (false == File.Exists(fileName))
            {
                data = null;
                error = "File not found";
                return fit;
            }

            // When deserialization fails, data is null and error carries the reader's message, so
            // the method returns false with that message.
            data = SignatureHelper.DeserializeSignerData(fileName, out error);
            if (data != null)
            {
                // Example: expected hash "H1" with a stored hash "H0" fails even if the file ids
                // match, and error then shows both hashes and both ids.
                fit = !String.IsNullOrEmpty(data.Hash) && data.Hash.Equals(hash) && !String.IsNullOrEmpty(data.OriginalFileId) && data.OriginalFileId.Equals(originalFileID);
                if (false == fit)
                {
                    StringBuilder tempError = new StringBuilder("Signature data is dirty {");
                    tempError.Append("OriginalHash: ");
                    tempError.Append(hash);
                    tempError.Append(" - DataHash: ");
                    tempError.Append(data.Hash);
                    tempError.Append("; OriginalFileID: ");
                    tempError.Append(originalFileID);
                    tempError.Append(" - DataOriginalFileID: ");
                    tempError.Append(data.OriginalFileId);
                    tempError.Append("}");
                    error = tempError.ToString();
                }
            }

            return fit;
        }

        /// <summary>
        /// Looser check used by GetPDFHash that compares only OriginalFileId. A missing file gives
        /// "File not found", and a mismatch leaves any deserialization error as is.
        /// </summary>
        private Boolean CheckFile(String fileName, String originalFileID, out SignerThreadData data, out String error)
        {
            Boolean fit = false;

            if (false == File.Exists(fileName))
            {
                data = null;
                error = "File not found";
                return fit;
            }

            data = SignatureHelper.DeserializeSignerData(fileName, out error);
            if (data != null)
            {
                fit = !String.IsNullOrEmpty(data.OriginalFileId) && data.OriginalFileId.Equals(originalFileID);
            }

            return fit;
        }

        /// <summary>
        /// Writes a signer record, retrying every 100 ms because the other side of the handshake
        /// may be reading the same file. It gives up after SerializeSignatureTimeout, which
        /// defaults to 60000 ms (one minute), and then throws with the file, the last reason and
        /// whether the time limit was hit.
        /// </summary>
        private void SerializeSignerData(String filePath, SignerThreadData data)
        {
            Boolean result = false;
            String exception = null;
            Boolean timeout = false;
            Int64 timeoutms = System.Configuration.ConfigurationManager.AppSettings["SerializeSignatureTimeout"] == null ? 60000 : Convert.ToInt64(System.Configuration.ConfigurationManager.AppSettings["SerializeSignatureTimeout"]); //1 minuto por omissão
            Stopwatch sw = new Stopwatch();
            sw.Start();
            do
            {
                result = SignatureHelper.SerializeSignerData(filePath, data, out exception);
                if (!result)
                {
                    // The assignment inside the condition records whether the time limit caused
                    // the exit, and that flag is reported in the exception's Data.
                    if (timeout = sw.ElapsedMilliseconds > timeoutms)
                    {
                        break;
                    }
                }

                // The sleep also runs after a successful write, so each call takes at least 100
                // ms.
                Thread.Sleep(100);
            } while (!result);
            sw.Stop();

            if (!result)
            {
                List<KeyValuePair<String, String>> exData = new List<KeyValuePair<String, String>>();
                exData.Add(new KeyValuePair<string, string>("File", filePath));
                exData.Add(new KeyValuePair<string, string>("Reason", exception));
                exData.Add(new KeyValuePair<string, string>("WasTimeout", timeout.ToString()));
                throw CreateException("Could not serialize file", exData);
            }
        }

        /// <summary>
        /// Deletes the given local temp files and removes their resource-map rows by bare file name
        /// in one bulk call. Files that fail to delete are retried once after 100 ms; numberOfTries
        /// 0 allows exactly that one extra pass.
        /// </summary>
        private void DeleteTempFiles(List<String> tempFilesName, int numberOfTries)
        {
            List<String> exceptions = new List<string>();
            StringListDataRecord removeFileIds = new StringListDataRecord();

            foreach (String fileName in tempFilesName)
            {
                try
                {
                    if (File.Exists(fileName))
                    {
                        File.Delete(fileName);
                    }
                    // The name is queued for map removal even when the file did not exist, so rows
                    // whose file is already gone are still cleared.
                    removeFileIds.Add(Path.GetFileName(fileName));
                }
                catch (Exception ex)
                {
                    LogHelper.Instance.Error(ex);

                    exceptions.Add(fileName);
                }
            }

            if (removeFileIds.Count > 0)
            {
                try
                {
                    // A failure of the bulk map removal is only logged, so file deletion results
                    // do not depend on it.
                    ArchiveFileResourceMap.Repository.DeleteBulkResouceMapForFileIds(removeFileIds);
                }
                catch (Exception ex)
                {
                    LogHelper.Instance.Error(ex);
                }
            }

            // Only names that threw go into the second pass, which runs with numberOfTries 1 and
            // does not recurse again.
            if (exceptions.Count > 0 && numberOfTries == 0)
            {
                Thread.Sleep(100);
                DeleteTempFiles(exceptions, numberOfTries + 1);
            }
        }

        /// <summary>
        /// Builds a plain exception whose Data holds each pair. Keys must be distinct, because
        /// Data.Add throws on a duplicate key.
        /// </summary>
        private Exception CreateException(String message, List<KeyValuePair<String, String>> dataList)
        {
            Exception ex = new Exception(message);
            foreach (KeyValuePair<String, String> keyvalue in dataList)
            {
                ex.Data.Add(keyvalue.Key, keyvalue.Value);
            }
            return ex;
        }

        /// <summary>
        /// Records one business-transaction log entry by running a log transaction named after the
        /// entry. The session uses the entry's user and company, and the process info its document
        /// and process codes.
        /// </summary>
        private void RaiseBtlogEvent(BTLog log)
        {
            String eventActionCode = log.Name;

            ApplicationInfo application = new ApplicationInfo()
            {
                ClientApplicationName = CommonSettings.ApplicationName,
                ClientApplicationDateTime = DateTime.UtcNow
            };

            SessionInfo session = new SessionInfo()
            {
                ResponsibleUser = log.ResponsibleUserName,
                LoggedCompanyCode = log.CompanyCode
            };

            using (RaiseBTLogEventBusinessTransaction lb = new RaiseBTLogEventBusinessTransaction(eventActionCode, application, session, new ProcessInfo()
                {
                    DocumentIdentifier = log.DocumentIdentifier,
                    DocumentType = log.DocumentType,
                    ProcessCodeBuyerSide = log.ProcessCodeBuyerSide,
                    ProcessCodeSupplierSide = log.ProcessCodeSupplierSide
                }))
            {
                lb.Input = new RaiseBTLogEventBusinessTransactionInput();
                lb.Input.ListOfBTLogs = new CustomList<BTLog>();
                lb.Input.ListOfBTLogs.Add(log);
   
                lb.Execute();
            }
        }
       
        /// <summary>
        /// Signs a stored PDF directly through SignatureHelper with the given signature name,
        /// timestamp URL and credentials, bypassing the thread handshake. The location key must be
        /// valid for GetAdapterType.
        /// </summary>
        public PDFSignatureResult InteranlSignPDF(String fileHashName, String filename, String keylocation, String signatureName, String tsaURL, String username, String password)
        {
            PDFSignatureResult signatureResult = null;
            SignatureHelper pdfHandle = new SignatureHelper();

            if (fileArchive == null)
            {
                fileArchive = new FileArchive(ArchiveResourcesCache.Instance.Get("ARD"));
            }
            signatureResult = pdfHandle.SignPDF(fileArchive.RetrieveFile(fileHashName, GetAdapterType(keylocation)), filename, signatureName, tsaURL,
                username, password);

            return signatureResult;
        }


        public String RetrieveZIPFileURLParameters(FileToZIPInfo[] fileList, String ZIPFileName, String usercode, String companycode)
        {
            if (fileArchive == null)
            {
                fileArchive = new FileArchive(ArchiveResourcesCache.Instance.Get("ARD"));
            }

            // The archive builds the zip for the listed files in the Temp area under this user and
            // company and returns its id; ZIPFileName only names the download in the URL
            // parameters.
            String fileId = fileArchive.RetrieveZIPFileID(fileList, usercode, companycode);

            return fileArchive.RetrieveFileURLParameters(fileId, ZIPFileName, FolderPathTypeEnum.Temp) + "&tempFile=true";
        }

        public String RetrieveZIPFileURLParametersByDocument(FileToZIPInfo[] fileList, String ZIPFileName, String docUniqueIdentifier)
        {
            if (fileArchive == null)
            {
                fileArchive = new FileArchive(ArchiveResourcesCache.Instance.Get("ARD"));
            }

            String fileId = fileArchive.RetrieveZIPFileID(fileList, docUniqueIdentifier);

            // Same as above, but the zip is grouped under the document identifier instead of the
            // user and company.
            return fileArchive.RetrieveFileURLParameters(fileId, ZIPFileName, FolderPathTypeEnum.Temp) + "&tempFile=true";
        }

        public String RetrieveZIPAsyncFileURLParametersByDocument(FileToZIPInfo[] fileList, String ZIPFileName, String docUniqueIdentifier)
        {
            if (fileArchive == null)
            {
                fileArchive = new FileArchive(ArchiveResourcesCache.Instance.Get("ARD"));
            }

            String fileId = fileArchive.RetrieveAsyncZIPFileID(fileList, docUniqueIdentifier);

            // Async-area variant: the zip id is resolved in the Async area, and "&asyncFile=true"
            // is appended instead of the temp flag.
            return fileArchive.RetrieveFileURLParameters(fileId, ZIPFileName, FolderPathTypeEnum.Async) + "&asyncFile=true";
        }

        public String RetrieveZIPFileID(FileToZIPInfo[] fileList, String ZIPFileName, String usercode, String companycode)
        {
            if (fileArchive == null)
            {
                fileArchive = new FileArchive(ArchiveResourcesCache.Instance.Get("ARD"));
            }
            return fileArchive.RetrieveZIPFileID(fileList, usercode, companycode);
        }

        public String RetrieveReportURLParameters(String reportPath, String reportLabel, String usercode, String companycode)
        {
            if (fileArchive == null)
            {
                fileArchive = new FileArchive(ArchiveResourcesCache.Instance.Get("ARD"));
            }
            string filetype;
            // The archive reports the report's file type through filetype, which is appended to
            // reportLabel to form the download name.
            String fileId = fileArchive.RetrieveReportFileID(reportPath, usercode, companycode, out filetype);

            return fileArchive.RetrieveFileURLParameters(fileId, reportLabel + filetype, FolderPathTypeEnum.Temp) + "&tempFile=true";
        }

        /// <summary>
        /// Encrypts a stored File-area file with the procedure request's public key, stores the
        /// result in the File area, and returns its new id. A business-transaction log entry is
        /// always raised, and any error is logged and rethrown as a WCF FaultException.
        /// </summary>
        public String EncryptFile(String fileId, String filename, String procedureRequestUID, String userCode, String companyCode, String buyerPPI, String supplierPPI, String replyUID, String replyClassName)
        {
            String result = String.Empty;
            Boolean success = true;
            String BTLogFailureReason = null;
            String BTLogDetailedFailureReason = null;

            try
            {
                using (ClientEldeDex client = new ClientEldeDex(userCode, companyCode))
                {
                    String error;
                    // A non-empty error string from the key lookup aborts before any file is read.
                    String[] keyList = client.GetPublicKey(procedureRequestUID, DocumentTypeDataContract.ProcedureRequest, out error);
                    if (!String.IsNullOrEmpty(error))
                    {
                        throw new Exception(error);
                    }

                    // Encrypts
                    AsymmetricAlgorithm key = AsymmetricAlgorithm.Create();
                    // Only the first returned key is used; it is loaded from its XML form into the
                    // platform's default asymmetric algorithm.
                    key.FromXmlString(keyList[0]);

                    if (fileArchive == null)
                    {
                        fileArchive = new FileArchive(ArchiveResourcesCache.Instance.Get("ARD"));
                    }

                    String filepath = fileArchive.RetrieveFile(fileId, FolderPathTypeEnum.File);
                    // The encrypted copy is written to the signature temp path as the file id plus
                    // "_enc".
                    String fileWorkingPath = SignatureHelper.GetTempFilePath() + fileId + "_enc";

                    CryptoHelper cryptoHelper = new CryptoHelper();
                    cryptoHelper.FileEncrypt(filepath, fileWorkingPath, key);

                    // Store returned file
                    FileStream fs = new FileStream(fileWorkingPath, FileMode.Open);
                    // The new id is the MD5 of the encrypted bytes followed by the MD5 of the file
                    // name, each as 32 upper-case hex characters, so 64 characters in all. The
                    // same content with the same name always yields the same id.
                    result = BitConverter.ToString(MD5.Create().ComputeHash(fs)).Replace("-", string.Empty) + BitConverter.ToString(MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(filename))).Replace("-", string.Empty);
                    fs.Close();
                    // If a file with that id already sits in the store path, the existing one is
                    // kept and the working file is not moved.
                    if (!File.Exists(SignatureHelper.GetStoreFilePath() + result))
                    {
                        File.Move(fileWorkingPath, SignatureHelper.GetStoreFilePath() + result);
                    }

                    // StoreFile's return value is not checked, so the method returns the id even
                    // if storing reports false.
                    fileArchive.StoreFile(result, FolderPathTypeEnum.File);
                }
            }
            catch (Exception e)
            {
                BTLogFailureReason = e.Message;
                BTLogDetailedFailureReason = e.ToString();
                success = false;

                LogHelper.Instance.Error(e);
                throw new FaultException(BTLogDetailedFailureReason);
            }
            finally
            {
                // The outcome is always Success or Failure by the time the entry is built;
                // Untested is only the initial value.
                BTResultEnum BTLogResult = BTResultEnum.Untested;
                if (success)
                {
                    BTLogResult = BTResultEnum.Success;
                }
                else
                {
                    BTLogResult = BTResultEnum.Failure;
                }

                StringBuilder builder = new StringBuilder();
                builder.Append("FileId = ");
                builder.Append(fileId);

                String eventActionCode = "AlneDex.Services.Archive.ArchiveService.EncryptFile";
                ApplicationInfo application = new ApplicationInfo()
                {
                    ClientApplicationName = CommonSettings.ApplicationName,
                    ClientApplicationDateTime = DateTime.UtcNow
                };
                SessionInfo session = new SessionInfo()
                {
                    ResponsibleUser = userCode,
                    LoggedCompanyCode = companyCode
                };

                using (RaiseBTLogEventBusinessTransaction rbtlog = new RaiseBTLogEventBusinessTransaction(eventActionCode, application, session, new ProcessInfo()
                {
                    DocumentIdentifier = replyUID,
                    DocumentType = replyClassName,
                    ProcessCodeBuyerSide = buyerPPI,
                    ProcessCodeSupplierSide = supplierPPI
                }))
                {
                    rbtlog.Input = new RaiseBTLogEventBusinessTransactionInput();
                    rbtlog.Input.ListOfBTLogs = new CustomList<BTLog>();

                    BTLog btlog = new BTLog
                    {
                        ClientApplicationDateTime = DateTime.UtcNow,
                        ClientApplicationName = CommonSettings.ApplicationName.ToString(),
                        CompanyCode = companyCode,
                        DocumentIdentifier = replyUID,
                        DocumentType = replyClassName,
                        EventDescription = builder.ToString(),
                        Result = BTLogResult,
                        FailureReason = BTLogFailureReason,
                        DetailedFailureReason = BTLogDetailedFailureReason,
                        Name = "AlneDex.Services.Archive.ArchiveService.EncryptFile",
                        ResponsibleUserName = userCode,
                        ProcessCodeBuyerSide = buyerPPI,
                        ProcessCodeSupplierSide = supplierPPI
                    };

                    rbtlog.Input.ListOfBTLogs.Add(btlog);
                    rbtlog.Execute();
                }
            }

            return result;
        }

        /// <summary>
        /// Encrypts several files with one public key lookup. Each dictionary entry maps a file id
        /// to its file name, and the result maps each source id to its new stored id. Every
        /// processed entry raises its own log entry, and the first failing entry is logged and
        /// rethrown as a FaultException. Entries before it remain stored, and later entries are not
        /// processed.
        /// </summary>
        public Dictionary<String, String> EncryptFiles(Dictionary<String, String> fileInfos, String procedureRequestUID, String userCode, String companyCode, String buyerPPI, String supplierPPI, String replyUID, String replyClassName)
        {
            Dictionary<String, String> result = new Dictionary<String, String>();

            using (ClientEldeDex client = new ClientEldeDex(userCode, companyCode))
            {
                String error;
                String[] keyList = client.GetPublicKey(procedureRequestUID, DocumentTypeDataContract.ProcedureRequest, out error);
                if (!String.IsNullOrEmpty(error))
                {
                    LogHelper.Instance.Error(error);
                    throw new Exception(error);
                }

                // Encrypts
                AsymmetricAlgorithm key = AsymmetricAlgorithm.Create();
                key.FromXmlString(keyList[0]);

                if (fileArchive == null)
                {
                    fileArchive = new FileArchive(ArchiveResourcesCache.Instance.Get("ARD"));
                }
                String pathSrc;
                String pathDes = SignatureHelper.GetTempFilePath();
                String fileST = SignatureHelper.GetStoreFilePath();
                String workingFile;
                CryptoHelper cryptoHelper = new CryptoHelper();
                FileStream fs = null;
                String storageFile;

                Boolean success = true;
                String BTLogFailureReason = null;
                String BTLogDetailedFailureReason = null;

                foreach (KeyValuePair<String, String> par in fileInfos)
                {
                    try
                    {
                        pathSrc = fileArchive.RetrieveFile(par.Key, FolderPathTypeEnum.File);
                        workingFile = pathDes + par.Key + "_enc";

                        cryptoHelper.FileEncrypt(pathSrc, workingFile, key);

                        // Store returned file
                        fs = new FileStream(workingFile, FileMode.Open);
                        // Same 64-character id scheme as EncryptFile: the MD5 of the encrypted
                        // content followed by the MD5 of the entry's file name.
                        storageFile = BitConverter.ToString(MD5.Create().ComputeHash(fs)).Replace("-", string.Empty) + BitConverter.ToString(MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(par.Value))).Replace("-", string.Empty);
                        fs.Dispose();
                        if (!File.Exists(fileST + storageFile))
                        {
                            File.Move(workingFile, fileST + storageFile);
                        }

                        fileArchive.StoreFile(storageFile, FolderPathTypeEnum.File);

                        result.Add(par.Key, storageFile);
                    }
                    catch (Exception e)
                    {
                        BTLogFailureReason = e.Message;
                        BTLogDetailedFailureReason = e.ToString();
                        success = false;

                        LogHelper.Instance.Error(e);
                        throw new FaultException(BTLogDetailedFailureReason);
                    }
                    finally
                    {
                        // fs keeps the last opened stream across iterations, so it is disposed
                        // both after hashing and again in finally.
                        if (fs != null)
                            fs.Dispose();

                        BTResultEnum BTLogResult = BTResultEnum.Untested;
                        if (success)
                        {
                            BTLogResult = BTResultEnum.Success;
                        }
                        else
                        {
                            BTLogResult = BTResultEnum.Failure;
                        }

                        StringBuilder builder = new StringBuilder();
                        builder.Append("FileId = ");
                        builder.Append(par.Key);

                        String eventActionCode = "AlneDex.Services.Archive.ArchiveService.EncryptFile";
                        ApplicationInfo application = new ApplicationInfo()
                        {
                            ClientApplicationName = CommonSettings.ApplicationName,
                            ClientApplicationDateTime = DateTime.UtcNow
                        };
                        SessionInfo session = new SessionInfo()
                        {
                            ResponsibleUser = userCode,
                            LoggedCompanyCode = companyCode
                        };

                        using (RaiseBTLogEventBusinessTransaction rbtlog = new RaiseBTLogEventBusinessTransaction(eventActionCode, application, session, new ProcessInfo()
                        {
                            DocumentIdentifier = replyUID,
                            DocumentType = replyClassName,
                            ProcessCodeBuyerSide = buyerPPI,
                            ProcessCodeSupplierSide = supplierPPI
                        }))
                        {
                            rbtlog.Input = new RaiseBTLogEventBusinessTransactionInput();
                            rbtlog.Input.ListOfBTLogs = new CustomList<BTLog>();

                            BTLog btlog = new BTLog
                            {
                                ClientApplicationDateTime = DateTime.UtcNow,
                                ClientApplicationName = CommonSettings.ApplicationName.ToString(),
                                CompanyCode = companyCode,
                                DocumentIdentifier = replyUID,
                                DocumentType = replyClassName,
                                EventDescription = builder.ToString(),
                                Result = BTLogResult,
                                FailureReason = BTLogFailureReason,
                                DetailedFailureReason = BTLogDetailedFailureReason,
                                Name = "AlneDex.Services.Archive.ArchiveService.EncryptFile",
                                ResponsibleUserName = userCode,
                                ProcessCodeBuyerSide = buyerPPI,
                                ProcessCodeSupplierSide = supplierPPI
                            };

                            rbtlog.Input.ListOfBTLogs.Add(btlog);
                            rbtlog.Execute();
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// RSA variant of EncryptFile. It runs inside a business transaction that executes only
        /// after the file is encrypted and stored; an exception skips Execute and propagates
        /// unchanged rather than as a FaultException.
        /// </summary>
        public String RSAEncryptFile(String fileId, String filename, String procedureRequestUID, String userCode, String companyCode, String buyerPPI, String supplierPPI, String replyUID, String replyClassName)
        {
            String result = String.Empty;

            String eventActionCode = "AlneDex.Services.Archive.ArchiveService.RSAEncryptFile";
            ApplicationInfo application = new ApplicationInfo()
            {
                ClientApplicationName = CommonSettings.ApplicationName,
                ClientApplicationDateTime = DateTime.UtcNow
            };
            SessionInfo session = new SessionInfo()
            {
                ResponsibleUser = userCode,
                LoggedCompanyCode = companyCode
            };

            using (BusinessTransaction bt = new BusinessTransaction(eventActionCode, application, session, new ProcessInfo()
            {
                DocumentIdentifier = replyUID,
                DocumentType = replyClassName,
                ProcessCodeBuyerSide = buyerPPI,
                ProcessCodeSupplierSide = supplierPPI
            }))
            {
                using (ClientEldeDex client = new ClientEldeDex(userCode, companyCode))
                {
                    String error;
                    String[] keyList = client.GetPublicKey(procedureRequestUID, DocumentTypeDataContract.ProcedureRequest, out error);
                    if (!String.IsNullOrEmpty(error))
                    {
                        throw new Exception(error);
                    }

                    // Encrypts
                    AsymmetricAlgorithm key = AsymmetricAlgorithm.Create();
                    key.FromXmlString(keyList[0]);

                    if (fileArchive == null)
                    {
                        fileArchive = new FileArchive(ArchiveResourcesCache.Instance.Get("ARD"));
                    }

                    String filepath = fileArchive.RetrieveFile(fileId, FolderPathTypeEnum.File);
                    String fileWorkingPath = SignatureHelper.GetTempFilePath() + fileId + "_enc";

                    CryptoHelper cryptoHelper = new CryptoHelper();
                    // FileRSAEncrypt replaces FileEncrypt here; key loading, naming and storing
                    // are the same as in EncryptFile.
                    cryptoHelper.FileRSAEncrypt(filepath, fileWorkingPath, key);

                    // Store returned file
                    FileStream fs = new FileStream(fileWorkingPath, FileMode.Open);
                    result = BitConverter.ToString(MD5.Create().ComputeHash(fs)).Replace("-", string.Empty) + BitConverter.ToString(MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(filename))).Replace("-", string.Empty);
                    fs.Close();
                    if (!File.Exists(SignatureHelper.GetStoreFilePath() + result))
                    {
                        File.Move(fileWorkingPath, SignatureHelper.GetStoreFilePath() + result);
                    }

                    fileArchive.StoreFile(result, FolderPathTypeEnum.File);

                    bt.Execute();
                }
            }

            return result;
        }

        /// <summary>
        /// Decrypts a stored file with the private key that the key service returns for the
        /// procedure request and buyerPPI, then stores the result under a 64-character
        /// content-and-name id. It always logs a business-transaction entry and rethrows any error
        /// as a FaultException.
        /// </summary>
        public String DecryptFile(String fileId, String filename, String procedureRequestUID, String userCode, String companyCode, String buyerPPI)
        {
            String result = String.Empty;
            Boolean success = true;
            String BTLogFailureReason = null;
            String BTLogDetailedFailureReason = null;

            try
            {
                using (ClientEldeDex client = new ClientEldeDex(userCode, companyCode))
                {
                    String error;
                    String[] keyList = client.GetPrivateKey(procedureRequestUID, DocumentTypeDataContract.ProcedureRequest, buyerPPI, out error);
                    if (!String.IsNullOrEmpty(error))
                    {
                        LogHelper.Instance.Error(error);
                        throw new Exception(error);
                    }

                    // Decrypts
                    AsymmetricAlgorithm key = AsymmetricAlgorithm.Create();
                    key.FromXmlString(keyList[0]);

                    if (fileArchive == null)
                    {
                        fileArchive = new FileArchive(ArchiveResourcesCache.Instance.Get("ARD"));
                    }

                    String filepath = fileArchive.RetrieveFile(fileId, FolderPathTypeEnum.File);
                    String fileWorkingPath = SignatureHelper.GetTempFilePath() + fileId + "_dec";

                    CryptoHelper cryptoHelper = new CryptoHelper();
                    cryptoHelper.FileDecrypt(filepath, fileWorkingPath, key);

                    // Store returned file
                    FileStream fs = new FileStream(fileWorkingPath, FileMode.Open);
                    result = BitConverter.ToString(MD5.Create().ComputeHash(fs)).Replace("-", string.Empty) + BitConverter.ToString(MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(filename))).Replace("-", string.Empty);
                    fs.Close();
                    if (!File.Exists(SignatureHelper.GetStoreFilePath() + result))
                    {
                        File.Move(fileWorkingPath, SignatureHelper.GetStoreFilePath() + result);
                    }
                    else
                    {
                        // Unlike the encryption methods, an already-present target makes this
                        // method delete its "_dec" working copy.
                        File.Delete(fileWorkingPath);
                    }

                    fileArchive.StoreFile(result, FolderPathTypeEnum.File);
                }
            }
            catch (Exception e)
            {
                BTLogFailureReason = e.Message;
                BTLogDetailedFailureReason = e.ToString();
                success = false;
                LogHelper.Instance.Error(e);
                throw new FaultException(BTLogDetailedFailureReason);
            }
            finally
            {
                BTResultEnum BTLogResult = BTResultEnum.Untested;
                if (success)
                {
                    BTLogResult = BTResultEnum.Success;
                }
                else
                {
                    BTLogResult = BTResultEnum.Failure;
                }

                StringBuilder builder = new StringBuilder();
                builder.Append("FileId = ");
                builder.Append(fileId);

                String eventActionCode = "AlneDex.Services.Archive.ArchiveService.DecryptFile";
                ApplicationInfo application = new ApplicationInfo()
                {
                    ClientApplicationName = CommonSettings.ApplicationName,
                    ClientApplicationDateTime = DateTime.UtcNow
                };
                SessionInfo session = new SessionInfo()
                {
                    ResponsibleUser = userCode,
                    LoggedCompanyCode = companyCode
                };

                using (RaiseBTLogEventBusinessTransaction rbtlog = new RaiseBTLogEventBusinessTransaction(eventActionCode, application, session, new ProcessInfo()
                {
                    DocumentIdentifier = procedureRequestUID,
                    DocumentType = "ProcedureRequest",
                    ProcessCodeBuyerSide = buyerPPI
                }))
                {
                    rbtlog.Input = new RaiseBTLogEventBusinessTransactionInput();
                    rbtlog.Input.ListOfBTLogs = new CustomList<BTLog>();

                    BTLog btlog = new BTLog
                    {
                        ClientApplicationDateTime = DateTime.UtcNow,
                        ClientApplicationName = CommonSettings.ApplicationName.ToString(),
                        CompanyCode = companyCode,
                        DocumentIdentifier = procedureRequestUID,
                        DocumentType = "ProcedureRequest",
                        EventDescription = builder.ToString(),
                        Result = BTLogResult,
                        FailureReason = BTLogFailureReason,
                        DetailedFailureReason = BTLogDetailedFailureReason,
                        Name = "AlneDex.Services.Archive.ArchiveService.DecryptFile",
                        ResponsibleUserName = userCode,
                        ProcessCodeBuyerSide = buyerPPI
                    };

                    rbtlog.Input.ListOfBTLogs.Add(btlog);
                    rbtlog.Execute();
                }
            }

            return result;
        }

        /// <summary>
        /// RSA variant of DecryptFile. It runs inside a business transaction executed only after
        /// success, and exceptions propagate without wrapping.
        /// </summary>
        public String RSADecryptFile(String fileId, String filename, String procedureRequestUID, String userCode, String companyCode, String buyerPPI)
        {
            String result = String.Empty;

            String eventActionCode = "AlneDex.Services.Archive.ArchiveService.RSADecryptFile";
            ApplicationInfo application = new ApplicationInfo()
            {
                ClientApplicationName = CommonSettings.ApplicationName,
                ClientApplicationDateTime = DateTime.UtcNow
            };
            SessionInfo session = new SessionInfo()
            {
                ResponsibleUser = userCode,
                LoggedCompanyCode = companyCode
            };

            using (BusinessTransaction bt = new BusinessTransaction(eventActionCode, application, session, new ProcessInfo()
                {
                    DocumentIdentifier = procedureRequestUID,
                    ProcessCodeBuyerSide = buyerPPI
                }))
            {
                using (ClientEldeDex client = new ClientEldeDex(userCode, companyCode))
                {
                    String error;
                    String[] keyList = client.GetPrivateKey(procedureRequestUID, DocumentTypeDataContract.ProcedureRequest, buyerPPI, out error);
                    if (!String.IsNullOrEmpty(error))
                    {
                        throw new Exception(error);
                    }

                    // Decrypts
                    AsymmetricAlgorithm key = AsymmetricAlgorithm.Create();
                    key.FromXmlString(keyList[0]);

                    if (fileArchive == null)
                    {
                        fileArchive = new FileArchive(ArchiveResourcesCache.Instance.Get("ARD"));
                    }

                    String filepath = fileArchive.RetrieveFile(fileId, FolderPathTypeEnum.File);
                    String fileWorkingPath = SignatureHelper.GetTempFilePath() + fileId + "_dec";

                    CryptoHelper cryptoHelper = new CryptoHelper();
                    cryptoHelper.FileRSADecrypt(filepath, fileWorkingPath, key);

                    // Store returned file
                    FileStream fs = new FileStream(fileWorkingPath, FileMode.Open);
                    result = BitConverter.ToString(MD5.Create().ComputeHash(fs)).Replace("-", string.Empty) + BitConverter.ToString(MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(filename))).Replace("-", string.Empty);
                    fs.Close();
                    if (!File.Exists(SignatureHelper.GetStoreFilePath() + result))
                    {
                        File.Move(fileWorkingPath, SignatureHelper.GetStoreFilePath() + result);
                    }

                    fileArchive.StoreFile(result, FolderPathTypeEnum.File);

                    bt.Execute();
                }
            }

            return result;
        }

        /// <summary>
        /// An empty or null thread id selects the plain lookup without business-transaction
        /// logging; any other id selects the logged signer variant.
        /// </summary>
        public String GetPDFSignatureName(String fileHashName, String signerThreadId)
        {
            if (String.IsNullOrEmpty(signerThreadId))
            {
                return InternalGetPDFSignatureName(fileHashName);
            }
            else
            {
                return SignerPDFGetPDFSignatureName(fileHashName, signerThreadId);
            }
        }

        /// <summary>
        /// Reads the signature field name from a PDF in the File area and logs the attempt under
        /// the signer thread id. A failure is logged and yields null instead of an exception.
        /// </summary>
        public String SignerPDFGetPDFSignatureName(String fileHashName, String signerThreadId)
        {
            String result = null;

            String keylocation = "File";

            String file = null;

            BTResultEnum BTLogResult = BTResultEnum.Success;
            String BTLogFailureReason = null;
            String BTLogDetailedFailureReason = null;

            try
            {
                if (fileArchive == null)
                {
                    fileArchive = new FileArchive(ArchiveResourcesCache.Instance.Get("ARD"));
                }

                file = fileArchive.RetrieveFile(fileHashName, GetAdapterType(keylocation));

                String lastError = null;
                if (false == SignatureHelper.CanReadPdfFile(file, out lastError))
                {
                    List<KeyValuePair<String, String>> exData = new List<KeyValuePair<String, String>>();
                    exData.Add(new KeyValuePair<string, string>("FileId", fileHashName));
                    exData.Add(new KeyValuePair<string, string>("KeyLocation", keylocation.ToString()));
                    exData.Add(new KeyValuePair<string, string>("File", file));
                    exData.Add(new KeyValuePair<string, string>("CanReadPdfFileError", lastError));
                    String exMessage = "Can't read pdf file";
                    throw CreateException(exMessage, exData);
                }

                // "Signature" is passed to SignatureHelper.GetPDFSignatureName together with the
                // file path; the name it returns is the method's result.
                result = SignatureHelper.GetPDFSignatureName(file, "Signature");
            }
            catch (Exception e)
            {
                LogHelper.Instance.Error(e);

                BTLogResult = BTResultEnum.Failure;
                BTLogFailureReason = e.Message;
                BTLogDetailedFailureReason = e.GetAllMessagesAndStackTrace();

                result = null;
            }
            finally
            {
                BTLog btlog = new BTLog
                {
                    ClientApplicationDateTime = DateTime.UtcNow,
                    ClientApplicationName = CommonSettings.ApplicationName.ToString(),
                    CompanyCode = CommonSettings.SystemCompanyCode,
                    DocumentIdentifier = signerThreadId,
                    DocumentType = "Fenlalio.CommonLibrary.Entities.Documents.Document",
                    EventDescription = fileHashName,
                    Result = BTLogResult,
                    FailureReason = BTLogFailureReason,
                    DetailedFailureReason = BTLogDetailedFailureReason,
                    Name = "PDFSigner_GetPDFSignatureName",
                    ResponsibleUserName = CommonSettings.SystemUserCode
                };
                RaiseBtlogEvent(btlog);
            }

            return result;
        }

        /// <summary>
        /// Same PDF check and name lookup as SignerPDFGetPDFSignatureName, without the
        /// business-transaction log entry. Errors become null.
        /// </summary>
        public String InternalGetPDFSignatureName(String fileHashName)
        {
            String result = null;

            String file = null;
            String keylocation = "File";
            try
            {
                if (fileArchive == null)
                {
                    fileArchive = new FileArchive(ArchiveResourcesCache.Instance.Get("ARD"));
                }

                file = fileArchive.RetrieveFile(fileHashName, GetAdapterType(keylocation));

                String lastError = null;
                if (false == SignatureHelper.CanReadPdfFile(file, out lastError))
                {
                    List<KeyValuePair<String, String>> exData = new List<KeyValuePair<String, String>>();
                    exData.Add(new KeyValuePair<string, string>("FileId", fileHashName));
                    exData.Add(new KeyValuePair<string, string>("KeyLocation", keylocation.ToString()));
                    exData.Add(new KeyValuePair<string, string>("File", file));
                    exData.Add(new KeyValuePair<string, string>("CanReadPdfFileError", lastError));
                    String exMessage = "Can't read pdf file";
                    throw CreateException(exMessage, exData);
                }

                result = SignatureHelper.GetPDFSignatureName(file, "Signature");
            }
            catch (Exception e)
            {
                LogHelper.Instance.Error(e);
                result = null;
            }

            return result;
        }

        public SignatureDetail GetSignatureDetail(Int64 signatureId, String endpointURL, Boolean revalidate)
        {
            // The community flag is false, so the lookup uses the caller's endpoint.
            return GetSignatureDetail(signatureId, endpointURL, revalidate, false);
        }

        public SignatureDetail GetSignatureDetailForCommunity(Int64 signatureId, String endpointURL, Boolean revalidate)
        {
            // The community flag is true, so the lookup ignores endpointURL for the client address
            // and uses the CommunityDocumentsEndpointURL setting; the binding is still the
            // ServiceBinding configuration.
            return GetSignatureDetail(signatureId, endpointURL, revalidate, true);
        }

        /// <summary>
        /// Both paths hand the same ref locals to GetSignatureDetailAux, which fills result. Only
        /// result is returned; the request and response locals are not used after the call.
        /// </summary>
        private SignatureDetail GetSignatureDetail(Int64 signatureId, String endpointURL, Boolean revalidate, bool is4Community)
        {
            SignatureDetail result = new SignatureDetail();

            DateTime newValidation = DateTime.UtcNow;

            string binding = ConfigurationManager.AppSettings["ServiceBinding"];
            NetTcpBinding itemBinding = new NetTcpBinding(binding);
            EndpointAddress endpoint = new EndpointAddress(endpointURL);


            SignatureGetByIdRequestMessage requestS = null;
            SignatureGetByIdResponseMessage responseS = null;

            if (is4Community)
            {
                String communityDocumentsEndpoint = ConfigurationManager.AppSettings["CommunityDocumentsEndpointURL"];
                using (DocumentsServiceClient clientS = new DocumentsServiceClient(new EndpointAddress(communityDocumentsEndpoint),
                    itemBinding))
                {
                    GetSignatureDetailAux(signatureId, revalidate, ref result, magicbucket, ref newValidation, ref requestS, ref responseS, clientS);
                }
            }
            else
            {
                using (DocumentsServiceClient clientS = new DocumentsServiceClient(endpoint,
                   itemBinding))
                {
                    GetSignatureDetailAux(signatureId, revalidate, ref result, magicbucket, ref newValidation, ref requestS, ref responseS, clientS);
                }
            }

            return result;

        }

        /// <summary>
        /// Loads the signature record and its document, validates the signature either embedded in
        /// the file or detached against the document, and fills the result. With revalidate it
        /// writes the new validation outcome back through CUDSignature. Without it, it returns the
        /// stored outcome and only saves a signature hash if none is stored yet.
        /// </summary>
        private void GetSignatureDetailAux(Int64 signatureId, Boolean revalidate, ref SignatureDetail result, string magicbucket, ref DateTime newValidation, ref SignatureGetByIdRequestMessage requestS, ref SignatureGetByIdResponseMessage responseS, DocumentsServiceClient clientS)
        {
            requestS = new SignatureGetByIdRequestMessage(GetRequestMessageInfo
                     ());

            requestS.Id = signatureId;

            responseS = clientS.SignatureGetById(requestS);

            String fileId = responseS.QueryResult.FileId;
            String storage = responseS.QueryResult.Storage;

            String description = responseS.QueryResult.Description;
            String name = responseS.QueryResult.Name;
            String hash = responseS.QueryResult.Hash;
            String hashSha1 = responseS.QueryResult.HashSha1;
            String signatureHash = responseS.QueryResult.SignatureHash;

            String oldsignatureHash = signatureHash;

            // SignedOn.Value is read without a check, so a stored signing date is expected on
            // every signature record.
            DateTime signatureValidationDate = responseS.QueryResult.SignedOn.Value;

            Boolean isEmbeddedSignature = responseS.QueryResult.HasEmbeddedSignature;

            Boolean signatureIsPDF = false;

            // Only SignatureVersion V2 marks a PDF signature; a missing version or any other value
            // leaves signatureIsPDF false.
            if (responseS.QueryResult.SignatureVersion.HasValue)
            {
                if (responseS.QueryResult.SignatureVersion.Value == SignatureVersionDataContract.V2)
                {
                    signatureIsPDF = true;
                }
            }

            GetDocumentByIdRequestMessage requestD = new GetDocumentByIdRequestMessage(GetRequestMessageInfo
                     ());

            requestD.DocumentId = responseS.QueryResult.DocumentSignaturesId;
            requestD.FenlalioReceiptAttachmentId = responseS.QueryResult.FenlalioReceiptAttachmentSignaturesId;

            GetDocumentByIdResponseMessage responseD = null;
            responseD = clientS.GetDocumentById(requestD);

            // The values taken from the signature record are replaced by the document's file id,
            // storage, description, name and hashes. The signature file itself is still addressed
            // through responseS below.
            fileId = responseD.Doc.File.FileId;
            storage = responseD.Doc.File.Storage;

            description = responseD.Doc.Description;
            name = responseD.Doc.Name;
            hash = responseD.Doc.File.Hash;
            hashSha1 = responseD.Doc.File.HashSha1;


            // The shared field is replaced with a fresh FileArchive on every call, not created
            // lazily as elsewhere.
            fileArchive = new FileArchive(ArchiveResourcesCache.Instance.Get("ARD"));

            if (isEmbeddedSignature)
            {
                // For embedded signatures, the signature record's own file is validated directly,
                // and the validation time is taken right after.
                result = SignatureHelper.ValidateEmbeddedSignature(fileArchive.RetrieveFile(responseS.QueryResult.FileId, GetAdapterType(responseS.QueryResult.Storage)),
                    responseS.QueryResult.Name,
                    responseS.QueryResult.OCSPRequest,
                    responseS.QueryResult.OCSPAddress,
                    revalidate);
                newValidation = DateTime.UtcNow;
            }
            else
            {
                String guid = Guid.NewGuid().ToString();
                String pathFile = "";
                String pathSigFile = "";

                if (revalidate)
                {
                    DirectoryInfo di = new DirectoryInfo(magicbucket + guid);
                    di.Create();

                    // Revalidation copies both files into a new GUID folder under magicbucket so
                    // that each carries its stored name. The "\\" separator is hard-coded.
                    pathFile = magicbucket + guid + "\\" + name;
                    pathSigFile = magicbucket + guid + "\\" + responseS.QueryResult.Name;
                    // A name that resolves outside the GUID folder, such as one containing "..\",
                    // deletes the folder and throws before anything is copied.
                    if (!IsInsideFolder(magicbucket + guid + "\\", pathFile) || !IsInsideFolder(magicbucket + guid + "\\", pathSigFile))
                    {
                        di.Delete(true);
                        throw new ArgumentException("Invalid file name.");
                    }
                    if (System.IO.File.Exists(pathFile) == false)
                    {
                        System.IO.File.Copy(fileArchive.RetrieveFile(fileId,
                            GetAdapterType(storage)), pathFile);
                    }
                    if (System.IO.File.Exists(pathSigFile) == false)
                    {
                        System.IO.File.Copy(fileArchive.RetrieveFile(responseS.QueryResult.FileId,
                            GetAdapterType(responseS.QueryResult.Storage)), pathSigFile);
                    }

                    // ValidateSignature also returns a signature hash through signatureHash, which
                    // replaces the stored one when it is written back below.
                    result = SignatureHelper.ValidateSignature(pathSigFile, hash, signatureIsPDF, signatureHash, pathFile, 
                        responseS.QueryResult.OCSPRequest,
                        responseS.QueryResult.OCSPAddress,
                        revalidate, out signatureHash);
                    newValidation = DateTime.UtcNow;

                    responseS.QueryResult.LastValidation = newValidation;
                    responseS.QueryResult.ValidationError = Fenlalio.CommonLibrary.Helpers.SignatureHelper.GetValidationString(result.SignatureValidation, isEmbeddedSignature);

                    // The temporary folder and its copies are deleted after validation; an
                    // exception before this line leaves them in place.
                    di.Delete(true);
                }
                else
                {
                    // Without revalidation, validation runs on the archive paths directly and no
                    // copies are made.
                    pathFile = fileArchive.RetrieveFile(fileId,
                            GetAdapterType(storage));
                    pathSigFile = fileArchive.RetrieveFile(responseS.QueryResult.FileId,
                            GetAdapterType(responseS.QueryResult.Storage));

                    result = SignatureHelper.ValidateSignature(pathSigFile, hash, signatureIsPDF, signatureHash, pathFile,
                        responseS.QueryResult.OCSPRequest,
                        responseS.QueryResult.OCSPAddress,
                        revalidate, out signatureHash);
                }
            }

            if (revalidate)
            {
                responseS.QueryResult.LastValidation = newValidation;
                responseS.QueryResult.ValidationError = Fenlalio.CommonLibrary.Helpers.SignatureHelper.GetValidationString(result.SignatureValidation, isEmbeddedSignature);

                // Maps the certificate validity into the contract's enum; a value outside these
                // four cases leaves the stored validity unchanged.
                switch (result.CertificateValidity)
                {
                    case CertificateHelper.Validation.Unknown:
                        responseS.QueryResult.BusinessCertificate.Validity = ValidityDataContract.Unknown;
                        break;

                    case CertificateHelper.Validation.Valid:
                        responseS.QueryResult.BusinessCertificate.Validity = ValidityDataContract.Valid;
                        break;

                    case CertificateHelper.Validation.Invalid:
                        responseS.QueryResult.BusinessCertificate.Validity = ValidityDataContract.Invalid;
                        break;

                    case CertificateHelper.Validation.Expired:
                        responseS.QueryResult.BusinessCertificate.Validity = ValidityDataContract.Expired;
                        break;
                }

                // A validation string of exactly "0" marks the file as valid, and any other code
                // marks it invalid.
                if (responseS.QueryResult.ValidationError.CompareTo("0") == 0)
                {
                    responseS.QueryResult.IsFileValid = true;
                }
                else
                {
                    responseS.QueryResult.IsFileValid = false;
                }

                responseS.QueryResult.SignatureHash = signatureHash;

                CUDSignatureRequestMessage requestU = new CUDSignatureRequestMessage(GetRequestMessageInfo());
                requestU.EntitiesToUpdate = new CustomListDataContract<SignatureUpdateDataContract>();
                requestU.EntitiesToUpdate.Items = new CustomList<SignatureUpdateDataContract>();
                requestU.EntitiesToUpdate.Items.Add(DocumentsServiceContractsAdapter.TransformToUpdateAttributeGroup(responseS.QueryResult));

                // Writes the refreshed validation date, error code, certificate validity, validity
                // flag and signature hash back in one update.
                clientS.CUDSignature(requestU);

                result.SignatureValidationDate = newValidation;
            }
            else
            {
                // Without revalidation the stored outcome is kept, and the record is written only
                // to save a signature hash that was missing.
                if (String.IsNullOrEmpty(responseS.QueryResult.SignatureHash))
                {
                    responseS.QueryResult.SignatureHash = signatureHash;

                    CUDSignatureRequestMessage requestU = new CUDSignatureRequestMessage(GetRequestMessageInfo());
                    requestU.EntitiesToUpdate = new CustomListDataContract<SignatureUpdateDataContract>();
                    requestU.EntitiesToUpdate.Items = new CustomList<SignatureUpdateDataContract>();
                    requestU.EntitiesToUpdate.Items.Add(DocumentsServiceContractsAdapter.TransformToUpdateAttributeGroup(responseS.QueryResult));

                    clientS.CUDSignature(requestU);
                }
                result.SignatureValidationDate = responseS.QueryResult.LastValidation.Value;
                // An empty stored error code is read as "0", the same code the revalidation branch
                // treats as valid.
                result.SignatureValidation = Fenlalio.CommonLibrary.Helpers.SignatureHelper.GetValidation(String.IsNullOrEmpty(responseS.QueryResult.ValidationError) ? "0" : responseS.QueryResult.ValidationError);
            }

            result.SignatureDate = signatureValidationDate;
            // A signing date that is not in UTC kind is converted with ToUniversalTime, which
            // treats Unspecified values as local time.
            if (result.SignatureDate.Kind != DateTimeKind.Utc)
            {
                result.SignatureDate = result.SignatureDate.ToUniversalTime();
            }

            result.SignatureUniqueIdentifier = responseS.QueryResult.UniqueIdentifier;

            result.DocumentDescription = description;
            result.DocumentName = name;

            result.DocumentHash = hash;
            result.DocumentHashSha1 = hashSha1;


            result.OCSPAddress = responseS.QueryResult.OCSPAddress;
            result.OCSPRequest = responseS.QueryResult.OCSPRequest;

            result.OtherValidation = responseS.QueryResult.OtherValidation.GetValueOrDefault(false);
        }

        /// <summary>
        /// Validates a signature from values the caller supplies instead of database records, and
        /// always performs full revalidation. Nothing is written back; only the detail object is
        /// returned.
        /// </summary>
        public SignatureDetail ValidateSignature(String docName, String docFileId, String docFileStorage, Boolean isPDFSignature, String signatureHash,
            Boolean docHasEmbeddedSignature, String docFileHash, String sigName, String sigFileId, String sigStorage, byte[] sigOCSPRequest, String sigOCSPAddress)
        {
            SignatureDetail result = new SignatureDetail();

            DateTime newValidation = DateTime.UtcNow;

            // Like GetSignatureDetailAux, this replaces the shared FileArchive with a new one on
            // every call.
            fileArchive = new FileArchive(ArchiveResourcesCache.Instance.Get("ARD"));

            if (docHasEmbeddedSignature)
            {
                result = SignatureHelper.ValidateEmbeddedSignature(fileArchive.RetrieveFile(docFileId, GetAdapterType(docFileStorage)),
                   sigName, sigOCSPRequest, sigOCSPAddress, true);
                result.SignatureValidationDate = newValidation;
            }
            else
            {
                String guid = Guid.NewGuid().ToString();
                String pathFile = "";
                String pathSigFile = "";
                String newsignatureHash = signatureHash;

                DirectoryInfo di = new DirectoryInfo(SignatureHelper.GetTempFilePath() + guid);

                pathFile = SignatureHelper.GetTempFilePath() + guid + "\\" + docName;
                pathSigFile = SignatureHelper.GetTempFilePath() + guid + "\\" + sigName;
                // Both names are checked against the GUID folder under the signature temp path
                // before the folder is created, so a bad name throws without leaving a folder
                // behind.
                if (!IsInsideFolder(SignatureHelper.GetTempFilePath() + guid + "\\", pathFile) ||
                    !IsInsideFolder(SignatureHelper.GetTempFilePath() + guid + "\\", pathSigFile))
                {
                    throw new ArgumentException("Invalid file name.");
                }

                di.Create();
                System.IO.File.Copy(fileArchive.RetrieveFile(docFileId, GetAdapterType(docFileStorage)), pathFile);
                System.IO.File.Copy(fileArchive.RetrieveFile(sigFileId, GetAdapterType(sigStorage)), pathSigFile);

                // revalidate is always true here; the returned signature hash goes into a local
                // that is not used afterwards.
                result = SignatureHelper.ValidateSignature(pathSigFile, docFileHash, isPDFSignature, signatureHash, pathFile, sigOCSPRequest, sigOCSPAddress, true, out newsignatureHash);
                result.SignatureValidationDate = newValidation;

                di.Delete(true);
            }

            return result;
        }

        /// <summary>
        /// Builds request info under the system application, company and user codes for the
        /// signature and document calls.
        /// </summary>
        private RequestMessageInfo GetRequestMessageInfo()
        {
            return new RequestMessageInfo()
            {
                ApplicationName = CommonSettings.ApplicationName,
                CompanyCode = CommonSettings.SystemCompanyCode,
                UserCode = CommonSettings.SystemUserCode
            };
        }
     
        #region FTP

        /// <summary>
        /// Sends a local file to ftpUrl + "/" + fileHashName only if the server does not have it
        /// yet. A successful SIZE reply counts as already uploaded. A 550 file-unavailable reply
        /// starts a STOR upload. Any other WebException returns false, while other exception types
        /// propagate.
        /// </summary>
        private Boolean FTPUploadFile(String fileHashName, String filepath, String ftpUrl, String username, String password)
        {
            Boolean uploaded = false;
            Stream requestStream = null;
            FtpWebResponse response = null;
            FtpWebRequest request = null;
            FileStream fileStream = null;
            try
            {
                request = (FtpWebRequest)WebRequest.Create(ftpUrl + "/" + fileHashName);
                request.UsePassive = true;
                request.UseBinary = true;

                if (username != null && password != null && username.Length > 0 && password.Length > 0)
                {
                    request.Credentials = new NetworkCredential(username, password);
                }

                request.Method = "SIZE";
                // Tests existance of file in cloud binary
                response = (FtpWebResponse)request.GetResponse();
                uploaded = true;
            }
            catch (WebException ex)
            {
                // The WebException's response carries the FTP status code, which decides whether
                // an upload is attempted.
                response = (FtpWebResponse)ex.Response;

                if (response.StatusCode == FtpStatusCode.ActionNotTakenFileUnavailable)
                {
                    try
                    {
                        fileStream = new FileStream(filepath, FileMode.Open);
                        request = (FtpWebRequest)(WebRequest.Create(ftpUrl + "/" + fileHashName));
                        request.UsePassive = true;
                        request.UseBinary = true;

                        if (username != null && password != null && username.Length > 0 && password.Length > 0)
                        {
                            request.Credentials = new NetworkCredential(username, password);

                        }

                        request.Method = "STOR";

                        // Write source stream to cloud
                        requestStream = request.GetRequestStream();
                        Int64 totalBytesToCopy = fileStream.Length;
                        // The copy buffer size comes from the StreamBuffer setting, read on every
                        // call. The loop stops once the bytes written reach the local file's
                        // length.
                        byte[] buffer = new byte[Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["StreamBuffer"])];
                        Int64 totalBytesCopied = 0;
                        do
                        {
                            int bytesCopied = fileStream.Read(buffer, 0, buffer.Length);
                            requestStream.Write(buffer, 0, bytesCopied);
                            totalBytesCopied += bytesCopied;
                        } while (totalBytesCopied < totalBytesToCopy);

                        // Close and get response
                        fileStream.Close();
                        requestStream.Close();
                        response = (FtpWebResponse)request.GetResponse();
                        uploaded = true;
                    }
                    catch (Exception e)
                    {
                        // Upload errors are logged with the id, path and URL and then end as false
                        // instead of propagating.
                        LogHelper.Instance.Error(String.Format("Error in ArchiveService(FTPUploadFile), FileId: {0} , Path: {1}, FtpUrl {2}, StackTrace: {3}",
                            fileHashName, filepath, ftpUrl, e.GetAllMessagesAndStackTrace()));
                    }
                    finally
                    {
                        if (fileStream != null)
                        {
                            fileStream.Close();
                        }

                        if (requestStream != null)
                        {
                            requestStream.Close();
                        }
                    }
                }
            }
            finally
            {
                if (fileStream != null)
                {
                    fileStream.Close();
                }

                if (requestStream != null)
                {
                    requestStream.Close();
                }
            }

            return uploaded;
        }

        /// <summary>
        /// Despite the FTP name, this copies the file into a local folder, overwriting any existing
        /// copy. It creates the folder if needed, rejects names that resolve outside it, and logs
        /// errors and returns false.
        /// </summary>
        private Boolean FTPUploadFileSlim(String fileHashName, String filepath, String downloadPath)
        {
            Boolean uploaded = false;

            try
            {
                if (!Directory.Exists(downloadPath))
                {
                    Directory.CreateDirectory(downloadPath);
                }

                // downloadPath is joined by concatenation, so it needs a trailing separator for
                // the file to land inside it.
                string target = downloadPath + fileHashName;

                if (!IsInsideFolder(downloadPath, target))
                {
                    throw new ArgumentException("Invalid file name.");
                }

                System.IO.File.Copy(filepath, target, true);
                uploaded = true;
            }
            catch (Exception e)
            {
                uploaded = false;
                LogHelper.Instance.Error(String.Format("Exception on FTPUploadFileSlim File {0} from {1} to {2} : {3}",
                    fileHashName, filepath, downloadPath, e.GetAllMessagesAndStackTrace()));
            }

            return uploaded;
        }

        /// <summary>
        /// Downloads ftpUrl + "/" + fileHashName into storePath. The data is written to a ".new"
        /// file first and swapped in at the end, so a failed transfer does not leave a partial
        /// target. For example, the target "C:\t\A1" uses "C:\t\A1.new" and, when overriding,
        /// "C:\t\A1.backup".
        /// </summary>
        private Boolean FTPDownloadFile(String fileHashName, String storePath, String ftpUrl, String username, String password, bool shouldOverrideFile = false)
        {
            Boolean downloaded = false;

            String target = storePath + fileHashName;
            String newFile = String.Format("{0}.new", target);
            String backupFile = String.Format("{0}.backup", target);

            // A name that resolves outside storePath is logged and rejected before any folder is
            // created or request sent.
            if (!IsInsideFolder(storePath, target))
            {
                LogHelper.Instance.Error(String.Format("Invalid file name on FTPDownloading: {0} | ftpUrl: {1}", fileHashName, ftpUrl));
                return false;
            }

            bool shouldRestoreBackup = false;

            FileStream fileStream = null;
            Stream requestStream = null;

            if (!Directory.Exists(storePath))
            {
                Directory.CreateDirectory(storePath);
            }

            try
            {
                //check if file exists
                if (File.Exists(target))
                {
                    // An existing target counts as downloaded unless shouldOverrideFile is set, in
                    // which case the current copy is backed up first so it can be restored on
                    // failure.
                    if (!shouldOverrideFile)
                    {
                        return true;
                    }
                    else
                    {
                        File.Copy(target, backupFile, true);
                        shouldRestoreBackup = true;
                    }
                }

                // get file size for copy
                FtpWebRequest requestDFI = (FtpWebRequest)WebRequest.Create(ftpUrl + "/" + fileHashName);
                requestDFI.UsePassive = true;
                requestDFI.UseBinary = true;

                if (username != null && password != null && username.Length > 0 && password.Length > 0)
                {
                    requestDFI.Credentials = new NetworkCredential(username, password);
                }

                requestDFI.Method = "SIZE";
                // The SIZE reply provides the byte count the copy loop waits for. A second
                // GetResponse call is made only to close it.
                Int64 totalBytesToCopy = requestDFI.GetResponse().ContentLength; // get file size
                requestDFI.GetResponse().Close();

                FtpWebRequest request = (FtpWebRequest)WebRequest.Create(ftpUrl + "/" + fileHashName);
                request.UsePassive = true;
                request.UseBinary = true;

                if (username != null && password != null && username.Length > 0 && password.Length > 0)
                {
                    request.Credentials = new NetworkCredential(username, password);
                }

                request.Method = "RETR";

                requestStream = request.GetResponse().GetResponseStream();
                fileStream = new FileStream(newFile, FileMode.Create);
                byte[] buffer = new byte[Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["StreamBuffer"])];
                Int64 totalBytesCopied = 0;
                int bytesCopied;
                do
                {
                    bytesCopied = requestStream.Read(buffer, 0, buffer.Length);
                    fileStream.Write(buffer, 0, bytesCopied);
                    totalBytesCopied += bytesCopied;
                } while (totalBytesCopied < totalBytesToCopy);

                fileStream.Close();
                requestStream.Close();

                // The old target is deleted and the ".new" file renamed into place. File.Delete
                // does not throw when the file is missing.
                System.IO.File.Delete(target);
                System.IO.File.Move(newFile, target);

                downloaded = true;
            }
            catch (Exception e)
            {
                downloaded = false;
                LogHelper.Instance.Error(String.Format("Exception on FTPDownloading in File {0} | ftpUrl: {2} : {1} : ", target, e.GetAllMessagesAndStackTrace(), ftpUrl));
                // On failure with an override, the backup is moved back over the target so the
                // previous version survives.
                if (shouldRestoreBackup)
                {
                    System.IO.File.Delete(target);
                    System.IO.File.Move(backupFile, target);
                }
            }
            finally
            {
                // The backup and ".new" files are deleted in every case. After a successful swap
                // or a restore they no longer exist, and the deletes do nothing.
                System.IO.File.Delete(backupFile);
                System.IO.File.Delete(newFile);
                if (fileStream != null)
                {
                    fileStream.Close();
                }

                if (requestStream != null)
                {
                    requestStream.Close();
                }
            }

            return downloaded;
        }

        /// <summary>
        /// Moves fileId from one local folder to another with backup-and-restore handling. An
        /// existing non-empty target is kept unless shouldOverrideFile is set, and in that case the
        /// origin is deleted and true returned. A zero-length target is deleted and replaced.
        /// Errors are logged and give false.
        /// </summary>
        private Boolean MoveFile(String fileId, String originStoreDirectory, String storeDirectory, bool shouldOverrideFile = false)
        {
            Boolean downloaded = false;

            String orig = originStoreDirectory + fileId;
            FileInfo origInfo = new FileInfo(orig);

            String target = storeDirectory + fileId;
            FileInfo targetInfo = new FileInfo(target);

            String backupFile = String.Format("{0}.backup", target);
            FileInfo backupFileInfo = new FileInfo(backupFile);

            // Both the source and the target must resolve inside their folders, or the move is
            // refused before any folder is created.
            if (!IsInsideFolder(originStoreDirectory, orig) || !IsInsideFolder(storeDirectory, target))
            {
                LogHelper.Instance.Error(String.Format("Invalid file name {0} moving from {1} to {2}", fileId, originStoreDirectory, storeDirectory));
                return false;
            }

            bool shouldRestoreBackup = false;

            if (!Directory.Exists(storeDirectory))
            {
                Directory.CreateDirectory(storeDirectory);
            }

            try
            {
                //check if exists
                if (targetInfo.Exists)
                {
                    if (!shouldOverrideFile && targetInfo.Length > 0)
                    {
                        origInfo.Delete();
                        return true;
                    }
                    else if (targetInfo.Length > 0)
                    {
                        targetInfo.CopyTo(backupFile, true);
                        shouldRestoreBackup = true;
                    }
                    else
                    {
                        targetInfo.Delete();
                    }
                }

                // With a backup taken, the old target is deleted before the move, because MoveTo
                // does not replace an existing file.
                if (shouldRestoreBackup && origInfo.Exists && origInfo.Length > 0 && targetInfo.Exists)
                {
                    targetInfo.Delete();
                }

                // A zero-length origin is not moved, yet the method still reports success. A
                // missing origin makes the Length read throw, which leads to false.
                if (origInfo.Length > 0)
                {
                    origInfo.MoveTo(target);
                }

                downloaded = true;
            }
            catch (Exception e)
            {
                downloaded = false;
                LogHelper.Instance.Error(String.Format("Exception on Downloading File {0} from {1} to {2} : {3}",
                    fileId, originStoreDirectory, storeDirectory, e.GetAllMessagesAndStackTrace()));
                // On failure, the backup is copied back over the target; the finally block then
                // deletes the backup.
                if (shouldRestoreBackup && backupFileInfo.Exists && backupFileInfo.Length > 0 && targetInfo.Exists)
                {
                    targetInfo.Delete();
                    backupFileInfo.CopyTo(target);
                }
            }
            finally
            {
                if (shouldRestoreBackup && backupFileInfo.Exists)
                {
                    backupFileInfo.Delete();
                }
            }

            return downloaded;
        }

        public Boolean CopyToLocation(String fileHashName, String keyLocation, String newKeyLocation, out String errorMessage)
        {
            Boolean result = false;
            if (fileArchive == null)
            {
                fileArchive = new FileArchive(ArchiveResourcesCache.Instance.Get("ARD"));
            }
            // Copies between two storage areas named by location keys; both keys must be valid for
            // GetAdapterType, and errorMessage comes from the archive.
            result = fileArchive.CopyToLocation(fileHashName, GetAdapterType(keyLocation), GetAdapterType(newKeyLocation), out errorMessage);
            return result;
        }

        /// <summary>
        /// Same copy, optionally guarded by the documents service. When validating, the record must
        /// exist first, and after a successful copy its Storage is changed to the new location; the
        /// remote Success flag then becomes the result.
        /// </summary>
        public Boolean CopyToLocation(long fileObjectId, String fileHashName, String keyLocation, String newKeyLocation, String documentsEndpointAddress, bool validateWithDB, out String errorMessage)
        {
            Boolean result = false;
            errorMessage = null;

            try
            {
                if (validateWithDB)
                {
                    RequestMessageInfo requestMessageInfo = new RequestMessageInfo()
                    {
                        ApplicationName = CommonSettings.ApplicationName,
                        UserCode = CommonSettings.SystemUserCode,
                        CompanyCode = CommonSettings.SystemCompanyCode
                    };

                    string binding = ConfigurationManager.AppSettings["ServiceBinding"];
                    NetTcpBinding itemBinding = new NetTcpBinding(binding);

                    EndpointAddress endpointDocuments = new EndpointAddress(documentsEndpointAddress);
                    ExistsFileByIdResponseMessage result_file = null;
                    using (DocumentsServiceClient client = new DocumentsServiceClient(
                        endpointDocuments,
                        itemBinding))
                    {
                        result_file = client.ExistsFileById(new ExistsFileByIdRequestMessage(requestMessageInfo)
                        {
                            Id = fileObjectId
                        });
                    }

                    if (result_file != null && result_file.QueryResult != null && result_file.QueryResult.Id > 0)
                    {
                        result = CopyToLocation(fileHashName, keyLocation, newKeyLocation, out errorMessage);

                        if (result)
                        {
                            using (DocumentsServiceClient clientChangeFile = new DocumentsServiceClient(
                                endpointDocuments,
                                itemBinding))
                            {
                                ChangeFileResponseMessage result_change_file = null;
                                result_change_file = clientChangeFile.ChangeFile(new ChangeFileRequestMessage(requestMessageInfo)
                                {
                                    FileObjectId = fileObjectId,
                                    Storage = newKeyLocation
                                });

                                result = result_change_file.Success;
                                // The two messages are joined with " | ". For example, a null copy
                                // message and a remote message "x" give " | x", because
                                // String.Format renders null as empty.
                                errorMessage = String.Format("{0} | {1}", errorMessage, result_change_file.ErrorMessage);
                            }
                        }

                    }
                    else
                    {
                        // A missing record returns false with this message and no exception; the
                        // copy is not attempted.
                        errorMessage = String.Format("File with id {0} doesn't exist", fileObjectId);
                    }
                }
                else
                {
                    result = CopyToLocation(fileHashName, keyLocation, newKeyLocation, out errorMessage);
                }
            }
            catch (Exception ex)
            {
                LogHelper.Instance.Error(ex);
                errorMessage = String.Format("{0} | {1} | {2}",
                    errorMessage, fileHashName, ex.GetAllMessagesAndStackTrace());
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// Moves every copy of a file found in the folders listed in the corrupted-files XML into
        /// CorruptedFilesFolder, under the name hash + "_" + current UTC ticks. Returns false with
        /// a message if the XML cannot be loaded or a move fails.
        /// </summary>
        public Boolean MoveCorruptFile(String fileHashName, out String errorMessage)
        {
            errorMessage = null;
            List<String> filepaths = new List<string>();
            String source = ConfigurationManager.AppSettings["CorruptedFilesResources"];
            String destination = ConfigurationManager.AppSettings["CorruptedFilesFolder"];
            // Appending UtcNow ticks gives each call its own destination name, for example
            // "dest\A1_638000000000000000", so repeated moves of the same id do not collide.
            String filepath = String.Format("{0}{1}_{2}", destination, fileHashName, DateTime.UtcNow.Ticks.ToString());

            try
            {
                XmlDocument resource = new XmlDocument();
                resource.Load(source);
                foreach (XmlElement folder in resource.GetElementsByTagName("Folder"))
                {
                    // Path elements are collected from the whole document with
                    // GetElementsByTagName, not only from inside each Folder element.
                    foreach (XmlElement path in resource.GetElementsByTagName("Path"))
                    {
                        filepaths.Add(path.InnerText);
                    }
                }
            }
            catch (Exception e)
            {
                LogHelper.Instance.Error(e);
                errorMessage = String.Format("Error while loading CorruptedFilesResources file: {0} | {1} | {2}", source, e.Message, e.StackTrace);
                return false;
            }

            String filePath;
            try
            {
                if (!IsInsideFolder(destination, filepath))
                {
                    throw new ArgumentException("Invalid file name.");
                }

                foreach (String path in filepaths)
                {
                    filePath = path + fileHashName;
                    if (!IsInsideFolder(path, filePath))
                    {
                        throw new ArgumentException("Invalid file name.");
                    }
                    // The first copy found is moved; when the destination already exists from an
                    // earlier folder, later copies are only deleted. The Delete after a successful
                    // Move finds nothing and does not throw.
                    if (File.Exists(filePath))
                    {
                        if (!File.Exists(filepath))
                        {
                            File.Move(filePath, filepath);
                        }
                        File.Delete(filePath);
                    }
                }
            }
            catch (Exception e)
            {
                LogHelper.Instance.Error(e);
                errorMessage = String.Format("Error moving file with fileId: {0} | {1} | {2}", fileHashName, e.Message, e.StackTrace);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Marks the resource map as deletable before asking the archive to move the file to its
        /// unused-storage location; the map object is changed in place.
        /// </summary>
        private Boolean MoveUnusedFile(ArchiveFileResourceMap file, out String errorMessage)
        {
            Boolean result = false;
            if (fileArchive == null)
            {
                fileArchive = new FileArchive(ArchiveResourcesCache.Instance.Get("ARD"));
            }

            file.CanBeDeleted = true;
            result = fileArchive.MoveToUnusedStorageLocation(file, out errorMessage);

            return result;
        }

        public Boolean StoreAssembly(String assemblyFullName, String ftpUrl)
        {
            Boolean result = false;
            if (fileArchive == null)
            {
                fileArchive = new FileArchive(ArchiveResourcesCache.Instance.Get("ARD"));
            }

            // The archive's name for the assembly is computed with an empty hash, and the download
            // passes true to override, so a newer assembly replaces the older file in the Assembly
            // temp path.
            result = FTPDownloadFile(FileArchive.GetFileHashName(assemblyFullName, ""), fileArchive.GetAdapterTemporaryPath(FolderPathTypeEnum.Assembly), ftpUrl, ftpUsername, ftpPassword, true) &&
                     fileArchive.StoreFile(FileArchive.GetFileHashName(assemblyFullName, ""), FolderPathTypeEnum.Assembly, true);

            return result;
        }

        public Byte[] RetrieveAssemblyData(String assemblyFullName)
        {
            if (fileArchive == null)
            {
                fileArchive = new FileArchive(ArchiveResourcesCache.Instance.Get("ARD"));
            }
            // Reads back the assembly with the same naming rule StoreAssembly used, so the full
            // assembly name must match exactly.
            return fileArchive.RetrieveFileData(FileArchive.GetFileHashName(assemblyFullName, ""), FolderPathTypeEnum.Assembly);
        }

        public Boolean StoreXMLData(String fileId, String keyLocation, String xmlData)
        {
            Boolean result = false;

            if (fileArchive == null)
            {
                fileArchive = new FileArchive(ArchiveResourcesCache.Instance.Get("ARD"));
            }

            // Hands the XML text to the archive for the area named by keyLocation, which must be a
            // key GetAdapterType accepts.
            result = fileArchive.StoreXmlData(fileId, GetAdapterType(keyLocation), xmlData);

            return result;
        }
        #endregion

        #region Access

        /// <summary>
        /// Asks the documents service whether the owners, with their owner types, may access the
        /// file. The call runs under the system identity over the configured TCP binding. Any
        /// exception is logged and read as no access, so callers cannot tell a denial from an
        /// outage.
        /// </summary>
        private Boolean CanAccess(String fileId, String documentsEndpointAddress, List<String> owners, List<String> ownerTypes)
        {
            Boolean result = false;

            RequestMessageInfo requestMessageInfo = new RequestMessageInfo()
            {
                ApplicationName = CommonSettings.ApplicationName,
                UserCode = CommonSettings.SystemUserCode,
                CompanyCode = CommonSettings.SystemCompanyCode
            };

            try
            {
                String binding = ConfigurationManager.AppSettings["ServiceBinding"];
                NetTcpBinding itemBinding = new NetTcpBinding(binding);

                EndpointAddress endpointDocuments = new EndpointAddress(documentsEndpointAddress);
                using (DocumentsServiceClient client = new DocumentsServiceClient(
                    endpointDocuments,
                    itemBinding))
                {
                    CanAccessDocumentRequestMessage request = new CanAccessDocumentRequestMessage(requestMessageInfo);
                    request.FileId = fileId;
                    request.Owners = new CustomListDataContract<string>();
                    request.Owners.Items = new CustomList<string>();
                    // AddRange copies every owner and owner type, so both lists must be non-null.
                    request.Owners.Items.AddRange(owners);

                    request.OwnerTypes = new CustomListDataContract<string>();
                    request.OwnerTypes.Items = new CustomList<string>();
                    request.OwnerTypes.Items.AddRange(ownerTypes);
                    CanAccessDocumentResponseMessage response = client.CanAccessDocument(request);
                    // A null response also counts as denied, since result stays false.
                    if (response != null)
                    {
                        result = response.CanAccess;
                    }
                }
            }
            catch (Exception e)
            {
                LogHelper.Instance.Error(e);
                return false;
            }
            return result;
        }

        /// <summary>
        /// Access check used by RetrieveFileDataFenlalioConnect. It sends the first owner as the
        /// user code, or null when there are no owners, and uses an HTTP binding built from the
        /// same ServiceBinding configuration name. It has no exception handling, so remote errors
        /// reach the caller.
        /// </summary>
        private Boolean CanAccessFenlalioConnect(String fileId, String documentsEndpointAddress, List<String> owners, List<String> ownerTypes)
        {
            Boolean result = false;

            RequestMessageInfo requestMessageInfo = new RequestMessageInfo()
            {
                ApplicationName = CommonSettings.ApplicationName,
                UserCode = owners.Count > 0 ? owners[0] : null,
                CompanyCode = CommonSettings.SystemCompanyCode
            };

            string binding = ConfigurationManager.AppSettings["ServiceBinding"];
            BasicHttpBinding itemBinding = new BasicHttpBinding(binding);

            EndpointAddress endpointDocuments = new EndpointAddress(documentsEndpointAddress);
            using (DocumentsServiceClient client = new DocumentsServiceClient(endpointDocuments, itemBinding))
            {
                CanAccessDocumentRequestMessage request = new CanAccessDocumentRequestMessage(requestMessageInfo);
                request.FileId = fileId;
                request.Owners = new CustomListDataContract<string>();
                request.Owners.Items = new CustomList<string>();
                request.Owners.Items.AddRange(owners);

                request.OwnerTypes = new CustomListDataContract<string>();
                request.OwnerTypes.Items = new CustomList<string>();
                request.OwnerTypes.Items.AddRange(ownerTypes);
                CanAccessDocumentResponseMessage response = client.CanAccessDocument(request);
                if (response != null)
                {
                    result = response.CanAccess;
                }
            }

            return result;
        }

        /// <summary>
        /// Builds the combined archive name: the hash with dashes removed, followed by the MD5 of
        /// the UTF-8 file name as 32 upper-case hex characters. For example, hash "AB-CD" gives
        /// "ABCD" plus that 32-character suffix. A null hash throws at Replace.
        /// </summary>
        public String GetFileHashName(String fileName, String fileHash)
        {
            return fileHash.Replace("-", "") + BitConverter.ToString(MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(fileName))).Replace("-", "");
        }

        #endregion

        #region Helpers

        /// <summary>
        /// Zips a file from magicbucket into the same folder with ".zip" appended, using Zip64 only
        /// when sizes require it and placing the entry at the archive root. It returns the zip's
        /// name on success. On failure it returns the original name, sets result_ok to false and
        /// appends a marked error block to errorMessages.
        /// </summary>
        private String ZipFile(String filename, StringBuilder errorMessages, out Boolean result_ok)
        {
            String zipfilename = filename;
            String path = magicbucket + filename;
            try
            {
                using (Ionic.Zip.ZipFile zip = new Ionic.Zip.ZipFile())
                {
                    zip.UseZip64WhenSaving = Ionic.Zip.Zip64Option.AsNecessary;
                    zip.AddFile(path, String.Empty);
                    zip.Save(path + ".zip");
                    zipfilename += ".zip";
                }
                result_ok = true;
            }
            catch (Exception e)
            {
                LogHelper.Instance.Error(e);
                result_ok = false;
                errorMessages.AppendLine(NEW_EXCEPTION_MARK);
                errorMessages.AppendLine(String.Format("<br/>Error Ziping file <{0}>:", filename));
                errorMessages.AppendLine(e.GetAllMessagesAndStackTrace());
            }

            return zipfilename;
        }

        /// <summary>
        /// Resolves both paths to absolute form and tests whether the target starts with the base,
        /// ignoring case. For example, base "C:\s\" and "C:\s\..\x" resolve to "C:\s\" and "C:\x",
        /// so the check fails. An empty or null base means the current directory.
        /// </summary>
        private static Boolean IsInsideFolder(String baseFolder, String path)
        {
            String basePath = Path.GetFullPath(String.IsNullOrEmpty(baseFolder) ? "." : baseFolder);
            return Path.GetFullPath(path).StartsWith(basePath, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Maps a storage key to its folder type by exact, case-sensitive comparison. Only these
        /// seven names are accepted; any other value, including null, is logged and thrown, which
        /// aborts the calling operation.
        /// </summary>
        private static FolderPathTypeEnum GetAdapterType(string keyLocation)
        {
            switch (keyLocation)
            {
                case "AssemblyStorage":
                    return FolderPathTypeEnum.Assembly;

                case "Backup":
                    return FolderPathTypeEnum.Backup;

                case "File":
                    return FolderPathTypeEnum.File;

                case "Public":
                    return FolderPathTypeEnum.Public;

                case "Temp":
                    return FolderPathTypeEnum.Temp;

                case "SQL":
                    return FolderPathTypeEnum.SQL;

                case "SQLFileStream":
                    return FolderPathTypeEnum.SQLFileStream;

                default:
                    Exception ex = new Exception("Invalid adapter type \"" + keyLocation + "\".");
                    LogHelper.Instance.Error(ex);
                    throw ex;
            }
        }

        /// <summary>
        /// Moves mapped files for the given ids, in the File area or in the Public area when
        /// publicFiles is set, to unused storage. Unmapped ids and failed moves are collected into
        /// a warning that is logged and returned through errorMessage. The method returns true in
        /// every case where it completes.
        /// </summary>
        public Boolean MarkFilesForRemoval(List<String> fileIds, out String errorMessage, Boolean publicFiles = false)
        {
            Boolean hasWarnings = false;
            StringListDataRecord fileIdsList = new StringListDataRecord(fileIds);
            EntityList<ArchiveFileResourceMap> files = ArchiveFileResourceMap.Repository.GetFileResouceMapForFileIds((publicFiles ? FolderPathTypeEnum.Public : FolderPathTypeEnum.File), fileIdsList);
            EntityList<ArchiveFileResourceMap> filesToDelete = new EntityList<ArchiveFileResourceMap>();
            StringBuilder messages = new StringBuilder();
            errorMessage = "";

            // A count mismatch triggers the unmapped-id scan. For example, three ids with two maps
            // list the one id that has no map.
            if (files.Count != fileIds.Count)
            {
                hasWarnings = true;
                messages.AppendLine("MarkFilesForRemoval unmapped fileids: ");
                foreach (String id in fileIds)
                {
                    // SingleOrDefault expects at most one map per file id in the loaded set.
                    if (files.SingleOrDefault(obj => obj.FileId == id) == null)
                    {
                        messages.AppendLine(id);
                    }
                }
            }

            foreach (ArchiveFileResourceMap file in files)
            {
                // Each map is marked deletable and moved one by one; a failure is recorded and the
                // loop continues with the next file.
                if (!MoveUnusedFile(file, out errorMessage))
                {
                    hasWarnings = true;
                    messages.AppendLine(String.Format("Error moving unused file {0} , error was {1}", file.FileId, errorMessage));
                }
            }

            if (hasWarnings)
            {
                StringBuilder builder = new StringBuilder();
                builder.AppendLine("Mark files for removal");
                builder.AppendLine("File Id inputs");
                foreach (String id in fileIds)
                {
                    builder.AppendLine(id);
                }
                builder.AppendLine("Warnings:");
                builder.AppendLine(messages.ToString());
                errorMessage = builder.ToString();
                Fenlalio.CommonLibrary.Helpers.LogHelper.Instance.Warn(builder.ToString());
            }
            return true;
        }

        public Boolean DeleteAsyncFiles(String fileId, String path)
        {
            Boolean result = false;
            if (fileArchive == null)
            {
                fileArchive = new FileArchive(ArchiveResourcesCache.Instance.Get("ARD"));
            }

            // Delegates removal of the file, with the given path, to the archive and returns its
            // result unchanged.
            result = fileArchive.DeleteAsyncFiles(fileId, path);

            return result;
        }
        #endregion

        #endregion
    }
}
