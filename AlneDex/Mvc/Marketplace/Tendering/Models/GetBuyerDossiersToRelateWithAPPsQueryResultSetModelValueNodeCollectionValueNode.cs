// Stand-in for the product's own code: a node of the model tree holding a list of GetBuyerDossiersToRelateWithAPPsQueryResultSetModel
// nodes.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class GetBuyerDossiersToRelateWithAPPsQueryResultSetModelValueNodeCollectionValueNode : MVCModelValueNodeCollectionBase<GetBuyerDossiersToRelateWithAPPsQueryResultSetModelValueNode, GetBuyerDossiersToRelateWithAPPsQueryResultSetModel>
    {
    }
}
