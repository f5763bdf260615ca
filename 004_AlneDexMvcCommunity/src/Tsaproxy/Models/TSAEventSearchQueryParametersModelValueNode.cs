/*
 * Value node holding one TSAEventSearchQueryParametersModel. Its constructors only forward to the
 * base, either without a model or with the given model.
 */
namespace AlneDex.Mvc.Community.Tsaproxy.Models
{
    using System;
    using AlneDex.Mvc.Community.Tsaproxy.Models.Generated;
    
    
    [Serializable()]
    public class TSAEventSearchQueryParametersModelValueNode : TSAEventSearchQueryParametersModelValueNodeGenerated
    {
        public TSAEventSearchQueryParametersModelValueNode()
        {
        }
        public TSAEventSearchQueryParametersModelValueNode(TSAEventSearchQueryParametersModel value) : 
                base(value)
        {
        }
    }
}
