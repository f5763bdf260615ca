/*
 * Builds the view elements for the conditions area of the event subscription edit page: a cell
 * holding a table, holding a row, holding a cell, holding a multi-select grid of the current
 * subscription's parameters. Each Initialize method builds its element only while its field is
 * null. It takes its ParentElement from the field set one level up, calls the next method down,
 * then adds the element that call stored to its own children. The grid makes its rows later
 * through a row-creator delegate, and each row gets a selection checkbox with a hidden value, a
 * name span and a value span. All of this reads the controller's Model, namely CurrentEventSub and
 * SelectedConditions.
 */
namespace AlneDex.CommonBusiness.Mvc.Events.Controllers.Generated
{
    using System;
    using System.Linq;
    using System.Web;
    using System.Web.Mvc;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.Configurations;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.UserMessageModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.AdditionalModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using AlneDex.CommonBusiness.Mvc.Events.Models;
    
    
    /// <summary>
    ///Controller generated for EventSubscriptionEdit.aspx
    ///</summary>
    public abstract partial class EventSubscriptionEditControllerGenerated : AlneDex.CommonBusiness.Mvc.CommonBusinessControllerBase<AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionEditModel>
    {

        /// <summary>
        /// Top of the chain. The null check makes repeat calls do nothing, so the cell and
        /// everything below it are built once per field lifetime.
        /// </summary>
        public virtual void InitializeConditionsP2GenConditionsTableRow1Cell2Element()
        {
            if ((this._fdsConditionsP2GenTblConditionsTableTrRow1TdCell2 == null))
            {
                // ParentElement is read from the row field as it stands now. If that row is built
                // later, this link is not revisited, because this branch does not run again.
                this._fdsConditionsP2GenTblConditionsTableTrRow1TdCell2 = new MVCViewTableCell(null)
                {
                        Controller = this,
                        Id = "fdsConditionsP2Gen_tblConditionsTable_trRow1_tdCell2",
                        CssClass = "Field",
                        ParentElement = this._fdsConditionsP2GenTblConditionsTableTrRow1,
                };
                // The collection must exist before the Add below, which puts in the table that the
                // next call stores in its field.
                this._fdsConditionsP2GenTblConditionsTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // This has to run before the Add. Otherwise the Add would insert the table field
                // as it is, which is null on first use.
                this.InitializeConditionsP2GenConditionsTableRow1Cell2ConditionsTableElement();
                this._fdsConditionsP2GenTblConditionsTableTrRow1TdCell2.ChildElements.Add(this._fdsConditionsP2GenTblConditionsTableTrRow1TdCell2TblConditionsTable);
            }
        }
        
        /// <summary>
        /// Second level: the inner table with CSS class "Form", parented to the cell from the
        /// method above, which must have been built first for the link to be set.
        /// </summary>
        public virtual void InitializeConditionsP2GenConditionsTableRow1Cell2ConditionsTableElement()
        {
            if ((this._fdsConditionsP2GenTblConditionsTableTrRow1TdCell2TblConditionsTable == null))
            {
                this._fdsConditionsP2GenTblConditionsTableTrRow1TdCell2TblConditionsTable = new MVCViewTable(null)
                {
                        Controller = this,
                        Id = "fdsConditionsP2Gen_tblConditionsTable_trRow1_tdCell2_tblConditionsTable",
                        CssClass = "Form",
                        ParentElement = this._fdsConditionsP2GenTblConditionsTableTrRow1TdCell2,
                };
                this._fdsConditionsP2GenTblConditionsTableTrRow1TdCell2TblConditionsTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Fills the row field that the next line adds to this table's children.
                this.InitializeConditionsP2GenConditionsTableRow1Cell2ConditionsTableConditionsListElement();
                this._fdsConditionsP2GenTblConditionsTableTrRow1TdCell2TblConditionsTable.ChildElements.Add(this._fdsConditionsP2GenTblConditionsTableTrRow1TdCell2TblConditionsTableTrConditionsList);
            }
        }
        
