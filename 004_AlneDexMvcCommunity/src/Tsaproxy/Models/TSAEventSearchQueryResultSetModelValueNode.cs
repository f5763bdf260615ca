/*
 * Value node holding one TSAEventSearchQueryResultSetModel. Its constructors only forward to the
 * base, either without a row or with the given row.
 */
namespace AlneDex.Mvc.Community.Tsaproxy.Models
{
    using System;
    using AlneDex.Mvc.Community.Tsaproxy.Models.Generated;
    
    
    [Serializable()]
    public class TSAEventSearchQueryResultSetModelValueNode : TSAEventSearchQueryResultSetModelValueNodeGenerated
    {
        public TSAEventSearchQueryResultSetModelValueNode()
        {
        }
        public TSAEventSearchQueryResultSetModelValueNode(TSAEventSearchQueryResultSetModel value) : 
                base(value)
        {
        }
    }
}
