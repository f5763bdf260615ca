/*
 * Abstract base for a value node that wraps one last-modified parameters model; it only exposes
 * the two constructors of MVCModelValueNodeBase.
 */
namespace AlneDex.Mvc.Community.Interests.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    
    [System.Serializable()]
    public abstract class InterestLastModifiedObjectsQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<InterestLastModifiedObjectsQueryParametersModel>
    {
        /// <summary>
        /// Leaves the wrapped model to whatever default the base constructor sets.
        /// </summary>
        public InterestLastModifiedObjectsQueryParametersModelValueNodeGenerated()
        {
        }
        
        /// <summary>
        /// Hands the given model to the base constructor unchanged, with no check made here.
        /// </summary>
        public InterestLastModifiedObjectsQueryParametersModelValueNodeGenerated(InterestLastModifiedObjectsQueryParametersModel value) : 
                base(value)
        {
        }
    }
}
