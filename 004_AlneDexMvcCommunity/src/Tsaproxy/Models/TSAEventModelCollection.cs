/*
 * Concrete tree node whose children are TSAEventModel nodes, with no members of its own.
 */
namespace AlneDex.Mvc.Community.Tsaproxy.Models
{
    using System;
    using AlneDex.Mvc.Community.Tsaproxy.Models.Generated;
    
    
    [Serializable()]
    public class TSAEventModelCollection : TSAEventModelCollectionGenerated
    {
    }
}
