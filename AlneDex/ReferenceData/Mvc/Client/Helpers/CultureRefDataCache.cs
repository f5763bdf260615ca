// Product stand-in: the web application's cache of the culture reference data: the active cultures that the reference data core
// service keeps (those the reference data edit saves and activates), by code; the query is the cache's own.
namespace AlneDex.ReferenceData.Mvc.Client.Helpers
{
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.ReferenceData.Mvc.Core.Models;
    using Fenlalio.ReferenceData.Services.Contracts.Core;

    public class CultureRefDataCache : CoreRefDataCache<CultureRefDataModel>
    {
        private CultureRefDataCache()
            : base(ReferenceDataTypeDataContract.Culture)
        {
        }

        public static CultureRefDataCache Instance { get; } = new CultureRefDataCache();

        /// <summary>The cultures as the choices of a drop-down.</summary>
        public NodeBase<CultureRefDataModelValueNode> GetAllAsNodeList()
        {
            var list = new NodeBase<CultureRefDataModelValueNode>();
            foreach (var entry in Entries)
            {
                list.AddChildNode(new CultureRefDataModelValueNode(entry));
            }
            return list;
        }
    }
}
