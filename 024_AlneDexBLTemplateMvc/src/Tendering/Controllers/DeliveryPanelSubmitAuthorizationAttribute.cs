/*
 * Authorizes a delivery panel submit only when the generated base rule passes, the contract notice
 * is marked submittable, and every proposal selected for delivery acceptance has its actions
 * enabled and is neither revision-requested nor rejected.
 */
using System;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcLib.Authorization;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Services.Marketplace.Contracts.Tendering;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
  public class DeliveryPanelSubmitAuthorizationAttribute : DeliveryPanelSubmitAuthorizationAttributeGenerated
  {
    public override bool ValidateAuthorizationRulesInternal(AuthorizationContext filterContext)
    {
      if(!base.ValidateAuthorizationRulesInternal(filterContext))
      {
        return false;
      }
      // The cast throws if the attribute is applied to any controller other than
      // DeliveryPanelController.
      var model = ((DeliveryPanelController) filterContext.Controller).Model;

      if(!model.ContractNoticeCanSubmit.HasValue || !model.ContractNoticeCanSubmit.Value.Value.Equals(true)) return false;

      // Proposals with any other selected action are not checked, and an empty list allows the
      // submit.
      foreach (ProposalDeliveryModelValueNode m in model.ProposalsList.Value)
      {
        if (m.Value.SelectedAction.Value==DeliveryActionsDataContract.AcceptDelivery)
        {
          if (!m.Value.ActionsEnabled.Value.Value) return false;
          if (m.Value.BaseState.Value == ReplyStateDataContract.RevisionRequested || m.Value.BaseState.Value == ReplyStateDataContract.Rejected) return false;
        }
      }
      return true;
    }
  }
}
