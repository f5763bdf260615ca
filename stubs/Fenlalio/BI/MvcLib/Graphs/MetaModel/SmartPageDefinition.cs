// Stand-in for the maker's framework: the definition of a smart page (an XML file): its graphs.
namespace Fenlalio.BI.MvcLib.Graphs.MetaModel
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml.Serialization;

    [Serializable]
    [XmlRoot("SmartPage")]
    public class SmartPageDefinition
    {
        [XmlElement("Graph")]
        public List<GraphDefinition> Graphs { get; set; } = new List<GraphDefinition>();

        // The graph of that id (none when the page defines no such graph).
        public GraphDefinition GetGraph(string id)
        {
            return Graphs.FirstOrDefault(g => g.Id == id);
        }
    }
}
