/*
 * Builds the approval area element of a reply analysis edit page and drives its SaveAndReturn
 * post. InitializeElements builds the page in a fixed order and finishes with a hook, while each
 * element initializer caches its element in a field so repeated calls reuse it. CleanElements
 * clears those cached fields so the next InitializeElements call rebuilds them. The perspective
 * placeholder methods choose title text, help text and tool tips from Model.CurrentPerspective.
 * SaveAndReturn applies the posted form to the model, validates it, checks credits and
 * before-action meta actions, and then delegates to the overridable SaveAndReturnInternal or
 * re-renders the view with messages.
 */
using System;
using System.Web.Mvc;
using System.Web;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ObjectModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Data;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// ReplyAnalysisEditControllerGenerated.
    /// </summary>
    public abstract partial class ReplyAnalysisEditControllerGenerated : ProcedureDocumentControllerBase<ReplyAnalysisEditModel>
    {

        /// <summary>
        /// Creates the approval area div once per element lifetime and publishes it two ways:
        /// through ViewData under the key "divApprovalArea" and as a view element instance named
        /// "ApprovalArea". The two keys differ, so code looking the element up by name must use the
        /// matching one.
        /// </summary>
        public virtual void InitializeApprovalAreaElement()
        {
            // The cached field makes the method idempotent: SaveAndReturn and other paths can call
            // InitializeElements more than once per request, and without this guard each call
            // would build and register a second div. Only CleanElements resets the field to null,
            // after which the next call builds a fresh element.
            if (_divApprovalArea != null)
            {
                return;
            }

            // The div is created with no initial content; wiring it to this controller before
            // storing it lets the element reach controller state when it is rendered.
            var divApprovalArea = new MVCViewDiv(default(string));
            divApprovalArea.Controller = this;
            divApprovalArea.Id = "divApprovalArea";
            // The field is assigned before the ViewData and registration steps, so both of them
            // receive the same instance that later calls return through the guard.
            _divApprovalArea = divApprovalArea;
            
            ViewData["divApprovalArea"] = _divApprovalArea;
            AddViewElementInstance("ApprovalArea", _divApprovalArea);
        }

        

        /// <summary>
        /// Initializes the elements.
        /// </summary>
        public override void InitializeElements()
        {
            // The base elements are built first, then the main form, the post-it container and the
            // approval area. OnAfterInitializeElements runs last so that any customization can
            // rely on all of these elements already existing.
            base.InitializeElements();
            InitializeMainFormElement();
            InitializePostItContainerElement();
            InitializeApprovalAreaElement();
            this.OnAfterInitializeElements();
        }
        
        /// <summary>
        /// Initializes the perspective placeholder value.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="element">The element.</param>
        /// <returns></returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(String key, MVCViewElement element)
        {
            // Stays null unless the current perspective and key match below. The default
            // perspective, any perspective not listed and any key other than "Title" all return
            // null.
            IValueWrapper<string> placeholderValue = null;
            switch (Model.CurrentPerspective)
            {
                case ReplyAnalysisEditPerspectiveEnum.UpdateReply:
                    
                    // Example: in the UpdateReply perspective, the key "Title" yields the text
                    // "Reply Analysis", and the element, if one is given, gets the matching
                    // UpdateReply sentence code. Any other key leaves the result null and the
                    // element untouched.
                    if (key == "Title")
                    {
                        placeholderValue = new StringValueWrapper(@"Reply Analysis");
                        // A null element is accepted. In that case only the default text is
                        // returned and no sentence code is attached, so callers that just need the
                        // text can pass null.
                        if (element != null)
                        {
                            element.SetSentenceCode(@"BusinessLine.Tendering.ReplyAnalysisEdit.UpdateReply_Title");
                        }
                    }

                    break;
                case ReplyAnalysisEditPerspectiveEnum.ViewReply:
                    
                    // Example: in the ViewReply perspective, the key "Title" yields "View Reply
                    // Analysis" and the ViewReply title sentence code. This is the only difference
                    // from the UpdateReply branch.
                    if (key == "Title")
                    {
                        placeholderValue = new StringValueWrapper(@"View Reply Analysis");
                        if (element != null)
                        {
                            element.SetSentenceCode(@"BusinessLine.Tendering.ReplyAnalysisEdit.ViewReply_Title");
                        }
                    }

                    break;
                case ReplyAnalysisEditPerspectiveEnum.Default:
                    break;
            }
            return placeholderValue;
        }


        /// <summary>
        /// Initializes the perspective placeholder help text.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <returns></returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(String key)
        {
            // Follows the same perspective and key matching as
            // InitializePerspectivePlaceholderValue but takes no element, so no sentence code is
            // ever set here.
            IValueWrapper<string> placeholderValue = null;
            switch (Model.CurrentPerspective)
            {
                case ReplyAnalysisEditPerspectiveEnum.UpdateReply:
                    
                    if (key == "Title")
                    {
                        // For "Title" in the two listed perspectives the result is a wrapper
                        // holding an empty string, not null. This lets a caller tell an explicitly
                        // empty help text apart from the no-match null returned in every other
                        // case.
                        placeholderValue = new StringValueWrapper(@"");
                        
                    }

                    break;
                case ReplyAnalysisEditPerspectiveEnum.ViewReply:
                    
                    if (key == "Title")
                    {
                        placeholderValue = new StringValueWrapper(@"");
                        
                    }

                    break;
                case ReplyAnalysisEditPerspectiveEnum.Default:
                    break;
            }
            return placeholderValue;
        }


        /// <summary>
        /// Initializes the perspective placeholder tool tip.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <returns></returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(String key)
        {
            // Matches perspective and key exactly as the help text method does. "Title" in
            // UpdateReply or ViewReply gives an empty-string wrapper; everything else gives null.
            IValueWrapper<string> placeholderValue = null;
            switch (Model.CurrentPerspective)
            {
                case ReplyAnalysisEditPerspectiveEnum.UpdateReply:
                    
                    if (key == "Title")
                    {
                        placeholderValue = new StringValueWrapper(@"");
                        
                    }

                    break;
                case ReplyAnalysisEditPerspectiveEnum.ViewReply:
                    
                    if (key == "Title")
                    {
                        placeholderValue = new StringValueWrapper(@"");
                        
                    }

                    break;
                case ReplyAnalysisEditPerspectiveEnum.Default:
                    break;
            }
            return placeholderValue;
        }


        /// <summary>
        /// Drops every cached element reference, from the main form tree through the toolbar,
        /// header, telematic register, envelopes, lots, assessment, questionnaire, attachments,
        /// evaluation and post-it sections to the approval area. Because the initializers skip work
        /// while their field is non-null, as shown for the approval area, calling this before
        /// InitializeElements forces a complete rebuild. It only clears fields; it does not remove
        /// ViewData entries or registered view element instances.
        /// </summary>
        protected virtual void CleanElements()
        {
            _frmMainForm = null;
            _frmMainFormTblMainTable = null;
            _frmMainFormTblMainTableTrRow1 = null;
            _frmMainFormTblMainTableTrRow1TdCell1 = null;
            _tbToolBar = null;
            _btnCreateCounterProposal = null;
            _cmOptionsContextMenu = null;
            _tbToolBarBtnClosePopUp = null;
            _tbToolBarLnkBack = null;
            _frmMainFormTblMainTableTrRow2 = null;
            _frmMainFormTblMainTableTrRow2TdCell1 = null;
            _frmMainFormTblMainTableTrRow2TdCell1TblContent = null;
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1 = null;
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1 = null;
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1DivReplies = null;
            _lblSeeReply = null;
            _cmRepliesContextMenu = null;
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1DivDivMapper = null;
            _mprReplyAnalysisMapper = null;
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRowCanceled = null;
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRowCanceledTdRowCanceledCell1 = null;
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRowCanceledTdRowCanceledCell1DivReplyCanceledPanel = null;
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRowCanceledTdRowCanceledCell1DivReplyCanceledPanelTblReplyCancel = null;
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRowCanceledTdRowCanceledCell1DivReplyCanceledPanelTblReplyCancelTrReplyCancelRow1 = null;
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRowCanceledTdRowCanceledCell1DivReplyCanceledPanelTblReplyCancelTrReplyCancelRow1TdReqCancelRow1Cell1 = null;
            _imgWaningInvalidReply = null;
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRowCanceledTdRowCanceledCell1DivReplyCanceledPanelTblReplyCancelTrReplyCancelRow1TdReplyCancelRow1Cell2 = null;
            _spnCanceledMessage = null;
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain = null;
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1 = null;
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1DivDivGeneralInfo = null;
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1DivDivGeneralInfoAncbarSummaryAnchorBar = null;
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainer = null;
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRow1 = null;
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRow1TdCell1 = null;
            _fdsHeaderP2Gen = null;
            _fdsHeaderP2GenTblHeaderTable = null;
            _fdsHeaderP2GenTblHeaderTableTrRow1 = null;
            _fdsHeaderP2GenTblHeaderTableTrRow1TdCell1 = null;
            _lblReplyReferencerGen = null;
            _fdsHeaderP2GenTblHeaderTableTrRow1TdCell2 = null;
            _fdsHeaderP2GenTblHeaderTableTrRow1TdCell2SpnSupplierReplyReference = null;
            _fdsHeaderP2GenTblHeaderTableTrRow1TdCell3 = null;
            _fdsHeaderP2GenTblHeaderTableTrRow2 = null;
            _fdsHeaderP2GenTblHeaderTableTrRow2TdCell1 = null;
            _lblRequestReference = null;
            _fdsHeaderP2GenTblHeaderTableTrRow2TdCell2 = null;
            _fdsHeaderP2GenTblHeaderTableTrRow2TdCell2SpnRequestReference = null;
            _fdsHeaderP2GenTblHeaderTableTrRow2TdCell3 = null;
            _fdsHeaderP2GenTblHeaderTableTrRow3 = null;
            _fdsHeaderP2GenTblHeaderTableTrRow3TdCell1 = null;
            _lblTypeGen = null;
            _fdsHeaderP2GenTblHeaderTableTrRow3TdCell2 = null;
            _fdsHeaderP2GenTblHeaderTableTrRow3TdCell2SpnTypeP2Gen = null;
            _fdsHeaderP2GenTblHeaderTableTrRow3TdCell3 = null;
            _fdsHeaderP2GenTblHeaderTableTrRow4 = null;
            _fdsHeaderP2GenTblHeaderTableTrRow4TdCell1 = null;
            _lblStateGen = null;
            _fdsHeaderP2GenTblHeaderTableTrRow4TdCell2 = null;
            _fdsHeaderP2GenTblHeaderTableTrRow4TdCell2SpnState = null;
            _fdsHeaderP2GenTblHeaderTableTrRow4TdCell3 = null;
            _fdsHeaderP2GenTblHeaderTableTrRow5 = null;
            _fdsHeaderP2GenTblHeaderTableTrRow5TdCell1 = null;
            _lblCreatedBy = null;
            _fdsHeaderP2GenTblHeaderTableTrRow5TdCell2 = null;
            _fdsHeaderP2GenTblHeaderTableTrRow5TdCell2SpnCreatedBy = null;
            _fdsHeaderP2GenTblHeaderTableTrRow5TdCell3 = null;
            _fdsHeaderP2GenTblHeaderTableTrRow6 = null;
            _fdsHeaderP2GenTblHeaderTableTrRow6TdCell1 = null;
            _lblCounterProposalNotesLabel = null;
            _fdsHeaderP2GenTblHeaderTableTrRow6TdCell2 = null;
            _lblCounterProposalNotesText = null;
            _fdsHeaderP2GenTblHeaderTableTrRow6TdCell3 = null;
            _fdsHeaderP2GenTblHeaderTableTrRow7 = null;
            _fdsHeaderP2GenTblHeaderTableTrRow7TdCell1 = null;
            _lblSupplierGen = null;
            _fdsHeaderP2GenTblHeaderTableTrRow7TdCell2 = null;
            _fdsHeaderP2GenTblHeaderTableTrRow7TdCell2CtzBusinessCard = null;
            _fdsHeaderP2GenTblHeaderTableTrRow7TdCell3 = null;
            _fdsHeaderP2GenTblHeaderTableTrRow8 = null;
            _fdsHeaderP2GenTblHeaderTableTrRow8TdCell1 = null;
            _lblResponsibleSupplierGen = null;
            _fdsHeaderP2GenTblHeaderTableTrRow8TdCell2 = null;
            _spnResponsibleSupplierSpan = null;
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRowTelematicRegister = null;
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRowTelematicRegisterTdTRCell1 = null;
            _fdsTelematicRegisterInfo = null;
            _tblTelematicRegisterInfoTable = null;
            _trRTRow1 = null;
            _tdRTCell11 = null;
            _lblRTIntegrationStateLabel = null;
            _tdRTCell12 = null;
            _spnRTIntegrationStateSpan = null;
            _trRTRow2 = null;
            _tdRTCell21 = null;
            _lblRTIdentifierLabel = null;
            _tdRTCell22 = null;
            _spnRTIdentifierSpan = null;
            _trRTRow3 = null;
            _tdRTCell31 = null;
            _lblRTDateLabel = null;
            _tdRTCell32 = null;
            _dtmbRTDate = null;
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRow2 = null;
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRow2TdCell1 = null;
            _fdsHeader1P2Gen = null;
            _fdsHeader1P2GenTblEnvelopesTable = null;
            _fdsHeader1P2GenTblEnvelopesTableTrRow1 = null;
            _fdsHeader1P2GenTblEnvelopesTableTrRow1TdCell1 = null;
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRowLots = null;
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRowLotsTdCell1 = null;
            _fdsHeaderLots = null;
            _fdsHeaderLotsTblLotsTable = null;
            _fdsHeaderLotsTblLotsTableTrRow1 = null;
            _fdsHeaderLotsTblLotsTableTrRow1TdCell1 = null;
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRow3 = null;
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRow3TdCell1 = null;
            _fdsAssessment = null;
            _fdsAssessmentTblAssessmentTable = null;
            _fdsAssessmentTblAssessmentTableTrRow1 = null;
            _fdsAssessmentTblAssessmentTableTrRow1TdCell1 = null;
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTrQuestionnaireContentRow = null;
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTrQuestionnaireContentRowTdCell1 = null;
            _divDivQuestionaire = null;
            _divDivQuestionaireAncbarQuestionnaireAnchorBar = null;
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTrQuestionnaireContentRowTdCell1DivButtonLine1 = null;
            _btnPrintQuestionnairePDFGen = null;
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTrAttachmentsContentRow = null;
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTrAttachmentsContentRowTdCell1 = null;
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTrAttachmentsContentRowTdCell1DivDivAttachments = null;
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTrAttachmentsContentRowTdCell1DivDivAttachmentsAncbarAttachmentsAnchorBar = null;
            _fdsAttachmentsP3Gen = null;
            _fdsAttachmentsP3GenDivButtons = null;
            _btnDownloadSelectedGen = null;
            _btnDownloadAllGen = null;
            _fdsFsReplyNotesP2Gen = null;
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTrEvaluationContentRow = null;
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTrEvaluationContentRowTdCell1 = null;
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTrEvaluationContentRowTdCell1DivDivEvaluation = null;
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTrEvaluationContentRowTdCell1DivDivEvaluationAncbarEvaluationAnchorBar = null;
            _fdsReplyEvaluationP2Gen = null;
            _fdsReplyEvaluationP2GenTblEvaluationsTable = null;
            _fdsReplyEvaluationP2GenTblEvaluationsTableTrRow1 = null;
            _fdsReplyEvaluationP2GenTblEvaluationsTableTrRow1TdCell1 = null;
            _fdsReplyEvaluationP2GenTblEvaluationsTableTrRow1TdCell1DivButtons = null;
            _btnRemoveSelectedGen = null;
            _btnCreateGen = null;
            _fdsReplyEvaluationP2GenTblEvaluationsTableTrRowNoEvaluation = null;
            _fdsReplyEvaluationP2GenTblEvaluationsTableTrRowNoEvaluationTdReqCancelRow1Cell1 = null;
            _imgWaningP2Gen = null;
            _fdsReplyEvaluationP2GenTblEvaluationsTableTrRowNoEvaluationTdCell1 = null;
            _spnNoEvaluationConfigurationWasDeGen = null;
            _fdsReplyEvaluationP2GenTblEvaluationsTableTrRowEvaluationCreate = null;
            _fdsReplyEvaluationP2GenTblEvaluationsTableTrRowEvaluationCreateTdCell1 = null;
            _divReqNoResultsCreateEvaluationMessageLabel = null;
            _spnReqNoResultsCreateEvaluationMessageSpan = null;
            _divReqNoResultsCreateEvaluationButton = null;
            _btnReqNoResultsCreateEvaluation = null;
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTrEvaluationContentRowTdCell1Brkbr = null;
            _fdsSupplierEvaluationP2Gen = null;
            _divReqNoResultsCreateEvaluationSupplierButton = null;
            _spnSupplierEvaluationLabelText = null;
            _lnkSupplierEvaluationLinkP3Gen = null;
            _lnkSupplierEvaluation2LinkP3Gen = null;
            _divReqNoResultsEditEvaluationSupplier = null;
            _spnSupplierEvaluationUniqueIdentifier = null;
            _lnkSupplierEvaluationLinkDetail = null;
            _lnkSupplierEvaluation2LinkDetail = null;
            _fdsSupplierEvaluationP2GenBrkBreak1 = null;
            _fdsSupplierEvaluationP2GenBrkBreak2 = null;
            _frmMainFormTblMainTableTrRow3 = null;
            _frmMainFormTblMainTableTrRow3TdCell1 = null;
            _tbToolBarPlaceHolder = null;
            _tbToolBarPlaceHolderBtnCreateCounterProposal = null;
            _tbToolBarPlaceHolderCmOptionsContextMenu = null;
            _tbToolBarPlaceHolderBtnClosePopUp = null;
            _tbToolBarPlaceHolderLnkBack = null;
            _divPostItContainer = null;
            _divReplyStateInfo = null;
            _spnReplyState = null;
            _divPostItContainerBrkBreakLine1 = null;
            _spnReplyReference = null;
            _divPostItContainerBrkBreakline2 = null;
            _spnRequestTitle = null;
            _divPostItContainerBrkBreakline3 = null;
            _spnOpportunityType = null;
            _divPostItContainerCtzBuyerCompanyName = null;
            // Clearing this field is what lets InitializeApprovalAreaElement pass its null guard
            // and create a new div on its next call.
            _divApprovalArea = null;
        }

        /// <summary>
        /// Fills only the flags that have no value yet, so a true or false already on the model is
        /// kept. Example: an unset ShowTelematicRegisterInfo becomes false, while one already set
        /// to true stays true.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            if (!Model.ShowTelematicRegisterInfo.HasValue)
            {
                Model.ShowTelematicRegisterInfo.Value = false;
            }

            if (!Model.IsExportableToExcel.HasValue)
            {
                Model.IsExportableToExcel.Value = false;
            }

        }

        /// <summary>
        /// Unlike SetModelDefaultValues, this assigns unconditionally, so any existing current
        /// reply or collection on the model is replaced by a new empty one.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            Model.CurrentReply.Value = new ReplyAnalysisModel();

            // Each node collection gets InitializeChildNodes called right after construction, so
            // the child collections are prepared before anything tries to add selected evaluation
            // or attachment ids, documents or envelopes.
            Model.SelectedEvaluations.Value = new NodeBase<Int64ValueNode>();
            Model.SelectedEvaluations.Value.InitializeChildNodes();

            Model.SelectedAttachments.Value = new NodeBase<Int64ValueNode>();
            Model.SelectedAttachments.Value.InitializeChildNodes();

            Model.Attachments.Value = new NodeBase<DocumentModelValueNode>();
            Model.Attachments.Value.InitializeChildNodes();

            Model.OpenEnvelopes.Value = new NodeBase<InboxEnvelopeModelValueNode>();
            Model.OpenEnvelopes.Value.InitializeChildNodes();

        }

        /// <summary>
        /// Handles the posted form in a fixed sequence: the model is recovered if needed, form
        /// values are applied, reference data versions and norms are updated, and the model is
        /// validated. Only then are credits and the before-action meta action checked. Ajax
        /// requests that fail validation, lack credits or fail the before-action step get an empty
        /// result. Other requests get the view rebuilt with the model and its messages.
        /// </summary>
        [HttpPost]
        public ActionResult SaveAndReturn(FormCollection frmData)
        {

            #region BaseFunctionality

            // With model storage disabled the model may not exist yet on a post. It is re-created
            // before UpdateValueNodes and the later steps, all of which read Model.
            if (!ModelStorageEnabled && Model == null)
            {
                InitializeModel(callInitModel: false);
            }

            // Posted values are written into the model's value nodes before validation, so the
            // checks below see the user's input rather than the earlier state.
            UpdateValueNodes(frmData);

            //Model Information (references versions and norms)
            MainFormUpdateReferenceDataVersionNorm();

            if (Model.IsValid)
            {
                // The validation context collects the nodes to check for this action. CurrentReply
                // is always registered, and AddValidationNodesForSaveAndReturn lets a derived
                // class add more before any node is validated. The using block disposes the
                // context once checking ends.
                using (var nodeValidationContext = new NodeValidationContext())
                {
                    nodeValidationContext.AddNode(Model.CurrentReply);
                    AddValidationNodesForSaveAndReturn();
                    var isModelValid = !Model.Validate();
                    if (!isModelValid)
                    {
                        // Each registered node is validated in turn. A node that fails and carries
                        // messages has those messages copied onto the model, which leads to
                        // Model.IsValid being set to false below, so the messages appear on the
                        // re-rendered view.
                        foreach (var node in nodeValidationContext.Nodes)
                        {
                            var isValid = node.Validate();
                            if (!isValid && node.ValidationMessages != null)
                            {
                                isModelValid = true;
                                Model.AddValidationMessages(node.ValidationMessages);
                            }
                        }
                        Model.IsValid = !isModelValid;
                    }
                }
            }

            if (Model.IsValid)
            {
                ActionResult result = new EmptyResult();
                // The credit check uses the action key "ReplyAnalysisEdit.SaveAndReturn". When it
                // fails, no meta action runs and the flow drops to the insufficient-credits
                // message further down.
                if (HasCreditsToPerformAction("ReplyAnalysisEdit.SaveAndReturn"))
                {
                    // SaveAndReturnInternal and the after-action meta action run only when the
                    // before-action meta action succeeds. Credits are charged only when
                    // IsActionSuccesful reports success afterwards, so a failed save consumes
                    // none.
                    if (ExecuteBeforeActionMetaAction("SaveAndReturn"))
                    {
                        result = SaveAndReturnInternal(frmData);
                        ExecuteAfterActionMetaAction("SaveAndReturn");
                        if (IsActionSuccesful())
                            Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ReplyAnalysisEdit.SaveAndReturn", "ReplyAnalysisEdit", "BusinessLine");
                    }
                    else
                    {
                        // A failed before-action step records a message. Non-ajax requests then
                        // rebuild elements and show the view, while ajax requests keep the
                        // EmptyResult assigned earlier.
                        AddExecuteBeforeActionFailedMessage("SaveAndReturn");
                        if (!Request.IsAjaxRequest())
                        {
                            // Elements are rebuilt before the view is returned because the view
                            // reads them. The null guards in the initializers keep any already
                            // built elements from being duplicated.
                            InitializeElements();
                            result = View(ViewName, Model);
                        }
                    }
                    return result;
                }
                
                // Reached only when the credit check fails. The message is added to the model, and
                // a non-ajax request re-renders the page so the user can see it.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
                return result;
            }

            // Reached when validation failed. Ajax callers get an empty result, and any validation
            // messages remain on the model.
            if (Request.IsAjaxRequest())
            {
                return new EmptyResult();
            }

            InitializeElements();
            return View(ViewName, Model);

            #endregion
        }
       
        /// <summary>
        /// Default save behavior only rebuilds elements and re-renders the current view. A derived
        /// controller overrides this to perform the real save and return navigation, and its result
        /// becomes the response of SaveAndReturn.
        /// </summary>
        protected virtual ActionResult SaveAndReturnInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
        /// AddValidationNodesForSaveAndReturn. Method for adding other nodes/steps for validation.
        /// </summary>
        protected virtual void AddValidationNodesForSaveAndReturn()
        {
        }

        
    }
}
