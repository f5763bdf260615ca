using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using System;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    /// <summary>
    /// CompanyGetCompaniesWithExclusionListQueryParametersModelValueNodeCollectionValueNodeGenerated
    /// </summary>
    [Serializable()]
    public abstract partial class CompanyGetCompaniesWithExclusionListQueryParametersModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<CompanyGetCompaniesWithExclusionListQueryParametersModelValueNode,CompanyGetCompaniesWithExclusionListQueryParametersModel>
    {
   }
}
