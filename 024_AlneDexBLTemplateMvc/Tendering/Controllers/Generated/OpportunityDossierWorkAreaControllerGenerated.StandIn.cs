// Stand-in for the product's own generated code: the piece of the generated opportunity dossier work area's controller that holds
// what the first commit's pieces name but do not hold: its release and view names, its tool bar's items, the functions its elements
// call and its controller implements (the generator leaves a screen's functions to the controller).
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

    public abstract partial class OpportunityDossierWorkAreaControllerGenerated
    {
        /// <summary>
        /// The release name, the same "BusinessLine" value the popup controller reports.
        /// </summary>
        public override string ReleaseName { get { return "BusinessLine"; } }

        /// <summary>
        /// The view rendered for this screen.
        /// </summary>
        public override string ViewName { get { return "OpportunityDossierWorkArea"; } }

        private System.Collections.Generic.List<string> availableScreenCodes;

        // The screen's model, as the generator's pieces and the controller name it.
        protected AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierWorkAreaModel Base
        {
            // Returns the same Model instance, not a copy, so changes made through Base are
            // changes to Model.
            get { return Model; }
        }

        /// <summary>
        /// The tool bar widget's item keys. Back pairs with the link _divToolBarDivTbToolBarLnkBack
        /// and ClosePopUp with the button _divToolBarDivTbToolBarBtnClosePopUp. With no explicit
        /// values they number 0 and 1 in declaration order, so reordering them changes those
        /// numbers.
        /// </summary>
        public enum ToolBarEnum
        {
            Back,
            ClosePopUp,
        }

        // The elements' fields (each element's type as the piece that builds it makes it).
        protected MVCViewButton _btnBuyAccessToContractNoticeGen;
        protected MVCViewButton _btnChangeMainInfoGen;
        protected MVCViewButton _btnConfirmInterestGen;
        protected MVCViewButton _btnCreateBudget;
        protected MVCViewButton _btnCreateReply;
        protected MVCViewButton _btnDeliveryPanel;
        protected MVCViewButton _btnGOGen;
        protected MVCViewButton _btnImInterestedGen;
        protected MVCViewButton _btnImNotInterestedGen;
        protected MVCViewButton _btnRegisterToReply;
        protected MVCViewContentZone _ctzTimelineWidget;
        protected MVCViewDiv _divApprovalArea;
        protected MVCViewDiv _divButtons;
        /// <summary>
        /// A repeater that builds the option buttons inside _divButtons.
        /// </summary>
        protected MVCViewRepeater _divButtonsRptOptions;
        protected MVCViewDiv _divToolBarDiv;
        /// <summary>
        /// Typed on ToolBarEnum, so its items can only be keyed by Back or ClosePopUp.
        /// </summary>
        protected MVCViewToolBarWidget<ToolBarEnum> _divToolBarDivTbToolBar;
        protected MVCViewButton _divToolBarDivTbToolBarBtnClosePopUp;
        protected MVCViewLink _divToolBarDivTbToolBarLnkBack;
        protected MVCViewDateTimeBox _dtmbReplyDeadline1Gen;
        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _frmMainFormTblContainer;
        protected MVCViewTableRow _frmMainFormTblContainerTrRowContent;
        protected MVCViewTableCell _frmMainFormTblContainerTrRowContentTdCell1;
        protected MVCViewForm _frmWidgetsForm;
        protected MVCViewTable _frmWidgetsFormTblTableWidgets;
        protected MVCViewRepeater _frmWidgetsFormTblTableWidgetsRptWidgets;
        protected MVCViewLabel _lblBuyerEntityGen;
        protected MVCViewLabel _lblDossierTitleGen;
        protected MVCViewLabel _lblDossierUniqueIdentifierGen;
        protected MVCViewLabel _lblPPI;
        protected MVCViewLabel _lblRelatedLeadGen;
        protected MVCViewLabel _lblReplyDeadlineGen;
        protected MVCViewLabel _lblSourceGen;
        protected MVCViewLabel _lblStateGen;
        /// <summary>
        /// The contract notice selector. A change of selection carries a contract notice
        /// identifier, as the _filterBiddersSelectChangeContractNoticeUID argument below shows.
        /// </summary>
        protected MVCViewSelect _selContractNoticeSelect;
        protected MVCViewSpan _spnContractNoticeGen;
        protected MVCViewSpan _spnNAGen;
        protected MVCViewTable _tblBudgetList;
        protected MVCViewRepeater _tblBudgetListRptBudgetList;
        protected MVCViewTable _tblReplyList;
        protected MVCViewRepeater _tblReplyListRptReplyList;
        protected MVCViewTableRow _trBudgetArea;
        protected MVCViewTableCell _trBudgetAreaTdCell1;
        /// <summary>
        /// Each area row holds a summary widget: budget here, main info and replies below.
        /// </summary>
        protected MVCViewSummaryWidget _trBudgetAreaTdCell1SumBudget;
        protected MVCViewTableRow _trMainInfoArea;
        protected MVCViewTableCell _trMainInfoAreaTdCellMainInfo;
        protected MVCViewSummaryWidget _trMainInfoAreaTdCellMainInfoSumMainInfo;
        /// <summary>
        /// These field names string together the ids from the main info summary down through its
        /// detail table, row and cell to the element. Row 1, for example, ends in the unique
        /// identifier span in its second cell.
        /// </summary>
        protected MVCViewTableRow _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow1;
        protected MVCViewTableCell _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow1TdCell1;
        protected MVCViewTableCell _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow1TdCell2;
        protected MVCViewSpan _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow1TdCell2SpnUniqueIdentifier;
        protected MVCViewTableCell _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow1TdCell3;
        protected MVCViewTableRow _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow3;
        protected MVCViewTableCell _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow3TdCell1;
        protected MVCViewTableCell _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow3TdCell2;
        protected MVCViewSpan _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow3TdCell2SpnTitle;
        protected MVCViewTableCell _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow3TdCell3;
        protected MVCViewTableRow _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow5;
        protected MVCViewTableCell _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow5TdCell1;
        protected MVCViewTableCell _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow5TdCell2;
        protected MVCViewSpan _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow5TdCell2SpnState;
        protected MVCViewTableCell _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow5TdCell3;
        protected MVCViewTableRow _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow6;
        protected MVCViewTableCell _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow6TdCell1;
        protected MVCViewTableCell _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow6TdCell2;
        /// <summary>
        /// The company name is held in a content zone, not a span like the other detail values.
        /// </summary>
        protected MVCViewContentZone _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow6TdCell2CtzCompanyName;
        protected MVCViewTableCell _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow6TdCell3;
        protected MVCViewTableRow _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow9;
        protected MVCViewTableCell _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow9TdCell1;
        protected MVCViewTableCell _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow9TdCell2;
        protected MVCViewTableCell _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow9TdCell3;
        protected MVCViewTableCell _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowProcessCodeTdCell1;
        protected MVCViewTableCell _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowRelatedLeadTdCell1;
        protected MVCViewTableRow _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowSource;
        protected MVCViewTableCell _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowSourceTdCell1;
        protected MVCViewTableCell _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowSourceTdCell2;
        protected MVCViewSpan _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowSourceTdCell2SpnSource;
        protected MVCViewTableCell _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowSourceTdCell3;
        protected MVCViewTable _trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeader;
        protected MVCViewTableRow _trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeaderTrRow1;
        protected MVCViewTableCell _trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeaderTrRow1TdCell1;
        protected MVCViewTableCell _trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeaderTrRow1TdCell2;
        protected MVCViewTableCell _trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeaderTrRow1TdCell3;
        /// <summary>
        /// A table nested in the third header cell, with one row of three cells numbered from 0.
        /// </summary>
        protected MVCViewTable _trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeaderTrRow1TdCell3TblContractNotices;
        protected MVCViewTableRow _trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeaderTrRow1TdCell3TblContractNoticesTrRow1;
        protected MVCViewTableCell _trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeaderTrRow1TdCell3TblContractNoticesTrRow1TdCell0;
        protected MVCViewTableCell _trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeaderTrRow1TdCell3TblContractNoticesTrRow1TdCell1;
        protected MVCViewTableCell _trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeaderTrRow1TdCell3TblContractNoticesTrRow1TdCell2;
        protected MVCViewTableRow _trRepliesArea;
        protected MVCViewTableCell _trRepliesAreaTdCell1;
        protected MVCViewSummaryWidget _trRepliesAreaTdCell1SumReplies;
        protected MVCViewTableRow _trTimelineArea;
        protected MVCViewTableCell _trTimelineAreaTdCellTimeLine;

        // The actions' arguments, kept for the action's rendering.
        private string _acceptNegotiationInviteNegotiationReplyUniqueIdentifier;
        /// <summary>
        /// Each name starts with its action and ends with the argument it holds. For example,
        /// _copyReplyUniqueIdentifier is the Copy action's reply identifier.
        /// </summary>
        private string _copyReplyUniqueIdentifier;
        private string _createAwardObjectionMessageAwardUniqueIdentifier;
        private string _createAwardObjectionMessagePrevCtxLbl;
        private string _createBudgetPrevCtxLbl;
        private string _createMessageMessageBoxName;
        private string _createMessagePPI;
        private string _createMessagePrevCtxLbl;
        private string _createMessageRequestUniqueIdentifier;
        private string _createMessageUniqueIdentifier;
        /// <summary>
        /// Nullable, so no perspective at all can be told apart from Default.
        /// </summary>
        private AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierWorkAreaPerspectiveEnum? _currentPerspective;
        private string _filterBiddersSelectChangeContractNoticeUID;
        /// <summary>
        /// A nullable value type, so the message filters can carry no message type at all.
        /// </summary>
        private Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageTypeDataContract? _filterMessageChangeMessageType;
        private Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageTypeDataContract? _filterMessageSelectChangeMessageType;
        private string _filterMessageSelectChangeRequestUniqueIdentifier;
        private string _handleShowInterestCallbackPopupModelKey;
        private string _indexDocUniqueIdentifier;
        /// <summary>
        /// Index takes both a nullable numeric id and a document unique identifier, each kept in
        /// its own field.
        /// </summary>
        private long? _indexId;
        private string _rejectNegotiationInviteNegotiationReplyUniqueIdentifier;
        private string _sendMessageToBuyerDossierPrevCtxLbl;

        // No tool bar item is marked as selected unless the controller says so.
        protected virtual ToolBarEnum? GetToolBarSelectedItem()
        {
            // Returns null so that no tool bar item is shown as selected. An override can return
            // Back or ClosePopUp.
            return null;
        }

        /// <summary>
        /// A concrete controller must override this and the four members below, or it cannot be
        /// instantiated. This one supplies the link text as a string wrapper.
        /// </summary>
        protected abstract StringValueWrapper EAuctionLink();

        /// <summary>
        /// Takes an untyped argument and returns a translator wrapper for an event type's label.
        /// The document type member below has the same shape.
        /// </summary>
        protected abstract TranslatorValueWrapper GetEventTypeLabelTranslation(object arg0);

        protected abstract TranslatorValueWrapper GetDocumentTypeLabelTranslation(object arg0);

        /// <summary>
        /// Fills the given content zone with announcement options. AddNegotiationReplies does the
        /// same for negotiation replies.
        /// </summary>
        protected abstract void AddAnnouncementOptions(MVCViewContentZone element);

        protected abstract void AddNegotiationReplies(MVCViewContentZone element);
    }
}
