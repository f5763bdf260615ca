/*
 * Builds a read-only grid of evaluation items for the evaluation config view and binds its rows to
 * the items in Model.EvaluationItems. InitializeGridEvaluationItemsElement creates the grid once
 * in the shared field _grdGridEvaluationItems and defines four header columns. It then hands row
 * building to a collection row creator that calls a lambda for each item with its row index. That
 * lambda builds one row of four cells and asks the virtual per-cell methods for a checkbox, a name
 * span, a lot span and an edit link, passing each the cell, the item and the index. Where a model
 * node exists and is enabled, the code gives it a node identifier named after the matching
 * element, so model values and view elements can be matched.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Web.UI.WebControls;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Validation;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using BusinessLine = AlneDex.Mvc.Marketplace.Tendering;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Html;
    using System.Collections.Generic;
    public abstract partial class EvaluationConfigViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.EvaluationConfigViewModel>
    {
        /// <summary>
        /// Initializes the MVCViewGrid element with the id grdGridEvaluationItems.
        /// </summary>
        public virtual void InitializeGridEvaluationItemsElement()
        {
            // Lazy initialization: the grid is built only while the field is null, so later calls
            // keep the existing grid, header columns and row creator rather than adding
            // duplicates.
            if ((this._grdGridEvaluationItems == null))
            {
                // One empty wrapper instance is shared by both HelpText and Title, so neither
                // shows any text.
                StringValueWrapper emptyStringValueWrapper = new StringValueWrapper("");
                this._grdGridEvaluationItems = new MVCViewGrid("BusinessLine.Tendering.EvaluationConfigView.grdGridEvaluationItems");
                this._grdGridEvaluationItems.Controller = this;
                this._grdGridEvaluationItems.Id = "grdGridEvaluationItems";
                // The lambda reads Model.EvaluationItems each time it is invoked, not now, so it
                // follows whatever collection the model holds at that moment.
                this._grdGridEvaluationItems.ValueNode = () => this.Model.EvaluationItems;
                // The grid's parent is the first cell of the first row of the evaluation items
                // table, a field set elsewhere in this partial class.
                this._grdGridEvaluationItems.ParentElement = this._fdsEvaluationItemsP2GenTblTableEvaluationItemsTrRow1TdCell1;
                this._grdGridEvaluationItems.HelpText = emptyStringValueWrapper;
                this._grdGridEvaluationItems.Title = emptyStringValueWrapper;
                this._grdGridEvaluationItems.TableCssClass = "FenlalioGrid";
                this._grdGridEvaluationItems.IsSelectable = false;
                // Header column ids are matched by the HeaderId of each data cell built in the row
                // lambda, so renaming one requires renaming the other.
                MVCViewGridHeaderColumn columnCheckColumn;
                columnCheckColumn = new MVCViewGridHeaderColumn();
                columnCheckColumn.Id = "grdGridEvaluationItems_thColumnCheck";
                columnCheckColumn.Text = new StringValueWrapper("");
                columnCheckColumn.DisplayOrderBy = false;
                // Widths are 5% for the check column, 40% for name and 10% for edit; the Lot
                // column sets none, so only 55% of the table width is fixed.
                columnCheckColumn.Width = new Unit("5%");
                    this._grdGridEvaluationItems.HeaderColumns.Add(columnCheckColumn);
                MVCViewGridHeaderColumn columnNameColumn;
                columnNameColumn = new MVCViewGridHeaderColumn("BusinessLine.Tendering.EvaluationConfigView.tdColumnNameP2Gen@");
                columnNameColumn.Id = "grdGridEvaluationItems_thColumnName";
                columnNameColumn.Text = new StringValueWrapper("Name");
                columnNameColumn.DisplayOrderBy = false;
                columnNameColumn.Width = new Unit("40%");
                    this._grdGridEvaluationItems.HeaderColumns.Add(columnNameColumn);
                MVCViewGridHeaderColumn columnLotColumn;
                columnLotColumn = new MVCViewGridHeaderColumn("BusinessLine.Tendering.EvaluationConfigView.tdColumnLotP2Gen@");
                columnLotColumn.Id = "grdGridEvaluationItems_thColumnLot";
                columnLotColumn.Text = new StringValueWrapper("Lot");
                columnLotColumn.DisplayOrderBy = false;
                    this._grdGridEvaluationItems.HeaderColumns.Add(columnLotColumn);
                MVCViewGridHeaderColumn thEditItemColumn;
                thEditItemColumn = new MVCViewGridHeaderColumn();
                thEditItemColumn.Id = "grdGridEvaluationItems_thEditItem";
                thEditItemColumn.Text = new StringValueWrapper(string.Empty);
                thEditItemColumn.DisplayOrderBy = false;
                thEditItemColumn.Width = new Unit("10%");
                    this._grdGridEvaluationItems.HeaderColumns.Add(thEditItemColumn);
                MVCViewGridRowCreator<EvaluationConfigItemModelValueNode> rowCreator;
                // Called once per collection item with its zero-based row index; the cells are
                // added in the same order as the header columns, so position and HeaderId line up.
                rowCreator = new MVCViewGridRowCreator<AlneDex.Mvc.Marketplace.Tendering.Models.EvaluationConfigItemModelValueNode>((rowIdxGridEvaluationItems, item) =>
                {            
                MVCViewGridRow rowGridEvaluationItems = new MVCViewGridRow(this._grdGridEvaluationItems, rowIdxGridEvaluationItems);
                rowGridEvaluationItems.Controller = this;
                // Visibility is copied from the grid when the row is created, so a later change to
                // the grid's IsVisible does not reach rows already built.
                rowGridEvaluationItems.IsVisible = this._grdGridEvaluationItems.IsVisible;
                MVCViewGridColumn tdColumnCheckColumn = new MVCViewGridColumn(rowGridEvaluationItems);
                tdColumnCheckColumn.Id = "grdGridEvaluationItemstd_thColumnCheck";
                tdColumnCheckColumn.HeaderId = "grdGridEvaluationItems_thColumnCheck";
                tdColumnCheckColumn.Width = new Unit("5%");
                    rowGridEvaluationItems.Columns.Add(tdColumnCheckColumn);
                // Each cell element comes from a virtual Initialize method that gets the cell as
                // its parent and the row index for unique ids, so a subclass can override one cell
                // without touching the row layout.
                MVCViewCheckBox chkCheckToSelectElement = this.InitializeCheckToSelectElement(tdColumnCheckColumn, item, rowIdxGridEvaluationItems);
                tdColumnCheckColumn.Elements.Add(chkCheckToSelectElement);
                MVCViewGridColumn tdColumnNameColumn = new MVCViewGridColumn(rowGridEvaluationItems);
                tdColumnNameColumn.Id = "grdGridEvaluationItemstd_thColumnName";
                tdColumnNameColumn.HeaderId = "grdGridEvaluationItems_thColumnName";
                tdColumnNameColumn.Width = new Unit("40%");
                    rowGridEvaluationItems.Columns.Add(tdColumnNameColumn);
                MVCViewSpan spnNameElement = this.InitializeColumnNameP2GenNameElement(tdColumnNameColumn, item, rowIdxGridEvaluationItems);
                tdColumnNameColumn.Elements.Add(spnNameElement);
                MVCViewGridColumn tdColumnLotColumn = new MVCViewGridColumn(rowGridEvaluationItems);
                tdColumnLotColumn.Id = "grdGridEvaluationItemstd_thColumnLot";
                tdColumnLotColumn.HeaderId = "grdGridEvaluationItems_thColumnLot";
                    rowGridEvaluationItems.Columns.Add(tdColumnLotColumn);
                MVCViewSpan spnColumnLotNameElement = this.InitializeColumnLotNameElement(tdColumnLotColumn, item, rowIdxGridEvaluationItems);
                tdColumnLotColumn.Elements.Add(spnColumnLotNameElement);
                MVCViewGridColumn EditItemColumn = new MVCViewGridColumn(rowGridEvaluationItems);
                EditItemColumn.Id = "grdGridEvaluationItemstd_thEditItem";
                EditItemColumn.HeaderId = "grdGridEvaluationItems_thEditItem";
                EditItemColumn.Width = new Unit("10%");
                    rowGridEvaluationItems.Columns.Add(EditItemColumn);
                // The edit link's initializer is declared elsewhere in this partial class; it gets
                // the same cell, item and index arguments as the other cells.
                MVCViewLink EditItem1P3GenElement = this.InitializeEditItem1P3GenElement(EditItemColumn, item, rowIdxGridEvaluationItems);
                EditItemColumn.Elements.Add(EditItem1P3GenElement);
                return rowGridEvaluationItems;
                });
                // Unlike ValueNode above, this passes the collection as it is at this moment, so
                // replacing Model.EvaluationItems afterwards does not change the rows created.
                this._grdGridEvaluationItems.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<EvaluationConfigItemModelValueNode, EvaluationConfigItemModel>(this.Model.EvaluationItems, rowCreator);
                // The node identifier is attached only when the collection exists and is enabled;
                // a null or disabled collection gets no NodeId.
                if (((this.Model.EvaluationItems != null) 
                            && this.Model.EvaluationItems.IsEnabled))
                {
                    MVCViewElementNodeIdentifier grdGridEvaluationItemsNodeId;
                    grdGridEvaluationItemsNodeId = new MVCViewElementNodeIdentifier(this.Model.EvaluationItems);
                    grdGridEvaluationItemsNodeId.Name = "grdGridEvaluationItems";
                    this.Model.EvaluationItems.NodeId = grdGridEvaluationItemsNodeId;
                }
                
            }
        }
        
        /// <summary>
        /// Initializes the MVCViewCheckBox element with the id chkCheckToSelect.
        /// </summary>
        public virtual MVCViewCheckBox InitializeCheckToSelectElement(MVCViewElement columnCheckColumn, BusinessLine.Models.EvaluationConfigItemModelValueNode item, int rowIdxGridEvaluationItems)
        {
            // Builds the selection checkbox for one row and, when possible, links the item's
            // IsSelected node to it.
            StringValueWrapper emptyStringValueWrapper = new StringValueWrapper("");
            MVCViewCheckBox chkCheckToSelect;
            chkCheckToSelect = new MVCViewCheckBox("BusinessLine.Tendering.EvaluationConfigView.chkCheckToSelect@");
            chkCheckToSelect.Controller = this;
            // Row index 3 gives the id "chkCheckToSelect_3", keeping ids unique across rows.
            chkCheckToSelect.Id = string.Format("chkCheckToSelect_{0}",rowIdxGridEvaluationItems);
            chkCheckToSelect.Name = string.Format("SelectItem",rowIdxGridEvaluationItems);
            chkCheckToSelect.ValueNode = () => ((EvaluationConfigItemModelGenerated)(item.Value)).IsSelected;
            // The box is disabled, so it only shows the stored selection state.
            chkCheckToSelect.IsEnabled = false;
            chkCheckToSelect.ParentElement = columnCheckColumn;
            chkCheckToSelect.HelpText = emptyStringValueWrapper;
            chkCheckToSelect.Title = emptyStringValueWrapper;
            // The checkbox value is true, and IsChecked below compares the model value against it.
            chkCheckToSelect.Value = new BooleanValueWrapper(true);
        // Checked only when IsSelected has a value equal to true: a null value or false leaves it
        // unchecked, and true checks it.
        chkCheckToSelect.IsChecked = (((EvaluationConfigItemModelGenerated)(item.Value)).IsSelected.HasValue 
                    && ((EvaluationConfigItemModelGenerated)(item.Value)).IsSelected.Value.Equals(chkCheckToSelect.Value.Value));
        // The literal checked attribute is added so the rendered HTML shows the box ticked.
        if (chkCheckToSelect.IsChecked)
        chkCheckToSelect.AddAttributes[new StringValueWrapper("checked")] = new StringValueWrapper("checked");
            // Unlike the IsChecked test above, this block first checks item.HasValue and that
            // IsSelected is non-null and enabled before it writes a NodeId.
            if ((item.HasValue && ((((EvaluationConfigItemModelGenerated)(item.Value)).IsSelected != null) 
                        && ((EvaluationConfigItemModelGenerated)(item.Value)).IsSelected.IsEnabled)))
            {
                MVCViewElementNodeIdentifier chkCheckToSelectNodeId;
                chkCheckToSelectNodeId = new MVCViewElementNodeIdentifier(((EvaluationConfigItemModelGenerated)(item.Value)).IsSelected);
                // The node identifier's name equals the element id, for example
                // "chkCheckToSelect_3", which ties the model node to this row's checkbox.
                chkCheckToSelectNodeId.Name = string.Format("chkCheckToSelect_{0}",rowIdxGridEvaluationItems);
                ((EvaluationConfigItemModelGenerated)(item.Value)).IsSelected.NodeId = chkCheckToSelectNodeId;
            }
            return chkCheckToSelect;
        }
        
        /// <summary>
        /// Initializes the MVCViewSpan element with the id tdColumnNameP2Gen_spnName.
        /// </summary>
        public virtual MVCViewSpan InitializeColumnNameP2GenNameElement(MVCViewElement columnNameColumn, BusinessLine.Models.EvaluationConfigItemModelValueNode item, int rowIdxGridEvaluationItems)
        {
            // Builds the span that shows one item's Name, bound to the Name node both lazily
            // through ValueNode and directly through Text.
            MVCViewSpan spnNameElement = new MVCViewSpan();
            spnNameElement.Controller = this;
            spnNameElement.Id = string.Format("tdColumnNameP2Gen_spnName_{0}",rowIdxGridEvaluationItems);
            spnNameElement.ValueNode = () => ((EvaluationConfigItemModelGenerated)(item.Value)).Name;
            spnNameElement.ParentElement = columnNameColumn;
            // Text is the Name node only when the item and its Name both have values; otherwise it
            // is null and the span has no text.
            spnNameElement.Text = (item.HasValue && ((EvaluationConfigItemModelGenerated)(item.Value)).Name.HasValue ? ((EvaluationConfigItemModelGenerated)(item.Value)).Name : null);
            // A format-style text carries its substitution values separately, and they are
            // exported for client-side use.
            if (spnNameElement.Text is StringFormatValueWrapper)
            {
                var __attrib =  new List<object>();
                var __stringFormatValueWrapper = spnNameElement.Text as StringFormatValueWrapper;
                foreach (var __value in __stringFormatValueWrapper.Values)
                {
                    // Each value becomes a pair with an empty key; a value without content becomes
                    // an empty string, so two values give two pairs in the serialized list.
                    __attrib.Add(new { key = string.Empty, value = __value.HasValue?__value.Value:string.Empty });
                }
                // The list is serialized by the helper into a form that fits an HTML attribute and
                // stored as data-sentencevalues.
                spnNameElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__attrib);
            }
            if ((item.HasValue && ((((EvaluationConfigItemModelGenerated)(item.Value)).Name != null) 
                        && ((EvaluationConfigItemModelGenerated)(item.Value)).Name.IsEnabled)))
            {
                MVCViewElementNodeIdentifier __spnNameElementNodeId__;
                __spnNameElementNodeId__ = new MVCViewElementNodeIdentifier(((EvaluationConfigItemModelGenerated)(item.Value)).Name);
                // The identifier name matches the span id, for example
                // "tdColumnNameP2Gen_spnName_0" for the first row.
                __spnNameElementNodeId__.Name = string.Format("tdColumnNameP2Gen_spnName_{0}",rowIdxGridEvaluationItems);
                ((EvaluationConfigItemModelGenerated)(item.Value)).Name.NodeId = __spnNameElementNodeId__;
            }
            return spnNameElement;
        }
        
        /// <summary>
        /// Initializes the MVCViewSpan element with the id spnColumnLotName.
        /// </summary>
        public virtual MVCViewSpan InitializeColumnLotNameElement(MVCViewElement columnLotColumn, BusinessLine.Models.EvaluationConfigItemModelValueNode item, int rowIdxGridEvaluationItems)
        {
            // Builds the Lot cell span with a per-row id and the cell as parent; unlike the name
            // span, it sets no ValueNode, Text or node identifier.
            MVCViewSpan spnColumnLotNameElement = new MVCViewSpan();
            spnColumnLotNameElement.Controller = this;
            spnColumnLotNameElement.Id = string.Format("spnColumnLotName_{0}",rowIdxGridEvaluationItems);
            spnColumnLotNameElement.ParentElement = columnLotColumn;
            // Same export of format values as in the name span, applied to whatever Text this span
            // holds.
            if (spnColumnLotNameElement.Text is StringFormatValueWrapper)
            {
                var __attrib =  new List<object>();
                var __stringFormatValueWrapper = spnColumnLotNameElement.Text as StringFormatValueWrapper;
                foreach (var __value in __stringFormatValueWrapper.Values)
                {
                    __attrib.Add(new { key = string.Empty, value = __value.HasValue?__value.Value:string.Empty });
                }
                spnColumnLotNameElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__attrib);
            }
            // The span is returned to the row lambda, which adds it to the Lot cell's elements.
            return spnColumnLotNameElement;
        }
    }
}
