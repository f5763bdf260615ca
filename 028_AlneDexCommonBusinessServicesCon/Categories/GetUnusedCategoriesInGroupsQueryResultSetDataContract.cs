// Product stand-in: a row of ICategoriesService.GetUnusedCategoriesInGroups (its callers only count the rows).
using System;
using System.Runtime.Serialization;

namespace AlneDex.CommonBusiness.Services.Contracts.Categories
{
    /// <summary>
    /// A category of the group that no other group uses.
    /// </summary>
    [Serializable]
    [DataContract()]
    public class GetUnusedCategoriesInGroupsQueryResultSetDataContract
    {
    }
}
