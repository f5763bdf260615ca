/*
 * Value node holding one TSAEventModel. Each constructor only forwards to the matching base
 * constructor, one with no model and one with a model.
 */
namespace AlneDex.Mvc.Community.Tsaproxy.Models
{
    using System;
    using AlneDex.Mvc.Community.Tsaproxy.Models.Generated;
    
    
    [Serializable()]
    public class TSAEventModelValueNode : TSAEventModelValueNodeGenerated
    {
        public TSAEventModelValueNode()
        {
        }
        public TSAEventModelValueNode(TSAEventModel value) : 
                base(value)
        {
        }
    }
}
