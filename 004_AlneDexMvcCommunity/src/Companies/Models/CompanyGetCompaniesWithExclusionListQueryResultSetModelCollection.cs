using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System;

namespace AlneDex.Mvc.Community.Companies.Models
{
    /// <summary>
    /// CompanyGetCompaniesWithExclusionListQueryResultSetModelCollection
    /// </summary>
    [Serializable()]
    public partial class CompanyGetCompaniesWithExclusionListQueryResultSetModelCollection : Generated.CompanyGetCompaniesWithExclusionListQueryResultSetModelCollectionGenerated
    {
     
     
    }
}
