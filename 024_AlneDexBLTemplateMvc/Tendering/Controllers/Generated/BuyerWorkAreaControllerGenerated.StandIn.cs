// Stand-in for the product's own generated code: the piece of the generated buyer work area controller that holds what the first
// commit's pieces name but do not hold: its release and view names, the description decoder that the screen's controller overrides,
// and FillModel, which the init (its AuctionsPrintPDF piece and the controller's CallInitTransactionToFillModel) calls with the
// business-line Tendering service's InitBuyerWorkAreaModel answer: the answer's plain members (texts, flags, numbers, dates) that
// the model holds under the same names, and the dossier, its procedure profile instance, the request selected, the steps and the
// timeline; and the fields of its elements (their types as the pieces' initializers give them).
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using Fenlalio.CommonLibrary.MvcBase.Common.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

    public abstract partial class BuyerWorkAreaControllerGenerated
    {
        /// <summary>
        /// The fields from here down hold this screen's view elements. Each stays null until an
        /// initializer builds it, and the shown initializers build an element only while its field
        /// is still null. A field's name joins its container's name to the element's own: the
        /// finish amendments area's span field is _divFinishAmendmentsDiv's name followed by the
        /// span's name.
        /// </summary>
        protected MVCViewAutoRefresh _arfContractNoticeCreationAutoRefresh;
        protected MVCViewAutoRefresh _arfRequestCreationAutoRefresh;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline _brkRequestTypeAndStateBreakLine1;
        protected MVCViewButton _btnCreateNewRequestButton;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnCreateRequestButton;
        protected MVCViewButton _btnDossierMainInformationPhasesButton;
        protected MVCViewButton _btnFinishProcedureDraftPhaseButtonGen;
        protected MVCViewButton _btnFinishRequestCancelDialogModal;
        protected MVCViewButton _btnFinishRequestConfirmDialogModal;
        protected MVCViewButton _btnSecondPhaseButton;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnSeeRequestButton;
        protected MvcViewCurrencyBox _cbxBasePriceValue;
        protected MVCViewDiv _divBusinessOperation;
        protected MVCViewLiteral _divBusinessOperationLitSpacer3;
        protected MVCViewDiv _divCreateNewRequestDiv;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divCreateRequestDiv;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline _divCreateRequestDivBrkCreateRequestBreakline1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline _divCreateRequestDivBrkCreateRequestBreakline2;
        /// <summary>
        /// This is the top right area of the main information box. The central widgets form and the
        /// finish amendments div both read this field as their ParentElement at the moment they are
        /// built. It must already hold its div by then, or they keep a null parent.
        /// </summary>
        protected MVCViewDiv _divDossierMainInfoDetailBoxContainerTopRightAreaTop;
        /// <summary>
        /// This repeater sits in the central widgets table. The form's initializer first calls the
        /// repeater's own initializer and then adds whatever this field holds to the table. That
        /// call must leave the field set, or a null is handed to the table's Add.
        /// </summary>
        protected MVCViewRepeater _divDossierMainInfoDetailBoxContainerTopRightAreaTopFrmCentralWorkSpaceWidgetsFormTblCentralWorkSpaceTableWidgetsRptCentralWorkSpaceWidgets;
        protected MVCViewDiv _divDossierMainInformationParentTopContainer;
        protected MVCViewDiv _divDossierMainInformationPhases;
        protected MVCViewDiv _divDossierMainInformationStarredContainer;
        protected MVCViewStarredObject _divDossierMainInformationStarredContainerSoStarred;
        protected MVCViewDiv _divDossierMainInformationTitleAndRef;
        protected MVCViewDiv _divDossierMainInformationTitleContainer;
        protected MVCViewDiv _divDossierMainInformationTitleContainerDivDossierMainInformationUniqueId;
        protected MVCViewDiv _divDossierMainInformationTopLeftContainer;
        protected MVCViewDiv _divDossierMainInformationTopRightContainer;
        protected MVCViewDiv _divFinishProcedureDraftPhaseDiv;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divHorizontalTimelineHeader;
        protected MVCViewDiv _divInContractNoticeCreationDiv;
        protected MVCViewBreakline _divInContractNoticeCreationDivBrkInContractNoticeCreationDivBreakline1;
        protected MVCViewDiv _divInRequestCreationDiv;
        protected MVCViewBreakline _divInRequestCreationDivBrkInRequestCreationDivBreakline1;
        protected MVCViewBreakline _divInRequestCreationDivBrkInRequestCreationDivBreakline2;
        protected MVCViewBreakline _divInRequestCreationDivBrkInRequestCreationDivBreakline3;
        protected MVCViewBreakline _divInRequestCreationDivBrkInRequestCreationDivBreakline4;
        protected MVCViewBreakline _divInRequestCreationDivBrkInRequestCreationDivBreakline5;
        protected MVCViewDiv _divPublicContractNotice;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divRequestBasePriceAndObjectClassification;
        protected MVCViewLiteral _divRequestBasePriceAndObjectClassificationLitSpacer2;
        protected MVCViewLiteral _divRequestBasePriceAndObjectClassificationLitSpacer9;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divRequestClarificationAndOppeningDates;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLiteral _divRequestClarificationAndOppeningDatesLitSpacer7;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divRequestClarificationErrorsAndOmissions;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divRequestInformationBubbleChart;
        protected MVCViewDiv _divRequestMainInfoContainer;
        protected MVCViewDiv _divRequestMainInfoDetailBoxContainer;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divRequestMainInfoDetailBoxContainerDivRequestMainInfoDetailBoxContainerClearBoth;
        protected MVCViewDiv _divRequestRepliesAndPublishDates;
        protected MVCViewLiteral _divRequestRepliesAndPublishDatesLitSpacer5;
        protected MVCViewLiteral _divRequestRepliesAndPublishDatesLitSpacer6;
        protected MVCViewDiv _divRequestTimezoneContainer;
        protected MVCViewDiv _divRequestTypeAndState;
        protected MVCViewDiv _divSecondPhaseDiv;
        protected MVCViewBreakline _divSecondPhaseDivBrkBreaklineSecondPhase1;
        protected MVCViewBreakline _divSecondPhaseDivBrkBreaklineSecondPhase2;
        protected MVCViewDiv _divTimezoneTextContainer;
        protected MVCViewLiteral _divTimezoneTextContainerLitSpacer4;
        protected MVCViewDiv _divWorkAreaMainInfoContainerDiv;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divWorkAreaTimelineContainerDiv;
        protected MVCViewDiv _divWorkAreaWarningPanelAsyncDownload;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox _dtmbClarificationsDate;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox _dtmbClarificationsErrorsAndOmissionsDate;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox _dtmbOppeningDate;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox _dtmbPublishingDate;
        protected MVCViewDateTimeBox _dtmbRepliesDate;
        protected MVCViewForm _frmWidgetsForm;
        protected MVCViewTable _frmWidgetsFormTblTableWidgets;
        protected MVCViewImage _imgInContractNoticeCreationDivHelperImage;
        protected MVCViewImage _imgInRequestCreationDivHelperImage;
        /// <summary>
        /// The include's three type arguments tie the bubble chart page's controller and model to
        /// this screen's BuyerWorkAreaModel.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude<BubbleChartPageController, BubbleChartPageModel, AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaModel> _incBubbleChartInclude;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblBubbleChartLabel;
        protected MVCViewLiteral _litRequestDescriptionLiteral;
        protected MVCViewLink _lnkHorizontalTimelineHeaderSeeCompleteLink;
        /// <summary>
        /// By its name, this warning div lies in the first cell of the finish request dialog's
        /// content table, in the same cell as the first warning div declared further down.
        /// </summary>
        protected MVCViewDiv _mdboxFinishRequestDialogTblmodalContentTableTrrow1Tdcell1DivWarning2;
        protected MVCViewSpan _spnBasePriceLabel;
        protected MVCViewSpan _spnBasePricePipe;
        protected MVCViewSpan _spnBusinessOperationLabel;
        protected MVCViewSpan _spnBusinessOperationName;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnClarificationsAndOppeningSeparator;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnClarificationsDateLabel;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnClarificationsErrorsAndOmissionsDateLabel;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnCreateRequestHelperText1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnCreateRequestHelperText2;
        protected MVCViewSpan _spnDossierMainInformationDossierState;
        protected MVCViewSpan _spnDossierMainInformationTitleAndRefLabel;
        protected MVCViewSpan _spnDossierMainInformationTitleAndRefLabelSeparator;
        protected MVCViewSpan _spnDossierMainInformationTitleAndRefValue;
        protected MVCViewSpan _spnDossierMainInformationUniqueIdValue;
        protected MVCViewSpan _spnFinishConfirmationSpan;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnHorizontalTimelineHeaderText;
        protected MVCViewSpan _spnInContractNoticeCreationDivHelperText1;
        protected MVCViewSpan _spnInRequestCreationDivHelperText1;
        protected MVCViewSpan _spnInRequestCreationDivHelperText2;
        protected MVCViewSpan _spnObjectLabel;
        protected MVCViewSpan _spnObjectValue;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnOppeningDateLabel;
        protected MVCViewSpan _spnPublishingDateLabel;
        protected MVCViewSpan _spnRepliesAndPublishSeparator;
        protected MVCViewSpan _spnRepliesDateLabel;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnRequestInformationDossierState;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnRequestPhase;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnRequestReference;
        protected MVCViewSpan _spnRequestType;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnRequestTypeStateSeparator;
        protected MVCViewSpan _spnSecoSecondPhaseMessage1ndPhaseMessage;
        protected MVCViewSpan _spnSecondPhaseMessage2;
        protected MVCViewSpan _spnTimezoneCloseBracket;
        protected MVCViewSpan _spnTimezoneLabel;
        protected MVCViewSpan _spnTimezoneOpenBracket;
        protected MVCViewSpan _spnTimezoneValue;
        protected MVCViewSpan _spnWarningMessage;
        protected MVCViewTimelineHorizontal _tmlHorizontalTimeline;
        protected MVCViewTextBox _txtDossierTimeZone;

        /// <summary>
        /// Each print PDF action has a pair of fields: a node id string and a nullable int index.
        /// An index that was never set stays null and cannot be confused with index zero.
        /// </summary>
        protected string _auctionsPrintPDFNodeId;
        protected int? _auctionsPrintPDFindex;
        protected string _awardPrintPDFNodeId;
        protected int? _awardPrintPDFindex;
        protected string _catalogsPrintPDFNodeId;
        protected int? _catalogsPrintPDFindex;
        protected MVCViewContextMenu _cmActionsContextMenu;
        protected string _comparativeMapsPrintPDFNodeId;
        protected int? _comparativeMapsPrintPDFindex;
        protected string _contractsPrintPDFNodeId;
        protected int? _contractsPrintPDFindex;
        /// <summary>
        /// These fields, together with the task and send message fields below, back the read-only
        /// public properties further down. Being protected, they can be set only by this class and
        /// the controllers derived from it.
        /// </summary>
        protected string _createClarificationBuyerDossierUniqueIdentifier;
        protected string _createClarificationMessageBoxName;
        protected string _createClarificationPPI;
        /// <summary>
        /// These flags are nullable, so "not given" stays null and is kept apart from false.
        /// </summary>
        protected bool? _createNegotiationRequestIsAuctionRequest;
        protected bool? _createNegotiationRequestIsNegotiationRequest;
        protected string _createTaskDossierSide;
        protected string _createTaskDossierUniqueIdentifier;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divApprovalArea;
        protected MVCViewDiv _divToolBarDiv;
        /// <summary>
        /// The toolbar widget is typed over ToolbarEnum, the same enum that GetToolbarSelectedItem
        /// answers with.
        /// </summary>
        protected MVCViewToolBarWidget<ToolbarEnum> _divToolBarDivTbToolbar;
        protected MVCViewButton _divToolBarDivTbToolbarBtnClosePopUp;
        protected MVCViewDiv _divToolBarDivTbToolbarDivActions;
        protected MVCViewLink _divToolBarDivTbToolbarLnkBack;
        protected string _evaluationsPrintPDFNodeId;
        protected int? _evaluationsPrintPDFindex;
        /// <summary>
        /// By its name, this repeater belongs to the widgets form's table declared above,
        /// _frmWidgetsFormTblTableWidgets, just as the central repeater belongs to the central
        /// table.
        /// </summary>
        protected MVCViewRepeater _frmWidgetsFormTblTableWidgetsRptWidgets;
        protected string _indexDocUniqueIdentifier;
        protected string _indexDocUniqueName;
        /// <summary>
        /// The id is a nullable long and the two flags after it are nullable bools, so each can
        /// remain unset instead of defaulting to zero or false.
        /// </summary>
        protected long? _indexId;
        protected bool? _indexIgnoreMatchingStep;
        protected bool? _indexReplyIsExternalProposal;
        protected string _indexRequestUniqueIdentifier;
        /// <summary>
        /// These fields hold the finish request dialog and its nested table, row, cell and first
        /// warning div. Following the naming rule, each one's name extends its container's name:
        /// dialog, then table, then row, then cell, then div.
        /// </summary>
        protected MVCViewModalDialog _mdboxFinishRequestDialog;
        protected MVCViewTable _mdboxFinishRequestDialogTblmodalContentTable;
        protected MVCViewTableRow _mdboxFinishRequestDialogTblmodalContentTableTrrow1;
        protected MVCViewTableCell _mdboxFinishRequestDialogTblmodalContentTableTrrow1Tdcell1;
        protected MVCViewDiv _mdboxFinishRequestDialogTblmodalContentTableTrrow1Tdcell1DivWarning1;
        protected string _negotiationsPrintPDFNodeId;
        protected int? _negotiationsPrintPDFindex;
        protected string _redirectToProcedureRequestInNewWindowDocUniqueIdentifier;
        protected string _redirectToProcedureRequestInNewWindowPrevCtxLbl;
        protected string _redirectToProcedureRequestInNewWindowPrevCtxUrl;
        protected string _refreshFullDetailBuyerDossierUniqueIdentifier;
        protected string _refreshFullDetailRequestUniqueIdentifier;
        protected string _repliesPrintPDFNodeId;
        protected int? _repliesPrintPDFindex;
        protected string _sendMessagePopUpModelKey;
        protected MVCViewSpan _spnFinishDisclaimerOnlyPublicity;
        protected MVCViewSpan _spnFinishDisclaimerSpan;
        protected MVCViewButton _btnFinishRequest;
        /// <summary>
        /// The field is nullable, so until a perspective is set it holds null rather than the
        /// enum's first member.
        /// </summary>
        protected AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaPerspectiveEnum? _currentPerspective;
        /// <summary>
        /// The central widgets form and its table are built together by the central widgets form
        /// initializer below. Both are null until it runs.
        /// </summary>
        protected MVCViewForm _divDossierMainInfoDetailBoxContainerTopRightAreaTopFrmCentralWorkSpaceWidgetsForm;
        protected MVCViewTable _divDossierMainInfoDetailBoxContainerTopRightAreaTopFrmCentralWorkSpaceWidgetsFormTblCentralWorkSpaceTableWidgets;
        /// <summary>
        /// The finish amendments div and its two children are built by
        /// InitializeFinishAmendmentsDivElement. Until then all three fields are null.
        /// </summary>
        protected MVCViewDiv _divFinishAmendmentsDiv;
        protected MVCViewSpan _spnFinishAmendmentsMessage1;
        protected MVCViewBreakline _divFinishAmendmentsDivBrkBreaklineFinishAmendments1;
        private System.Collections.Generic.List<string> availableScreenCodes;

        /// <summary>
        /// Returns the protected field as it is, so the result is null until the controller sets
        /// it. There is no setter: outside code can read this value but never write it.
        /// </summary>
        public string CreateTaskDossierUniqueIdentifier { get { return _createTaskDossierUniqueIdentifier; } }

        public string CreateTaskDossierSide { get { return _createTaskDossierSide; } }

        public string CreateClarificationPPI { get { return _createClarificationPPI; } }

        public string CreateClarificationMessageBoxName { get { return _createClarificationMessageBoxName; } }

        public string CreateClarificationBuyerDossierUniqueIdentifier { get { return _createClarificationBuyerDossierUniqueIdentifier; } }

        /// <summary>
        /// Uses the same read-only pattern for the send message pop-up's model key, backed by
        /// _sendMessagePopUpModelKey.
        /// </summary>
        public string SendMessagePopUpModelKey { get { return _sendMessagePopUpModelKey; } }

        // No tool bar item is marked as selected unless the controller says so.
        protected virtual ToolbarEnum? GetToolbarSelectedItem()
        {
            // The nullable return lets null mean "no selection" without reserving an enum member
            // for it. An override returns a ToolbarEnum value instead.
            return null;
        }

        // The central widgets form of the dossier's main information box: a form holding the table of the central workspace's widgets
        // (the repeater of the current step's central regions, built by its InitializeWorkSpaceTableWidgetsCentralWorkSpaceWidgets
        // piece), as the side widgets form (its InitializeRowEauctionRequestsCellEauctionRequestsElement piece) is built.
        public virtual void InitializeDossierMainInfoDetailBoxContainerTopRightAreaTopCentralWorkSpaceWidgetsFormElement()
        {
            // The form's field guards the whole method. A second call finds it set and does
            // nothing, so the elements are not rebuilt, not added twice to their collections, and
            // not registered again.
            if (_divDossierMainInfoDetailBoxContainerTopRightAreaTopFrmCentralWorkSpaceWidgetsForm == null)
            {
                // The Id joins the parent div's id and the form's own name with an underscore. The
                // table's Id then appends "_tblCentralWorkSpaceTableWidgets" to the form's Id, and
                // the ViewData entry reuses the form's Id as its key.
                _divDossierMainInfoDetailBoxContainerTopRightAreaTopFrmCentralWorkSpaceWidgetsForm = new MVCViewForm(null) { Controller = this, Id = "divDossierMainInfoDetailBoxContainerTopRightAreaTop_frmCentralWorkSpaceWidgetsForm", ParentElement = _divDossierMainInfoDetailBoxContainerTopRightAreaTop };
                // Each container gets a new, empty child collection before anything is added, so
                // its children are exactly the ones added in this method.
                _divDossierMainInfoDetailBoxContainerTopRightAreaTopFrmCentralWorkSpaceWidgetsForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                _divDossierMainInfoDetailBoxContainerTopRightAreaTopFrmCentralWorkSpaceWidgetsFormTblCentralWorkSpaceTableWidgets = new MVCViewTable(null) { Controller = this, Id = "divDossierMainInfoDetailBoxContainerTopRightAreaTop_frmCentralWorkSpaceWidgetsForm_tblCentralWorkSpaceTableWidgets", ParentElement = _divDossierMainInfoDetailBoxContainerTopRightAreaTopFrmCentralWorkSpaceWidgetsForm };
                _divDossierMainInfoDetailBoxContainerTopRightAreaTopFrmCentralWorkSpaceWidgetsFormTblCentralWorkSpaceTableWidgets.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // This call runs after the table exists and before the repeater is added, because
                // the next step adds whatever the repeater field holds once this call returns.
                InitializeDossierMainInfoDetailBoxContainerTopRightAreaTopCentralWorkSpaceWidgetsFormCentralWorkSpaceTableWidgetsCentralWorkSpaceWidgetsElement();
                // Children are added innermost first: the repeater goes into the table, then the
                // table into the form, giving the nesting form, table, repeater.
                _divDossierMainInfoDetailBoxContainerTopRightAreaTopFrmCentralWorkSpaceWidgetsFormTblCentralWorkSpaceTableWidgets.ChildElements.Add(_divDossierMainInfoDetailBoxContainerTopRightAreaTopFrmCentralWorkSpaceWidgetsFormTblCentralWorkSpaceTableWidgetsRptCentralWorkSpaceWidgets);
                _divDossierMainInfoDetailBoxContainerTopRightAreaTopFrmCentralWorkSpaceWidgetsForm.ChildElements.Add(_divDossierMainInfoDetailBoxContainerTopRightAreaTopFrmCentralWorkSpaceWidgetsFormTblCentralWorkSpaceTableWidgets);
                // Of the shown elements, only this form is also stored in ViewData, keyed by its
                // element Id, so a view can fetch it by that string.
                ViewData["divDossierMainInfoDetailBoxContainerTopRightAreaTop_frmCentralWorkSpaceWidgetsForm"] = _divDossierMainInfoDetailBoxContainerTopRightAreaTopFrmCentralWorkSpaceWidgetsForm;
                // The registration name is the method's name without "Initialize" and "Element".
                // It differs from the ViewData key, which keeps the "div" and "frm" prefixes of
                // the element Id.
                AddViewElementInstance("DossierMainInfoDetailBoxContainerTopRightAreaTopCentralWorkSpaceWidgetsForm", _divDossierMainInfoDetailBoxContainerTopRightAreaTopFrmCentralWorkSpaceWidgetsForm);
            }
        }

        // The finish amendments area of the dossier's main information box (its message span and a break line; no piece gives them
        // a text or a condition).
        public virtual void InitializeFinishAmendmentsDivElement()
        {
            // The same guard applies here: once the div exists, a further call returns with
            // nothing changed.
            if (_divFinishAmendmentsDiv == null)
            {
                // The parent is the top right area div. If that field is still null at this point,
                // the new div keeps a null parent.
                _divFinishAmendmentsDiv = new MVCViewDiv(null) { Controller = this, Id = "divFinishAmendmentsDiv", ParentElement = _divDossierMainInfoDetailBoxContainerTopRightAreaTop };
                _divFinishAmendmentsDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each child is added right after it is built, so the collection holds the span
                // first and the break line second.
                _spnFinishAmendmentsMessage1 = new MVCViewSpan(null) { Controller = this, Id = "divFinishAmendmentsDiv_spnFinishAmendmentsMessage1", ParentElement = _divFinishAmendmentsDiv };
                _divFinishAmendmentsDiv.ChildElements.Add(_spnFinishAmendmentsMessage1);
                // The break line is the only element in this method built without a constructor
                // argument.
                _divFinishAmendmentsDivBrkBreaklineFinishAmendments1 = new MVCViewBreakline { Controller = this, Id = "divFinishAmendmentsDiv_brkBreaklineFinishAmendments1", ParentElement = _divFinishAmendmentsDiv };
                _divFinishAmendmentsDiv.ChildElements.Add(_divFinishAmendmentsDivBrkBreaklineFinishAmendments1);
                // Unlike the central widgets form, this div is registered but not stored in
                // ViewData.
                AddViewElementInstance("FinishAmendmentsDiv", _divFinishAmendmentsDiv);
            }
        }

        /// <summary>
        /// Both names are constants that override the base controller's members, so no request or
        /// model state can change them.
        /// </summary>
        public override string ReleaseName { get { return "BusinessLine"; } }

        public override string ViewName { get { return "BuyerWorkArea"; } }

        /// <summary>
        /// Because this member is abstract, every concrete controller derived from this class must
        /// supply it. It accepts any object and returns a StringValueWrapper.
        /// </summary>
        protected abstract StringValueWrapper DecodeHtmlDescription(object obj);

        // What the answer holds overwrites the model; a member the answer leaves empty leaves the model's as it is.
        protected virtual void FillModel(InitBuyerWorkAreaModelResponseMessage resp)
        {
            // A null answer leaves the model untouched and also skips OnAfterFillModel, because
            // the return comes before both.
            if (resp == null)
                return;
            // Every line writes to a model member's Value and never replaces the member itself.
            // Model and each of its members must therefore already be non-null when this runs.
            if (resp.CanCreateMessage != null) Model.CanCreateMessage.Value = resp.CanCreateMessage;
            // Identifiers are copied like any other member. A null identifier in the answer keeps
            // the model's earlier one rather than clearing it, so a model filled more than once
            // can still hold an identifier the latest answer did not send.
            if (resp.SelectedRequestUniqueIdentifier != null) Model.SelectedRequestUniqueIdentifier.Value = resp.SelectedRequestUniqueIdentifier;
            if (resp.BuyerDossierId != null) Model.BuyerDossierId.Value = resp.BuyerDossierId;
            if (resp.BuyerDossierUniqueIdentifier != null) Model.BuyerDossierUniqueIdentifier.Value = resp.BuyerDossierUniqueIdentifier;
            // Counts are copied one at a time. An answer with NumberOfRequests 3 and no
            // NumberOfPhases gives the model 3 requests and keeps its earlier phase count.
            if (resp.NumberOfRequests != null) Model.NumberOfRequests.Value = resp.NumberOfRequests;
            if (resp.NumberOfRequestsConsulta != null) Model.NumberOfRequestsConsulta.Value = resp.NumberOfRequestsConsulta;
            if (resp.NumberOfPhases != null) Model.NumberOfPhases.Value = resp.NumberOfPhases;
            if (resp.ProcedureCurrency != null) Model.ProcedureCurrency.Value = resp.ProcedureCurrency;
            if (resp.BuyerDossierStateLabel != null) Model.BuyerDossierStateLabel.Value = resp.BuyerDossierStateLabel;
            if (resp.RequestStateWithoutTranslation != null) Model.RequestStateWithoutTranslation.Value = resp.RequestStateWithoutTranslation;
            if (resp.RequestType != null) Model.RequestType.Value = resp.RequestType;
            if (resp.RequestState != null) Model.RequestState.Value = resp.RequestState;
            if (resp.RequestReference != null) Model.RequestReference.Value = resp.RequestReference;
            if (resp.RequestName != null) Model.RequestName.Value = resp.RequestName;
            // The description is copied exactly as the answer gives it. DecodeHtmlDescription is
            // not called at this step.
            if (resp.Description != null) Model.Description.Value = resp.Description;
            if (resp.BasePrice != null) Model.BasePrice.Value = resp.BasePrice;
            if (resp.TimeZoneCode != null) Model.TimeZoneCode.Value = resp.TimeZoneCode;
            if (resp.IsStarred != null) Model.IsStarred.Value = resp.IsStarred;
            // Each date is checked on its own. An answer that holds only OpeningDateTime changes
            // that date and leaves OnlinePublishingDate and the clarification due date as they
            // were.
            if (resp.OpeningDateTime != null) Model.OpeningDateTime.Value = resp.OpeningDateTime;
            if (resp.OnlinePublishingDate != null) Model.OnlinePublishingDate.Value = resp.OnlinePublishingDate;
            if (resp.DueDateForReceivingClarifications != null) Model.DueDateForReceivingClarifications.Value = resp.DueDateForReceivingClarifications;
            if (resp.CategoryId != null) Model.CategoryId.Value = resp.CategoryId;
            if (resp.CategoryDescription != null) Model.CategoryDescription.Value = resp.CategoryDescription;
            if (resp.BuyerDossierObject != null) Model.BuyerDossierObject.Value = resp.BuyerDossierObject;
            if (resp.ProcedureProfileName != null) Model.ProcedureProfileName.Value = resp.ProcedureProfileName;
            if (resp.ProcedurePhase != null) Model.ProcedurePhase.Value = resp.ProcedurePhase;
            if (resp.BusinessOperationName != null) Model.BusinessOperationName.Value = resp.BusinessOperationName;
            if (resp.BusinessOperationNameAlt != null) Model.BusinessOperationNameAlt.Value = resp.BusinessOperationNameAlt;
            if (resp.BusinessOperationCountry != null) Model.BusinessOperationCountry.Value = resp.BusinessOperationCountry;
            if (resp.HasAccessToManageTeam != null) Model.HasAccessToManageTeam.Value = resp.HasAccessToManageTeam;
            if (resp.CanChangeTeam != null) Model.CanChangeTeam.Value = resp.CanChangeTeam;
            if (resp.ShowEAuctionWidget != null) Model.ShowEAuctionWidget.Value = resp.ShowEAuctionWidget;
            // The auction members are copied independently of ShowEAuctionWidget. A round number
            // is stored even when the answer leaves the widget flag empty.
            if (resp.AuctionRoundNumber != null) Model.AuctionRoundNumber.Value = resp.AuctionRoundNumber;
            if (resp.AuctionStartDate != null) Model.AuctionStartDate.Value = resp.AuctionStartDate;
            if (resp.AuctionExpectedEndDate != null) Model.AuctionExpectedEndDate.Value = resp.AuctionExpectedEndDate;
            if (resp.AuctionCurrentRequestUniqueIdentifier != null) Model.AuctionCurrentRequestUniqueIdentifier.Value = resp.AuctionCurrentRequestUniqueIdentifier;
            if (resp.CompanySearchCategoryTypeCode != null) Model.CompanySearchCategoryTypeCode.Value = resp.CompanySearchCategoryTypeCode;
            // Unlike its neighbours, this member is copied with no check, so the answer's value
            // always replaces the model's. The other unchecked lines in this method behave the
            // same way, including IsExportAllDocumentsAvailable, the two public list flags and
            // HideCompanyNamesOnRepliesList.
            Model.HasDocumentsToSend.Value = resp.HasDocumentsToSend;
            if (resp.NegotiationWidgetSearchCriteria != null) Model.NegotiationWidgetSearchCriteria.Value = resp.NegotiationWidgetSearchCriteria;
            if (resp.InboxUniqueIdentifier != null) Model.InboxUniqueIdentifier.Value = resp.InboxUniqueIdentifier;
            if (resp.ClarificationsDueDate != null) Model.ClarificationsDueDate.Value = resp.ClarificationsDueDate;
            if (resp.ActiveRequestClarificationsMessageBoxId != null) Model.ActiveRequestClarificationsMessageBoxId.Value = resp.ActiveRequestClarificationsMessageBoxId;
            if (resp.ActiveRequestErrorsAndOmissionsMessageBoxId != null) Model.ActiveRequestErrorsAndOmissionsMessageBoxId.Value = resp.ActiveRequestErrorsAndOmissionsMessageBoxId;
            // The action availability flags that follow are each copied only when present. Suppose
            // IsPrintPdfActionAvailable is false in the answer and IsCreateTaskActionAvailable is
            // null: the first becomes false in the model and the second keeps its earlier value.
            if (resp.IsPrintPdfActionAvailable != null) Model.IsPrintPdfActionAvailable.Value = resp.IsPrintPdfActionAvailable;
            if (resp.IsCreateMessageActionAvailable != null) Model.IsCreateMessageActionAvailable.Value = resp.IsCreateMessageActionAvailable;
            if (resp.IsCreateTaskActionAvailable != null) Model.IsCreateTaskActionAvailable.Value = resp.IsCreateTaskActionAvailable;
            if (resp.IsCopyBuyerDossierActionAvailable != null) Model.IsCopyBuyerDossierActionAvailable.Value = resp.IsCopyBuyerDossierActionAvailable;
            if (resp.IsCreateBuyerDossierActionAvailable != null) Model.IsCreateBuyerDossierActionAvailable.Value = resp.IsCreateBuyerDossierActionAvailable;
            if (resp.IsCreateRequestActionAvailable != null) Model.IsCreateRequestActionAvailable.Value = resp.IsCreateRequestActionAvailable;
            if (resp.IsCreateNewRequestActionAvailable != null) Model.IsCreateNewRequestActionAvailable.Value = resp.IsCreateNewRequestActionAvailable;
            if (resp.IsCreateSecondFaseRequestActionAvailable != null) Model.IsCreateSecondFaseRequestActionAvailable.Value = resp.IsCreateSecondFaseRequestActionAvailable;
            // InRequestCreation and RequestCreationFinished are copied separately, each only when
            // present. After a fill whose answer holds just one of them, the other still carries
            // the value from an earlier answer.
            if (resp.InRequestCreation != null) Model.InRequestCreation.Value = resp.InRequestCreation;
            if (resp.RequestCreationFinished != null) Model.RequestCreationFinished.Value = resp.RequestCreationFinished;
            if (resp.IsCopyRequestActionAvailable != null) Model.IsCopyRequestActionAvailable.Value = resp.IsCopyRequestActionAvailable;
            if (resp.IsCreateNegotiationRequestActionAvailable != null) Model.IsCreateNegotiationRequestActionAvailable.Value = resp.IsCreateNegotiationRequestActionAvailable;
            if (resp.IsCreateAmendmentActionAvailable != null) Model.IsCreateAmendmentActionAvailable.Value = resp.IsCreateAmendmentActionAvailable;
            if (resp.IsCreateComparativeMapActionAvailable != null) Model.IsCreateComparativeMapActionAvailable.Value = resp.IsCreateComparativeMapActionAvailable;
            if (resp.IsCreateEvaluationSheetActionAvailable != null) Model.IsCreateEvaluationSheetActionAvailable.Value = resp.IsCreateEvaluationSheetActionAvailable;
            if (resp.IsCreateExternalProposalActionAvailable != null) Model.IsCreateExternalProposalActionAvailable.Value = resp.IsCreateExternalProposalActionAvailable;
            if (resp.IsCreateExternalProposalWidgetAvailable != null) Model.IsCreateExternalProposalWidgetAvailable.Value = resp.IsCreateExternalProposalWidgetAvailable;
            if (resp.IsCreateAwardActionAvailable != null) Model.IsCreateAwardActionAvailable.Value = resp.IsCreateAwardActionAvailable;
            if (resp.IsRedirectToCreateClarificationsActionAvailable != null) Model.IsRedirectToCreateClarificationsActionAvailable.Value = resp.IsRedirectToCreateClarificationsActionAvailable;
            if (resp.IsCreateClarificationActionAvailable != null) Model.IsCreateClarificationActionAvailable.Value = resp.IsCreateClarificationActionAvailable;
            if (resp.IsChangeProcedureTeamAvailable != null) Model.IsChangeProcedureTeamAvailable.Value = resp.IsChangeProcedureTeamAvailable;
            if (resp.AllowNegotiationRequests != null) Model.AllowNegotiationRequests.Value = resp.AllowNegotiationRequests;
            if (resp.AllowAuctions != null) Model.AllowAuctions.Value = resp.AllowAuctions;
            if (resp.AllowAuctionInfo != null) Model.AllowAuctionInfo.Value = resp.AllowAuctionInfo;
            if (resp.HasEauctionOffer != null) Model.HasEauctionOffer.Value = resp.HasEauctionOffer;
            if (resp.IsEAuctionsResourceActive != null) Model.IsEAuctionsResourceActive.Value = resp.IsEAuctionsResourceActive;
            Model.IsExportAllDocumentsAvailable.Value = resp.IsExportAllDocumentsAvailable;
            if (resp.HasAsynchronousDocuments != null) Model.HasAsynchronousDocuments.Value = resp.HasAsynchronousDocuments;
            if (resp.NewProcTeamId != null) Model.NewProcTeamId.Value = resp.NewProcTeamId;
            if (resp.TaskApprovalModelKey != null) Model.TaskApprovalModelKey.Value = resp.TaskApprovalModelKey;
            if (resp.HasEvaluationModel != null) Model.HasEvaluationModel.Value = resp.HasEvaluationModel;
            if (resp.ShowTeamAlert != null) Model.ShowTeamAlert.Value = resp.ShowTeamAlert;
            if (resp.UsingTeams != null) Model.UsingTeams.Value = resp.UsingTeams;
            if (resp.CreateTeamAutomatically != null) Model.CreateTeamAutomatically.Value = resp.CreateTeamAutomatically;
            if (resp.DisclaimerBiddersList != null) Model.DisclaimerBiddersList.Value = resp.DisclaimerBiddersList;
            // The public flags are always copied, while the disclaimers beside them are copied
            // only when present. A single fill can therefore change a list's public flag and keep
            // its old disclaimer text.
            Model.BiddersListIsPublic.Value = resp.BiddersListIsPublic;
            if (resp.DisclaimerBiddersProposalsList != null) Model.DisclaimerBiddersProposalsList.Value = resp.DisclaimerBiddersProposalsList;
            Model.BiddersProposalsListIsPublic.Value = resp.BiddersProposalsListIsPublic;
            if (resp.FilterClarificationsUniqueIdentifier != null) Model.FilterClarificationsUniqueIdentifier.Value = resp.FilterClarificationsUniqueIdentifier;
            if (resp.FilterErrorsAndOmissionsUniqueIdentifier != null) Model.FilterErrorsAndOmissionsUniqueIdentifier.Value = resp.FilterErrorsAndOmissionsUniqueIdentifier;
            if (resp.RequestReferenceToCopy != null) Model.RequestReferenceToCopy.Value = resp.RequestReferenceToCopy;
            if (resp.ReplyUIdBeingCreated != null) Model.ReplyUIdBeingCreated.Value = resp.ReplyUIdBeingCreated;
            if (resp.HasReplyCreationFinished != null) Model.HasReplyCreationFinished.Value = resp.HasReplyCreationFinished;
            if (resp.RequestUIdBeingCloned != null) Model.RequestUIdBeingCloned.Value = resp.RequestUIdBeingCloned;
            if (resp.HasRequestCloningFinished != null) Model.HasRequestCloningFinished.Value = resp.HasRequestCloningFinished;
            if (resp.RequestProfileDocUniqueName != null) Model.RequestProfileDocUniqueName.Value = resp.RequestProfileDocUniqueName;
            if (resp.ContractWidgetCurrentRequest != null) Model.ContractWidgetCurrentRequest.Value = resp.ContractWidgetCurrentRequest;
            if (resp.IsCreateContractActionAvailable != null) Model.IsCreateContractActionAvailable.Value = resp.IsCreateContractActionAvailable;
            if (resp.IsOpeningPhase != null) Model.IsOpeningPhase.Value = resp.IsOpeningPhase;
            if (resp.IsAutomaticallyOpen != null) Model.IsAutomaticallyOpen.Value = resp.IsAutomaticallyOpen;
            if (resp.IsExternalProposal != null) Model.IsExternalProposal.Value = resp.IsExternalProposal;
            if (resp.IsFenlalioConnect != null) Model.IsFenlalioConnect.Value = resp.IsFenlalioConnect;
            if (resp.IsFullTimelineAvailable != null) Model.IsFullTimelineAvailable.Value = resp.IsFullTimelineAvailable;
            if (resp.BubbleChartShowTotal != null) Model.BubbleChartShowTotal.Value = resp.BubbleChartShowTotal;
            Model.HideCompanyNamesOnRepliesList.Value = resp.HideCompanyNamesOnRepliesList;
            if (resp.RepliesListOrderBy != null) Model.RepliesListOrderBy.Value = resp.RepliesListOrderBy;
            if (resp.DueDateForReceivingReplies != null) Model.DueDateForReceivingReplies.Value = resp.DueDateForReceivingReplies;
            if (resp.NextOpeningDateTime != null) Model.NextOpeningDateTime.Value = resp.NextOpeningDateTime;
            if (resp.IsOpened != null) Model.IsOpened.Value = resp.IsOpened;
            if (resp.BiddersListIsPublished != null) Model.BiddersListIsPublished.Value = resp.BiddersListIsPublished;
            if (resp.BiddersRepliesListIsPublished != null) Model.BiddersRepliesListIsPublished.Value = resp.BiddersRepliesListIsPublished;
            if (resp.IsOpening != null) Model.IsOpening.Value = resp.IsOpening;
            if (resp.IsPrivateProcedure != null) Model.IsPrivateProcedure.Value = resp.IsPrivateProcedure;
            if (resp.ShowExternalRepliesImagesCol != null) Model.ShowExternalRepliesImagesCol.Value = resp.ShowExternalRepliesImagesCol;
            if (resp.IsGridActionsAvailable != null) Model.IsGridActionsAvailable.Value = resp.IsGridActionsAvailable;
            if (resp.SupplierBusinessCardName != null) Model.SupplierBusinessCardName.Value = resp.SupplierBusinessCardName;
            // These three availability flags are overwritten on every fill, so they always match
            // the newest answer. The checked flags around them can instead keep an earlier value.
            Model.IsFinishProcedureDraftPhaseAvailable.Value = resp.IsFinishProcedureDraftPhaseAvailable;
            Model.IsFinishRequestAvailable.Value = resp.IsFinishRequestAvailable;
            Model.PublishInterestedListAvailable.Value = resp.PublishInterestedListAvailable;
            // Start index, end index and page number are copied one at a time with no check
            // between them. One can change while the others keep values from an earlier answer.
            if (resp.InterestedListToPublishStartIdx != null) Model.InterestedListToPublishStartIdx.Value = resp.InterestedListToPublishStartIdx;
            if (resp.InterestedListToPublishEndIdx != null) Model.InterestedListToPublishEndIdx.Value = resp.InterestedListToPublishEndIdx;
            if (resp.InterestedListToPublishPageNumber != null) Model.InterestedListToPublishPageNumber.Value = resp.InterestedListToPublishPageNumber;
            if (resp.InRequestEdition != null) Model.InRequestEdition.Value = resp.InRequestEdition;
            if (resp.IsCanceledRequest != null) Model.IsCanceledRequest.Value = resp.IsCanceledRequest;
            if (resp.IsNegotiationRequest != null) Model.IsNegotiationRequest.Value = resp.IsNegotiationRequest;
            // IsEAuctionRequest and IsWaitingForReplies are always copied, whereas
            // IsNegotiationRequest just above is copied only when present.
            Model.IsEAuctionRequest.Value = resp.IsEAuctionRequest;
            Model.IsWaitingForReplies.Value = resp.IsWaitingForReplies;
            if (resp.CurrentSelectedRound != null) Model.CurrentSelectedRound.Value = resp.CurrentSelectedRound;
            if (resp.NegotiationRoundLastUniqueIdentifier != null) Model.NegotiationRoundLastUniqueIdentifier.Value = resp.NegotiationRoundLastUniqueIdentifier;
            if (resp.CountDownDateHelpText != null) Model.CountDownDateHelpText.Value = resp.CountDownDateHelpText;
            if (resp.CountDownDateDefinedInPPI != null) Model.CountDownDateDefinedInPPI.Value = resp.CountDownDateDefinedInPPI;
            if (resp.IsNoRepliesCountDownLabelHidden != null) Model.IsNoRepliesCountDownLabelHidden.Value = resp.IsNoRepliesCountDownLabelHidden;
            if (resp.PhasesModalTitle != null) Model.PhasesModalTitle.Value = resp.PhasesModalTitle;
            if (resp.AllowReplies != null) Model.AllowReplies.Value = resp.AllowReplies;
            if (resp.IsAwarded != null) Model.IsAwarded.Value = resp.IsAwarded;
            if (resp.IsContractNoticeCreationFinished != null) Model.IsContractNoticeCreationFinished.Value = resp.IsContractNoticeCreationFinished;
            if (resp.IsPublicContractNoticeLinkAreaVisible != null) Model.IsPublicContractNoticeLinkAreaVisible.Value = resp.IsPublicContractNoticeLinkAreaVisible;
            if (resp.IsPublicContractNoticeLinkVisible != null) Model.IsPublicContractNoticeLinkVisible.Value = resp.IsPublicContractNoticeLinkVisible;
            if (resp.ContractNoticeUID != null) Model.ContractNoticeUID.Value = resp.ContractNoticeUID;
            // This line is another unchecked copy: the answer's value replaces the model's on
            // every fill.
            Model.SendMessageRecipientsGroupPublic.Value = resp.SendMessageRecipientsGroupPublic;
            if (resp.IsPrintView != null) Model.IsPrintView.Value = resp.IsPrintView;
            if (resp.IsUTC != null) Model.IsUTC.Value = resp.IsUTC;
            if (resp.DueDateForReceivingClarificationsErrorsAndOmissions != null) Model.DueDateForReceivingClarificationsErrorsAndOmissions.Value = resp.DueDateForReceivingClarificationsErrorsAndOmissions;
            if (resp.OnNegotiationPhase != null) Model.OnNegotiationPhase.Value = resp.OnNegotiationPhase;
            if (resp.UrlDocumentUniqueIdentifier != null) Model.UrlDocumentUniqueIdentifier.Value = resp.UrlDocumentUniqueIdentifier;
            if (resp.HasAssessmentInProcedureInbox != null) Model.HasAssessmentInProcedureInbox.Value = resp.HasAssessmentInProcedureInbox;
            if (resp.IsDPSMode != null) Model.IsDPSMode.Value = resp.IsDPSMode;
            if (resp.ShowConfirmDialogBeforeAcquisitionStart != null) Model.ShowConfirmDialogBeforeAcquisitionStart.Value = resp.ShowConfirmDialogBeforeAcquisitionStart;
            // HasOpenProtocol is always copied, like the other unchecked members.
            Model.HasOpenProtocol.Value = resp.HasOpenProtocol;
            if (resp.IsCreateAmendmentSimpleActionAvailable != null) Model.IsCreateAmendmentSimpleActionAvailable.Value = resp.IsCreateAmendmentSimpleActionAvailable;
            if (resp.CanAwardSimpleTender != null) Model.CanAwardSimpleTender.Value = resp.CanAwardSimpleTender;
            if (resp.AwardReplyIdentifier != null) Model.AwardReplyIdentifier.Value = resp.AwardReplyIdentifier;
            // The decimal places are stored as a plain value. Nothing in this method applies them
            // to BasePrice or to any other number.
            if (resp.DecimalPlacesSimpleTender != null) Model.DecimalPlacesSimpleTender.Value = resp.DecimalPlacesSimpleTender;
            if (resp.IsPublishRepliesListAvailable != null) Model.IsPublishRepliesListAvailable.Value = resp.IsPublishRepliesListAvailable;
            if (resp.EnableStateAndReason != null) Model.EnableStateAndReason.Value = resp.EnableStateAndReason;
            // ListCanBePublic is always copied, unlike AllowMultiplesInstances below it.
            Model.ListCanBePublic.Value = resp.ListCanBePublic;
            if (resp.AllowMultiplesInstances != null) Model.AllowMultiplesInstances.Value = resp.AllowMultiplesInstances;
            // The step passes null as the adapter's first argument, so the model's earlier step is
            // not handed in. The dossier, selected request and profile instance below pass their
            // current model value instead.
            if (resp.CurrentStep != null) Model.CurrentStep.Value = AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileModelsAdapter.Transform(null, resp.CurrentStep);
            if (resp.SelectedRequestCurrentStep != null) Model.SelectedRequestCurrentStep.Value = AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileModelsAdapter.Transform(null, resp.SelectedRequestCurrentStep);
            // The model's current dossier goes into the adapter together with the answer's
            // dossier, and the adapter's result replaces the Value.
            if (resp.CurrentDossier != null) Model.CurrentDossier.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.CurrentDossier.Value, resp.CurrentDossier);
            if (resp.SelectedRequest != null) Model.SelectedRequest.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.SelectedRequest.Value, resp.SelectedRequest);
            // The profile instance follows the same pattern as the dossier: the current model
            // value and the answer's value go in, and the result replaces the Value.
            if (resp.CurrentPPI != null) Model.CurrentPPI.Value = AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileModelsAdapter.Transform(Model.CurrentPPI.Value, resp.CurrentPPI);
            // The timeline always shows: an empty one when the answer holds none.
            Model.CurrentHorizontalTimeline.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.CurrentHorizontalTimeline.Value ?? new Fenlalio.CommonLibrary.MvcBase.Common.Models.HorizontalTimelineModel(), resp.CurrentHorizontalTimeline);
            // This call runs last, after every member including the timeline is in place, so an
            // override sees the filled model.
            OnAfterFillModel();
        }
    }
}
