/*
 * Concrete validator for result rows. Its inherited OnValidate always returns true.
 */
namespace AlneDex.Mvc.Community.Tsaproxy.Models
{
    using System;
    using AlneDex.Mvc.Community.Tsaproxy.Models.Generated;
    
    
    [Serializable()]
    public class TSAEventSearchQueryResultSetModelValidator : TSAEventSearchQueryResultSetModelValidatorGenerated
    {
    }
}
