/*
 * Overrides NodeValidator's OnValidate hook for BlockingPolicySearchQueryParametersModel with a
 * check that applies no rule, so any node passes.
 * BlockingPolicySearchQueryParametersModelValidator adds nothing to it.
 */
using AlneDex.Mvc.Community.Users.Models;
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.CommonModels;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    /// <summary>
    /// Validator class for class BlockingPolicySearchQueryParametersModel
    /// </summary >
    [Serializable]  
	public abstract class BlockingPolicySearchQueryParametersModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<BlockingPolicySearchQueryParametersModel>
	{
        /// <summary>
        /// Rules Validator 
        /// </summary>
        protected override bool OnValidate(BlockingPolicySearchQueryParametersModel node)
        {
            // Nothing sets result to false and node is never read, so a null node also passes.
            bool result = true;
            return result;
        }
    }
}
