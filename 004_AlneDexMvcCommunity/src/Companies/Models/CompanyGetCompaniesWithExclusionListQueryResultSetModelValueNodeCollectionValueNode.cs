using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using System;

namespace AlneDex.Mvc.Community.Companies.Models
{
    /// <summary>
    /// CompanyGetCompaniesWithExclusionListQueryResultSetModelValueNodeCollectionValueNode
    /// </summary>
    [Serializable()]
    public partial class CompanyGetCompaniesWithExclusionListQueryResultSetModelValueNodeCollectionValueNode : Generated.CompanyGetCompaniesWithExclusionListQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
     }
}
