/*
 * Authorization attribute for redirecting to the evaluation; it adds no rules, so the generated
 * base's check of the model's CanRedirecToEvaluation flag decides alone.
 */
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Authorization;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Community.Resolver;
using System.Web.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public class ProcedureInboxEditRedirectToEvaluationAuthorizationAttribute : ProcedureInboxEditRedirectToEvaluationAuthorizationAttributeGenerated
    {
    }
}
