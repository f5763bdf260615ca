/*
 * Supplies the validation hook for the by-code result-set model. OnValidate applies no rule, so
 * any node passes.
 */
#pragma warning disable

using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using Fenlalio.CommonLibrary.Common;

using CommonTypes = Fenlalio.CommonLibrary.Common.CommonTypes;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
     
    [Serializable]
     
    public abstract partial class GetCompanyByCodeInMarketplaceQueryResultSetModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<GetCompanyByCodeInMarketplaceQueryResultSetModel>
    {
        /// <summary>
        /// The node is not read, so its twenty-five values have no effect on the outcome, and a
        /// null node also passes.
        /// </summary>
        protected override bool OnValidate(GetCompanyByCodeInMarketplaceQueryResultSetModel node)
        {
            // The result is true from the start and nothing changes it before it is returned.
            bool result = true;
            return result;
        }
    }
}
