/*
 * Wraps a GetCompanyByCodeInMarketplaceQueryResultSetModel as an MVCModelValueNodeBase value node.
 * Both constructors only forward to the base class.
 */
#pragma warning disable

using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using CommonTypes = Fenlalio.CommonLibrary.Common.CommonTypes;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
     
    [Serializable]
     
    public abstract partial class GetCompanyByCodeInMarketplaceQueryResultSetModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<GetCompanyByCodeInMarketplaceQueryResultSetModel>
    {
        /// <summary>
        /// Builds the node with no model, so its value is whatever the base constructor leaves.
        /// </summary>
        public GetCompanyByCodeInMarketplaceQueryResultSetModelValueNodeGenerated() : base() {}
        /// <summary>
        /// Hands the given result-set model directly to the base constructor, with no check at this
        /// level.
        /// </summary>
        public GetCompanyByCodeInMarketplaceQueryResultSetModelValueNodeGenerated(GetCompanyByCodeInMarketplaceQueryResultSetModel value) : base(value) {}
    }
}
