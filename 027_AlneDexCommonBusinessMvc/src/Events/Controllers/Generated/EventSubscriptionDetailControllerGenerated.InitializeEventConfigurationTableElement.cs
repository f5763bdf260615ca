/*
 * Builds, on demand, the view elements for the event configuration area of the event subscription
 * detail screen. The structure is an outer form table whose second cell holds an inner table, and
 * that inner table's only cell holds a grid bound to the current subscription's date event
 * configurations. Each Initialize method creates its element only while the backing field is still
 * null, links it to the enclosing element, then calls its children's initializers and adds the
 * results, so one call at the top builds the whole chain top-down. The grid's row creator builds
 * an Event, Trigger and Recipient column for each configuration item, filling each through a span
 * initializer that receives the column, the item and the row index. Model value nodes that are
 * enabled get a node identifier naming the element that displays them.
 */
namespace AlneDex.CommonBusiness.Mvc.Events.Controllers.Generated
{
    using AlneDex.CommonBusiness.Mvc.Events.Models;
    using System;
    using System.Collections.Generic;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Collections.ObjectModel;
    using Fenlalio.CommonLibrary.Common.Expressions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.ReferenceData.Mvc.Metadata;

    public abstract partial class EventSubscriptionDetailControllerGenerated : CommonBusinessControllerBase<EventSubscriptionDetailModel>
    {
        /// <summary>
        /// Entry point of the chain. ParentElement takes whatever _fdsConfigurationGen holds at
        /// call time, so the fieldset has to be initialized first or this table is left with a null
        /// parent. Because the null check covers the whole body, a second call does nothing, and
        /// the row is never added twice.
        /// </summary>
        public virtual void InitializeEventConfigurationTableElement()
        {
            if ((this._tblEventConfigurationTable == null))
            {
                this._tblEventConfigurationTable = new MVCViewTable(null) {
                        Controller = this,
                        Id = "tblEventConfigurationTable",
                        CssClass = "Form",
                        ParentElement = this._fdsConfigurationGen};
                this._tblEventConfigurationTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The row initializer runs only after the table field is assigned, so the row's
                // ParentElement points to this table. If the row initializer were called on its
                // own beforehand, the row would keep a null parent, and this call would not
                // recreate it.
                this.InitializeEventConfigurationTableRow1Element();
                this._tblEventConfigurationTable.ChildElements.Add(this._tblEventConfigurationTableTrRow1);
            }
        }
        
        /// <summary>
        /// Cells are added to the row in the order Cell1, Cell2, Cell3, which is the order they
        /// appear in Cells. Each cell is created by its own initializer just before it is added, so
        /// each cell's parent is this row.
        /// </summary>
        public virtual void InitializeEventConfigurationTableRow1Element()
        {
            if ((this._tblEventConfigurationTableTrRow1 == null))
            {
                this._tblEventConfigurationTableTrRow1 = new MVCViewTableRow(null) {
                        Controller = this,
                        Id = "tblEventConfigurationTable_trRow1",
                        ParentElement = this._tblEventConfigurationTable};
                this._tblEventConfigurationTableTrRow1.Cells = new MVCViewTableCellCollection();
                this.InitializeEventConfigurationTableRow1Cell1Element();
                this._tblEventConfigurationTableTrRow1.Cells.Add(this._tblEventConfigurationTableTrRow1TdCell1);
                this.InitializeEventConfigurationTableRow1Cell2Element();
                this._tblEventConfigurationTableTrRow1.Cells.Add(this._tblEventConfigurationTableTrRow1TdCell2);
                this.InitializeEventConfigurationTableRow1Cell3Element();
                this._tblEventConfigurationTableTrRow1.Cells.Add(this._tblEventConfigurationTableTrRow1TdCell3);
            }
        }
        
        /// <summary>
        /// This cell gets the "Label" class and no ChildElements collection, so nothing is placed
        /// inside it here.
        /// </summary>
        public virtual void InitializeEventConfigurationTableRow1Cell1Element()
        {
            if ((this._tblEventConfigurationTableTrRow1TdCell1 == null))
            {
                this._tblEventConfigurationTableTrRow1TdCell1 = new MVCViewTableCell(null) {
                        Controller = this,
                        Id = "tblEventConfigurationTable_trRow1_tdCell1",
                        CssClass = "Label",
                        ParentElement = this._tblEventConfigurationTableTrRow1};
            }
        }
        
