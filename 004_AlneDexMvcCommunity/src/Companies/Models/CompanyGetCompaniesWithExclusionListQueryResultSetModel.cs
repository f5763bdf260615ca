using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System;

namespace AlneDex.Mvc.Community.Companies.Models
{
    /// <summary>
    /// CompanyGetCompaniesWithExclusionListQueryResultSetModel
    /// </summary>
    [Serializable()]
    public partial class CompanyGetCompaniesWithExclusionListQueryResultSetModel : Generated.CompanyGetCompaniesWithExclusionListQueryResultSetModelGenerated
    {
     
     
    }
}
