/*
 * Releases and seeds state for the comparative analysis edit controller, which builds on the
 * procedure document controller base with the comparative analysis edit model. CleanElements drops
 * the controller's references to the page's elements (form, tables, rows, cells, toolbar buttons,
 * spans, images, date and numeric boxes, hidden fields) by setting each field to null.
 * SetModelDefaultValues fills seven model properties with fixed or user-derived defaults, each
 * only when it holds no value yet. CleanElements writes only element fields and
 * SetModelDefaultValues writes only the model, so neither undoes the other's work whichever runs
 * first.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    public abstract partial class ComparativeAnalysisEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeAnalysisEditModel> {
        /// <summary>
        /// Does nothing but assign null to each element field named below. Null assignments cannot
        /// throw, so the method is safe to repeat: a second call on fields that are already cleared
        /// gives the same result. After it returns, any code that reads one of these fields gets
        /// null until the field is assigned again. Dropping the references also lets the element
        /// objects be garbage collected once nothing else holds them. The method is virtual, so a
        /// derived controller can clear extra fields in an override; an override that skips the
        /// base call leaves every field listed here still set.
        /// </summary>
        protected virtual void CleanElements() {
            // No assignment in this method reads any field, so the order of these lines has no
            // effect. Lines can be moved, added or removed independently. A field that is left out
            // of this list simply keeps its reference after the call, while the fields around it
            // are cleared.
            _frmMainForm = null;
            _frmMainFormTblMainTable = null;
            _frmMainFormTblMainTableTrRow1 = null;
            _frmMainFormTblMainTableTrRow1TdCell1 = null;
            _frmMainFormTblMainTableTrRow1TdCell1TbToolBar = null;
            // Buttons with matching names also exist further down as _tbToolBarPlaceHolder fields.
            // Each set is nulled on its own lines, and clearing one set does not clear the other,
            // so a new toolbar button may need a line in both places.
            _btnUpdateButton = null;
            _btnCreateAward = null;
            _btnAdoptPricesToBudget = null;
            _btnConfirmSuppliers = null;
            _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp = null;
            _frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack = null;
            // The warning row, the warning panel table, the warning image and the message spans
            // are cleared as one group. Each one is still a separate field and needs its own
            // assignment here.
            _trRowWarnig = null;
            _trRowWarnigTdRowWarnigCell1 = null;
            // Nulling _arfAnalysisCreationAutoRefresh only removes this controller's reference to
            // the object. It does not stop or dispose the object, and it has no effect on anything
            // the object has already emitted.
            _arfAnalysisCreationAutoRefresh = null;
            _divWarnigPanel = null;
            _divWarnigPanelTblWarnigTable = null;
            _divWarnigPanelTblWarnigTableTrWarnigRow1 = null;
            _divWarnigPanelTblWarnigTableTrWarnigRow1TdWarnigRow1Cell1 = null;
            _imgWaningP2Gen = null;
            _divWarnigPanelTblWarnigTableTrWarnigRow1TdWarnigRow1Cell2 = null;
            _spnWarnigMessage1 = null;
            _spnSpace = null;
            _frmMainFormTblMainTableTrRow2 = null;
            _frmMainFormTblMainTableTrRow2TdCell1 = null;
            // The content table group starts here, together with the canceled-reply panel that
            // follows. Its deep names repeat the full parent chain, so a field's name alone shows
            // where it sits under the content table.
            _tblContent = null;
            _tblContentTrRow1 = null;
            _tblContentTrRow1TdCell1 = null;
            _tblContentTrRow1TdCell1SpnActionTitle = null;
            _tblContentTrRowCanceled = null;
            _tblContentTrRowCanceledTdRowCanceledCell1 = null;
            _tblContentTrRowCanceledTdRowCanceledCell1DivReplyCanceledPanel = null;
            _tblContentTrRowCanceledTdRowCanceledCell1DivReplyCanceledPanelTblReplyCancel = null;
            _tblContentTrRowCanceledTdRowCanceledCell1DivReplyCanceledPanelTblReplyCancelTrReplyCancelRow1 = null;
            _tblContentTrRowCanceledTdRowCanceledCell1DivReplyCanceledPanelTblReplyCancelTrReplyCancelRow1TdReqCancelRow1Cell1 = null;
            _imgWaningInvalidReply = null;
            _tblContentTrRowCanceledTdRowCanceledCell1DivReplyCanceledPanelTblReplyCancelTrReplyCancelRow1TdReplyCancelRow1Cell2 = null;
            _spnCanceledMessage = null;
            _trMain = null;
            _trMainTdCell1 = null;
            // In the analysis info fieldset, the input fields are _txtReferenceGen, _txtNameGen,
            // _selAvailableLots, _chkExportableOnConnect and _txaCommentsGen. Only the
            // controller's references to these fields are cleared. This method never touches
            // Model, so any data the model already holds survives the call.
            _fdsAnalysisInfoP2Gen = null;
            _fdsAnalysisInfoP2GenTblAnalysisInfoTable = null;
            _fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow1 = null;
            _fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow1TdCell1 = null;
            _lblRequestUnderAnlysis = null;
            _fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow1TdCell2 = null;
            _spnRequestNameLabel = null;
            _fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow1TdCell3 = null;
            _fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow7 = null;
            _fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow7TdCell1 = null;
            _lblAnalysisReferenceGen = null;
            _fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow7TdCell2 = null;
            _txtReferenceGen = null;
            _fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow7TdCell3 = null;
            _fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow8 = null;
            _fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow8TdCell1 = null;
            _lblAnalysisNameGen = null;
            _fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow8TdCell2 = null;
            _txtNameGen = null;
            _fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow8TdCell3 = null;
            _fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRowLots = null;
            _fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRowLotsTdCell1 = null;
            _lblRowLots = null;
            _fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRowLotsTdCell2 = null;
            _selAvailableLots = null;
            _fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRowLotsTdCell3 = null;
            _trExportableOnConnectRow = null;
            _trExportableOnConnectRowTdCell1 = null;
            _lblExportableOnConnectLbl = null;
            _trExportableOnConnectRowTdCell2 = null;
            // _chkExportableOnConnect and _chkExportableOnConnectResume further down are distinct
            // fields. Each one is nulled separately, so clearing one never clears the other.
            _chkExportableOnConnect = null;
            _trExportableOnConnectRowTdCell3 = null;
            _fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow6 = null;
            _fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow6TdCell1 = null;
            _lblComments = null;
            _fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow6TdCell2 = null;
            _txaCommentsGen = null;
            _fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow6TdCell3 = null;
            // The budget dossier info rows pair a label field with a value span; for example,
            // _lblBudgetNameGen is paired with the SpnBudgetName field. Both halves of each pair
            // are nulled, so neither keeps a reference after the call.
            _fdsBudgetDossierInfoP2Gen = null;
            _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTable = null;
            _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow6 = null;
            _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow6TdCell1 = null;
            _lblBudgetUniqueIdentifierGen = null;
            _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow6TdCell2 = null;
            _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow6TdCell2SpnBudgetUniqueIdentifier = null;
            _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow6TdCell3 = null;
            _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow7 = null;
            _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow7TdCell1 = null;
            _lblBudgetNameGen = null;
            _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow7TdCell2 = null;
            _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow7TdCell2SpnBudgetName = null;
            _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow7TdCell3 = null;
            _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow2 = null;
            _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow2TdCell1 = null;
            _lblProcedureType1Gen = null;
            _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow2TdCell2 = null;
            _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow2TdCell2SpnProcedureProfileLabel = null;
            _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow2TdCell3 = null;
            _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow3 = null;
            _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow3TdCell1 = null;
            _lblBusinessOperation1Gen = null;
            _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow3TdCell2 = null;
            _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow3TdCell2SpnBusinessOperationName = null;
            _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow3TdCell3 = null;
            // This is the first of four selection fieldsets: budget replies, replies, reply lots
            // and budget groups. Each follows the same shape: a help text row, a separator, then
            // an options table with one row and one cell. All of them are cleared in full.
            _fdsBudgetRepliesUnderAnalysisP2Gen = null;
            _fdsBudgetRepliesUnderAnalysisP2GenTblBudgetRepliesUnderAnalysisTable = null;
            _fdsBudgetRepliesUnderAnalysisP2GenTblBudgetRepliesUnderAnalysisTableTrHelpText = null;
            _fdsBudgetRepliesUnderAnalysisP2GenTblBudgetRepliesUnderAnalysisTableTrHelpTextTdCellHelp = null;
            _spnPleaseSelectWhichRepliesYouWouGen = null;
            _fdsBudgetRepliesUnderAnalysisP2GenTblBudgetRepliesUnderAnalysisTableTrSeparator = null;
            _fdsBudgetRepliesUnderAnalysisP2GenTblBudgetRepliesUnderAnalysisTableTrSeparatorTdSeparator = null;
            _fdsBudgetRepliesUnderAnalysisP2GenTblBudgetRepliesUnderAnalysisTableTrRow5 = null;
            _fdsBudgetRepliesUnderAnalysisP2GenTblBudgetRepliesUnderAnalysisTableTrRow5TdCell1 = null;
            _fdsBudgetRepliesUnderAnalysisP2GenTblBudgetRepliesUnderAnalysisTableTrRow5TdCell1TblBudgetOptions = null;
            _fdsBudgetRepliesUnderAnalysisP2GenTblBudgetRepliesUnderAnalysisTableTrRow5TdCell1TblBudgetOptionsTrRow1 = null;
            _fdsBudgetRepliesUnderAnalysisP2GenTblBudgetRepliesUnderAnalysisTableTrRow5TdCell1TblBudgetOptionsTrRow1TdCell1 = null;
            // The replies fieldset is the only one of the four with extra rows: a
            // number-of-replies row, a second separator and a lot-selection text row. Each of
            // these has its own fields, which are nulled here as well.
            _fdsRepliesUnderAnalysisP2Gen = null;
            _fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTable = null;
            _fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrHelpText = null;
            _fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrHelpTextTdCellHelp = null;
            _spnPleaseSelectWhichRepliesYouWou1Gen = null;
            _fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrSeparator = null;
            _fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrSeparatorTdSeparator = null;
            _fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrNumberOfReplies = null;
            _fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrNumberOfRepliesTdNumberOfReplies = null;
            _spnNumberOfReplies = null;
            _fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrSeparator2 = null;
            _fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrSeparator2TdSeparator2 = null;
            _fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrLotText = null;
            _fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrLotTextTdCell1 = null;
            _spnLotselectionLabel = null;
            _fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrRow5 = null;
            _fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrRow5TdCell1 = null;
            _fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrRow5TdCell1TblOptions = null;
            _fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrRow5TdCell1TblOptionsTrRow1 = null;
            _fdsRepliesUnderAnalysisP2GenTblRepliesUnderAnalysisTableTrRow5TdCell1TblOptionsTrRow1TdCell1 = null;
            _fdsRepliesLotsUnderAnalysisP2Gen = null;
            _fdsRepliesLotsUnderAnalysisP2GenTblRepliesLotsUnderAnalysisTable = null;
            _fdsRepliesLotsUnderAnalysisP2GenTblRepliesLotsUnderAnalysisTableTrHelpText = null;
            _fdsRepliesLotsUnderAnalysisP2GenTblRepliesLotsUnderAnalysisTableTrHelpTextTdCellHelp = null;
            _spnPleaseSelectWhichLotsYouWouldLGen = null;
            _fdsRepliesLotsUnderAnalysisP2GenTblRepliesLotsUnderAnalysisTableTrSeparator = null;
            _fdsRepliesLotsUnderAnalysisP2GenTblRepliesLotsUnderAnalysisTableTrSeparatorTdSeparator = null;
            _fdsRepliesLotsUnderAnalysisP2GenTblRepliesLotsUnderAnalysisTableTrRow5 = null;
            _fdsRepliesLotsUnderAnalysisP2GenTblRepliesLotsUnderAnalysisTableTrRow5TdCell1 = null;
            _fdsRepliesLotsUnderAnalysisP2GenTblRepliesLotsUnderAnalysisTableTrRow5TdCell1TblLotsOptions = null;
            _fdsRepliesLotsUnderAnalysisP2GenTblRepliesLotsUnderAnalysisTableTrRow5TdCell1TblLotsOptionsTrRow1 = null;
            _fdsRepliesLotsUnderAnalysisP2GenTblRepliesLotsUnderAnalysisTableTrRow5TdCell1TblLotsOptionsTrRow1TdCell1 = null;
            _fdsGroupsUnderAnalysisP2Gen = null;
            _fdsGroupsUnderAnalysisP2GenTblRepliesBudgetGroupsUnderAnalysisTable = null;
            _fdsGroupsUnderAnalysisP2GenTblRepliesBudgetGroupsUnderAnalysisTableTrHelpText = null;
            _fdsGroupsUnderAnalysisP2GenTblRepliesBudgetGroupsUnderAnalysisTableTrHelpTextTdCellHelp = null;
            _spnPleaseSelectWhichBudgetGroupYoGen = null;
            _fdsGroupsUnderAnalysisP2GenTblRepliesBudgetGroupsUnderAnalysisTableTrSeparator = null;
            _fdsGroupsUnderAnalysisP2GenTblRepliesBudgetGroupsUnderAnalysisTableTrSeparatorTdSeparator = null;
            _fdsGroupsUnderAnalysisP2GenTblRepliesBudgetGroupsUnderAnalysisTableTrRow5 = null;
            _fdsGroupsUnderAnalysisP2GenTblRepliesBudgetGroupsUnderAnalysisTableTrRow5TdCell1 = null;
            _fdsGroupsUnderAnalysisP2GenTblRepliesBudgetGroupsUnderAnalysisTableTrRow5TdCell1TblBudgetGroupOptions = null;
            _fdsGroupsUnderAnalysisP2GenTblRepliesBudgetGroupsUnderAnalysisTableTrRow5TdCell1TblBudgetGroupOptionsTrRow1 = null;
            _fdsGroupsUnderAnalysisP2GenTblRepliesBudgetGroupsUnderAnalysisTableTrRow5TdCell1TblBudgetGroupOptionsTrRow1TdCell1 = null;
            // The analysis summary section starts here. It takes in the title bar, the left-side
            // detail table, the right-side totals, the comparative map section and the two summary
            // grids. All of these fields are cleared by the lines that follow.
            _trAnalysisResume = null;
            _trAnalysisResumeTdCell1 = null;
            _divComparativeAnalysisResume = null;
            _divComparativeAnalysisResumeTitle = null;
            _imgResumeTitleImage = null;
            _spnResumeTitleSpan = null;
            _btnEditComparativeMap = null;
            _spnResumeStateSpan = null;
            // The four state images, gray, green, yellow and red, are separate fields, and each
            // one is nulled. An added state image would need its own line here, or it would keep
            // its reference after the call.
            _imgResumeStateImageGray = null;
            _imgResumeStateImageGreen = null;
            _imgResumeStateImageYellow = null;
            _imgResumeStateImageRed = null;
            _divComparativeAnalysisResumeTitleDivClearBoth = null;
            _divComparativeAnalysisResumeLeftSideDiv = null;
            _tblComparativeAnalysisResumeLeftSide = null;
            _tblComparativeAnalysisResumeLeftSideTrReferencesRow = null;
            _tblComparativeAnalysisResumeLeftSideTrReferencesRowTdCell1 = null;
            _spnProcedureProfileLabel = null;
            _lnkLinkRequestUniqueIdentifierGen = null;
            _tblComparativeAnalysisResumeLeftSideTrDescriptionRow = null;
            _tblComparativeAnalysisResumeLeftSideTrDescriptionRowTdCell1 = null;
            _spnRequestDescription = null;
            _trLotRow = null;
            _trLotRowTdCell1 = null;
            _spnLotRowSpan = null;
            _spnLotRowValue = null;
            _tblComparativeAnalysisResumeLeftSideTrBusinessOperationRow = null;
            _tblComparativeAnalysisResumeLeftSideTrBusinessOperationRowTdCell1 = null;
            _spnBusinessOperationTitle = null;
            _spnBusinessOperationName = null;
            _trCommentsRow = null;
            _trCommentsRowTdCell1 = null;
            _spnCommentsTitle = null;
            _spnCommentsValue = null;
            _tblComparativeAnalysisResumeLeftSideTrSeparator = null;
            _tblComparativeAnalysisResumeLeftSideTrSeparatorTdCell1 = null;
            _trRequestPublishingDateRow = null;
            _trRequestPublishingDateRowTdCell1 = null;
            _spnRequestPublishingDateTitle = null;
            // The three date fields are for the request publishing date, the deadline date and the
            // expected award date. Only the controller's references to these controls are cleared
            // here. This method does not read or reset any date value held in the model.
            _dtmbRequestPublishingDateValue = null;
            _trRequestDeadlineDateRow = null;
            _trRequestDeadlineDateRowTdCell1 = null;
            _spnRequestDeadlineDateTitle = null;
            _dtmbRequestDeadlineDateValue = null;
            _trRequestExpectedAwardDateRow = null;
            _trRequestExpectedAwardDateRowTdCell1 = null;
            _spnRequestExpectedAwardDateTitle = null;
            _dtmbRequestExpectedAwardDateValue = null;
            _divComparativeAnalysisResumeRightSideDiv = null;
            _divTotalValueContainer = null;
            _spnTotalValueTitle = null;
            _divTotalValueContainerBrkBr1 = null;
            _divTotalValueContainerBrkBr2 = null;
            _divTotalValueContainerBrkBr3 = null;
            // _cbxTotalValueNumeric here and _cbxTotalValueFielddNumeric in the global grid are
            // different fields. Each one is nulled on its own line, so clearing one leaves the
            // other to its own assignment.
            _cbxTotalValueNumeric = null;
            _divExportableOnConnectDiv = null;
            _lblExportableOnConnectResumeLbl = null;
            _chkExportableOnConnectResume = null;
            _divComparativeAnalysisResumeClearDiv = null;
            _divSeeCompleteComparativeMapSection = null;
            _btnSeeCompleteComparativeMap = null;
            _divSeeCompleteComparativeMapSectionBrkBr1 = null;
            _lnkProposalsNotIncludedTitle = null;
            _spnProposalsIncludedTitle = null;
            _divComparativeAnalysisResumeHeader = null;
            _divComparativeAnalysisResumeLeftHeader = null;
            _spnComparativeAnalysisResumeLeftHeaderTitle = null;
            _divComparativeAnalysisResumeRightHeader = null;
            _btnComparativeAnalysisResumeRightHeaderButton = null;
            _divComparativeAnalysisResumeHeaderDivClearBoth = null;
            // The summary header grid has two header cells, award and reply. They are followed by
            // a label row with one cell and span per column, and each cell and span pair is
            // cleared.
            _divComparativeAnalysisResumeGridContainer = null;
            _tblComparativeAnalysisResumeHeaderGrid = null;
            _trComparativeAnalysisResumeGridHeader = null;
            _trComparativeAnalysisResumeGridHeaderTdEmptyCell1 = null;
            _tdAwardHeader = null;
            _spnAwardHeaderLabel = null;
            _tdReplyHeader = null;
            _spnReplyHeaderLabel = null;
            _trComparativeAnalysisResumeGridLabelRow = null;
            _tdSupplierNameLabelCell = null;
            _spnSupplierNameLabel = null;
            _tdSupplierEvaluationLabelCell = null;
            _spnSupplierEvaluationLabel = null;
            _tdRequestReferenceLabelCell = null;
            _spnRequestReferenceLabel = null;
            _tdAwardTotalItemsLabelCell = null;
            _spnAwardTotalItemsLabel = null;
            _tdAwardValueLabelCell = null;
            _spnAwardValueLabel = null;
            _tdAwardICSLabelCell = null;
            _spnAwardICSLabel = null;
            _tdAwardICVCeilingLabelCell = null;
            _spnAwardICVCeilingLabel = null;
            _tdAwardICVSalesLabelCell = null;
            _spnAwardICVSalesLabel = null;
            _tdReplyTotalValueLabelCell = null;
            _spnReplyTotalValueLabel = null;
            _tdReplyICSLabelCell = null;
            _spnReplyICSLabel = null;
            _tdReplyICVCeilingLabelCell = null;
            _spnReplyICVCeilingLabel = null;
            _tdReplyICVSalesLabelCell = null;
            _spnReplyICVSalesLabel = null;
            _tdReplyItemsLabelCell = null;
            _spnReplyItemsLabel = null;
            _tdUnrepliedItemsLabelCell = null;
            _spnUnrepliedItemsLabel = null;
            // The global grid's empty row has twelve cells, EmptyCell1 through EmptyCell12, each
            // with its own span, EmptySpan1 through EmptySpan12. All twenty-four fields are
            // nulled, so a thirteenth cell would need two more lines.
            _tblComparativeAnalysisResumeGlobalGrid = null;
            _tblComparativeAnalysisResumeGlobalGridTrEmptyRow = null;
            _tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell1 = null;
            _tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell1SpnEmptySpan1 = null;
            _tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell2 = null;
            _tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell2SpnEmptySpan2 = null;
            _tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell3 = null;
            _tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell3SpnEmptySpan3 = null;
            _tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell4 = null;
            _tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell4SpnEmptySpan4 = null;
            _tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell5 = null;
            _tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell5SpnEmptySpan5 = null;
            _tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell6 = null;
            _tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell6SpnEmptySpan6 = null;
            _tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell7 = null;
            _tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell7SpnEmptySpan7 = null;
            _tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell8 = null;
            _tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell8SpnEmptySpan8 = null;
            _tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell9 = null;
            _tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell9SpnEmptySpan9 = null;
            _tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell10 = null;
            _tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell10SpnEmptySpan10 = null;
            _tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell11 = null;
            _tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell11SpnEmptySpan11 = null;
            _tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell12 = null;
            _tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell12SpnEmptySpan12 = null;
            // The global grid's header row and its four data rows follow. Each data row has a
            // header cell, a span and a value cell holding a numeric box, and the first data row
            // also has the ICS and ICV total spans.
            _trComparativeAnalysisResumeGlobalGridHeaderRow = null;
            _trComparativeAnalysisResumeGlobalGridHeaderRowTdEmptyCell = null;
            _tdICSHeader = null;
            _spnICSHeaderLabel = null;
            _tdICVHeader = null;
            _spnICVHeaderLabel = null;
            _trComparativeAnalysisResumeGlobalGridRow1 = null;
            _trComparativeAnalysisResumeGlobalGridRow1TdEmptyCell = null;
            _tdTotalValueHeader = null;
            _spnTotalValueHeaderSpan = null;
            _tdTotalValueFieldCell = null;
            _cbxTotalValueFielddNumeric = null;
            _tdTotalICSCell = null;
            _spnTotalICS = null;
            _tdTotalICVCeilingCell = null;
            _spnTotalICVCeiling = null;
            _tdTotalICVSalesCell = null;
            _spnTotalICVSales = null;
            _trComparativeAnalysisResumeGlobalGridRow2 = null;
            _trComparativeAnalysisResumeGlobalGridRow2TdEmptyCell = null;
            _tdTotalAwardValueHeader = null;
            _spnTotalAwardValueHeaderSpan = null;
            _tdTotalCeilingValueCell = null;
            _cbxTotalCeilingValueNumeric = null;
            _trComparativeAnalysisResumeGlobalGridRow3 = null;
            _trComparativeAnalysisResumeGlobalGridRow3TdEmptyCell = null;
            _tdTotalCostHeader = null;
            _spnTotalCostHeaderSpan = null;
            _tdTotalCostValueCell = null;
            _cbxTotalCostValueNumeric = null;
            _trComparativeAnalysisResumeGlobalGridRow4 = null;
            _trComparativeAnalysisResumeGlobalGridRow4TdEmptyCell = null;
            _tdTotalSalesHeader = null;
            _spnTotalSalesHeaderSpan = null;
            _tdTotalSalesValueCell = null;
            _cbxTotalSalesValueNumeric = null;
            // The toolbar placeholder row holds the _tbToolBarPlaceHolder button fields that
            // mirror the toolbar buttons named near the top. Both sets are cleared independently.
            _frmMainFormTblMainTableTrRow3 = null;
            _frmMainFormTblMainTableTrRow3TdCell1 = null;
            _tbToolBarPlaceHolder = null;
            _tbToolBarPlaceHolderBtnUpdateButton = null;
            _tbToolBarPlaceHolderBtnCreateAward = null;
            _tbToolBarPlaceHolderBtnAdoptPricesToBudget = null;
            _tbToolBarPlaceHolderBtnConfirmSuppliers = null;
            _tbToolBarPlaceHolderBtnClosePopUp = null;
            _tbToolBarPlaceHolderLnkBack = null;
            _frmMainFormTblMainTableTrRow4 = null;
            _frmMainFormTblMainTableTrRow4TdCell1 = null;
            // The last group is the two hidden fields and the approval area. Once this line has
            // run, every field assigned in this method reads null.
            _hdnAnalysis = null;
            _hdnOtherCriteria = null;
            _divApprovalArea = null;
        }
        /// <summary>
        /// Overrides the base controller's default hook by walking seven model properties. Each
        /// property is set only when its HasValue is false, so a value that is already present,
        /// including false or zero, is kept. No block reads another model property, so the order of
        /// the blocks does not change the outcome. Calling the method a second time changes
        /// nothing, because every property has a value after the first call.
        /// </summary>
        protected override void SetModelDefaultValues() {
            // The cast makes the literal 2 a short. Example: if IntermediumDecimalPlaces has no
            // value, it becomes 2; if it already holds 4, it stays 4, because the check looks only
            // at HasValue.
            if (!this.Model.IntermediumDecimalPlaces.HasValue) {
                this.Model.IntermediumDecimalPlaces.Value = ((short)(2));
            }
            // The default is false. An explicitly set false or true is kept, because the test is
            // on HasValue and not on the current value.
            if (!this.Model.TaskOwnersValidation.HasValue) {
                this.Model.TaskOwnersValidation.Value = false;
            }
            // The only default that is not a constant: it takes the company code from the current
            // user context at the moment of the call. Two users who open the same document can
            // therefore get different defaults, while a BuyerCode that is already set is never
            // replaced by the current user's company.
            if (!this.Model.BuyerCode.HasValue) {
                this.Model.BuyerCode.Value = Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext.CurrentCompanyCode;
            }
            // This uses the same short cast and the same default of 2 as IntermediumDecimalPlaces.
            // The two are separate properties, so a value set on one does not fill the other.
            if (!this.Model.TotalsDecimalPlaces.HasValue) {
                this.Model.TotalsDecimalPlaces.Value = ((short)(2));
            }
            // The default is true, applied only when DocumentRedirect is empty. A false value set
            // before this call survives it.
            if (!this.Model.DocumentRedirect.HasValue) {
                this.Model.DocumentRedirect.Value = true;
            }
            // The default is false, so ShowComparativeMap becomes false only if nothing has set it
            // yet. A true value set earlier is left as it is.
            if (!this.Model.ShowComparativeMap.HasValue) {
                this.Model.ShowComparativeMap.Value = false;
            }
            // The default is true. Like the others, it is written only when AcceptComposedResult
            // has no value, so a false value already in the model stays false.
            if (!this.Model.AcceptComposedResult.HasValue) {
                this.Model.AcceptComposedResult.Value = true;
            }
        }
    }
}
