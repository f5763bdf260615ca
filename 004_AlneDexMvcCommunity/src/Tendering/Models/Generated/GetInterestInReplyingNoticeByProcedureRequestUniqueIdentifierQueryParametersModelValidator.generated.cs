/*
 * Provides the validation hook for the parameter model. OnValidate ignores the node and returns
 * true, so these rules reject no input whatever the identifier or flag hold. Any real checks would
 * go in this method or in the concrete subclass.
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
    abstract public class GetInterestInReplyingNoticeByProcedureRequestUniqueIdentifierQueryParametersModelValidatorGenerated : NodeValidator<GetInterestInReplyingNoticeByProcedureRequestUniqueIdentifierQueryParametersModel>
    {
        override protected bool OnValidate(GetInterestInReplyingNoticeByProcedureRequestUniqueIdentifierQueryParametersModel node)
        {
            bool result = true;

            return result;
        }
    }
}
