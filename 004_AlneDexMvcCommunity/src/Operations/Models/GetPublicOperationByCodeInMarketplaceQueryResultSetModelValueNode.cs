using System;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Operations.Models.Generated;
namespace AlneDex.Mvc.Community.Operations.Models
{
    /// <summary>
    /// A ValueNode that holds a GetPublicOperationByCodeInMarketplaceQueryResultSetModel.
    /// </summary>
    [Serializable]
    public class GetPublicOperationByCodeInMarketplaceQueryResultSetModelValueNode : GetPublicOperationByCodeInMarketplaceQueryResultSetModelValueNodeGenerated
    {
        /// <summary>
        /// Constructs a new GetPublicOperationByCodeInMarketplaceQueryResultSetValueNode.
        /// </summary>
        public GetPublicOperationByCodeInMarketplaceQueryResultSetModelValueNode() : base() { }

        /// <summary>
        /// Constructs a new GetPublicOperationByCodeInMarketplaceQueryResultSetValueNode with the given value.
        /// </summary>
        /// <param name="value">an optional initial value.</param>
        public GetPublicOperationByCodeInMarketplaceQueryResultSetModelValueNode(GetPublicOperationByCodeInMarketplaceQueryResultSetModel value) : base(value) { }
    }
}
