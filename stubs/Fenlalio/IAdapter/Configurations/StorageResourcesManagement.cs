// Stand-in for the maker's framework: the archive's storage settings (read from an XML file).
namespace IAdapter.Configurations
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml.Serialization;

    /// <summary>
    /// &lt;StorageResourcesManagement&gt;&lt;Location Name="File" StorePath="..." TempPath="..."/&gt;...&lt;/StorageResourcesManagement&gt;
    /// </summary>
    [XmlRoot("StorageResourcesManagement")]
    public class StorageResourcesManagement
    {
        [XmlElement("Location")]
        public List<StorageLocation> Locations { get; set; } = new List<StorageLocation>();

        /// <summary>The settings of the named location, or null.</summary>
        public StorageLocation GetLocation(string name)
        {
            return this.Locations.FirstOrDefault(l => l.Name == name);
        }
    }
}
