/*
 * Concrete collection node of TSAEventSearchQueryResultSetModelValueNode items over result rows,
 * declaring no members.
 */
namespace AlneDex.Mvc.Community.Tsaproxy.Models
{
    using System;
    using AlneDex.Mvc.Community.Tsaproxy.Models.Generated;
    
    
    [Serializable()]
    public class TSAEventSearchQueryResultSetModelValueNodeCollectionValueNode : TSAEventSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
    }
}
