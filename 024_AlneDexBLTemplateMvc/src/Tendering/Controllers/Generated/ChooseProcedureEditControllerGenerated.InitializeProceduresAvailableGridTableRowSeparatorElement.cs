/*
 * Builds, on first request, part of a view element tree: two rows of the procedures table, one
 * holding a single empty cell and the other holding a cell that contains a grid bound to the
 * model's ProceduresAvailable collection. Each Initialize method creates its element only while
 * its backing field is null, then sets the controller, id and parent. A container calls its
 * child's initializer before adding that child's field to its collection. Repeated calls change
 * nothing, and the call order makes sure every child exists before it is added. The grid has seven
 * header columns and a row-building delegate that, for each collection item, builds seven matching
 * data columns and fills them through per-column initializers.
 */
using AlneDex.Mvc.Marketplace.Tendering.Models;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcBase;
using AlneDex.BLTemplate.Mvc.Tendering.Models;



namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ChooseProcedureEditControllerGenerated:AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ChooseProcedureEditModel>
	{
		/// <summary>
		/// Creates the separator row of the procedures table once and gives it exactly one cell. A
		/// second call returns at once because the field is no longer null.
		/// </summary>
		public virtual void InitializeProceduresAvailableGridTableRowSeparatorElement()
		{
			// This null guard makes the method idempotent. The row and its cell are built only on
			// the first call, so settings made later to the existing row are not overwritten.
			if((_tblProceduresAvailableGridTableTrRowSeparator==null))
			{
				this._tblProceduresAvailableGridTableTrRowSeparator = new MVCViewTableRow(null);
				this._tblProceduresAvailableGridTableTrRowSeparator.Controller = this;
				this._tblProceduresAvailableGridTableTrRowSeparator.Id = "tblProceduresAvailableGridTable_trRowSeparator";
				// The parent is whatever _tblProceduresAvailableGridTable holds at this moment.
				// Because the guard stops this block from running again, the table field should be
				// assigned before this method runs, or the row keeps a null parent.
				this._tblProceduresAvailableGridTableTrRowSeparator.ParentElement = this._tblProceduresAvailableGridTable;
				
				// The cell collection is created fresh here, inside the guarded block, so the row
				// never gets a second copy of the separator cell.
				_tblProceduresAvailableGridTableTrRowSeparator.Cells = new MVCViewTableCellCollection();
				// The cell initializer must run before the Add below. On the first pass the cell
				// field is still null, and without this call the Add would receive null.
				this.InitializeProceduresAvailableGridTableRowSeparatorCell1Element();
                this._tblProceduresAvailableGridTableTrRowSeparator.Cells.Add(this._tblProceduresAvailableGridTableTrRowSeparatorTdCell1);
			}			
		}
		/// <summary>
		/// Creates the separator row's only cell. No ChildElements collection is assigned, so this
		/// cell holds no content elements.
		/// </summary>
		public virtual void InitializeProceduresAvailableGridTableRowSeparatorCell1Element()
		{
			if((_tblProceduresAvailableGridTableTrRowSeparatorTdCell1==null))
			{
				this._tblProceduresAvailableGridTableTrRowSeparatorTdCell1 = new MVCViewTableCell(null);
				this._tblProceduresAvailableGridTableTrRowSeparatorTdCell1.Controller = this;
				this._tblProceduresAvailableGridTableTrRowSeparatorTdCell1.Id = "tblProceduresAvailableGridTable_trRowSeparator_tdCell1";
				// The parent is taken from the row field. When called from the row initializer,
				// that field has just been assigned. If this method is called first on its own,
				// the cell records a null parent and keeps it, because of the guard.
				this._tblProceduresAvailableGridTableTrRowSeparatorTdCell1.ParentElement = this._tblProceduresAvailableGridTableTrRowSeparator;
				
			}			
		}
		/// <summary>
		/// Creates the table row that carries the grid. It has the same shape as the separator row:
		/// guarded creation, one cell, and the child is initialized before it is added.
		/// </summary>
		public virtual void InitializeProceduresAvailableGridTableProceduresAvailableGridRowElement()
		{
			if((_tblProceduresAvailableGridTableTrProceduresAvailableGridRow==null))
			{
				this._tblProceduresAvailableGridTableTrProceduresAvailableGridRow = new MVCViewTableRow(null);
				this._tblProceduresAvailableGridTableTrProceduresAvailableGridRow.Controller = this;
				this._tblProceduresAvailableGridTableTrProceduresAvailableGridRow.Id = "tblProceduresAvailableGridTable_trProceduresAvailableGridRow";
				// This row shares the same parent table field as the separator row, so both rows
				// point to whatever table instance exists when each one is first built.
				this._tblProceduresAvailableGridTableTrProceduresAvailableGridRow.ParentElement = this._tblProceduresAvailableGridTable;
				
				_tblProceduresAvailableGridTableTrProceduresAvailableGridRow.Cells = new MVCViewTableCellCollection();
				// Runs the cell initializer first so that the field added on the next line is
				// non-null on the first pass.
				this.InitializeProceduresAvailableGridTableProceduresAvailableGridRowCell1Element();
                this._tblProceduresAvailableGridTableTrProceduresAvailableGridRow.Cells.Add(this._tblProceduresAvailableGridTableTrProceduresAvailableGridRowTdCell1);
			}			
		}
		/// <summary>
		/// Creates the single cell of the grid row and places the grid inside it as its only child
		/// element.
		/// </summary>
		public virtual void InitializeProceduresAvailableGridTableProceduresAvailableGridRowCell1Element()
		{
			if((_tblProceduresAvailableGridTableTrProceduresAvailableGridRowTdCell1==null))
			{
				this._tblProceduresAvailableGridTableTrProceduresAvailableGridRowTdCell1 = new MVCViewTableCell(null);
				this._tblProceduresAvailableGridTableTrProceduresAvailableGridRowTdCell1.Controller = this;
				this._tblProceduresAvailableGridTableTrProceduresAvailableGridRowTdCell1.Id = "tblProceduresAvailableGridTable_trProceduresAvailableGridRow_tdCell1";
				this._tblProceduresAvailableGridTableTrProceduresAvailableGridRowTdCell1.ParentElement = this._tblProceduresAvailableGridTableTrProceduresAvailableGridRow;
				// Unlike the separator cell, this cell needs a ChildElements collection because it
				// hosts the grid element.
				this._tblProceduresAvailableGridTableTrProceduresAvailableGridRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Building the grid here also registers its header columns and row creator, and it
                // reads the model's ProceduresAvailable node, so the Model must be available when
                // this runs.
                this.InitializeGrdProceduresAvailableElement();
                this._tblProceduresAvailableGridTableTrProceduresAvailableGridRowTdCell1.ChildElements.Add(this._grdGrdProceduresAvailable);
			}			
		}

        /// <summary>
        /// Builds the procedures grid once: it sets up the grid properties, seven header columns,
        /// and a delegate that builds one row per collection item. It then tags the collection node
        /// with an identifier named after the grid.
        /// </summary>
        public virtual void InitializeGrdProceduresAvailableElement()
        {
            if ((this._grdGrdProceduresAvailable == null))
            {
                // One wrapper instance is shared by HelpText and Title below, so both start from
                // the same empty-text object.
                StringValueWrapper strEmptyText = new StringValueWrapper("");
                this._grdGrdProceduresAvailable = new MVCViewGrid("BusinessLine.Tendering.ChooseProcedureEdit.grdGrdProceduresAvailable");
                this._grdGrdProceduresAvailable.Controller = this;
                this._grdGrdProceduresAvailable.Id = "grdGrdProceduresAvailable";
                // ValueNode is a lambda, so Model.ProceduresAvailable is read each time the grid
                // asks for its value rather than fixed at construction time.
                this._grdGrdProceduresAvailable.ValueNode = () => { return Model.ProceduresAvailable; };
                this._grdGrdProceduresAvailable.ParentElement = this._tblProceduresAvailableGridTableTrProceduresAvailableGridRowTdCell1;
                this._grdGrdProceduresAvailable.HelpText = strEmptyText;
                this._grdGrdProceduresAvailable.Title = strEmptyText;
                this._grdGrdProceduresAvailable.TableCssClass = "FenlalioGrid";
                // Row selection is turned off. Choosing a procedure goes through the last column's
                // element instead.
                this._grdGrdProceduresAvailable.IsSelectable = false;

                var collectionNode = this.Model.ProceduresAvailable.Value;
                
                
                // The order of these HeaderColumns.Add calls sets the left-to-right column order.
                // Each header Id here is matched exactly by a HeaderId set on a data column inside
                // createRow.
                MVCViewGridHeaderColumn grdGrdProceduresAvailableThUniqueIdentifierElement = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ChooseProcedureEdit.tdUniqueIdentifierP2Gen@");
                grdGrdProceduresAvailableThUniqueIdentifierElement.Id = "grdGrdProceduresAvailable_thUniqueIdentifier";
                grdGrdProceduresAvailableThUniqueIdentifierElement.Text = new StringValueWrapper("Unique Identifier");
                // Ordering is turned off on every one of the seven headers, so no column offers a
                // sort link.
                grdGrdProceduresAvailableThUniqueIdentifierElement.DisplayOrderBy = false;
                this._grdGrdProceduresAvailable.HeaderColumns.Add(grdGrdProceduresAvailableThUniqueIdentifierElement);

                MVCViewGridHeaderColumn grdGrdProceduresAvailableThDescriptionElement = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ChooseProcedureEdit.tdDescriptionP2Gen@");
                grdGrdProceduresAvailableThDescriptionElement.Id = "grdGrdProceduresAvailable_thDescription";
                grdGrdProceduresAvailableThDescriptionElement.Text = new StringValueWrapper("Description");
                grdGrdProceduresAvailableThDescriptionElement.DisplayOrderBy = false;
                this._grdGrdProceduresAvailable.HeaderColumns.Add(grdGrdProceduresAvailableThDescriptionElement);

                MVCViewGridHeaderColumn grdGrdProceduresAvailableThHelpMessageElement = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ChooseProcedureEdit.tdHelpMessageP2Gen@");
                grdGrdProceduresAvailableThHelpMessageElement.Id = "grdGrdProceduresAvailable_thHelpMessage";
                grdGrdProceduresAvailableThHelpMessageElement.Text = new StringValueWrapper("Help Message");
                grdGrdProceduresAvailableThHelpMessageElement.DisplayOrderBy = false;
                this._grdGrdProceduresAvailable.HeaderColumns.Add(grdGrdProceduresAvailableThHelpMessageElement);

                MVCViewGridHeaderColumn grdGrdProceduresAvailableThWarningMessagesElement = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ChooseProcedureEdit.tdWarningMessagesP2Gen@");
                grdGrdProceduresAvailableThWarningMessagesElement.Id = "grdGrdProceduresAvailable_thWarningMessages";
                grdGrdProceduresAvailableThWarningMessagesElement.Text = new StringValueWrapper("Messages");
                grdGrdProceduresAvailableThWarningMessagesElement.DisplayOrderBy = false;
                this._grdGrdProceduresAvailable.HeaderColumns.Add(grdGrdProceduresAvailableThWarningMessagesElement);

                // The last three headers take a null key and empty text, and each is given a 10%
                // width. Together they use 30%, which leaves the rest for the four text columns.
                MVCViewGridHeaderColumn grdGrdProceduresAvailableThAddJustificationElement = new MVCViewGridHeaderColumn(null);
                grdGrdProceduresAvailableThAddJustificationElement.Id = "grdGrdProceduresAvailable_thAddJustification";
                grdGrdProceduresAvailableThAddJustificationElement.Text = new StringValueWrapper("");
                grdGrdProceduresAvailableThAddJustificationElement.DisplayOrderBy = false;
                grdGrdProceduresAvailableThAddJustificationElement.Width = new Unit("10%");
                this._grdGrdProceduresAvailable.HeaderColumns.Add(grdGrdProceduresAvailableThAddJustificationElement);

                MVCViewGridHeaderColumn grdGrdProceduresAvailableThEditRequestElement = new MVCViewGridHeaderColumn(null);
                grdGrdProceduresAvailableThEditRequestElement.Id = "grdGrdProceduresAvailable_thEditRequest";
                grdGrdProceduresAvailableThEditRequestElement.Text = new StringValueWrapper("");
                grdGrdProceduresAvailableThEditRequestElement.DisplayOrderBy = false;
                grdGrdProceduresAvailableThEditRequestElement.Width = new Unit("10%");
                this._grdGrdProceduresAvailable.HeaderColumns.Add(grdGrdProceduresAvailableThEditRequestElement);

                MVCViewGridHeaderColumn grdGrdProceduresAvailableThSelectAProcedureElement = new MVCViewGridHeaderColumn(null);
                grdGrdProceduresAvailableThSelectAProcedureElement.Id = "grdGrdProceduresAvailable_thSelectAProcedure";
                grdGrdProceduresAvailableThSelectAProcedureElement.Text = new StringValueWrapper("");
                grdGrdProceduresAvailableThSelectAProcedureElement.DisplayOrderBy = false;
                grdGrdProceduresAvailableThSelectAProcedureElement.Width = new Unit("10%");
                this._grdGrdProceduresAvailable.HeaderColumns.Add(grdGrdProceduresAvailableThSelectAProcedureElement);

				
                // The row factory takes the zero-based position of an item and its node, and
                // returns a fully populated grid row. It is stored as a delegate and runs only
                // when the row creator below builds rows, not while this method runs.
                System.Func<int, AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureToSelectModelValueNode, MVCViewGridRow> createRow = (int rowIdxGrdProceduresAvailable, AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureToSelectModelValueNode item) =>
                {
                    // The row is tied to the grid and to its index, and the same index is passed
                    // on to every column initializer below. For example, the third item gets index
                    // 2 everywhere in its row.
                    var grdGrdProceduresAvailableRowElement = new MVCViewGridRow(this._grdGrdProceduresAvailable, rowIdxGrdProceduresAvailable, null);
                    grdGrdProceduresAvailableRowElement.Controller = this;
                    // Visibility is a bool copied at the moment the row is built. A later change
                    // to the grid's IsVisible does not reach rows that already exist.
                    grdGrdProceduresAvailableRowElement.IsVisible = this._grdGrdProceduresAvailable.IsVisible;

                    
                
          
                    // Column Ids are the same fixed string in every row. Only the row element and
                    // the index passed to the initializer tell one row from another.
                    MVCViewGridColumn grdGrdProceduresAvailableTdThUniqueIdentifierElement = new MVCViewGridColumn(grdGrdProceduresAvailableRowElement, null);
                    grdGrdProceduresAvailableTdThUniqueIdentifierElement.Id = "grdGrdProceduresAvailabletd_thUniqueIdentifier";
                    // HeaderId must equal the Id given to the matching header column above. Here
                    // that is grdGrdProceduresAvailable_thUniqueIdentifier.
                    grdGrdProceduresAvailableTdThUniqueIdentifierElement.HeaderId = "grdGrdProceduresAvailable_thUniqueIdentifier";
                    grdGrdProceduresAvailableRowElement.Columns.Add(grdGrdProceduresAvailableTdThUniqueIdentifierElement);
                    
// Each per-column initializer gets the column it belongs to, the item and the row index, and
// returns the element placed in that column. The same pattern repeats for all seven columns.
var clnProceduresAvailableUniqueIdentifierElement = InitializeClnProceduresAvailableUniqueIdentifierElement(grdGrdProceduresAvailableTdThUniqueIdentifierElement, item, rowIdxGrdProceduresAvailable);
grdGrdProceduresAvailableTdThUniqueIdentifierElement.Elements.Add(clnProceduresAvailableUniqueIdentifierElement);
                    MVCViewGridColumn grdGrdProceduresAvailableTdThDescriptionElement = new MVCViewGridColumn(grdGrdProceduresAvailableRowElement, null);
                    grdGrdProceduresAvailableTdThDescriptionElement.Id = "grdGrdProceduresAvailabletd_thDescription";
                    grdGrdProceduresAvailableTdThDescriptionElement.HeaderId = "grdGrdProceduresAvailable_thDescription";
                    grdGrdProceduresAvailableRowElement.Columns.Add(grdGrdProceduresAvailableTdThDescriptionElement);
                    
var clnProceduresAvailableDescriptionElement = InitializeClnProceduresAvailableDescriptionElement(grdGrdProceduresAvailableTdThDescriptionElement, item, rowIdxGrdProceduresAvailable);
grdGrdProceduresAvailableTdThDescriptionElement.Elements.Add(clnProceduresAvailableDescriptionElement);
                    MVCViewGridColumn grdGrdProceduresAvailableTdThHelpMessageElement = new MVCViewGridColumn(grdGrdProceduresAvailableRowElement, null);
                    grdGrdProceduresAvailableTdThHelpMessageElement.Id = "grdGrdProceduresAvailabletd_thHelpMessage";
                    grdGrdProceduresAvailableTdThHelpMessageElement.HeaderId = "grdGrdProceduresAvailable_thHelpMessage";
                    grdGrdProceduresAvailableRowElement.Columns.Add(grdGrdProceduresAvailableTdThHelpMessageElement);
                    
var clnProceduresAvailableHelpMessageElement = InitializeClnProceduresAvailableHelpMessageElement(grdGrdProceduresAvailableTdThHelpMessageElement, item, rowIdxGrdProceduresAvailable);
grdGrdProceduresAvailableTdThHelpMessageElement.Elements.Add(clnProceduresAvailableHelpMessageElement);
                    MVCViewGridColumn grdGrdProceduresAvailableTdThWarningMessagesElement = new MVCViewGridColumn(grdGrdProceduresAvailableRowElement, null);
                    grdGrdProceduresAvailableTdThWarningMessagesElement.Id = "grdGrdProceduresAvailabletd_thWarningMessages";
                    grdGrdProceduresAvailableTdThWarningMessagesElement.HeaderId = "grdGrdProceduresAvailable_thWarningMessages";
                    grdGrdProceduresAvailableRowElement.Columns.Add(grdGrdProceduresAvailableTdThWarningMessagesElement);
                    
var clnWarningMessagesElement = InitializeClnWarningMessagesElement(grdGrdProceduresAvailableTdThWarningMessagesElement, item, rowIdxGrdProceduresAvailable);
grdGrdProceduresAvailableTdThWarningMessagesElement.Elements.Add(clnWarningMessagesElement);
                    MVCViewGridColumn grdGrdProceduresAvailableTdThAddJustificationElement = new MVCViewGridColumn(grdGrdProceduresAvailableRowElement, null);
                    grdGrdProceduresAvailableTdThAddJustificationElement.Id = "grdGrdProceduresAvailabletd_thAddJustification";
                    grdGrdProceduresAvailableTdThAddJustificationElement.HeaderId = "grdGrdProceduresAvailable_thAddJustification";
                    // The data cells of the last three columns repeat their header's 10% width, so
                    // header and body columns line up.
                    grdGrdProceduresAvailableTdThAddJustificationElement.Width = new Unit("10%");
                    grdGrdProceduresAvailableRowElement.Columns.Add(grdGrdProceduresAvailableTdThAddJustificationElement);
                    
// The column for the justification button is filled from the current item and row index, so each
// row gets its own button element.
var btnAddJustificationElement = InitializeBtnAddJustificationElement(grdGrdProceduresAvailableTdThAddJustificationElement, item, rowIdxGrdProceduresAvailable);
grdGrdProceduresAvailableTdThAddJustificationElement.Elements.Add(btnAddJustificationElement);
                    MVCViewGridColumn grdGrdProceduresAvailableTdThEditRequestElement = new MVCViewGridColumn(grdGrdProceduresAvailableRowElement, null);
                    grdGrdProceduresAvailableTdThEditRequestElement.Id = "grdGrdProceduresAvailabletd_thEditRequest";
                    grdGrdProceduresAvailableTdThEditRequestElement.HeaderId = "grdGrdProceduresAvailable_thEditRequest";
                    grdGrdProceduresAvailableTdThEditRequestElement.Width = new Unit("10%");
                    grdGrdProceduresAvailableRowElement.Columns.Add(grdGrdProceduresAvailableTdThEditRequestElement);
                    
var btnEditRequestElement = InitializeBtnEditRequestElement(grdGrdProceduresAvailableTdThEditRequestElement, item, rowIdxGrdProceduresAvailable);
grdGrdProceduresAvailableTdThEditRequestElement.Elements.Add(btnEditRequestElement);
                    MVCViewGridColumn grdGrdProceduresAvailableTdThSelectAProcedureElement = new MVCViewGridColumn(grdGrdProceduresAvailableRowElement, null);
                    grdGrdProceduresAvailableTdThSelectAProcedureElement.Id = "grdGrdProceduresAvailabletd_thSelectAProcedure";
                    grdGrdProceduresAvailableTdThSelectAProcedureElement.HeaderId = "grdGrdProceduresAvailable_thSelectAProcedure";
                    grdGrdProceduresAvailableTdThSelectAProcedureElement.Width = new Unit("10%");
                    grdGrdProceduresAvailableRowElement.Columns.Add(grdGrdProceduresAvailableTdThSelectAProcedureElement);
                    
// The selection element for each row comes from InitializeSelectGenElement. Because row selection
// is turned off, this is the per-row way to pick a procedure.
var selectGenElement = InitializeSelectGenElement(grdGrdProceduresAvailableTdThSelectAProcedureElement, item, rowIdxGrdProceduresAvailable);
grdGrdProceduresAvailableTdThSelectAProcedureElement.Elements.Add(selectGenElement);

                    // The row is returned to the row creator, which decides how the rows are
                    // collected for the grid.
                    return grdGrdProceduresAvailableRowElement;
                };
                
                var mVCViewGridRowCreator = createRow;
                // The row creator pairs the collection node with the factory. Its type arguments
                // name the item node type and the item model type that the collection holds.
                this._grdGrdProceduresAvailable.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureToSelectModelValueNode, AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureToSelectModel>(Model.ProceduresAvailable, mVCViewGridRowCreator);
                
                // The identifier is attached only when the node exists and is enabled. A disabled
                // or null collection keeps whatever NodeId it already had.
                if(!ReferenceEquals(Model.ProceduresAvailable, null) && Model.ProceduresAvailable.IsEnabled)
                {
                    // The identifier is built from the node cast to INode and renamed to the
                    // grid's Id. This gives the collection node the same name as the grid element
                    // that displays it.
                    var aliasIdGrdProceduresAvailable = new MVCViewElementNodeIdentifier((INode)Model.ProceduresAvailable);
                    aliasIdGrdProceduresAvailable.Name = "grdGrdProceduresAvailable";
                    Model.ProceduresAvailable.NodeId = aliasIdGrdProceduresAvailable;
                }
            }
        }		
	}
}
