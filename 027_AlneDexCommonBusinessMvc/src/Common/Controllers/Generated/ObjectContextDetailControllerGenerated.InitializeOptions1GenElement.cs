/*
 * Builds, lazily and at most once per controller instance, part of the view-element tree for the
 * object context detail screen. It creates a text box bound to the meta object context value, plus
 * a chain that runs from the main form's context-fields row through a cell, a field set, a table,
 * a row and a spanning cell down to a read-only grid over the model's fields list. Each Initialize
 * method returns at once if its backing field is already set. Otherwise it creates the element,
 * stores it in its field, calls its child's initializer and then adds that child, so calling the
 * row initializer builds the whole chain top-down. Grid rows come from a per-item callback that
 * creates three columns, and where a bound model node is present and enabled it gets a node
 * identifier named after its element.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.BoundedProperties;
using Fenlalio.CommonLibrary.Common.Expressions;
using Fenlalio.CommonLibrary.Common.Services.Contracts;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Common.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Common.Extension;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controls;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validation;
using Fenlalio.CommonLibrary.MvcBase.Attributes;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.RouteHandlers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Elements;
using Fenlalio.CommonLibrary.Translator.Localization;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Services.MetaData;
using Fenlalio.CommonLibrary.Services.Contracts.Security;
using AlneDex.Services.Community.Contracts.DataAccess.Communication.Callbacks;
using AlneDex.CommonBusiness.Mvc.Common.Controllers;
using AlneDex.CommonBusiness.Mvc.Common.Models;

namespace AlneDex.CommonBusiness.Mvc.Common.Controllers.Generated {
    /// Controller: 'ObjectContextDetailControllerGenerated' 
    public abstract partial class ObjectContextDetailControllerGenerated : CommonBusinessControllerBase<ObjectContextDetailModel> {
        #region Default implementation for element 'txtOptions1Gen'
      
        /// <summary>
        /// Initializes the value of the element 'txtOptions1Gen'. 
        /// </summary>
        public virtual void InitializeOptions1GenElement() {
            // The null check makes the method idempotent, so repeated calls keep the first text
            // box and never rebuild it. The parent field set cell is read from its field at
            // construction, so it must already exist or the text box is left without a parent.
            if (this._txtOptions1Gen == null) {
                // The same wrapper instance is shared by HelpText and Title, so changing one later
                // changes both.
                var helpTextTxtOptions1Gen = new StringValueWrapper("");
                // ValueNode is a lambda that re-reads and re-casts the model each time it is
                // evaluated. Value is a snapshot taken now, and it is null when MetaObjectContext
                // has no value.
                this._txtOptions1Gen = new MVCViewTextBox("CommonBusiness.Common.ObjectContextDetail.txtOptions1Gen") {
                    Controller = this, 
                    Id = "txtOptions1Gen", 
                    Name = "txtOptions1Gen", 
                    ValueNode = () => ((MetaObjectContextModelGenerated)this.Model.MetaObjectContext.Value).Value, 
                    ParentElement = this._fdsFieldSetP2GenTblTab2TrRow4TdCell2, 
                    HelpText = helpTextTxtOptions1Gen, 
                    Title = helpTextTxtOptions1Gen, 
                    Value = this.Model.MetaObjectContext.HasValue ? ((MetaObjectContextModelGenerated)this.Model.MetaObjectContext.Value).Value : null, 
                    MaxLength = 3000, 
                };
				
                // A node identifier is attached only when the context has a value, its inner Value
                // node is non-null and that node is enabled. In every other case the node keeps
                // whatever NodeId it already had.
                if (this.Model.MetaObjectContext.HasValue && ((MetaObjectContextModelGenerated)this.Model.MetaObjectContext.Value).Value != null && ((MetaObjectContextModelGenerated)this.Model.MetaObjectContext.Value).Value.IsEnabled) {
					// The identifier wraps the bound node and is then named "txtOptions1Gen",
					// which matches the text box's Id and Name.
					var txtOptions1GenNodeId = new MVCViewElementNodeIdentifier(((MetaObjectContextModelGenerated)this.Model.MetaObjectContext.Value).Value);
					txtOptions1GenNodeId.Name = "txtOptions1Gen";
					((MetaObjectContextModelGenerated)this.Model.MetaObjectContext.Value).Value.NodeId = txtOptions1GenNodeId;
				}

            }
        }
        #endregion

        #region Default implementation for element 'frmMainFormTblMainTableTrContextFieldsRow'
      
        /// <summary>
        /// Initializes the value of the element 'frmMainFormTblMainTableTrContextFieldsRow'. 
        /// </summary>
        public virtual void InitializeMainFormMainTableContextFieldsRowElement() {
            // Runs once; the table row is stored in its field before the cell initializer runs, so
            // the cell can read it as its parent.
            if (this._frmMainFormTblMainTableTrContextFieldsRow == null) {
                this._frmMainFormTblMainTableTrContextFieldsRow = new MVCViewTableRow() {
                    Controller = this, 
                    Id = "frmMainForm_tblMainTable_trContextFieldsRow", 
                    ParentElement = this._frmMainFormTblMainTable, 
                };
                // The Cells collection must exist before the Add below, or the Add would fail on a
                // null collection.
                this._frmMainFormTblMainTableTrContextFieldsRow.Cells = new MVCViewTableCellCollection();
				// The child initializer runs before the Add so the cell field is set. If the cell
				// was built earlier, the initializer skips and the existing cell is added.
				InitializeMainFormMainTableContextFieldsRowCell1Element();
                this._frmMainFormTblMainTableTrContextFieldsRow.Cells.Add(this._frmMainFormTblMainTableTrContextFieldsRowTdCell1);
            }
        }
        #endregion

        #region Default implementation for element 'frmMainFormTblMainTableTrContextFieldsRowCell1'
      
        /// <summary>
        /// Initializes the value of the element 'frmMainFormTblMainTableTrContextFieldsRowCell1'. 
        /// </summary>
        public virtual void InitializeMainFormMainTableContextFieldsRowCell1Element() {
            // The cell reads the row from its field, so this method expects the row initializer to
            // have assigned that field first when it is called from there.
            if (this._frmMainFormTblMainTableTrContextFieldsRowTdCell1 == null) {
                this._frmMainFormTblMainTableTrContextFieldsRowTdCell1 = new MVCViewTableCell() {
                    Controller = this, 
                    Id = "frmMainForm_tblMainTable_trContextFieldsRow_tdCell1", 
                    ParentElement = this._frmMainFormTblMainTableTrContextFieldsRow, 
                };
                // The child collection is created, then the field set is built and appended as the
                // cell's only child.
                this._frmMainFormTblMainTableTrContextFieldsRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeFieldSet1P2GenElement();
                this._frmMainFormTblMainTableTrContextFieldsRowTdCell1.ChildElements.Add(this._fdsFieldSet1P2Gen);
            }
        }
        #endregion

        #region Default implementation for element 'fdsFieldSet1P2Gen'
      
        /// <summary>
        /// Initializes the value of the element 'fdsFieldSet1P2Gen'. 
        /// </summary>
        public virtual void InitializeFieldSet1P2GenElement() {
            // The field set's legend, help text and title all share one wrapper holding the fixed
            // English text. SentenceCode separately names the help-text sentence.
            if (this._fdsFieldSet1P2Gen == null) {
                var helpTextFdsFieldSet1P2Gen = new StringValueWrapper("Fields to get when the condition above is true");
                this._fdsFieldSet1P2Gen = new MVCViewFieldSet("CommonBusiness.Common.ObjectContextDetail.fdsFieldSet1P2Gen") {
                    Controller = this, 
                    Id = "fdsFieldSet1P2Gen", 
                    ParentElement = this._frmMainFormTblMainTableTrContextFieldsRowTdCell1, 
                    HelpText = helpTextFdsFieldSet1P2Gen, 
                    Title = helpTextFdsFieldSet1P2Gen, 
                    Legend = helpTextFdsFieldSet1P2Gen, 
                    SentenceCode = "CommonBusiness.Common.ObjectContextDetail.fdsFieldSet1P2Gen.ScreenElementHelpText", 
                };
                // The field set gets one child, the table, which is built before being added so
                // its field is non-null.
                this._fdsFieldSet1P2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeFieldSet1P2GenTab4Element();
                this._fdsFieldSet1P2Gen.ChildElements.Add(this._fdsFieldSet1P2GenTblTab4);
            }
        }
        #endregion

        #region Default implementation for element 'fdsFieldSet1P2GenTblTab4'
      
        /// <summary>
        /// Initializes the value of the element 'fdsFieldSet1P2GenTblTab4'. 
        /// </summary>
        public virtual void InitializeFieldSet1P2GenTab4Element() {
            // The table uses the CSS class "Form" and takes the field set as its parent.
            if (this._fdsFieldSet1P2GenTblTab4 == null) {
                this._fdsFieldSet1P2GenTblTab4 = new MVCViewTable() {
                    Controller = this, 
                    Id = "fdsFieldSet1P2Gen_tblTab4", 
                    CssClass = "Form", 
                    ParentElement = this._fdsFieldSet1P2Gen, 
                };
                // The table holds a single row, added after that row's initializer has set its
                // field.
                this._fdsFieldSet1P2GenTblTab4.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeFieldSet1P2GenTab4Row2Element();
                this._fdsFieldSet1P2GenTblTab4.ChildElements.Add(this._fdsFieldSet1P2GenTblTab4TrRow2);
            }
        }
        #endregion

        #region Default implementation for element 'fdsFieldSet1P2GenTblTab4TrRow2'
      
        /// <summary>
        /// Initializes the value of the element 'fdsFieldSet1P2GenTblTab4TrRow2'. 
        /// </summary>
        public virtual void InitializeFieldSet1P2GenTab4Row2Element() {
            // The row lives in the table's ChildElements, not in a dedicated rows collection.
            if (this._fdsFieldSet1P2GenTblTab4TrRow2 == null) {
                this._fdsFieldSet1P2GenTblTab4TrRow2 = new MVCViewTableRow() {
                    Controller = this, 
                    Id = "fdsFieldSet1P2Gen_tblTab4_trRow2", 
                    ParentElement = this._fdsFieldSet1P2GenTblTab4, 
                };
                // The row's one cell is built first and then added to the freshly created Cells
                // collection.
                this._fdsFieldSet1P2GenTblTab4TrRow2.Cells = new MVCViewTableCellCollection();
				InitializeFieldSet1P2GenTab4Row2Cell1Element();
                this._fdsFieldSet1P2GenTblTab4TrRow2.Cells.Add(this._fdsFieldSet1P2GenTblTab4TrRow2TdCell1);
            }
        }
        #endregion

        #region Default implementation for element 'fdsFieldSet1P2GenTblTab4TrRow2Cell1'
      
        /// <summary>
        /// Initializes the value of the element 'fdsFieldSet1P2GenTblTab4TrRow2Cell1'. 
        /// </summary>
        public virtual void InitializeFieldSet1P2GenTab4Row2Cell1Element() {
            // ColumnSpan of 2 lets the single grid cell stretch across the table's two-column form
            // layout.
            if (this._fdsFieldSet1P2GenTblTab4TrRow2TdCell1 == null) {
                this._fdsFieldSet1P2GenTblTab4TrRow2TdCell1 = new MVCViewTableCell() {
                    Controller = this, 
                    Id = "fdsFieldSet1P2Gen_tblTab4_trRow2_tdCell1", 
                    ParentElement = this._fdsFieldSet1P2GenTblTab4TrRow2, 
                    ColumnSpan = new IntValueWrapper(2), 
                };
                // The grid is built first, then added as the cell's only child.
                this._fdsFieldSet1P2GenTblTab4TrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeGridFieldsElement();
                this._fdsFieldSet1P2GenTblTab4TrRow2TdCell1.ChildElements.Add(this._grdGridFields);
				// Make sure the column span is applied.
				this._fdsFieldSet1P2GenTblTab4TrRow2TdCell1.ColumnSpan = new IntValueWrapper(2);
            }
        }
        #endregion

        #region Default implementation for element 'grdGridFields'

        /// <summary>
        /// Initializes the value of the element 'grdGridFields'. 
        /// </summary>
        public virtual void InitializeGridFieldsElement() {
            // Runs once; the grid binds to FieldsList through a lambda and is not selectable, so
            // rows carry no selection control.
            if (this._grdGridFields == null) {
                var helpTextGridFields = new StringValueWrapper("");
                this._grdGridFields = new MVCViewGrid("CommonBusiness.Common.ObjectContextDetail.grdGridFields") {
                    Controller = this, 
                    Id = "grdGridFields", 
                    ValueNode = () => this.Model.FieldsList, 
                    ParentElement = this._fdsFieldSet1P2GenTblTab4TrRow2TdCell1, 
                    HelpText = helpTextGridFields, 
                    Title = helpTextGridFields, 
                    TableCssClass = "FenlalioGrid", 
                    IsSelectable = false, 
                };
                // Each header has an Id that the row columns below point to through HeaderId,
                // which keeps row cells aligned with their headers. Ordering by column is turned
                // off for all three headers.
                var colNameHeaderGridFieldsColumn1 = new MVCViewGridHeaderColumn("CommonBusiness.Common.ObjectContextDetail.tdColNameP2Gen@") {
                    Id = "grdGridFields_thColName", 
                    Text = new StringValueWrapper("Field Name"), 
                    DisplayOrderBy = false, 
                };
                // Headers are added in the order Name, Type, Required, and each row adds its
                // columns in that same order.
                this._grdGridFields.HeaderColumns.Add(colNameHeaderGridFieldsColumn1);
                var colTypeHeaderGridFieldsColumn2 = new MVCViewGridHeaderColumn("CommonBusiness.Common.ObjectContextDetail.tdColTypeP2Gen@") {
                    Id = "grdGridFields_thColType", 
                    Text = new StringValueWrapper("Field Type"), 
                    DisplayOrderBy = false, 
                };
                this._grdGridFields.HeaderColumns.Add(colTypeHeaderGridFieldsColumn2);
                var colIsRequiredHeaderGridFieldsColumn3 = new MVCViewGridHeaderColumn("CommonBusiness.Common.ObjectContextDetail.tdColIsRequiredP2Gen@") {
                    Id = "grdGridFields_thColIsRequired", 
                    Text = new StringValueWrapper("Field Required"), 
                    DisplayOrderBy = false, 
                };
                this._grdGridFields.HeaderColumns.Add(colIsRequiredHeaderGridFieldsColumn3);
                // The creator receives the FieldsList reference as it is now, plus a callback
                // invoked once per item with its row index.
                this._grdGridFields.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<MetaUserAttributeModelValueNode, MetaUserAttributeModel>(this.Model.FieldsList, (int rowIdxGridFields, MetaUserAttributeModelValueNode item) => {
                    // Row visibility is copied from the grid when the row is created, so a later
                    // change to the grid's visibility does not reach rows already built.
                    var rowGridFields = new MVCViewGridRow(this._grdGridFields, rowIdxGridFields) {
                        Controller = this, 
						IsVisible = this._grdGridFields.IsVisible,
                    };
                    // The column Id is the same on every row; uniqueness per row comes from the
                    // spans, whose Ids carry the row index.
                    var colNameColumnGridFieldsColumn1 = new MVCViewGridColumn(rowGridFields) {
                        Id = "grdGridFieldstd_thColName", 
                        HeaderId = "grdGridFields_thColName", 
                    };
                    rowGridFields.Columns.Add(colNameColumnGridFieldsColumn1);
					// Span creation goes through a virtual method that takes the column as parent,
					// so a subclass can change the cell content without rewriting the row
					// callback.
					var colNameP2GenNameSpanGridFieldsColValueColumn1 = InitializeColNameP2GenNameSpanElement(colNameColumnGridFieldsColumn1, item, rowIdxGridFields);
                    colNameColumnGridFieldsColumn1.Elements.Add(colNameP2GenNameSpanGridFieldsColValueColumn1);
                    var colTypeColumnGridFieldsColumn2 = new MVCViewGridColumn(rowGridFields) {
                        Id = "grdGridFieldstd_thColType", 
                        HeaderId = "grdGridFields_thColType", 
                    };
                    rowGridFields.Columns.Add(colTypeColumnGridFieldsColumn2);
					// The type column is filled the same way, by its own span method with the
					// column, item and row index.
					var colTypeP2GenTypeSpanGridFieldsColValueColumn2 = InitializeColTypeP2GenTypeSpanElement(colTypeColumnGridFieldsColumn2, item, rowIdxGridFields);
                    colTypeColumnGridFieldsColumn2.Elements.Add(colTypeP2GenTypeSpanGridFieldsColValueColumn2);
                    var colIsRequiredColumnGridFieldsColumn3 = new MVCViewGridColumn(rowGridFields) {
                        Id = "grdGridFieldstd_thColIsRequired", 
                        HeaderId = "grdGridFields_thColIsRequired", 
                    };
                    rowGridFields.Columns.Add(colIsRequiredColumnGridFieldsColumn3);
					// The required column is filled likewise, and the finished row is returned to
					// the rows creator.
					var colIsRequiredP2GenRequiredSpanGridFieldsColValueColumn3 = InitializeColIsRequiredP2GenRequiredSpanElement(colIsRequiredColumnGridFieldsColumn3, item, rowIdxGridFields);
                    colIsRequiredColumnGridFieldsColumn3.Elements.Add(colIsRequiredP2GenRequiredSpanGridFieldsColValueColumn3);
                    return rowGridFields;
                });
                // The grid's node identifier is attached only when the list exists and is enabled;
                // it is named after the grid's Id.
                if (this.Model.FieldsList != null && this.Model.FieldsList.IsEnabled) {
					var grdGridFieldsNodeId = new MVCViewElementNodeIdentifier(this.Model.FieldsList);
					grdGridFieldsNodeId.Name = "grdGridFields";
					this.Model.FieldsList.NodeId = grdGridFieldsNodeId;
				}

            }
        }
        #endregion

        #region Default implementation for element 'colNameColumnGridFieldsColumn1'
      
        /// <summary>
        /// Creates the name span shown in a row of the element 'grdGridFields'. 
        /// </summary>
        /// <param name='colNameColumn'>Column that holds the span.</param>
        /// <param name='item'>Field shown in the row.</param>
        /// <param name='rowIdxGridFields'>Index of the row.</param>
        public virtual MVCViewSpan InitializeColNameP2GenNameSpanElement(MVCViewElement colNameColumn, MetaUserAttributeModelValueNode item, int rowIdxGridFields) {
            // The Id carries the row index, so row 3 gets "tdColNameP2Gen_spnNameSpan_3". The Text
            // is the item's Name wrapper itself, or null when either the item or its Name has no
            // value.
            MVCViewSpan colNameP2GenNameSpan = new MVCViewSpan() {
                Controller = this, 
                Id = string.Format("tdColNameP2Gen_spnNameSpan_{0}", rowIdxGridFields), 
                ParentElement = colNameColumn, 
                Text = (item.HasValue && ((MetaUserAttributeModelGenerated)item.Value).Name.HasValue ? ((MetaUserAttributeModelGenerated)item.Value).Name : null), 
            };
            // Only formatted text gets the extra attribute. A plain wrapper, or a null Text, fails
            // the type test and is returned unchanged.
            if (colNameP2GenNameSpan.Text is StringFormatValueWrapper) {
                var sentenceValues = new List<object>();
                var stringFormatW = (StringFormatValueWrapper)colNameP2GenNameSpan.Text;
                
				// Each format value becomes an object with an empty key and the value, or an empty
				// string when the wrapper has none. For example, values "a" and an empty wrapper
				// give key/value pairs ("", "a") and ("", "").
				foreach (var valueW in stringFormatW.Values) {
                    sentenceValues.Add(new { key= string.Empty, value= valueW.HasValue ? valueW.Value : string.Empty });
                }
                
				// The list is serialized through JsonHelper into the data-sentencevalues
				// attribute, so the format arguments travel with the rendered span.
				colNameP2GenNameSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
			// The caller adds the returned span to the column's Elements; this method does not
			// attach it itself.
			return colNameP2GenNameSpan;
        }
        #endregion

    }
}
