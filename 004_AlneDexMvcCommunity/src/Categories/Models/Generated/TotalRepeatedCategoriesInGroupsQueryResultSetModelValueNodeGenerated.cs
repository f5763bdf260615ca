/*
 * Wraps one TotalRepeatedCategoriesInGroupsQueryResultSetModel row in an MVCModelValueNodeBase so
 * the row can be held as a value.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Objects;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Categories.Models.Generated
{
    [Serializable]
    public abstract class TotalRepeatedCategoriesInGroupsQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<TotalRepeatedCategoriesInGroupsQueryResultSetModel>
    {
        public TotalRepeatedCategoriesInGroupsQueryResultSetModelValueNodeGenerated(){}

        /// <summary>
        /// Gives the row directly to the base constructor; the empty constructor leaves the initial
        /// value to the base.
        /// </summary>
        public TotalRepeatedCategoriesInGroupsQueryResultSetModelValueNodeGenerated(TotalRepeatedCategoriesInGroupsQueryResultSetModel value) : base(value){}

    }
}
