// Stand-in for the product's own generated code: the piece of the reply analysis edit's generated controller that holds what its
// other pieces name and no piece of the first commit holds (its tool bar's items, its elements' fields, its actions' kept values)
// the questionnaire's controller getter, the init request's filling and the envelope name hook that its InstanceMembers piece
// calls and the controller overrides (declared abstract: the derived controller supplies it), the attachments grid's init (the
// one in ReplyAnalysisEditControllerGenerated.InitializeGridAttachmentsElement.cs is another framework version's: its rows come
// from the grdGridAttachments_initRow piece's row creator here), the evaluations grid's row creator txz (its
// InitializeGridEvaluationsElement piece names it) made of the cells of its InitializeGridEvaluationsElement,
// InitializeReply0Lot0GenElement and Methods pieces, and the PDF of the page that PrintRequestToFile stores.
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.DataSheetManager.DataSheet.Controllers;
    using AlneDex.DataSheetManager.DataSheet.Models;
    using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

    public abstract partial class ReplyAnalysisEditControllerGenerated
    {
        /// <summary>
        /// Item keys for both tool bar widgets, _tbToolBar and _tbToolBarPlaceHolder, which take
        /// this enum as their type argument; CreateCounterProposal is its only member.
        /// </summary>
        protected enum ToolBarEnum
        {
            CreateCounterProposal,
        }

        /// <summary>
        /// View element fields start out null, and each one is assigned by the element's
        /// initializer. Only the fields that the methods below read are described here; the rest
        /// follow the element-tree naming the other pieces use.
        /// </summary>
        protected MVCViewButton _btnCreateCounterProposal;
        protected MVCViewButton _btnCreateGen;
        protected MVCViewButton _btnDownloadAllGen;
        protected MVCViewButton _btnDownloadSelectedGen;
        protected MVCViewButton _btnPrintQuestionnairePDFGen;
        protected MVCViewButton _btnRemoveSelectedGen;
        protected MVCViewButton _btnReqNoResultsCreateEvaluation;
        protected MVCViewContextMenu _cmOptionsContextMenu;
        protected MVCViewContextMenu _cmRepliesContextMenu;
        /// <summary>
        /// Nullable and private, so these start as null on each controller instance. The methods
        /// shown here neither read nor write them.
        /// </summary>
        private ReplyAnalysisEditInitActionEnum? _currentInitAction;
        private ReplyAnalysisEditPerspectiveEnum? _currentPerspective;
        protected MVCViewDiv _divApprovalArea;
        protected MVCViewDiv _divDivQuestionaire;
        protected MVCViewAnchorBar _divDivQuestionaireAncbarQuestionnaireAnchorBar;
        protected MVCViewDiv _divPostItContainer;
        protected MVCViewBreakline _divPostItContainerBrkBreakLine1;
        protected MVCViewBreakline _divPostItContainerBrkBreakline2;
        protected MVCViewBreakline _divPostItContainerBrkBreakline3;
        protected MVCViewContentZone _divPostItContainerCtzBuyerCompanyName;
        protected MVCViewDiv _divReplyStateInfo;
        protected MVCViewDiv _divReqNoResultsCreateEvaluationButton;
        protected MVCViewDiv _divReqNoResultsCreateEvaluationMessageLabel;
        protected MVCViewDiv _divReqNoResultsCreateEvaluationSupplierButton;
        protected MVCViewDiv _divReqNoResultsEditEvaluationSupplier;
        protected MVCViewDateTimeBox _dtmbRTDate;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _fdsAttachmentsP3Gen;
        protected MVCViewDiv _fdsAttachmentsP3GenDivButtons;
        protected MVCViewFieldSet _fdsFsReplyNotesP2Gen;
        protected MVCViewRepeater _fdsFsReplyNotesP2GenRptReplyNotesRepeater;
        protected MVCViewFieldSet _fdsHeader1P2Gen;
        protected MVCViewTable _fdsHeader1P2GenTblEnvelopesTable;
        protected MVCViewTableRow _fdsHeader1P2GenTblEnvelopesTableTrRow1;
        protected MVCViewFieldSet _fdsHeaderLots;
        protected MVCViewTable _fdsHeaderLotsTblLotsTable;
        protected MVCViewTableRow _fdsHeaderLotsTblLotsTableTrRow1;
        protected MVCViewTableCell _fdsHeaderLotsTblLotsTableTrRow1TdCell1;
        protected MVCViewFieldSet _fdsHeaderP2Gen;
        protected MVCViewTableRow _fdsHeaderP2GenTblHeaderTableTrRow1;
        protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRow1TdCell1;
        protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRow1TdCell2;
        protected MVCViewSpan _fdsHeaderP2GenTblHeaderTableTrRow1TdCell2SpnSupplierReplyReference;
        protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRow1TdCell3;
        protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRow2TdCell1;
        protected MVCViewTableRow _fdsHeaderP2GenTblHeaderTableTrRow6;
        protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRow6TdCell1;
        protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRow6TdCell2;
        protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRow6TdCell3;
        protected MVCViewTableRow _fdsHeaderP2GenTblHeaderTableTrRow7;
        protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRow7TdCell1;
        protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRow7TdCell2;
        protected MVCViewContentZone _fdsHeaderP2GenTblHeaderTableTrRow7TdCell2CtzBusinessCard;
        protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRow7TdCell3;
        protected MVCViewTableRow _fdsHeaderP2GenTblHeaderTableTrRow8;
        protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRow8TdCell1;
        protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRow8TdCell2;
        protected MVCViewTableCell _fdsReplyEvaluationP2GenTblEvaluationsTableTrRowEvaluationCreateTdCell1;
        protected MVCViewTableCell _fdsReplyEvaluationP2GenTblEvaluationsTableTrRowNoEvaluationTdCell1;
        protected MVCViewTableCell _fdsReplyEvaluationP2GenTblEvaluationsTableTrRowNoEvaluationTdReqCancelRow1Cell1;
        protected MVCViewBreakline _fdsSupplierEvaluationP2GenBrkBreak1;
        protected MVCViewBreakline _fdsSupplierEvaluationP2GenBrkBreak2;
        protected MVCViewFieldSet _fdsTelematicRegisterInfo;
        /// <summary>
        /// The page's main form. CreatePDF switches it to print view mode and sends it to the PDF
        /// converter as the first part of the body.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _frmMainFormTblMainTable;
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow1;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow1TdCell1;
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow2;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1;
        protected MVCViewTable _frmMainFormTblMainTableTrRow2TdCell1TblContent;
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow2TdCell1TblContentTrAttachmentsContentRow;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1TblContentTrAttachmentsContentRowTdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _frmMainFormTblMainTableTrRow2TdCell1TblContentTrAttachmentsContentRowTdCell1DivDivAttachments;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewAnchorBar _frmMainFormTblMainTableTrRow2TdCell1TblContentTrAttachmentsContentRowTdCell1DivDivAttachmentsAncbarAttachmentsAnchorBar;
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1;
        protected MVCViewDiv _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1DivDivGeneralInfo;
        protected MVCViewAnchorBar _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1DivDivGeneralInfoAncbarSummaryAnchorBar;
        protected MVCViewTable _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainer;
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRow1;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRow1TdCell1;
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRow2;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRow2TdCell1;
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRowLots;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRowLotsTdCell1;
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRowTelematicRegister;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRowTelematicRegisterTdTRCell1;
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow2TdCell1TblContentTrQuestionnaireContentRow;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1TblContentTrQuestionnaireContentRowTdCell1;
        protected MVCViewDiv _frmMainFormTblMainTableTrRow2TdCell1TblContentTrQuestionnaireContentRowTdCell1DivButtonLine1;
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1;
        protected MVCViewDiv _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1DivDivMapper;
        protected MVCViewDiv _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1DivReplies;
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRowCanceled;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRowCanceledTdRowCanceledCell1;
        protected MVCViewDiv _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRowCanceledTdRowCanceledCell1DivReplyCanceledPanel;
        protected MVCViewTable _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRowCanceledTdRowCanceledCell1DivReplyCanceledPanelTblReplyCancel;
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRowCanceledTdRowCanceledCell1DivReplyCanceledPanelTblReplyCancelTrReplyCancelRow1;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRowCanceledTdRowCanceledCell1DivReplyCanceledPanelTblReplyCancelTrReplyCancelRow1TdReplyCancelRow1Cell2;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRowCanceledTdRowCanceledCell1DivReplyCanceledPanelTblReplyCancelTrReplyCancelRow1TdReqCancelRow1Cell1;
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow3;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow3TdCell1;
        /// <summary>
        /// Stays null until InitializeGridAttachmentsElement runs. That method checks for null
        /// first, so the grid is built and registered at most once per controller instance.
        /// </summary>
        protected MVCViewGrid _grdGridAttachments;
        protected MVCViewGrid _grdReplyLotsGrid;
        protected MVCViewImage _imgWaningInvalidReply;
        protected MVCViewImage _imgWaningP2Gen;
        /// <summary>
        /// The questionnaire include, typed with the included DataSheetManagerController, its own
        /// model and this screen's ReplyAnalysisEditModel as the parent model.
        /// GetQuestionnaireController creates it on first use through
        /// InitializeQuestionnaireElement.
        /// </summary>
        protected MVCViewInclude<DataSheetManagerController, DataSheetManagerModel, ReplyAnalysisEditModel> _incQuestionnaire;
        protected MVCViewLabel _lblCounterProposalNotesLabel;
        protected MVCViewLabel _lblCounterProposalNotesText;
        protected MVCViewLabel _lblReplyReferencerGen;
        protected MVCViewLabel _lblRequestReference;
        protected MVCViewLabel _lblResponsibleSupplierGen;
        protected MVCViewLabel _lblRTDateLabel;
        protected MVCViewLabel _lblRTIdentifierLabel;
        protected MVCViewLabel _lblRTIntegrationStateLabel;
        protected MVCViewLabel _lblSeeReply;
        protected MVCViewLabel _lblSupplierGen;
        protected MVCViewLink _lnkSupplierEvaluation2LinkDetail;
        protected MVCViewLink _lnkSupplierEvaluation2LinkP3Gen;
        protected MVCViewLink _lnkSupplierEvaluationLinkDetail;
        protected MVCViewLink _lnkSupplierEvaluationLinkP3Gen;
        protected MVCViewMapper _mprReplyAnalysisMapper;
        /// <summary>
        /// Nullable and private, so it starts as null. No method shown here reads or writes it.
        /// </summary>
        private long? _rejectPartialReplyId;
        protected MVCViewSpan _spnCanceledMessage;
        protected MVCViewSpan _spnNoEvaluationConfigurationWasDeGen;
        protected MVCViewSpan _spnOpportunityType;
        protected MVCViewSpan _spnReplyReference;
        protected MVCViewSpan _spnReplyState;
        protected MVCViewSpan _spnReqNoResultsCreateEvaluationMessageSpan;
        protected MVCViewSpan _spnRequestTitle;
        protected MVCViewSpan _spnResponsibleSupplierSpan;
        protected MVCViewSpan _spnRTIdentifierSpan;
        protected MVCViewSpan _spnRTIntegrationStateSpan;
        protected MVCViewSpan _spnSupplierEvaluationLabelText;
        protected MVCViewSpan _spnSupplierEvaluationUniqueIdentifier;
        protected MVCViewTable _tblTelematicRegisterInfoTable;
        /// <summary>
        /// The two tool bar widgets share ToolBarEnum, so both use the same item keys.
        /// </summary>
        protected MVCViewToolBarWidget<ToolBarEnum> _tbToolBar;
        protected MVCViewButton _tbToolBarBtnClosePopUp;
        protected MVCViewLink _tbToolBarLnkBack;
        protected MVCViewToolBarWidget<ToolBarEnum> _tbToolBarPlaceHolder;
        protected MVCViewButton _tbToolBarPlaceHolderBtnClosePopUp;
        protected MVCViewButton _tbToolBarPlaceHolderBtnCreateCounterProposal;
        protected MVCViewContextMenu _tbToolBarPlaceHolderCmOptionsContextMenu;
        protected MVCViewLink _tbToolBarPlaceHolderLnkBack;
        protected MVCViewTableCell _tdRTCell11;
        protected MVCViewTableCell _tdRTCell12;
        protected MVCViewTableCell _tdRTCell21;
        protected MVCViewTableCell _tdRTCell22;
        protected MVCViewTableCell _tdRTCell31;
        protected MVCViewTableCell _tdRTCell32;
        protected MVCViewTableRow _trRTRow1;
        protected MVCViewTableRow _trRTRow2;
        protected MVCViewTableRow _trRTRow3;

        /// <summary>
        /// Private screen state. It is not touched by the methods shown here.
        /// </summary>
        private System.Collections.Generic.List<string> availableScreenCodes;
        /// <summary>
        /// FillInitModelRequestMessage copies this into the request only when Model.InitAction is
        /// Update.
        /// </summary>
        private string _updateDocUniqueIdentifier;
        /// <summary>
        /// This and _viewId are copied into the init request only when Model.InitAction is View.
        /// The Update path leaves req.Id unchanged.
        /// </summary>
        private string _viewDocUniqueIdentifier;
        private long? _viewId;

        /// <summary>
        /// Abstract, so every concrete controller deriving from this partial class must supply it
        /// before it can be instantiated. The parameter is typed object, so this declaration puts
        /// no limit on what an implementation receives.
        /// </summary>
        protected abstract StringValueWrapper GetEnvelopeName(object arg0);

        // The init request of the action that opened the screen: the reply analysis asked for by Update (its identifier) or by View
        // (its identifier and id).
        protected virtual void FillInitModelRequestMessage(AlneDex.BLTemplate.Services.Contracts.Tendering.InitReplyAnalysisEditModelRequestMessage req)
        {
            // The two checks are separate ifs against different enum members, so at most one
            // branch runs. Any other InitAction leaves the request exactly as the caller passed
            // it.
            if (Model.InitAction == ReplyAnalysisEditInitActionEnum.Update)
            {
                req.DocUniqueIdentifier = _updateDocUniqueIdentifier;
                // The action name is the enum member's name from ToString(), so the Update branch
                // sends "Update" and the View branch sends "View".
                req.ControllerInitActionName = ReplyAnalysisEditInitActionEnum.Update.ToString();
            }
            if (Model.InitAction == ReplyAnalysisEditInitActionEnum.View)
            {
                req.DocUniqueIdentifier = _viewDocUniqueIdentifier;
                // Only the View branch sends an id along with the unique identifier; Update
                // identifies the reply analysis by its unique identifier alone.
                req.Id = _viewId;
                req.ControllerInitActionName = ReplyAnalysisEditInitActionEnum.View.ToString();
            }
        }

        // The questionnaire's included controller, its include made and its model loaded on the first call.
        protected DataSheetManagerController GetQuestionnaireController()
        {
            // Lazy creation. This relies on InitializeQuestionnaireElement assigning
            // _incQuestionnaire, because the next check reads it straight away.
            if (_incQuestionnaire == null)
            {
                InitializeQuestionnaireElement();
            }
            // The model loads only while there is no included controller. Later calls skip
            // LoadModel and return the same controller instance, so CreatePDF and other callers
            // share its state, including its perspective.
            if (_incQuestionnaire.IncludedController == null)
                _incQuestionnaire.ModelCreator.LoadModel(_incQuestionnaire);
            return _incQuestionnaire.IncludedController;
        }
            // The attachments grid (its header columns as ReplyAnalysisEditControllerGenerated.InitializeGridAttachmentsElement.cs
        // names them, in the order of the grdGridAttachments_initRow piece's cells), its rows made by that piece's row creator for
        // each of the reply's attachments.
        public virtual void InitializeGridAttachmentsElement()
        {
            // Run-once guard. A second call returns without adding the header columns a second
            // time or registering the grid again.
            if (_grdGridAttachments != null)
                return;
            // One empty wrapper serves as both the help text and the title of the grid.
            var emptyText = new StringValueWrapper(string.Empty);
            // ValueNode is a lambda, so Model.Attachments is read each time the grid evaluates it,
            // not when the grid is built. IsSelectable and IsMultiSelection allow several rows to
            // be ticked through the Check column.
            _grdGridAttachments = new MVCViewGrid("BusinessLine.Tendering.ReplyAnalysisEdit.grdGridAttachments")
            {
                Controller = this,
                Id = "grdGridAttachments",
                ValueNode = () => Model.Attachments,
                ParentElement = _fdsAttachmentsP3Gen,
                HelpText = emptyText,
                Title = emptyText,
                TableCssClass = "FenlalioGrid",
                IsSelectable = true,
                IsMultiSelection = true,
            };
            // Turns a nullable boolean node into a deferred visibility. A null node, or a node
            // whose Value or Value.Value is null, yields false. For example, a warranty flag node
            // holding null hides its column. The node reference is captured now, but its value is
            // read each time visibility is evaluated.
            System.Func<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode, DelegateValueWrapper<bool?>> shownBy =
                flag => new DelegateValueWrapper<bool?>(() => flag != null && flag.Value != null ? flag.Value.Value : false);
            // One entry per header column, in display order. Sentence is the translation key
            // passed to the column constructor, or null where there is none. Text becomes the
            // column's text wrapper, Width is a CSS-style percentage string, and Visible is null
            // for columns whose visibility is left at the default. ViewText and
            // SubmissionAlsoInPaper read their model flags through Value.Value directly, while the
            // confidential and warranty columns go through shownBy.
            var headers = new[]
            {
                new { Name = "Check", Sentence = "checkHeaderColumn", Text = string.Empty, Width = "5%", Visible = (DelegateValueWrapper<bool?>)null },
                new { Name = "OrderNumber", Sentence = (string)null, Text = "#", Width = "5%", Visible = (DelegateValueWrapper<bool?>)null },
                new { Name = "Description", Sentence = "BusinessLine.Tendering.ReplyAnalysisEdit.tdDescriptionP2Gen@", Text = "Description", Width = "20%", Visible = (DelegateValueWrapper<bool?>)null },
                new { Name = "ViewText", Sentence = "BusinessLine.Tendering.ReplyAnalysisEdit.tdViewTextP2Gen@", Text = "Additional Information", Width = "7%", Visible = new DelegateValueWrapper<bool?>(() => Model.ShowAdditionalInformation.Value.Value) },
                new { Name = "SubmissionAlsoInPaper", Sentence = "BusinessLine.Tendering.ReplyAnalysisEdit.tdSubmissionAlsoInPaperP2Gen@", Text = "Submission Also In Paper?", Width = "6%", Visible = new DelegateValueWrapper<bool?>(() => Model.ShowSubmissionAlsoInPaper.Value.Value) },
                new { Name = "Download", Sentence = (string)null, Text = string.Empty, Width = "6%", Visible = (DelegateValueWrapper<bool?>)null },
                new { Name = "Detail", Sentence = (string)null, Text = string.Empty, Width = "6%", Visible = (DelegateValueWrapper<bool?>)null },
                new { Name = "CDFileIsSigned", Sentence = "BusinessLine.Tendering.ReplyAnalysisEdit.tdCDFileIsSignedP2Gen@", Text = "Signed", Width = "35%", Visible = (DelegateValueWrapper<bool?>)null },
                new { Name = "Edit", Sentence = (string)null, Text = string.Empty, Width = "5%", Visible = (DelegateValueWrapper<bool?>)null },
                new { Name = "ConfidentialityRequested", Sentence = "BusinessLine.Tendering.ReplyAnalysisEdit.tdConfidentialityRequested@", Text = "Confidentiality Requested?", Width = "16%", Visible = (DelegateValueWrapper<bool?>)null },
                new { Name = "ConfidentialCol", Sentence = "BusinessLine.Tendering.ReplyAnalysisEdit.tdConfidentialCol@", Text = "Confidential", Width = "10%", Visible = shownBy(Model.IsConfitialColumnVisible) },
                new { Name = "ExtraInformation", Sentence = (string)null, Text = string.Empty, Width = "10%", Visible = (DelegateValueWrapper<bool?>)null },
                new { Name = "WarrantyNumberCol", Sentence = "BusinessLine.Tendering.ReplyAnalysisEdit.tdWarrantyNumberCol@", Text = "Warranty #", Width = "20%", Visible = shownBy(Model.IsWarrantyNumberVisible) },
                new { Name = "WarrantyValueCol", Sentence = "BusinessLine.Tendering.ReplyAnalysisEdit.tdWarrantyValueCol@", Text = "Value", Width = "35%", Visible = shownBy(Model.IsWarrantyValueVisible) },
                new { Name = "WarrantyValidUntilCol", Sentence = "BusinessLine.Tendering.ReplyAnalysisEdit.tdWarrantyValidUntilCol@", Text = "Valid until", Width = "25%", Visible = shownBy(Model.IsWarrantyValidUntilVisible) },
            };
            // Each header becomes a column whose id adds the entry's Name to a fixed prefix; for
            // example, "OrderNumber" gives "grdGridAttachments_thOrderNumber". Sorting by column
            // is turned off for every column, and the width string such as "20%" is parsed by the
            // Unit constructor.
            foreach (var header in headers)
            {
                var column = new MVCViewGridHeaderColumn(header.Sentence)
                {
                    Id = "grdGridAttachments_th" + header.Name,
                    Text = new StringValueWrapper(header.Text),
                    DisplayOrderBy = false,
                    Width = new System.Web.UI.WebControls.Unit(header.Width),
                };
                // Visibility is overwritten only when the entry supplies a wrapper, so entries
                // with null keep the column's own default.
                if (header.Visible != null)
                    column.IsVisible = header.Visible;
                // Columns are added in array order, and that order is the order of the header
                // cells.
                _grdGridAttachments.HeaderColumns.Add(column);
            }
            // Unlike ValueNode, Model.Attachments is passed here as it is at the time of this
            // call. The creator calls grdGridAttachments_initRow for each attachment node in that
            // collection.
            _grdGridAttachments.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<DocumentModelValueNode, DocumentModel>(Model.Attachments, new MVCViewGridRowCreator<DocumentModelValueNode>(grdGridAttachments_initRow));
            // The node gets an identifier only when it exists and is enabled. ReferenceEquals
            // checks for null without going through any == operator the node type may define. The
            // identifier's name matches the grid's Id.
            if (!ReferenceEquals(Model.Attachments, null) && Model.Attachments.IsEnabled)
                Model.Attachments.NodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.Attachments) { Name = "grdGridAttachments" };
            // Registered under the key "GridAttachments", which is not the same as the grid's Id
            // "grdGridAttachments".
            AddViewElementInstance("GridAttachments", _grdGridAttachments);
        }

        // The "#" cell of an attachment's row (its grdGridAttachments_initRow piece's): the attachment's order number.
        public virtual MVCViewSpan InitializeGridAttachmentsOrderNumberDocumentNameElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement orderNumberColumn, DocumentModelValueNode item, int rowIdxGridAttachments)
        {
            // The span has no sentence key. Its id ends with the row index, so row 2 gives
            // "grdGridAttachments_tdOrderNumber_spnDocumentName_2", which keeps each row's span
            // distinct. Text is null when the item holds no value or no order number, so the cell
            // shows nothing.
            return new MVCViewSpan(null)
            {
                Controller = this,
                Id = "grdGridAttachments_tdOrderNumber_spnDocumentName_" + rowIdxGridAttachments,
                ParentElement = orderNumberColumn,
                Text = item.HasValue && item.Value.OrderNumber.HasValue ? item.Value.OrderNumber : null,
            };
        }

        // The row of an evaluation in the evaluations grid (its InitializeGridEvaluationsElement piece names it), its cells under
        // the grid's header columns: the selection's check box with the evaluation's id, then the cells of its
        // InitializeGridEvaluationsElement, InitializeReply0Lot0GenElement and Methods pieces (name, author, evaluated object,
        // score, edit link).
        private MVCViewGridRow txz(int rowIdxGridEvaluations, AlneDex.Mvc.Marketplace.TenderingSupport.Models.ReplyEvaluationSearchQueryResultSetModelValueNode item)
        {
            // The row takes its index and IsVisible from _grdGridEvaluations, so that grid must
            // already exist when rows are created.
            var row = new MVCViewGridRow(_grdGridEvaluations, rowIdxGridEvaluations) { Controller = this, IsVisible = _grdGridEvaluations.IsVisible };
            // HeaderId ties this cell to the grid's Check header column; the selection cell's CSS
            // class is set here.
            var check = new MVCViewGridColumn(row) { Id = "grdGridEvaluations_tdCheck", HeaderId = "grdGridEvaluations_thCheck", CssClass = "GridSelectionCell" };
            // The id carries the row index, so each check box is distinct. The name is the same on
            // every row, so checked boxes post under one field name.
            check.Elements.Add(new MVCViewCheckBox { Id = "grdGridEvaluations_chkCheck_" + rowIdxGridEvaluations, Name = "grdGridEvaluations_chkCheck", Controller = this });
            // The hidden field posts the evaluation's id next to the row's check box. It reads
            // item.Value.Id without checking HasValue, so each item passed in is expected to hold
            // a value.
            check.Elements.Add(new MVCViewHidden { Id = "grdGridEvaluations_tdCheck_" + rowIdxGridEvaluations + "_chkCheck_hdfRowValue", Name = "grdGridEvaluations_hdfRowValue", Value = item.Value.Id, Controller = this });
            row.Columns.Add(check);
            // Creates a cell and appends it to the row at once, so the order of the calls below
            // sets the column order: Name, AuthorUserCode, EvaluatedObject, Score, Edit. For
            // "Score" the id is "grdGridEvaluationstd_thScore" and the header id is
            // "grdGridEvaluations_thScore".
            System.Func<string, MVCViewGridColumn> cell = name =>
            {
                var column = new MVCViewGridColumn(row) { Id = "grdGridEvaluationstd_th" + name, HeaderId = "grdGridEvaluations_th" + name };
                row.Columns.Add(column);
                return column;
            };
            var nameColumn = cell("Name");
            nameColumn.Elements.Add(InitializeNameP2GenNameElement(nameColumn, item, rowIdxGridEvaluations));
            var authorColumn = cell("AuthorUserCode");
            authorColumn.Elements.Add(InitializeAuthorUserCodeP2GenUserImageElement(authorColumn, item, rowIdxGridEvaluations));
            var evaluatedObjectColumn = cell("EvaluatedObject");
            // The evaluated object cell gets two elements, added in this order. Each is built by
            // its own initializer, using the same row index and item.
            evaluatedObjectColumn.Elements.Add(InitializeReply0Lot0GenElement(evaluatedObjectColumn, item, rowIdxGridEvaluations));
            evaluatedObjectColumn.Elements.Add(InitializeReply0Lot01GenElement(evaluatedObjectColumn, item, rowIdxGridEvaluations));
            var scoreColumn = cell("Score");
            scoreColumn.Elements.Add(InitializeScoreGenElement(scoreColumn, item, rowIdxGridEvaluations));
            var editColumn = cell("Edit");
            editColumn.Elements.Add(InitializeEditP3GenElement(editColumn, item, rowIdxGridEvaluations));
            return row;
        }

        // The page's PDF (PrintRequestToFile stores it): its main form printed, the questionnaire's print in the place of its
        // include.
        protected byte[] CreatePDF()
        {
            // The page's elements are set up first, so _frmMainForm exists before it is put into
            // print mode.
            InitializeElements();
            DataSheetManagerController questionnaireController = GetQuestionnaireController();
            // The questionnaire's current perspective is saved here and restored at the end. That
            // way, switching to Print for this document does not leave the questionnaire in print
            // perspective afterwards.
            DataSheetManagerPerspectiveEnum currentPerspective = questionnaireController.DataSheetCurrentPerpective;
            questionnaireController.DataSheetCurrentPerpective = DataSheetManagerPerspectiveEnum.Print;
            // The questionnaire's print element is built while the perspective is Print and before
            // its HTML is requested below.
            questionnaireController.InitializeDataSheetPrintElement();
            byte[] pdf;
            // The using block disposes the converter once the byte array has been taken from it.
            using (var converter = new Fenlalio.CommonLibrary.DocumentsManager.Converters.Html2PdfConverter(Request, ControllerContext, ViewData, false))
            {
                // The main form is rendered in print view mode. This method does not switch it
                // back.
                _frmMainForm.ViewMode = Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementViewMode.Print;
                // Parts are added to the body in call order, so the main form comes first in the
                // PDF and the questionnaire's printed HTML follows it.
                converter.AddToBody(_frmMainForm);
                converter.AddToBody(questionnaireController.GetPrintQuestionnaireHTML(null, DataSheetManagerPerspectiveEnum.Print, false));
                // The PDF bytes come from the converter together with the translation resources,
                // whose path is given by GetTranslationResourcePath.
                pdf = converter.getPDFByteArrayWithTranslations(GetTranslationResourcePath());
            }
            // This runs after the converter has been disposed, so the questionnaire goes back to
            // the perspective it had before this method started.
            questionnaireController.DataSheetCurrentPerpective = currentPerspective;
            return pdf;
        }
    }
}
