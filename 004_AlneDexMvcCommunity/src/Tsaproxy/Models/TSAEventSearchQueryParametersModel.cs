/*
 * Concrete search parameter model with no members of its own.
 */
namespace AlneDex.Mvc.Community.Tsaproxy.Models
{
    using System;
    using AlneDex.Mvc.Community.Tsaproxy.Models.Generated;
    
    
    [Serializable()]
    public class TSAEventSearchQueryParametersModel : TSAEventSearchQueryParametersModelGenerated
    {
    }
}
