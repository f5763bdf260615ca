// Stand-in for the maker's framework: the folders of one storage location.
namespace IAdapter.Configurations
{
    using System.Xml.Serialization;

    public class StorageLocation
    {
        [XmlAttribute]
        public string Name { get; set; }

        /// <summary>The folder that holds the location's files.</summary>
        [XmlAttribute]
        public string StorePath { get; set; }

        /// <summary>The folder where files wait before they are stored.</summary>
        [XmlAttribute]
        public string TempPath { get; set; }
    }
}
