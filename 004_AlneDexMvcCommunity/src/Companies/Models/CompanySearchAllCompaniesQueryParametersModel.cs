/*
 * The concrete, serializable search query-parameters model; it takes all child nodes and its
 * validator from the generated base.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using AlneDex.Mvc.Community.Companies.Models.Generated;

namespace AlneDex.Mvc.Community.Companies.Models
{
    [Serializable]
    public class CompanySearchAllCompaniesQueryParametersModel : CompanySearchAllCompaniesQueryParametersModelGenerated
    {
    }
}