        /// <summary>
        /// The "Field" cell is the one that carries content: the nested table, which in turn leads
        /// down to the grid.
        /// </summary>
        public virtual void InitializeEventConfigurationTableRow1Cell2Element()
        {
            if ((this._tblEventConfigurationTableTrRow1TdCell2 == null))
            {
                this._tblEventConfigurationTableTrRow1TdCell2 = new MVCViewTableCell(null) {
                        Controller = this,
                        Id = "tblEventConfigurationTable_trRow1_tdCell2",
                        CssClass = "Field",
                        ParentElement = this._tblEventConfigurationTableTrRow1};
                this._tblEventConfigurationTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeEventConfigurationTableRow1Cell2EventConfigurationTableElement();
                this._tblEventConfigurationTableTrRow1TdCell2.ChildElements.Add(this._tblEventConfigurationTableTrRow1TdCell2TblEventConfigurationTable);
            }
        }
        
        /// <summary>
        /// Each nested Id is the enclosing element's Id plus an underscore and the element's own
        /// name. Here "_tblEventConfigurationTable" is appended to
        /// "tblEventConfigurationTable_trRow1_tdCell2", which keeps this inner table's Id distinct
        /// from the outer table's Id even though both use the same name.
        /// </summary>
        public virtual void InitializeEventConfigurationTableRow1Cell2EventConfigurationTableElement()
        {
            if ((this._tblEventConfigurationTableTrRow1TdCell2TblEventConfigurationTable == null))
            {
                this._tblEventConfigurationTableTrRow1TdCell2TblEventConfigurationTable = new MVCViewTable(null) {
                        Controller = this,
                        Id = "tblEventConfigurationTable_trRow1_tdCell2_tblEventConfigurationTable",
                        CssClass = "Form",
                        ParentElement = this._tblEventConfigurationTableTrRow1TdCell2};
                this._tblEventConfigurationTableTrRow1TdCell2TblEventConfigurationTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeEventConfigurationTableRow1Cell2EventConfigurationTableEventConfigurationListElement();
                this._tblEventConfigurationTableTrRow1TdCell2TblEventConfigurationTable.ChildElements.Add(this._tblEventConfigurationTableTrRow1TdCell2TblEventConfigurationTableTrEventConfigurationList);
            }
        }
        
        /// <summary>
        /// The inner table has exactly one row, and that row has exactly one cell.
        /// </summary>
        public virtual void InitializeEventConfigurationTableRow1Cell2EventConfigurationTableEventConfigurationListElement()
        {
            if ((this._tblEventConfigurationTableTrRow1TdCell2TblEventConfigurationTableTrEventConfigurationList == null))
            {
                this._tblEventConfigurationTableTrRow1TdCell2TblEventConfigurationTableTrEventConfigurationList = new MVCViewTableRow(null) {
                        Controller = this,
                        Id = "tblEventConfigurationTable_trRow1_tdCell2_tblEventConfigurationTable_trEventConfigurationList",
                        ParentElement = this._tblEventConfigurationTableTrRow1TdCell2TblEventConfigurationTable};
                this._tblEventConfigurationTableTrRow1TdCell2TblEventConfigurationTableTrEventConfigurationList.Cells = new MVCViewTableCellCollection();
                this.InitializeEventConfigurationTableRow1Cell2EventConfigurationTableEventConfigurationListCell1Element();
                this._tblEventConfigurationTableTrRow1TdCell2TblEventConfigurationTableTrEventConfigurationList.Cells.Add(this._tblEventConfigurationTableTrRow1TdCell2TblEventConfigurationTableTrEventConfigurationListTdCell1);
            }
        }
        
        /// <summary>
        /// The grid is the only child of this cell, so this is the last level of the table chain
        /// before the grid itself.
        /// </summary>
        public virtual void InitializeEventConfigurationTableRow1Cell2EventConfigurationTableEventConfigurationListCell1Element()
        {
            if ((this._tblEventConfigurationTableTrRow1TdCell2TblEventConfigurationTableTrEventConfigurationListTdCell1 == null))
            {
                this._tblEventConfigurationTableTrRow1TdCell2TblEventConfigurationTableTrEventConfigurationListTdCell1 = new MVCViewTableCell(null) {
                        Controller = this,
                        Id = "tblEventConfigurationTable_trRow1_tdCell2_tblEventConfigurationTable_trEventConfigurationList_tdCell1",
                        ParentElement = this._tblEventConfigurationTableTrRow1TdCell2TblEventConfigurationTableTrEventConfigurationList};
                this._tblEventConfigurationTableTrRow1TdCell2TblEventConfigurationTableTrEventConfigurationListTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeEventConfigurationListElement();
                this._tblEventConfigurationTableTrRow1TdCell2TblEventConfigurationTableTrEventConfigurationListTdCell1.ChildElements.Add(this._grdEventConfigurationList);
            }
        }
        
