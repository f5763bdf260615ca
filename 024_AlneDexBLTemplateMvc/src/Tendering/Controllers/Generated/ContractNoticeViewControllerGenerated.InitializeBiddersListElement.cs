/*
 * Builds the bidders grid once and caches it in _grdBiddersList, binding it to the
 * BiddersRepliesList collection of the model's current bidders replies list. When that collection
 * has a value, a numbered paginator that posts back to BiddersListGoToPage is attached and made
 * active. Seven header columns are declared, and a row creator adds matching cells in the same
 * order for every item, filling each cell from an Initialize...Element method that receives the
 * cell, the item and the row index. Last, when the collection is present and enabled, its node is
 * tagged with an identifier named after the grid.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.Mvc.Community.Tendering;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using AlneDex.Mvc.Community;
using Fenlalio.CommonLibrary.Resources;
using Fenlalio.CommonLibrary.MvcBase.Expressions;
using Fenlalio.CommonLibrary.EntitiesBase.MetaModel;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.Util;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase.TreeModel;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Triggers;
using AlneDex.Mvc.Marketplace;
using Fenlalio.CommonLibrary.Common.Enums;
using Fenlalio.CommonLibrary.Common.Debug;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Components;
using Fenlalio.CommonLibrary.DocumentsManager.MetaModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
    {
        /// <summary>
        /// Virtual, so a derived controller can replace the whole grid setup. The body runs only
        /// while the cached field is null, so calling it again after the grid exists does nothing.
        /// </summary>
        public virtual void InitializeBiddersListElement()
        {
            // Headers, paginator and row creator are built only on the first call. A later change
            // to the model does not rebuild them, except where a lambda re-reads the model.
            if (this._grdBiddersList == null)
            {
                // One empty wrapper instance is shared as both HelpText and Title, so the two
                // properties hold the same object.
                var helpText1 = new StringValueWrapper("");
                  
                // ValueNode is a lambda, so the grid resolves the collection each time it asks for
                // it rather than keeping the node it would have found now. ParentElement is read
                // from its field at this moment. The element that sets that field must therefore
                // run first, or the grid is created with whatever the field holds then.
                this._grdBiddersList = new MVCViewGrid("BusinessLine.Tendering.ContractNoticeView.grdBiddersList")
                {
                    Controller = this,
                    Id = "grdBiddersList",
                    ValueNode = () =>
                        this.Model.CurrentBiddersRepliesList.GetNodeWrapper<ProcedureBiddersRepliesListModelGenerated>().Value.BiddersRepliesList,
                    ParentElement = _fdsBiddersRepliesListP2GenTblHeaderTableTrRowGridTdCell1,
                              
                    HelpText = helpText1,
                              
                    Title = helpText1,
                    TableCssClass = "FenlalioGrid",
                    IsSelectable = false};

                // A paginator is added only when the collection node wrapper holds a value.
                // Otherwise the grid gets no entry in Paginators and ActivePaginator is left
                // unassigned here.
                if((this.Model.CurrentBiddersRepliesList.GetNodeWrapper<ProcedureBiddersRepliesListModelGenerated>().Value.BiddersRepliesList.GetNodeWrapper().Value != null))
                {
                      
                    // ChildNodesCount and HasMoreChildNodes are passed as values taken at this
                    // moment. Because the grid is built only once, later changes to the collection
                    // do not reach these constructor arguments. The grid itself is passed as the
                    // third argument.
                    var biddersListPaginator = new MVCViewNumberedPaginatorGrid(this.Model.CurrentBiddersRepliesList.GetNodeWrapper<ProcedureBiddersRepliesListModelGenerated>().Value.BiddersRepliesList.GetNodeWrapper().Value.ChildNodesCount, this.Model.CurrentBiddersRepliesList.GetNodeWrapper<ProcedureBiddersRepliesListModelGenerated>().Value.BiddersRepliesList.GetNodeWrapper().Value.HasMoreChildNodes, _grdBiddersList);
                    // A page change posts back to the BiddersListGoToPage action of the
                    // ContractNoticeView controller in the AREA_NAME area, so that action must
                    // exist with that exact name.
                    biddersListPaginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    biddersListPaginator.PostBackTrigger.AreaName = AREA_NAME;
                    biddersListPaginator.PostBackTrigger.ActionName = "BiddersListGoToPage";
                    biddersListPaginator.PostBackTrigger.ControllerName = "ContractNoticeView";
                    // The paginator is both added to the list and set as the active one. Adding it
                    // alone would not make it the one in use.
                    this._grdBiddersList.Paginators.Add(biddersListPaginator);
                    _grdBiddersList.ActivePaginator = biddersListPaginator;
                }
                // Each header Id must equal the HeaderId of the matching cell in the row creator,
                // for example grdBiddersList_thPositionCol here and in the position cell below.
                // Headers are added in the same order the row creator adds cells, so reordering
                // one side alone breaks the pairing.
                var thPositionCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ContractNoticeView.tdPositionColP2Gen@")
                {
Id = "grdBiddersList_thPositionCol", Text = new StringValueWrapper("Position"),DisplayOrderBy = false};
                _grdBiddersList.HeaderColumns.Add(thPositionCol);
                // The Accepted column is hidden by a delegate that always returns false. The
                // matching cell uses the same constant delegate, so header and cells stay hidden
                // together.
                var thAccepted = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ContractNoticeView.tdAcceptedP2Gen@")
                {
                    Id = "grdBiddersList_thAccepted",
                    Text = new StringValueWrapper("Accepted?"),
                    IsVisible = new DelegateValueWrapper<bool?>(() => false),
                    DisplayOrderBy = false,
                    Width = new Unit("10%")
                };
                _grdBiddersList.HeaderColumns.Add(thAccepted);
                // Fixed widths are 10% for Accepted, 15% for State, 10% for Reason and 50% for
                // Supplier, 85% in total. Position, Arrival DateTime and Reply Document have no
                // width and share what is left.
                var thAssessmentState = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ContractNoticeView.tdAssessmentStateP2Gen@")
                {
                    Id = "grdBiddersList_thAssessmentState",
                    Text = new StringValueWrapper("State"),
                    DisplayOrderBy = false,
                    Width = new Unit("15%")};
                _grdBiddersList.HeaderColumns.Add(thAssessmentState);
                var thNonConformity = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ContractNoticeView.tdNonConformityP2Gen@")
                {
                    Id = "grdBiddersList_thNonConformity",
                    Text = new StringValueWrapper("Reason"),
                    DisplayOrderBy = false,
                    Width = new Unit("10%")};
                _grdBiddersList.HeaderColumns.Add(thNonConformity);
                var thArrivalDateTime = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ContractNoticeView.tdArrivalDateTimeP2Gen@")
                {
                    Id = "grdBiddersList_thArrivalDateTime",
                    Text = new StringValueWrapper("Arrival DateTime"),
                    DisplayOrderBy = false};
                _grdBiddersList.HeaderColumns.Add(thArrivalDateTime);
                var thSupplierBusinessCard = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ContractNoticeView.tdSupplierBusinessCardP2Gen@")
                {
                    Id = "grdBiddersList_thSupplierBusinessCard",
                    Text = new StringValueWrapper("Supplier"),
                    DisplayOrderBy = false,
                    Width = new Unit("50%")};
                _grdBiddersList.HeaderColumns.Add(thSupplierBusinessCard);
                // Visibility is a delegate, so CanDownloadReplyDocuments is read when visibility
                // is evaluated, not now. The cell at the end of each row uses the same condition,
                // keeping header and cells in step.
                var thDownloadReply = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ContractNoticeView.tdDownloadReplyP2Gen@")
                {
                    Id = "grdBiddersList_thDownloadReply",
                    Text = new StringValueWrapper("Reply Document"),
                    IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.CanDownloadReplyDocuments.GetNodeWrapper().Value),
                    DisplayOrderBy = false};
                _grdBiddersList.HeaderColumns.Add(thDownloadReply);
                // The creator is given the same collection node the grid binds to, plus a lambda
                // that builds one row. The lambda receives the row index and the item, and the
                // index is passed on to every cell initializer.
                this._grdBiddersList.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<ProcedureBiddersRepliesListItemModelValueNode, ProcedureBiddersRepliesListItemModel>
                    (
                        this.Model.CurrentBiddersRepliesList.GetNodeWrapper<ProcedureBiddersRepliesListModelGenerated>().Value.BiddersRepliesList,
                        (rowIdxBiddersList, item) =>
                        {
                            // The row is tied to this grid and to its index.
                            var result = new MVCViewGridRow(this._grdBiddersList, rowIdxBiddersList)
                            {
                                Controller = this
                            };
                            // The row takes the grid's IsVisible value at the time the row is
                            // created.
                            result.IsVisible = this._grdBiddersList.IsVisible;
                            // Cell Ids are the same in every row and differ from header Ids only
                            // by the extra td, as in grdBiddersListtd_thPositionCol. Cells are
                            // linked to their headers through HeaderId alone.
                            var grdBiddersListtdPositionCol = new MVCViewGridColumn(result)
                            {
                                Id = "grdBiddersListtd_thPositionCol",
                                HeaderId = "grdBiddersList_thPositionCol"
                            };
                            result.Columns.Add(grdBiddersListtdPositionCol);
                            var positionColP2GenPosition = this.InitializePositionColP2GenPositionElement(grdBiddersListtdPositionCol, item, rowIdxBiddersList);
                            grdBiddersListtdPositionCol.Elements.Add(positionColP2GenPosition);
                            // The width and the always-false visibility repeat the Accepted
                            // header's settings on the cell itself.
                            var grdBiddersListtdAccepted = new MVCViewGridColumn(result)
                            {
                                Id = "grdBiddersListtd_thAccepted",
                                HeaderId = "grdBiddersList_thAccepted",
                                Width = new Unit("10%"),
                                IsVisible = new DelegateValueWrapper<bool?>(() => false)
                            };
                            result.Columns.Add(grdBiddersListtdAccepted);
                            var acceptedP2GenAccepted = this.InitializeAcceptedP2GenAcceptedElement(grdBiddersListtdAccepted, item, rowIdxBiddersList);
                            grdBiddersListtdAccepted.Elements.Add(acceptedP2GenAccepted);
                            var grdBiddersListtdAssessmentState = new MVCViewGridColumn(result)
                            {
                                Id = "grdBiddersListtd_thAssessmentState",
                                HeaderId = "grdBiddersList_thAssessmentState",
                                Width = new Unit("15%")};
                            result.Columns.Add(grdBiddersListtdAssessmentState);
                            // All five state labels (waiting, qualified, partially qualified,
                            // disqualified, rejected) are added to every row in this order. This
                            // method does not choose among them, so any selection is left to the
                            // label initializers.
                            var assessmentStateWaitingLabel = this.InitializeAssessmentStateWaitingLabelElement(grdBiddersListtdAssessmentState, item, rowIdxBiddersList);
                            grdBiddersListtdAssessmentState.Elements.Add(assessmentStateWaitingLabel);
                            var assessmentStateQualifiedLabel = this.InitializeAssessmentStateQualifiedLabelElement(grdBiddersListtdAssessmentState, item, rowIdxBiddersList);
                            grdBiddersListtdAssessmentState.Elements.Add(assessmentStateQualifiedLabel);
                            var assessmentStatePartiallyQualifiedLabel = this.InitializeAssessmentStatePartiallyQualifiedLabelElement(grdBiddersListtdAssessmentState, item, rowIdxBiddersList);
                            grdBiddersListtdAssessmentState.Elements.Add(assessmentStatePartiallyQualifiedLabel);
                            var assessmentStateDisqualifiedLabel = this.InitializeAssessmentStateDisqualifiedLabelElement(grdBiddersListtdAssessmentState, item, rowIdxBiddersList);
                            grdBiddersListtdAssessmentState.Elements.Add(assessmentStateDisqualifiedLabel);
                            var assessmentStateRejectedLabel = this.InitializeAssessmentStateRejectedLabelElement(grdBiddersListtdAssessmentState, item, rowIdxBiddersList);
                            grdBiddersListtdAssessmentState.Elements.Add(assessmentStateRejectedLabel);
                            var grdBiddersListtdNonConformity = new MVCViewGridColumn(result)
                            {
                                Id = "grdBiddersListtd_thNonConformity",
                                HeaderId = "grdBiddersList_thNonConformity",
                                Width = new Unit("10%")};
                            result.Columns.Add(grdBiddersListtdNonConformity);
                            // The Reason column is filled by InitializeAddNonComplianceElement,
                            // whose name does not follow the column's id.
                            var addNonComplianceElement = this.InitializeAddNonComplianceElement(grdBiddersListtdNonConformity, item, rowIdxBiddersList);
                            grdBiddersListtdNonConformity.Elements.Add(addNonComplianceElement);
                            var grdBiddersListtdArrivalDateTime = new MVCViewGridColumn(result)
                            {
                                Id = "grdBiddersListtd_thArrivalDateTime",
                                HeaderId = "grdBiddersList_thArrivalDateTime"};
                            result.Columns.Add(grdBiddersListtdArrivalDateTime);
                            var arrivalDateTime = this.InitializeArrivalDateTimeElement(grdBiddersListtdArrivalDateTime, item, rowIdxBiddersList);
                            grdBiddersListtdArrivalDateTime.Elements.Add(arrivalDateTime);
                            var grdBiddersListtdSupplierBusinessCard = new MVCViewGridColumn(result)
                            {
                                Id = "grdBiddersListtd_thSupplierBusinessCard",
                                HeaderId = "grdBiddersList_thSupplierBusinessCard",
                                Width = new Unit("50%")};
                            result.Columns.Add(grdBiddersListtdSupplierBusinessCard);
                            var supplierBusinessCardP2GenSupplierBusinessCard = this.InitializeSupplierBusinessCardP2GenSupplierBusinessCardElement(grdBiddersListtdSupplierBusinessCard, item, rowIdxBiddersList);
                            grdBiddersListtdSupplierBusinessCard.Elements.Add(supplierBusinessCardP2GenSupplierBusinessCard);
                            // The cell repeats the header's CanDownloadReplyDocuments delegate, so
                            // hiding the header also hides each row's download cell.
                            var grdBiddersListtdDownloadReply = new MVCViewGridColumn(result)
                            {
                                Id = "grdBiddersListtd_thDownloadReply",
                                HeaderId = "grdBiddersList_thDownloadReply",
                                IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.CanDownloadReplyDocuments.GetNodeWrapper().Value)};
                            result.Columns.Add(grdBiddersListtdDownloadReply);
                            var replyDocumentDownloadP2GenDocument = this.InitializeReplyDocumentDownloadP2GenElement(grdBiddersListtdDownloadReply, item, rowIdxBiddersList);
                            grdBiddersListtdDownloadReply.Elements.Add(replyDocumentDownloadP2GenDocument);
                            // The returned row carries its seven cells in header order.
                            return result;
                        }
                    );
                // The conditions short-circuit in order. HasValue is checked before Value is read,
                // then the collection is checked for null, then for IsEnabled. A missing or
                // disabled collection leaves its NodeId untouched.
                if (this.Model.CurrentBiddersRepliesList.GetNodeWrapper().HasValue &&
                    this.Model.CurrentBiddersRepliesList.GetNodeWrapper<ProcedureBiddersRepliesListModelGenerated>().Value.BiddersRepliesList != null &&
                    this.Model.CurrentBiddersRepliesList.GetNodeWrapper<ProcedureBiddersRepliesListModelGenerated>().Value.BiddersRepliesList.IsEnabled)
                {
                    // The identifier is named grdBiddersList, the same as the grid's Id, and is
                    // assigned to the collection's NodeId, replacing whatever value that property
                    // held before.
                    var collectionNodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.CurrentBiddersRepliesList.GetNodeWrapper<ProcedureBiddersRepliesListModelGenerated>().Value.BiddersRepliesList);
                    collectionNodeIdentifier.Name = "grdBiddersList";
                    this.Model.CurrentBiddersRepliesList.GetNodeWrapper<ProcedureBiddersRepliesListModelGenerated>().Value.BiddersRepliesList.NodeId = collectionNodeIdentifier;
                }
            }
        }

    }

}
