/*
 * Adds no rules of its own, so the inherited check accepts any request whose controller is a
 * NegotiationReplyEditController.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    using AlneDex.Services.Marketplace.Contracts.Community;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.STS;

    #region Authorization

    public class NegotiationReplyEditEditReplyAuthorizationAttribute : NegotiationReplyEditEditReplyAuthorizationAttributeGenerated
    {
    }

    #endregion
}
