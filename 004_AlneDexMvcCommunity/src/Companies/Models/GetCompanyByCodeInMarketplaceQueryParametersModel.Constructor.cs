/*
 * Gives GetCompanyByCodeInMarketplaceQueryParametersModel its public parameterless constructor,
 * which chains into the generated base where the validator is attached.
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
     
    public partial class GetCompanyByCodeInMarketplaceQueryParametersModel : Generated.GetCompanyByCodeInMarketplaceQueryParametersModelGenerated
    {
        /// <summary>
        /// This constructor adds nothing of its own; all setup happens in the generated base
        /// constructor.
        /// </summary>
        public GetCompanyByCodeInMarketplaceQueryParametersModel() : base() {}
    }
}
