// Stand-in for the maker's framework: makes the storage adapter of a location.
namespace IAdapter
{
    using System;
    using System.Xml;

    public static class AdapterFactory
    {
        /// <summary>
        /// The adapter of the named location (a FolderPathTypeEnum name). The adapter resources file
        /// (&lt;Adapters&gt;&lt;Adapter Name="..." Type="..."/&gt;&lt;/Adapters&gt;) names the adapter type of a
        /// location; a location it does not name, or a missing file, gets the folder adapter.
        /// </summary>
        public static IAdapterInterface GetAdapter(string name, string adapterResources)
        {
            Type type = typeof(FileAdapter.FileAdapter);
            if (!string.IsNullOrEmpty(adapterResources) && System.IO.File.Exists(adapterResources))
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(adapterResources);
                XmlElement node = doc.SelectSingleNode(string.Format("//Adapter[@Name='{0}']", name)) as XmlElement;
                if (node != null && node.HasAttribute("Type"))
                {
                    type = Type.GetType(node.GetAttribute("Type"), true);
                }
            }
            return (IAdapterInterface)Activator.CreateInstance(type, name);
        }
    }
}
