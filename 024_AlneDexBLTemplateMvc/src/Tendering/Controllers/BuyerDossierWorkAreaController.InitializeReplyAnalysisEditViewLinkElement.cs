/*
 * Customizes how the buyer dossier work area controller builds its view elements and answers
 * several actions, by overriding members of the generated base controller. Each reply-analysis row
 * finds its procedure request in Model.RequestList by unique identifier. That request's base state
 * picks which ReplyAnalysisEdit action the row link redirects to, and a canceled request blanks
 * the row's state text. The two supplier-opening buttons are hidden in the browser when rendered,
 * and the matching actions reply with a script that clicks the hidden button. Opening-phase labels
 * are built from a '#'-separated label, inbox state labels get translation keys, and a general
 * message is sent using recipients from the send-message popup model.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Mvc.ProcedureProfile;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Common.Services.Contracts;
using AlneDex.Mvc.Community.Helpers;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.Translator.Services.Contracts.Core;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
	public partial class BuyerDossierWorkAreaController : Generated.BuyerDossierWorkAreaControllerGenerated
	{
		public override MVCViewLink InitializeReplyAnalysisEditViewLinkElement(MVCViewElement parent, ReplyAnalysisWidgetSearchQueryResultSetModelValueNode replyAnalysisListItem, int rowIdxReplyAnalysisList, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
			// The base link is kept for its other settings, but its click triggers are replaced
			// below.
			var link = base.InitializeReplyAnalysisEditViewLinkElement(parent, replyAnalysisListItem, rowIdxReplyAnalysisList, item, rowIdxWidgets);

			// Stays "Update" when no matching request is found or its base state is null or has no
			// value.
			var actionName = "Update";

			// Matches on the request's unique identifier; if several requests match, the first
			// wins, and if none match the result is null.
			var request = Model.RequestList.Value.FirstOrDefault(r => r.UniqueIdentifier.Value.Equals(replyAnalysisListItem.RequestUniqueIdentifier.Value));


			if (request != null && request.BaseState != null)
			{
				var requestState = request.BaseState.Value;

				if (requestState.HasValue)
				{
					// Only a request with a present state value reaches DossierHelper, which
					// chooses the action name from that state.
					actionName = DossierHelper.GetReplyAnalysisAction(requestState.Value); 
				}
			}

			// Clearing first leaves the new trigger as the link's only click trigger.
			link.OnClick.Clear();
			link.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
						{
							Controller = this,
							AreaName = "Tendering",
							ControllerName = "ReplyAnalysisEdit",
							ActionName = actionName,							
							Arguments = new MVCViewArgumentCollection
							{							
								new  MVCViewArgument
								{									
									// The edit action receives the reply analysis's own
									// identifier, not the request's.
									Name = "docUniqueIdentifier", 
									Value = replyAnalysisListItem.UniqueIdentifier		
								}
							}
						});			

			// Uses the same action name as the redirect, so the service action configuration
			// applied to the link matches the action it opens; change both together.
			GetServiceActionConfiguration(
    			new[]
    				{
    					GetReplyAnalysisWsActionName(ReplyAnalysisWidgetWsConstants
    						.ReplyAnalysisEditControllerName,
    						actionName),
    				}, link);			

			return link;
		}

		

		public override MVCViewSpan InitializeReplyAnalysisListItemStateElement(MVCViewElement parent, ReplyAnalysisWidgetSearchQueryResultSetModelValueNode replyAnalysisListItem, int rowIdxReplyAnalysisList, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
			var span = base.InitializeReplyAnalysisListItemStateElement(parent, replyAnalysisListItem, rowIdxReplyAnalysisList, item, rowIdxWidgets);

			// Same lookup as in the edit link, so both elements of a row resolve the same request.
			var request =
				Model.RequestList.Value.FirstOrDefault(r => r.UniqueIdentifier.Value.Equals(replyAnalysisListItem.RequestUniqueIdentifier.Value));


			if (request != null && request.BaseState != null)
			{
				if (request.BaseState.Value.HasValue)
				{
					// Only the Canceled state clears the text; every other state keeps the text
					// set by the base method.
					if (request.BaseState.Value.Value==ProcedureRequestStateDataContract.Canceled)
					{
						span.Text = null;
					}
				}				
			}

			return span;
		}

		/// <summary>
		/// A null BaseState, or one without a value, leaves the span's CSS class unchanged; only
		/// Canceled sets it to RedText.
		/// </summary>
		private void SetCssClassIfProcedureRequestBaseStateCanceled(GetProcedureRequestsByPPIForBuyerDossierWorkAreaQueryResultSetModelValueNode p_requestListItem, MVCViewSpan p_span)
		{
			if (p_requestListItem.BaseState != null)
			{
				var procRequestStateNullable = p_requestListItem.BaseState.Value;

				if (procRequestStateNullable.HasValue)
				{
					if (procRequestStateNullable.Value == ProcedureRequestStateDataContract.Canceled)
					{
                        p_span.CssClass = "RedText";
					}
				}
			}
		}


		protected override ActionResult OpenSuppliersInternal()
		{
			using (HtmlTextWriter writer = CreateHtmlTextWriter())
			{
			    // The script is written straight to the response through the writer, so the
			    // browser clicks the hidden button that the button initializers below emit.
			    writer.Write("<script language=\"javascript\">$('#btnbuttonOpenSuppliers').click();</script>");
			}

			// Returns an empty result because the output has already been written through the
			// writer.
			return new EmptyResult();
		}

		protected override ActionResult OpenInterestedSuppliersInternal()
		{
			using (HtmlTextWriter writer = CreateHtmlTextWriter())
			{
				writer.Write("<script language=\"javascript\">$('#btnbuttonOpenInterestedSuppliers').click();</script>");
			}

			return new EmptyResult();
		}

		/// <summary>
		/// Initializes the buttonOpenInterestedSuppliersElement view element of MVCViewElement type.
		/// </summary>
		/// <returns>Returns the initialized buttonOpenInterestedSuppliersElement view element.</returns>
		public override MVCViewButton InitializebuttonOpenInterestedSuppliersElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{	
            MVCViewButton button = base.InitializebuttonOpenInterestedSuppliersElement(parent, item, rowIdxWidgets);
            // The button stays in the page but is hidden on load, so
            // OpenInterestedSuppliersInternal can still click it by its element id.
            button.Instructions.Add(new MVCViewLiteralElement() { Content = "<script language=\"javascript\">$('#btnbuttonOpenInterestedSuppliers').hide();</script>" });

			return button;
		}

        /// <summary>
        /// Initializes the buttonOpenSuppliersElement view element of MVCViewElement type.
        /// </summary>
        /// <returns>Returns the initialized buttonOpenSuppliersElement view element.</returns>
        public override MVCViewButton InitializebuttonOpenSuppliersElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            MVCViewButton button = base.InitializebuttonOpenSuppliersElement(parent, item, rowIdxWidgets);
            // Hidden for the same reason, leaving it clickable by the script from
            // OpenSuppliersInternal.
            button.Instructions.Add(new MVCViewLiteralElement() { Content = "<script language=\"javascript\">$('#btnbuttonOpenSuppliers').hide();</script>" });

            return button;
        }

		public override MVCViewLink InitializePhaseViewLinkElement(MVCViewElement parent, OpeningPhaseModelValueNode inboxItemsItem, int rowIdxInboxItems, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
			MVCViewLink link = base.InitializePhaseViewLinkElement(parent, inboxItemsItem, rowIdxInboxItems, item, rowIdxWidgets);

			// A label is built only when no translated label exists yet; a non-empty stored label
			// is reused as it is.
			if (string.IsNullOrEmpty(inboxItemsItem.Value.TranslatedLabel.Value))
			{
				string label = string.Empty;
				// For a label "a#Key#Envelope 1", s[1] is the core-message key and s[2] the
				// fallback; if "Key" has no translation and the business-line sentence is missing,
				// the result is "Opening of envelope 'Envelope 1'".
				string[] s = inboxItemsItem.Value.Label.Value.Split('#');
				string openingPhaseLabel = TranslatorManager.GetSentenceValue("BusinessLine.Tendering.TenderingMessages.OpeningPhaseLabel", SentenceTypeDataContract.BusinessLine) ?? "Opening of envelope '{0}'";

				// With fewer than three parts the label stays empty, so the check above succeeds
				// again on the next call and the work is repeated.
				if (s.Length > 2)
				{
					string sentence = TranslatorManager.GetSentenceValue(s[1], SentenceTypeDataContract.CoreMessage);
					label = string.Format(openingPhaseLabel, sentence ?? s[2]);
				}
				inboxItemsItem.Value.TranslatedLabel.Value = label;
				// The link text is set to the wrapper node itself, not to a copy of its string.
				link.Text = inboxItemsItem.Value.TranslatedLabel;
			}

			return link;
		}			

		/// <summary>
		/// arg0 must be an OpeningPhaseStateValueNode, or the cast throws; a null argument, or a
		/// state without a value, yields null.
		/// </summary>
		protected override TranslatorValueWrapper GetProcedureInboxInBoxItemLabel(object arg0)
		{
			TranslatorValueWrapper translatorValueWrapper = null;

			if (arg0 != null)
			{
				OpeningPhaseStateValueNode openingPhaseStateRef = (OpeningPhaseStateValueNode)arg0;

				if (openingPhaseStateRef.HasValue && openingPhaseStateRef.Value.HasValue)
				{
					OpeningPhaseStateDataContract openingPhaseStateEnum =
						(OpeningPhaseStateDataContract)openingPhaseStateRef.Value.Value;
					string keyEnum = openingPhaseStateEnum.ToString();
					// For catalog "Works" the key is "ProcedureProfile_Works_Inbox_State_"
					// followed by the enum member name, which also serves as the default text.
					string screenCode = string.Format(@"ProcedureProfile_{0}_Inbox_State_{1}", Model.CurrentPPI.CatalogName.Value, keyEnum);

					translatorValueWrapper = new TranslatorValueWrapper
					{
						ScopeCode = SentenceTypeDataContract.CoreMessage,
						ScreenCode = screenCode,
						DefaultValue = new StringValueWrapper(keyEnum)
					};
				}
			}
		
			return translatorValueWrapper;
		}

        protected override System.Web.Mvc.ActionResult SendMessageInternal()
        {
            // Reads the recipient choices that the send-message popup stored under
            // SendMessagePopUpModelKey.
            SelectMessageRecipientsModel selectMessageRecipientsModel = GetModelInstance<SelectMessageRecipientsModel>(SendMessagePopUpModelKey);

            BuyerDossierWorkAreaCreateGeneralMessageRequestMessage request = new BuyerDossierWorkAreaCreateGeneralMessageRequestMessage(CurrentUserContext);

            // Marks the message as sent from the buyer side for the current document.
            ProcedureProfileRuntime.FillBusinessTransactionProcessInfo(request,
                  ProcedureOriginSideDataContract.Buyer, CurrentDocument, null);


            bool p_sendToPublic = false;
            // The message goes to the public only when the chosen group equals the public
            // recipient-group sentence value; any other choice keeps it false.
            if ((string)selectMessageRecipientsModel.SelectedRecipientGroup == BusinessLineSentences.TenderingMessages.SelectedRecipientGroupItemsPublic.Value)
            {
                p_sendToPublic = true;
            }

            // Passes the selected company recipients and recipient group, plus the current URL and
            // model key, to the shared send routine.
            return SendGeneralMessage(request, Model.CurrentPPI.UniqueIdentifier.Value, Model.CurrentDossier.UniqueIdentifier.Value, selectMessageRecipientsModel.CompaniesMessageRecipients.Value, selectMessageRecipientsModel.MessageRecipientsGroup, Model.CurrentUrl.Value, "Buyer Dossier WorkArea", Model.ModelKey.Value, Model.CurrentDossier.PPI.NodeId.Name, p_sendToPublic);

        }
	}
}
