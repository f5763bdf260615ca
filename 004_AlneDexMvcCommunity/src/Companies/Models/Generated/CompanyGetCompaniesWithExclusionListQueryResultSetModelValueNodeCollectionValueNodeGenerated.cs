using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using System;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    /// <summary>
    /// CompanyGetCompaniesWithExclusionListQueryResultSetModelValueNodeCollectionValueNodeGenerated
    /// </summary>
    [Serializable()]
    public abstract partial class CompanyGetCompaniesWithExclusionListQueryResultSetModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<CompanyGetCompaniesWithExclusionListQueryResultSetModelValueNode,CompanyGetCompaniesWithExclusionListQueryResultSetModel>
    {
   }
}
