#pragma warning disable 108, 1591

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Linq;
	using System.Web;
	using System.Web.Mvc;
	
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.MvcBase.Helpers;
	using Fenlalio.CommonLibrary.MvcBase.ViewElements;
	using Fenlalio.CommonLibrary.MvcBase.ViewElements.Components;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	
	
	/// <summary>
	/// Controller derived from <see cref="AlneDex.Mvc.Community.Tendering.Controllers.Generated.CommunityControllerBase"/> for <see cref="AlneDex.Mvc.Community.Tendering.Models.ContractNoticeViewModel"/>.
	/// </summary>
	public abstract partial class ContractNoticeViewControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.ContractNoticeViewModel>
	{
		
		/// <summary>
		/// Create and initialize ViewElement for MainForm_tblContainer_trRow2_tdCell1_tblForm_trRowPublishedInterestedList_tdCell1_sumPublishedInterestedSummaryinfo_tblDetail_trRow2_tdCell2
		/// </summary>
		public virtual void InitializeMainFormContainerRow2Cell1FormRowPublishedInterestedListCell1PublishedInterestedSummaryinfoDetailRow2Cell2Element()
		{
			// The null check makes this method idempotent: a second call keeps the cell and its
			// children and does not add the span again.
			if ((this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfoTblDetailTrRow2TdCell2 == null))
			{
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfoTblDetailTrRow2TdCell2 = new MVCViewTableCell();
				this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfoTblDetailTrRow2TdCell2.Controller = this;
				// The Id is one constant split across two literals; the joined value must stay
				// exactly the underscore path used for this cell.
				this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfoTblDetailTrRow2TdCell2.Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRowPublishedInterestedList_tdCel" +
					"l1_sumPublishedInterestedSummaryinfo_tblDetail_trRow2_tdCell2";
				this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfoTblDetailTrRow2TdCell2.CssClass = "Field";
				// ParentElement takes whatever the row field holds at this moment, so it is null
				// unless the row was built before this cell.
				this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfoTblDetailTrRow2TdCell2.ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfoTblDetailTrRow2;
				// A fresh child collection is needed before the span initializer runs, because the
				// span is added to it right after.
				this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfoTblDetailTrRow2TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// Initialize controls
				InitializeMainFormContainerRow2Cell1FormRowPublishedInterestedListCell1PublishedInterestedSummaryinfoDetailRow2Cell2RealizedLotteryElement();
				// Add Main ViewElements to collection
				this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfoTblDetailTrRow2TdCell2.ChildElements.Add(this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfoTblDetailTrRow2TdCell2SpnRealizedLottery);
			}
		}
		
		/// <summary>
		/// Create and initialize ViewElement for MainForm_tblContainer_trRow2_tdCell1_tblForm_trRowPublishedInterestedList_tdCell1_sumPublishedInterestedSummaryinfo_tblDetail_trRow2_tdCell2_spnRealizedLottery
		/// </summary>
		public virtual void InitializeMainFormContainerRow2Cell1FormRowPublishedInterestedListCell1PublishedInterestedSummaryinfoDetailRow2Cell2RealizedLotteryElement()
		{
			// The span is built only once, and the Yes/No text below is chosen at that time rather
			// than each time the view renders.
			if ((this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfoTblDetailTrRow2TdCell2SpnRealizedLottery == null))
			{
				// Define controls
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfoTblDetailTrRow2TdCell2SpnRealizedLottery = new MVCViewSpan() { Controller = this, Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRowPublishedInterestedList_tdCell1_sumPublishedInterestedSummaryinfo_tblDetail_trRow2_tdCell2_spnRealizedLottery", ValueNode = ()=> Model.CurrentPublishedInterestedList.Value.RealizedLottery, ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfoTblDetailTrRow2TdCell2};
				// Three outcomes: if the current list item has a value and RealizedLottery has a
				// value, true gives a translator wrapper for "Global.Actions.Yes" with default
				// "Yes" and false gives "Global.Actions.No" with default "No". If either HasValue
				// is false, Text is null. For example, a RealizedLottery value of false shows the
				// translated label for "Global.Actions.No", or "No" when no translation is found.
				this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfoTblDetailTrRow2TdCell2SpnRealizedLottery.Text = (this.Model.CurrentPublishedInterestedList.HasValue && this.Model.CurrentPublishedInterestedList.Value.RealizedLottery.HasValue ? (this.Model.CurrentPublishedInterestedList.Value.RealizedLottery.Value.Value ? new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper() { ScreenCode = "Global.Actions.Yes", ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Label,  DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Yes") } : new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper() { ScreenCode = "Global.Actions.No", ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Label,  DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("No") }) : null) ;
				// The block runs only when Text is a StringFormatValueWrapper; a null Text fails
				// the is test and skips it.
				if (this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfoTblDetailTrRow2TdCell2SpnRealizedLottery.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					// Collects one entry per format argument so the client can fill the sentence's
					// placeholders.
					List<object> sentenceValues = new List<object>();
					Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper valueWrapper = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfoTblDetailTrRow2TdCell2SpnRealizedLottery.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> iter in valueWrapper.Values)
					{
						// Each entry has an empty ScreenCode; an argument without a value becomes
						// an empty string rather than being left out, so the entries keep their
						// positions.
						sentenceValues.Add(new {ScreenCode = string.Empty, DefaultValue = (iter.HasValue ? iter.Value : string.Empty)});
					}
					// The list is stored as JSON in the data-sentencevalues HTML attribute of the
					// span.
					this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfoTblDetailTrRow2TdCell2SpnRealizedLottery.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// This test uses a null check on RealizedLottery together with IsEnabled, while
				// the text above uses HasValue, so the identifier can be set even when the text is
				// null.
				if ((this.Model.CurrentPublishedInterestedList.HasValue && (this.Model.CurrentPublishedInterestedList.Value.RealizedLottery != null) && this.Model.CurrentPublishedInterestedList.Value.RealizedLottery.IsEnabled))
				{
					Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentPublishedInterestedList.Value.RealizedLottery);
					// The node name equals the span's Id, so the model node and the rendered span
					// refer to the same element.
					nodeIdentifier.Name = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRowPublishedInterestedList_tdCell1_sumPublishedInterestedSummaryinfo_tblDetail_trRow2_tdCell2_spnRealizedLottery";
					this.Model.CurrentPublishedInterestedList.Value.RealizedLottery.NodeId = nodeIdentifier;
				}
			}
		}
		
		/// <summary>
		/// Create and initialize ViewElement for MainForm_tblContainer_trRow2_tdCell1_tblForm_trRowPublishedInterestedList_tdCell1_sumPublishedInterestedSummaryinfo_tblDetail_trRow3
		/// </summary>
		public virtual void InitializeMainFormContainerRow2Cell1FormRowPublishedInterestedListCell1PublishedInterestedSummaryinfoDetailRow3Element()
		{
			// Row 3 is created once; later calls do not rebuild it or add its cell a second time.
			if ((this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfoTblDetailTrRow3 == null))
			{
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfoTblDetailTrRow3 = new MVCViewTableRow();
				this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfoTblDetailTrRow3.Controller = this;
				this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfoTblDetailTrRow3.Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRowPublishedInterestedList_tdCel" +
					"l1_sumPublishedInterestedSummaryinfo_tblDetail_trRow3";
				// The row's parent is the detail table, read from its field at call time.
				this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfoTblDetailTrRow3.ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfoTblDetail;
                // The cell collection must exist before Add is called on it below.
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfoTblDetailTrRow3.Cells = new MVCViewTableCellCollection();
                    // Initialize controls
				InitializeMainFormContainerRow2Cell1FormRowPublishedInterestedListCell1PublishedInterestedSummaryinfoDetailRow3Cell1Element();
                // The cell initializer has just run, so its field is set when it is added to the
                // row.
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfoTblDetailTrRow3.Cells.Add(this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfoTblDetailTrRow3TdCell1);
			}
		}
		
		/// <summary>
		/// Create and initialize ViewElement for MainForm_tblContainer_trRow2_tdCell1_tblForm_trRowPublishedInterestedList_tdCell1_sumPublishedInterestedSummaryinfo_tblDetail_trRow3_tdCell1
		/// </summary>
		public virtual void InitializeMainFormContainerRow2Cell1FormRowPublishedInterestedListCell1PublishedInterestedSummaryinfoDetailRow3Cell1Element()
		{
			// The cell and the grid inside it are created only while this field is null.
			if ((this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfoTblDetailTrRow3TdCell1 == null))
			{
				// Define controls
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfoTblDetailTrRow3TdCell1 = new MVCViewTableCell() { Controller = this, Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRowPublishedInterestedList_tdCell1_sumPublishedInterestedSummaryinfo_tblDetail_trRow3_tdCell1", ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfoTblDetailTrRow3, ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3)};
				// The collection is created before the grid initializer runs so the grid can be
				// added right after it.
				this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfoTblDetailTrRow3TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				
				// Initialize controls
				this.InitializePublishedInterestedListElement();
				
				// Add Main ViewElements to collection
				this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfoTblDetailTrRow3TdCell1.ChildElements.Add(this._grdPublishedInterestedList);
				// A span of three lets the grid cell cover three table columns in the detail row.
				this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfoTblDetailTrRow3TdCell1.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3);
			}
		}
		
		/// <summary>
		/// Create and initialize ViewElement for PublishedInterestedList
		/// </summary>
		public virtual void InitializePublishedInterestedListElement()
		{
			// The grid, its paginator, headers and row creator are set up once; a second call
			// changes nothing.
			if ((this._grdPublishedInterestedList == null))
			{
				// Define controls
				IValueWrapper<string> emptyWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                // The grid's parent is the row 3 cell, which its caller has already assigned.
                // HelpText and Title share one empty string wrapper, and IsSelectable false turns
                // off row selection.
                this._grdPublishedInterestedList = new MVCViewGrid("Community.Tendering.ContractNoticeView.grdPublishedInterestedList") { Controller = this, Id = "grdPublishedInterestedList", ValueNode = () => Model.CurrentPublishedInterestedListItems, ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfoTblDetailTrRow3TdCell1, HelpText = emptyWrapper, Title = emptyWrapper, TableCssClass = "FenlalioGrid", IsSelectable = false};
				// A paginator is attached only when the items node holds a value; otherwise the
				// grid has no paginator and ActivePaginator is not set here.
				if (Model.CurrentPublishedInterestedListItems.Value != null)
				{
                    // Page numbers come from the node's ChildNodesCount and its HasMoreChildNodes
                    // flag.
                    MVCViewNumberedPaginatorGrid paginator = new MVCViewNumberedPaginatorGrid(Model.CurrentPublishedInterestedListItems.Value.ChildNodesCount, Model.CurrentPublishedInterestedListItems.Value.HasMoreChildNodes, _grdPublishedInterestedList);
					// Changing a page posts back to the PublishedInterestedListGoToPage action of
					// the ContractNoticeView controller in the AREA_NAME area.
					paginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
					paginator.PostBackTrigger.AreaName = AREA_NAME;
                    paginator.PostBackTrigger.ActionName = "PublishedInterestedListGoToPage";
					paginator.PostBackTrigger.ControllerName = "ContractNoticeView";
					this._grdPublishedInterestedList.Paginators.Add(paginator);
                    // The paginator is both added to the list and made active, so it is the one
                    // the grid uses.
                    this._grdPublishedInterestedList.ActivePaginator = paginator;
				}

                // Header columns are added in the order Position, then Supplier; the row creator
                // adds cells in the same order.
                MVCViewGridHeaderColumn headerColumn_thPositionCol = new MVCViewGridHeaderColumn("Community.Tendering.ContractNoticeView.tdPositionCol@");
				headerColumn_thPositionCol.Id = "grdPublishedInterestedList_thPositionCol";
				// The header text is a plain string wrapper rather than a translator wrapper.
				headerColumn_thPositionCol.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Position");
				// DisplayOrderBy false means this header offers no sorting.
				headerColumn_thPositionCol.DisplayOrderBy = false;

                this._grdPublishedInterestedList.HeaderColumns.Add(headerColumn_thPositionCol);
				MVCViewGridHeaderColumn headerColumn_thSupplierBusinessCardInterestedList = new MVCViewGridHeaderColumn("Community.Tendering.ContractNoticeView.tdSupplierBusinessCardInterestedList@");
				headerColumn_thSupplierBusinessCardInterestedList.Id = "grdPublishedInterestedList_thSupplierBusinessCardInterestedList";
				headerColumn_thSupplierBusinessCardInterestedList.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Supplier");
				headerColumn_thSupplierBusinessCardInterestedList.DisplayOrderBy = false;
				// The supplier header is given half the grid width, matching the 50% set on each
				// supplier cell below.
				headerColumn_thSupplierBusinessCardInterestedList.Width = new System.Web.UI.WebControls.Unit("50%");

                this._grdPublishedInterestedList.HeaderColumns.Add(headerColumn_thSupplierBusinessCardInterestedList);
				// The delegate receives a row index and an item node and builds one grid row with
				// a Position cell and a Supplier cell.
				MVCViewGridRowCreator<AlneDex.Mvc.Community.Tendering.Models.PublishedProcedureInterestedListItemModelValueNode> rowCreator = new MVCViewGridRowCreator<AlneDex.Mvc.Community.Tendering.Models.PublishedProcedureInterestedListItemModelValueNode>((int rowIdxPublishedInterestedList, AlneDex.Mvc.Community.Tendering.Models.PublishedProcedureInterestedListItemModelValueNode item) =>
				{
					MVCViewGridRow row = new MVCViewGridRow(_grdPublishedInterestedList, rowIdxPublishedInterestedList) { Controller = this };
                    // The row copies the grid's visibility at the moment the row is created.
                    row.IsVisible = this._grdPublishedInterestedList.IsVisible;

					// Create Cell for ViewElement MainForm_tblContainer_trRow2_tdCell1_tblForm_trRowPublishedInterestedList_tdCell1_sumPublishedInterestedSummaryinfo_tblDetail_trRow3_tdCell1_grdPublishedInterestedList_rep_tdCell1_spnPositionCol
					MVCViewGridColumn gridColumn_grdPublishedInterestedListtdPositionCol = new MVCViewGridColumn(row);
					gridColumn_grdPublishedInterestedListtdPositionCol.Id = "grdPublishedInterestedListtd_thPositionCol";
					// HeaderId must equal the Id of the Position header column added above, which
					// links the cell to its header.
					gridColumn_grdPublishedInterestedListtdPositionCol.HeaderId = "grdPublishedInterestedList_thPositionCol";
					row.Columns.Add(gridColumn_grdPublishedInterestedListtdPositionCol);
					// The span for the position is built for this column, item and row index, and
					// is then placed in the column's Elements.
					MVCViewSpan element_spnPositionCol = InitializePositionColPositionElement(gridColumn_grdPublishedInterestedListtdPositionCol, item, rowIdxPublishedInterestedList);
					gridColumn_grdPublishedInterestedListtdPositionCol.Elements.Add(element_spnPositionCol);
						
					// Create Cell for ViewElement MainForm_tblContainer_trRow2_tdCell1_tblForm_trRowPublishedInterestedList_tdCell1_sumPublishedInterestedSummaryinfo_tblDetail_trRow3_tdCell1_grdPublishedInterestedList_rep_tdCell2_ctzSupplierBusinessCard
					MVCViewGridColumn gridColumn_grdPublishedInterestedListtdSupplierBusinessCardInterestedList = new MVCViewGridColumn(row);
					gridColumn_grdPublishedInterestedListtdSupplierBusinessCardInterestedList.Id = "grdPublishedInterestedListtd_thSupplierBusinessCardInterestedList";
					// This HeaderId matches the supplier header's Id.
					gridColumn_grdPublishedInterestedListtdSupplierBusinessCardInterestedList.HeaderId = "grdPublishedInterestedList_thSupplierBusinessCardInterestedList";
					gridColumn_grdPublishedInterestedListtdSupplierBusinessCardInterestedList.Width = new System.Web.UI.WebControls.Unit("50%");
					row.Columns.Add(gridColumn_grdPublishedInterestedListtdSupplierBusinessCardInterestedList);
					// The supplier column holds a content zone built for the same column, item and
					// index.
					MVCViewContentZone element_ctzSupplierBusinessCard = InitializeSupplierBusinessCardInterestedListSupplierBusinessCardElement(gridColumn_grdPublishedInterestedListtdSupplierBusinessCardInterestedList, item, rowIdxPublishedInterestedList);
					gridColumn_grdPublishedInterestedListtdSupplierBusinessCardInterestedList.Elements.Add(element_ctzSupplierBusinessCard);

					// The finished row holds its two columns in header order.
					return row;
				});

				// The rows creator pairs the model's items node with the delegate, using the item
				// node type and its model type as type arguments.
				this._grdPublishedInterestedList.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<AlneDex.Mvc.Community.Tendering.Models.PublishedProcedureInterestedListItemModelValueNode, AlneDex.Mvc.Community.Tendering.Models.PublishedProcedureInterestedListItemModel>(Model.CurrentPublishedInterestedListItems, rowCreator);
				// Initialize nested elements
				if ((Model.CurrentPublishedInterestedListItems != null) && Model.CurrentPublishedInterestedListItems.IsEnabled)
				{
					// The identifier name "grdPublishedInterestedList" equals the grid's Id,
					// linking the items node to the grid.
					Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CurrentPublishedInterestedListItems);
					nodeIdentifier.Name = "grdPublishedInterestedList";
					Model.CurrentPublishedInterestedListItems.NodeId = nodeIdentifier;
				}
			}
		}
	}
}
#pragma warning restore 1591
