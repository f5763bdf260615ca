/*
 * Wraps one GetUnusedCategoriesInGroupsQueryResultSetModel row in an MVCModelValueNodeBase so the
 * row can be held as a value.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Objects;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Categories.Models.Generated
{
    [Serializable]
    public abstract class GetUnusedCategoriesInGroupsQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetUnusedCategoriesInGroupsQueryResultSetModel>
    {
        public GetUnusedCategoriesInGroupsQueryResultSetModelValueNodeGenerated(){}

        /// <summary>
        /// Passes the row unchanged to the base constructor; the empty constructor leaves the
        /// initial value to the base.
        /// </summary>
        public GetUnusedCategoriesInGroupsQueryResultSetModelValueNodeGenerated(GetUnusedCategoriesInGroupsQueryResultSetModel value) : base(value){}

    }
}
