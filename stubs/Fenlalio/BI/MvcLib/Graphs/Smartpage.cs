// Stand-in for the maker's framework: a smart page, its definition read from the XML file at its path (the application's
// "SmartPagePath" setting).
namespace Fenlalio.BI.MvcLib.Graphs
{
    using System.IO;
    using System.Web.Hosting;
    using System.Xml.Serialization;
    using Fenlalio.BI.MvcLib.Graphs.MetaModel;

    public class Smartpage
    {
        public Smartpage(string path)
        {
            string file = path != null && path.StartsWith("~") && HostingEnvironment.IsHosted ? HostingEnvironment.MapPath(path) : path;
            using (var reader = File.OpenRead(file))
                Definition = (SmartPageDefinition)new XmlSerializer(typeof(SmartPageDefinition)).Deserialize(reader);
        }

        public SmartPageDefinition Definition { get; private set; }
    }
}