        /// <summary>
        /// Third level. A row keeps its children in Cells, not ChildElements, so it gets a cell
        /// collection instead.
        /// </summary>
        public virtual void InitializeConditionsP2GenConditionsTableRow1Cell2ConditionsTableConditionsListElement()
        {
            if ((this._fdsConditionsP2GenTblConditionsTableTrRow1TdCell2TblConditionsTableTrConditionsList == null))
            {
                this._fdsConditionsP2GenTblConditionsTableTrRow1TdCell2TblConditionsTableTrConditionsList = new MVCViewTableRow(null)
                {
                        Controller = this,
                        Id = "fdsConditionsP2Gen_tblConditionsTable_trRow1_tdCell2_tblConditionsTable_trConditionsList",
                        ParentElement = this._fdsConditionsP2GenTblConditionsTableTrRow1TdCell2TblConditionsTable,
                };
                // The cell collection is created before the call below so the new cell can be
                // added to it straight after.
                this._fdsConditionsP2GenTblConditionsTableTrRow1TdCell2TblConditionsTableTrConditionsList.Cells = new MVCViewTableCellCollection();
                this.InitializeConditionsP2GenConditionsTableRow1Cell2ConditionsTableConditionsListCell1Element();
                this._fdsConditionsP2GenTblConditionsTableTrRow1TdCell2TblConditionsTableTrConditionsList.Cells.Add(this._fdsConditionsP2GenTblConditionsTableTrRow1TdCell2TblConditionsTableTrConditionsListTdCell1);
            }
        }
        
        /// <summary>
        /// Fourth level: the cell that hosts the grid. It sets no CssClass, unlike the outer cell.
        /// </summary>
        public virtual void InitializeConditionsP2GenConditionsTableRow1Cell2ConditionsTableConditionsListCell1Element()
        {
            if ((this._fdsConditionsP2GenTblConditionsTableTrRow1TdCell2TblConditionsTableTrConditionsListTdCell1 == null))
            {
                this._fdsConditionsP2GenTblConditionsTableTrRow1TdCell2TblConditionsTableTrConditionsListTdCell1 = new MVCViewTableCell(null)
                {
                        Controller = this,
                        Id = "fdsConditionsP2Gen_tblConditionsTable_trRow1_tdCell2_tblConditionsTable_trConditionsList_tdCell1",
                        ParentElement = this._fdsConditionsP2GenTblConditionsTableTrRow1TdCell2TblConditionsTableTrConditionsList,
                };
                this._fdsConditionsP2GenTblConditionsTableTrRow1TdCell2TblConditionsTableTrConditionsListTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Builds _grdConditionsList, which the next line adds as this cell's only child.
                this.InitializeConditionsListElement();
                this._fdsConditionsP2GenTblConditionsTableTrRow1TdCell2TblConditionsTableTrConditionsListTdCell1.ChildElements.Add(this._grdConditionsList);
            }
        }
        
