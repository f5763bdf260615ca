namespace AlneDex.Mvc.Community.Tsaproxy.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    
    
    /// <summary>
    /// A ValueNode representing an object of type AlneDex.Mvc.Community.Tsaproxy.Models.TSAManagementModel in the model tree.
    /// </summary>
    [Serializable()]
    public abstract class TSAManagementModelValueNodeGenerated : MVCModelValueNodeBase<TSAManagementModel>
    {
        /// <summary>
        /// The value stays unset until assigned.
        /// </summary>
        public TSAManagementModelValueNodeGenerated()
        {
        }
        /// <summary>
        /// Wraps an existing management model as a tree value.
        /// </summary>
        public TSAManagementModelValueNodeGenerated(TSAManagementModel value) : 
                base(value)
        {
        }
    }
}
