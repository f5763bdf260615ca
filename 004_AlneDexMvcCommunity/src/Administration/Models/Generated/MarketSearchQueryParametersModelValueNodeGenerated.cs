/*
 * Abstract value node that wraps one general market search parameter model, so that the whole
 * parameter set can be carried as a single value inside another node tree.
 */
namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    
    
    [global::System.SerializableAttribute()]
    public abstract class MarketSearchQueryParametersModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<global::AlneDex.Mvc.Community.Administration.Models.MarketSearchQueryParametersModel>
    {
        public MarketSearchQueryParametersModelValueNodeGenerated()
        {
        }
        
        /// <summary>
        /// Hands the given model to the base class as this node's value.
        /// </summary>
        public MarketSearchQueryParametersModelValueNodeGenerated(global::AlneDex.Mvc.Community.Administration.Models.MarketSearchQueryParametersModel value)
             : base(value)
        {
        }
    }
}
