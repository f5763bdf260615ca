// Stand-in for the product's own generated code: the piece of the procedure reply edit's generated controller that declares its
// area, its tool bar's items, the element fields its other pieces initialize, and the Save, SaveAndReturn, DoCreateExternalReply,
// DoCreateCounterReply and step manager actions its buttons post to (and the step manager's validate link calls), which its other
// pieces read and no piece of the first commit holds.
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Web.Mvc;
    using System.Web.UI;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

    public abstract partial class ProcedureReplyEditControllerGenerated
    {
        private const string AREA_NAME = "Tendering";

        /// <summary>
        /// Item keys for both tool bar widgets below, which are typed on this enum. The values are
        /// implicit, 0 through 6 in declaration order, so inserting a member renumbers every member
        /// after it.
        /// </summary>
        protected enum ToolBarEnum
        {
            UpdateButton,
            SubmitReply,
            SubmitCounterProposal,
            EncryptSubmit,
            SignAll,
            CreateExternalReply,
            DorviFenButton,
        }

        /// <summary>
        /// Element fields that other pieces of this partial class initialize and render. None of
        /// them is assigned in this piece.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAutoRefresh _arfOngoingImportAutoRefresh;
        protected string _backToWorkAreaModelKey;
        protected MVCViewButton _btnAddCompanyButton;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnApplyAmendmentsGen;
        protected MVCViewButton _btnCopyReply;
        protected MVCViewButton _btnCreateCounterReply;
        protected MVCViewButton _btnCreateExternalReply;
        protected MVCViewButton _btnCreateNewGen;
        protected MVCViewButton _btnDorviFenButton;
        protected MVCViewButton _btnEditReply;
        protected MVCViewButton _btnEncryptSubmit;
        protected MVCViewButton _btnPreviousStepButton;
        protected MVCViewButton _btnPublicOperationButton;
        protected MVCViewButton _btnRemoveCompanyButton;
        protected MVCViewButton _btnSearchGen;
        protected MVCViewButton _btnSignAll;
        protected MVCViewButton _btnSimulateEvaluation;
        protected MVCViewButton _btnSubmitCounterProposal;
        protected MVCViewButton _btnSubmitReply;
        protected MVCViewButton _btnUnlockQuestionnaire;
        protected MVCViewButton _btnUpdateButton;
        /// <summary>
        /// The string and nullable fields among the elements hold plain values, not view elements.
        /// This piece neither reads nor writes them.
        /// </summary>
        protected string _changeDocStateViewModelsDataJSONPricelistLineValues;
        protected string _changeDocStateViewModelsDataJSONStringBusinessItemValues;
        protected MVCViewContextMenu _cmOptionsContextMenu;
        protected MVCViewDiv _divApprovalArea;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divPostItContainer;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline _divPostItContainerBrkBreakLine1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline _divPostItContainerBrkBreakline2;
        protected MVCViewBreakline _divPostItContainerBrkBreakline3;
        protected MVCViewBreakline _divPostItContainerBrkBreakline4;
        protected MVCViewContentZone _divPostItContainerCtzBuyerCompanyName;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divPostItDivGeneralPlaceHolderDiv;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewCountdown _divPostItDivGeneralPlaceHolderDivCtdCountdown;
        protected MVCViewDiv _divProcessInformationRow;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divWarnigPanel;
        protected MVCViewDiv _divWarnigPanel2;
        protected MVCViewDiv _divWarnigPanel21;
        protected MVCViewTable _divWarnigPanel21TblWarnigTable2;
        protected MVCViewTableRow _divWarnigPanel21TblWarnigTable2TrWarnigRow12;
        protected MVCViewTableCell _divWarnigPanel21TblWarnigTable2TrWarnigRow12TdWarnigRow1Cell12;
        protected MVCViewTableCell _divWarnigPanel21TblWarnigTable2TrWarnigRow12TdWarnigRow1Cell22;
        protected MVCViewDiv _divWarnigPanel22;
        protected MVCViewTable _divWarnigPanel22TblWarnigTable22;
        protected MVCViewTable _divWarnigPanel2TblWarnigTable;
        protected MVCViewTableRow _divWarnigPanel2TblWarnigTableTrWarnigRow1;
        protected MVCViewTableCell _divWarnigPanel2TblWarnigTableTrWarnigRow1TdWarnigRow1Cell1;
        protected MVCViewTableCell _divWarnigPanel2TblWarnigTableTrWarnigRow1TdWarnigRow1Cell2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _divWarnigPanelTblWarnigTable;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _divWarnigPanelTblWarnigTableTrWarnigRow1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _divWarnigPanelTblWarnigTableTrWarnigRow1TdWarnigRow1Cell1;
        protected MVCViewTableCell _divWarnigPanelTblWarnigTableTrWarnigRow1TdWarnigRow1Cell2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox _dtmbRTDate;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox _dtmbSubmissionDate;
        protected MVCViewFieldSet _fdsHeader1P2Gen;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _fdsHeader1P2GenDivButtons;
        protected MVCViewFieldSet _fdsHeaderP2Gen;
        protected MVCViewFieldSet _fdsLotsListP2Gen;
        protected MVCViewTable _fdsLotsListP2GenTblLotsContentTable;
        protected MVCViewTableRow _fdsLotsListP2GenTblLotsContentTableTrRow1;
        protected MVCViewTableCell _fdsLotsListP2GenTblLotsContentTableTrRow1TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _fdsReplyingAuthorityP2Gen;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _fdsReplyingAuthorityP2GenTblReplyingAuthority;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsReplyingAuthorityP2GenTblReplyingAuthorityTrRow1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsReplyingAuthorityP2GenTblReplyingAuthorityTrRow1TdCell1;
        protected MVCViewContentZone _fdsReplyingAuthorityP2GenTblReplyingAuthorityTrRow1TdCell1CtzReplyingCompanyContentZone;
        protected MVCViewTableRow _fdsReplyingAuthorityP2GenTblReplyingAuthorityTrRow2;
        protected MVCViewTableCell _fdsReplyingAuthorityP2GenTblReplyingAuthorityTrRow2TdCell1;
        protected MVCViewFieldSet _fdsRequestSuspensionP2Gen;
        protected MVCViewTable _fdsRequestSuspensionP2GenTblRequestSuspension;
        protected MVCViewTableRow _fdsRequestSuspensionP2GenTblRequestSuspensionTrRow1;
        protected MVCViewTableCell _fdsRequestSuspensionP2GenTblRequestSuspensionTrRow1TdCell1;
        protected MVCViewTableCell _fdsRequestSuspensionP2GenTblRequestSuspensionTrRow1TdCell2;
        protected MVCViewSpan _fdsRequestSuspensionP2GenTblRequestSuspensionTrRow1TdCell2SpnSuspensionReason;
        protected MVCViewFieldSet _fdsRides;
        protected MVCViewFieldSet _fdsTelematicRegisterInfo;
        protected MVCViewFlatTree _fltLotsListTree;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblMainTable;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblMainTableTrRow1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainTableTrRow1TdCell1;
        /// <summary>
        /// The first of two tool bar widgets keyed on ToolBarEnum. Its own close button and back
        /// link are separate fields from the second widget's.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<ToolBarEnum> _frmMainFormTblMainTableTrRow1TdCell1TbToolBar;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack;
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow2;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1;
        protected MVCViewTable _frmMainFormTblMainTableTrRow2TdCell1TblContent;
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1;
        /// <summary>
        /// RenderStepManager joins this step place's ClientId with each step's ClientId to form the
        /// ids of the placeholders whose CSS class it switches.
        /// </summary>
        protected MVCViewStepsPlaceHolder _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace;
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow4;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow4TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid _grdGridAmendmentNoticesP2Gen;
        protected MVCViewGrid _grdRideAuthorizationsGrid;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHidden _hdnCreatedByUserCode;
        protected MVCViewHidden _hdnPublicOperationHidden;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage _imgWaningP2Gen;
        protected MVCViewImage _imgWaningP2Gen2;
        protected MVCViewImage _imgWaningP3Gen;
        protected MVCViewLabel _lblCounterProposalNotesLabel;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblCreatedBy;
        protected MVCViewLabel _lblInternalReferenceGen;
        protected MVCViewLabel _lblMakeThisProposalAvailabilityFoGen;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblRTDateLabel;
        protected MVCViewLabel _lblRTIdentifierLabel;
        protected MVCViewLabel _lblRTIntegrationStateLabel;
        protected MVCViewLabel _lblReasonGen;
        protected MVCViewLabel _lblRideAuthorizationTypeGen;
        protected MVCViewLabel _lblRidePublicOperationGen;
        protected MVCViewLabel _lblStatusGen;
        protected MVCViewLabel _lblSubmissionDateGen;
        protected MVCViewLabel _lblTheSystemDetectedThatTheOperatGen;
        protected MVCViewLabel _lblTypeGen;
        protected MVCViewLookup _lkpPublicOperation;
        protected string _lockQuestionnaireViewModelsDataJSONPricelistLineValues;
        protected string _lockQuestionnaireViewModelsDataJSONStringBusinessItemValues;
        protected string _onDocumentsSignedPopupModelKey;
        protected string _onEnvelopeChangeReplyEnvelopeModelKey;
        protected string _onImporQuestionAsyncDataSheetManagerModelKey;
        protected string _onImporQuestionAsyncFileId;
        protected string _onImporQuestionAsyncFileLocation;
        protected string _onImporQuestionAsyncFileName;
        protected long? _onImporQuestionAsyncLineId;
        protected long? _onImporQuestionAsyncQuestionId;
        protected string _onReplyingAuthorityChangedForNonExternalPopupModelKey;
        protected string _onReplyingAuthorityChangedPopupModelKey;
        protected MVCViewRadioButtonGroup _rdbgRideAuthorizationType;
        protected MVCViewRadioButtonGroup _rdbgRidesAvailability;
        protected string _redirectToAmendmentdocUniqueIdentifier;
        protected string _redirectToAmendmentprevCtxLbl;
        protected string _redirectToAmendmentprevCtxUrl;
        protected string _replyToLotLotIdentifier;
        protected string _saveAndReturnViewModelsDataJSONPricelistLineValues;
        protected string _saveAndReturnViewModelsDataJSONStringBusinessItemValues;
        protected string _saveViewModelsDataJSONPricelistLineValues;
        protected string _saveViewModelsDataJSONStringBusinessItemValues;
        protected MVCViewSpan _spnOpportunityType;
        protected MVCViewSpan _spnRTIdentifierSpan;
        protected MVCViewSpan _spnRTIntegrationStateSpan;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnReplyStateOnContractNoticeCanceled;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnRequestReference;
        protected MVCViewSpan _spnRequestTitle;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnStateLabel;
        protected MVCViewSpan _spnWarnigMessage1;
        protected MVCViewSpan _spnWarnigMessage12;
        protected MVCViewSpan _spnWarnigMessage2;
        /// <summary>
        /// These five step fields carry the same suffixes as the five step ids that
        /// InitializeStepManager adds.
        /// </summary>
        protected MVCViewStep _stpAmendments;
        protected MVCViewStep _stpEnvelopes;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewStep _stpGeneralInfo;
        protected MVCViewStep _stpLots;
        protected MVCViewStep _stpQuestionnaireStep;
        protected MVCViewStepManager _stpmStepManager;
        protected string _submitCounterProposalViewModelsDataJSONPricelistLineValues;
        protected string _submitCounterProposalViewModelsDataJSONStringBusinessItemValues;
        /// <summary>
        /// A second tool bar widget on the same enum. Its button fields repeat the suffixes of
        /// several _btn fields above, but they are separate fields.
        /// </summary>
        protected MVCViewToolBarWidget<ToolBarEnum> _tbToolBarPlaceHolder;
        protected MVCViewButton _tbToolBarPlaceHolderBtnClosePopUp;
        protected MVCViewButton _tbToolBarPlaceHolderBtnCopyReply;
        protected MVCViewButton _tbToolBarPlaceHolderBtnCreateCounterReply;
        protected MVCViewButton _tbToolBarPlaceHolderBtnCreateExternalReply;
        protected MVCViewButton _tbToolBarPlaceHolderBtnDorviFenButton;
        protected MVCViewButton _tbToolBarPlaceHolderBtnEditReply;
        protected MVCViewButton _tbToolBarPlaceHolderBtnEncryptSubmit;
        protected MVCViewButton _tbToolBarPlaceHolderBtnPreviousStepButton;
        protected MVCViewButton _tbToolBarPlaceHolderBtnSignAll;
        protected MVCViewButton _tbToolBarPlaceHolderBtnSimulateEvaluation;
        protected MVCViewButton _tbToolBarPlaceHolderBtnSubmitCounterProposal;
        protected MVCViewButton _tbToolBarPlaceHolderBtnSubmitReply;
        protected MVCViewButton _tbToolBarPlaceHolderBtnUnlockQuestionnaire;
        protected MVCViewButton _tbToolBarPlaceHolderBtnUpdateButton;
        protected MVCViewContextMenu _tbToolBarPlaceHolderCmOptionsContextMenu;
        protected MVCViewLink _tbToolBarPlaceHolderLnkBack;
        protected MVCViewTable _tblHeaderTable;
        protected MVCViewTableRow _tblHeaderTableTrRow5;
        protected MVCViewTableCell _tblHeaderTableTrRow5TdCell1;
        protected MVCViewTableCell _tblHeaderTableTrRow5TdCell2;
        protected MVCViewSpan _tblHeaderTableTrRow5TdCell2SpnType;
        protected MVCViewTableRow _tblHeaderTableTrRow6;
        protected MVCViewTableCell _tblHeaderTableTrRow6TdCell1;
        protected MVCViewTableCell _tblHeaderTableTrRow6TdCell2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblHeaderTableTrRow6TdCell3;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblHeaderTableTrRow7;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblHeaderTableTrRow7TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblHeaderTableTrRow7TdCell2;
        protected MVCViewSpan _tblHeaderTableTrRow7TdCell2SpnCreatedBy;
        protected MVCViewTableCell _tblHeaderTableTrRow7TdCell3;
        protected MVCViewTableRow _tblHeaderTableTrRow8;
        protected MVCViewTableCell _tblHeaderTableTrRow8TdCell1;
        protected MVCViewTableCell _tblHeaderTableTrRow8TdCell2;
        protected MVCViewTableCell _tblHeaderTableTrRow8TdCell3;
        protected MVCViewTableRow _tblHeaderTableTrRowRef;
        protected MVCViewTableCell _tblHeaderTableTrRowRefTdCell1;
        protected MVCViewTableCell _tblHeaderTableTrRowRefTdCell2;
        protected MVCViewTableCell _tblHeaderTableTrRowRefTdCell3;
        protected MVCViewTable _tblRideAuthorizationsGridTable;
        protected MVCViewTableRow _tblRideAuthorizationsGridTableTrRow1;
        protected MVCViewTableCell _tblRideAuthorizationsGridTableTrRow1TdCell1;
        protected MVCViewTableRow _tblRideAuthorizationsGridTableTrRow2;
        protected MVCViewTableCell _tblRideAuthorizationsGridTableTrRow2TdCell1;
        protected MVCViewDiv _tblRideAuthorizationsGridTableTrRow2TdCell1DivDiv1;
        protected MVCViewTable _tblRidesTable;
        protected MVCViewTableRow _tblTableStatusInformationTrRow0;
        protected MVCViewTableCell _tblTableStatusInformationTrRow0TdCell1;
        protected MVCViewTableCell _tblTableStatusInformationTrRow0TdCell2;
        protected MVCViewLabel _tblTableStatusInformationTrRow0TdCell2LblStatus;
        protected MVCViewTableRow _tblTblEnvelopesMainTrAutoRefreshRow;
        protected MVCViewTableCell _tblTblEnvelopesMainTrAutoRefreshRowTdCellAutoRefresh;
        protected MVCViewTableRow _tblTblEnvelopesMainTrRidesRow;
        protected MVCViewTableCell _tblTblEnvelopesMainTrRidesRowTdCell1;
        protected MVCViewTable _tblTelematicRegisterInfoTable;
        protected MVCViewTableCell _tdRTCell11;
        protected MVCViewTableCell _tdRTCell12;
        protected MVCViewTableCell _tdRTCell21;
        protected MVCViewTableCell _tdRTCell22;
        protected MVCViewTableCell _tdRTCell31;
        protected MVCViewTableCell _tdRTCell32;
        protected MVCViewTableRow _trRTRow1;
        protected MVCViewTableRow _trRTRow2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trRTRow3;
        protected MVCViewTableCell _trRideAuthorizationTypeLabelCellRowTdRideAuthorizationTypeFieldCell;
        protected MVCViewTableCell _trRideAuthorizationTypeLabelCellRowTdRideAuthorizationTypeLabelCell;
        protected MVCViewTableCell _trRideAuthorizationsGridRowTdCell1;
        protected MVCViewTableRow _trRideAvailabilityRow;
        protected MVCViewTableCell _trRideAvailabilityRowTdCell1;
        protected MVCViewTableCell _trRideAvailabilityRowTdCell2;
        protected MVCViewTableCell _trRideAvailabilityRowTdCell3;
        protected MVCViewTableRow _trRideConfigurationRow;
        protected MVCViewTableCell _trRideConfigurationRowTdCell1;
        protected MVCViewTableCell _trRidePublicOperationNoteRowTdCell1;
        protected MVCViewTableCell _trRidePublicOperationNoteRowTdCell3;
        protected MVCViewTableCell _trRidePublicOperationRowTdCell1;
        protected MVCViewTableCell _trRidePublicOperationRowTdCell2;
        protected MVCViewTableCell _trRidePublicOperationRowTdCell3;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trRowOngoingImport;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trRowOngoingImportTdCell1;
        protected MVCViewTextArea _txaCounterProposalNotesText;
        protected MVCViewTextBox _txtPublicOperationText;
        protected MVCViewTextBox _txtReplyRefGen;
        protected MVCViewTextBox _txtRideDescription1Gen;
        protected MVCViewSpan _lkpPublicOperationAcplAutoCompletePublicOperationSpnItemName;

        private System.Collections.Generic.List<string> availableScreenCodes;

        // The wizard's steps, in the order its step place shows them (their ids are the ones the other pieces look up).
        public virtual void InitializeStepManager()
        {
            // A new manager replaces whatever the model held. Nothing from the old manager, such
            // as its current step, is carried over.
            Model.StepManager = new MVCStepManager();
            // Back-reference from the manager to the model it belongs to.
            Model.StepManager.Model = Model;
            foreach (string stepId in new[] { "stpGeneralInfo", "stpAmendments", "stpLots", "stpQuestionnaireStep", "stpEnvelopes" })
            {
                // Each step gets only its Id, and AddStep order is the display order.
                // StepManagerValidate receives one of these ids.
                Model.StepManager.AddStep(new MVCStep() { Id = stepId });
            }
        }

        /// <summary>
        /// Public form action. The name "Save" becomes both the credits key
        /// "ProcedureReplyEdit.Save" and the meta action name inside ValidatedAction.
        /// </summary>
        public ActionResult Save(FormCollection frmData)
        {
            return ValidatedAction("Save", frmData, AddValidationNodesForSave, SaveInternal);
        }

        /// <summary>
        /// Default body for after validation, credits and the before-meta action have passed. It
        /// only initializes elements and re-renders ViewName. It is virtual so derived controllers
        /// can replace it.
        /// </summary>
        protected virtual ActionResult SaveInternal(FormCollection frmData)
        {
            this.InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Empty, but non-null. Because ValidatedAction receives a callback, Save still validates
        /// the current reply's Reference and Name.
        /// </summary>
        protected virtual void AddValidationNodesForSave()
        {
        }

        public ActionResult SaveAndReturn(FormCollection frmData)
        {
            // Same path as Save, with "SaveAndReturn" as the credits and meta action name.
            return ValidatedAction("SaveAndReturn", frmData, AddValidationNodesForSaveAndReturn, SaveAndReturnInternal);
        }

        protected virtual ActionResult SaveAndReturnInternal(FormCollection frmData)
        {
            this.InitializeElements();
            return View(ViewName, Model);
        }

        protected virtual void AddValidationNodesForSaveAndReturn()
        {
        }

        public ActionResult DoCreateExternalReply(FormCollection frmData)
        {
            // Passing null skips the node-validation block. This action checks only Model.IsValid
            // as left after binding and reference data normalization.
            return ValidatedAction("DoCreateExternalReply", frmData, null, DoCreateExternalReplyInternal);
        }

        protected virtual ActionResult DoCreateExternalReplyInternal(FormCollection frmData)
        {
            this.InitializeElements();
            return View(ViewName, Model);
        }

        public ActionResult DoCreateCounterReply(FormCollection frmData)
        {
            // Also passes null, so the counter reply is created without validating the reply's
            // Reference or Name nodes.
            return ValidatedAction("DoCreateCounterReply", frmData, null, DoCreateCounterReplyInternal);
        }

        protected virtual ActionResult DoCreateCounterReplyInternal(FormCollection frmData)
        {
            this.InitializeElements();
            return View(ViewName, Model);
        }

        // The actions above as the screen's other actions run (its Submit, ChangeDocState): the posted form into the value nodes,
        // the current reply's reference and name and the action's own nodes validated, then the credits check and meta actions.
        private ActionResult ValidatedAction(string action, FormCollection frmData, System.Action addValidationNodes, System.Func<FormCollection, ActionResult> internalAction)
        {
            // With model storage disabled and no model yet, one is built before binding. Otherwise
            // the existing Model is used as it is.
            if (!this.ModelStorageEnabled && Model == null)
            {
                this.InitializeModel();
            }
            // Binding and normalization come before any validation, so the checks below see the
            // posted values.
            UpdateValueNodes(frmData);
            this.MainFormUpdateReferenceDataVersionNorm();
            // Node validation runs only when the action supplies a callback and the model is still
            // valid. A model already invalid after binding goes straight to the failure branch.
            if (addValidationNodes != null && Model.IsValid)
            {
                using (NodeValidationContext nodeValidationContext = new NodeValidationContext())
                {
                    // Reference and Name of the current reply are always added. The callback then
                    // runs while the same context is still open.
                    nodeValidationContext.AddNode(Model.CurrentReply.Value.Reference);
                    nodeValidationContext.AddNode(Model.CurrentReply.Value.Name);
                    addValidationNodes();
                    // The flag means "has errors". If Model.Validate() returns false, it is
                    // already true, and both the per-node loop and the IsValid assignment are
                    // skipped.
                    bool validationStatus = Model.Validate() == false;
                    if (!validationStatus)
                    {
                        // Each collected node is validated on its own. Example: Reference fails
                        // with messages and Name passes, so the flag becomes true, Reference's
                        // messages are copied, and IsValid is set to false.
                        foreach (var node in nodeValidationContext.Nodes)
                        {
                            // A failing node whose ValidationMessages is null does not set the
                            // flag, so on its own it leaves the model valid.
                            if (!node.Validate() && node.ValidationMessages != null)
                            {
                                validationStatus = true;
                                Model.AddValidationMessages(node.ValidationMessages);
                            }
                        }
                        // True only when every node either passed or failed without messages.
                        Model.IsValid = !validationStatus;
                    }
                }
            }
            // EmptyResult is what ajax requests get on every failure path below, since only
            // non-ajax requests re-render the full view.
            ActionResult actionResult = new EmptyResult();
            if (!Model.IsValid)
            {
                // Full requests get the elements rebuilt and the view rendered again, showing the
                // validation messages.
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    actionResult = View(ViewName, Model);
                }
                return actionResult;
            }
            // The credits check uses "ProcedureReplyEdit." + action, for example
            // "ProcedureReplyEdit.Save". Consumption below prefixes ScreenCode as well, giving
            // ScreenCode + ".ProcedureReplyEdit.Save".
            if (HasCreditsToPerformAction("ProcedureReplyEdit." + action))
            {
                // A false result from the before-meta action vetoes the action, so the internal
                // action never runs.
                if (this.ExecuteBeforeActionMetaAction(action))
                {
                    actionResult = internalAction(frmData);
                    // The after-meta action runs whenever the internal action ran, even if that
                    // action was not successful.
                    this.ExecuteAfterActionMetaAction(action);
                    if (IsActionSuccesful())
                    {
                        // Credits are consumed only when IsActionSuccesful reports success after
                        // both the internal action and the after-meta action.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureReplyEdit." + action, "ProcedureReplyEdit", "BusinessLine");
                    }
                }
                else
                {
                    // Veto path: the failure message is added, and the view is re-rendered for
                    // full requests only.
                    this.AddExecuteBeforeActionFailedMessage(action);
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // No credits: neither meta action nor the internal action runs. The message is
                // added, and the view is re-rendered for full requests only.
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }
            return actionResult;
        }

        public virtual ActionResult StepManagerGoToPreviousStep(FormCollection frmData)
        {
            // The posted form is bound before moving, so values entered on the step being left are
            // kept. Unlike ValidatedAction, no validation, credits or meta actions are involved.
            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
            // Suppresses the validation summary for this partial render.
            AvoidValidationSummary = true;
            Model.StepManager.GoToPreviousStep();
            return RenderStepManager();
        }

        public virtual ActionResult StepManagerGoToDorviFen(FormCollection frmData)
        {
            // Same sequence as the previous-step move, but the manager's GoToDorviFen moves the
            // step instead.
            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
            AvoidValidationSummary = true;
            Model.StepManager.GoToDorviFen();
            return RenderStepManager();
        }

        // Validates a step and renders the step manager again (as the procedure edit's generated _stpmStepManager piece does).
        public virtual ActionResult StepManagerValidate(string stepId)
        {
            // Unlike the move actions, the form is not bound here. The step named by stepId, one
            // of the ids from InitializeStepManager, is validated against the model as it stands.
            AvoidValidationSummary = true;
            Model.StepManager.Validate(stepId);
            // Only the step manager element is rebuilt and rendered, not the step place, so the
            // step contents on screen stay as they were.
            InitializeStepManagerElement();
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                _stpmStepManager.Render(writer);
            }
            // The result is empty. The rendered markup goes out only through the writer.
            return new EmptyResult();
        }

        // As StepManagerGoToStep renders the steps after a move.
        private ActionResult RenderStepManager()
        {
            // The step manager and step place elements are initialized before
            // OnAfterInitializeElements, so the hook sees both.
            InitializeStepManagerElement();
            InitializeMainFormMainTableRow2Cell1ContentMainCell1StepPlaceElement();
            OnAfterInitializeElements();
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                _stpmStepManager.Render(writer);
                // Each step's placeholder id is "<step place ClientId>_<step ClientId>". With step
                // place "Place" and step "Lots", the target is "Place_Lots".
                foreach (MVCViewStep step in _stpmStepManager.Steps)
                {
                    // The current step's placeholder gets PlaceHolderDisplay and every other
                    // placeholder gets PlaceHolderHidden. If CurrentStep matches no step, all of
                    // them end up hidden.
                    WriteSetCssClass(string.Format("{0}_{1}", _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace.ClientId, step.ClientId), step == _stpmStepManager.CurrentStep ? "PlaceHolderDisplay" : "PlaceHolderHidden", writer);
                }
            }
            // Like StepManagerValidate, this returns an empty result after writing the markup
            // through the writer.
            return new EmptyResult();
        }
    }
}
