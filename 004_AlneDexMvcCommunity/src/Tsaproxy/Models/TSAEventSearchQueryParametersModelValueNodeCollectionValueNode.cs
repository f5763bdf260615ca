/*
 * Concrete collection node of TSAEventSearchQueryParametersModelValueNode items over search
 * parameter models, declaring no members.
 */
namespace AlneDex.Mvc.Community.Tsaproxy.Models
{
    using System;
    using AlneDex.Mvc.Community.Tsaproxy.Models.Generated;
    
    
    [Serializable()]
    public class TSAEventSearchQueryParametersModelValueNodeCollectionValueNode : TSAEventSearchQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
    }
}
