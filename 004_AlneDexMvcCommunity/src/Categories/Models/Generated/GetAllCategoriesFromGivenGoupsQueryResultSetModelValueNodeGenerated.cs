/*
 * Wraps one GetAllCategoriesFromGivenGoupsQueryResultSetModel row in an MVCModelValueNodeBase so
 * that a row can be held as a value.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Objects;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Categories.Models.Generated
{
    [Serializable]
    public abstract class GetAllCategoriesFromGivenGoupsQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetAllCategoriesFromGivenGoupsQueryResultSetModel>
    {
        public GetAllCategoriesFromGivenGoupsQueryResultSetModelValueNodeGenerated(){}

        /// <summary>
        /// Hands the given row straight to the base constructor; the parameterless form leaves the
        /// base to set its own initial value.
        /// </summary>
        public GetAllCategoriesFromGivenGoupsQueryResultSetModelValueNodeGenerated(GetAllCategoriesFromGivenGoupsQueryResultSetModel value) : base(value){}

    }
}
