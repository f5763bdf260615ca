/*
 * Abstract value node that wraps one whole by-code-or-name query parameter model, so that the
 * model can sit as a single value inside another node tree.
 */
namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    
    
    [global::System.SerializableAttribute()]
    public abstract class MarketSearchByCodeOrNameQueryParametersModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<global::AlneDex.Mvc.Community.Administration.Models.MarketSearchByCodeOrNameQueryParametersModel>
    {
        public MarketSearchByCodeOrNameQueryParametersModelValueNodeGenerated()
        {
        }
        
        /// <summary>
        /// Hands the given model to the base class as this node's value. The parameterless
        /// constructor leaves the value to the base class.
        /// </summary>
        public MarketSearchByCodeOrNameQueryParametersModelValueNodeGenerated(global::AlneDex.Mvc.Community.Administration.Models.MarketSearchByCodeOrNameQueryParametersModel value)
             : base(value)
        {
        }
    }
}
