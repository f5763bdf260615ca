/*
 * Builds and renders a supplier-side messages widget and lets the supplier send a message to the
 * buyer dossier. Model data comes from a TenderingServiceClient call, and the "see more" link is
 * hidden when there are no general messages. Sending creates the message through the service, then
 * redirects to the ProcedureMessage Edit action for the new message. RefreshWidget reloads the
 * model, re-checks visibility, rebuilds the container and renders it, so the model must be filled
 * before the later steps run.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Controllers.Redirects;
using Fenlalio.CommonLibrary.MvcBase.ModelBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.FinalModelBuilding;
using Fenlalio.CommonLibrary.MvcLib.ViewElementHelpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ViewEntryPoints.ControlBlocks;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ViewEntryPoints.ControlBlocks.DocumentMetaModelActions;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcBase.UtilityExtensions;
using System.Web.Mvc;
using System.Web.UI;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
	/// <summary>
    /// WidgetMessagesForSupplierController is a final class used in the WidgetMessagesForSupplier page.
    /// </summary>

    public class WidgetMessagesForSupplierController : WidgetMessagesForSupplierControllerGenerated
    {

		#region Constants
		
		protected const string WIDGET_TITLE_FORMAT_CSS = "img_format";
		protected const string WIDGET_TITLE_ICON_CSS = "img_mail";
		
		#endregion

        #region Methods

		/// <summary>
		/// A controller method used to initialize the value of the widget title
		/// </summary>
		public override void InitializeWidgetMessagesForSupplierContainerMessageWidgetElement()
		{
			base.InitializeWidgetMessagesForSupplierContainerMessageWidgetElement();
			// The base call runs first so the widget element exists before its title class is set;
			// the result here is "img_format img_mail".
			this._divWidgetMessagesForSupplierContainerSumMessageWidget.WidgetTitleCssClass = WIDGET_TITLE_FORMAT_CSS + " " + WIDGET_TITLE_ICON_CSS;
		}

		/// <summary>
		/// A callback handler triggered after all of the UI elements have been initialized
		/// </summary>
		public override void OnAfterInitializeElements()
		{
			// True when the messages have no value, or have a value with zero items; either way
			// the "see more" link is hidden.
			if (!(this.Model.GeneralMessages.HasValue) || (this.Model.GeneralMessages.HasValue && this.Model.GeneralMessages.Count() == 0))
			{
				this._divWidgetMessagesForSupplierContainerSumMessageWidget.SeeMore.IsVisible = new BooleanValueWrapper(false);
			}
		}

		protected override ActionResult SendMessageToBuyerDossierInternal()
		{
			long resultMessageId;
			Guid resultMessageUniqueIdentifier;
			// new Guid() is Guid.Empty, a placeholder that the service response always overwrites
			// before the redirect.
			resultMessageUniqueIdentifier = new Guid();

			using (TenderingServiceClient service = new TenderingServiceClient())
			{
				// The request is built from the current contract notice, dossier and URL, with the
				// side fixed to SupplierToBuyer. If the call throws, the exception leaves the
				// method and no redirect happens.
				OpportunityDossierWorkAreaCreateGeneralMessageResponseMessage response = service.OpportunityDossierWorkAreaCreateGeneralMessage(new OpportunityDossierWorkAreaCreateGeneralMessageRequestMessage(this.CurrentUserContext)
				{
					BuyerDossierMsgBoxAddress = this.Model.CurrentContractNotice.Value.MessageBoxBuyerDossierAddress.Value,
					DossierUniqueIdentifier = this.Model.CurrentDossier.Value.UniqueIdentifier.Value,
					SupplierPPI = this.Model.CurrentDossier.Value.PPI.Value,
					BuyerPPI = this.Model.CurrentContractNotice.Value.PPI.Value,
					MessageSide = Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageOriginSideDataContract.SupplierToBuyer,
					ProcedureDescrition = this.Model.CurrentDossier.Value.Name.Value,
					ProcedureLink = this.Model.CurrentUrl.Value,
					RequestUniqueIdentifier = this.Model.CurrentContractNotice.Value.RequestUniqueIdentifier.Value,
					ProcedureReference = this.Model.CurrentContractNotice.Value.RequestReference.Value
				});
				resultMessageUniqueIdentifier = response.MessageUniqueIdentifier;
				resultMessageId = response.MessageId;
			}
			// Passes the new message's Id and UniqueIdentifier, plus the previous context label
			// and URL, so the edit page can point back to this page.
			return RedirectToAction("Tendering", "ProcedureMessage", "Edit",
										new Dictionary<string, object>
										{
											{ "Id", resultMessageId },
											{ "UniqueIdentifier", resultMessageUniqueIdentifier },
											{ "PrevCtxLbl", SendMessageToBuyerDossierPrevCtxLbl },
											{ "PrevCtxUrl", this.Model.CurrentUrl.Value  },
											{ "OpportunityDossierUniqueIdentifier", this.Model.CurrentDossier.Value.UniqueIdentifier.Value }
										});
		}
		private void CallInitTransactionToFillModel(string dossierUniqueIdentifier, string ppiUniqueIdentifier, string contractNoticeUniqueIdentifier)
		{
			// When AvoidCallingInitTransaction is set, no service call is made and the model is
			// left as it was.
			if (!AvoidCallingInitTransaction)
			{
				// Clears the previous messages before the reload.
				this.Model.GeneralMessages.Value = null;
				InitWidgetMessagesForSupplierModelResponseMessage serviceResponse = null;
				using (TenderingServiceClient service = new TenderingServiceClient())
				{
					serviceResponse = service.InitWidgetMessagesForSupplierModel(new InitWidgetMessagesForSupplierModelRequestMessage(this.CurrentUserContext)
					{
						DossierUniqueIdentifier = dossierUniqueIdentifier,
						PPIUniqueIdentifier = ppiUniqueIdentifier,
						ContractNoticeUniqueIdentifier = contractNoticeUniqueIdentifier
					});
				}
				// The model is filled after the client is disposed, using the response kept in
				// serviceResponse.
				FillModel(serviceResponse);
			}
		}
		public void RefreshWidget(string dossierUniqueIdentifier, string ppiUniqueIdentifier, string contractNoticeUniqueIdentifier)
		{
			this.CallInitTransactionToFillModel(dossierUniqueIdentifier, ppiUniqueIdentifier, contractNoticeUniqueIdentifier);
			// Re-runs the visibility check against the refreshed messages; it must come after the
			// reload.
			OnAfterInitializeElements();
			this.InitializeWidgetMessagesForSupplierContainerElement(); 

			// The rebuilt container is written through the writer from CreateHtmlTextWriter, which
			// is disposed after rendering.
			using (HtmlTextWriter writer = CreateHtmlTextWriter())
			{
				this._divWidgetMessagesForSupplierContainer.Render(writer);
			}
		}
		#endregion
	}
	
}
