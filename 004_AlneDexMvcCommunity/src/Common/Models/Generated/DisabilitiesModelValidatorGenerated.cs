/*
 * Generated validator for DisabilitiesModel whose OnValidate checks nothing and returns true for
 * every node.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Common.Models.Generated
{
    [Serializable]
    public abstract class DisabilitiesModelValidatorGenerated : NodeValidator<DisabilitiesModel>
    {
        protected override bool OnValidate(DisabilitiesModel node)
        {
            Boolean result = true;
        
            return result;
        }
    }
}
