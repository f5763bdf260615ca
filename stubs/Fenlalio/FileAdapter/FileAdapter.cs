// Stand-in for the maker's framework: the archive's folder adapter (a storage location on disk).
namespace FileAdapter
{
    using System;
    using System.IO;
    using System.Security.Cryptography;
    using Fenlalio.Archive.Entities.Base;
    using IAdapter;
    using IAdapter.Configurations;

    /// <summary>
    /// A storage location kept in a folder of this machine: StorePath and TempPath come from the
    /// location of the same name in <see cref="ResourcesManagementConf"/>. Store copies a file from
    /// TempPath into the store (the temp copy stays). Sub-paths may use either separator.
    /// The "Default" location has no folder of its own: it finds a file in every location.
    /// </summary>
    public class FileAdapter : IAdapterInterface, IAnyAdapter
    {
        public FileAdapter(string name)
        {
            this.Name = name;
        }

        public string Name { get; private set; }

        public StorageResourcesManagement ResourcesManagementConf { get; set; }

        public string StorePath
        {
            get { return Folder(this.Location.StorePath); }
        }

        public string TempPath
        {
            get { return Folder(string.IsNullOrEmpty(this.Location.TempPath) ? this.Location.StorePath : this.Location.TempPath); }
        }

        private StorageLocation Location
        {
            get
            {
                if (this.ResourcesManagementConf == null)
                    throw new InvalidOperationException("The adapter's ResourcesManagementConf is not set.");
                StorageLocation location = this.ResourcesManagementConf.GetLocation(this.Name);
                if (location == null)
                    throw new InvalidOperationException("No storage location \"" + this.Name + "\" in the resources management file.");
                return location;
            }
        }

        public bool Exists(string fileHashName, string path)
        {
            return File.Exists(this.GetFilePath(fileHashName, path));
        }

        public bool Store(string fileHashName, string path)
        {
            return this.Store(fileHashName, path, false);
        }

        public bool Store(string fileHashName, string path, bool overwrite)
        {
            string source = this.TempPath + fileHashName;
            string target = this.GetFilePath(fileHashName, path);
            if (!File.Exists(source) || string.Equals(Path.GetFullPath(source), Path.GetFullPath(target)))
                return File.Exists(target);
            if (File.Exists(target) && !overwrite)
                return true;
            Directory.CreateDirectory(Path.GetDirectoryName(target));
            File.Copy(source, target, true);
            return true;
        }

        public bool Store(string fileHashName, string path, byte[] fileData)
        {
            string target = this.GetFilePath(fileHashName, path);
            Directory.CreateDirectory(Path.GetDirectoryName(target));
            File.WriteAllBytes(target, fileData);
            return true;
        }

        public bool StoreXmlData(string fileHashName, string xmlData)
        {
            return this.Store(fileHashName, string.Empty, System.Text.Encoding.UTF8.GetBytes(xmlData));
        }

        public bool Append(string fileHashName, string path, byte[] data)
        {
            string target = this.GetFilePath(fileHashName, path);
            Directory.CreateDirectory(Path.GetDirectoryName(target));
            using (FileStream stream = new FileStream(target, FileMode.Append, FileAccess.Write))
            {
                stream.Write(data, 0, data.Length);
            }
            return true;
        }

        public string GetFilePath(string fileHashName, string path)
        {
            string found;
            if (this.Name == FolderPathTypeEnum.Default.ToString())
                return this.GetFileStorageData(fileHashName, out found, path) ? found : null;
            string folder = this.StorePath + SubPath(path);
            string file = Path.Combine(folder, fileHashName);
            if (!Path.GetFullPath(file).StartsWith(Path.GetFullPath(this.StorePath), StringComparison.Ordinal))
                throw new ArgumentException("Invalid file name.");
            return file;
        }

        public bool Copy(string sourceFilePath, string fileHashName, out string errorMessage)
        {
            errorMessage = null;
            try
            {
                string target = this.GetFilePath(fileHashName, string.Empty);
                Directory.CreateDirectory(Path.GetDirectoryName(target));
                File.Copy(sourceFilePath, target, true);
                return true;
            }
            catch (Exception e)
            {
                errorMessage = e.Message;
                return false;
            }
        }

        public bool Move(string sourceFilePath, ArchiveFileResourceMap file, string location, out string errorMessage, bool overwrite, bool deleteSource)
        {
            errorMessage = null;
            try
            {
                string target = this.GetFilePath(file.FileId, string.Empty);
                Directory.CreateDirectory(Path.GetDirectoryName(target));
                File.Copy(sourceFilePath, target, overwrite);
                if (deleteSource)
                    File.Delete(sourceFilePath);
                file.FolderPath = (FolderPathTypeEnum)Enum.Parse(typeof(FolderPathTypeEnum), location);
                return true;
            }
            catch (Exception e)
            {
                errorMessage = e.Message;
                return false;
            }
        }

        public FileInfo Retrieve(string fileHashName, string path)
        {
            string file = this.GetFilePath(fileHashName, path);
            return file == null ? null : new FileInfo(file);
        }

        public string GetMD5Hash(string fileHashName)
        {
            using (FileStream stream = File.OpenRead(this.GetFilePath(fileHashName, string.Empty)))
            {
                return BitConverter.ToString(MD5.Create().ComputeHash(stream)).Replace("-", "");
            }
        }

        public string GetSHA1Hash(string fileHashName)
        {
            using (FileStream stream = File.OpenRead(this.GetFilePath(fileHashName, string.Empty)))
            {
                return Convert.ToBase64String(SHA1.Create().ComputeHash(stream));
            }
        }

        public long GetSize(string fileHashName)
        {
            return new FileInfo(this.GetFilePath(fileHashName, string.Empty)).Length;
        }

        public bool Delete(string fileHashName, string path)
        {
            string file = this.GetFilePath(fileHashName, path);
            if (file == null || !File.Exists(file))
                return false;
            File.Delete(file);
            return true;
        }

        public bool GetFileStorageData(string fileHashName, out string filePath, string path)
        {
            string folder = null;
            FolderPathTypeEnum? location = null;
            filePath = null;
            return this.GetFileStorageData(fileHashName, ref filePath, ref folder, ref location, path);
        }

        public bool GetFileStorageData(string fileHashName, ref string filePath, ref string folder, ref FolderPathTypeEnum? location, string path)
        {
            foreach (StorageLocation each in this.ResourcesManagementConf.Locations)
            {
                FolderPathTypeEnum type;
                if (each.Name == this.Name || !Enum.TryParse(each.Name, out type) || string.IsNullOrEmpty(each.StorePath))
                    continue;
                string candidate = Path.Combine(Folder(each.StorePath) + SubPath(path), fileHashName);
                if (File.Exists(candidate))
                {
                    filePath = candidate;
                    folder = Path.GetDirectoryName(candidate);
                    location = type;
                    return true;
                }
            }
            return false;
        }

        private static string Folder(string folder)
        {
            folder = SubPath(folder);
            return folder.EndsWith(Path.DirectorySeparatorChar.ToString()) ? folder : folder + Path.DirectorySeparatorChar;
        }

        private static string SubPath(string path)
        {
            return (path ?? string.Empty).Replace('\\', Path.DirectorySeparatorChar).Replace('/', Path.DirectorySeparatorChar);
        }
    }
}
