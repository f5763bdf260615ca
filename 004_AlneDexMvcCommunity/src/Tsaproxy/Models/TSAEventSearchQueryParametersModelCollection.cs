/*
 * Concrete tree node whose children are TSAEventSearchQueryParametersModel nodes, declaring no
 * members.
 */
namespace AlneDex.Mvc.Community.Tsaproxy.Models
{
    using System;
    using AlneDex.Mvc.Community.Tsaproxy.Models.Generated;
    
    
    [Serializable()]
    public class TSAEventSearchQueryParametersModelCollection : TSAEventSearchQueryParametersModelCollectionGenerated
    {
    }
}
