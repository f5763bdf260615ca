/*
 * Concrete tree node whose children are TSAEventSearchQueryResultSetModel nodes, declaring no
 * members.
 */
namespace AlneDex.Mvc.Community.Tsaproxy.Models
{
    using System;
    using AlneDex.Mvc.Community.Tsaproxy.Models.Generated;
    
    
    [Serializable()]
    public class TSAEventSearchQueryResultSetModelCollection : TSAEventSearchQueryResultSetModelCollectionGenerated
    {
    }
}
