using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    /// <summary>
    /// CompanyGetCompaniesWithExclusionListQueryResultSetModelCollectionGenerated
    /// </summary>
    [Serializable()]
    public abstract partial class CompanyGetCompaniesWithExclusionListQueryResultSetModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompanyGetCompaniesWithExclusionListQueryResultSetModel>
    {
     
    }
}
