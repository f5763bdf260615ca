/*
 * Carries out several procedure-edit actions by calling the tendering and procedure-team services
 * and writing redirects, messages or rendered markup to the response, so every action here returns
 * an EmptyResult. The bidder export sends the model's bidder counts and request identifiers to the
 * service and, on success, redirects to the exported document's URL. Persisting invitations stores
 * the invitation config, merges the result back into the model and redirects to the View action.
 * Saving an amendment runs in a fixed order: copy comments, validate the evaluation, clear the
 * document type class, update the team, save the view model, then update the amendment values.
 */
using System.Web.Mvc;
using static AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.ProcedureTeams;
using static Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using ProcedureTeamsModelsAdapter = AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamsModelsAdapter;
using ModelsProcedureProfileModelsAdapter = AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileModelsAdapter;
using ModelsTenderingModelsAdapter = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
	public partial class ProcedureEditController : ProcedureEditControllerGenerated, IMVCViewFlatTreeController
	{
		protected override ActionResult DownloadBiddersExcelInternal()
		{
			using (var client = new TenderingServiceClient())
			{
				// Each count is read through two Value layers because the model wraps nullable
				// values. The export format comes from the user context rather than the model.
				var response = client.BiddersListExportToExcelRequestView(
					new BiddersListExportToExcelRequestViewRequestMessage(CurrentUserContext)
					{
						NumberOfBidders = Model.NumberOfBidders.Value.Value,
						NumberOfBiddersManuallyInvited = Model.NumberOfBiddersManuallyInvited.Value.Value,
						NumberOfBiddersInterested = Model.NumberOfBiddersInterested.Value.Value,
						NumberOfBiddersRegisterToReply = Model.NumberOfBiddersRegisterToReply.Value.Value,
						NumberOfBiddersReplied = Model.NumberOfBiddersReplied.Value.Value,
						RegisterToReplyAvailable = Model.IsRegisterToReplyAvailable.Value.Value,
						InvitationConfigId = Model.CurrentRequestInvitations.Value.Id.Value.Value,
						RequestUniqueIdentifier = Model.CurrentRequest.Value.UniqueIdentifier.Value,
						PPI = Model.CurrentRequest.Value.PPI.Value,
						DossierUniqueIdentifier = Model.CurrentRequest.Value.BuyerDossierUniqueIdentifier.Value,
						ExportSaveFormat = CurrentUserContext.ExportFormat
					});

				// A null or empty ErrorList counts as success; any entry at all sends control to
				// the generic error message.
				if (response.ErrorList == null || response.ErrorList.Count == 0)
				{
					Messages.Add(new MVCViewMessage() {Text = "Item successfully exported!", MessageType = Fenlalio.CommonLibrary.Messages.MessageType.Success});

					using (var writer = CreateHtmlTextWriter())
					{
						// The browser is sent to the archive retrieval URL for the exported
						// document id, which delivers the file.
						WriteRedirectToUrl(writer, ArchiveHelper.GetRetrieveFileURL(response.ExportedDocId, false, false, null), true, false, false);
					}
				}
				else
				{
					// The service's own error entries are not shown; the user sees only this fixed
					// text.
					Messages.Add(new MVCViewMessage() { Text = "Errors during exporting", MessageType = Fenlalio.CommonLibrary.Messages.MessageType.Error });
				}
			}

			// Output was already written through the HTML writer, so no view or content is
			// returned.
			return new EmptyResult();
		}

		/// <summary>
		/// Does nothing and returns an empty result.
		/// </summary>
		protected override ActionResult NotifySolvelinSelectedSuppliersInternal()
		{
			return new EmptyResult();
		}

		protected override ActionResult PersistInvitationAndRefreshInternal()
		{
			using (var client = new TenderingServiceClient())
			{
				var saveMessage = new SaveInvitationConfigRequestMessage(CurrentUserContext);
				// The invitation model is turned into the service contract type before saving.
				saveMessage.InvitationConfigToPersist = Model.CurrentRequestInvitations.Value.Transform();

				var response = client.SaveInvitationConfig(saveMessage);

				// Transform is given the updated config, so the model shows what the service
				// stored.
				Model.CurrentRequestInvitations.Value = Model.CurrentRequestInvitations.Value.Transform(response.InvitationConfigUpdated);
			}


			// The document identifier is always passed. The previous-context label and URL are
			// added only when present, so the View page can offer a way back.
			var parameters = new System.Collections.Generic.Dictionary<string, object>
			                 {
			                    {"docUniqueIdentifier", Model.CurrentRequest.Value.UniqueIdentifier.Value}
			                 };

			if (Model.PreviousContextLabel != null && Model.PreviousContextLabel.HasValue)
				parameters.Add("prevCtxLbl", Model.PreviousContextLabel.Value);

			if (Model.PreviousContextUrl != null && Model.PreviousContextUrl.HasValue)
				parameters.Add("prevCtxUrl", Model.PreviousContextUrl.Value);

			using (var writer = CreateHtmlTextWriter())
			{
				// Redirects to the Tendering area's ProcedureEdit View action with the parameters
				// gathered above.
				WriteRedirectToAction(writer, "Tendering", "ProcedureEdit", "View", parameters, false);
			}

			return new EmptyResult();
		}

		protected override ActionResult NotifyAllInvitedBiddersInternal()
		{
			// Without invitations no call is made and no message is added.
			if (Model.CurrentRequestInvitations.HasValue)
			{
				// Declared outside the using block so the response can still be read after the
				// client is disposed.
				var notifyResponse = (AlneDex.Services.Community.Contracts.Tendering.NotifyInvitedSuppliersResponseMessage) null;
				using (var client = new AlneDex.Services.Community.Contracts.Tendering.TenderingServiceClient())
				{
					notifyResponse = client.NotifyInvitedSuppliers(
						new AlneDex.Services.Community.Contracts.Tendering.NotifyInvitedSuppliersRequestMessage(
							CurrentUserContext)
						{
							ContractNoticeUniqueIdentifier = Model.ContractNoticeUniqueIdentifier.Value
						});
				}

				if (notifyResponse != null && notifyResponse.Success)
				{
					AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Success,
						AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.ProcedureRequestViewBuyerSideSuppliersNotifiedSuccessfully.Value);
				}
				else
				{
					// Shows the service's error text when a response exists; a null response falls
					// back to the general error message.
					AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error,
						notifyResponse != null ? notifyResponse.ErrorMessage : CommonMessages.ErrorPageErrorCodeGeneral.Value);
				}
			}

			return new EmptyResult();
		}

		/// <summary>
		/// Returns false if evaluation validation or the view-model save fails, otherwise the
		/// service's Success flag. When refresh is true, page elements are refreshed unless the
		/// service asks for the step redirect.
		/// </summary>
		bool SaveAmendment(bool refresh)
		{
			if (Model.CurrentRequest.Value.ExternalComments != null)
			{
				// Copies the request's external comments onto the amendment so the update below
				// sends them.
				Model.CurrentAmendment.Value.ExternalComments.Value = Model.CurrentRequest.Value.ExternalComments.Value;
			}

			if (Model.EvaluationModelKey.HasValue)
			{
				var controller = GetEvaluationController();
				// Validation runs only when an evaluation key exists and the evaluation controller
				// has a current evaluation.
				if (controller.Model != null && controller.Model.CurrentEval != null)
				{
					var currentEvalValue = controller.Model.CurrentEval.Value;
					var currentEvalItemValue = controller.Model.CurrentEvalItem.Value;
					if (!ValidateEvaluationConfig(currentEvalValue, currentEvalItemValue))
					{
						return false;
					}
				}
			}

			// With no document type class items, the amendment's flag is cleared and its value
			// nulled, so no empty class is stored.
			if (!Model.DocumentsTypeClassItems.HasValue || Model.DocumentsTypeClassItems.Value.ChildNodesCount == 0)
			{
				Model.CurrentAmendment.Value.HasDocumentsTypeClass.Value = false;
				Model.CurrentAmendment.Value.DocumentsTypeClass.Value = null;
			}

			var teamResponse = (UpdateProcedureTeamResponseMessage) null;
			using (var client = new ProcedureTeamsServiceClient())
			{
				var teamRequest =
					new UpdateProcedureTeamRequestMessage(CurrentUserContext)
					{
						ProcedureTeam =
							Model.CurrentDossier.Value.Team.Value.Transform()
					};

				teamResponse = client.UpdateProcedureTeam(teamRequest);
				// The local team is replaced only when the service returns an updated team;
				// otherwise the model keeps the team it sent.
				if (teamResponse != null && teamResponse.ProcedureTeamUpdated != null)
				{
					Model.CurrentDossier.Value.Team.Value = ProcedureTeamsModelsAdapter.Transform((ProcedureTeamModel) null, teamResponse.ProcedureTeamUpdated);
				}
			}

			// Saves the view model with no JSON payloads; a failure stops the amendment update.
			if (!this.SaveViewModel(null, null, null, null))
			{
				return false;
			}

			UpdateAmendmentValuesResponseMessage response = null;
			using(var client = new TenderingServiceClient())
			{
				// Sends the amendment together with the current step so the service can decide
				// whether a step change follows.
				response = client.UpdateAmendmentValues(new UpdateAmendmentValuesRequestMessage(CurrentUserContext)
				{
					Amendment = Model.CurrentAmendment.Value.Transform(),
					CurrentStep = CurrentStep.Transform(),
				});

				// The step change is applied before the success message, so the next step's
				// regions and questionnaire are refreshed even when Success is false.
				// NeedsRedirectToDorviFen is read before response is null-checked below.
				if (response.NeedsRedirectToDorviFen)
				{
					EnableDisableRegions(response.DorviFen.Transform());
					ForceRetrieveQuestionnaire();
					HandleDorviFen(response.DorviFen.Transform());
				}
				else if (refresh)
				{
					RefresPageElements();
				}

				// The success message is built for the amendment entity; on failure nothing is
				// added here.
				if (response != null && response.Success)
				{
					this.Messages.Add(new MVCViewMessage()
					{
						MessageType = Fenlalio.CommonLibrary.Messages.MessageType.Success,
						Text = BuildEntitiesSuccessMessages("Marketplace.Tendering.RequestAmendment", "Ammendment", 5)
					});
				}

				return response.Success;
			}
			
		}

		protected override ActionResult SaveAmendmentInternal(FormCollection frmData)
		{
			// The posted JSON values for business items, price list lines, evaluation and lots are
			// saved first; the amendment is saved only if that works.
			if (
				SaveViewModel(
					SaveAmendmentViewModelsDataJSONStringBusinessItemValues,
					SaveAmendmentViewModelsDataJSONPricelistLineValues,
					SaveAmendmentViewModelsDataJSONStringEvaluation,
					SaveAmendmentviewModelsDataJSONLotValues))
			{
				// Passing false skips the page refresh. The returned flag is not used.
				SaveAmendment(false);
			}
			
			return new EmptyResult();
		}

		protected override ActionResult RefreshScheduleFieldsetInternal()
		{
			// Runs the pre-initialization hook before rebuilding only the scheduling table, which
			// is then the only markup rendered.
			OnBeforeInitializeElements();
			
			InitializeSchedulingSchedulingTableElement();

			using (var writer = CreateHtmlTextWriter())
			{
				this._fdsSchedulingTblSchedulingTable.Render(writer);
			}

			return new EmptyResult();
		}
	}
}
