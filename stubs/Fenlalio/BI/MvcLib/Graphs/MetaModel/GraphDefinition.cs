// Stand-in for the maker's framework: a graph of a smart page: its id, its title and its data sources.
namespace Fenlalio.BI.MvcLib.Graphs.MetaModel
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;

    [Serializable]
    public class GraphDefinition
    {
        [XmlAttribute]
        public string Id { get; set; }

        [XmlAttribute]
        public string Title { get; set; }

        [XmlElement("DataSource")]
        public List<GraphDatasourceReference> DataSources { get; set; } = new List<GraphDatasourceReference>();
    }
}
