/*
 * Builds, on demand, the view elements of the reply analysis edit page that list the lots of the
 * current reply, plus one row of the page's main layout table. The lots grid gets three header
 * columns and a row creator. For each lot node, the row creator builds a row of three cells,
 * filled by the span and checkbox initializers below and keyed by row index. Each top-level
 * initializer runs only while its backing field is null, reads parent element fields already held
 * by the controller, and registers the new element under a string key. Model nodes that are
 * present and enabled receive a node identifier named after the element bound to them.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{	
	using System;
	using System.Web;
	using System.Web.UI;
	using Fenlalio.CommonLibrary.Common;
	using System.Data.SqlClient;
	using Fenlalio.CommonLibrary.Models;
	using System.Xml.Serialization;
	using System.Collections.Generic;
	using System.Web.UI.WebControls;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.Extensions;


	using Fenlalio.CommonLibrary.MvcBase.ViewElements;

	using Fenlalio.CommonLibrary.MvcLib.Binders;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ErrorHandling;


	/// <summary>
	/// Generated base file for control logic in view definition ReplyAnalysisEdit in business line Tendering.
	/// </summary>
	public abstract partial class ReplyAnalysisEditControllerGenerated: AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyAnalysisEditModel> {
		#region Public Members
		
		#region Initialize Methods

		/// <summary>
		/// Creates the lots grid once and wires how its rows are produced from the current reply's
		/// lot collection. A second call finds the field set and does nothing, so the grid is also
		/// registered only once.
		/// </summary>
		public virtual void InitializeReplyLotsGridElement() {
			if(this._grdReplyLotsGrid == null) {
				// One wrapper instance with empty text serves as both the help text and the title
				// of the grid.
				StringValueWrapper helpTextWrapper = new StringValueWrapper(@"");
				#region Element Instantiation
				// ParentElement takes whatever the parent cell field holds at this moment, so that
				// cell should be initialized first for the grid to be attached to it. ValueNode is
				// a lambda, so the lot collection is looked up each time it is read rather than
				// captured now.
				this._grdReplyLotsGrid = 
					new MVCViewGrid(@"BusinessLine.Tendering.ReplyAnalysisEdit.grdReplyLotsGrid") {
						Controller = this,
						Id = @"grdReplyLotsGrid",
						ValueNode = () => ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.ReplyAnalysisModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)this.Model.CurrentReply).Value.Lots,
						CssClass = "FenlalioGrid",
						ParentElement = this._fdsHeaderLotsTblLotsTableTrRow1TdCell1, 
						HelpText = helpTextWrapper,
						Title = helpTextWrapper,
						TableCssClass = "FenlalioGrid",
						IsSelectable = false,
						};
						
						// Each header Id here must equal the HeaderId of the matching row cell
						// below, which is how cells are tied to their headers. Only the lot number
						// and replied columns get a fixed width of 10%; the name column has none.
						MVCViewGridHeaderColumn lotOrderNumberColumnHeaderColumn = 
							new MVCViewGridHeaderColumn("BusinessLine.Tendering.ReplyAnalysisEdit.tdLotOrderNumberColumnP2Gen@") {
								Id = "grdReplyLotsGrid_thLotOrderNumberColumn",
								Text = new StringValueWrapper(@"Lot Number"),
								DisplayOrderBy = false,
								Width = new Unit("10%"),
								};
						// Headers are added in display order: lot number, name, replied flag.
						_grdReplyLotsGrid.HeaderColumns.Add(lotOrderNumberColumnHeaderColumn); 
						
						MVCViewGridHeaderColumn lotNameColumnHeaderColumn = 
							new MVCViewGridHeaderColumn("BusinessLine.Tendering.ReplyAnalysisEdit.tdLotNameColumnP2Gen@") {
								Id = "grdReplyLotsGrid_thLotNameColumn",
								Text = new StringValueWrapper(@"Name"),
								DisplayOrderBy = false,
								};
						_grdReplyLotsGrid.HeaderColumns.Add(lotNameColumnHeaderColumn); 
						
						MVCViewGridHeaderColumn lotReplyColumnHeaderColumn = 
							new MVCViewGridHeaderColumn("BusinessLine.Tendering.ReplyAnalysisEdit.tdLotRepliedColumn@") {
								Id = "grdReplyLotsGrid_thLotReplyColumn",
								Text = new StringValueWrapper(@"Lot is replied?"),
								DisplayOrderBy = false,
								Width = new Unit("10%"),
								};
						_grdReplyLotsGrid.HeaderColumns.Add(lotReplyColumnHeaderColumn); 
						
					// The delegate receives the row index and the lot node and returns a fully
					// populated row. The index is passed on to each element initializer so that
					// every element Id in the row is unique, for example "_2" for row 2.
					MVCViewGridRowCreator<AlneDex.Mvc.Marketplace.Tendering.Models.LotModelValueNode> rowCreatorMethodRefReplyLotsGrid = 
						new MVCViewGridRowCreator<AlneDex.Mvc.Marketplace.Tendering.Models.LotModelValueNode>((rowIdxReplyLotsGrid, item) => {
							// The row takes the grid's visibility value at the moment the row is
							// created.
							var mvcViewGridRowReplyLotsGrid = 
								new MVCViewGridRow(this._grdReplyLotsGrid, rowIdxReplyLotsGrid, null) {
									Controller = this,
									IsVisible = this._grdReplyLotsGrid.IsVisible
								};
							#region tdLotOrderNumberColumnP2Gen
							var tdLotOrderNumberColumnP2GenColumn = 
								new MVCViewGridColumn(mvcViewGridRowReplyLotsGrid, null) {
									Id = "grdReplyLotsGridtd_thLotOrderNumberColumn",
									HeaderId = "grdReplyLotsGrid_thLotOrderNumberColumn",
									Width = new Unit("10%")
									 };
							mvcViewGridRowReplyLotsGrid.Columns.Add(tdLotOrderNumberColumnP2GenColumn);
							
								// The initializer is virtual, so an override can replace the cell
								// content; whatever it returns is what gets added.
								var tdLotOrderNumberColumnP2GenLotOrderSpanElement = this.InitializeLotOrderNumberColumnP2GenLotOrderSpanElement(tdLotOrderNumberColumnP2GenColumn, item, rowIdxReplyLotsGrid);
								tdLotOrderNumberColumnP2GenColumn.Elements.Add(tdLotOrderNumberColumnP2GenLotOrderSpanElement);
						#endregion tdLotOrderNumberColumnP2Gen
					
						#region tdLotNameColumnP2Gen
						var tdLotNameColumnP2GenColumn = 
							new MVCViewGridColumn(mvcViewGridRowReplyLotsGrid, null) {
								Id = "grdReplyLotsGridtd_thLotNameColumn",
								HeaderId = "grdReplyLotsGrid_thLotNameColumn",
								 };
						mvcViewGridRowReplyLotsGrid.Columns.Add(tdLotNameColumnP2GenColumn);
						
							var tdLotNameColumnP2GenLotNameSpanElement = this.InitializeLotNameColumnP2GenLotNameSpanElement(tdLotNameColumnP2GenColumn, item, rowIdxReplyLotsGrid);
							tdLotNameColumnP2GenColumn.Elements.Add(tdLotNameColumnP2GenLotNameSpanElement);
						#endregion tdLotNameColumnP2Gen
					
						#region tdLotRepliedColumn
						var tdLotRepliedColumnColumn = 
							new MVCViewGridColumn(mvcViewGridRowReplyLotsGrid, null) {
								Id = "grdReplyLotsGridtd_thLotReplyColumn",
								HeaderId = "grdReplyLotsGrid_thLotReplyColumn",
								Width = new Unit("10%")
								 };
						mvcViewGridRowReplyLotsGrid.Columns.Add(tdLotRepliedColumnColumn);
						
							// The replied checkbox is the only element in a row that is bound to a
							// model node.
							var tdLotRepliedColumnLotRepliedP3GenChkLotRepliedP3GenElement = this.InitializeLotRepliedP3GenElement(tdLotRepliedColumnColumn, item, rowIdxReplyLotsGrid);
							tdLotRepliedColumnColumn.Elements.Add(tdLotRepliedColumnLotRepliedP3GenChkLotRepliedP3GenElement);
						#endregion tdLotRepliedColumn
					return mvcViewGridRowReplyLotsGrid;
					});
					// Unlike the grid's ValueNode lambda, the lot collection here is read
					// immediately and handed to the rows creator together with the per-row
					// delegate.
					this._grdReplyLotsGrid.RowCreator = 
						new MVCViewGridCollectionValueNodeRowsCreator<AlneDex.Mvc.Marketplace.Tendering.Models.LotModelValueNode, AlneDex.Mvc.Marketplace.Tendering.Models.LotModel>(
							this.Model.CurrentReply.Value.Lots, rowCreatorMethodRefReplyLotsGrid);
					// The identifier is assigned only when the reply exists and its lot collection
					// is present and enabled. It links that model node to the name
					// "grdReplyLotsGrid".
					if(this.Model.CurrentReply.HasValue && this.Model.CurrentReply.Value.Lots != null && this.Model.CurrentReply.Value.Lots.IsEnabled) {
						var currentGridIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentReply.Value.Lots);
						currentGridIdentifier.Name = "grdReplyLotsGrid";
						this.Model.CurrentReply.Value.Lots.NodeId = currentGridIdentifier;
					}
				#endregion Element Instantiation
				
				#region Adding Element To Dictionary
				// The key drops the "grd" prefix used by the element Id.
				this.AddViewElementInstance("ReplyLotsGrid", _grdReplyLotsGrid);
				#endregion Adding Element To Dictionary
			}
		}
		
		
		/// <summary>
		/// Builds the read-only span showing a lot's number. For row 3 its Id is
		/// "tdLotOrderNumberColumnP2Gen_spnLotOrderSpan_3". The text is left null when the lot node
		/// or its number has no value.
		/// </summary>
		public virtual MVCViewSpan InitializeLotOrderNumberColumnP2GenLotOrderSpanElement(MVCViewElement lotOrderNumberColumnColumn, AlneDex.Mvc.Marketplace.Tendering.Models.LotModelValueNode item, int rowIdxReplyLotsGrid) {
			var elementInstance = new MVCViewSpan(null) {
					Controller = this,
					Id = string.Format("tdLotOrderNumberColumnP2Gen_spnLotOrderSpan_{0}",rowIdxReplyLotsGrid),
					ParentElement = lotOrderNumberColumnColumn,
					Text = item.HasValue && item.Value.LotNumber.HasValue ? item.Value.LotNumber : null,
					};
					// Only a format wrapper gets this attribute. Each of its values becomes an
					// entry with an empty Type, and values without one become an empty string.
					// With two values, one of them empty, the list holds two entries, the second
					// with Value "".
					if(elementInstance.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
						var wrappersList = new System.Collections.Generic.List<object>();
						var formatValuesWrapper = elementInstance.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
						foreach(var value in formatValuesWrapper.Values) {
							wrappersList.Add(new { Type = string.Empty , Value = value.HasValue ? value.Value : string.Empty });
						}
						elementInstance.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(wrappersList);
					}
					return elementInstance;
		}
		
		/// <summary>
		/// Same construction as the lot number span, but for the lot name. Row 0 gives Id
		/// "tdLotNameColumnP2Gen_spnLotNameSpan_0", and the text is null when the lot or its name
		/// has no value.
		/// </summary>
		public virtual MVCViewSpan InitializeLotNameColumnP2GenLotNameSpanElement(MVCViewElement lotNameColumnColumn, AlneDex.Mvc.Marketplace.Tendering.Models.LotModelValueNode item, int rowIdxReplyLotsGrid) {
			var elementInstance = new MVCViewSpan(null) {
					Controller = this,
					Id = string.Format("tdLotNameColumnP2Gen_spnLotNameSpan_{0}",rowIdxReplyLotsGrid),
					ParentElement = lotNameColumnColumn,
					Text = item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null,
					};
					// Records the individual format values as JSON in an HTML attribute, in the
					// same order as the wrapper holds them.
					if(elementInstance.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
						var wrappersList = new System.Collections.Generic.List<object>();
						var formatValuesWrapper = elementInstance.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
						foreach(var value in formatValuesWrapper.Values) {
							wrappersList.Add(new { Type = string.Empty , Value = value.HasValue ? value.Value : string.Empty });
						}
						elementInstance.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(wrappersList);
					}
					return elementInstance;
		}
		
		/// <summary>
		/// Builds the disabled checkbox showing whether a lot is replied. Id and Name are the same
		/// string, for example "chkLotRepliedP3Gen_1" for row 1.
		/// </summary>
		public virtual MVCViewCheckBox InitializeLotRepliedP3GenElement(MVCViewElement lotReplyColumnColumn, AlneDex.Mvc.Marketplace.Tendering.Models.LotModelValueNode item, int rowIdxReplyLotsGrid) {
			var helpTextWrapper = new StringValueWrapper(@"");
			// The ValueNode lambda casts the lot node to its base value node type and reads
			// LotReplied only when the value is requested.
			var elementInstance = new MVCViewCheckBox(@"BusinessLine.Tendering.ReplyAnalysisEdit.chkLotRepliedP3Gen@") {
				Controller = this,
				Id = string.Format("chkLotRepliedP3Gen_{0}",rowIdxReplyLotsGrid),
				Name = string.Format("chkLotRepliedP3Gen_{0}",rowIdxReplyLotsGrid),
				ValueNode = () => 
					((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.LotModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)item).Value.LotReplied,
				IsEnabled = false,
				ParentElement = lotReplyColumnColumn,
				HelpText = helpTextWrapper,
				Title = helpTextWrapper			};
			// The LotReplied node is given an identifier carrying the checkbox name, but only when
			// the lot has a value and that node exists and is enabled. Otherwise the node is left
			// untouched.
			if(item.HasValue && item.Value.LotReplied != null && item.Value.LotReplied.IsEnabled) {
				var currentIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.LotReplied);
				currentIdentifier.Name = string.Format("chkLotRepliedP3Gen_{0}",rowIdxReplyLotsGrid);
				item.Value.LotReplied.NodeId = currentIdentifier;
			}
			return elementInstance;
		}
		
		
		/// <summary>
		/// Creates one row of the main layout table once, builds its single cell and registers the
		/// row.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow2Cell1ContentMainCell1ContainerRow3Element() {
			if(this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRow3 == null) {
				#region Element Instantiation
				// Visibility is a delegate, so it is evaluated again on each read. It requires
				// ReplyAssessments to have a value and a child node count of zero or more.
				this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRow3 = 
					new MVCViewTableRow(null) {
						Controller = this,
						Id = @"frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trMain_tdCell1_tblContainer_trRow3",
						IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.ReplyAssessments.HasValue && this.Model.ReplyAssessments.Value.ChildNodesCount >= 0),
						ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainer
						};
						// A fresh cell collection is set before any cell is added.
						this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRow3.Cells = new MVCViewTableCellCollection(); 
						#region frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trMain_tdCell1_tblContainer_trRow3_tdCell1
						// The cell initializer must run before the add, because the add reads the
						// cell field that this call fills in.
						this.InitializeMainFormMainTableRow2Cell1ContentMainCell1ContainerRow3Cell1Element();
						this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRow3.Cells.Add(this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRow3TdCell1);
						#endregion frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trMain_tdCell1_tblContainer_trRow3_tdCell1
				#endregion Element Instantiation
				
				#region Adding Element To Dictionary
				// Registration happens inside the null guard, so the row is registered only when
				// it is first built.
				this.AddViewElementInstance("MainFormMainTableRow2Cell1ContentMainCell1ContainerRow3", _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRow3);
				#endregion Adding Element To Dictionary
			}
		}

		#endregion Initialize Methods 
		#endregion Public Members
	}
}
