using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    /// <summary>
    /// CompanyGetCompaniesWithExclusionListQueryParametersModelCollectionGenerated
    /// </summary>
    [Serializable()]
    public abstract partial class CompanyGetCompaniesWithExclusionListQueryParametersModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompanyGetCompaniesWithExclusionListQueryParametersModel>
    {
     
    }
}
