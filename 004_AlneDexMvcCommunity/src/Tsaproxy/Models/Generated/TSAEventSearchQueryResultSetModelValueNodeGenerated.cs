namespace AlneDex.Mvc.Community.Tsaproxy.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    
    
    /// <summary>
    /// A ValueNode representing an object of type AlneDex.Mvc.Community.Tsaproxy.Models.TSAEventSearchQueryResultSetModel in the model tree.
    /// </summary>
    [Serializable()]
    public abstract class TSAEventSearchQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<TSAEventSearchQueryResultSetModel>
    {
        /// <summary>
        /// The value stays unset until assigned.
        /// </summary>
        public TSAEventSearchQueryResultSetModelValueNodeGenerated()
        {
        }
        /// <summary>
        /// Wraps an existing row so it can sit in the tree.
        /// </summary>
        public TSAEventSearchQueryResultSetModelValueNodeGenerated(TSAEventSearchQueryResultSetModel value) : 
                base(value)
        {
        }
    }
}
