namespace AlneDex.Mvc.Community.Tsaproxy.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    
    
    /// <summary>
    /// A ValueNode representing an object of type AlneDex.Mvc.Community.Tsaproxy.Models.TSAEventModel in the model tree.
    /// </summary>
    [Serializable()]
    public abstract class TSAEventModelValueNodeGenerated : MVCEntityModelValueNodeBase<TSAEventModel>
    {
        /// <summary>
        /// The parameterless constructor leaves the value unset, for binding or deserialization.
        /// </summary>
        public TSAEventModelValueNodeGenerated()
        {
        }
        public TSAEventModelValueNodeGenerated(TSAEventModel value) : 
                base(value)
        {
        }
    }
}
