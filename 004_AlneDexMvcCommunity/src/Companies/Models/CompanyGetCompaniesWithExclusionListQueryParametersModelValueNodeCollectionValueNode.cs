using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using System;

namespace AlneDex.Mvc.Community.Companies.Models
{
    /// <summary>
    /// CompanyGetCompaniesWithExclusionListQueryParametersModelValueNodeCollectionValueNode
    /// </summary>
    [Serializable()]
    public partial class CompanyGetCompaniesWithExclusionListQueryParametersModelValueNodeCollectionValueNode : Generated.CompanyGetCompaniesWithExclusionListQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
     }
}
