/*
 * Concrete event validator that the model installs. Its inherited OnValidate always returns true.
 */
namespace AlneDex.Mvc.Community.Tsaproxy.Models
{
    using System;
    using AlneDex.Mvc.Community.Tsaproxy.Models.Generated;
    
    
    [Serializable()]
    public class TSAEventModelValidator : TSAEventModelValidatorGenerated
    {
    }
}
