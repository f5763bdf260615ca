/*
 * Declares the abstract base for a collection of row value nodes by closing
 * MVCModelValueNodeCollectionBase over the value node type and the row type, with no members
 * added.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Objects;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Categories.Models.Generated
{
    [Serializable]
    public abstract class GetUnusedCategoriesInGroupsQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetUnusedCategoriesInGroupsQueryResultSetModelValueNode, GetUnusedCategoriesInGroupsQueryResultSetModel>
    {
    }
}
