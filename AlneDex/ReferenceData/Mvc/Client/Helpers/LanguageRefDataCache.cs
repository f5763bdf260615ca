// Product stand-in: the web application's cache of the language reference data. The reference data service's stand-in keeps no
// languages, so it holds no entries and a screen that lists the languages lists none; the query is the cache's own.
namespace AlneDex.ReferenceData.Mvc.Client.Helpers
{
    using System.Collections.Generic;
    using System.Linq;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.ReferenceData.Mvc.Core.Models;

    public class LanguageRefDataCache
    {
        private readonly List<LanguageRefDataModel> entries = new List<LanguageRefDataModel>();

        public static LanguageRefDataCache Instance { get; } = new LanguageRefDataCache();

        public LanguageRefDataModel Get(string code)
        {
            return entries.FirstOrDefault(e => e.Code.Value == code);
        }

        /// <summary>Every language as the choices of a drop-down.</summary>
        public NodeBase<LanguageRefDataModelValueNode> GetAllAsNodeList()
        {
            var list = new NodeBase<LanguageRefDataModelValueNode>();
            foreach (var entry in entries)
            {
                list.AddChildNode(new LanguageRefDataModelValueNode(entry));
            }
            return list;
        }
    }
}