        public virtual void InitializeEventConfigurationListElement()
        {
            if ((this._grdEventConfigurationList == null))
            {
                // A single empty-string wrapper serves as both HelpText and Title, so those two
                // properties refer to the same instance.
                StringValueWrapper strValue = new StringValueWrapper("");
                // ValueNode is a lambda, so the configuration collection is read each time the
                // grid evaluates it rather than once at this point.
                this._grdEventConfigurationList = new MVCViewGrid("CommonBusiness.Events.EventSubscriptionDetail.grdEventConfigurationList") {
                        Controller = this,
                        Id = "grdEventConfigurationList",
                        ValueNode = () => this.Model.CurrentEventSub.Value.DateEventConfigurations,
                        ParentElement = this._tblEventConfigurationTableTrRow1TdCell2TblEventConfigurationTableTrEventConfigurationListTdCell1,
                        HelpText = strValue,
                        Title = strValue,
                        TableCssClass = "FenlalioGrid",
                        IsSelectable = false};
                // Header columns are added in the order Event, Trigger, Recipient, with ordering
                // disabled. Each body column built by the row creator below points back to its
                // header through a HeaderId equal to that header's Id, so the header Ids and the
                // HeaderIds have to stay in step.
                MVCViewGridHeaderColumn tdEvent = new MVCViewGridHeaderColumn("CommonBusiness.Events.EventSubscriptionDetail.tdEventCol@") {
                        Id = "grdEventConfigurationList_thEventCol",
                        Text = new StringValueWrapper("Event"),
                        DisplayOrderBy = false};
                this._grdEventConfigurationList.HeaderColumns.Add(tdEvent);
                MVCViewGridHeaderColumn tdTrigger = new MVCViewGridHeaderColumn("CommonBusiness.Events.EventSubscriptionDetail.tdTriggerCol@") {
                        Id = "grdEventConfigurationList_thTriggerCol",
                        Text = new StringValueWrapper("Trigger"),
                        DisplayOrderBy = false};
                this._grdEventConfigurationList.HeaderColumns.Add(tdTrigger);
                MVCViewGridHeaderColumn tdRecipient = new MVCViewGridHeaderColumn("CommonBusiness.Events.EventSubscriptionDetail.tdRecipientCol@") {
                        Id = "grdEventConfigurationList_thRecipientCol",
                        Text = new StringValueWrapper("Recipient"),
                        DisplayOrderBy = false};
                this._grdEventConfigurationList.HeaderColumns.Add(tdRecipient);
                MVCViewGridRowCreator<DateEventConfigurationModelValueNode> grdEventConfigurationListRowCreator = new MVCViewGridRowCreator<DateEventConfigurationModelValueNode>(
                    (rowIdxEventConfigurationList, item) =>
                    {
                        // Each row copies the grid's IsVisible at the moment the row is built, so
                        // a later change to the grid's visibility does not reach rows that already
                        // exist.
                        MVCViewGridRow returnRow = new MVCViewGridRow(this._grdEventConfigurationList, rowIdxEventConfigurationList, null) {
                                Controller = this};
                        returnRow.IsVisible = this._grdEventConfigurationList.IsVisible;
                        // Column Ids do not include the row index, so the Event column has the Id
                        // "grdEventConfigurationListtd_thEventCol" in every row. Only the spans
                        // inside the columns are made unique, through the row index passed to
                        // their initializers.
                        MVCViewGridColumn tdEventCol = new MVCViewGridColumn(returnRow, null) {
                                Id = "grdEventConfigurationListtd_thEventCol",
                                HeaderId = "grdEventConfigurationList_thEventCol"};
                        returnRow.Columns.Add(tdEventCol);
                        MVCViewSpan spnEvent = this.InitializeEventColEventElement(tdEventCol, item, rowIdxEventConfigurationList);
                        tdEventCol.Elements.Add(spnEvent);
                        MVCViewGridColumn tdTriggerCol = new MVCViewGridColumn(returnRow, null) {
                                Id = "grdEventConfigurationListtd_thTriggerCol",
                                HeaderId = "grdEventConfigurationList_thTriggerCol"};
                        returnRow.Columns.Add(tdTriggerCol);
                        MVCViewSpan spnTrigger = this.InitializeTriggerSpanElement(tdTriggerCol, item, rowIdxEventConfigurationList);
                        tdTriggerCol.Elements.Add(spnTrigger);
                        MVCViewGridColumn tdRecipientCol = new MVCViewGridColumn(returnRow, null) {
                                Id = "grdEventConfigurationListtd_thRecipientCol",
                                HeaderId = "grdEventConfigurationList_thRecipientCol"};
                        returnRow.Columns.Add(tdRecipientCol);
                        MVCViewSpan spnRecipient = this.InitializeRecipientSpanElement(tdRecipientCol, item, rowIdxEventConfigurationList);
                        tdRecipientCol.Elements.Add(spnRecipient);
                        return returnRow;
                    });
                // The rows creator pairs the configuration collection node with the per-item
                // lambda above. Unlike ValueNode, this line reads CurrentEventSub.Value
                // immediately, when the grid is initialized.
                this._grdEventConfigurationList.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<DateEventConfigurationModelValueNode, DateEventConfigurationModel>(this.Model.CurrentEventSub.Value.DateEventConfigurations, grdEventConfigurationListRowCreator);
                // A node identifier named "grdEventConfigurationList" is attached only when the
                // subscription has a value, its collection node is non-null and that node is
                // enabled. In every other case, NodeId is left unchanged.
                if (((this.Model.CurrentEventSub.HasValue 
                            && (this.Model.CurrentEventSub.Value.DateEventConfigurations != null)) 
                            && this.Model.CurrentEventSub.Value.DateEventConfigurations.IsEnabled))
                {
                    MVCViewElementNodeIdentifier eleIdgrdEventConfigurationList = new MVCViewElementNodeIdentifier(this.Model.CurrentEventSub.Value.DateEventConfigurations);
                    eleIdgrdEventConfigurationList.Name = "grdEventConfigurationList";
                    this.Model.CurrentEventSub.Value.DateEventConfigurations.NodeId = eleIdgrdEventConfigurationList;
                }
            }
        }
        
