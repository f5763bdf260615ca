// Product stand-in: the web application's cache of the currency reference data: the active currencies that the reference data
// core service keeps (those the reference data edit saves and activates), by code; the queries are the cache's own.
namespace AlneDex.ReferenceData.Mvc.Client.Helpers
{
    using System.Linq;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.ReferenceData.Mvc.Core.Models;
    using Fenlalio.ReferenceData.Services.Contracts.Core;

    public class CurrencyRefDataCache : CoreRefDataCache<CurrencyRefDataModel>
    {
        private CurrencyRefDataCache()
            : base(ReferenceDataTypeDataContract.Currency)
        {
        }

        public static CurrencyRefDataCache Instance { get; } = new CurrencyRefDataCache();

        public CurrencyRefDataModel Get(string code)
        {
            return Entries.FirstOrDefault(e => e.Code.Value == code);
        }

        /// <summary>The active currencies as the choices of a drop-down.</summary>
        public NodeBase<CurrencyRefDataModelValueNode> GetAllActiveAsNodeList()
        {
            var list = new NodeBase<CurrencyRefDataModelValueNode>();
            foreach (var entry in Entries.Where(e => e.IsActive.Value == true))
            {
                list.AddChildNode(new CurrencyRefDataModelValueNode(entry));
            }
            return list;
        }
    }
}
