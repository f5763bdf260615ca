/*
 * Lazily builds part of the opportunity detail view: a read-only currency box for the
 * contract-notice price, and a table row whose single three-column cell holds a grid of
 * contract-notice documents. Each Initialize method creates its element only while the backing
 * field is still null, so repeated calls reuse the same instance. Parent links are read from
 * fields set by other initializers, so a parent that has not been built yet leaves ParentElement
 * null. The row, cell and grid initializers run top-down: each stores its field before calling the
 * child initializer. Once an element is built, the matching model node gets a node identifier
 * carrying the element's name, but only when that node exists and is enabled.
 */
using System.Linq;
using System.Web;
using System.Web.Security;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Interface;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Utility;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Community.Tendering.Controllers;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.MvcBase.Enumeration;
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	/// <summary>
	/// Controller for OpportunityDetail view.
	/// </summary>
	public abstract partial class OpportunityDetailControllerGenerated : CommunityControllerBase<OpportunityDetailModel>
	{
		#region Variables for Generated ViewElements
		#region _cbxPrice
		/// <summary>
		/// Builds the price box once. It reads CurrentNotice.Value and
		/// ContractNoticeDocumentList.Value without HasValue checks, so both must hold values when
		/// this runs.
		/// </summary>
		public virtual void InitializePriceElement ()
		{
			if (this._cbxPrice == null) {
				// One empty wrapper instance is shared by HelpText and Title.
				StringValueWrapper strEmpty = new StringValueWrapper(string.Empty);
				// ValueNode is a lambda, so it walks the model path each time it is called. The
				// Value assignment below captures the Price node only at initialization.
				MvcViewCurrencyBox _cbxPrice_temp = new MvcViewCurrencyBox("Community.Tendering.OpportunityDetail.cbxPrice") {
					Controller = this,
					Id = "cbxPrice",
					Name = "cbxPrice",
					ValueNode = ()=>{return this.Model.CurrentNotice.Value.ContractNoticeDocumentList.Value.Price;},
					IsEnabled = false,
					ParentElement = this._tdDetailTableR2Cell2,
					HelpText = strEmpty,
					Title = strEmpty};
				// The element is built in a temporary and stored in the field only once its
				// initializer has finished, so the field never holds a half-built box.
				this._cbxPrice = _cbxPrice_temp;
				
				// Copy Constraints from Model to Element
				// Copy Structure Constraints
				this._cbxPrice.Value = this.Model.CurrentNotice.Value.ContractNoticeDocumentList.Value.Price;
				// MinValue is copied only when the Price node exists and its MinValue is set.
				// Otherwise the box keeps its own default bound.
				if(this.Model.CurrentNotice.Value.ContractNoticeDocumentList.Value.Price != null && this.Model.CurrentNotice.Value.ContractNoticeDocumentList.Value.Price.MinValue != null && this.Model.CurrentNotice.Value.ContractNoticeDocumentList.Value.Price.MinValue.HasValue)
				{
					this._cbxPrice.MinValue = this.Model.CurrentNotice.Value.ContractNoticeDocumentList.Value.Price.MinValue;
				}
				// MaxValue follows the same rule as MinValue. An unset maximum on the model leaves
				// the box's maximum untouched.
				if(this.Model.CurrentNotice.Value.ContractNoticeDocumentList.Value.Price != null && this.Model.CurrentNotice.Value.ContractNoticeDocumentList.Value.Price.MaxValue != null && this.Model.CurrentNotice.Value.ContractNoticeDocumentList.Value.Price.MaxValue.HasValue)
				{
					this._cbxPrice.MaxValue = this.Model.CurrentNotice.Value.ContractNoticeDocumentList.Value.Price.MaxValue;
				}
				// The currency shown comes from the notice's procedure currency code, not from the
				// Price node itself.
				this._cbxPrice.CurrencyCode = this.Model.CurrentNotice.Value.ProcedureCurrencyCode;
				
				// Copy NodeIdentifier for Subtree-Nodes;
				if(this.Model.CurrentNotice.HasValue && this.Model.CurrentNotice.Value.ContractNoticeDocumentList.HasValue && !object.ReferenceEquals(this.Model.CurrentNotice.Value.ContractNoticeDocumentList.Value.Price, null) && this.Model.CurrentNotice.Value.ContractNoticeDocumentList.Value.Price.IsEnabled)
				{
					// The identifier is attached only when the notice and document list have
					// values and Price is non-null and enabled. In any other case the node's
					// NodeId is left as it was.
					MVCViewElementNodeIdentifier _Price_nodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentNotice.Value.ContractNoticeDocumentList.Value.Price);
					// The name "cbxPrice" matches the box's Id and Name, which ties the model node
					// to this element.
					_Price_nodeId.Name = "cbxPrice";
					this.Model.CurrentNotice.Value.ContractNoticeDocumentList.Value.Price.NodeId = _Price_nodeId;
				}
			}
		}
		#endregion _cbxPrice

		#region _trtableDetailsRow3
		/// <summary>
		/// Builds the third details row once, parented to the contract-documents fieldset.
		/// </summary>
		public virtual void InitializetableDetailsRow3Element ()
		{
			if (this._trtableDetailsRow3 == null) {
				this._trtableDetailsRow3 = new MVCViewTableRow(null) {
					Controller = this,
					Id = "trtableDetailsRow3",
					ParentElement = this._fdsContractDocumentsFieldsetTblDetail
				};
				// A fresh cell collection is created, and it receives exactly one cell.
				this._trtableDetailsRow3.Cells = new MVCViewTableCellCollection();
				// The row field is already assigned at this point, so the cell's ParentElement
				// refers to this row rather than null.
				this.InitializetableDetailsRow3Cell1Element();
				this._trtableDetailsRow3.Cells.Add(this._trtableDetailsRow3TdCell1);
			}
		}
		#region Cell1
		public virtual void InitializetableDetailsRow3Cell1Element ()
		{
			if (this._trtableDetailsRow3TdCell1 == null) {
				// The cell spans three columns and is parented to the row built just before it.
				this._trtableDetailsRow3TdCell1 = new MVCViewTableCell(null) {
					Controller = this,
					Id = "trtableDetailsRow3_tdCell1",
					ParentElement = this._trtableDetailsRow3,
					ColumnSpan = new IntValueWrapper(3)
				};
				this._trtableDetailsRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The cell field is stored before this call, so the grid's ParentElement resolves
				// to this cell.
				this.InitializeGridDocumentListElement();
				this._trtableDetailsRow3TdCell1.ChildElements.Add(this._grdGridDocumentList);
				this._trtableDetailsRow3TdCell1.ColumnSpan = new IntValueWrapper(3);
			}
		}
		#endregion Cell1
		#endregion _trtableDetailsRow3

		#region _grdGridDocumentList
		/// <summary>
		/// Builds the document grid once. It has no selection, and its ValueNode reads the
		/// ContractNoticeDocuments collection lazily.
		/// </summary>
		public virtual void InitializeGridDocumentListElement ()
		{
			if (this._grdGridDocumentList == null) {
				StringValueWrapper strEmpty = new StringValueWrapper(string.Empty);
				MVCViewGrid _grdGridDocumentList_temp = new MVCViewGrid("Community.Tendering.OpportunityDetail.grdGridDocumentList") {
					Controller = this,
					Id = "grdGridDocumentList",
					ValueNode = ()=>{return this.Model.CurrentNotice.Value.ContractNoticeDocumentList.Value.ContractNoticeDocuments;},
					ParentElement = this._trtableDetailsRow3TdCell1,
					HelpText = strEmpty,
					Title = strEmpty,
					TableCssClass="FenlalioGrid",
					IsSelectable = false};
				this._grdGridDocumentList = _grdGridDocumentList_temp;
				#region Columns
				// Two header columns are created, and sorting is off for both. The first carries a
				// resource key and the text "Document Name". The second has no key and empty text.
				MVCViewGridHeaderColumn _grdGridDocumentListHeaderColumn1 = new MVCViewGridHeaderColumn("Community.Tendering.OpportunityDetail.tdColumnDocumentNameP2Gen@") {
					Id = "grdGridDocumentList_thColumnDocumentName",
					Text = new StringValueWrapper("Document Name"),
					DisplayOrderBy=false
				};
				this._grdGridDocumentList.HeaderColumns.Add(_grdGridDocumentListHeaderColumn1);
				MVCViewGridHeaderColumn _grdGridDocumentListHeaderColumn2 = new MVCViewGridHeaderColumn(null) {
					Id = "grdGridDocumentList_thColumnDownloadDocument",
					Text = new StringValueWrapper(string.Empty),
					DisplayOrderBy=false
				};
				this._grdGridDocumentList.HeaderColumns.Add(_grdGridDocumentListHeaderColumn2);
				#endregion Columns
				
				#region Rows
				// The per-item lambda receives a row index and a document node. It builds one row
				// with two columns whose HeaderId values match the header column Ids above.
				MVCViewGridRowCreator<ContractNoticeDocumentModelValueNode> _grdGridDocumentList_rowCreator = null;
				if(_grdGridDocumentList_rowCreator == null)
					_grdGridDocumentList_rowCreator = new MVCViewGridRowCreator<ContractNoticeDocumentModelValueNode>((rowIdxGridDocumentList, item) =>
					{
						MVCViewGridRow _grdGridDocumentListrow = new MVCViewGridRow(this._grdGridDocumentList, rowIdxGridDocumentList, null) {
							Controller = this
						};
							// Each row takes the grid's visibility as it stands when that row is
							// created. A later change to the grid does not reach rows that already
							// exist.
							_grdGridDocumentListrow.IsVisible = this._grdGridDocumentList.IsVisible;
						#region Columns
						MVCViewGridColumn _grdGridDocumentListtd_thColumnDocumentName = new MVCViewGridColumn(_grdGridDocumentListrow, null) {
							Id = "grdGridDocumentListtd_thColumnDocumentName",
							HeaderId = "grdGridDocumentList_thColumnDocumentName"
						};
						_grdGridDocumentListrow.Columns.Add(_grdGridDocumentListtd_thColumnDocumentName);
						// The name cell holds a single span, built by a helper from the column,
						// the document item and the row index.
						MVCViewSpan _grdGridDocumentListtd_thColumnDocumentName_DocumentName = this.InitializeColumnDocumentNameP2GenDocumentNameElement(_grdGridDocumentListtd_thColumnDocumentName, item, rowIdxGridDocumentList);
						_grdGridDocumentListtd_thColumnDocumentName.Elements.Add(_grdGridDocumentListtd_thColumnDocumentName_DocumentName);
						MVCViewGridColumn _grdGridDocumentListtd_thColumnDownloadDocument = new MVCViewGridColumn(_grdGridDocumentListrow, null) {
							Id = "grdGridDocumentListtd_thColumnDownloadDocument",
							HeaderId = "grdGridDocumentList_thColumnDownloadDocument"
						};
						_grdGridDocumentListrow.Columns.Add(_grdGridDocumentListtd_thColumnDownloadDocument);
						// The download cell holds two elements, the link and then the AfterPayment
						// span, added in that order.
						MVCViewLink _grdGridDocumentListtd_thColumnDownloadDocument_DownloadLink = this.InitializeDownloadLinkP3GenElement(_grdGridDocumentListtd_thColumnDownloadDocument, item, rowIdxGridDocumentList);
						_grdGridDocumentListtd_thColumnDownloadDocument.Elements.Add(_grdGridDocumentListtd_thColumnDownloadDocument_DownloadLink);
						MVCViewSpan _grdGridDocumentListtd_thColumnDownloadDocument_AfterPayment = this.InitializeAfterPaymentGenElement(_grdGridDocumentListtd_thColumnDownloadDocument, item, rowIdxGridDocumentList);
						_grdGridDocumentListtd_thColumnDownloadDocument.Elements.Add(_grdGridDocumentListtd_thColumnDownloadDocument_AfterPayment);
						#endregion Columns
						// The lambda is passed below, together with the ContractNoticeDocuments
						// collection, to the rows creator that becomes the grid's RowCreator.
						return _grdGridDocumentListrow;
					});
				// Assign the RowCreator to the ViewElement
				this._grdGridDocumentList.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<ContractNoticeDocumentModelValueNode, ContractNoticeDocumentModel> (this.Model.CurrentNotice.Value.ContractNoticeDocumentList.Value.ContractNoticeDocuments, _grdGridDocumentList_rowCreator);
				#endregion Rows
				
				// Copy NodeIdentifier for Subtree-Nodes;
				if(this.Model.CurrentNotice.HasValue && this.Model.CurrentNotice.Value.ContractNoticeDocumentList.HasValue && !object.ReferenceEquals(this.Model.CurrentNotice.Value.ContractNoticeDocumentList.Value.ContractNoticeDocuments, null) && this.Model.CurrentNotice.Value.ContractNoticeDocumentList.Value.ContractNoticeDocuments.IsEnabled)
				{
					// As with the price, the collection node gets an identifier named
					// "grdGridDocumentList" only when the notice and list have values and the
					// collection is non-null and enabled.
					MVCViewElementNodeIdentifier _ContractNoticeDocuments_nodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentNotice.Value.ContractNoticeDocumentList.Value.ContractNoticeDocuments);
					_ContractNoticeDocuments_nodeId.Name = "grdGridDocumentList";
					this.Model.CurrentNotice.Value.ContractNoticeDocumentList.Value.ContractNoticeDocuments.NodeId = _ContractNoticeDocuments_nodeId;
				}
			}
		}
		#endregion _grdGridDocumentList
		#endregion Variables for Generated ViewElements
	}
}
