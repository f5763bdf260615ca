/*
 * Concrete collection node of TSAEventModelValueNode items over TSAEventModel values, declaring no
 * members.
 */
namespace AlneDex.Mvc.Community.Tsaproxy.Models
{
    using System;
    using AlneDex.Mvc.Community.Tsaproxy.Models.Generated;
    
    
    [Serializable()]
    public class TSAEventModelValueNodeCollectionValueNode : TSAEventModelValueNodeCollectionValueNodeGenerated
    {
    }
}
