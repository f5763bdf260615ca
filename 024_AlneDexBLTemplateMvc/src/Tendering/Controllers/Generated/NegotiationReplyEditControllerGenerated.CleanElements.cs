/*
 * Controller actions and helpers for the negotiation reply edit screen, built on the procedure
 * document controller base. The step actions copy posted form values into the model and move the
 * model's step manager. They then rebuild the step manager and step place-holder elements and
 * write the rendered step manager, plus one CSS class switch per step, through an HTML text
 * writer. Save and ChangeDocState share one pipeline: apply form values, validate, check credits,
 * run before and after meta actions around an overridable Internal method, and charge credits only
 * on success. CleanElements drops every view-element reference the controller holds.
 */
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.MetaModel;
using Fenlalio.CommonLibrary.EntitiesBase.Enums;
using Fenlalio.CommonLibrary.MetaModels.Common;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Enums;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Util;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.MvcLib.Util;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts.Enums;
using System;
using System.Xml.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// This controller contains default generated behaviour. Do not add or modify anything on this class.
    /// </summary>
    public abstract partial class NegotiationReplyEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.NegotiationReplyEditModel>
    {
		/// <summary>
		/// Cleanup the protected fields on the controller.
		/// </summary>
        protected virtual void CleanElements()
        {
		    // Nulls each element field in container-then-child order, mirroring the nesting of the
		    // screen's element tree. Afterwards no field still points at an element from an
		    // earlier build.
		    _divPostItContainer = null;
		    _spnReplyState = null;
		    _divPostItContainerBrkBreakLine1 = null;
		    _spnRequestReference = null;
		    _divPostItContainerBrkBreakline2 = null;
		    _spnRequestTitle = null;
		    _divPostItContainerBrkBreakline3 = null;
		    _spnOpportunityType = null;
		    _divPostItContainerBrkBreakline4 = null;
		    _divPostItContainerCtzBuyerCompanyName = null;
		    // The step manager element and its three step elements (general info, questionnaire,
		    // envelopes) are cleared along with their contents.
		    _stpmStepManager = null;
		    _stpGeneralInfo = null;
		    _fdsOpportunityDossierSectionP2Gen = null;
		    _fdsOpportunityDossierSectionP2GenTblOpportunityDossier = null;
		    _fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow1 = null;
		    _fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow1TdCell1 = null;
		    _lblOpportunityDossierUniqueIdentiGen = null;
		    _fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow1TdCell2 = null;
		    _fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow1TdCell2SpnOpportunityDossierUniqueIdentifier = null;
		    _fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow1TdCell3 = null;
		    _fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow2 = null;
		    _fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow2TdCell1 = null;
		    _lblOpportunityReferenceGen = null;
		    _fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow2TdCell2 = null;
		    _fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow2TdCell2SpnOpportunityReference = null;
		    _fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow2TdCell3 = null;
		    _fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow3 = null;
		    _fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow3TdCell1 = null;
		    _lblOpportunityTitleGen = null;
		    _fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow3TdCell2 = null;
		    _fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow3TdCell2SpnOpportunityName = null;
		    _fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow3TdCell3 = null;
		    _fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow4 = null;
		    _fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow4TdCell1 = null;
		    _lblSupplierBusinessOperationGen = null;
		    _fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow4TdCell2 = null;
		    _fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow4TdCell2SpnSupplierBusinessOperation = null;
		    _fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow4TdCell3 = null;
		    _fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow5 = null;
		    _fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow5TdCell1 = null;
		    _lblBuyerEntityGen = null;
		    _fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow5TdCell2 = null;
		    _fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow5TdCell2SpnBuyerEntity = null;
		    _fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow5TdCell3 = null;
		    _fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow6 = null;
		    _fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow6TdCell1 = null;
		    _lblNegotiationRequestTitleGen = null;
		    _fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow6TdCell2 = null;
		    _fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow6TdCell2SpnNegotiationRequestName = null;
		    _fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow6TdCell3 = null;
		    _fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow7 = null;
		    _fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow7TdCell1 = null;
		    _lblProcedureTypeGen = null;
		    _fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow7TdCell2 = null;
		    _fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow7TdCell2SpnProcedureProfileName = null;
		    _fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow7TdCell3 = null;
		    _fdsNegotiationInfoP2Gen = null;
		    _fdsNegotiationInfoP2GenTblNegotiationInfo = null;
		    _fdsNegotiationInfoP2GenTblNegotiationInfoTrRow1 = null;
		    _fdsNegotiationInfoP2GenTblNegotiationInfoTrRow1TdCell1 = null;
		    _lblReplyUniqueIdentifierGen = null;
		    _fdsNegotiationInfoP2GenTblNegotiationInfoTrRow1TdCell2 = null;
		    _fdsNegotiationInfoP2GenTblNegotiationInfoTrRow1TdCell2SpnReplyUniqueIdentifier = null;
		    _fdsNegotiationInfoP2GenTblNegotiationInfoTrRow1TdCell3 = null;
		    _fdsNegotiationInfoP2GenTblNegotiationInfoTrRow2 = null;
		    _fdsNegotiationInfoP2GenTblNegotiationInfoTrRow2TdCell1 = null;
		    _lblReplyNegotiationReferenceGen = null;
		    _fdsNegotiationInfoP2GenTblNegotiationInfoTrRow2TdCell2 = null;
		    _txtReferenceGen = null;
		    _fdsNegotiationInfoP2GenTblNegotiationInfoTrRow2TdCell3 = null;
		    _fdsNegotiationInfoP2GenTblNegotiationInfoTrRow3 = null;
		    _fdsNegotiationInfoP2GenTblNegotiationInfoTrRow3TdCell1 = null;
		    _lblReplyNegotiationTitleGen = null;
		    _fdsNegotiationInfoP2GenTblNegotiationInfoTrRow3TdCell2 = null;
		    _txtReplyNameGen = null;
		    _fdsNegotiationInfoP2GenTblNegotiationInfoTrRow3TdCell3 = null;
		    _fdsNegotiationInfoP2GenTblNegotiationInfoTrRow4 = null;
		    _fdsNegotiationInfoP2GenTblNegotiationInfoTrRow4TdCell1 = null;
		    _lblReplyValidityTermGen = null;
		    _fdsNegotiationInfoP2GenTblNegotiationInfoTrRow4TdCell2 = null;
		    _fdsNegotiationInfoP2GenTblNegotiationInfoTrRow4TdCell2TblReplyValidity = null;
		    _fdsNegotiationInfoP2GenTblNegotiationInfoTrRow4TdCell2TblReplyValidityTrRow1 = null;
		    _fdsNegotiationInfoP2GenTblNegotiationInfoTrRow4TdCell2TblReplyValidityTrRow1TdCell1 = null;
		    _nbxValidityTermGen = null;
		    _fdsNegotiationInfoP2GenTblNegotiationInfoTrRow4TdCell2TblReplyValidityTrRow1TdCell2 = null;
		    _selReplyValidityPeriodP2Gen = null;
		    _fdsNegotiationInfoP2GenTblNegotiationInfoTrRow4TdCell3 = null;
		    _fdsReplyingAuthorityP2Gen = null;
		    _fdsReplyingAuthorityP2GenCtzReplyingCompanyContentZone = null;
		    _fdsReplyNotesP2Gen = null;
		    _fdsReplyNotesP2GenTblReplyNotes = null;
		    _fdsReplyNotesP2GenTblReplyNotesTrRow1 = null;
		    _fdsReplyNotesP2GenTblReplyNotesTrRow1TdCell1 = null;
		    _txaReplyNotesGen = null;
		    _stpQuestionnaireStep = null;
		    _stpEnvelopes = null;
		    _fdsEnvelopeP2Gen = null;
		    _tblTblEnvelopesMain = null;
		    _tblTblEnvelopesMainTrAutoRefreshRow = null;
		    _tblTblEnvelopesMainTrAutoRefreshRowTdCellAutoRefresh = null;
		    _arfEnvelopeEncryptioAutoRefresh = null;
		    _divWarnigPanel = null;
		    _divWarnigPanelTblWarnigTable = null;
		    _divWarnigPanelTblWarnigTableTrWarnigRow1 = null;
		    _divWarnigPanelTblWarnigTableTrWarnigRow1TdWarnigRow1Cell1 = null;
		    _imgWaningP2Gen = null;
		    _divWarnigPanelTblWarnigTableTrWarnigRow1TdWarnigRow1Cell2 = null;
		    _spnWarnigMessage1 = null;
		    _divWarnigPanel2 = null;
		    _divWarnigPanel2TblWarnigTable2 = null;
		    _divWarnigPanel2TblWarnigTable2TrWarnigRow2 = null;
		    _divWarnigPanel2TblWarnigTable2TrWarnigRow2TdWarnigRow2Cell1 = null;
		    _imgWaning2P2Gen = null;
		    _divWarnigPanel2TblWarnigTable2TrWarnigRow2TdWarnigRow2Cell2 = null;
		    _spnWarnigMessage2 = null;
		    _tblTblEnvelopesMainTrRow1 = null;
		    _tblTblEnvelopesMainTrRow1TdCell1 = null;
		    _sumEnvelopesP2Gen = null;
		    _sumEnvelopesP2GenTblEnvelopesTable = null;
		    _tblTableStatusInformation = null;
		    _tblTableStatusInformationTrRow0 = null;
		    _tblTableStatusInformationTrRow0TdCell1 = null;
		    _lblStatusGen = null;
		    _tblTableStatusInformationTrRow0TdCell2 = null;
		    _tblTableStatusInformationTrRow0TdCell2LblStatus = null;
		    _ctdCountdown = null;
		    // The main form, its toolbar buttons and the step place-holder cell that the step
		    // actions reference are cleared here.
		    _frmMainForm = null;
		    _frmMainFormTblMainTable = null;
		    _frmMainFormTblMainTableTrRow1 = null;
		    _frmMainFormTblMainTableTrRow1TdCell1 = null;
		    _frmMainFormTblMainTableTrRow1TdCell1TbToolBar = null;
		    _btnDownloadAll = null;
		    _btnPrint = null;
		    _btnEditReply = null;
		    _btnSignAll = null;
		    _btnEncryptSubmit = null;
		    _btnSubmitReply = null;
		    _btnUpdateButton = null;
		    _btnSimulateEvaluation = null;
		    _btnPreviousStepButton = null;
		    _btnDorviFenButton = null;
		    _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp = null;
		    _frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack = null;
		    _frmMainFormTblMainTableTrRow2 = null;
		    _frmMainFormTblMainTableTrRow2TdCell1 = null;
		    _frmMainFormTblMainTableTrRow2TdCell1TblContent = null;
		    _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1 = null;
		    _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1 = null;
		    _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1SpnActionTitle = null;
		    _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain = null;
		    _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1 = null;
		    _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace = null;
		    _frmMainFormTblMainTableTrRow4 = null;
		    _frmMainFormTblMainTableTrRow4TdCell1 = null;
		    // The toolbar place-holder has its own set of button fields, separate from the _btn
		    // fields above, so both sets are nulled.
		    _tbToolBarPlaceHolder = null;
		    _tbToolBarPlaceHolderBtnDownloadAll = null;
		    _tbToolBarPlaceHolderBtnPrint = null;
		    _tbToolBarPlaceHolderBtnEditReply = null;
		    _tbToolBarPlaceHolderBtnSignAll = null;
		    _tbToolBarPlaceHolderBtnEncryptSubmit = null;
		    _tbToolBarPlaceHolderBtnSubmitReply = null;
		    _tbToolBarPlaceHolderBtnUpdateButton = null;
		    _tbToolBarPlaceHolderBtnSimulateEvaluation = null;
		    _tbToolBarPlaceHolderBtnPreviousStepButton = null;
		    _tbToolBarPlaceHolderBtnDorviFenButton = null;
		    _tbToolBarPlaceHolderBtnClosePopUp = null;
		    _tbToolBarPlaceHolderLnkBack = null;
		    // The approval area is the last element cleared.
		    _divApprovalArea = null;
        }
		/// <summary>
		/// Set the value for the model default values.
		/// </summary>
		protected override void SetModelDefaultValues()
		{
			// Each default is applied only when the model has no value yet, so a value already
			// present is never overwritten.
			if (!Model.CommentRenderSide.HasValue)
			{
			    Model.CommentRenderSide.Value = AlneDex.Services.Marketplace.Contracts.TenderingSupport.LineCommentRenderSideDataContract.Right;
			}
			// Timestamp balance checking is off unless something else set it earlier.
			if (!Model.CheckTimestampBalance.HasValue)
			{
			    Model.CheckTimestampBalance.Value = false;
			}
		}
		/// <summary>
		/// Initialize model attributes.
		/// </summary>
		protected override void InitializeModelAttributes()
		{
		    // Replaces the current reply with a fresh empty model on every call. Save and
		    // ChangeDocState read CurrentNegotiationReply.Value.Name during validation, so this
		    // value must be non-null by then.
		    Model.CurrentNegotiationReply.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.NegotiationReplyModel();
		}
		/// <summary>
		/// Jumps to the step named in the postback arguments and returns only the re-rendered step
		/// manager markup and per-step class switches, not a full view.
		/// </summary>
		public virtual ActionResult StepManagerGoToStep(FormCollection frmData)
		{
			// Posted values go into the model first, so data typed on the step being left is kept
			// when the step changes.
			UpdateValueNodes(frmData);
			MainFormUpdateReferenceDataVersionNorm();
			AvoidValidationSummary = true;
			// The target step comes from PostBackArguments rather than from frmData.
			Model.StepManager.GoToStep(PostBackArguments);
			// Elements are built after the model has moved, so they reflect the new current step.
			// OnAfterInitializeElements runs only once both are built.
			InitializeStepManagerElement();
			InitializeMainFormMainTableRow2Cell1ContentMainCell1StepPlaceElement();
			OnAfterInitializeElements();
			// The step manager is rendered once, then each step gets a class switch for its
			// place-holder.
			using ( System.Web.UI.HtmlTextWriter writer = CreateHtmlTextWriter())
			{
				_stpmStepManager.Render(writer);
				foreach ( Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewStep step in _stpmStepManager.Steps)
				{
					// The target id joins the place-holder's ClientId and the step's ClientId with
					// an underscore, for example "stph" and "stpEnvelopes" give
					// "stph_stpEnvelopes". Only the current step gets PlaceHolderDisplay. With
					// three steps and the second one current, the first and third get
					// PlaceHolderHidden.
					WriteSetCssClass(string.Format("{0}_{1}",_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace.ClientId, step.ClientId), step != _stpmStepManager.CurrentStep ? "PlaceHolderHidden" : "PlaceHolderDisplay", writer);
                }
			}
		    // MVC renders no view. The response content is whatever was written through the writer
		    // above.
		    return new EmptyResult();
		}
		
		/// <summary>
		/// Same sequence as StepManagerGoToStep, but the step change comes from GoToDorviFen,
		/// followed by an overridable hook.
		/// </summary>
		public virtual ActionResult StepManagerGoToDorviFen(FormCollection frmData)
		{
			UpdateValueNodes(frmData);
			MainFormUpdateReferenceDataVersionNorm();
			AvoidValidationSummary = true;
		    // Passing true to GoToDorviFen differs from GoToStep and GoToPreviousStep, which take
		    // no such flag here.
		    Model.StepManager.GoToDorviFen(true);
		    // Runs after the model has moved but before the elements are rebuilt, so an override
		    // can change model state that the rebuilt elements will show.
		    StepManagerGoToDorviFenInternal();
			InitializeStepManagerElement();
			InitializeMainFormMainTableRow2Cell1ContentMainCell1StepPlaceElement();
			OnAfterInitializeElements();
			using( System.Web.UI.HtmlTextWriter writer = CreateHtmlTextWriter())
			{
				_stpmStepManager.Render(writer);
				foreach (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewStep step in _stpmStepManager.Steps)
				{
					WriteSetCssClass(string.Format("{0}_{1}",_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace.ClientId, step.ClientId), step != _stpmStepManager.CurrentStep ? "PlaceHolderHidden" : "PlaceHolderDisplay", writer);
                }
			}
			return new EmptyResult();
		}
		
		/// <summary>
		/// Moves back one step with the same form update, rebuild and per-step class output as the
		/// other navigation actions.
		/// </summary>
		public virtual ActionResult StepManagerGoToPreviousStep(FormCollection frmData)
		{
			UpdateValueNodes(frmData);
			MainFormUpdateReferenceDataVersionNorm();
			AvoidValidationSummary = true;		    
		    Model.StepManager.GoToPreviousStep();
		    // Hook placed between the model move and the element rebuild. The default does
		    // nothing.
		    StepManagerGoToPreviousStepInternal();
			InitializeStepManagerElement();
			InitializeMainFormMainTableRow2Cell1ContentMainCell1StepPlaceElement();
		    OnAfterInitializeElements();
			
			using( System.Web.UI.HtmlTextWriter writer = CreateHtmlTextWriter())
			{
				_stpmStepManager.Render(writer);
				foreach (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewStep step in _stpmStepManager.Steps)
				{
					WriteSetCssClass(string.Format("{0}_{1}",_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace.ClientId, step.ClientId), step != _stpmStepManager.CurrentStep ? "PlaceHolderHidden" : "PlaceHolderDisplay", writer);
                }
			}
			return new EmptyResult();
		}
		
		/// <summary>
		/// Validates one step by id and writes only the step manager markup. Posted form values are
		/// not applied first, and no place-holder classes are switched.
		/// </summary>
		public virtual ActionResult StepManagerValidate(string stepId)
		{
			AvoidValidationSummary = true;
			// Validation runs on the model's step manager, and the element is rebuilt from it
			// afterwards so the rendered output carries the validation result.
			Model.StepManager.Validate(stepId);
			InitializeStepManagerElement();
			using( System.Web.UI.HtmlTextWriter writer = CreateHtmlTextWriter())
			{
				_stpmStepManager.Render(writer);
			}
			return new EmptyResult();
		}
		
		/// <summary>
		/// The default is empty, so nothing extra happens after GoToDorviFen unless a subclass
		/// overrides it.
		/// </summary>
		protected virtual void StepManagerGoToDorviFenInternal()
		{
		}
		
		protected virtual void StepManagerGoToPreviousStepInternal()
		{
		}
		/// <summary>
		/// Creates a new step manager on every call, discarding any earlier steps and current-step
		/// state.
		/// </summary>
		public virtual void InitializeStepManager()
		{
			Model.StepManager = new MVCStepManager();
			// The manager keeps a reference back to the model it belongs to.
			Model.StepManager.Model = Model;
			MVCStep stpGeneralInfo = new MVCStep() 
			{
				Id = "stpGeneralInfo",
			
			};
			// Steps are added in the order general info, questionnaire, envelopes.
			Model.StepManager.AddStep(stpGeneralInfo);
			MVCStep stpQuestionnaireStep = new MVCStep() 
			{
				Id = "stpQuestionnaireStep",
			
			};
			Model.StepManager.AddStep(stpQuestionnaireStep);
			MVCStep stpEnvelopes = new MVCStep() 
			{
				Id = "stpEnvelopes",
			
			};
			Model.StepManager.AddStep(stpEnvelopes);
		}
		/// <summary>
		/// Save carries this authorization attribute. ChangeDocState, which follows the same
		/// pipeline, has none here.
		/// </summary>
		[NegotiationReplyEditSaveAuthorizationAttribute]
        public ActionResult Save(FormCollection frmData) 
		{
            // With model storage disabled and no model yet, one is built before form values are
            // applied, since UpdateValueNodes writes into the model.
            if (!ModelStorageEnabled && Model is null) 
			{
                InitializeModel();
            }
			UpdateValueNodes(frmData);
            // Two raw JSON form fields are copied into fields as they arrive, outside the
            // UpdateValueNodes path.
            _saveViewModelsDataJSONStringBusinessItemValues = Convert.ToString(Request.Form["viewModelsDataJSONStringBusinessItemValues"]);
            _saveViewModelsDataJSONPricelistLineValues = Convert.ToString(Request.Form["viewModelsDataJSONPricelistLineValues"]);
            MainFormUpdateReferenceDataVersionNorm();
			// Node validation runs only if the model is still valid after the form update. A model
			// already invalid skips straight to the invalid branch below.
			if (Model.IsValid)
            {
			    // The current reply's Name node is registered with the validation context, and
			    // AddValidationNodesForSave can register more. The context is disposed when the
			    // block ends.
			    using (var nodeValidationManager = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationContext()) 
				{
			        nodeValidationManager.AddNode(Model.CurrentNegotiationReply.Value.Name);
			        AddValidationNodesForSave();
			        // Registered nodes are checked only when model validation fails, and each
			        // failing node that has messages adds them to the model. Because isNotValid is
			        // already true in that branch, IsValid always ends up false there.
			        var isNotValid = !Model.Validate();
			        if (isNotValid) 
					{
			            foreach (var node in nodeValidationManager.Nodes) 
						{
			                var validated = node.Validate();
			                if (!validated && node.ValidationMessages != null) 
							{
			                    isNotValid = true;
			                    Model.AddValidationMessages(node.ValidationMessages);
			                }
			            }
			            Model.IsValid = !isNotValid;
			        }
			    }
			}
			// Rechecked, because the block above may have cleared it.
			if (Model.IsValid) 
			{
			    // Stays EmptyResult on the failure paths of an Ajax request.
			    ActionResult result = new EmptyResult();
			    // Credits are checked before the before-action meta action runs, so an action with
			    // insufficient credits never reaches SaveInternal.
			    if (HasCreditsToPerformAction("NegotiationReplyEdit.Save"))
				{
			        // A false result from the before-action meta action stops the save.
			        // SaveInternal and the after action are skipped.
			        if (ExecuteBeforeActionMetaAction("Save"))
					{
			            result = SaveInternal(frmData);
			            // The after action runs whether or not the save succeeded. Only the credit
			            // charge below depends on IsActionSuccesful.
			            ExecuteAfterActionMetaAction("Save");
			            if (IsActionSuccesful())
						{
			                // The credit charge uses a key made of ScreenCode plus
			                // ".NegotiationReplyEdit.Save", while the check above used the key
			                // without ScreenCode.
			                Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".NegotiationReplyEdit.Save", "NegotiationReplyEdit", "BusinessLine");
			            }
			        }
			        else
			        {
			            // For a non-Ajax request, a full view is rebuilt so the failure message
			            // can be shown. For an Ajax request, an empty result is returned.
			            AddExecuteBeforeActionFailedMessage("Save");
			            if(!Request.IsAjaxRequest())
						{
			                InitializeElements();
			                result = View(ViewName, Model);
			            }
			        }
			    }
			    else
			    {
			        // Handled the same way as a blocked before-action: a message is added, then
			        // the view is shown for normal requests or an empty result returned for Ajax.
			        AddCreditsInsufficientMessage();
			        if(!Request.IsAjaxRequest())
					{
			            InitializeElements();
			            result = View(ViewName, Model);
			        }
			    }
			    // Holds the SaveInternal result on success, a full view for non-Ajax failures, and
			    // EmptyResult otherwise.
			    return result;
			}
			else 
			{
			    // Invalid Ajax requests get no body. Validation messages are kept on the model,
			    // and normal requests get the full view to show them.
			    if (Request.IsAjaxRequest())
				{
			        return new EmptyResult();
			    }
				else
				{
			        InitializeElements();
				    return View(ViewName, Model);
				}
			}
		}
		/// <summary>
		/// The default re-renders the whole screen. Its result becomes Save's response when the
		/// before-action check passes.
		/// </summary>
		protected virtual ActionResult SaveInternal(FormCollection frmData) 
		{
		    InitializeElements();
		    return View(ViewName, Model);
		}
		/// <summary>
		/// Extension point for registering extra nodes in the save validation context. The default
		/// adds none.
		/// </summary>
		protected virtual void AddValidationNodesForSave() 
		{
		}
		/// <summary>
		/// Same pipeline as Save, with its own credit key, meta-action name, validation hook,
		/// Internal method and JSON fields.
		/// </summary>
		public ActionResult ChangeDocState(FormCollection frmData)
		{
            if (!ModelStorageEnabled && Model is null) 
			{
                InitializeModel();
            }
			UpdateValueNodes(frmData);
            // These copies go into ChangeDocState's own fields, separate from the ones Save fills.
            _changeDocStateViewModelsDataJSONStringBusinessItemValues = Convert.ToString(Request.Form["viewModelsDataJSONStringBusinessItemValues"]);
            _changeDocStateViewModelsDataJSONPricelistLineValues = Convert.ToString(Request.Form["viewModelsDataJSONPricelistLineValues"]);
            MainFormUpdateReferenceDataVersionNorm();
			// As in Save, registered nodes are evaluated only when model validation fails, and
			// IsValid is then false.
			if (Model.IsValid)
            {
			    using (var nodeValidationManager = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationContext()) 
				{
			        nodeValidationManager.AddNode(Model.CurrentNegotiationReply.Value.Name);
			        AddValidationNodesForChangeDocState();
			        var isNotValid = !Model.Validate();
			        if (isNotValid) 
					{
			            foreach (var node in nodeValidationManager.Nodes) 
						{
			                var validated = node.Validate();
			                if (!validated && node.ValidationMessages != null) 
							{
			                    isNotValid = true;
			                    Model.AddValidationMessages(node.ValidationMessages);
			                }
			            }
			            Model.IsValid = !isNotValid;
			        }
			    }
			}
			// Credit check, before action, internal action, after action, then a credit charge
			// only on success, in that order.
			if (Model.IsValid) 
			{
			    ActionResult result = new EmptyResult();
			    if (HasCreditsToPerformAction("NegotiationReplyEdit.ChangeDocState"))
				{
			        if (ExecuteBeforeActionMetaAction("ChangeDocState"))
					{
			            result = ChangeDocStateInternal(frmData);
			            ExecuteAfterActionMetaAction("ChangeDocState");
			            if (IsActionSuccesful())
						{
			                Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".NegotiationReplyEdit.ChangeDocState", "NegotiationReplyEdit", "BusinessLine");
			            }
			        }
			        else
			        {
			            AddExecuteBeforeActionFailedMessage("ChangeDocState");
			            if(!Request.IsAjaxRequest())
						{
			                InitializeElements();
			                result = View(ViewName, Model);
			            }
			        }
			    }
			    else
			    {
			        AddCreditsInsufficientMessage();
			        if(!Request.IsAjaxRequest())
					{
			            InitializeElements();
			            result = View(ViewName, Model);
			        }
			    }
			    return result;
			}
			else 
			{
			    if (Request.IsAjaxRequest())
				{
			        return new EmptyResult();
			    }
				else
				{
			        InitializeElements();
				    return View(ViewName, Model);
				}
			}
		}
		/// <summary>
		/// The default re-renders the full view, as SaveInternal does.
		/// </summary>
		protected virtual ActionResult ChangeDocStateInternal(FormCollection frmData) 
		{
		    InitializeElements();
		    return View(ViewName, Model);
		}
		/// <summary>
		/// Hook for adding validation nodes before ChangeDocState validates. The default adds none.
		/// </summary>
		protected virtual void AddValidationNodesForChangeDocState() 
		{
		}
	}
}
