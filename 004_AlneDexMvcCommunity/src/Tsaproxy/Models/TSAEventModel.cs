/*
 * Concrete event model that Clone creates, inheriting all of its members.
 */
namespace AlneDex.Mvc.Community.Tsaproxy.Models
{
    using System;
    using AlneDex.Mvc.Community.Tsaproxy.Models.Generated;
    
    
    [Serializable()]
    public class TSAEventModel : TSAEventModelGenerated
    {
    }
}
