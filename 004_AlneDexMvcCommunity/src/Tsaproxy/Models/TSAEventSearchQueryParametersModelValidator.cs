/*
 * Concrete validator for search parameters. Its inherited OnValidate always returns true.
 */
namespace AlneDex.Mvc.Community.Tsaproxy.Models
{
    using System;
    using AlneDex.Mvc.Community.Tsaproxy.Models.Generated;
    
    
    [Serializable()]
    public class TSAEventSearchQueryParametersModelValidator : TSAEventSearchQueryParametersModelValidatorGenerated
    {
    }
}
