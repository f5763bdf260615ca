/*
 * Overrides the generated popup actions, closing the modal when the contract notice is
 * inaccessible and otherwise rendering the view or redirecting to the notice.
 */
#region Using Declarations
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Helpers;
#endregion Using Declarations

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public class OpportunityDossierRequestCancelationPopupController : OpportunityDossierRequestCancelationPopupControllerGenerated
    {
        #region Public Methods
				protected override ActionResult IndexInternal()
				{
						// Must run first because the access check reads Model.
						InitModel();
						if (!Model.HasAccessToContractNotice.Value.Value)
						{
								// Closes without rendering, so element initialization is skipped.
								return CloseModal();
						}

						if (!AvoidInitializingElements)
						{
								InitializeElements();
						}

						return View(ViewName, Model);
				}
				
				protected override ActionResult AccessCancelReceiptInternal()
				{
						// Builds the notice URL from the cancelation reason's identifier, with the
						// OpportunityDossier entity URL and region value 5.
						return CloseAndRedirectToAction(
								MarketplaceNIEDetailResolver.GetContractNoticeViewURL(
										Model.CancelationReason.Value.ContractNoticeUniqueIdentifier,
										null,
										NIEManagementResolver.GetURL("AlneDex.Entities.Marketplace.Tendering.OpportunityDossier"),
										(ContractNoticeViewRegion)5));
				}

        #endregion Public Methods
    }
}
