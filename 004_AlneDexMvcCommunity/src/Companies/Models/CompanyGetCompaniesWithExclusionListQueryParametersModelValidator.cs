using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Companies.Models
{
    /// <summary>
    /// CompanyGetCompaniesWithExclusionListQueryParametersModelValidator
    /// </summary>
    [Serializable()]
    public partial class CompanyGetCompaniesWithExclusionListQueryParametersModelValidator : Generated.CompanyGetCompaniesWithExclusionListQueryParametersModelValidatorGenerated
    {
     
     
    }
}
