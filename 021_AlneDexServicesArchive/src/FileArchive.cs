using IAdapter;
using IAdapter.Configurations;
using System;
using System.Configuration;
using System.IO;
using System.Text;
using Fenlalio.Archive.Entities.Base;
using Fenlalio.CommonLibrary.Helpers;

namespace AlneDex.Services.Archive
{
    /// <summary>
    /// Every operation builds a fresh adapter from the FolderPathTypeEnum name and the
    /// AdapterResources setting, then hands it this instance's storage settings before using it.
    /// </summary>
    public class FileArchive
    {

        private StorageResourcesManagement _srm;

        private FileArchive()
        {

        }

        /// <summary>
        /// The settings object is kept by reference and given to every adapter this instance
        /// creates.
        /// </summary>
        public FileArchive(StorageResourcesManagement srm)
        {
            this._srm = srm;
        }

        /// <summary>
        /// Fileses the exists.
        /// </summary>
        /// <param name="fileHashName">Name of the file hash.</param>
        /// <param name="keyLocation">The key location.</param>
        /// <returns>Boolean indicating if the file exists</returns>
        public bool FileExists(string fileHashName, FolderPathTypeEnum keyLocation)
        {
            // An empty path lets the adapter choose the folder for the location.
            return this.FileExists(fileHashName, keyLocation, string.Empty);
        }
        /// <summary>
        /// Fileses the exists.
        /// </summary>
        /// <param name="fileHashName">Name of the file hash.</param>
        /// <param name="keyLocation">The key location.</param>
        /// <param name="path">Path.</param>
        /// <returns>Boolean indicating if the file exists</returns>
        public bool FileExists(string fileHashName, FolderPathTypeEnum keyLocation, string path)
        {
            IAdapterInterface adapterInterface = AdapterFactory.GetAdapter(keyLocation.ToString(), ConfigurationManager.AppSettings["AdapterResources"]);
            // Must be set before any adapter call, because the adapter resolves its paths from
            // these settings.
            adapterInterface.ResourcesManagementConf = this._srm;
            return adapterInterface.Exists(fileHashName, path);
        }
        /// <summary>
        /// Stores the file.
        /// </summary>
        /// <param name="fileHashName">Name of the file hash.</param>
        /// <param name="keyLocation">The key location.</param>
        /// <returns></returns>
        public bool StoreFile(string fileHashName, FolderPathTypeEnum keyLocation)
        {
            return this.StoreFile(fileHashName, keyLocation, string.Empty);
        }
        /// <summary>
        /// Stores the file.
        /// </summary>
        /// <param name="fileHashName">Name of the file hash.</param>
        /// <param name="keyLocation">The key location.</param>
        /// <param name="path">Path.</param>
        /// <returns></returns>
        public bool StoreFile(string fileHashName, FolderPathTypeEnum keyLocation, string path)
        {
            IAdapterInterface adapterInterface = AdapterFactory.GetAdapter(keyLocation.ToString(), ConfigurationManager.AppSettings["AdapterResources"]);
            adapterInterface.ResourcesManagementConf = this._srm;
            return adapterInterface.Store(fileHashName, path);
        }
        /// <summary>
        /// Stores the file.
        /// </summary>
        /// <param name="fileHashName">Name of the file hash.</param>
        /// <param name="keyLocation">The key location.</param>
        /// <param name="fileData">The file data.</param>
        /// <returns></returns>
        public bool StoreFile(string fileHashName, FolderPathTypeEnum keyLocation, byte[] fileData)
        {
            return this.StoreFile(fileHashName, keyLocation, fileData, string.Empty);
        }
        /// <summary>
        /// Stores the file.
        /// </summary>
        /// <param name="fileHashName">Name of the file hash.</param>
        /// <param name="keyLocation">The key location.</param>
        /// <param name="fileData">The file data.</param>
        /// <param name="path">Path.</param>
        /// <returns></returns>
        public bool StoreFile(string fileHashName, FolderPathTypeEnum keyLocation, byte[] fileData, string path)
        {
            IAdapterInterface adapterInterface = AdapterFactory.GetAdapter(keyLocation.ToString(), ConfigurationManager.AppSettings["AdapterResources"]);
            adapterInterface.ResourcesManagementConf = this._srm;
            return adapterInterface.Store(fileHashName, path, fileData);
        }

