/*
 * Makes the by-code parameters value node concrete. It repeats both generated constructors so the
 * node can be built either empty or around an existing model.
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
     
    public partial class GetCompanyByCodeInMarketplaceQueryParametersModelValueNode : Generated.GetCompanyByCodeInMarketplaceQueryParametersModelValueNodeGenerated
    {
        /// <summary>
        /// Forwards to the generated parameterless constructor.
        /// </summary>
        public GetCompanyByCodeInMarketplaceQueryParametersModelValueNode() : base() {}
        /// <summary>
        /// Forwards the model unchanged through the generated constructor to MVCModelValueNodeBase.
        /// </summary>
        public GetCompanyByCodeInMarketplaceQueryParametersModelValueNode(GetCompanyByCodeInMarketplaceQueryParametersModel value) : base(value) {}
    }
}
