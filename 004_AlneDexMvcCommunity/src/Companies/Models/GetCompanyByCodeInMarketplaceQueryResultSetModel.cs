/*
 * Makes the by-code result-set model concrete. Its constructor chains into the generated base,
 * which builds and registers all twenty-five value nodes.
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
     
    public partial class GetCompanyByCodeInMarketplaceQueryResultSetModel : Generated.GetCompanyByCodeInMarketplaceQueryResultSetModelGenerated
    {
        /// <summary>
        /// Every node and the validator exist once this constructor returns, because the base
        /// constructor creates them.
        /// </summary>
        public GetCompanyByCodeInMarketplaceQueryResultSetModel() : base() {}
    }
}