        /// <summary>
        /// Stores the file.
        /// </summary>
        /// <param name="fileHashName">Name of the file hash.</param>
        /// <param name="keyLocation">The key location.</param>
        /// <param name="overwrite">Boolean that indicates if the file should be overwritten</param>
        /// <returns></returns>
        public bool StoreFile(string fileHashName, FolderPathTypeEnum keyLocation, bool overwrite)
        {
            return this.StoreFile(fileHashName, keyLocation, string.Empty, overwrite);
        }

        /// <summary>
        /// Stores the file.
        /// </summary>
        /// <param name="fileHashName">Name of the file hash.</param>
        /// <param name="keyLocation">The key location.</param>
        /// <param name="path">Path.</param>
        /// <param name="overwrite">Boolean that indicates if the file should be overwritten</param>
        /// <returns></returns>
        public bool StoreFile(string fileHashName, FolderPathTypeEnum keyLocation, string path, bool overwrite)
        {
            IAdapterInterface adapterInterface = AdapterFactory.GetAdapter(keyLocation.ToString(), ConfigurationManager.AppSettings["AdapterResources"]);
            adapterInterface.ResourcesManagementConf = this._srm;
            return adapterInterface.Store(fileHashName, path, overwrite);
        }

        /// <summary>
        /// Stores the file.
        /// </summary>
        /// <param name="fileHashName">Name of the file hash.</param>
        /// <param name="keyLocation">The key location.</param>
        /// <param name="xmlData">The XML data.</param>
        /// <returns></returns>
        public bool StoreXmlData(string fileHashName, FolderPathTypeEnum keyLocation, string xmlData)
        {
            IAdapterInterface adapterInterface = AdapterFactory.GetAdapter(keyLocation.ToString(), ConfigurationManager.AppSettings["AdapterResources"]);
            adapterInterface.ResourcesManagementConf = this._srm;
            return adapterInterface.StoreXmlData(fileHashName, xmlData);
        }
        /// <summary>
        /// Appends the specified string file hash name.
        /// </summary>
        /// <param name="fileHashName">Name of the file hash.</param>
        /// <param name="keyLocation">The key location.</param>
        /// <param name="data">The string data.</param>
        /// <returns></returns>
        public bool Append(string fileHashName, FolderPathTypeEnum keyLocation, byte[] data)
        {
            return this.Append(fileHashName, keyLocation, string.Empty, data);
        }
        /// <summary>
        /// Appends the specified string file hash name.
        /// </summary>
        /// <param name="fileHashName">Name of the file hash.</param>
        /// <param name="keyLocation">The key location.</param>
        /// <param name="path">Path.</param>
        /// <param name="data">The string data.</param>
        /// <returns></returns>
        public bool Append(string fileHashName, FolderPathTypeEnum keyLocation, string path, byte[] data)
        {
            IAdapterInterface adapterInterface = AdapterFactory.GetAdapter(keyLocation.ToString(), ConfigurationManager.AppSettings["AdapterResources"]);
            adapterInterface.ResourcesManagementConf = this._srm;
            return adapterInterface.Append(fileHashName, path, data);
        }
        /// <summary>
        /// Copies the archive file to a new location on a specific provider field
        /// </summary>
        /// <param name="fileHashName">File hash</param>
        /// <param name="keyLocation">File key location</param>
        /// <param name="newKeyLocation">New file key location</param>
        /// <param name="errorMessage">Error message to be filled</param>
        /// <returns>
        /// File sucessfully copied or not
        /// </returns>
        public bool CopyToLocation(string fileHashName, FolderPathTypeEnum keyLocation, FolderPathTypeEnum newKeyLocation, out string errorMessage)
        {
            IAdapterInterface adapterInterface = AdapterFactory.GetAdapter(keyLocation.ToString(), ConfigurationManager.AppSettings["AdapterResources"]);
            adapterInterface.ResourcesManagementConf = this._srm;
            // The source path is resolved by the old location's adapter, while the copy is done by
            // the new location's adapter, which takes that path as input.
            string File_Path = adapterInterface.GetFilePath(fileHashName, string.Empty);
            adapterInterface = AdapterFactory.GetAdapter(newKeyLocation.ToString(), ConfigurationManager.AppSettings["AdapterResources"]);
            adapterInterface.ResourcesManagementConf = this._srm;
            // errorMessage is filled by the adapter, and the bool result is passed through
            // unchanged.
            return adapterInterface.Copy(File_Path, fileHashName, out errorMessage);
        }

