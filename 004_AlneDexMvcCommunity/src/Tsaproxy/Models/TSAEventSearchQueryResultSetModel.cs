/*
 * Concrete search result row model with no members of its own.
 */
namespace AlneDex.Mvc.Community.Tsaproxy.Models
{
    using System;
    using AlneDex.Mvc.Community.Tsaproxy.Models.Generated;
    
    
    [Serializable()]
    public class TSAEventSearchQueryResultSetModel : TSAEventSearchQueryResultSetModelGenerated
    {
    }
}
