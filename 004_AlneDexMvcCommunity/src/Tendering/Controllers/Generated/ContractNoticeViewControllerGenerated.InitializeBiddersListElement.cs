/*
 * Builds the bidders-replies grid of the contract notice view and the span shown in each row's
 * position cell. InitializeBiddersListElement runs once per controller instance, because it
 * returns early once the _grdBiddersList field is set. It creates the grid, an optional numbered
 * paginator and five header columns. It then registers a row creator that the grid calls for each
 * item of the model's BiddersRepliesList node. That creator builds five cells whose contents come
 * from the per-cell Initialize methods, one of which is InitializePositionColP2GenPositionElement
 * below. Both methods end by linking the bound model node back to its view element through an
 * MVCViewElementNodeIdentifier.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web.Mvc;
    using System.Web.UI.WebControls;
    
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Extensions;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Commands;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Documents;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
    using Fenlalio.CommonLibrary.Reflection;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using AlneDex.Services.Community.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.MvcBase;
    
    public abstract partial class ContractNoticeViewControllerGenerated : 
            CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.ContractNoticeViewModel>
    {
        
        /// <summary>
        /// Builds the grid and stores it in _grdBiddersList. Later calls reuse that instance, so
        /// model changes made after the first call do not rebuild the header columns or the
        /// paginator. The method reads base.Model.CurrentBiddersRepliesList.Value before it checks
        /// HasValue, so the model's current bidders list must be populated before this is called.
        /// </summary>
        public virtual void InitializeBiddersListElement()
        {
            // Lazy guard: the whole build, including paginator creation and node registration,
            // happens only while the field is null.
            if ((_grdBiddersList == null))
            {
                // One empty wrapper is shared by HelpText and Title below, so both start empty and
                // point at the same wrapper object.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                // Alias of this; it is used only to assign the _grdBiddersList field below.
                ContractNoticeViewControllerGenerated contractNoticeViewControllerGenerated = this;
                // The string passed to the constructor is an element key in the
                // Community.Tendering.ContractNoticeView scope. The Id set below is the plain
                // "grdBiddersList", and the header columns build their Ids from it.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid grdBiddersList = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid("Community.Tendering.ContractNoticeView.grdBiddersList");
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(grdBiddersList)).Controller = ((Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(this));
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(grdBiddersList)).Id = "grdBiddersList";
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(grdBiddersList)).ValueNode = () => base.Model.CurrentBiddersRepliesList.Value.BiddersRepliesList;
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(grdBiddersList)).ParentElement = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRowBiddersRepliesListTdCell1SumBiddersListSummaryinfoTblDetailTrRow2TdCell1));
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(grdBiddersList)).HelpText = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String>)(helpText));
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(grdBiddersList)).Title = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String>)(helpText));
                // Grid-level rendering options: the CSS class for the table, and no row selection.
                grdBiddersList.TableCssClass = "FenlalioGrid";
                grdBiddersList.IsSelectable = false;
                // The field is assigned before the paginator is built because the paginator
                // constructor and every later step read _grdBiddersList rather than the local
                // variable.
                contractNoticeViewControllerGenerated._grdBiddersList = grdBiddersList;
                // A paginator is attached only when the list node holds a value. With a null list
                // the grid has no paginator and ActivePaginator keeps whatever the grid class
                // defaults to.
                if ((base.Model.CurrentBiddersRepliesList.Value.BiddersRepliesList.Value != null))
                {
                    // The paginator is sized from the loaded list: ChildNodesCount gives the
                    // number of items and HasMoreChildNodes says whether further pages exist
                    // beyond them.
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewNumberedPaginatorGrid grdBiddersListPaginator1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewNumberedPaginatorGrid(base.Model.CurrentBiddersRepliesList.Value.BiddersRepliesList.Value.ChildNodesCount, base.Model.CurrentBiddersRepliesList.Value.BiddersRepliesList.Value.HasMoreChildNodes, _grdBiddersList);
                    // Page clicks post back to the BiddersListGoToPage action of the
                    // ContractNoticeView controller in this area. Renaming that action requires
                    // changing this string as well.
                    grdBiddersListPaginator1.PostBackTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger();
                    grdBiddersListPaginator1.PostBackTrigger.AreaName = AREA_NAME;
                    grdBiddersListPaginator1.PostBackTrigger.ActionName = "BiddersListGoToPage";
                    grdBiddersListPaginator1.PostBackTrigger.ControllerName = "ContractNoticeView";
                    // The paginator is added to the grid's list and also made active, so it is the
                    // one the grid uses.
                    _grdBiddersList.Paginators.Add(grdBiddersListPaginator1);
                    _grdBiddersList.ActivePaginator = grdBiddersListPaginator1;
                }
                // Header columns are added in display order: position, accepted, arrival time,
                // supplier, reply document. The row creator below adds its cells in the same
                // order. Each header Id ("grdBiddersList_th…") is repeated as HeaderId on the
                // matching cell.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn grdBiddersListthPositionCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.Tendering.ContractNoticeView.tdPositionColP2Gen@");
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(grdBiddersListthPositionCol)).Id = "grdBiddersList_thPositionCol";
                // Header captions are fixed English strings wrapped as IValueWrapper<string>.
                grdBiddersListthPositionCol.Text = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String>)(new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Position")));
                // DisplayOrderBy is false on all five headers.
                grdBiddersListthPositionCol.DisplayOrderBy = false;
                _grdBiddersList.HeaderColumns.Add(grdBiddersListthPositionCol);
                // This header, and the supplier header, also get a Width (10% and 50%). The
                // matching cells in the row creator set the same widths.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn grdBiddersListthAccepted = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.Tendering.ContractNoticeView.tdAcceptedP2Gen@");
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(grdBiddersListthAccepted)).Id = "grdBiddersList_thAccepted";
                grdBiddersListthAccepted.Text = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String>)(new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Accepted?")));
                grdBiddersListthAccepted.DisplayOrderBy = false;
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(grdBiddersListthAccepted)).Width = new System.Web.UI.WebControls.Unit("10%");
                _grdBiddersList.HeaderColumns.Add(grdBiddersListthAccepted);
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn grdBiddersListthArrivalDateTime = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.Tendering.ContractNoticeView.tdArrivalDateTimeP2Gen@");
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(grdBiddersListthArrivalDateTime)).Id = "grdBiddersList_thArrivalDateTime";
                grdBiddersListthArrivalDateTime.Text = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String>)(new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Arrival DateTime")));
                grdBiddersListthArrivalDateTime.DisplayOrderBy = false;
                _grdBiddersList.HeaderColumns.Add(grdBiddersListthArrivalDateTime);
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn grdBiddersListthSupplierBusinessCard = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.Tendering.ContractNoticeView.tdSupplierBusinessCardP2Gen@");
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(grdBiddersListthSupplierBusinessCard)).Id = "grdBiddersList_thSupplierBusinessCard";
                grdBiddersListthSupplierBusinessCard.Text = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String>)(new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Supplier")));
                grdBiddersListthSupplierBusinessCard.DisplayOrderBy = false;
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(grdBiddersListthSupplierBusinessCard)).Width = new System.Web.UI.WebControls.Unit("50%");
                _grdBiddersList.HeaderColumns.Add(grdBiddersListthSupplierBusinessCard);
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn grdBiddersListthDownloadReply = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.Tendering.ContractNoticeView.tdDownloadReplyP2Gen@");
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(grdBiddersListthDownloadReply)).Id = "grdBiddersList_thDownloadReply";
                // The reply-document header's visibility is a DelegateValueWrapper around a
                // lambda. It reads base.Model.CanDownloadReplyDocuments.Value when the wrapper is
                // queried, not when this line runs. The matching cell uses the same condition, so
                // the header and its cells are shown or hidden together.
                grdBiddersListthDownloadReply.Text = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String>)(new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Reply Document")));
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(grdBiddersListthDownloadReply)).IsVisible = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.Nullable<System.Boolean>>)(new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<System.Boolean>>(() => base.Model.CanDownloadReplyDocuments.Value)));
                grdBiddersListthDownloadReply.DisplayOrderBy = false;
                _grdBiddersList.HeaderColumns.Add(grdBiddersListthDownloadReply);
                // The lambda runs once per list item. It receives the row index and the item's
                // value node and returns a fully built MVCViewGridRow. It captures this, so the
                // Initialize methods it calls are the virtual ones of the actual controller type.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRowCreator<AlneDex.Mvc.Community.Tendering.Models.ProcedureBiddersRepliesListItemModelValueNode> rowCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRowCreator<AlneDex.Mvc.Community.Tendering.Models.ProcedureBiddersRepliesListItemModelValueNode>(((int rowIdxBiddersList, AlneDex.Mvc.Community.Tendering.Models.ProcedureBiddersRepliesListItemModelValueNode item) => {
                    // The row is tied to the grid and the row index. It takes over the grid's
                    // IsVisible wrapper, so the row shows only when the grid does.
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow currentGrdBiddersListRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow(_grdBiddersList, rowIdxBiddersList);
                    ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(currentGrdBiddersListRow)).Controller = ((Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(this));
                    ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(currentGrdBiddersListRow)).IsVisible = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(_grdBiddersList)).IsVisible;
                    // Each cell follows the same four steps: create the column on the row, give it
                    // an Id, link it to its header through HeaderId, and add it to the row. Then
                    // an Initialize method builds the cell's content from the item and row index.
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn tdPositionColcurrentGrdBiddersListRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(currentGrdBiddersListRow);
                    ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(tdPositionColcurrentGrdBiddersListRow)).Id = "grdBiddersListtd_thPositionCol";
                    // HeaderId must equal the header Id added above. A mismatch would separate the
                    // cell from its column header.
                    tdPositionColcurrentGrdBiddersListRow.HeaderId = "grdBiddersList_thPositionCol";
                    currentGrdBiddersListRow.Columns.Add(tdPositionColcurrentGrdBiddersListRow);
                    // The content builder receives the cell as parent together with the item and
                    // row index. It uses the index to make element Ids unique per row.
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan tdPositionColP2GenPositionElement = InitializePositionColP2GenPositionElement(tdPositionColcurrentGrdBiddersListRow, item, rowIdxBiddersList);
                    tdPositionColcurrentGrdBiddersListRow.Elements.Add(tdPositionColP2GenPositionElement);
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn tdAcceptedcurrentGrdBiddersListRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(currentGrdBiddersListRow);
                    ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(tdAcceptedcurrentGrdBiddersListRow)).Id = "grdBiddersListtd_thAccepted";
                    tdAcceptedcurrentGrdBiddersListRow.HeaderId = "grdBiddersList_thAccepted";
                    ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(tdAcceptedcurrentGrdBiddersListRow)).Width = new System.Web.UI.WebControls.Unit("10%");
                    currentGrdBiddersListRow.Columns.Add(tdAcceptedcurrentGrdBiddersListRow);
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan tdAcceptedP2GenAcceptedElement = InitializeAcceptedP2GenAcceptedElement(tdAcceptedcurrentGrdBiddersListRow, item, rowIdxBiddersList);
                    tdAcceptedcurrentGrdBiddersListRow.Elements.Add(tdAcceptedP2GenAcceptedElement);
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn tdArrivalDateTimecurrentGrdBiddersListRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(currentGrdBiddersListRow);
                    ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(tdArrivalDateTimecurrentGrdBiddersListRow)).Id = "grdBiddersListtd_thArrivalDateTime";
                    tdArrivalDateTimecurrentGrdBiddersListRow.HeaderId = "grdBiddersList_thArrivalDateTime";
                    currentGrdBiddersListRow.Columns.Add(tdArrivalDateTimecurrentGrdBiddersListRow);
                    // The arrival-time cell holds an MVCViewDateTimeBox rather than a span.
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox tdArrivalDateTimeP2GenArrivalDateTimeElement = InitializeArrivalDateTimeElement(tdArrivalDateTimecurrentGrdBiddersListRow, item, rowIdxBiddersList);
                    tdArrivalDateTimecurrentGrdBiddersListRow.Elements.Add(tdArrivalDateTimeP2GenArrivalDateTimeElement);
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn tdSupplierBusinessCardcurrentGrdBiddersListRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(currentGrdBiddersListRow);
                    ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(tdSupplierBusinessCardcurrentGrdBiddersListRow)).Id = "grdBiddersListtd_thSupplierBusinessCard";
                    tdSupplierBusinessCardcurrentGrdBiddersListRow.HeaderId = "grdBiddersList_thSupplierBusinessCard";
                    ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(tdSupplierBusinessCardcurrentGrdBiddersListRow)).Width = new System.Web.UI.WebControls.Unit("50%");
                    currentGrdBiddersListRow.Columns.Add(tdSupplierBusinessCardcurrentGrdBiddersListRow);
                    // The supplier cell holds a content zone built by its own Initialize method.
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewContentZone tdSupplierBusinessCardP2GenSupplierBusinessCardElement = InitializeSupplierBusinessCardP2GenSupplierBusinessCardElement(tdSupplierBusinessCardcurrentGrdBiddersListRow, item, rowIdxBiddersList);
                    tdSupplierBusinessCardcurrentGrdBiddersListRow.Elements.Add(tdSupplierBusinessCardP2GenSupplierBusinessCardElement);
                    // Cell Ids such as "grdBiddersListtd_thDownloadReply" carry no row index, so
                    // every row's cell of a given column has the same Id. Only the inner elements
                    // get index-based Ids.
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn tdDownloadReplycurrentGrdBiddersListRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(currentGrdBiddersListRow);
                    ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(tdDownloadReplycurrentGrdBiddersListRow)).Id = "grdBiddersListtd_thDownloadReply";
                    tdDownloadReplycurrentGrdBiddersListRow.HeaderId = "grdBiddersList_thDownloadReply";
                    ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(tdDownloadReplycurrentGrdBiddersListRow)).IsVisible = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.Nullable<System.Boolean>>)(new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<System.Boolean>>(() => base.Model.CanDownloadReplyDocuments.Value)));
                    currentGrdBiddersListRow.Columns.Add(tdDownloadReplycurrentGrdBiddersListRow);
                    // The download cell holds a link. It is added whether or not the cell is
                    // visible; the IsVisible wrapper set just above decides at render time.
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink tdDownloadReplyP2GenReplyDocumentDownloadElement = InitializeReplyDocumentDownloadP2GenElement(tdDownloadReplycurrentGrdBiddersListRow, item, rowIdxBiddersList);
                    tdDownloadReplycurrentGrdBiddersListRow.Elements.Add(tdDownloadReplyP2GenReplyDocumentDownloadElement);
                    // The finished row is returned to MVCViewGridCollectionValueNodeRowsCreator,
                    // which owns the iteration over items.
                    return currentGrdBiddersListRow;
                }));
                // Binds the row creator to the BiddersRepliesList node, the same node used by the
                // grid's ValueNode lambda. The grid therefore builds one row per item of that
                // collection.
                _grdBiddersList.RowCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridCollectionValueNodeRowsCreator<AlneDex.Mvc.Community.Tendering.Models.ProcedureBiddersRepliesListItemModelValueNode, AlneDex.Mvc.Community.Tendering.Models.ProcedureBiddersRepliesListItemModel>(base.Model.CurrentBiddersRepliesList.Value.BiddersRepliesList, rowCreator);
                // The list node is given a NodeId only when the current list has a value, the node
                // exists and it is enabled. A disabled list keeps whatever NodeId it already had.
                if (((base.Model.CurrentBiddersRepliesList.HasValue 
                            && (!object.ReferenceEquals(base.Model.CurrentBiddersRepliesList.Value.BiddersRepliesList, null) 
                            && base.Model.CurrentBiddersRepliesList.Value.BiddersRepliesList.IsEnabled))))
                {
                    // The identifier wraps the model node and is named after the grid Id, linking
                    // the node to the grid element.
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier newNodeIddivgrdBiddersListRow = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(base.Model.CurrentBiddersRepliesList.Value.BiddersRepliesList);
                    newNodeIddivgrdBiddersListRow.Name = "grdBiddersList";
                    base.Model.CurrentBiddersRepliesList.Value.BiddersRepliesList.NodeId = newNodeIddivgrdBiddersListRow;
                }
            }
        }
        
        /// <summary>
        /// Builds the read-only span for one row's position cell and ties it to
        /// item.Value.Position. Its Id has the form "tdPositionColP2Gen_spnPosition_{row}", so row
        /// 2 gives "tdPositionColP2Gen_spnPosition_2". That value is used again as the node name
        /// further down, keeping the element and the node in step.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializePositionColP2GenPositionElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement positionColColumn, AlneDex.Mvc.Community.Tendering.Models.ProcedureBiddersRepliesListItemModelValueNode item, int rowIdxBiddersList)
        {
            // The span's ValueNode is a lambda, so the position is read from item when the
            // framework evaluates it, not here.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnPositionButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan();
            ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(spnPositionButton)).Controller = ((Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(this));
            ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(spnPositionButton)).Id = string.Format("tdPositionColP2Gen_spnPosition_{0}", rowIdxBiddersList);
            ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(spnPositionButton)).ValueNode = () => item.Value.Position;
            ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(spnPositionButton)).ParentElement = positionColColumn;
            // The Position node itself is cast to IValueWrapper<string> and used as the span text.
            // When the item has no value or Position has no value, the text is null.
            spnPositionButton.Text = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String>)(((item.HasValue && item.Value.Position.HasValue) ? item.Value.Position : null)));
            // Only a format-string wrapper needs extra work: its argument values are serialised
            // into an HTML attribute. Any other wrapper type skips this block.
            if (spnPositionButton.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                // One entry is built per argument wrapper, in the order of
                // sentenceFormatValueWrapper.Values.
                List<object> sentenceCompiledValues = new List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sentenceFormatValueWrapper = 
                        ((Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)(spnPositionButton.Text));
                // Arguments "3" and "7" give
                // [{PropertyName:"",Value:"3"},{PropertyName:"",Value:"7"}]. An argument without a
                // value becomes an empty string, so the entry count always matches the argument
                // count.
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String> currentSentenceWrapper in sentenceFormatValueWrapper.Values)
                {
                    // PropertyName is always empty here; only Value carries data.
                    sentenceCompiledValues.Add(new {
                            PropertyName = string.Empty, Value = (currentSentenceWrapper.HasValue ? currentSentenceWrapper.Value : string.Empty)});
                }
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(spnPositionButton)).Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceCompiledValues);
            }
            // Same registration rule as for the grid: the item must have a value, Position must
            // exist and Position must be enabled.
            if ((item.HasValue && (!object.ReferenceEquals(item.Value.Position, null) && item.Value.Position.IsEnabled)))
            {
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier newValueNodeIdspnPositionButton = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.Position);
                // The node name repeats the span's Id format for the same row index, so the node
                // and the element share one identifier string.
                newValueNodeIdspnPositionButton.Name = string.Format("tdPositionColP2Gen_spnPosition_{0}", rowIdxBiddersList);
                item.Value.Position.NodeId = newValueNodeIdspnPositionButton;
            }
            // The caller adds the returned span to the position cell's Elements.
            return spnPositionButton;
        }
    }
}
