/*
 * Abstract value node that wraps one by-code-or-name result-set model, so that a whole result row
 * can be held as a single value inside another node tree.
 */
namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    
    
    [global::System.SerializableAttribute()]
    public abstract class MarketSearchByCodeOrNameQueryResultSetModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<global::AlneDex.Mvc.Community.Administration.Models.MarketSearchByCodeOrNameQueryResultSetModel>
    {
        public MarketSearchByCodeOrNameQueryResultSetModelValueNodeGenerated()
        {
        }
        
        /// <summary>
        /// Passes the given row model to the base class as this node's value. The parameterless
        /// constructor leaves the value to the base class.
        /// </summary>
        public MarketSearchByCodeOrNameQueryResultSetModelValueNodeGenerated(global::AlneDex.Mvc.Community.Administration.Models.MarketSearchByCodeOrNameQueryResultSetModel value)
             : base(value)
        {
        }
    }
}
