/*
 * Builds, on first call, part of the element tree for the opportunity detail page. The parts are a
 * span with the buyer's comments on a cancelled request, the content row of tblContainer, that
 * row's cell, a full-width content table whose rows are appended in a fixed sequence, and the
 * summary-information row with its first cell. Each Initialize method tests its backing field for
 * null, creates the element with Controller set to this controller and ParentElement set to a
 * field, and stores it. It then calls its children's Initialize methods and adds the fields they
 * filled to its Cells or ChildElements. A parent stores its field before calling its children, so
 * a child reading that field as ParentElement gets the new parent. Visibility is given as delegate
 * wrappers over this.Model, and repeat calls leave elements already built untouched.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class OpportunityDetailControllerGenerated : CommunityControllerBase<Models.OpportunityDetailModel>
    {
        /// <summary>
        /// Creates the span for the external comments on a cancelled request. ParentElement takes
        /// the value of
        /// _tblContainerTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1TdReqCancelRow1Cell2
        /// at the moment this runs, so that cell must already be created for the span to be linked
        /// to it.
        /// </summary>
        public virtual void InitializeCanceldMessageExternalCommnetsElement()
        {
            // The null test makes the method act once per controller instance; later calls keep
            // the existing span, its text wrappers and its data attribute.
            if ((this._spnCanceldMessageExternalCommnets == null))
            {
                // Format wrapper whose single placeholder {0} pairs with the one-element Values
                // list holding the ExternalComments wrapper. That wrapper is taken from
                // ContractNoticeCancelData.Value now, at build time, not inside a delegate like
                // IsVisible. HelpText and Title below share this instance.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper spnCanceldMessageExternalCommnets_Text_1 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper() {
                        FormatString = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Buyer Comments: {0}"),
                        Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(((System.Collections.Generic.IEnumerable<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>)(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[] {
                                    this.Model.ContractNoticeCancelData.Value.ExternalComments})))};
                // Local alias of this; the finished span is stored into its field through this
                // alias only after the object initializer has completed.
                OpportunityDetailControllerGenerated _tblContainerTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1TdReqCancelRow1Cell2_0 = this;
                // The span is configured entirely in its object initializer before the field is
                // assigned, so the field never refers to a half-built span.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnCanceldMessageExternalCommnets_0 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Tendering.OpportunityDetail.spnCanceldMessageExternalCommnets") {
                        Controller = this,
                        Id = "spnCanceldMessageExternalCommnets",
                        IsVisible = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<bool?>)new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(new System.Func<bool?>(() => new System.Nullable<bool>(((this.Model.ContractNoticeCancelData.HasValue && this.Model.ContractNoticeCancelData.Value.ExternalComments.HasValue))))),
                        ParentElement = this._tblContainerTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1TdReqCancelRow1Cell2,
                        HelpText = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)spnCanceldMessageExternalCommnets_Text_1,
                        Title = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)spnCanceldMessageExternalCommnets_Text_1};
                // Text gets a separate wrapper built the same way: same format string, same single
                // value. It is a different instance from the one behind HelpText and Title.
                spnCanceldMessageExternalCommnets_0.Text = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper() {
                        FormatString = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Buyer Comments: {0}"),
                        Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(((System.Collections.Generic.IEnumerable<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>)(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[] {
                                    this.Model.ContractNoticeCancelData.Value.ExternalComments})))};
                // Storing the span here means the null test at the top skips this whole block on
                // later calls.
                _tblContainerTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1TdReqCancelRow1Cell2_0._spnCanceldMessageExternalCommnets = spnCanceldMessageExternalCommnets_0;
                // The data attribute is written only when Text is a format wrapper, which the
                // assignment just above makes it.
                if ((this._spnCanceldMessageExternalCommnets.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    // One entry for the single format value. Its value is the comment text when
                    // ExternalComments has a value, otherwise string.Empty, so the entry never
                    // holds null. For example, comments present give one object carrying that
                    // text; comments absent give one object carrying string.Empty.
                    System.Collections.Generic.List<object> spnCanceldMessageExternalCommnets_dataSentenceValues = new System.Collections.Generic.List<object> {
                            new { key="", value = (this.Model.ContractNoticeCancelData.Value.ExternalComments.HasValue ? this.Model.ContractNoticeCancelData.Value.ExternalComments.Value : string.Empty)}};
                    // The list is serialized by the JSON helper and stored in the span's
                    // data-sentencevalues attribute, next to the typed Text, Title and HelpText
                    // properties.
                    this._spnCanceldMessageExternalCommnets.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(spnCanceldMessageExternalCommnets_dataSentenceValues);
                }
            }
        }
        
        /// <summary>
        /// Creates the content row of tblContainer with its one cell. ParentElement reads
        /// _tblContainer at this moment, so that table should be created first for the row to be
        /// linked to it.
        /// </summary>
        public virtual void InitializeContainerRowContentElement()
        {
            if ((this._tblContainerTrRowContent == null))
            {
                // The (string)null cast selects the string-parameter constructor. The row is
                // assigned to its field before the cell is initialized, so the cell sees it as
                // ParentElement.
                this._tblContainerTrRowContent = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow((string)null) {
                        Controller = this,
                        Id = "tblContainer_trRowContent",
                        ParentElement = this._tblContainer,
                        Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection()};
                // Initialize the cell first, then add the field it filled. With the two lines
                // swapped, Add would receive whatever the field held beforehand, possibly null.
                this.InitializeContainerRowContentCell1Element();
                this._tblContainerTrRowContent.Cells.Add(this._tblContainerTrRowContentTdCell1);
            }
        }
        
        public virtual void InitializeContainerRowContentCell1Element()
        {
            if ((this._tblContainerTrRowContentTdCell1 == null))
            {
                // The cell is stored in its field before the content table is initialized, which
                // lets the table take this cell as its ParentElement.
                this._tblContainerTrRowContentTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell((string)null) {
                        Controller = this,
                        Id = "tblContainer_trRowContent_tdCell1",
                        ParentElement = this._tblContainerTrRowContent,
                        ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()};
                // Same initialize-then-add pairing: the table field is populated by this call and
                // appended as the cell's only child.
                this.InitializeContainerRowContentCell1TableContentElement();
                this._tblContainerTrRowContentTdCell1.ChildElements.Add(this._tblContainerTrRowContentTdCell1TblTableContent);
            }
        }
        
        public virtual void InitializeContainerRowContentCell1TableContentElement()
        {
            if ((this._tblContainerTrRowContentTdCell1TblTableContent == null))
            {
                // Full-width table holding every content section row; each row below is created
                // with this table as its ParentElement.
                this._tblContainerTrRowContentTdCell1TblTableContent = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable((string)null) {
                        Controller = this,
                        Id = "tblContainer_trRowContent_tdCell1_tblTableContent",
                        Width = new System.Web.UI.WebControls.Unit("100%"),
                        ParentElement = this._tblContainerTrRowContentTdCell1,
                        ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()};
                // Each pair below runs a row's Initialize method and then adds the field that
                // method populated. The Add order fixes the sequence of rows in ChildElements,
                // from the summary-information row down to the public-messages row. Moving or
                // inserting a section means moving both lines of its pair together.
                this.InitializeContainerRowContentCell1TableContentRowSummaryInfoElement();
                this._tblContainerTrRowContentTdCell1TblTableContent.ChildElements.Add(this._tblContainerTrRowContentTdCell1TblTableContentTrRowSummaryInfo);
                this.InitializeContainerRowContentCell1TableContentMipymesRowElement();
                this._tblContainerTrRowContentTdCell1TblTableContent.ChildElements.Add(this._tblContainerTrRowContentTdCell1TblTableContentTrMipymesRow);
                this.InitializeContainerRowContentCell1TableContentRowObjectOfTheContractElement();
                this._tblContainerTrRowContentTdCell1TblTableContent.ChildElements.Add(this._tblContainerTrRowContentTdCell1TblTableContentTrRowObjectOfTheContract);
                this.InitializeContainerRowContentCell1TableContentRowBuyerDossierCommercialAgreementsElement();
                this._tblContainerTrRowContentTdCell1TblTableContent.ChildElements.Add(this._tblContainerTrRowContentTdCell1TblTableContentTrRowBuyerDossierCommercialAgreements);
                // The APP row's field is _trRowAPP rather than a tblContainer-prefixed name; the
                // Add on the next line must use that matching field.
                this.InitializeRowAPPElement();
                this._tblContainerTrRowContentTdCell1TblTableContent.ChildElements.Add(this._trRowAPP);
                this.InitializeContainerRowContentCell1TableContentPublicityRowElement();
                this._tblContainerTrRowContentTdCell1TblTableContent.ChildElements.Add(this._tblContainerTrRowContentTdCell1TblTableContentTrPublicityRow);
                this.InitializeContainerRowContentCell1TableContentIdentificationRowElement();
                this._tblContainerTrRowContentTdCell1TblTableContent.ChildElements.Add(this._tblContainerTrRowContentTdCell1TblTableContentTrIdentificationRow);
                this.InitializeContainerRowContentCell1TableContentRowDocumentsTypeClassElement();
                this._tblContainerTrRowContentTdCell1TblTableContent.ChildElements.Add(this._tblContainerTrRowContentTdCell1TblTableContentTrRowDocumentsTypeClass);
                this.InitializeContainerRowContentCell1TableContentRowComplyWithMinimalPurchaseElement();
                this._tblContainerTrRowContentTdCell1TblTableContent.ChildElements.Add(this._tblContainerTrRowContentTdCell1TblTableContentTrRowComplyWithMinimalPurchase);
                this.InitializeContainerRowContentCell1TableContentRowProcessAssociatedWithSentenceT302Element();
                this._tblContainerTrRowContentTdCell1TblTableContent.ChildElements.Add(this._tblContainerTrRowContentTdCell1TblTableContentTrRowProcessAssociatedWithSentenceT302);
                this.InitializeContainerRowContentCell1TableContentRowFullSchedulingElement();
                this._tblContainerTrRowContentTdCell1TblTableContent.ChildElements.Add(this._tblContainerTrRowContentTdCell1TblTableContentTrRowFullScheduling);
                this.InitializeContainerRowContentCell1TableContentRowFinancialSettingsElement();
                this._tblContainerTrRowContentTdCell1TblTableContent.ChildElements.Add(this._tblContainerTrRowContentTdCell1TblTableContentTrRowFinancialSettings);
                this.InitializeContainerRowContentCell1TableContentRowBiddersListElement();
                this._tblContainerTrRowContentTdCell1TblTableContent.ChildElements.Add(this._tblContainerTrRowContentTdCell1TblTableContentTrRowBiddersList);
                this.InitializeContainerRowContentCell1TableContentRowContractDocumentsElement();
                this._tblContainerTrRowContentTdCell1TblTableContent.ChildElements.Add(this._tblContainerTrRowContentTdCell1TblTableContentTrRowContractDocuments);
                this.InitializeContainerRowContentCell1TableContentRowCurrentPublishedInterestedListElement();
                this._tblContainerTrRowContentTdCell1TblTableContent.ChildElements.Add(this._tblContainerTrRowContentTdCell1TblTableContentTrRowCurrentPublishedInterestedList);
                this.InitializeContainerRowContentCell1TableContentRowAwardInfoElement();
                this._tblContainerTrRowContentTdCell1TblTableContent.ChildElements.Add(this._tblContainerTrRowContentTdCell1TblTableContentTrRowAwardInfo);
                this.InitializeContainerRowContentCell1TableContentRowVisitsElement();
                this._tblContainerTrRowContentTdCell1TblTableContent.ChildElements.Add(this._tblContainerTrRowContentTdCell1TblTableContentTrRowVisits);
                this.InitializeContainerRowContentCell1TableContentBudgetSettingsRowElement();
                this._tblContainerTrRowContentTdCell1TblTableContent.ChildElements.Add(this._tblContainerTrRowContentTdCell1TblTableContentTrBudgetSettingsRow);
                this.InitializeContainerRowContentCell1TableContentRowAuctionSettingsElement();
                this._tblContainerTrRowContentTdCell1TblTableContent.ChildElements.Add(this._tblContainerTrRowContentTdCell1TblTableContentTrRowAuctionSettings);
                this.InitializeContainerRowContentCell1TableContentRowQuestionnaireElement();
                this._tblContainerTrRowContentTdCell1TblTableContent.ChildElements.Add(this._tblContainerTrRowContentTdCell1TblTableContentTrRowQuestionnaire);
                this.InitializeContainerRowContentCell1TableContentRowEvaluationElement();
                this._tblContainerTrRowContentTdCell1TblTableContent.ChildElements.Add(this._tblContainerTrRowContentTdCell1TblTableContentTrRowEvaluation);
                // The public-messages row is appended last, after the evaluation row.
                this.InitializeContainerRowContentCell1TableContentRowPublicMessagesElement();
                this._tblContainerTrRowContentTdCell1TblTableContent.ChildElements.Add(this._tblContainerTrRowContentTdCell1TblTableContentTrRowPublicMessages);
            }
        }
        
        /// <summary>
        /// Creates the summary-information row. Its visibility is computed from display flags on
        /// the model each time IsVisible is evaluated, and its single cell is created and attached
        /// after the row is stored.
        /// </summary>
        public virtual void InitializeContainerRowContentCell1TableContentRowSummaryInfoElement()
        {
            if ((this._tblContainerTrRowContentTdCell1TblTableContentTrRowSummaryInfo == null))
            {
                // Local alias of this, used to store the fully initialized row into its field in
                // one step.
                OpportunityDetailControllerGenerated _tblContainerTrRowContentTdCell1TblTableContentTrRowSummaryInfo_0 = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblContainerTrRowContentTdCell1TblTableContentTrRowSummaryInfo_1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow((string)null) {
                        Controller = this,
                        Id = "tblContainer_trRowContent_tdCell1_tblTableContent_trRowSummaryInfo",
                        IsVisible = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<bool?>)new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(new System.Func<bool?>(() => {
                            // True only when DisplaySummaryInformation is true and at least one of
                            // seven detail flags is true: buyer name, request reference, name,
                            // description, legal framework, procedure type or base price. For
                            // example, summary true with only DisplayBasePrice true gives true.
                            // Summary false gives false without reading the other flags, because
                            // && short-circuits.
                            if ((this.Model.DisplaySummaryInformation.Value.Value 
                                        && (this.Model.DisplayBuyerName.Value.Value 
                                        || (this.Model.DisplayRequestReference.Value.Value 
                                        || (this.Model.DisplayRequestName.Value.Value 
                                        || (this.Model.DisplayRequestDescription.Value.Value 
                                        || (this.Model.DisplayLegalFramework.Value.Value 
                                        || (this.Model.DisplayProcedureType.Value.Value 
                                        || this.Model.DisplayBasePrice.Value.Value))))))))
                            {
                                return new System.Nullable<bool>(true);
                            }
                            else
                            {
                                return new System.Nullable<bool>(false);
                            }
                        })),
                        ParentElement = this._tblContainerTrRowContentTdCell1TblTableContent};
                // The row is stored before Cells is set and before its cell is initialized, so the
                // cell reads this row as its ParentElement.
                _tblContainerTrRowContentTdCell1TblTableContentTrRowSummaryInfo_0._tblContainerTrRowContentTdCell1TblTableContentTrRowSummaryInfo = _tblContainerTrRowContentTdCell1TblTableContentTrRowSummaryInfo_1;
                // Unlike the content row, Cells is assigned after the row is stored rather than in
                // the initializer; it still has to come before the Add below, which uses it.
                this._tblContainerTrRowContentTdCell1TblTableContentTrRowSummaryInfo.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // Initialize the summary cell, then append the field it filled as the row's only
                // cell.
                this.InitializeContainerRowContentCell1TableContentRowSummaryInfoCell1Element();
                this._tblContainerTrRowContentTdCell1TblTableContentTrRowSummaryInfo.Cells.Add(this._tblContainerTrRowContentTdCell1TblTableContentTrRowSummaryInfoTdCell1);
            }
        }
        
        /// <summary>
        /// Creates the summary row's only cell, whose one child is the request summary element.
        /// </summary>
        public virtual void InitializeContainerRowContentCell1TableContentRowSummaryInfoCell1Element()
        {
            if ((this._tblContainerTrRowContentTdCell1TblTableContentTrRowSummaryInfoTdCell1 == null))
            {
                // The cell is stored in its field before InitializeRequestSummaryInfoElement runs,
                // so that field is already available to the called method.
                this._tblContainerTrRowContentTdCell1TblTableContentTrRowSummaryInfoTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell((string)null) {
                        Controller = this,
                        Id = "tblContainer_trRowContent_tdCell1_tblTableContent_trRowSummaryInfo_tdCell1",
                        ParentElement = this._tblContainerTrRowContentTdCell1TblTableContentTrRowSummaryInfo,
                        ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()};
                // _fdsRequestSummaryInfo is populated by this call and added on the next line;
                // with the two lines swapped, the cell would receive the field's earlier value.
                this.InitializeRequestSummaryInfoElement();
                this._tblContainerTrRowContentTdCell1TblTableContentTrRowSummaryInfoTdCell1.ChildElements.Add(this._fdsRequestSummaryInfo);
            }
        }
    }
}
