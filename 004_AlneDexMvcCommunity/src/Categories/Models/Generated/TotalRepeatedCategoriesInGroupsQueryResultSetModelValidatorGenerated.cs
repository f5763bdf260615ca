/*
 * Supplies the validation rule for TotalRepeatedCategoriesInGroupsQueryResultSetModel rows through
 * the OnValidate override of NodeValidator.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Objects;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Categories.Models.Generated
{
    [Serializable]
    public abstract class TotalRepeatedCategoriesInGroupsQueryResultSetModelValidatorGenerated : NodeValidator<TotalRepeatedCategoriesInGroupsQueryResultSetModel>
    {
        protected override bool OnValidate(TotalRepeatedCategoriesInGroupsQueryResultSetModel node)
        {
            // The count is not checked, so every row, whatever its value, is reported valid.
            var result = true;
            return result;
        }
    }
}
