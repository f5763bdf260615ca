/*
 * Validates the edit model: the generated OnValidate returns true without checking the node, so
 * every edit model passes, and the concrete validator the model installs adds only a constructor.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    [Serializable]
    public abstract class BlockingPolicyEditModelValidatorGenerated : NodeValidator<BlockingPolicyEditModel>
    {
        protected override bool OnValidate(BlockingPolicyEditModel node)
        {
            var result = true;
            return result;
        }
    
    }
}

namespace AlneDex.Mvc.Community.Users.Models
{
    [Serializable]
    public class BlockingPolicyEditModelValidator : Generated.BlockingPolicyEditModelValidatorGenerated
    {
        public BlockingPolicyEditModelValidator()
        {
        }
    }
}
