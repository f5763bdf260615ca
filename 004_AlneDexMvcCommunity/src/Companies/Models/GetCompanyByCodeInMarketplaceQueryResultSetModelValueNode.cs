/*
 * Makes the by-code result-set value node concrete. It repeats both generated constructors so the
 * node can be created empty or around an existing result-set model.
 */
#pragma warning disable

using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using CommonTypes = Fenlalio.CommonLibrary.Common.CommonTypes;

namespace AlneDex.Mvc.Community.Companies.Models
{
     
    [Serializable]
     
    public partial class GetCompanyByCodeInMarketplaceQueryResultSetModelValueNode : Generated.GetCompanyByCodeInMarketplaceQueryResultSetModelValueNodeGenerated
    {
        /// <summary>
        /// Forwards to the generated parameterless constructor.
        /// </summary>
        public GetCompanyByCodeInMarketplaceQueryResultSetModelValueNode() : base() {}
        /// <summary>
        /// Passes the result-set model through the generated constructor to MVCModelValueNodeBase
        /// unchanged.
        /// </summary>
        public GetCompanyByCodeInMarketplaceQueryResultSetModelValueNode(GetCompanyByCodeInMarketplaceQueryResultSetModel value) : base(value) {}
    }
}
