// Stand-in for the product's own code: the piece of the contract notice view's generated controller that holds what its pieces call
// and its controller overrides but no piece holds: the layout element fields its initializers set (of the type each initializer makes),
// the paging actions' internal steps of its grids and the amortization plan's total.
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

    public abstract partial class ContractNoticeViewControllerGenerated
    {
        /// <summary>
        /// Date-time boxes of the notice's layout. Like every element field below, each is
        /// protected, so a deriving controller can read or replace it. Each is also a reference
        /// field, so it holds null until assigned, and reading one before whatever builds it has
        /// run yields null.
        /// </summary>
        protected MVCViewDateTimeBox _dtmbComplianceContractStartDateBox;
        protected MVCViewDateTimeBox _dtmbComplianceGoodsStartDateBox;
        protected MVCViewDateTimeBox _dtmbComplianceInvestStartDateBox;
        protected MVCViewDateTimeBox _dtmbComplianceRepayStartDateBox;
        protected MVCViewDateTimeBox _dtmbContractExecutionEndDateGen;
        protected MVCViewDateTimeBox _dtmbDeadlineToSubmitDocumentsTimeGen;
        /// <summary>
        /// The field sets, labels, radio button groups, spans, tables and cells that follow are
        /// grouped by element type, and each type's block is in name order. The rows further down
        /// break that order.
        /// </summary>
        protected MVCViewFieldSet _fdsComplyWithMinimalPurchase;
        protected MVCViewFieldSet _fdsContactInfoP2Gen;
        protected MVCViewFieldSet _fdsContactsP2Gen;
        protected MVCViewLabel _lblAllowAutomaticExtraTime_Label;
        protected MVCViewLabel _lblAllowEachBidderToViewTheirEvaluationScoreLabel;
        protected MVCViewLabel _lblComplyWithMinimalPurchaseLabel;
        protected MVCViewLabel _lblDeadlineToSubmitDocumentsTimeGenLabel;
        protected MVCViewLabel _lblDeliveryConditionsGen;
        protected MVCViewLabel _lblDeliveryExecutionEndDateGen;
        protected MVCViewLabel _lblDocumentsTypeClassLabel;
        protected MVCViewLabel _lblHasLotsLabel;
        protected MVCViewLabel _lblProcessWillAllowAuctionLabel;
        protected MVCViewLabel _lblShowPublishUserLabel;
        protected MVCViewRadioButtonGroup _rdbgAllowAutomaticExtraTime_Field;
        protected MVCViewRadioButtonGroup _rdbgAllowEachBidderToViewTheirEvaluationScoreField;
        protected MVCViewRadioButtonGroup _rdbgHasLotsRadio;
        protected MVCViewRadioButtonGroup _rdbgProcessWillAllowAuctionField;
        protected MVCViewSpan _spnAdditionalCommentsGen;
        protected MVCViewSpan _spnDocumentsTypeClassField;
        protected MVCViewSpan _spnNA6Gen;
        /// <summary>
        /// Table fields are separate references from the row and cell fields below. Assigning a
        /// cell to its field does not place it in any table; only code that adds it to a table's
        /// children does.
        /// </summary>
        protected MVCViewTable _fdsAdditionalCommentsP2GenTblDetail;
        protected MVCViewTable _fdsContactsP2GenTblDetail;
        /// <summary>
        /// Table cells named along their enclosing elements' path. Each is an independent field, so
        /// two cells of the same row share nothing through these declarations.
        /// </summary>
        protected MVCViewTableCell _fdsAdditionalCommentsP2GenTblDetailTrRow1TdCell1;
        protected MVCViewTableCell _fdsAuctionDetailsFieldSetTblAllowAutomaticExtraTime_ContainerTrRow1TdCell1;
        protected MVCViewTableCell _fdsAuctionDetailsFieldSetTblAllowAutomaticExtraTime_ContainerTrRow1TdCell2;
        protected MVCViewTableCell _fdsAuctionDetailsFieldSetTblAllowAutomaticExtraTime_ContainerTrRow1TdCell3;
        protected MVCViewTableCell _fdsObjectOfTheContractP2GenTblDetailTrRow6TdCell1;
        protected MVCViewTableCell _fdsObjectOfTheContractP2GenTblDetailTrRow6TdCell2;
        protected MVCViewTableCell _fdsObjectOfTheContractP2GenTblDetailTrRow6TdCell3;
        protected MVCViewTableCell _fdsObjectOfTheContractP2GenTblDetailTrRow7TdCell1;
        protected MVCViewTableCell _fdsObjectOfTheContractP2GenTblDetailTrRowLotsTdCellLotsLabel;
        protected MVCViewTableCell _fdsObjectOfTheContractP2GenTblDetailTrRowLotsTdCellLotsRadio;
        protected MVCViewTableCell _tblContainerTrRow2TdCell1TblFormTrContactInfoTdCell1;
        protected MVCViewTableCell _tblContainerTrRow2TdCell1TblFormTrRowComplyWithMinimalPurchaseTdCell1;
        protected MVCViewTableCell _tblContainerTrRow2TdCell1TblFormTrRowContactsTdCell1;
        protected MVCViewTableCell _tdComplyWithMinimalPurchaseLabelCell;
        protected MVCViewTableCell _trAllowEachBidderToViewTheirEvaluationScoreRowTdAllowEachBidderToViewTheirEvaluationScoreCell;
        protected MVCViewTableCell _trAllowEachBidderToViewTheirEvaluationScoreRowTdAllowEachBidderToViewTheirEvaluationScoreLabelCell;
        protected MVCViewTableCell _trComplianceContractValueRowTdEmptyCell1;
        protected MVCViewTableCell _trComplianceGoodsValueRowTdEmptyCell1;
        protected MVCViewTableCell _trComplianceInvestValueRowTdEmptyCell1;
        protected MVCViewTableCell _trComplianceRepayValueRowTdEmptyCell1;
        protected MVCViewTableCell _trDeadlineToSubmitDocumentsTimeRowTdCell1;
        protected MVCViewTableCell _trDeadlineToSubmitDocumentsTimeRowTdCell2;
        protected MVCViewTableCell _trDeadlineToSubmitDocumentsTimeRowTdCell3;
        protected MVCViewTableCell _trProcessWillAllowAuctionRowTdProcessWillAllowAuctionFieldCell;
        protected MVCViewTableCell _trProcessWillAllowAuctionRowTdProcessWillAllowAuctionLabelCell;
        protected MVCViewTableCell _trProcessWillAllowAuctionRowTdProcessWillAllowAuctionValidationCell;
        protected MVCViewTableCell _trrowShowPublishUserTdShowPublishUserLabel;
        /// <summary>
        /// From here the fields no longer follow type order. A row, its cells and the content of
        /// those cells are declared next to each other, for example the contacts row, its cells and
        /// the street address span.
        /// </summary>
        protected MVCViewTableRow _fdsAdditionalCommentsP2GenTblDetailTrRow1;
        protected MVCViewTableRow _fdsAuctionDetailsFieldSetTblAllowAutomaticExtraTime_ContainerTrRow1;
        protected MVCViewTableRow _fdsContactsP2GenTblDetailTrRow1;
        protected MVCViewTableCell _fdsContactsP2GenTblDetailTrRow1TdCell1;
        protected MVCViewTableCell _fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow1TdCell1;
        protected MVCViewTableCell _fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow1TdCell2;
        protected MVCViewSpan _fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow1TdCell2SpnStreetAddress;
        protected MVCViewFieldSet _fdsQuestionnaireP2Gen;
        protected MVCViewTableRow _fdsQuestionnaireP2GenTblQuestionnaireSumTableTrRow1;
        protected MVCViewFieldSet _fdsRequestSummaryInfoP2Gen;
        protected MVCViewLabel _lblStreetAddressGen;
        protected MVCViewTableRow _tblContainerTrRow2TdCell1TblFormTrContactInfo;
        protected MVCViewTableRow _tblContainerTrRow2TdCell1TblFormTrQuestionnaireAnchorRow;
        protected MVCViewTableCell _tblContainerTrRow2TdCell1TblFormTrQuestionnaireAnchorRowTdCell1;
        /// <summary>
        /// One of the two anchor bar fields in this piece; the other is the summary anchor bar a
        /// few fields below.
        /// </summary>
        protected MVCViewAnchorBar _tblContainerTrRow2TdCell1TblFormTrQuestionnaireAnchorRowTdCell1AncbarQuestionnaireAnchorBar;
        protected MVCViewTableRow _tblContainerTrRow2TdCell1TblFormTrRowComplyWithMinimalPurchase;
        protected MVCViewTableRow _tblContainerTrRow2TdCell1TblFormTrRowContacts;
        protected MVCViewTableRow _tblContainerTrRow2TdCell1TblFormTrRowSummaryInfo;
        protected MVCViewTableCell _tblContainerTrRow2TdCell1TblFormTrRowSummaryInfoTdCell1;
        protected MVCViewTableRow _tblContainerTrRow2TdCell1TblFormTrSummaryAnchorRow;
        protected MVCViewTableCell _tblContainerTrRow2TdCell1TblFormTrSummaryAnchorRowTdCell1;
        protected MVCViewAnchorBar _tblContainerTrRow2TdCell1TblFormTrSummaryAnchorRowTdCell1AncbarContractNoticeSummaryAnchorBar;
        protected MVCViewTableCell _tdProcessInformationCell;
        protected MVCViewTableRow _trDeadlineToSubmitDocumentsTimeRow;
        protected MVCViewTableRow _trProcessInformationRow;
        protected MVCViewTableRow _trProcessWillAllowAuctionRow;
        protected MVCViewTableRow _trRequestQuestionnaireRow;
        protected MVCViewTableCell _trRequestQuestionnaireRowTdCell1;
        protected MVCViewTableRow _trrowShowPublishUser;

        // As the generated controllers' paging steps: the controller fills the page; the generated one has nothing to render.
        protected virtual ActionResult ContractsGridGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            // EmptyResult writes nothing to the response, so a paging request reaching this base
            // step answers with an empty body. startIdx, endIdx and pageNumber are ignored here
            // and only matter to an override.
            return new EmptyResult();
        }

        protected virtual ActionResult GridDocumentListGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            // The document list grid gets the same empty default. Each grid has its own virtual
            // step, so an override can fill one grid's page while the other grids keep returning
            // nothing.
            return new EmptyResult();
        }

        protected virtual ActionResult InterestedListGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            // The interested list's paging defaults to an empty response until a deriving
            // controller overrides it.
            return new EmptyResult();
        }

        protected virtual ActionResult ReceiptsGridGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            // The receipts grid's page is empty unless overridden; the index range is passed
            // through untouched to any override.
            return new EmptyResult();
        }

        protected virtual ActionResult PublicMessagesGridGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            // This is the first of two paging steps for public messages.
            return new EmptyResult();
        }

        protected virtual ActionResult PublicMessagesGridBeforeInterestGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            // This is the second public messages paging step. Overriding one of the two leaves the
            // other returning an empty result.
            return new EmptyResult();
        }

        protected virtual ActionResult BiddersListGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            // The bidders list has both a paging step here and a sorting step below; overriding
            // only one leaves the other empty.
            return new EmptyResult();
        }

        protected virtual ActionResult PlannedAcquisitionsGridGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            // The planned acquisitions grid's paging defaults to an empty response.
            return new EmptyResult();
        }

        // As the generated controllers' sorting steps: sorting does nothing unless the controller overrides it.
        protected virtual ActionResult BiddersListOrderByInternal(string columnId, string sort)
        {
            // columnId and sort are ignored here, so an ordering request on the bidders list gets
            // an empty body unless an override applies them.
            return new EmptyResult();
        }

        protected virtual ActionResult InterestedListOrderByInternal(string columnId, string sort)
        {
            // The interested list's ordering gets the same empty default; it is independent of
            // that list's paging step above.
            return new EmptyResult();
        }

        // The application log the controller writes a failed download's error to.
        protected Fenlalio.CommonLibrary.Helpers.LogHelper Log => Fenlalio.CommonLibrary.Helpers.LogHelper.Instance;

        // The documents grid's cells as its other generator version names their initializers (its
        // InitializeGridDocumentListElement piece): the pieces' own ones.
        public virtual MVCViewSpan InitializeColumnDocumentNameP2GenDocumentDescriptionElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement column, AlneDex.Mvc.Community.Tendering.Models.ContractNoticeDocumentModelValueNode item, int rowIndex)
        {
            // This is a pure forward: column, item and rowIndex pass through unchanged, and the
            // span returned by the description initializer is returned as is. Unless this method
            // is overridden, both names yield the same element for the same arguments.
            return InitializeColumnDocumentDescriptionP2GenDocumentDescriptionElement(column, item, rowIndex);
        }

        public virtual MVCViewSpan InitializeColumnDocumentNameP2GenIsDocumentPaidElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement column, AlneDex.Mvc.Community.Tendering.Models.ContractNoticeDocumentModelValueNode item, int rowIndex)
        {
            // This forwards to the is-paid initializer the same way. Only the entry point's name
            // differs, and the element returned is the one that initializer builds.
            return InitializeColumnDocumentIsPaidP2GenDocumentIsPaidElement(column, item, rowIndex);
        }

        public virtual MVCViewLink InitializeColumnDocumentNameP2GenDownloadDocumentElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement column, AlneDex.Mvc.Community.Tendering.Models.ContractNoticeDocumentModelValueNode item, int rowIndex)
        {
            // Forwards to the download link initializer with the same cell arguments, so for a
            // given row index both names produce that initializer's link.
            return InitializeDownloadLinkP3GenElement(column, item, rowIndex);
        }

        public virtual MVCViewLink InitializeColumnDocumentNameP2GenDetailDocumentElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement column, AlneDex.Mvc.Community.Tendering.Models.ContractNoticeDocumentModelValueNode item, int rowIndex)
        {
            // Forwards to the detail link initializer in the same way, returning its link
            // unchanged.
            return InitializeDetailLinkP3GenElement(column, item, rowIndex);
        }

        // The amortization plan's total: the controller computes it; the generated one has none.
        protected virtual StringValueWrapper GetAmortizationPlanSum()
        {
            // Null, not an empty wrapper. Any caller that uses this base result must cope with
            // null, and only an override supplies a total.
            return null;
        }
    }
}
