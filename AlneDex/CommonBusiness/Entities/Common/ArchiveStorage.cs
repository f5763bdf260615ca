// Stand-in for the product's own code: a storage location of the archive (part 021, hosted beside these services) as the
// archive opens it: its folders are read from the file of the ArchiveResourcesConfiguration setting, its adapter named
// by the AdapterResources setting.
namespace AlneDex.CommonBusiness.Entities.Common
{
    using System.Configuration;
    using System.IO;
    using System.Xml.Serialization;
    using IAdapter;
    using IAdapter.Configurations;

    public static class ArchiveStorage
    {
        /// <summary>The adapter of the location (a FolderPathTypeEnum name: "File", "Temp" ...).</summary>
        public static IAdapterInterface Location(string name)
        {
            IAdapterInterface location = AdapterFactory.GetAdapter(name, ConfigurationManager.AppSettings["AdapterResources"]);
            using (var reader = new StreamReader(ConfigurationManager.AppSettings["ArchiveResourcesConfiguration"]))
                location.ResourcesManagementConf = (StorageResourcesManagement)new XmlSerializer(typeof(StorageResourcesManagement)).Deserialize(reader);
            return location;
        }
    }
}
