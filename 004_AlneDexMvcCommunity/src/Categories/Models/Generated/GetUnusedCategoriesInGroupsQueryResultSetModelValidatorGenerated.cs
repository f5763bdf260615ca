/*
 * Supplies the validation rule for GetUnusedCategoriesInGroupsQueryResultSetModel rows through the
 * OnValidate override of NodeValidator.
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
    public abstract class GetUnusedCategoriesInGroupsQueryResultSetModelValidatorGenerated : NodeValidator<GetUnusedCategoriesInGroupsQueryResultSetModel>
    {
        protected override bool OnValidate(GetUnusedCategoriesInGroupsQueryResultSetModel node)
        {
            // No field is inspected, so every row passed in counts as valid.
            var result = true;
            return result;
        }
    }
}