        /// <summary>
        /// Builds the grid, its three header columns and the row creator, and links the Parameters
        /// node to the grid by name when the parameters are enabled.
        /// </summary>
        public virtual void InitializeConditionsListElement()
        {
            if ((this._grdConditionsList == null))
            {
                // One wrapper instance serves as both HelpText and Title, so both start as the
                // empty string.
                StringValueWrapper HelpTextAndTitle = new StringValueWrapper(string.Empty);
                // ValueNode is a lambda, so Parameters is read whenever the grid evaluates it, not
                // now. IsSelectable and IsMultiSelection allow several rows to be ticked at once.
                this._grdConditionsList = new MVCViewGrid("CommonBusiness.Events.EventSubscriptionEdit.grdConditionsList")
                {
                        Controller = this,
                        Id = "grdConditionsList",
                        ValueNode = () => this.Model.CurrentEventSub.Value.Parameters,
                        ParentElement = this._fdsConditionsP2GenTblConditionsTableTrRow1TdCell2TblConditionsTableTrConditionsListTdCell1,
                        HelpText = ((IValueWrapper<string>)(HelpTextAndTitle)),
                        Title = ((IValueWrapper<string>)(HelpTextAndTitle)),
                        TableCssClass = "FenlalioGrid",
                        IsSelectable = true,
                        IsMultiSelection = true,
                };
                // Header for the selection column: empty text, no ordering and 5% width. Its Id is
                // the HeaderId that each row's check column points to.
                MVCViewGridHeaderColumn checkHeaderColumnEh = new MVCViewGridHeaderColumn("checkHeaderColumn");
                checkHeaderColumnEh.Id = "grdConditionsList_thCheck";
                checkHeaderColumnEh.Text = new StringValueWrapper(string.Empty);
                checkHeaderColumnEh.DisplayOrderBy = false;
                checkHeaderColumnEh.Width = new System.Web.UI.WebControls.Unit("5%");
                this._grdConditionsList.HeaderColumns.Add(checkHeaderColumnEh);
                // The name header shows the fixed text "Name", with ordering turned off. Rows link
                // to it through HeaderId "grdConditionsList_thName".
                MVCViewGridHeaderColumn nameHeaderColumn = new MVCViewGridHeaderColumn("CommonBusiness.Events.EventSubscriptionEdit.tdNameP2Gen@");
                nameHeaderColumn.Id = "grdConditionsList_thName";
                nameHeaderColumn.Text = new StringValueWrapper("Name");
                nameHeaderColumn.DisplayOrderBy = false;
                this._grdConditionsList.HeaderColumns.Add(nameHeaderColumn);
                // The value header mirrors the name header, with text "Value" and Id
                // "grdConditionsList_thValue".
                MVCViewGridHeaderColumn valueHeaderColumn = new MVCViewGridHeaderColumn("CommonBusiness.Events.EventSubscriptionEdit.tdValueP2Gen@");
                valueHeaderColumn.Id = "grdConditionsList_thValue";
                valueHeaderColumn.Text = new StringValueWrapper("Value");
                valueHeaderColumn.DisplayOrderBy = false;
                this._grdConditionsList.HeaderColumns.Add(valueHeaderColumn);
                // Called once per row with the row index and its parameter node. The index makes
                // per-row Ids unique, so row 3 gets checkbox Id "grdConditionsList_chkCheck_3".
                MVCViewGridRowCreator<EventSubscriptionParameterModelValueNode> rowCreator = new MVCViewGridRowCreator<EventSubscriptionParameterModelValueNode>(delegate (int rowIdxConditionsList, EventSubscriptionParameterModelValueNode item)
                {
                        MVCViewGridRow rowConditionsList = new MVCViewGridRow(this._grdConditionsList, rowIdxConditionsList)
                        {
                                Controller = this,
                                IsVisible = this._grdConditionsList.IsVisible,
                        };
                        // First column of the row: the selection cell, with class
                        // "GridSelectionCell", holding the checkbox and the hidden row value.
                        MVCViewGridColumn tdCheckEh = new MVCViewGridColumn(rowConditionsList);
                        tdCheckEh.Id = "grdConditionsList_tdCheck";
                        tdCheckEh.HeaderId = "grdConditionsList_thCheck";
                        tdCheckEh.CssClass = "GridSelectionCell";
                        rowConditionsList.Columns.Add(tdCheckEh);
                        // Every row's checkbox shares the Name "grdConditionsList_chkCheck", while
                        // the Id carries the row index.
                        MVCViewCheckBox grdConditionsListChkCheck = new MVCViewCheckBox()
                        {
                                Id = string.Format("grdConditionsList_chkCheck_{0}", rowIdxConditionsList),
                                IsVisible = BooleanValueWrapper.TRUE,
                                Name = "grdConditionsList_chkCheck",
                                IsChecked = (this.Model.SelectedConditions.HasValue && this.Model.SelectedConditions.Value.Any(obj => obj.Value.Equals(item.Value.ParameterValue.Value))),
                        };
                        grdConditionsListChkCheck.Controller = this;
                        tdCheckEh.Elements.Add(grdConditionsListChkCheck);
                        // The hidden field holds the row's ParameterValue under one shared Name.
                        // For row 0 its Id is "grdConditionsList_tdCheck_0_chkCheck_hdfRowValue".
                        MVCViewHidden grdConditionsListChkCheckHdfRowId = new MVCViewHidden()
                        {
                                Id = string.Format("grdConditionsList_tdCheck_{0}_chkCheck_hdfRowValue", rowIdxConditionsList),
                                Name = "grdConditionsList_hdfRowValue",
                                Value = item.Value.ParameterValue,
                        };
                        grdConditionsListChkCheckHdfRowId.Controller = this;
                        tdCheckEh.Elements.Add(grdConditionsListChkCheckHdfRowId);
                        // The name column links to its header through HeaderId. Its own Id has no
                        // row index.
                        MVCViewGridColumn tdNameEh = new MVCViewGridColumn(rowConditionsList);
                        tdNameEh.Id = "grdConditionsListtd_thName";
                        tdNameEh.HeaderId = "grdConditionsList_thName";
                        rowConditionsList.Columns.Add(tdNameEh);
                        // The span is built with this column as its parent, and gets the same item
                        // and index so its Id can carry the row number.
                        MVCViewSpan spnConditionNameEh = this.InitializeConditionNameElement(tdNameEh, item, rowIdxConditionsList);
                        tdNameEh.Elements.Add(spnConditionNameEh);
                        // The value column follows the same pattern as the name column, with
                        // HeaderId "grdConditionsList_thValue".
                        MVCViewGridColumn tdValueEh = new MVCViewGridColumn(rowConditionsList);
                        tdValueEh.Id = "grdConditionsListtd_thValue";
                        tdValueEh.HeaderId = "grdConditionsList_thValue";
                        rowConditionsList.Columns.Add(tdValueEh);
                        // The value span comes from InitializeValueP2GenNameElement, called with
                        // the same column, item and row index.
                        MVCViewSpan spnValueEh = this.InitializeValueP2GenNameElement(tdValueEh, item, rowIdxConditionsList);
                        tdValueEh.Elements.Add(spnValueEh);
                        // The row now has three columns in header order: check, name, value.
                        return rowConditionsList;
                });
                // The rows creator reads CurrentEventSub.Value.Parameters, so it is only built when
                // CurrentEventSub has a value; the HasValue and null check below guards the
                // node identifier assignment.
                if (this.Model.CurrentEventSub.HasValue)
                {
                    // Here Parameters is passed as it is at this moment, together with the per-row
                    // delegate. When CurrentEventSub has no value, RowCreator is left unassigned.
                    this._grdConditionsList.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<EventSubscriptionParameterModelValueNode, EventSubscriptionParameterModel>(this.Model.CurrentEventSub.Value.Parameters, rowCreator);
                }
                if ((this.Model.CurrentEventSub.HasValue && (this.Model.CurrentEventSub.Value.Parameters != null)))
                {
                    // A node identifier is attached only when the Parameters node is enabled. A
                    // disabled node keeps whatever NodeId it already had.
                    if (this.Model.CurrentEventSub.Value.Parameters.IsEnabled)
                    {
                        // The identifier wraps the Parameters node and is named after the grid's
                        // Id. It is written back onto that same node's NodeId.
                        MVCViewElementNodeIdentifier grdConditionsListNodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentEventSub.Value.Parameters);
                        grdConditionsListNodeId.Name = "grdConditionsList";
                        this.Model.CurrentEventSub.Value.Parameters.NodeId = grdConditionsListNodeId;
                    }
                }
            }
        }
        
