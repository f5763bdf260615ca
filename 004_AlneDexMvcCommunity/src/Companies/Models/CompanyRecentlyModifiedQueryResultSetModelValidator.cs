/*
 * Validator for recently-modified rows; it adds no rules, so it validates as its generated base
 * does.
 */
#region Using
    
using AlneDex.Mvc.Community.Companies.Models.Generated;
using System;

#endregion

namespace AlneDex.Mvc.Community.Companies.Models
{
    [Serializable]
    public class CompanyRecentlyModifiedQueryResultSetModelValidator : CompanyRecentlyModifiedQueryResultSetModelValidatorGenerated
    { }
}
