using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System;

namespace AlneDex.Mvc.Community.Companies.Models
{
    /// <summary>
    /// CompanyGetCompaniesWithExclusionListQueryParametersModelCollection
    /// </summary>
    [Serializable()]
    public partial class CompanyGetCompaniesWithExclusionListQueryParametersModelCollection : Generated.CompanyGetCompaniesWithExclusionListQueryParametersModelCollectionGenerated
    {
     
     
    }
}
