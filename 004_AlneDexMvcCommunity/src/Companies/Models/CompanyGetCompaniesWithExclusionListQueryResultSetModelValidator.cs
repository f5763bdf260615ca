using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Companies.Models
{
    /// <summary>
    /// CompanyGetCompaniesWithExclusionListQueryResultSetModelValidator
    /// </summary>
    [Serializable()]
    public partial class CompanyGetCompaniesWithExclusionListQueryResultSetModelValidator : Generated.CompanyGetCompaniesWithExclusionListQueryResultSetModelValidatorGenerated
    {
     
     
    }
}
