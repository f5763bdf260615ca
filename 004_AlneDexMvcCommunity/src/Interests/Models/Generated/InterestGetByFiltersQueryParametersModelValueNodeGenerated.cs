/*
 * Abstract base for a value node that wraps one filter parameters model, exposing the two
 * constructors of MVCModelValueNodeBase without adding behavior.
 */
namespace AlneDex.Mvc.Community.Interests.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    
    [System.Serializable()]
    public abstract class InterestGetByFiltersQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<InterestGetByFiltersQueryParametersModel>
    {
        /// <summary>
        /// Leaves the wrapped model to whatever default the base constructor sets.
        /// </summary>
        public InterestGetByFiltersQueryParametersModelValueNodeGenerated()
        {
        }
        
        /// <summary>
        /// Hands the given model straight to the base constructor, with no check made here.
        /// </summary>
        public InterestGetByFiltersQueryParametersModelValueNodeGenerated(InterestGetByFiltersQueryParametersModel value) : 
                base(value)
        {
        }
    }
}