        /// <summary>
        /// Moves an archive file to unused storage folder
        /// </summary>
        /// <param name="file">The file.</param>
        /// <param name="errorMessage">The error message.</param>
        /// <returns></returns>
        public bool MoveToUnusedStorageLocation(ArchiveFileResourceMap file, out string errorMessage)
        {
            IAdapterInterface adapterInterface = AdapterFactory.GetAdapter(file.FolderPath.ToString(), ConfigurationManager.AppSettings["AdapterResources"]);
            adapterInterface.ResourcesManagementConf = this._srm;
            string File_Path = adapterInterface.GetFilePath(file.FileId, string.Empty);
            // The destination adapter is always UnusedStorage, whatever the file's current folder.
            adapterInterface = AdapterFactory.GetAdapter(FolderPathTypeEnum.UnusedStorage.ToString(), ConfigurationManager.AppSettings["AdapterResources"]);
            adapterInterface.ResourcesManagementConf = this._srm;
            // The two trailing true flags are passed to the adapter's Move as they stand.
            return adapterInterface.Move(File_Path, file, FolderPathTypeEnum.UnusedStorage.ToString(), out errorMessage, true, true);
        }

        /// <summary>
        /// Retrieves the content of a file.
        /// </summary>
        /// <param name="fileHashName">Name of the file hash.</param>
        /// <returns></returns>
        public string RetrieveFile(string fileHashName)
        {
            IAdapterInterface adapterInterface = AdapterFactory.GetAdapter(FolderPathTypeEnum.Default.ToString(), ConfigurationManager.AppSettings["AdapterResources"]);
            adapterInterface.ResourcesManagementConf = this._srm;
            // If the Default adapter does not implement IAnyAdapter, anyAdapter is null and the
            // next line throws a NullReferenceException instead of the "not found" exception.
            IAnyAdapter anyAdapter = adapterInterface as IAnyAdapter;
            string stringData;

            if (anyAdapter.GetFileStorageData(fileHashName, out stringData, string.Empty))
            {
                return stringData;
            }
            else
            {
                // The error is logged before it is thrown, so callers that log it again will
                // record it twice.
                Exception ex = new Exception("File \"" + fileHashName + "\" not found.");
                LogHelper.Instance.Error(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Retrieves the file.
        /// </summary>
        /// <param name="fileHashName">Name of the file hash.</param>
        /// <param name="keyLocation">The key location.</param>
        /// <returns></returns>
        public string RetrieveFile(string fileHashName, FolderPathTypeEnum keyLocation)
        {
            return this.RetrieveFileWithPath(fileHashName, keyLocation, string.Empty);
        }
        /// <summary>
        /// Returns the full local path of the file. Throws when the adapter returns null or a path
        /// that does not exist on disk, and the message then includes the resolved path if there is
        /// one.
        /// </summary>
        public string RetrieveFileWithPath(string fileHashName, FolderPathTypeEnum keyLocation, string path)
        {
            string retVal = String.Empty;
            IAdapterInterface adapterInterface = AdapterFactory.GetAdapter(keyLocation.ToString(), ConfigurationManager.AppSettings["AdapterResources"]);
            adapterInterface.ResourcesManagementConf = this._srm;
            FileInfo fileInfo = adapterInterface.Retrieve(fileHashName, path);
            if (fileInfo != null && fileInfo.Exists)
            {
                retVal = fileInfo.FullName;
            }
            else
            {
                // The path in the message may be empty when called through the two-argument
                // overload.
                string errorMessage = "File \"" + fileHashName + "\" for location \"" + keyLocation.ToString() + "\" was not found at path \"" + path + "\".";
                if (fileInfo != null)
                {
                    errorMessage += "[" + fileInfo.FullName + "]";
                }
                Exception ex = new Exception(errorMessage);
                LogHelper.Instance.Error(ex);
                throw ex;
            }
            return retVal;
        }

        /// <summary>
        /// Retrieves the file.
        /// </summary>
        /// <param name="fileName">Name of the file.</param>
        /// <param name="fileHash">The file hash.</param>
        /// <param name="keyLocation">The key location.</param>
        /// <returns></returns>
        public string RetrieveFile(string fileName, string fileHash, FolderPathTypeEnum keyLocation)
        {
            return this.RetrieveFileWithPath(fileName, fileHash, keyLocation, string.Empty);
        }
        public string RetrieveFileWithPath(string fileName, string fileHash, FolderPathTypeEnum keyLocation, string path)
        {
            string retVal = String.Empty;
            IAdapterInterface adapterInterface = AdapterFactory.GetAdapter(keyLocation.ToString(), ConfigurationManager.AppSettings["AdapterResources"]);
            adapterInterface.ResourcesManagementConf = this._srm;
            // There is no existence check here: a null FileInfo throws a NullReferenceException,
            // and a missing file still returns its path.
            retVal = adapterInterface.Retrieve(GetFileHashName(fileName, fileHash), path).FullName;
            return retVal;
        }

        /// <summary>
        /// Retrieves the file data.
        /// </summary>
        /// <param name="fileHashName">Name of the file hash.</param>
        /// <param name="keyLocation">The key location.</param>
        /// <returns></returns>
        public byte[] RetrieveFileData(string fileHashName, FolderPathTypeEnum keyLocation)
        {
            return this.RetrieveFileDataWithPath(fileHashName, keyLocation, string.Empty);
        }
        /// <summary>
        /// Reads the whole file into memory. It throws when the file is missing, and returns null
        /// when the file is longer than int.MaxValue bytes.
        /// </summary>
        public byte[] RetrieveFileDataWithPath(string fileHashName, FolderPathTypeEnum keyLocation, string path)
        {
            byte[] retVal = null;
            IAdapterInterface adapterInterface = AdapterFactory.GetAdapter(keyLocation.ToString(), ConfigurationManager.AppSettings["AdapterResources"]);
            adapterInterface.ResourcesManagementConf = this._srm;
            FileInfo fileInfo = adapterInterface.Retrieve(fileHashName, path);
            if (fileInfo != null && fileInfo.Exists)
            {
                // Evita "Out of Memory" ao tentar passar para um byte[] é maior que limite inteiro
                if (fileInfo.Length <= int.MaxValue)
                {
                    retVal = new byte[fileInfo.Length];
                    FileStream sourceStream = fileInfo.OpenRead();
                    // Read is repeated until the buffer is filled or the stream ends.
                    int totalRead = 0;
                    int totalLength = Convert.ToInt32(fileInfo.Length);
                    while (totalRead < totalLength)
                    {
                        int bytesRead = sourceStream.Read(retVal, totalRead, totalLength - totalRead);
                        if (bytesRead == 0)
                        {
                            break;
                        }
                        totalRead += bytesRead;
                    }
                    sourceStream.Close();
                }
            }
            else
            {
                string errorMessage = "File \"" + fileHashName + "\" for location \"" + keyLocation.ToString() + "\" was not found at path \"" + path + "\".";
                if (fileInfo != null)
                {
                    errorMessage += "[" + fileInfo.FullName + "]";
                }
                Exception ex = new Exception(errorMessage);
                LogHelper.Instance.Error(ex);
                throw ex;
            }
            return retVal;
        }

        /// <summary>
        /// Retrieves the file data.
        /// </summary>
        /// <param name="fileName">Name of the file.</param>
        /// <param name="fileHash">The file hash.</param>
        /// <param name="keyLocation">The key location.</param>
        /// <returns></returns>
        public byte[] RetrieveFileData(string fileName, string fileHash, FolderPathTypeEnum keyLocation)
        {
            return this.RetrieveFileDataWithPath(fileName, fileHash, keyLocation, string.Empty);
        }
        /// <summary>
        /// Same as RetrieveFileDataWithPath, but without the null or existence checks. A missing
        /// file throws FileNotFoundException from Length.
        /// </summary>
        public byte[] RetrieveFileDataWithPath(string fileName, string fileHash, FolderPathTypeEnum keyLocation, string path)
        {
            byte[] retVal = null;
            IAdapterInterface adapterInterface = AdapterFactory.GetAdapter(keyLocation.ToString(), ConfigurationManager.AppSettings["AdapterResources"]);
            adapterInterface.ResourcesManagementConf = this._srm;
            FileInfo fileInfo = adapterInterface.Retrieve(GetFileHashName(fileName, fileHash), path);
            if (fileInfo.Length <= int.MaxValue)
            {
                retVal = new byte[fileInfo.Length];
                FileStream sourceStream = fileInfo.OpenRead();
                // Read is repeated until the buffer is filled or the stream ends.
                int totalRead = 0;
                int totalLength = Convert.ToInt32(fileInfo.Length);
                while (totalRead < totalLength)
                {
                    int bytesRead = sourceStream.Read(retVal, totalRead, totalLength - totalRead);
                    if (bytesRead == 0)
                    {
                        break;
                    }
                    totalRead += bytesRead;
                }
                sourceStream.Close();
            }
            return retVal;
        }

        /// <summary>
        /// Retrieves the size of the file.
        /// </summary>
        /// <param name="fileHashName">Name of the file hash.</param>
        /// <param name="keyLocation">The key location.</param>
        /// <returns></returns>
        public long RetrieveFileSize(string fileHashName, FolderPathTypeEnum keyLocation)
        {
            return this.RetrieveFileSize(fileHashName, keyLocation, string.Empty);
        }
        /// <summary>
        /// Returns 0 for a missing file, so an empty file and an absent file cannot be told apart.
        /// A null FileInfo throws.
        /// </summary>
        public long RetrieveFileSize(string fileHashName, FolderPathTypeEnum keyLocation, string path)
        {
            long retVal = 0;
            IAdapterInterface adapterInterface = AdapterFactory.GetAdapter(keyLocation.ToString(), ConfigurationManager.AppSettings["AdapterResources"]);
            adapterInterface.ResourcesManagementConf = this._srm;
            FileInfo fileInfo = adapterInterface.Retrieve(fileHashName, path);
            if (fileInfo.Exists)
            {
                retVal = fileInfo.Length;
            }
            return retVal;
        }
        /// <summary>
        /// Retrieves the file stream.
        /// </summary>
        /// <param name="fileHashName">Name of the file hash.</param>
        /// <param name="keyLocation">The key location.</param>
        /// <returns></returns>
        public Stream RetrieveFileStream(string fileHashName, FolderPathTypeEnum keyLocation)
        {
            return this.RetrieveFileStream(fileHashName, keyLocation, string.Empty);
        }
        /// <summary>
        /// Returns null for a missing file. The caller owns the open stream and must dispose it.
        /// </summary>
        public Stream RetrieveFileStream(string fileHashName, FolderPathTypeEnum keyLocation, string path)
        {
            Stream retVal = null;
            IAdapterInterface adapterInterface = AdapterFactory.GetAdapter(keyLocation.ToString(), ConfigurationManager.AppSettings["AdapterResources"]);
            adapterInterface.ResourcesManagementConf = this._srm;
            FileInfo fileInfo = adapterInterface.Retrieve(fileHashName, path);
            if (fileInfo.Exists)
            {
                retVal = fileInfo.OpenRead();
            }
            return retVal;
        }

        /// <summary>
        /// Retrieves the file URL parameters from hash.
        /// </summary>
        /// <param name="fileHash">The file hash.</param>
        /// <param name="filename">The filename.</param>
        /// <param name="filelocation">The filelocation.</param>
        /// <returns></returns>
        public string RetrieveFileURLParametersFromHash(string fileHash, string filename, FolderPathTypeEnum filelocation)
        {
            // Builds the same storage key that RetrieveFileDataWithPath looks up for a name and
            // hash pair.
            return this.RetrieveFileURLParameters(GetFileHashName(filename, fileHash), filename, filelocation);
        }

        /// <summary>
        /// Retrieves the file URL parameters.
        /// </summary>
        /// <param name="fileId">The file identifier.</param>
        /// <param name="filename">The filename.</param>
        /// <param name="filelocation">The filelocation.</param>
        /// <returns></returns>
        public string RetrieveFileURLParameters(string fileId, string filename, FolderPathTypeEnum filelocation)
        {
            // The filename is Base64 of its UTF-8 bytes and is not URL-encoded, so '+', '/' and
            // '=' appear as they are. For example, "a.pdf" gives "YS5wZGY=".
            return "?key=" + fileId + "&filename=" + Convert.ToBase64String(Encoding.UTF8.GetBytes(filename)) + "&storage=" + filelocation.ToString();
        }

        /// <summary>
        /// Shows the file URL parameters.
        /// </summary>
        /// <param name="fileId">The file identifier.</param>
        /// <param name="filename">The filename.</param>
        /// <param name="filelocation">The filelocation.</param>
        /// <returns></returns>
        public string ShowFileURLParameters(string fileId, string filename, FolderPathTypeEnum filelocation)
        {
            // Produces exactly the same string as RetrieveFileURLParameters.
            return "?key=" + fileId + "&filename=" + Convert.ToBase64String(Encoding.UTF8.GetBytes(filename)) + "&storage=" + filelocation.ToString();
        }

        /// <summary>
        /// Retrieves the public file URL.
        /// </summary>
        /// <param name="fileId">The file identifier.</param>
        /// <param name="filename">The filename.</param>
        /// <param name="IsUserImage">The user image.</param>
        /// <param name="filelocation">The filelocation.</param>
        /// <returns></returns>
        public string RetrievePublicFileURL(string fileId, string filename, FolderPathTypeEnum filelocation, bool? IsUserImage)
        {
            string str = ConfigurationManager.AppSettings["PublicRootURL"] +
                "?key=" + fileId +
                "&filename=" + Convert.ToBase64String(Encoding.UTF8.GetBytes(filename)) +
                "&storage=" + filelocation.ToString();
            // A null IsUserImage is treated as false, and the flag is added only when it is true.
            if ((IsUserImage.HasValue) && IsUserImage.Value)
            {
                str += "&IsUserImage=true";
            }
            return str;
        }

        /// <summary>
        /// Retrieves the public file URL.
        /// </summary>
        /// <param name="fileId">The file identifier.</param>
        /// <param name="filename">The filename.</param>
        /// <param name="IsUserImage">The user image.</param>
        /// <param name="filelocation">The filelocation.</param>
        /// <param name="cropData">The cropData.</param>
        /// <returns></returns>
        public string RetrievePublicFileURL(string fileId, string filename, FolderPathTypeEnum filelocation, bool? IsUserImage, string cropData)
        {
            string str = ConfigurationManager.AppSettings["PublicRootURL"] +
                "?key=" + fileId +
                "&filename=" + Convert.ToBase64String(Encoding.UTF8.GetBytes(filename)) +
                "&storage=" + filelocation.ToString();
            if ((IsUserImage.HasValue) && IsUserImage.Value)
            {
                str += "&IsUserImage=true";
                // Crop data is added only together with IsUserImage=true, and it is appended
                // without any encoding.
                if (!string.IsNullOrEmpty(cropData))
                {
                    str += "&UserImageCropData=" + cropData;
                }
            }
            return str;
        }
        /// <summary>
        /// Shows the public file URL.
        /// </summary>
        /// <param name="fileId">The file identifier.</param>
        /// <param name="filename">The filename.</param>
        /// <param name="filelocation">The filelocation.</param>
        /// <returns></returns>
        public string ShowPublicFileURL(string fileId, string filename, FolderPathTypeEnum filelocation)
        {
            // Uses the PublicShowFileRootURL setting instead of PublicRootURL. Any user-image
            // parameters are never added here.
            string str = ConfigurationManager.AppSettings["PublicShowFileRootURL"] +
                "?key=" + fileId +
                "&filename=" + Convert.ToBase64String(Encoding.UTF8.GetBytes(filename)) +
                "&storage=" + filelocation.ToString();
            return str;
        }

        /// <summary>
        /// Retrieves the ZIP file identifier.
        /// </summary>
        /// <param name="fileList">The file list.</param>
        /// <param name="userCode">The user code.</param>
        /// <param name="companyCode">The company code.</param>
        /// <param name="docUniqueIdentifier">The doc unique identifier.</param>
        /// <param name="isAsyncFile">if set to <c>true</c> [is asynchronous file].</param>
        /// <returns></returns>
        private string RetrieveZIPFileID(FileToZIPInfo[] fileList, string userCode, string companyCode, string docUniqueIdentifier, bool isAsyncFile = false)
        {
            System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>> fileListToConvert = new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>>();
            // The name depends only on the hashes and original names in the list, in order, so the
            // same set in the same order reuses an existing archive.
            string zipFileId = ComputeFileId(fileList) + ".zip";
            string zipFolderPath = null;

            string zipFileAdapterTypeFolderPath = isAsyncFile ? FolderPathTypeEnum.AsyncZIP.ToString() : FolderPathTypeEnum.ZIP.ToString();
            IAdapterInterface adapterInterface = AdapterFactory.GetAdapter(zipFileAdapterTypeFolderPath, ConfigurationManager.AppSettings["AdapterResources"]);

            adapterInterface.ResourcesManagementConf = this._srm;
            // TempPath is concatenated directly with the file name, so it must end with a
            // separator.
            string fullFilePath = adapterInterface.TempPath + zipFileId;
            // An archive already in the temp folder is reused without being rebuilt, even if the
            // source files changed.
            if (!File.Exists(fullFilePath))
            {
                foreach (FileToZIPInfo file in fileList)
                {
                    IAdapterInterface tempInterface = AdapterFactory.GetAdapter(FolderPathTypeEnum.Default.ToString(), ConfigurationManager.AppSettings["AdapterResources"]);
                    tempInterface.ResourcesManagementConf = this._srm;
                    var tempAnyAdapter = tempInterface as IAnyAdapter;
                    string filePath = null;
                    string destinationFolder = null;
                    FolderPathTypeEnum? destinationLocation = null;
                    // Files the Default adapter cannot resolve are skipped without any error, so
                    // the archive can end up with fewer entries than the list.
                    if (tempAnyAdapter.GetFileStorageData(file.FileHash, ref filePath, ref destinationFolder, ref destinationLocation, string.Empty))
                    {
                        if (!string.IsNullOrEmpty(file.FolderPath))
                        {
                            // "@@@" joins the entry's folder to the source path in the form
                            // ZIPHelper.Compress expects.
                            filePath = String.Format("{0}@@@{1}", file.FolderPath, filePath);
                        }
                        fileListToConvert.Add(new System.Collections.Generic.KeyValuePair<string, string>(filePath, file.OriginalName));
                    }
                }

                Fenlalio.CommonLibrary.Helpers.ZIPHelper.Compress(fileListToConvert, fullFilePath);
            }
            // docUniqueIdentifier, when present, takes priority over the user and company folder.
            // For example, user "U1" and company "C9" give the folder "U1C9\".
            if (docUniqueIdentifier != null)
            {
                zipFolderPath = string.Format("{0}\\", docUniqueIdentifier);
            }
            else
            {
                zipFolderPath = string.Format("{0}{1}\\", userCode, companyCode);
            }

            // Store moves or copies the temp archive into the location's folder, keyed by
            // zipFileId.
            bool result = adapterInterface.Store(zipFileId, zipFolderPath);
            if (result)
            {
                // Only asynchronous archives have their temp copy deleted after a successful
                // store. Synchronous ones stay in temp and are reused on the next call.
                if (isAsyncFile)
                {
                    Fenlalio.CommonLibrary.Helpers.ZIPHelper.DeleteZip(fullFilePath);
                }
            }
            else
            {
                Exception ex = new Exception("ZIP file \"" + zipFileId + "\" could not be stored.");
                LogHelper.Instance.Error(ex);
                throw ex;
            }

            // The id is returned only when Store succeeds.
            return zipFileId;
        }

        public string RetrieveZIPFileID(FileToZIPInfo[] fileList, string usercode, string companycode)
        {
            return RetrieveZIPFileID(fileList, usercode, companycode, null, false);
        }
        public string RetrieveZIPFileID(FileToZIPInfo[] fileList, string docUniqueIdentifier)
        {
            return RetrieveZIPFileID(fileList, null, null, docUniqueIdentifier, false);
        }

        /// <summary>
        /// Retrieves the asynchronous ZIP file identifier.
        /// </summary>
        /// <param name="fileList">The file list.</param>
        /// <param name="usercode">The user code.</param>
        /// <param name="companycode">The company code.</param>
        /// <returns></returns>
        public string RetrieveAsyncZIPFileID(FileToZIPInfo[] fileList, string usercode, string companycode)
        {
            return RetrieveZIPFileID(fileList, usercode, companycode, null, true);
        }

        /// <summary>
        /// Retrieves the asynchronous ZIP file identifier.
        /// </summary>
        /// <param name="fileList">The file list.</param>
        /// <param name="docUniqueIdentifier">The doc unique identifier.</param>
        /// <returns></returns>
        public string RetrieveAsyncZIPFileID(FileToZIPInfo[] fileList, string docUniqueIdentifier)
        {
            return RetrieveZIPFileID(fileList, null, null, docUniqueIdentifier, true);
        }

        /// <summary>
        /// Retrieves the report file identifier.
        /// </summary>
        /// <param name="reportPath">The report path.</param>
        /// <param name="usercode">The user code.</param>
        /// <param name="companycode">The company code.</param>
        /// <param name="reportExtension">The report extension.</param>
        /// <returns></returns>
        public string RetrieveReportFileID(string reportPath, string usercode, string companycode, out string reportExtension)
        {
            System.Net.WebClient wc = new System.Net.WebClient();
            wc.Credentials = new System.Net.NetworkCredential(System.Configuration.ConfigurationManager.AppSettings["ReportServerUsername"], System.Configuration.ConfigurationManager.AppSettings["ReportServerPassword"], System.Configuration.ConfigurationManager.AppSettings["ReportServerDomain"]);
            // Any network or HTTP error is thrown by DownloadData before anything is stored.
            byte[] data = wc.DownloadData(reportPath);
            // Expects the report server to send a FileExtension response header. Without it,
            // ToString on null throws.
            reportExtension = "." + wc.ResponseHeaders["FileExtension"].ToString();
            // Each call gets a new GUID, so the same report is stored again every time it is
            // requested.
            string fileId = Guid.NewGuid().ToString();
            // Stored under the ZIP location in the user and company folder, the same folder layout
            // as the synchronous archives.
            if (!this.StoreFile(fileId, FolderPathTypeEnum.ZIP, data, usercode + companycode + "\\"))
            {
                Exception ex = new Exception("Report file \"" + fileId + "\" could not be stored.");
                LogHelper.Instance.Error(ex);
                throw ex;
            }

            return fileId;
        }

        /// <summary>
        /// Gets the MD5 hash.
        /// </summary>
        /// <param name="fileHashName">Name of the file hash.</param>
        /// <param name="keyLocation">The key location.</param>
        /// <returns></returns>
        public string GetMD5Hash(string fileHashName, FolderPathTypeEnum keyLocation)
        {
            string retVal = null;
            IAdapterInterface adapterInterface = AdapterFactory.GetAdapter(keyLocation.ToString(), ConfigurationManager.AppSettings["AdapterResources"]);
            adapterInterface.ResourcesManagementConf = this._srm;
            retVal = adapterInterface.GetMD5Hash(fileHashName);
            return retVal;
        }

        /// <summary>
        /// Gets the SHA1 hash.
        /// </summary>
        /// <param name="fileHashName">Name of the file hash.</param>
        /// <param name="keyLocation">The key location.</param>
        /// <returns></returns>
        public string GetSHA1Hash(string fileHashName, FolderPathTypeEnum keyLocation)
        {
            string retVal = null;
            IAdapterInterface adapterInterface = AdapterFactory.GetAdapter(keyLocation.ToString(), ConfigurationManager.AppSettings["AdapterResources"]);
            adapterInterface.ResourcesManagementConf = this._srm;
            retVal = adapterInterface.GetSHA1Hash(fileHashName);
            return retVal;
        }
        /// <summary>
        /// Gets the size.
        /// </summary>
        /// <param name="fileHashName">Name of the file hash.</param>
        /// <param name="keyLocation">The key location.</param>
        /// <returns></returns>
        public long GetSize(string fileHashName, FolderPathTypeEnum keyLocation)
        {
            long retVal = 0;
            IAdapterInterface adapterInterface = AdapterFactory.GetAdapter(keyLocation.ToString(), ConfigurationManager.AppSettings["AdapterResources"]);
            adapterInterface.ResourcesManagementConf = this._srm;
            retVal = adapterInterface.GetSize(fileHashName);
            return retVal;
        }

        /// <summary>
        /// Gets the adapter temporary path.
        /// </summary>
        /// <param name="keyLocation">The key location.</param>
        /// <returns></returns>
        public string GetAdapterTemporaryPath(FolderPathTypeEnum keyLocation)
        {
            IAdapterInterface adapterInterface = AdapterFactory.GetAdapter(keyLocation.ToString(), ConfigurationManager.AppSettings["AdapterResources"]);
            adapterInterface.ResourcesManagementConf = this._srm;
            return adapterInterface.TempPath;
        }

        /// <summary>
        /// Gets the name of the file hash.
        /// </summary>
        /// <param name="fileName">Name of the file.</param>
        /// <param name="fileHash">The file hash.</param>
        /// <returns></returns>
        public static string GetFileHashName(string fileName, string fileHash)
        {
            // The key is the hash with its dashes removed, followed by the uppercase hex MD5 of
            // the UTF-8 file name, which is 32 characters. Changing this format breaks lookups of
            // stored files.
            return String.Concat(fileHash.Replace("-", ""), BitConverter.ToString(System.Security.Cryptography.MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(fileName))).Replace("-", ""));
        }

        /// <summary>
        /// Computes the file identifier.
        /// </summary>
        /// <param name="fileList">The file list.</param>
        /// <returns></returns>
        private string ComputeFileId(FileToZIPInfo[] fileList)
        {
            // Hashes are joined first and names after, with no separator, so different lists can
            // produce the same concatenated text.
            string fileIdHashes = string.Empty;
            string originalNames = string.Empty;
            foreach (FileToZIPInfo item in fileList)
            {
                originalNames += item.OriginalName;
                fileIdHashes += item.FileHash;
            }
            // An empty list hashes an empty string, so every empty list maps to the same archive
            // name.
            return (fileIdHashes + originalNames).ToMD5Hash();
        }

        public bool DeleteAsyncFiles(string fileId, string path)
        {
            IAdapterInterface adapterInterface = AdapterFactory.GetAdapter(FolderPathTypeEnum.AsyncZIP.ToString(), ConfigurationManager.AppSettings["AdapterResources"]);
            adapterInterface.ResourcesManagementConf = this._srm;
            // The result of Delete is returned to the caller.
            return adapterInterface.Delete(fileId, path);
        }
    }
}
