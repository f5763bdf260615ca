/*
 * Abstract base for a value node wrapping one result set model; it only exposes the two base
 * constructors.
 */
namespace AlneDex.Mvc.Community.Interests.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    
    [System.Serializable()]
    public abstract class InterestGetByFiltersQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<InterestGetByFiltersQueryResultSetModel>
    {
        /// <summary>
        /// Leaves the wrapped model to the base class default.
        /// </summary>
        public InterestGetByFiltersQueryResultSetModelValueNodeGenerated()
        {
        }
        
        /// <summary>
        /// Passes the given model unchanged to the base constructor, with no check made here.
        /// </summary>
        public InterestGetByFiltersQueryResultSetModelValueNodeGenerated(InterestGetByFiltersQueryResultSetModel value) : 
                base(value)
        {
        }
    }
}
