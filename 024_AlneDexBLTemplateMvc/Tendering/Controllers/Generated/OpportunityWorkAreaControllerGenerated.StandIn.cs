// Stand-in for the product's own code: the piece of the generated opportunity work area's controller that holds what the first
// commit's pieces name but do not hold: its release and view names, and the description's decoding function that its description
// element calls and its controller implements (the generator leaves a screen's functions to the controller); its area's name, its tool
// bar's items and selection, its screen codes, its elements' fields (each element's type as the piece that builds it makes it), its
// actions' kept arguments (and the three its controller reads) and its init's request.
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

    public abstract partial class OpportunityWorkAreaControllerGenerated
    {
        /// <summary>
        /// Returns the fixed string "BusinessLine" whatever the model or request holds, so every
        /// instance of this controller reports the same release name.
        /// </summary>
        public override string ReleaseName { get { return "BusinessLine"; } }

        /// <summary>
        /// The view name is fixed as "OpportunityWorkArea"; renaming the view means changing this
        /// string too, since nothing here derives it from the class name.
        /// </summary>
        public override string ViewName { get { return "OpportunityWorkArea"; } }

        /// <summary>
        /// Being abstract, this forces every concrete work area controller to supply the decoding,
        /// and the class cannot be instantiated until one does; the argument is typed object, so
        /// the compiler does not check what the caller passes.
        /// </summary>
        protected abstract StringValueWrapper DecodeHtmlDescription(object arg0);

        /// <summary>
        /// A const, so its value is built into each use at compile time; it holds the same
        /// "Tendering" as the AREA_NAME of the workspace detail piece in this document.
        /// </summary>
        private const string AREA_NAME = "Tendering";
        /// <summary>
        /// It has no initializer, so it is null until some code assigns a list; any reader must
        /// expect null before that.
        /// </summary>
        private System.Collections.Generic.List<string> availableScreenCodes;

        /// <summary>
        /// The toolbar's items are keyed by this enum, both in the widget field typed
        /// MVCViewToolBarWidget&lt;ToolbarEnum&gt; and in GetToolbarSelectedItem. With no explicit
        /// values, Back is 0 and ClosePopUp is 1, so reordering the members changes their numbers.
        /// </summary>
        public enum ToolbarEnum
        {
            Back,
            ClosePopUp,
        }

        /// <summary>
        /// The element fields below are protected, so derived controllers and the other partial
        /// pieces of this class can read and replace them. Each is a reference that stays null
        /// until something assigns it.
        /// </summary>
        protected MVCViewBreakline _brkPublicContractNoticeBreak1;
        protected MVCViewBreakline _brkPublicContractNoticeBreak2;
        protected MVCViewBreakline _brkPublicContractNoticeBreak3;
        protected MVCViewBreakline _brkPublicContractNoticeBreak4;
        protected MVCViewButton _btnDossierMainInfoSeeRequestButton;
        protected MVCViewButton _btnDossierMainInformationPhasesButton;
        protected MVCViewButton _btnHidePublicContractNoticeLink;
        protected MVCViewButton _btnRegisterToReply;
        protected MVCViewButton _btnSeePublicContractNoticeLink;
        protected MVCViewContextMenu _cmActionsContextMenu;
        protected MVCViewContextMenu _cmDossierMainInformationShowInterestContextMenu;
        /// <summary>
        /// Read-only to outside code through the public CreateMessageMessageBoxName property below;
        /// only code inside the class hierarchy can set it.
        /// </summary>
        protected string _createMessageMessageBoxName;
        /// <summary>
        /// An enum field with no initializer holds the enum's zero value until it is assigned,
        /// whether or not a member is defined as zero.
        /// </summary>
        protected AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityWorkAreaPerspectiveEnum _currentPerspective;
        protected MVCViewDiv _divApprovalArea;
        protected MVCViewDiv _divCompanyLogo_Blank;
        protected MVCViewDiv _divDossierMainInfoDetailBoxContainer;
        protected MVCViewDiv _divDossierMainInfoDetailBoxContainerBottom;
        protected MVCViewDiv _divDossierMainInfoDetailBoxContainerBottomLeftAreaBottom;
        protected MVCViewDiv _divDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates;
        protected MVCViewBreakline _divDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDatesBrkBreakline1;
        protected MVCViewDiv _divDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_ClarificationsDueDate;
        protected MVCViewDiv _divDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_Line1;
        protected MVCViewDiv _divDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_Line2;
        protected MVCViewDiv _divDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_OppeningDate;
        protected MVCViewDiv _divDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_RepliesDate;
        protected MVCViewDiv _divDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_RequestPublishingDate;
        protected MVCViewDiv _divDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_TimeZone;
        protected MVCViewDiv _divDossierMainInfoDetailBoxContainerBottomRightAreaBottom;
        protected MVCViewDiv _divDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyLogo;
        protected MVCViewContentZone _divDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyLogoCtzBuyerCompanyLogo;
        protected MVCViewDiv _divDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyName;
        protected MVCViewBreakline _divDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyNameBrkDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyName_break;
        protected MVCViewContentZone _divDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyNameCtzBuyerCompanyName;
        protected MVCViewDiv _divDossierMainInfoDetailBoxContainerLeftAreaOpportunityPhase;
        protected MVCViewDiv _divDossierMainInfoDetailBoxContainerLeftArea_Amendment;
        protected MVCViewDiv _divDossierMainInfoDetailBoxContainerLeftArea_BusinessOperation;
        protected MVCViewDiv _divDossierMainInfoDetailBoxContainerLeftArea_BusinessOperation_Location;
        /// <summary>
        /// Written with the full namespace, but it is the same MVCViewDiv type that the using
        /// directive brings in, so it works like the MVCViewDiv fields around it.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divDossierMainInfoDetailBoxContainerLeftArea_BusinessOperation_Source;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divDossierMainInfoDetailBoxContainerLeftArea_OpportunityCategory;
        protected MVCViewDiv _divDossierMainInfoDetailBoxContainerTop;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divDossierMainInfoDetailBoxContainerTopDivDivCanceledRequest;
        protected MVCViewDiv _divDossierMainInfoDetailBoxContainerTopDivDivCanceledRequestDivRequestCanceledPanel;
        protected MVCViewTable _divDossierMainInfoDetailBoxContainerTopDivDivCanceledRequestDivRequestCanceledPanelTblReqCancel;
        protected MVCViewTableRow _divDossierMainInfoDetailBoxContainerTopDivDivCanceledRequestDivRequestCanceledPanelTblReqCancelTrReqCancelRow1;
        protected MVCViewTableCell _divDossierMainInfoDetailBoxContainerTopDivDivCanceledRequestDivRequestCanceledPanelTblReqCancelTrReqCancelRow1TdReqCancelRow1Cell1;
        protected MVCViewTableCell _divDossierMainInfoDetailBoxContainerTopDivDivCanceledRequestDivRequestCanceledPanelTblReqCancelTrReqCancelRow1TdReqCancelRow1Cell2;
        protected MVCViewDiv _divDossierMainInfoDetailBoxContainerTopLeftArea;
        protected MVCViewDiv _divDossierMainInfoDetailBoxContainerTopLeftArea_Description;
        protected MVCViewDiv _divDossierMainInfoDetailBoxContainerTopRightAreaTop;
        /// <summary>
        /// This countdown comes from the Widgets namespace, as does the toolbar widget type, unlike
        /// the plain elements around it.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewCountdown _divDossierMainInfoDetailBoxContainerTopRightAreaTopCtdCountdown;
        protected MVCViewDiv _divDossierMainInformationLeftContainer;
        protected MVCViewDiv _divDossierMainInformationParentContainer;
        protected MVCViewDiv _divDossierMainInformationPhases;
        protected MVCViewDiv _divDossierMainInformationRightContainer;
        protected MVCViewDiv _divDossierMainInformationShowInterestContainer;
        protected MVCViewDiv _divDossierMainInformationStarredContainer;
        protected MVCViewStarredObject _divDossierMainInformationStarredContainerSoStarred;
        protected MVCViewDiv _divDossierMainInformationState;
        protected MVCViewDiv _divDossierMainInformationTitleContainer;
        protected MVCViewBreakline _divDossierMainInformationTitleContainerBrkDossierMainInformationBreakline;
        protected MVCViewDiv _divHorizontalTimelineHeader;
        protected MVCViewDiv _divLogo_Blank;
        protected MVCViewDiv _divPublicContractNotice;
        protected MVCViewDiv _divRegisterToReplyContainer;
        protected MVCViewDiv _divToolBarDiv;
        /// <summary>
        /// Its type argument ties the toolbar to ToolbarEnum, so its items and the selected item
        /// are named by Back or ClosePopUp rather than by free strings.
        /// </summary>
        protected MVCViewToolBarWidget<ToolbarEnum> _divToolBarDivTbToolbar;
        protected MVCViewButton _divToolBarDivTbToolbarBtnClosePopUp;
        protected MVCViewDiv _divToolBarDivTbToolbarDivActions;
        protected MVCViewLink _divToolBarDivTbToolbarLnkBack;
        protected MVCViewDiv _divWorkAreaCentralWorkspaceContainerDiv;
        protected MVCViewContentZone _divWorkAreaCentralWorkspaceContainerDivCtzContractsBlock;
        protected MVCViewContentZone _divWorkAreaCentralWorkspaceContainerDivCtzEAuctionBlock;
        protected MVCViewContentZone _divWorkAreaCentralWorkspaceContainerDivCtzOpportunityDossierNoAccessBlock;
        protected MVCViewContentZone _divWorkAreaCentralWorkspaceContainerDivCtzRepliesWidgetBlock;
        protected MVCViewDiv _divWorkAreaMainInfoContainerDiv;
        protected MVCViewDiv _divWorkAreaTimelineContainerDiv;
        protected MVCViewDateTimeBox _dtmbDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_ClarificationsDueDate_Value;
        protected MVCViewDateTimeBox _dtmbDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_OpeningDate_Value;
        protected MVCViewDateTimeBox _dtmbDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_RepliesDate_Value;
        protected MVCViewDateTimeBox _dtmbDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_RequestPublishingDate_Value;
        protected MVCViewDateTimeBox _dtmbDossierMainInfoDetailBoxContainerLeftArea_Amendment_Date;
        /// <summary>
        /// Kept action arguments: the contract notice identifier used by the bidders filter change,
        /// held as plain string state until read.
        /// </summary>
        protected string _filterBiddersSelectChangeContractNoticeUID;
        /// <summary>
        /// Nullable, so null means no message type was given, which is distinct from the type whose
        /// value is zero.
        /// </summary>
        protected Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageTypeDataContract? _filterMessageChangeMessageType;
        protected Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageTypeDataContract? _filterMessageSelectChangeMessageType;
        protected string _filterMessageSelectChangeRequestUniqueIdentifier;
        protected MVCViewForm _frmWidgetsForm;
        protected MVCViewTable _frmWidgetsFormTblTableWidgets;
        /// <summary>
        /// Exposed read-only through HandleShowInterestCallbackPopupModelKey below.
        /// </summary>
        protected string _handleShowInterestCallbackPopupModelKey;
        protected MVCViewImage _imgDossierMainInformationInterestPin;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage _imgWaningP2Gen;
        /// <summary>
        /// These two fields carry the Index action's arguments into FillInitModelRequestMessage; if
        /// Index never set them, they stay null and are copied into the request as null.
        /// </summary>
        protected string _indexDocUniqueIdentifier;
        /// <summary>
        /// Nullable long, so "no id" stays null rather than becoming 0.
        /// </summary>
        protected long? _indexId;
        protected MVCViewLiteral _litRequestDescription;
        protected MVCViewLink _lnkDossierMainInfoDetailBoxContainerLeftArea_Amendment_Link;
        protected MVCViewLink _lnkDossierMainInformationNotInterestedChange;
        protected MVCViewLink _lnkHorizontalTimelineHeaderSeeCompleteLink;
        /// <summary>
        /// Exposed read-only through RedirectToContractNoticeDocUniqueIdentifier below.
        /// </summary>
        protected string _redirectToContractNoticeDocUniqueIdentifier;
        protected MVCViewRepeater _rptWidgetsRepeater;
        protected string _sendMessageToBuyerDossierPrevCtxLbl;
        protected MVCViewSpan _spnBuyerCompanyNameNotAvailable;
        protected MVCViewSpan _spnDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_ClarificationsDueDate_Label;
        protected MVCViewSpan _spnDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_Line1_Space;
        protected MVCViewSpan _spnDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_Line2_Space;
        protected MVCViewSpan _spnDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_OpeningDate_Label;
        protected MVCViewSpan _spnDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_RepliesDate_Label;
        protected MVCViewSpan _spnDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_RequestPublishingDate_Label;
        protected MVCViewSpan _spnDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_TimeZone_Span;
        protected MVCViewSpan _spnDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyName_Label;
        protected MVCViewSpan _spnDossierMainInfoDetailBoxContainerLeftAreaOpportunityPhaseSpan;
        protected MVCViewSpan _spnDossierMainInfoDetailBoxContainerLeftArea_Amendment_Label;
        protected MVCViewSpan _spnDossierMainInfoDetailBoxContainerLeftArea_Amendment_Space2;
        protected MVCViewSpan _spnDossierMainInfoDetailBoxContainerLeftArea_BusinessOperation_Location_Address;
        protected MVCViewSpan _spnDossierMainInfoDetailBoxContainerLeftArea_BusinessOperation_Location_Label;
        protected MVCViewSpan _spnDossierMainInfoDetailBoxContainerLeftArea_BusinessOperation_Location_NA;
        protected MVCViewSpan _spnDossierMainInfoDetailBoxContainerLeftArea_BusinessOperation_Source_Label;
        protected MVCViewSpan _spnDossierMainInfoDetailBoxContainerLeftArea_BusinessOperation_Source_Value;
        protected MVCViewSpan _spnDossierMainInfoDetailBoxContainerLeftArea_OpportunityCategory_Label;
        protected MVCViewSpan _spnDossierMainInfoDetailBoxContainerLeftArea_OpportunityCategory_Space;
        protected MVCViewSpan _spnDossierMainInfoDetailBoxContainerLeftArea_OpportunityCategory_Value;
        protected MVCViewSpan _spnDossierMainInformationDossierState;
        protected MVCViewSpan _spnDossierMainInformationNotInterestedLabel;
        protected MVCViewSpan _spnDossierMainInformationTitleAndRef;
        protected MVCViewSpan _spnDossierMainInformationTypeAndPhases;
        protected MVCViewSpan _spnDossierMainInformationUniqueId;
        protected MVCViewSpan _spnHorizontalTimelineHeaderText;
        protected MVCViewSpan _spnPublicContractNoticeLink;
        protected MVCViewSpan _spnPublicContractNoticeLinkHelpText;
        protected MVCViewSpan _spnThisRequestWasCancelledByTheBuGen;
        protected MVCViewTimelineHorizontal _tmlHorizontalTimeline;
        protected MVCViewTextBox _txtDossierTimeZone;

        /// <summary>
        /// These getters are public here, whereas the workspace detail piece in this document gives
        /// its same-named properties protected access; each returns the field as it stands, null
        /// included.
        /// </summary>
        public string CreateMessageMessageBoxName
        {
            get { return _createMessageMessageBoxName; }
        }

        public string HandleShowInterestCallbackPopupModelKey
        {
            get { return _handleShowInterestCallbackPopupModelKey; }
        }

        public string RedirectToContractNoticeDocUniqueIdentifier
        {
            get { return _redirectToContractNoticeDocUniqueIdentifier; }
        }

        // No tool bar item is marked as selected unless the controller says so.
        protected virtual ToolbarEnum? GetToolbarSelectedItem()
        {
            // Virtual with a nullable result: null leaves every item unselected, and an override
            // returning, for example, ToolbarEnum.Back marks Back.
            return null;
        }

        // The init's request: the opportunity asked for by Index.
        protected virtual void FillInitModelRequestMessage(AlneDex.BLTemplate.Services.Contracts.Tendering.InitOpportunityWorkAreaModelRequestMessage req)
        {
            // Only the Index init action fills the request. For any other InitAction value the
            // request keeps whatever it held when passed in, so an override adding another action
            // must handle that case itself.
            if (Model.InitAction == AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityWorkAreaInitActionEnum.Index)
            {
                // The values are copied exactly as stored, so a request built after Index saw no
                // identifier carries null here.
                req.DocUniqueIdentifier = _indexDocUniqueIdentifier;
                req.Id = _indexId;
                // Calling ToString on an enum member yields its name, so this sets "Index";
                // renaming that enum member would change the action name sent in the request.
                req.ControllerInitActionName = AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityWorkAreaInitActionEnum.Index.ToString();
            }
        }
    }
}
