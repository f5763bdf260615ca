/*
 * Generated validator base for the last-modified parameters model. OnValidate returns true without
 * reading the node, so this level accepts every input; a subclass may override OnValidate.
 */
namespace AlneDex.Mvc.Community.Interests.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    
    [System.Serializable()]
    public abstract class InterestLastModifiedObjectsQueryParametersModelValidatorGenerated : NodeValidator<InterestLastModifiedObjectsQueryParametersModel>
    {
        protected override bool OnValidate(InterestLastModifiedObjectsQueryParametersModel node)
        {
            bool valid = true;
            return valid;
        }
    }
}
