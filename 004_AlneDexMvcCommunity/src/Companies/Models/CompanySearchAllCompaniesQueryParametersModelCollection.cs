/*
 * The concrete, serializable collection type for search query-parameters models; it adds nothing
 * to its generated base.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using AlneDex.Mvc.Community.Companies.Models.Generated;

namespace AlneDex.Mvc.Community.Companies.Models
{
    [Serializable]
    public class CompanySearchAllCompaniesQueryParametersModelCollection : CompanySearchAllCompaniesQueryParametersModelCollectionGenerated
    {
    }
}
