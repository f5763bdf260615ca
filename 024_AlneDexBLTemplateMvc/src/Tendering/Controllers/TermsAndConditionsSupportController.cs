using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
  /// <summary>
  /// This controller's partial view will be used to support the Terms and Conditions/Deliveries Panel controller.
  /// Since the Terms and Conditions panel is a special component in this delivery plugin, a controller was required to
  /// be created in order to display the disclaimer.
  /// </summary>

  public class TermsAndConditionsSupportController : TermsAndConditionsSupportControllerGenerated
  {
    public override void InitializeElements()
    {
      base.InitializeElements();
      // The disclaimer node must hold a value and that value must be non-null; otherwise the
      // literal keeps whatever the generated initialization gave it.
      if(this.Model.LegalDisclaimerText.HasValue && this.Model.LegalDisclaimerText.Value != null)
      {
        // The stored text is HTML-encoded, so it is decoded before being shown.
        _litDisclaimer2.Text = new StringValueWrapper(HttpUtility.HtmlDecode(this.Model.LegalDisclaimerText.Value));
      }
    }
  }
}
