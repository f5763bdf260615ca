// Product stand-in: the web application's cache of the currency reference data. The reference data service that fills it is not
// rebuilt, so it holds no entries and a screen that shows a currency shows none; the queries are the cache's own.
namespace AlneDex.ReferenceData.Mvc.Client.Helpers
{
    using System.Collections.Generic;
    using System.Linq;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.ReferenceData.Mvc.Core.Models;

    public class CurrencyRefDataCache
    {
        private readonly List<CurrencyRefDataModel> entries = new List<CurrencyRefDataModel>();

        public static CurrencyRefDataCache Instance { get; } = new CurrencyRefDataCache();

        public CurrencyRefDataModel Get(string code)
        {
            return entries.FirstOrDefault(e => e.Code.Value == code);
        }

        /// <summary>The active currencies as the choices of a drop-down.</summary>
        public NodeBase<CurrencyRefDataModelValueNode> GetAllActiveAsNodeList()
        {
            var list = new NodeBase<CurrencyRefDataModelValueNode>();
            foreach (var entry in entries.Where(e => e.IsActive.Value == true))
            {
                list.AddChildNode(new CurrencyRefDataModelValueNode(entry));
            }
            return list;
        }
    }
}
