/*
 * Supplies the validation rule for GetAllCategoriesFromGivenGoupsQueryResultSetModel rows through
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
    public abstract class GetAllCategoriesFromGivenGoupsQueryResultSetModelValidatorGenerated : NodeValidator<GetAllCategoriesFromGivenGoupsQueryResultSetModel>
    {
        protected override bool OnValidate(GetAllCategoriesFromGivenGoupsQueryResultSetModel node)
        {
            // No field is checked here, so every row passed in is reported valid.
            var result = true;
            return result;
        }
    }
}
