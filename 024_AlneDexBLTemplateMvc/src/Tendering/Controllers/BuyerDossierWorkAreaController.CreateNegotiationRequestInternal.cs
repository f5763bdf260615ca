/*
 * Buyer dossier work area actions that call the tendering service to create a negotiation request,
 * finish a procedure's draft phase, finish a request, and start a comparative analysis. Each
 * action builds a request message from the current user context, the current step's PPI and
 * dossier data, and calls the service inside a using block so the client is disposed after the
 * call. The response is then turned into panel messages, a redirect or a model refresh. Most
 * actions return an EmptyResult, so what the user sees comes from those messages or the written
 * redirect, not from the returned result. Creating a negotiation request first checks the
 * assessment state of the latest opened non-negotiation opening phase.
 */
using ProcedureProfileRuntime = AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureProfileRuntime;
using Newtonsoft.Json;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.ProcedureProfile;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Mvc.Marketplace;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Messages;
using Puc = AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.Security;
using System.Web.UI;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.BLTemplate.Mvc.ProcedureProfile;
using Fenlalio.CommonLibrary.Archive;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using Fenlalio.ReferenceData.Mvc;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.Translations;
using AlneDex.Services.Marketplace.Contracts.Services;
using TenderingServiceClient = AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
	public partial class BuyerDossierWorkAreaController : BuyerDossierWorkAreaControllerGenerated
	{
		protected override ActionResult CreateNegotiationRequestInternal()
		{
			var openingDates = new CustomListDataContract<OpeningPhaseDataContract>();
			using (AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient tenderingSC = new AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient())
			{
				openingDates = new CustomListDataContract<OpeningPhaseDataContract>();
				GetOpenedOpeningPhasesByRequestIdentifierWithNolockRequestMessage getOpenOpeningPhasesRMsg = new GetOpenedOpeningPhasesByRequestIdentifierWithNolockRequestMessage(this.CurrentUserContext);
				// The request whose opening phases are read is chosen like this: with more than
				// one request node, the user's selection is used; with exactly one, that single
				// entry's identifier is used; when the list is null or has no value, the selection
				// is used as a fallback.
				if( Model.RequestList != null && Model.RequestList.HasValue ) {
					if( Model.RequestList.ChildNodesCount > 1 ) {
						getOpenOpeningPhasesRMsg.RequestIdentifier = Model.SelectedRequestUniqueIdentifier;
					}
					else {
						getOpenOpeningPhasesRMsg.RequestIdentifier = Model.RequestList.Value.FirstOrDefault().Value.UniqueIdentifier;
					}
				} else {
					getOpenOpeningPhasesRMsg.RequestIdentifier = Model.SelectedRequestUniqueIdentifier;
				}
				var getOpenOpeningPhasesRResMsg = new GetOpenedOpeningPhasesByRequestIdentifierWithNolockResponseMessage();
				getOpenOpeningPhasesRResMsg = tenderingSC.GetOpenedOpeningPhasesByRequestIdentifierWithNolock(getOpenOpeningPhasesRMsg);

				if (getOpenOpeningPhasesRResMsg != null)
				{
					openingDates = getOpenOpeningPhasesRResMsg.QueryResult;

					if (openingDates != null && openingDates.Count > 0)
					{
						// Only phases that are in the Opened state and that have an effective
						// opening date take part, so phases opened without a recorded date are
						// ignored.
						var filterOpenedOnLast = openingDates.Items.Where(o => (o.BaseState == OpeningPhaseStateDataContract.Opened) && o.EffectiveOpeningDateTime.HasValue);
						if (filterOpenedOnLast != null && filterOpenedOnLast.Count() > 0)
						{
							// Negotiation phases are excluded, and the rest are sorted by opening
							// date in ascending order, so Last picks the most recent one; for
							// example, with phases opened on day 1 and day 5, the day 5 phase
							// supplies the assessment state.
							var oP = filterOpenedOnLast.Where(o => o.IsNegotiation != true).OrderBy(i => i.EffectiveOpeningDateTime).ToList().Last();
							// The conversion goes through the enum member's name, so the two enum
							// types are matched by name, not by numeric value.
							Model.AssessmentState.Value = (OpeningPhaseAssessmentStateDataContract)Enum.Parse(typeof(OpeningPhaseAssessmentStateDataContract), oP.AssessmentState.Value.ToString());
						}
					}
				}
			}
			

			// When no opened phase was found above, the model's assessment state is left as it
			// was, and this check uses that earlier value.
			if (Model.AssessmentState.HasValue && Model.AssessmentState.Value == OpeningPhaseAssessmentStateDataContract.NotEvaluated)
			{
				AddMessageToPanel(MessageType.Warning, BusinessLineSentences.TenderingMessages.FinishAssessmentAwardValidation.Value);
				return new EmptyResult();
			}

			// The executed-action hook runs only after the assessment check has passed, so a
			// blocked request never records the execution.
			OnDocumentExecutedAction(ActionTypeName.Execute);

			NegotiationRequestTypeDataContract negotiationRequestType = NegotiationRequestTypeDataContract.Normal;
			// A null or false auction flag keeps the Normal request type.
			if (CreateNegotiationRequestIsAuctionRequest != null && CreateNegotiationRequestIsAuctionRequest.HasValue && CreateNegotiationRequestIsAuctionRequest.Value)
			{
				negotiationRequestType = NegotiationRequestTypeDataContract.Auction;
            }

			using (TenderingServiceClient tenderingSC = new TenderingServiceClient())
			{
				CreateNegotiationRequestRequestMessage reqMsg = new CreateNegotiationRequestRequestMessage(this.CurrentUserContext)
				{
					BuyerDossierUniqueIdentifier = Model.CurrentDossier.Value.UniqueIdentifier.Value,
					CurrentStep = ProcedureProfileModelsAdapter.Transform(Model.CurrentStep.Value),
					DocUniqueName = CurrentStep.GetActionParameterValue(ActionTypeName.Execute, "DocUniqueName"),
					PPI = this.CurrentStep.PPI.Value,
					NegotiationRequestType = negotiationRequestType,
				};

				// Buyer-side process information from the current document is added to the message
				// before it is sent.
				ProcedureProfileRuntime.FillBusinessTransactionProcessInfo(reqMsg, ProcedureOriginSideDataContract.BuyerSide, CurrentDocument);

				var resMsg = tenderingSC.CreateNegotiationRequest(reqMsg);

				// A non-empty error message is shown as a warning and no redirect happens;
				// otherwise the returned step is converted and the user is redirected to it,
				// together with the identifier of the new negotiation request.
				if (!string.IsNullOrEmpty(resMsg.ErrorMessage))
				{
					Messages.Add(new MVCViewMessage() { Text = resMsg.ErrorMessage, MessageType = MessageType.Warning });
				}
				else
				{
					var dorviFen = ProcedureProfileModelsAdapter.Transform(null, resMsg.DorviFen);
					RedirectToStep(dorviFen, resMsg.CreatedNegotiationRequestUniqueIdentifier);
				}
			}

			return new EmptyResult();
        }

		protected override ActionResult FinishProcedureDraftPhaseInternal()
		{
			FinishProcedureRequestDraftPhaseResponseMessage res;
			using (var tenderingSC = new TenderingServiceClient())
			{
				var reqMsg = new FinishProcedureRequestDraftPhaseRequestMessage(this.CurrentUserContext)
				{
					PPI = this.CurrentStep.PPI.Value,
					BuyerDossierUniqueIdentifier = this.Model.CurrentDossier.Value.UniqueIdentifier.Value,
					CurrentStep = ProcedureProfileModelsAdapter.Transform(this.Model.CurrentStep.Value)
				};

				res = tenderingSC.FinishProcedureRequestDraftPhase(reqMsg);
            }
			// A null response shows nothing. The error and warning messages are checked
			// separately, so both can appear, and only the Success flag decides whether a redirect
			// follows.
			if (res != null)
			{
				if (!string.IsNullOrEmpty(res.ErrorMessage))
				{
					this.Messages.Add(new MVCViewMessage() { Text = res.ErrorMessage, MessageType = MessageType.Error });
				}

				if (!string.IsNullOrEmpty(res.WarningMessage))
				{
					this.Messages.Add(new MVCViewMessage() { Text = res.WarningMessage, MessageType = MessageType.Warning });
				}

				if (res.Success)
				{
					//if there is created request we need to redirect to edit page, since a new unit is created and th PPI is not the same as the current one
					if (!string.IsNullOrEmpty(res.CreatedRequestUniqueIdentifier))
					{
						RedirectToCreatedRequest(res.CreatedRequestUniqueIdentifier);
					}
					else
					{
						RedirectToThisPage();
					}
				}
			}

			return new EmptyResult();
		}

		/// <summary>
		/// Writes redirect markup to the Update action of ProcedureEdit in the Tendering area for
		/// the given request, passing the current page's URL and name as previous-context
		/// parameters.
		/// </summary>
		private void RedirectToCreatedRequest(string requestUID)
		{
			Dictionary<string, object> parameters = new Dictionary<string, object>();
			parameters.Add("DocUniqueIdentifier", requestUID);
			parameters.Add("PrevCtxLbl", this.Model.CurrentUrl);
			parameters.Add("PrevCtxUrl", this.Model.CurrentPageName);

			// The writer is disposed as soon as the redirect has been written.
			using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
			{
				this.WriteRedirectToAction(writer, "Tendering", "ProcedureEdit", "Update", parameters, false);	
			}
		}

		protected override ActionResult FinishRequestInternal()
		{
			FinishProcedureRequestResponseMessage res = null;
			using (var tenderingSC = new TenderingServiceClient())
			{
				// Only the current step's PPI is sent to finish the request.
				var reqMsg = new FinishProcedureRequestRequestMessage(this.CurrentUserContext)
				{
					PPI = this.CurrentStep.PPI.Value
				};

				res = tenderingSC.FinishProcedureRequest(reqMsg);
            }

			if (res != null)
			{
				if (res.Success)
				{
					// A returned step with a different unique name is handled and the page is
					// reloaded. The same step is copied into the model and the page elements are
					// refreshed without a redirect. When no step is returned, the page is simply
					// reloaded.
					if (res.DorviFen != null && !res.DorviFen.StepUniqueName.Equals(Model.CurrentStep.Value.StepUniqueName.Value))
					{
                        HandleDorviFen(ProcedureProfileModelsAdapter.Transform(null, res.DorviFen));
						RedirectToThisPage();
					}
					else if (res.DorviFen != null)
					{
						Model.CurrentStep.Value = ProcedureProfileModelsAdapter.Transform(null, res.DorviFen);
						RefresPageElements();
					}
					else
					{
						RedirectToThisPage();
					}
				}
				else if (!string.IsNullOrEmpty(res.ErrorMessage))
				{
                    Messages.Add(new MVCViewMessage() { Text = res.ErrorMessage, MessageType = MessageType.Error });
				}
			}
			return new EmptyResult();
		}

		protected override ActionResult CreateComparativeAnalysisInternal()
		{
            // A buyer-side commit request is filled from the current document and passed, together
            // with the current PPI identifier, URL and page name, to
            // CreateComparativeAnalysisForBuyer, whose result is returned directly.
            var getClarificationQuestionsListReqMsg = new CommitDocumentInstanceChangeRequestMessage(this.CurrentUserContext);
            ProcedureProfileRuntime.FillBusinessTransactionProcessInfo(getClarificationQuestionsListReqMsg, ProcedureOriginSideDataContract.BuyerSide, CurrentDocument);
            return CreateComparativeAnalysisForBuyer(getClarificationQuestionsListReqMsg, this.Model.CurrentPPI.Value.UniqueIdentifier.Value, this.Model.CurrentUrl.Value, this.Model.CurrentPageName.Value);
        }
	}
}
