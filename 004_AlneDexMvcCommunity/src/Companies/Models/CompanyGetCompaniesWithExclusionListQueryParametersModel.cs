using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System;

namespace AlneDex.Mvc.Community.Companies.Models
{
    /// <summary>
    /// CompanyGetCompaniesWithExclusionListQueryParametersModel
    /// </summary>
    [Serializable()]
    public partial class CompanyGetCompaniesWithExclusionListQueryParametersModel : Generated.CompanyGetCompaniesWithExclusionListQueryParametersModelGenerated
    {
     
     
    }
}
