// Product stand-in: the web application's cache of the culture reference data. The reference data service that fills it is not
// rebuilt, so it holds no entries and a screen that lists the cultures lists none; the query is the cache's own.
namespace AlneDex.ReferenceData.Mvc.Client.Helpers
{
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.ReferenceData.Mvc.Core.Models;

    public class CultureRefDataCache
    {
        private readonly List<CultureRefDataModel> entries = new List<CultureRefDataModel>();

        public static CultureRefDataCache Instance { get; } = new CultureRefDataCache();

        /// <summary>The cultures as the choices of a drop-down.</summary>
        public NodeBase<CultureRefDataModelValueNode> GetAllAsNodeList()
        {
            var list = new NodeBase<CultureRefDataModelValueNode>();
            foreach (var entry in entries)
            {
                list.AddChildNode(new CultureRefDataModelValueNode(entry));
            }
            return list;
        }
    }
}
