/*
 * Provides the validation hook for localization-code rows. OnValidate ignores the row and returns
 * true, so no code value is rejected by these rules.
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
    abstract public class GetLanguagesFromContractNoticeQueryResultSetModelValidatorGenerated : NodeValidator<GetLanguagesFromContractNoticeQueryResultSetModel>
    {
        override protected bool OnValidate(GetLanguagesFromContractNoticeQueryResultSetModel node)
        {
            bool result = true;

            return result;
        }
    }
}
