// Stand-in for the maker's framework: a data source of a smart page graph: its name, the series it gives and the parameters it reads.
namespace Fenlalio.BI.MvcLib.Graphs.MetaModel
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;

    [Serializable]
    public class GraphDatasourceReference
    {
        public GraphDatasourceReference()
        {
        }

        public GraphDatasourceReference(List<string> series, List<string> parameters, string name)
        {
            Series = series ?? new List<string>();
            Parameters = parameters ?? new List<string>();
            Name = name;
        }

        [XmlAttribute]
        public string Name { get; set; }

        [XmlElement("Series")]
        public List<string> Series { get; set; } = new List<string>();

        [XmlElement("Parameter")]
        public List<string> Parameters { get; set; } = new List<string>();
    }
}
