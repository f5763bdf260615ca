/*
 * Supplies the generated validation hook for the parameters model; OnValidate reports success
 * without reading the node, and the concrete validator inherits this unchanged.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Interests.Models;

namespace AlneDex.Mvc.Community.Interests.Models.Generated
{
    [Serializable]
    public abstract class InterestLastModifiedObjectsQueryParametersModelValidatorGenerated : NodeValidator<InterestLastModifiedObjectsQueryParametersModel>
    {
        
        /// <param name="node"></param>
        /// <returns></returns>
        protected override bool OnValidate(InterestLastModifiedObjectsQueryParametersModel node)
        {
            // Nothing changes isValid after this, so every node passes, including a null one,
            // since the node is never dereferenced.
            bool isValid = true;
            return isValid;
        }
    }
}
