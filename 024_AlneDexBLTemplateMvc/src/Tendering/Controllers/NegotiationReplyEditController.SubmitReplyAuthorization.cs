/*
 * Allows the Submit action only when the model's current step lists an enabled action named
 * NegotiationReply_Submit. The base check runs before the lookup.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    using AlneDex.Services.Marketplace.Contracts.Community;
    using System.Linq;
    using Fenlalio.CommonLibrary.MvcLib.STS;

    #region Authorization

    public class NegotiationReplyEditSubmitReplyAuthorizationAttribute : NegotiationReplyEditSubmitReplyAuthorizationAttributeGenerated
    {
        public override bool ValidateAuthorizationRulesInternal(System.Web.Mvc.AuthorizationContext filterContext)
        {
            // The generated base returns true after casting the controller, so in practice the
            // step's action list decides.
            if (!base.ValidateAuthorizationRulesInternal(filterContext))
                return false;

            var model = (((AlneDex.BLTemplate.Mvc.Tendering.Controllers.NegotiationReplyEditController)filterContext.Controller).Model);

            var actionSearch = model.CurrentStep.Value.Actions.Value.ChildNodes.Where(InList => InList.Value.Name.Value == "NegotiationReply_Submit");

            if (actionSearch != null && actionSearch.Count() > 0)
            {
                // Only the first match's Enabled flag counts. Any later duplicates are ignored.
                return actionSearch.FirstOrDefault().Value.Enabled.Value == true;
            }

            // A missing action means deny.
            return false;
        }
    }

    #endregion
}
