using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    /// <summary>
    /// Abstract generated type for SubProceduresLibrary.Builder.CustomParameters.QueryParameters.GetActiveTypeOfContractListQueryParameters
    /// We only want this class to be overridden on this level or subclasses of this module
    /// </summary>
    [Serializable]
    public abstract partial class GetActiveTypeOfContractListQueryParametersModelValidatorGenerated : NodeValidator<GetActiveTypeOfContractListQueryParametersModel>
    {
        /// <summary>
        /// Generated default Validation
        /// </summary>
        /// <param name="node">The node to validate</param>
        /// <returns>true when the node is valid</returns>
        protected override bool OnValidate(GetActiveTypeOfContractListQueryParametersModel node)
        {
            // No generated rules, so every model passes unless a subclass adds checks.
            bool valid = true;
            return valid;
        }
    }
}
