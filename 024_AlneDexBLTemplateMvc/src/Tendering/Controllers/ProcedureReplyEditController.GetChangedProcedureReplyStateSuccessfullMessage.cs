/*
 * Partial controller code for the procedure reply edit view. It saves the questionnaire data sheet
 * and then the reply through the tendering service, and reloads the reply, its lots and its step
 * from the response. It refreshes envelope note questions after a data sheet save when needed, and
 * it prints and stores the ride questionnaire. It also maps view model names to types and
 * re-renders the public operation lookup after a popup. All these methods read and write the
 * shared Model, and SaveViewModel sets alreadySaved once the data sheet save has run.
 */
using AlneDex.BLTemplate.Mvc.DataSheet.Models;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using AlneDex.BusinessItemLibrary.MVC;
using AlneDex.BusinessItemLibrary.MVC.Models;
using AlneDex.DataSheetManager;
using AlneDex.DataSheetManager.DataSheet.Controllers;
using AlneDex.DataSheetManager.DataSheet.Models;
using AlneDex.Mvc.Community.Models;
using AlneDex.Mvc.Community.Rides.Models;
using AlneDex.Mvc.Marketplace.Operations.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Operations;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.Tendering.Generated;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing.Imaging;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Enums;
using Fenlalio.CommonLibrary.MvcBase.Controls;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Actions;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Actions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.Services.Contracts.Search;
using Fenlalio.Translator.Services.Contracts.Core;
using ReplyEnvelopeModelValueNode = AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeModelValueNode;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers {
	/// <summary>
	/// Represents the MVC controller that control the view used to edit a procedure reply.
	/// </summary>
	public partial class ProcedureReplyEditController : ProcedureReplyEditControllerGenerated, IMVCViewFlatTreeController {
		#region Methods

		/// <summary>
		/// Gets the translated message of the successfull changed procedure reply state message.
		/// </summary>
		/// <returns>Returns the message.</returns>
		private String GetChangedProcedureReplyStateSuccessfullMessage() {
			// The resource format string gets one argument: the contract notice type translated
			// under a screen code built from the enum value. For a value X the screen code is
			// "Community.Tendering.ContractNoticeType.X", and if no translation exists the text
			// falls back to X itself. Model.ContractNoticeType must hold a value.
			return String.Format(BusinessLineSentences.TenderingMessages.ProcedureReplyEditChangeStateSuccessMessage.Value,
				new TranslatorValueWrapper() {
					ScreenCode = "Community.Tendering.ContractNoticeType." + Model.ContractNoticeType.Value.ToString(),
					ScopeCode = SentenceTypeDataContract.SESSION_DATA,
					DefaultValue = new StringValueWrapper(Model.ContractNoticeType.Value.ToString())
				}.Value
			);
		}

		/// <summary>
		/// Both JSON payloads are placed on the questionnaire controller's model before its data
		/// sheet is saved, and only after that is the note refresh decided. The method always
		/// returns true, so callers get no failure signal from it.
		/// </summary>
		private Boolean SaveViewModel(String JSONBusinessItemValues, String JSONPriceListLineValues) {
			DataSheetManagerController questionnaireController = GetQuestionnaireController();
			questionnaireController.Model.JSONBusinessItemValues.Value = JSONBusinessItemValues;
			questionnaireController.Model.JSONPriceListLineValues.Value = JSONPriceListLineValues;
			questionnaireController.SaveDataSheetViewModel();
			// Operator precedence groups this as (has values AND no current step) OR (on the
			// envelopes step with at least one envelope). When no step is set, the right side
			// stops at its null check, so CurrentStep is never dereferenced.
			if (!String.IsNullOrWhiteSpace(JSONBusinessItemValues) && Model.StepManager.CurrentStep == null ||
				(Model.StepManager.CurrentStep != null && Model.StepManager.CurrentStep.Id == "stpEnvelopes" && Model.CurrentReply.Value.ReplyEnvelopes != null && Model.CurrentReply.Value.ReplyEnvelopes.Value != null &&
				Model.CurrentReply.Value.ReplyEnvelopes.Value.ChildNodesCount > 0)) {
				RefreshReplyNotesQuestions();
			}
			// Set only after the data sheet save and the optional refresh have both run.
			this.alreadySaved = true;
			return true;
		}
		/// <summary>
		/// Loads the note questions of the current reply and copies each one into the envelope
		/// whose tendering envelope ID equals the question's procurement envelope ID. A question
		/// with no matching envelope is skipped.
		/// </summary>
		private void RefreshReplyNotesQuestions() {
			ReplyEnvelopeModelValueNode replyEnvelopeModel = null;
			LoadReplyNotesQuestionsResponseMessage response = null;
			// The client is disposed when the using block ends, so the response is kept in a
			// variable declared outside it.
			using (AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient tenderingService = new AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient()) {
				LoadReplyNotesQuestionsRequestMessage request = new LoadReplyNotesQuestionsRequestMessage(this.CurrentUserContext);
				// Reads the reply Id through two Value levels, so the reply must already have an
				// Id.
				request.Id = this.Model.CurrentReply.Value.Id.Value.Value;
				response = tenderingService.LoadReplyNotesQuestions(request);
			}

			// If the response or its item list is null, no envelope is changed.
			if (response != null && response.ReplyNotesQuestions != null && response.ReplyNotesQuestions.Items != null) {
				foreach (var replyNotesQuestion in response.ReplyNotesQuestions.Items) {

					// SingleOrDefault throws if two envelopes share a TenderingEnvelopeID.
					// ReplyEnvelopes and its Value must be set when this runs.
					replyEnvelopeModel = this.Model.CurrentReply.Value.ReplyEnvelopes.Value.Where(x => x.Value.TenderingEnvelope.TenderingEnvelopeID == replyNotesQuestion.ProcurementEnvelopeID).SingleOrDefault();

					if (replyEnvelopeModel != null) {
						replyEnvelopeModel.Value.ReplyNotes.Value.Question.Value.Transform(replyNotesQuestion);
					}
				}
			}

		}

		/// <summary>
		/// ProcessRides runs first, then the current step, reply and lots are sent together. An
		/// empty ErrorMessage means success: model state is replaced from the response and true is
		/// returned. Any other message adds a validation error and returns false, leaving the model
		/// as it was.
		/// </summary>
		private Boolean Save(Boolean refreshPageElements, MVCViewMessage succesMessage) {
			ProcessRides();
			using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient service = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient()) {
				SaveProcedureReplyRequestMessage request;
				SaveProcedureReplyResponseMessage response;

				request = new SaveProcedureReplyRequestMessage(CurrentUserContext) {
					CurrentStep = this.Model.CurrentStep.Value.Transform(),
					Reply = this.Model.CurrentReply.Value.Transform(),
					CurrentLots = this.Model.CurrentLots.Value.Transform()
				};
				response = service.SaveProcedureReply(request);

				if (String.IsNullOrEmpty(response.ErrorMessage)) {
					Model.CurrentReply.Value = Model.CurrentReply.Value.Transform(response.SavedReply);

					// Existing lot nodes are cleared before the lots are rebuilt from
					// response.ReplyLots.
					if (Model.CurrentLots.HasValue && Model.CurrentLots.Value.Count() > 0) {
						Model.CurrentLots.Value.ClearChildNodes();
					}
					Model.CurrentLots.Value = Model.CurrentLots.Value.Transform(response.ReplyLots);

					// Drops the cached lots tree data so the old tree data is not reused after the
					// lots change.
					if (Model.HasElementData(LOTS_TREE_DATA_KEY)) {
						Model.RemoveElementData(LOTS_TREE_DATA_KEY);
					}

					// After every successful save the reply Name is overwritten with its
					// Reference.
					this.Model.CurrentReply.Value.Name.Value = this.Model.CurrentReply.Value.Reference.Value;
					// A null message saves silently.
					if (succesMessage != null) {
						this.Messages.Add(succesMessage);
					}

					// When a redirect is needed, the step built from response.DorviFen goes to
					// HandleDorviFen and the page refresh is skipped. Otherwise it becomes the
					// current step, and page elements refresh only if requested.
					if (response.NeedsRedirectToDorviFen) {
						this.HandleDorviFen(ProcedureProfileModelsAdapter.Transform((StepMetaDataModel) null, response.DorviFen), false);
					} else {
						this.Model.CurrentStep.Value = ProcedureProfileModelsAdapter.Transform((StepMetaDataModel) null, response.DorviFen);

						if (refreshPageElements) {
							this.RefresPageElements();
						}
					}
				} else {
					// The error is prefixed with the translated general info title. With no
					// translation this gives "General Information - " followed by the service
					// message.
					TranslatorValueWrapper currentTranslation = new TranslatorValueWrapper() { ScreenCode = "BusinessLine.Tendering.ProcedureReplyEdit.stpGeneralInfo", ScopeCode = SentenceTypeDataContract.ENTITY_DATA, DefaultValue = new StringValueWrapper("General Information") };
					String curMessage =  "{0} - {1}".FormatWithCurrentCulture(currentTranslation.Value, response.ErrorMessage);
					AddValidationErrorMessage(curMessage);
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Only "BusinessItemValues" and "PriceListLineValues" are supported. A null or empty name
		/// throws ArgumentNullException, and any other name throws ArgumentException.
		/// </summary>
		protected override Type GetViewModelType(string viewModelName) {
			if (String.IsNullOrEmpty(viewModelName)) {
				throw new ArgumentNullException("viewModelName");
			}
			Type toRet = null;
			switch (viewModelName) {
				case "BusinessItemValues":
					toRet = typeof(BusinessItemValuesViewModel);
					break;
				case "PriceListLineValues":
					toRet = typeof(PriceListLineValuesViewModel);
					break;
				default:
					throw new ArgumentException("The type from the view model named \"{0}\" its not supported!".FormatWithInvariantCulture(viewModelName), "viewModelName");
			}
			return toRet;
		}

		/// <summary>
		/// Prints the questionnaire in the answer perspective and stores the returned file id on
		/// the ride. Only when an id came back is the ride saved in the marketplace.
		/// </summary>
		private void GenerateRideQuestionairePdf() {
			DataSheetManagerController questionnaireController = this.GetQuestionnaireController();
			this.Model.Ride.Value.QuestionairePdfFileId.Value = questionnaireController.PrintAndStoreQuestionnaire(DataSheetManagerPerspectiveEnum.Answer);
			if (!String.IsNullOrEmpty(this.Model.Ride.Value.QuestionairePdfFileId.Value)) {
				using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient tenderingService = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient()) {
					SaveRideInMarketplaceRequestMessage request = new SaveRideInMarketplaceRequestMessage(this.CurrentUserContext) {
						PublicOperationCode = this.Model.Ride.Value.PublicOperationCode.Value,
						Ride = this.Model.Ride.Value.Transform()
					};
					SaveRideInMarketplaceResponseMessage response = tenderingService.SaveRideInMarketplace(request);
					if (response != null) {
						// The reply's ride identifier is written only while it is still empty, so
						// an existing value is never overwritten.
						if (!String.IsNullOrEmpty(response.UniqueIdentifier) && String.IsNullOrEmpty(this.Model.CurrentReply.Value.RideUniqueIdentifier.Value)) {
							this.Model.CurrentReply.Value.RideUniqueIdentifier.Value = response.UniqueIdentifier;
						}
						if (response.SavedRide != null) {
							// The ride model is reloaded from the saved ride only when the service
							// returned one.
							this.Model.Ride.Value = this.Model.Ride.Value.Transform(response.SavedRide);
						}
					}
				}
			}
		}

		/// <summary>
		/// Copies the created operation's name and code onto the ride, rebuilds the lookup element
		/// and renders it through the writer from CreateHtmlTextWriter. EmptyResult is returned so
		/// that no view is rendered on top of that output.
		/// </summary>
		public ActionResult CreatedPublicOperation(String popupModelKey) {
			PublicOperationEditInMarketplaceModel popupModel = base.GetModelInstance<PublicOperationEditInMarketplaceModel>(popupModelKey);
			if (popupModel != null && popupModel.PublicOperationToSave != null) {
				this.Model.Ride.Value.PublicOperationName.Value = popupModel.PublicOperationToSave.Value.Name.Value;
				this.Model.Ride.Value.PublicOperationCode.Value = popupModel.PublicOperationToSave.Value.Code.Value;
			}
			// This runs even when the popup model or its operation is missing, in which case the
			// lookup is re-rendered with the ride's current values.
			this.InitializePublicOperationElement();
			using (HtmlTextWriter writer = base.CreateHtmlTextWriter()) {
				this._lkpPublicOperation.Render(writer);
			}
			return new EmptyResult();
		}

		#endregion Methods
	}
}
