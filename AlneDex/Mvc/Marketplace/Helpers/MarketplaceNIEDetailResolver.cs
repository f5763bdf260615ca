// Stand-in for the product's own code: the marketplace's resolver of the detail screens of its entities. The contract notice view's
// address: its Index with the notice's unique identifier ("notice"), the supplier's process code when given ("processCodeSupplier",
// as the view's Index takes them) and the address to go back to ("prevCtxUrl", as the screens that open the view pass it) when given.
// The view's Index takes no region to open at, so the region asked for is not put in the address.
namespace AlneDex.Mvc.Marketplace.Helpers
{
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;

    public static class MarketplaceNIEDetailResolver
    {
        public static string GetContractNoticeViewURL(string contractNoticeUniqueIdentifier, string processCodeSupplier, string prevCtxUrl, ContractNoticeViewRegion region)
        {
            var parameters = new Dictionary<string, object>();
            parameters.Add("notice", contractNoticeUniqueIdentifier);
            if (!string.IsNullOrEmpty(processCodeSupplier))
                parameters.Add("processCodeSupplier", processCodeSupplier);
            if (!string.IsNullOrEmpty(prevCtxUrl))
                parameters.Add("prevCtxUrl", prevCtxUrl);
            return MVCHelper.CreateUrl(null, "Tendering", "ContractNoticeView", "Index", parameters);
        }
    }
}
