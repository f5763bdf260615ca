using System;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Operations.Models.Generated
{
    /// <summary>
    /// A ValueNode that holds a GetPublicOperationByCodeInMarketplaceQueryParametersModel.
    /// </summary>
    [Serializable]
    public abstract class GetPublicOperationByCodeInMarketplaceQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<GetPublicOperationByCodeInMarketplaceQueryParametersModel>
    {
        /// <summary>
        /// Constructs a new GetPublicOperationByCodeInMarketplaceQueryParametersValueNode.
        /// </summary>
        public GetPublicOperationByCodeInMarketplaceQueryParametersModelValueNodeGenerated() : base() { }

        /// <summary>
        /// Constructs a new GetPublicOperationByCodeInMarketplaceQueryParametersValueNode with the given value.
        /// </summary>
        /// <param name="value">an optional initial value.</param>
        public GetPublicOperationByCodeInMarketplaceQueryParametersModelValueNodeGenerated(GetPublicOperationByCodeInMarketplaceQueryParametersModel value) : base(value) { }
    }
}
