using System;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcLib.Authorization;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Services.Marketplace.Contracts.Tendering;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
  /// <summary>
  /// A generated authorization attribute that can be applied to any method that require it's credentials checking.
  /// This will check whether the contract notice can be submitted. <p /> 
  /// If a more detailed implementation has to be made, one can extend this attribute and 
  /// override the internal method.
  /// </summary>
  public class DeliveryPanelSubmitAuthorizationAttributeGenerated : AlneDexAuthorizationAttribute
  {
    /// <summary>
    /// Delegates to the public virtual method so subclasses can add rules while reusing this check.
    /// </summary>
    protected override bool ValidateAuthorizationRules(AuthorizationContext filterContext)
    {
      return ValidateAuthorizationRulesInternal(filterContext);
    }

    public virtual bool ValidateAuthorizationRulesInternal(AuthorizationContext filterContext)
    {     
      // Assumes the attribute only decorates DeliveryPanelController actions; any other controller
      // throws InvalidCastException.
      var model = ((DeliveryPanelController) filterContext.Controller).Model;
      // The flag is wrapped twice, so it is unwrapped twice; a node with no value denies
      // submission.
      if(model.ContractNoticeCanSubmit.HasValue) return model.ContractNoticeCanSubmit.Value.Value.Equals(true);

      return false;
    }
  }
}
