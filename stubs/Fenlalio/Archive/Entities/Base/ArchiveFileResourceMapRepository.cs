// Stand-in for the maker's framework: the archive's resource map, read from the storage folders
// themselves (the locations in the file that the ArchiveResourcesConfiguration setting names).
namespace Fenlalio.Archive.Entities.Base
{
    using System.Configuration;
    using System.IO;
    using System.Xml.Serialization;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities;
    using IAdapter;
    using IAdapter.Configurations;

    public class ArchiveFileResourceMapRepository
    {
        /// <summary>The maps of the given files that the location holds.</summary>
        public EntityList<ArchiveFileResourceMap> GetFileResouceMapForFileIds(FolderPathTypeEnum location, StringListDataRecord fileIds)
        {
            EntityList<ArchiveFileResourceMap> maps = new EntityList<ArchiveFileResourceMap>();
            IAdapterInterface adapter = AdapterFactory.GetAdapter(location.ToString(), ConfigurationManager.AppSettings["AdapterResources"]);
            adapter.ResourcesManagementConf = Load();
            foreach (string fileId in fileIds)
            {
                if (adapter.Exists(fileId, string.Empty))
                    maps.Add(new ArchiveFileResourceMap { FileId = fileId, FolderPath = location });
            }
            return maps;
        }

        /// <summary>Drops the maps of the given files: a map is its file, so it goes with the file; nothing else is kept.</summary>
        public void DeleteBulkResouceMapForFileIds(StringListDataRecord fileIds)
        {
        }

        private static StorageResourcesManagement Load()
        {
            using (StreamReader reader = new StreamReader(ConfigurationManager.AppSettings["ArchiveResourcesConfiguration"]))
            {
                return (StorageResourcesManagement)new XmlSerializer(typeof(StorageResourcesManagement)).Deserialize(reader);
            }
        }
    }
}
