/*
 * Concrete validator that the parameter model's constructor creates. It adds no rules, so the
 * inherited OnValidate returns true for every node.
 */
using System;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.Translator.Mvc.Validation;
using AlneDex.Mvc.Community.Tendering.Helpers;
using AlneDex.Mvc.Community.Tendering.Resources;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    [Serializable]
    public class GetInterestInReplyingNoticeByProcedureRequestUniqueIdentifierQueryParametersModelValidator : Generated.GetInterestInReplyingNoticeByProcedureRequestUniqueIdentifierQueryParametersModelValidatorGenerated
    { 
    }
}
