/*
 * Provides the validation hook for plan-sum rows. OnValidate ignores the row and returns true, so
 * both quantities pass whatever values they hold.
 */
using System;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.Translator.Mvc.Validation;
using AlneDex.Mvc.Community.Tendering.Helpers;
using AlneDex.Mvc.Community.Tendering.Resources;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    [Serializable]
    abstract public class GetItemLinePlanSumsQueryResultSetModelValidatorGenerated : NodeValidator<GetItemLinePlanSumsQueryResultSetModel>
    {
        override protected bool OnValidate(GetItemLinePlanSumsQueryResultSetModel node)
        {
            bool result = true;

            return result;
        }
    }
}
