#pragma warning disable CS1591
#pragma warning disable CS1998
using AlneDex.Mvc.Community.Tendering.Models.Generated;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// Root representation of a node. Must be serializable and must implement
    /// parameterless constructor.
    /// This class represents GetContractNoticeByCodeInMarketplaceQueryParametersModel collection in node structure tree
    /// </summary>
    [System.Serializable]
    public class GetContractNoticeByCodeInMarketplaceQueryParametersModelCollection : GetContractNoticeByCodeInMarketplaceQueryParametersModelCollectionGenerated
    {
    }
}

#pragma warning restore CS1998
#pragma warning restore CS1591