        /// <summary>
        /// Builds the span for the Event column of one grid row. The row index makes its Id unique,
        /// and the row index also links the span to the item's date type node.
        /// </summary>
        public virtual MVCViewSpan InitializeEventColEventElement(MVCViewElement eventColColumn, DateEventConfigurationModelValueNode item, int rowIdxEventConfigurationList)
        {
            // AddIfNew registers the screen code at most once, however many rows call this method.
            this.IncludedScreenCodes.AddIfNew("CommonLibrary.Common.DateType");
            // This reads item.Value.EventDateType.Value only under the same HasValue check used
            // for Text just below.
            MVCViewSpan spnEvent = new MVCViewSpan(("CommonLibrary.Common.DateType." + ((item.HasValue 
                                && item.Value.EventDateType.HasValue) ? item.Value.EventDateType.Value.ToString() : string.Empty))) {
                    // For row 3, the Id becomes "tdEventCol_spnEvent_3". ValueNode reads
                    // item.Value whenever it is evaluated, without the HasValue check. Text is the
                    // EventDateType node cast to a string wrapper when both the item and the date
                    // type have values, and null otherwise. In that case, the span's key above
                    // ends in a bare dot, "CommonLibrary.Common.DateType."; for a value whose
                    // ToString is "X", the key is "CommonLibrary.Common.DateType.X".
                    Controller = this,
                    Id = String.Format("tdEventCol_spnEvent_{0}", rowIdxEventConfigurationList),
                    ValueNode = () => item.Value.EventDateType,
                    ParentElement = eventColColumn,
                    Text = (IValueWrapper<string>)((item.HasValue 
                                && item.Value.EventDateType.HasValue) ? item.Value.EventDateType : null)};
            // When Text is a format wrapper, its values are passed to the client. Each value
            // becomes an object with an empty Label and either the value or an empty string. For
            // example, values "a" and one without a value give two entries, with Values "a" and
            // "". The list is serialized into the data-sentencevalues attribute.
            if ((spnEvent.Text is StringFormatValueWrapper))
            {
                var spnEventspnEventListValue = new List<object>();
                StringFormatValueWrapper spnEventformatDecl= (spnEvent.Text as StringFormatValueWrapper);
                foreach (IValueWrapper<string> value in spnEventformatDecl.Values)
                {
                    spnEventspnEventListValue.Add(new { 
                            Label = string.Empty, 
                            Value = value.HasValue 
                                    ? value.Value 
                                    : string.Empty 
                    });
                }
                spnEvent.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(spnEventspnEventListValue);
            }
            // This check requires only that the node is non-null, not that it has a value. An
            // enabled date type node with no value therefore still gets an identifier, and its
            // name equals the span's Id, which ties the node to this row's span.
            if (item.HasValue
                && (item.Value.EventDateType != null))
            {
                if (item.Value.EventDateType.IsEnabled)
                {
                    MVCViewElementNodeIdentifier eleIdspnEvent = new MVCViewElementNodeIdentifier(item.Value.EventDateType);
                    eleIdspnEvent.Name = String.Format("tdEventCol_spnEvent_{0}", rowIdxEventConfigurationList);
                    item.Value.EventDateType.NodeId = eleIdspnEvent;
                }
            }
            return spnEvent;
        }
    }
}
