/*
 * Builds the bidders-list grid for the opportunity detail page and caches it in _grdBiddersList,
 * so the work runs only while that field is null. The grid is bound to the model's bidders replies
 * list. When that list holds a value, it gets a numbered paginator that posts back to
 * BiddersListGoToPage. Seven header columns are added, and a row creator is installed that builds
 * one row per list item, with the cells filled by per-column Initialize…Element methods. Last, if
 * the list node exists and is enabled, it is tagged with an identifier named grdBiddersList. The
 * grid's ParentElement is whatever _fdsRowBiddersListFieldsetTblDetailTrRow2TdCell1 holds when
 * this runs.
 */
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Controllers;

using System;
using System.Web;
using System.Web.Script.Serialization;
using System.Web.Mvc;
using System.Web.UI.WebControls;

using Fenlalio.CommonLibrary.MvcLib.Controllers;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Enumerators;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.Collections;
using AlneDex.Mvc.Community.Common.Filters;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    /// <summary>
    ///		<para>
    ///     <b> AlneDex.Mvc.Community.Tendering.Controllers.OpportunityDetailControllerGenerated </b> <br />
    ///     <b> Partial class </b> <br />
    ///     Client Portal Opportunity Detail controller. <br />
    ///     To this controller are routed all the requests made on the 'Tendering -> Opportunity Detail' page. <br />
    /// </para><para>
    ///     <i> Generation date: </i> 06-10-2020 15:32:06 <br />
    ///     <i> Purpose: </i> TS.SWITCH <br />
    /// </para>
    /// </summary>
    public abstract partial class OpportunityDetailControllerGenerated : CommunityControllerBase<OpportunityDetailModel>  {

        /// <summary>
        /// <para>
        /// Initializes the BiddersList element in the OpportunityDetail page. 
        /// </para>
        /// <para>
        /// Description: Container for opportunity biders list.
        /// </para>
        /// 
        /// </summary>
        public virtual void InitializeBiddersListElement() {
            // Once the grid exists, later calls return at once, so header columns, paginators and
            // the row creator are never added a second time to the cached grid.
            if ( this._grdBiddersList == null ) {
            //doc.codeContent : OpportunityDetail.OnLoad

                StringValueWrapper ttGrdBiddersList__ = new StringValueWrapper(@"");
                // ValueNode and IsVisible are delegates, so the grid reads the model when it asks
                // for them rather than here. The grid is visible only if the replies wrapper has a
                // value, its inner list has a value, and the inner value of
                // DisplayBiddersListInPublic is true. One wrapper instance serves as both HelpText
                // and Title. Row selection is turned off.
                this._grdBiddersList = new MVCViewGrid("Community.Tendering.OpportunityDetail.grdBiddersList") { Controller = this, Id = "grdBiddersList",
                    ValueNode = delegate() { return this.Model.CurrentBiddersRepliesList . Value . BiddersRepliesList; },
                    IsVisible = new DelegateValueWrapper<Boolean?>( delegate() { return this.Model.CurrentBiddersRepliesList . HasValue && this.Model.CurrentBiddersRepliesList . Value . BiddersRepliesList . HasValue && this.Model.DisplayBiddersListInPublic . Value . Value; } ),
                    ParentElement = _fdsRowBiddersListFieldsetTblDetailTrRow2TdCell1, HelpText = ttGrdBiddersList__,
                    Title = ttGrdBiddersList__, TableCssClass = @"VortalGrid", IsSelectable = false };
                // This reads the list value straight away rather than through a delegate. Paging
                // is set up only when that value is non-null, and otherwise the grid has no
                // paginator.
                if ( this.Model.CurrentBiddersRepliesList . Value . BiddersRepliesList . Value != null ) {
                    // The paginator is built from the list's ChildNodesCount and HasMoreChildNodes
                    // as they stand at this moment, and it is tied to _grdBiddersList.
                    MVCViewNumberedPaginatorGrid paginatorGrdBiddersListNumeric = new MVCViewNumberedPaginatorGrid(this.Model.CurrentBiddersRepliesList . Value . BiddersRepliesList . Value . ChildNodesCount, this.Model.CurrentBiddersRepliesList . Value . BiddersRepliesList . Value . HasMoreChildNodes, _grdBiddersList);
                    // Page changes post back to the BiddersListGoToPage action of the
                    // OpportunityDetail controller within AREA_NAME.
                    paginatorGrdBiddersListNumeric.PostBackTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger() {
                        AreaName = AREA_NAME,
                        ActionName = "BiddersListGoToPage",
                        ControllerName = "OpportunityDetail",
                    };
                    // This is the only paginator added, and the next line makes it the active one.
                    _grdBiddersList.Paginators . Add(paginatorGrdBiddersListNumeric);
                    _grdBiddersList.ActivePaginator = paginatorGrdBiddersListNumeric;
                }
                //doc.headerId : OpportunityDetail.OnLoad.tdPositionColP2Gen
                {
                    //doc.headerColumn.NewHeaderColumn : OpportunityDetail.OnLoad.tdPositionColP2Gen
                    MVCViewGridHeaderColumn tdPositionColP2Gen = new MVCViewGridHeaderColumn("Community.Tendering.OpportunityDetail.tdPositionColP2Gen@") { Id = "grdBiddersList_thPositionCol", Text = new StringValueWrapper("Position"), DisplayOrderBy = false };
                    // The order of the HeaderColumns.Add calls sets the column order. Each header
                    // Id here is what the matching row cell gives as its HeaderId.
                    this._grdBiddersList.HeaderColumns . Add(tdPositionColP2Gen);
                }//doc.headerId : OpportunityDetail.OnLoad.tdAcceptedP2Gen
                {
                    //doc.headerColumn.NewHeaderColumn : OpportunityDetail.OnLoad.tdAcceptedP2Gen
                    MVCViewGridHeaderColumn tdAcceptedP2Gen = new MVCViewGridHeaderColumn("Community.Tendering.OpportunityDetail.tdAcceptedP2Gen@") { Id = "grdBiddersList_thAccepted", Text = new StringValueWrapper("Accepted?"), IsVisible = new DelegateValueWrapper<Boolean?>( delegate() { return false; } ), DisplayOrderBy = false, Width = new Unit("10%") };
                    // The Accepted header's IsVisible delegate always returns false, so this
                    // column never shows. Its matching row cell is hidden the same way.
                    this._grdBiddersList.HeaderColumns . Add(tdAcceptedP2Gen);
                }//doc.headerId : OpportunityDetail.OnLoad.tdAssessmentStateP2Gen
                {
                    //doc.headerColumn.NewHeaderColumn : OpportunityDetail.OnLoad.tdAssessmentStateP2Gen
                    MVCViewGridHeaderColumn tdAssessmentStateP2Gen = new MVCViewGridHeaderColumn("Community.Tendering.OpportunityDetail.tdAssessmentStateP2Gen@") { Id = "grdBiddersList_thAssessmentState", Text = new StringValueWrapper("State"), DisplayOrderBy = false, Width = new Unit("15%") };
                    // The fixed widths are 10% (Accepted), 15% (State), 10% (Reason) and 50%
                    // (Supplier), which add up to 85%. Position, Arrival DateTime and Reply
                    // Document have no width set.
                    this._grdBiddersList.HeaderColumns . Add(tdAssessmentStateP2Gen);
                }//doc.headerId : OpportunityDetail.OnLoad.tdNonConformityP2Gen
                {
                    //doc.headerColumn.NewHeaderColumn : OpportunityDetail.OnLoad.tdNonConformityP2Gen
                    MVCViewGridHeaderColumn tdNonConformityP2Gen = new MVCViewGridHeaderColumn("Community.Tendering.OpportunityDetail.tdNonConformityP2Gen@") { Id = "grdBiddersList_thNonConformity", Text = new StringValueWrapper("Reason"), DisplayOrderBy = false, Width = new Unit("10%") };
                    // The Reason header is sorting-disabled like every other header here, since
                    // each sets DisplayOrderBy to false.
                    this._grdBiddersList.HeaderColumns . Add(tdNonConformityP2Gen);
                }//doc.headerId : OpportunityDetail.OnLoad.tdArrivalDateTimeP2Gen
                {
                    //doc.headerColumn.NewHeaderColumn : OpportunityDetail.OnLoad.tdArrivalDateTimeP2Gen
                    MVCViewGridHeaderColumn tdArrivalDateTimeP2Gen = new MVCViewGridHeaderColumn("Community.Tendering.OpportunityDetail.tdArrivalDateTimeP2Gen@") { Id = "grdBiddersList_thArrivalDateTime", Text = new StringValueWrapper("Arrival DateTime"), DisplayOrderBy = false };
                    // Arrival DateTime has no width, so it shares what the fixed-width columns
                    // leave.
                    this._grdBiddersList.HeaderColumns . Add(tdArrivalDateTimeP2Gen);
                }//doc.headerId : OpportunityDetail.OnLoad.tdSupplierBusinessCardP2Gen
                {
                    //doc.headerColumn.NewHeaderColumn : OpportunityDetail.OnLoad.tdSupplierBusinessCardP2Gen
                    MVCViewGridHeaderColumn tdSupplierBusinessCardP2Gen = new MVCViewGridHeaderColumn("Community.Tendering.OpportunityDetail.tdSupplierBusinessCardP2Gen@") { Id = "grdBiddersList_thSupplierBusinessCard", Text = new StringValueWrapper("Supplier"), DisplayOrderBy = false, Width = new Unit("50%") };
                    // Supplier takes the largest fixed share, at 50%.
                    this._grdBiddersList.HeaderColumns . Add(tdSupplierBusinessCardP2Gen);
                }//doc.headerId : OpportunityDetail.OnLoad.tdDownloadReplyP2Gen
                {
                    //doc.headerColumn.NewHeaderColumn : OpportunityDetail.OnLoad.tdDownloadReplyP2Gen
                    MVCViewGridHeaderColumn tdDownloadReplyP2Gen = new MVCViewGridHeaderColumn("Community.Tendering.OpportunityDetail.tdDownloadReplyP2Gen@") { Id = "grdBiddersList_thDownloadReply", Text = new StringValueWrapper("Reply Document"), IsVisible = new DelegateValueWrapper<Boolean?>( delegate() { return this.Model.CanDownloadReplyDocuments . Value; } ), DisplayOrderBy = false };
                    // The Reply Document header shows only while CanDownloadReplyDocuments has a
                    // true value, and that is checked again on each read.
                    this._grdBiddersList.HeaderColumns . Add(tdDownloadReplyP2Gen);
                }//doc.codeContent : OpportunityDetail.OnLoad.customBeforeRowCreator
                {
                    // The delegate is called with a row index and one list item, and it returns a
                    // full row. The row takes the grid's own IsVisible wrapper object, so every
                    // row follows the grid's visibility rule.
                    MVCViewGridRowCreator<ProcedureBiddersRepliesListItemModelValueNode> rowCreatorBiddersList = new MVCViewGridRowCreator<ProcedureBiddersRepliesListItemModelValueNode>(delegate(Int32 rowIdxBiddersList, ProcedureBiddersRepliesListItemModelValueNode item) {
                    //doc.gridRow.CreateNewPlainRow
                        MVCViewGridRow tr = new MVCViewGridRow(this._grdBiddersList, rowIdxBiddersList) { Controller = this , IsVisible = this._grdBiddersList.IsVisible };
                        // Cells are added in the same order as the headers. Each cell Id is the
                        // header Id with a "grdBiddersListtd_" prefix, and its HeaderId links it
                        // back to the header.
                        MVCViewGridColumn tdPositionColP2Gen = new MVCViewGridColumn(tr) { Id = "grdBiddersListtd_thPositionCol", HeaderId = "grdBiddersList_thPositionCol" };
                        tr.Columns . Add(tdPositionColP2Gen);
                        // Each Initialize…Element method gets the cell, the item and the row
                        // index, and returns the element, which is then added to that cell. The
                        // same pattern repeats for every column below.
                        MVCViewSpan spPositionP2Gen__ = this.InitializePositionColP2GenPositionElement(tdPositionColP2Gen, item, rowIdxBiddersList);
                        tdPositionColP2Gen.Elements . Add(spPositionP2Gen__);
                        // This cell has its own always-false visibility delegate, so it stays
                        // hidden apart from its header.
                        MVCViewGridColumn tdAcceptedP2Gen = new MVCViewGridColumn(tr) { Id = "grdBiddersListtd_thAccepted", HeaderId = "grdBiddersList_thAccepted", Width = new Unit("10%"), IsVisible = new DelegateValueWrapper<Boolean?>( delegate() { return false; } ) };
                        tr.Columns . Add(tdAcceptedP2Gen);
                        MVCViewSpan spAcceptedP2Gen = this.InitializeAcceptedP2GenAcceptedElement(tdAcceptedP2Gen, item, rowIdxBiddersList);
                        tdAcceptedP2Gen.Elements . Add(spAcceptedP2Gen);
                        // The State cell's 15% width matches its header.
                        MVCViewGridColumn tdAssessmentStateP2Gen = new MVCViewGridColumn(tr) { Id = "grdBiddersListtd_thAssessmentState", HeaderId = "grdBiddersList_thAssessmentState", Width = new Unit("15%") };
                        tr.Columns . Add(tdAssessmentStateP2Gen);
                        // The State cell gets five spans in turn: waiting, qualified, partially
                        // qualified, disqualified and rejected. Which of them shows is left to the
                        // spans built by their Initialize methods, not decided here.
                        MVCViewSpan spAssessmentStateWaitingLabel = this.InitializeAssessmentStateWaitingLabelElement(tdAssessmentStateP2Gen, item, rowIdxBiddersList);
                        tdAssessmentStateP2Gen.Elements . Add(spAssessmentStateWaitingLabel);
                        MVCViewSpan spAssessmentStateQualifiedLabel = this.InitializeAssessmentStateQualifiedLabelElement(tdAssessmentStateP2Gen, item, rowIdxBiddersList);
                        tdAssessmentStateP2Gen.Elements . Add(spAssessmentStateQualifiedLabel);
                        MVCViewSpan spAssessmentStatePartiallyQualifiedLabel = this.InitializeAssessmentStatePartiallyQualifiedLabelElement(tdAssessmentStateP2Gen, item, rowIdxBiddersList);
                        tdAssessmentStateP2Gen.Elements . Add(spAssessmentStatePartiallyQualifiedLabel);
                        MVCViewSpan spAssessmentStateDisqualifiedLabel = this.InitializeAssessmentStateDisqualifiedLabelElement(tdAssessmentStateP2Gen, item, rowIdxBiddersList);
                        tdAssessmentStateP2Gen.Elements . Add(spAssessmentStateDisqualifiedLabel);
                        MVCViewSpan spAssessmentStateRejectedLabel = this.InitializeAssessmentStateRejectedLabelElement(tdAssessmentStateP2Gen, item, rowIdxBiddersList);
                        tdAssessmentStateP2Gen.Elements . Add(spAssessmentStateRejectedLabel);
                        // The Reason cell holds a single link built by
                        // InitializeAddNonComplianceElement.
                        MVCViewGridColumn tdNonConformityP2Gen = new MVCViewGridColumn(tr) { Id = "grdBiddersListtd_thNonConformity", HeaderId = "grdBiddersList_thNonConformity", Width = new Unit("10%") };
                        tr.Columns . Add(tdNonConformityP2Gen);
                        MVCViewLink lnkAddNonComplianceP2Gen = this.InitializeAddNonComplianceElement(tdNonConformityP2Gen, item, rowIdxBiddersList);
                        tdNonConformityP2Gen.Elements . Add(lnkAddNonComplianceP2Gen);
                        // The arrival time is shown through a date-time box element.
                        MVCViewGridColumn tdArrivalDateTimeP2Gen = new MVCViewGridColumn(tr) { Id = "grdBiddersListtd_thArrivalDateTime", HeaderId = "grdBiddersList_thArrivalDateTime" };
                        tr.Columns . Add(tdArrivalDateTimeP2Gen);
                        MVCViewDateTimeBox dtxtArrivalDateTimeP2Gen = this.InitializeArrivalDateTimeElement(tdArrivalDateTimeP2Gen, item, rowIdxBiddersList);
                        tdArrivalDateTimeP2Gen.Elements . Add(dtxtArrivalDateTimeP2Gen);
                        // The Supplier cell holds a content zone rather than a plain span.
                        MVCViewGridColumn tdSupplierBusinessCardP2Gen = new MVCViewGridColumn(tr) { Id = "grdBiddersListtd_thSupplierBusinessCard", HeaderId = "grdBiddersList_thSupplierBusinessCard", Width = new Unit("50%") };
                        tr.Columns . Add(tdSupplierBusinessCardP2Gen);
                        MVCViewContentZone imgSupplierBusinessCardP2Gen__ = this.InitializeSupplierBusinessCardP2GenSupplierBusinessCardElement(tdSupplierBusinessCardP2Gen, item, rowIdxBiddersList);
                        tdSupplierBusinessCardP2Gen.Elements . Add(imgSupplierBusinessCardP2Gen__);
                        // This cell uses the same CanDownloadReplyDocuments check as its header,
                        // so the header and the cells show or hide together.
                        MVCViewGridColumn tdDownloadReplyP2Gen__ = new MVCViewGridColumn(tr) { Id = "grdBiddersListtd_thDownloadReply", HeaderId = "grdBiddersList_thDownloadReply", IsVisible = new DelegateValueWrapper<Boolean?>( delegate() { return this.Model.CanDownloadReplyDocuments . Value; } ) };
                        tr.Columns . Add(tdDownloadReplyP2Gen__);
                        // The download link for this item's reply document is built here and added
                        // to the cell.
                        MVCViewLink lnkBiddersListDownload = this.InitializeReplyDocumentDownloadP2GenElement(tdDownloadReplyP2Gen__, item, rowIdxBiddersList);
                        tdDownloadReplyP2Gen__.Elements . Add(lnkBiddersListDownload);
                        
                        // The row is returned with all seven cells, including any that are hidden.
                        return tr;
                    });
                    // Unlike ValueNode, this passes the BiddersRepliesList node reference as it
                    // stands now, together with the per-item delegate. The collection rows creator
                    // then uses the delegate to make each row from that node's items.
                    this._grdBiddersList.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<ProcedureBiddersRepliesListItemModelValueNode, ProcedureBiddersRepliesListItemModel>(this.Model.CurrentBiddersRepliesList . Value . BiddersRepliesList, rowCreatorBiddersList);
                }
                // The node is tagged only if the wrapper has a value, the list node reference is
                // not null, and the node is enabled. A missing or disabled list gets no NodeId.
                if ( this.Model.CurrentBiddersRepliesList . HasValue && !ReferenceEquals ( this.Model.CurrentBiddersRepliesList . Value . BiddersRepliesList, null ) && this.Model.CurrentBiddersRepliesList . Value . BiddersRepliesList . IsEnabled ) {
                    // The identifier wraps the list node and uses the name "grdBiddersList", which
                    // is the same as the grid's Id.
                    MVCViewElementNodeIdentifier grdBiddersListIdentifier = new MVCViewElementNodeIdentifier(this.Model.CurrentBiddersRepliesList . Value . BiddersRepliesList) { Name = "grdBiddersList" };
                    // The identifier is stored back on the node itself as its NodeId.
                    this.Model.CurrentBiddersRepliesList . Value . BiddersRepliesList . NodeId = grdBiddersListIdentifier;
                }
            //doc.codeContent : OpportunityDetail.OnLoad
            }
        }
    }
}
