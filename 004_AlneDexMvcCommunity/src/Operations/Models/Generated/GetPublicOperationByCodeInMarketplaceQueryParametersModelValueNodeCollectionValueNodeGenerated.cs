using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;


namespace AlneDex.Mvc.Community.Operations.Models.Generated
{
    /// <summary>
    /// An ordered list of GetPublicOperationByCodeInMarketplaceQueryParametersValueNode.
    /// </summary>
    [Serializable]
    public abstract class GetPublicOperationByCodeInMarketplaceQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetPublicOperationByCodeInMarketplaceQueryParametersModelValueNode, GetPublicOperationByCodeInMarketplaceQueryParametersModel>
    {
    }
}
