/*
 * Overrides NodeValidator's OnValidate hook for BlockingPolicySearchQueryResultSetModel with a
 * check that applies no rule, so any node passes. BlockingPolicySearchQueryResultSetModelValidator
 * adds nothing to it.
 */
using AlneDex.Mvc.Community.Users.Models;
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.CommonModels;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    /// <summary>
    /// Validator class for class BlockingPolicySearchQueryResultSetModel
    /// </summary >
    [Serializable]  
	public abstract class BlockingPolicySearchQueryResultSetModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<BlockingPolicySearchQueryResultSetModel>
	{
        /// <summary>
        /// Rules Validator 
        /// </summary>
        protected override bool OnValidate(BlockingPolicySearchQueryResultSetModel node)
        {
            // Nothing sets result to false and node is never read, so a null node also passes.
            bool result = true;
            return result;
        }
    }
}