        /// <summary>
        /// Builds the name span for one grid row, parented to the given column. Its Id ends in the
        /// row index, so row 0 gives "spnConditionName_0".
        /// </summary>
        public virtual MVCViewSpan InitializeConditionNameElement(MVCViewElement nameColumn, EventSubscriptionParameterModelValueNode item, int rowIdxConditionsList)
        {
            MVCViewSpan SpnConditionNameEh = new MVCViewSpan(null)
            {
                    Controller = this,
                    Id = string.Format("spnConditionName_{0}", rowIdxConditionsList),
                    ParentElement = nameColumn,
            };
            // Text is not assigned in the initializer, so this branch runs only if the span
            // already holds a StringFormatValueWrapper right after construction.
            if ((SpnConditionNameEh.Text is StringFormatValueWrapper))
            {
                List<object> SpnConditionNameEhTextValuesList = new List<object>();
                StringFormatValueWrapper _dynSpnConditionNameEhText = ((StringFormatValueWrapper)(SpnConditionNameEh.Text));
                // Each format value becomes an object with v1 empty and v2 the value, or empty
                // when it has none. For example, "A" and an unset value give
                // [{v1:"",v2:"A"},{v1:"",v2:""}].
                foreach (IValueWrapper<string> _dynSpnConditionNameEhTextValue in _dynSpnConditionNameEhText.Values)
                {
                    SpnConditionNameEhTextValuesList.Add(new
                    {
                            v1 = string.Empty,
                            v2 = (_dynSpnConditionNameEhTextValue.HasValue ? _dynSpnConditionNameEhTextValue.Value : string.Empty),
                    });
                }
                // The list is serialized through JsonHelper into the data-sentencevalues
                // attribute. The format values are stored there as data and are not substituted
                // into the text here.
                SpnConditionNameEh.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(SpnConditionNameEhTextValuesList);
            }
            // The caller adds the returned span to the name column's Elements.
            return SpnConditionNameEh;
        }
    }
}
