namespace AlneDex.Mvc.Community.Tsaproxy.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    
    
    /// <summary>
    /// A ValueNode representing an object of type AlneDex.Mvc.Community.Tsaproxy.Models.TSAEventSearchQueryParametersModel in the model tree.
    /// </summary>
    [Serializable()]
    public abstract class TSAEventSearchQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<TSAEventSearchQueryParametersModel>
    {
        /// <summary>
        /// The value stays unset until assigned.
        /// </summary>
        public TSAEventSearchQueryParametersModelValueNodeGenerated()
        {
        }
        /// <summary>
        /// Wraps an existing criteria model as one value in the tree.
        /// </summary>
        public TSAEventSearchQueryParametersModelValueNodeGenerated(TSAEventSearchQueryParametersModel value) : 
                base(value)
        {
        }
    }
}
