using System;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Operations.Models.Generated;
namespace AlneDex.Mvc.Community.Operations.Models
{
    /// <summary>
    /// A ValueNode that holds a GetPublicOperationByCodeInMarketplaceQueryParametersModel.
    /// </summary>
    [Serializable]
    public class GetPublicOperationByCodeInMarketplaceQueryParametersModelValueNode : GetPublicOperationByCodeInMarketplaceQueryParametersModelValueNodeGenerated
    {
        /// <summary>
        /// Constructs a new GetPublicOperationByCodeInMarketplaceQueryParametersValueNode.
        /// </summary>
        public GetPublicOperationByCodeInMarketplaceQueryParametersModelValueNode() : base() { }

        /// <summary>
        /// Constructs a new GetPublicOperationByCodeInMarketplaceQueryParametersValueNode with the given value.
        /// </summary>
        /// <param name="value">an optional initial value.</param>
        public GetPublicOperationByCodeInMarketplaceQueryParametersModelValueNode(GetPublicOperationByCodeInMarketplaceQueryParametersModel value) : base(value) { }
    }
}
