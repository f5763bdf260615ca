using System;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Operations.Models.Generated
{
    /// <summary>
    /// A ValueNode that holds a GetPublicOperationByCodeInMarketplaceQueryResultSetModel.
    /// </summary>
    [Serializable]
    public abstract class GetPublicOperationByCodeInMarketplaceQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetPublicOperationByCodeInMarketplaceQueryResultSetModel>
    {
        /// <summary>
        /// Constructs a new GetPublicOperationByCodeInMarketplaceQueryResultSetValueNode.
        /// </summary>
        public GetPublicOperationByCodeInMarketplaceQueryResultSetModelValueNodeGenerated() : base() { }

        /// <summary>
        /// Constructs a new GetPublicOperationByCodeInMarketplaceQueryResultSetValueNode with the given value.
        /// </summary>
        /// <param name="value">an optional initial value.</param>
        public GetPublicOperationByCodeInMarketplaceQueryResultSetModelValueNodeGenerated(GetPublicOperationByCodeInMarketplaceQueryResultSetModel value) : base(value) { }
    }
}
