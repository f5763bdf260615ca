/*
 * The concrete validator that the generated model constructor assigns; it adds no rules of its
 * own.
 */
using System;

using AlneDex.Mvc.Community.Companies.Models.Generated;

namespace AlneDex.Mvc.Community.Companies.Models
{
    [Serializable]
    public class CompanySearchAllCompaniesQueryParametersModelValidator : CompanySearchAllCompaniesQueryParametersModelValidatorGenerated
    {
    }
}
