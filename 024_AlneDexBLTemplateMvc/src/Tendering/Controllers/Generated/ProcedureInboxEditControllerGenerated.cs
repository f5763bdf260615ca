/*
 * Holds the fixed identity and the per-request state of an abstract, partial controller for
 * editing a tendering procedure inbox, built on ProcedureDocumentControllerBase with
 * ProcedureInboxEditModel as its model type. Three constants back the AreaName, ControllerName and
 * ViewName overrides, while ReleaseName, ScreenCode and MasterPageName return literals of their
 * own. Protected fields keep references to every page element, from toolbars and warning tables to
 * tabs, repeaters and hidden fields. Public properties then expose one nullable value per argument
 * of each page action, grouped by a shared action prefix. Because the class is abstract, it only
 * runs through a derived controller that inherits these fields.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using System.Collections.Generic;
using System.Web.Mvc;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.Discussions;
using Fenlalio.CommonLibrary.EntitiesBase;
using AlneDex.Mvc;
using AlneDex.Mvc.Controllers;
using AlneDex.Services.Contracts;
using Fenlalio.CommonLibrary.Translator;
using Fenlalio.CommonLibrary.EntitiesBase.Fields;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.BLTemplate.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.JSClasses;
using Fenlalio.CommonLibrary.MvcLib;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.HelperClasses;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.BI.MvcLib;

using AlneDex.ReferenceData.Mvc.MetaModels;
using AlneDex.Archive.Client;

using AlneDex.Common.Mvc.DataTransferObjects;

using Fenlalio.CommonLibrary.MvcLib.Expressions.Statements;
using Fenlalio.CommonLibrary.Common.MessagingLib.Logging;
using Fenlalio.CommonLibrary.Common.MessagingLib.Exceptions;
using Fenlalio.CommonLibrary.TransferObjects;
using Fenlalio.CommonLibrary.MvcLib.Utils.Serializer;
using AlneDex.Services.Marketplace.Contracts.Common;
using AlneDex.Common.Utils;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureInboxEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureInboxEditModel>
    {

        /// <summary>
        /// AREA_NAME, CONTROLLER_NAME and VIEW_NAME feed the AreaName, ControllerName and ViewName
        /// overrides below; the controller and view constants both hold "ProcedureInboxEdit", so
        /// editing only one makes ControllerName and ViewName disagree.
        /// </summary>
        private const string AREA_NAME = "Tendering";
        private const string CONTROLLER_NAME = "ProcedureInboxEdit";
        private const string VIEW_NAME = "ProcedureInboxEdit";
        /// <summary>
        /// Both are nullable enums, so until something assigns them they hold null rather than the
        /// first value of ProcedureInboxEditPerspectiveEnum or ProcedureInboxEditInitActionEnum,
        /// and any reader has to handle that null.
        /// </summary>
        private ProcedureInboxEditPerspectiveEnum? _currentPerspective;
        private ProcedureInboxEditInitActionEnum? _currentInitAction;
        /// <summary>
        /// The fields from _divToolbarDIv down to _tbToolBarLnkBack are listed together as the
        /// first toolbar group: one div, one toolbar widget over ToolBarEnum, twelve buttons and
        /// one link.
        /// </summary>
        protected MVCViewDiv _divToolbarDIv;
        protected MVCViewToolBarWidget<ToolBarEnum> _tbToolBar;
        /// <summary>
        /// Each button has a twin of the same suffix in the _tbToolBarPlaceHolder group further
        /// down, for example _btnOpen and _tbToolBarPlaceHolderBtnOpen; they are separate fields,
        /// so a change made to one is not seen on the other.
        /// </summary>
        protected MVCViewButton _btnPublishBiddersList;
        protected MVCViewButton _btnPublishBiddersRepliesList;
        protected MVCViewButton _btnOpen;
        protected MVCViewButton _btnOpenPrepareOpenPhase;
        protected MVCViewButton _btnBidsAssessment;
        protected MVCViewButton _btnRetryOpenPhase;
        protected MVCViewButton _btnFinishAssessment;
        protected MVCViewButton _btnOpenAssessment;
        protected MVCViewButton _btnCanRedirectToComparativeAnalysis;
        protected MVCViewButton _btnCanRedirectToAward;
        protected MVCViewButton _btnCanRedirectToEvaluation;
        /// <summary>
        /// Unlike the buttons above it, this button and the link after it carry the _tbToolBar
        /// prefix in their names, which matches the naming used by their twins in the placeholder
        /// group.
        /// </summary>
        protected MVCViewButton _tbToolBarBtnClosePopUp;
        protected MVCViewLink _tbToolBarLnkBack;
        /// <summary>
        /// The names in this warning block are built by prefixing the names of the enclosing
        /// elements, so _trRowWarnigTdRowWarnigCell1DivWarnigPanel starts with
        /// _trRowWarnigTdRowWarnigCell1, which in turn starts with _trRowWarnig; keep that pattern
        /// when adding elements so that the names still show their nesting.
        /// </summary>
        protected MVCViewTable _divToolbarDIvTblWarningTable;
        protected MVCViewTableRow _trRowWarnig;
        protected MVCViewTableCell _trRowWarnigTdRowWarnigCell1;
        protected MVCViewDiv _trRowWarnigTdRowWarnigCell1DivWarnigPanel;
        /// <summary>
        /// This is the only MVCViewAutoRefresh field declared in the class.
        /// </summary>
        protected MVCViewAutoRefresh _arfAwardCreationAutoRefresh;
        /// <summary>
        /// The second warning table holds one row with two cells, the first carrying an image and
        /// the second presumably holding the message spans that follow; the names are kept exactly
        /// as they are spelled, since other code refers to them by name.
        /// </summary>
        protected MVCViewTable _tblWarnigTable;
        protected MVCViewTableRow _tblWarnigTableTrWarnigRow1;
        protected MVCViewTableCell _tblWarnigTableTrWarnigRow1TdWarnigRow1Cell1;
        protected MVCViewImage _imgWaningP2Gen;
        protected MVCViewTableCell _tblWarnigTableTrWarnigRow1TdWarnigRow1Cell2;
        /// <summary>
        /// The two message spans and _spnSpace are declared one after another with no container in
        /// their names, unlike the cell fields above them.
        /// </summary>
        protected MVCViewSpan _spnWarnigMessage1;
        protected MVCViewSpan _spnWarnigMessage2;
        protected MVCViewSpan _spnSpace;
        /// <summary>
        /// _frmMainForm opens the block of fields whose names begin with _frmMainForm, up to the
        /// two hidden fields, covering an alert table with an image and a literal, the envelopes
        /// area div and the opening phases tab widget.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _frmMainFormTblTableAlert;
        protected MVCViewTableRow _frmMainFormTblTableAlertTrRow1;
        protected MVCViewTableCell _frmMainFormTblTableAlertTrRow1TdCell1;
        protected MVCViewImage _imgAlertWaitingReplies;
        protected MVCViewTableCell _frmMainFormTblTableAlertTrRow1TdCell2;
        protected MVCViewLiteral _litAlertWaitingRepliesText;
        protected MVCViewDiv _frmMainFormDivEnvelopesArea;
        /// <summary>
        /// _tbwOpeningPhases has no _frmMainForm prefix in its name although it is declared between
        /// fields that do, so its name alone does not show which container it sits in.
        /// </summary>
        protected MVCViewTabWidget _tbwOpeningPhases;
        /// <summary>
        /// The two MVCViewHidden fields are named after showing an open envelope and showing an
        /// envelope countdown, and they are declared as the last members of the main form block.
        /// </summary>
        protected MVCViewHidden _frmMainFormHdnShowOpenEnvelopeHiddenField;
        protected MVCViewHidden _frmMainFormHdnShowEnvelopeCountdownHiddenField;
        /// <summary>
        /// The summary block holds a title row with an image cell and a title cell, a row holding
        /// the procedure summary repeater, and two rows each holding a single label, one for the
        /// business operation and one for the procurement profile.
        /// </summary>
        protected MVCViewDiv _divProcedureInboxSummary;
        protected MVCViewTable _tblProcedureInboxSummaryTable;
        protected MVCViewTableRow _tblProcedureInboxSummaryTableTrRow1;
        protected MVCViewTableCell _tblProcedureInboxSummaryTableTrRow1TdCell1Image;
        protected MVCViewImage _imgProcedureInboxSummaryImage;
        protected MVCViewTableCell _tblProcedureInboxSummaryTableTrRow1TdCell1Title;
        protected MVCViewSpan _spnProcedureInboxSummaryTitle;
        protected MVCViewTableRow _tblProcedureInboxSummaryTableTrRow2;
        protected MVCViewTableCell _tblProcedureInboxSummaryTableTrRow2TdCell1;
        protected MVCViewDiv _divProcedureSummaryDataView;
        /// <summary>
        /// The MVCViewRepeater fields here and in _divReceivedOffersView are the only repeaters in
        /// the class.
        /// </summary>
        protected MVCViewRepeater _divProcedureSummaryDataViewRptAllProceduresSummary;
        protected MVCViewTableRow _tblProcedureInboxSummaryTableTrRow4;
        protected MVCViewTableCell _tblProcedureInboxSummaryTableTrRow4TdCell1BusinessOperation;
        protected MVCViewLabel _lblBusinessOperation;
        protected MVCViewTableRow _tblProcedureInboxSummaryTableTrRow5;
        protected MVCViewTableCell _tblProcedureInboxSummaryTableTrRow5TdCell1ProcurementProfile;
        protected MVCViewLabel _lblProcurementProfile;
        protected MVCViewDiv _divReceivedOffersView;
        protected MVCViewRepeater _divReceivedOffersViewRptAllEnvelopesLeftArea;
        /// <summary>
        /// _divApprovalArea is a div with no child fields declared under its name.
        /// </summary>
        protected MVCViewDiv _divApprovalArea;
        /// <summary>
        /// The placeholder toolbar repeats the whole first toolbar with the _tbToolBarPlaceHolder
        /// prefix: thirteen buttons if the close button is counted, and one back link, over the
        /// same ToolBarEnum; code that enables, hides or relabels a button has to handle both
        /// copies if the two toolbars are to stay alike.
        /// </summary>
        protected MVCViewDiv _divToolbarPlaceHolderDiv;
        protected MVCViewToolBarWidget<ToolBarEnum> _tbToolBarPlaceHolder;
        protected MVCViewButton _tbToolBarPlaceHolderBtnPublishBiddersList;
        protected MVCViewButton _tbToolBarPlaceHolderBtnPublishBiddersRepliesList;
        protected MVCViewButton _tbToolBarPlaceHolderBtnOpen;
        protected MVCViewButton _tbToolBarPlaceHolderBtnOpenPrepareOpenPhase;
        protected MVCViewButton _tbToolBarPlaceHolderBtnBidsAssessment;
        protected MVCViewButton _tbToolBarPlaceHolderBtnRetryOpenPhase;
        protected MVCViewButton _tbToolBarPlaceHolderBtnFinishAssessment;
        protected MVCViewButton _tbToolBarPlaceHolderBtnOpenAssessment;
        protected MVCViewButton _tbToolBarPlaceHolderBtnCanRedirectToComparativeAnalysis;
        protected MVCViewButton _tbToolBarPlaceHolderBtnCanRedirectToAward;
        protected MVCViewButton _tbToolBarPlaceHolderBtnCanRedirectToEvaluation;
        protected MVCViewButton _tbToolBarPlaceHolderBtnClosePopUp;
        protected MVCViewLink _tbToolBarPlaceHolderLnkBack;

        /// <summary>
        /// The base version always returns null, which means no toolbar item is selected; being
        /// virtual, a derived controller may override it and return a ToolBarEnum value instead.
        /// </summary>
        protected virtual ToolBarEnum? GetToolBarSelectedItem()
        {

            return default(ToolBarEnum?);
        }

        /// <summary>
        /// ReleaseName is a literal and is not derived from any constant.
        /// </summary>
        public override string ReleaseName { get { return "BusinessLine"; } }

        public override string AreaName { get { return AREA_NAME; } }

        public override string ControllerName { get { return CONTROLLER_NAME; } }

        public override string ViewName { get { return VIEW_NAME; } }

        /// <summary>
        /// The code is the ReleaseName, AREA_NAME and VIEW_NAME joined by dots ("BusinessLine" +
        /// "." + "Tendering" + "." + "ProcedureInboxEdit"), but it is written out as one literal,
        /// so changing any of those values leaves ScreenCode unchanged.
        /// </summary>
        public override string ScreenCode { get { return "BusinessLine.Tendering.ProcedureInboxEdit"; } }

        /// <summary>
        /// The master page name "ProcedureInbox" is a separate literal and differs from VIEW_NAME.
        /// </summary>
        protected override string MasterPageName { get { return "ProcedureInbox"; } }

        /// <summary>
        /// These five fields have no public property, unlike the fields that follow; they pair a
        /// document unique identifier string with a nullable phase id, once for update and once for
        /// view, and they all start as null.
        /// </summary>
        private ProcedureInboxEditPerspectiveEnum? _givenPerspective;
        private string _updateDocUniqueIdentifier;
        private long? _updatePhaseId;
        private string _viewDocUniqueIdentifier;
        private long? _viewPhaseId;
        /// <summary>
        /// The RemoveNonCompliance group carries both a long? id and an int? index for the
        /// non-compliance and for the envelope, and only an index for the phase; each property
        /// simply stores and returns its field with no checks, so a null, a zero or a negative
        /// value passes through unchanged.
        /// </summary>
        private long? _removeNonComplianceId;
        public long? RemoveNonComplianceId
        {
            get { return _removeNonComplianceId; }
            set { _removeNonComplianceId = value; }
        }
        private int? _removeNonComplianceNonComplianceIndex;
        public int? RemoveNonComplianceNonComplianceIndex
        {
            get { return _removeNonComplianceNonComplianceIndex; }
            set { _removeNonComplianceNonComplianceIndex = value; }
        }
        private long? _removeNonComplianceEnvelopeId;
        public long? RemoveNonComplianceEnvelopeId
        {
            get { return _removeNonComplianceEnvelopeId; }
            set { _removeNonComplianceEnvelopeId = value; }
        }
        private int? _removeNonComplianceEnvelopeIndex;
        public int? RemoveNonComplianceEnvelopeIndex
        {
            get { return _removeNonComplianceEnvelopeIndex; }
            set { _removeNonComplianceEnvelopeIndex = value; }
        }
        private int? _removeNonCompliancePhaseIndex;
        public int? RemoveNonCompliancePhaseIndex
        {
            get { return _removeNonCompliancePhaseIndex; }
            set { _removeNonCompliancePhaseIndex = value; }
        }
        /// <summary>
        /// The RemoveNote group has the same shape as RemoveNonCompliance, with a note id and
        /// index, an envelope id and index, and a phase index but no phase id.
        /// </summary>
        private long? _removeNoteId;
        public long? RemoveNoteId
        {
            get { return _removeNoteId; }
            set { _removeNoteId = value; }
        }
        private int? _removeNoteNoteIndex;
        public int? RemoveNoteNoteIndex
        {
            get { return _removeNoteNoteIndex; }
            set { _removeNoteNoteIndex = value; }
        }
        private long? _removeNoteEnvelopeId;
        public long? RemoveNoteEnvelopeId
        {
            get { return _removeNoteEnvelopeId; }
            set { _removeNoteEnvelopeId = value; }
        }
        private int? _removeNoteEnvelopeIndex;
        public int? RemoveNoteEnvelopeIndex
        {
            get { return _removeNoteEnvelopeIndex; }
            set { _removeNoteEnvelopeIndex = value; }
        }
        private int? _removeNotePhaseIndex;
        public int? RemoveNotePhaseIndex
        {
            get { return _removeNotePhaseIndex; }
            set { _removeNotePhaseIndex = value; }
        }
        /// <summary>
        /// SetCurrentSelection identifies an envelope by both id and index, but the phase only by
        /// index.
        /// </summary>
        private long? _setCurrentSelectionEnvelopeId;
        public long? SetCurrentSelectionEnvelopeId
        {
            get { return _setCurrentSelectionEnvelopeId; }
            set { _setCurrentSelectionEnvelopeId = value; }
        }
        private int? _setCurrentSelectionEnvelopeIndex;
        public int? SetCurrentSelectionEnvelopeIndex
        {
            get { return _setCurrentSelectionEnvelopeIndex; }
            set { _setCurrentSelectionEnvelopeIndex = value; }
        }
        private int? _setCurrentSelectionPhaseIndex;
        public int? SetCurrentSelectionPhaseIndex
        {
            get { return _setCurrentSelectionPhaseIndex; }
            set { _setCurrentSelectionPhaseIndex = value; }
        }
        /// <summary>
        /// SelectPhase carries a phase both ways, as a long? id and an int? index; nothing ties the
        /// two together, so they can disagree if they are set separately.
        /// </summary>
        private long? _selectPhasePhaseId;
        public long? SelectPhasePhaseId
        {
            get { return _selectPhasePhaseId; }
            set { _selectPhasePhaseId = value; }
        }
        private int? _selectPhasePhaseIndex;
        public int? SelectPhasePhaseIndex
        {
            get { return _selectPhasePhaseIndex; }
            set { _selectPhasePhaseIndex = value; }
        }
        /// <summary>
        /// CheckDecryptionState takes only a phase id, with no index.
        /// </summary>
        private long? _checkDecryptionStatePhaseId;
        public long? CheckDecryptionStatePhaseId
        {
            get { return _checkDecryptionStatePhaseId; }
            set { _checkDecryptionStatePhaseId = value; }
        }
        /// <summary>
        /// The chosen state is a nullable LotAssessmentStateEnumDataContract, so null is distinct
        /// from every defined state; the rest of the ChangeLotAssessmentState group names a lot by
        /// id, an envelope and a phase by index only, and an envelope item by id.
        /// </summary>
        private LotAssessmentStateEnumDataContract? _changeLotAssessmentStateChoosenState;
        public LotAssessmentStateEnumDataContract? ChangeLotAssessmentStateChoosenState
        {
            get { return _changeLotAssessmentStateChoosenState; }
            set { _changeLotAssessmentStateChoosenState = value; }
        }
        private long? _changeLotAssessmentStateLotId;
        public long? ChangeLotAssessmentStateLotId
        {
            get { return _changeLotAssessmentStateLotId; }
            set { _changeLotAssessmentStateLotId = value; }
        }
        private int? _changeLotAssessmentStateEnvelopeIndex;
        public int? ChangeLotAssessmentStateEnvelopeIndex
        {
            get { return _changeLotAssessmentStateEnvelopeIndex; }
            set { _changeLotAssessmentStateEnvelopeIndex = value; }
        }
        private int? _changeLotAssessmentStatePhaseIndex;
        public int? ChangeLotAssessmentStatePhaseIndex
        {
            get { return _changeLotAssessmentStatePhaseIndex; }
            set { _changeLotAssessmentStatePhaseIndex = value; }
        }
        /// <summary>
        /// The reply analysis and lot identifiers are strings with no default, so they start as
        /// null, and because the setter stores the value as given, an empty string is kept apart
        /// from null.
        /// </summary>
        private string _changeLotAssessmentStateReplyAnalysisIdentifier;
        public string ChangeLotAssessmentStateReplyAnalysisIdentifier
        {
            get { return _changeLotAssessmentStateReplyAnalysisIdentifier; }
            set { _changeLotAssessmentStateReplyAnalysisIdentifier = value; }
        }
        private string _changeLotAssessmentStateLotIdentifier;
        public string ChangeLotAssessmentStateLotIdentifier
        {
            get { return _changeLotAssessmentStateLotIdentifier; }
            set { _changeLotAssessmentStateLotIdentifier = value; }
        }
        private long? _changeLotAssessmentStateEnvelopeItemId;
        public long? ChangeLotAssessmentStateEnvelopeItemId
        {
            get { return _changeLotAssessmentStateEnvelopeItemId; }
            set { _changeLotAssessmentStateEnvelopeItemId = value; }
        }
        /// <summary>
        /// QualifyOrDisqualifyAllLotAssessmentState names its envelope and phase by both index and
        /// id.
        /// </summary>
        private string _qualifyOrDisqualifyAllLotAssessmentStateReplyAnalysisIdentifier;
        public string QualifyOrDisqualifyAllLotAssessmentStateReplyAnalysisIdentifier
        {
            get { return _qualifyOrDisqualifyAllLotAssessmentStateReplyAnalysisIdentifier; }
            set { _qualifyOrDisqualifyAllLotAssessmentStateReplyAnalysisIdentifier = value; }
        }
        private int? _qualifyOrDisqualifyAllLotAssessmentStateEnvelopeIndex;
        public int? QualifyOrDisqualifyAllLotAssessmentStateEnvelopeIndex
        {
            get { return _qualifyOrDisqualifyAllLotAssessmentStateEnvelopeIndex; }
            set { _qualifyOrDisqualifyAllLotAssessmentStateEnvelopeIndex = value; }
        }
        private int? _qualifyOrDisqualifyAllLotAssessmentStatePhaseIndex;
        public int? QualifyOrDisqualifyAllLotAssessmentStatePhaseIndex
        {
            get { return _qualifyOrDisqualifyAllLotAssessmentStatePhaseIndex; }
            set { _qualifyOrDisqualifyAllLotAssessmentStatePhaseIndex = value; }
        }
        private long? _qualifyOrDisqualifyAllLotAssessmentStatePhaseId;
        public long? QualifyOrDisqualifyAllLotAssessmentStatePhaseId
        {
            get { return _qualifyOrDisqualifyAllLotAssessmentStatePhaseId; }
            set { _qualifyOrDisqualifyAllLotAssessmentStatePhaseId = value; }
        }
        /// <summary>
        /// Here the state type is held as a plain string, unlike
        /// ChangeLotAssessmentStateChoosenState, which uses the enum data contract, so no range
        /// check applies to it at this level.
        /// </summary>
        private string _qualifyOrDisqualifyAllLotAssessmentStateType;
        public string QualifyOrDisqualifyAllLotAssessmentStateType
        {
            get { return _qualifyOrDisqualifyAllLotAssessmentStateType; }
            set { _qualifyOrDisqualifyAllLotAssessmentStateType = value; }
        }
        private long? _qualifyOrDisqualifyAllLotAssessmentStateEnvelopeId;
        public long? QualifyOrDisqualifyAllLotAssessmentStateEnvelopeId
        {
            get { return _qualifyOrDisqualifyAllLotAssessmentStateEnvelopeId; }
            set { _qualifyOrDisqualifyAllLotAssessmentStateEnvelopeId = value; }
        }
        /// <summary>
        /// QualifyAllWaitingAssessmentState and DisqualifyAllWaitingAssessmentState each hold just
        /// a phase index and a phase id.
        /// </summary>
        private int? _qualifyAllWaitingAssessmentStatePhaseIndex;
        public int? QualifyAllWaitingAssessmentStatePhaseIndex
        {
            get { return _qualifyAllWaitingAssessmentStatePhaseIndex; }
            set { _qualifyAllWaitingAssessmentStatePhaseIndex = value; }
        }
        private long? _qualifyAllWaitingAssessmentStatePhaseId;
        public long? QualifyAllWaitingAssessmentStatePhaseId
        {
            get { return _qualifyAllWaitingAssessmentStatePhaseId; }
            set { _qualifyAllWaitingAssessmentStatePhaseId = value; }
        }
        private int? _disqualifyAllWaitingAssessmentStatePhaseIndex;
        public int? DisqualifyAllWaitingAssessmentStatePhaseIndex
        {
            get { return _disqualifyAllWaitingAssessmentStatePhaseIndex; }
            set { _disqualifyAllWaitingAssessmentStatePhaseIndex = value; }
        }
        private long? _disqualifyAllWaitingAssessmentStatePhaseId;
        public long? DisqualifyAllWaitingAssessmentStatePhaseId
        {
            get { return _disqualifyAllWaitingAssessmentStatePhaseId; }
            set { _disqualifyAllWaitingAssessmentStatePhaseId = value; }
        }
        /// <summary>
        /// AcceptAllWaitingOffers and RefuseAllWaitingOffers mirror each other: each holds a phase
        /// id and a phase index, with no envelope values.
        /// </summary>
        private long? _acceptAllWaitingOffersPhaseId;
        public long? AcceptAllWaitingOffersPhaseId
        {
            get { return _acceptAllWaitingOffersPhaseId; }
            set { _acceptAllWaitingOffersPhaseId = value; }
        }
        private int? _acceptAllWaitingOffersPhaseIndex;
        public int? AcceptAllWaitingOffersPhaseIndex
        {
            get { return _acceptAllWaitingOffersPhaseIndex; }
            set { _acceptAllWaitingOffersPhaseIndex = value; }
        }
        private long? _refuseAllWaitingOffersPhaseId;
        public long? RefuseAllWaitingOffersPhaseId
        {
            get { return _refuseAllWaitingOffersPhaseId; }
            set { _refuseAllWaitingOffersPhaseId = value; }
        }
        private int? _refuseAllWaitingOffersPhaseIndex;
        public int? RefuseAllWaitingOffersPhaseIndex
        {
            get { return _refuseAllWaitingOffersPhaseIndex; }
            set { _refuseAllWaitingOffersPhaseIndex = value; }
        }
        /// <summary>
        /// AcceptWaitingOffer targets a single envelope, so it carries an envelope id and index
        /// along with a phase id and index.
        /// </summary>
        private long? _acceptWaitingOfferEnvelopeId;
        public long? AcceptWaitingOfferEnvelopeId
        {
            get { return _acceptWaitingOfferEnvelopeId; }
            set { _acceptWaitingOfferEnvelopeId = value; }
        }
        private int? _acceptWaitingOfferEnvelopeIndex;
        public int? AcceptWaitingOfferEnvelopeIndex
        {
            get { return _acceptWaitingOfferEnvelopeIndex; }
            set { _acceptWaitingOfferEnvelopeIndex = value; }
        }
        private long? _acceptWaitingOfferPhaseId;
        public long? AcceptWaitingOfferPhaseId
        {
            get { return _acceptWaitingOfferPhaseId; }
            set { _acceptWaitingOfferPhaseId = value; }
        }
        private int? _acceptWaitingOfferPhaseIndex;
        public int? AcceptWaitingOfferPhaseIndex
        {
            get { return _acceptWaitingOfferPhaseIndex; }
            set { _acceptWaitingOfferPhaseIndex = value; }
        }
        /// <summary>
        /// QualifyOrDisqualifyEnvelope uses the same four id and index values as
        /// AcceptWaitingOffer, plus an assessment state string.
        /// </summary>
        private long? _qualifyOrDisqualifyEnvelopeEnvelopeId;
        public long? QualifyOrDisqualifyEnvelopeEnvelopeId
        {
            get { return _qualifyOrDisqualifyEnvelopeEnvelopeId; }
            set { _qualifyOrDisqualifyEnvelopeEnvelopeId = value; }
        }
        private int? _qualifyOrDisqualifyEnvelopeEnvelopeIndex;
        public int? QualifyOrDisqualifyEnvelopeEnvelopeIndex
        {
            get { return _qualifyOrDisqualifyEnvelopeEnvelopeIndex; }
            set { _qualifyOrDisqualifyEnvelopeEnvelopeIndex = value; }
        }
        private long? _qualifyOrDisqualifyEnvelopePhaseId;
        public long? QualifyOrDisqualifyEnvelopePhaseId
        {
            get { return _qualifyOrDisqualifyEnvelopePhaseId; }
            set { _qualifyOrDisqualifyEnvelopePhaseId = value; }
        }
        private int? _qualifyOrDisqualifyEnvelopePhaseIndex;
        public int? QualifyOrDisqualifyEnvelopePhaseIndex
        {
            get { return _qualifyOrDisqualifyEnvelopePhaseIndex; }
            set { _qualifyOrDisqualifyEnvelopePhaseIndex = value; }
        }
        /// <summary>
        /// The assessment state is a string, and the setter does not validate it.
        /// </summary>
        private string _qualifyOrDisqualifyEnvelopeAssessmentState;
        public string QualifyOrDisqualifyEnvelopeAssessmentState
        {
            get { return _qualifyOrDisqualifyEnvelopeAssessmentState; }
            set { _qualifyOrDisqualifyEnvelopeAssessmentState = value; }
        }
        /// <summary>
        /// The ChangeLotVisibiliy properties use the suffix Idx rather than Index, and the phase is
        /// named OpeningPhase, so any code that looks these values up by name must use exactly
        /// these spellings.
        /// </summary>
        private long? _changeLotVisibiliyOpeningPhaseId;
        public long? ChangeLotVisibiliyOpeningPhaseId
        {
            get { return _changeLotVisibiliyOpeningPhaseId; }
            set { _changeLotVisibiliyOpeningPhaseId = value; }
        }
        private int? _changeLotVisibiliyOpeningPhaseIdx;
        public int? ChangeLotVisibiliyOpeningPhaseIdx
        {
            get { return _changeLotVisibiliyOpeningPhaseIdx; }
            set { _changeLotVisibiliyOpeningPhaseIdx = value; }
        }
        private long? _changeLotVisibiliyEnvelopeId;
        public long? ChangeLotVisibiliyEnvelopeId
        {
            get { return _changeLotVisibiliyEnvelopeId; }
            set { _changeLotVisibiliyEnvelopeId = value; }
        }
        private int? _changeLotVisibiliyEnvelopeIdx;
        public int? ChangeLotVisibiliyEnvelopeIdx
        {
            get { return _changeLotVisibiliyEnvelopeIdx; }
            set { _changeLotVisibiliyEnvelopeIdx = value; }
        }
        /// <summary>
        /// AcceptEnvelopeAfterOpening holds an envelope id and index and a phase id and index, the
        /// same four values as AcceptWaitingOffer.
        /// </summary>
        private long? _acceptEnvelopeAfterOpeningEnvelopeId;
        public long? AcceptEnvelopeAfterOpeningEnvelopeId
        {
            get { return _acceptEnvelopeAfterOpeningEnvelopeId; }
            set { _acceptEnvelopeAfterOpeningEnvelopeId = value; }
        }
        private int? _acceptEnvelopeAfterOpeningEnvelopeIndex;
        public int? AcceptEnvelopeAfterOpeningEnvelopeIndex
        {
            get { return _acceptEnvelopeAfterOpeningEnvelopeIndex; }
            set { _acceptEnvelopeAfterOpeningEnvelopeIndex = value; }
        }
        private long? _acceptEnvelopeAfterOpeningPhaseId;
        public long? AcceptEnvelopeAfterOpeningPhaseId
        {
            get { return _acceptEnvelopeAfterOpeningPhaseId; }
            set { _acceptEnvelopeAfterOpeningPhaseId = value; }
        }
        private int? _acceptEnvelopeAfterOpeningPhaseIndex;
        public int? AcceptEnvelopeAfterOpeningPhaseIndex
        {
            get { return _acceptEnvelopeAfterOpeningPhaseIndex; }
            set { _acceptEnvelopeAfterOpeningPhaseIndex = value; }
        }
        /// <summary>
        /// availableScreenCodes has no initializer, so it is null until it is assigned, and any
        /// code that enumerates it must deal with that null.
        /// </summary>
        private List<string> availableScreenCodes;
    }
}
