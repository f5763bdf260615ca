/*
 * Generated validator base for the result set model. OnValidate returns true without inspecting
 * the node, so this level accepts any row; a subclass may override OnValidate.
 */
namespace AlneDex.Mvc.Community.Interests.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    
    [System.Serializable()]
    public abstract class InterestGetByFiltersQueryResultSetModelValidatorGenerated : NodeValidator<InterestGetByFiltersQueryResultSetModel>
    {
        protected override bool OnValidate(InterestGetByFiltersQueryResultSetModel node)
        {
            bool valid = true;
            return valid;
        }
    }
}
