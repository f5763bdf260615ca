/*
 * Builds, on demand, part of the view element tree for the event subscription edit screen: the
 * second row of a send-message table, whose middle cell nests a table holding a read-only grid of
 * allowed functions, and a hidden div wrapping a create-task fieldset. Each Initialize method
 * creates its element only while its backing field is null and sets Controller and ParentElement.
 * A container element first calls its child's Initialize method and then adds the child's field to
 * its ChildElements or Cells. Parent fields are read when a child is created, so calling a child's
 * initializer before its parent exists leaves that child's ParentElement null. The grid takes its
 * rows from Model.AllowedFunctions, and a separate per-item method builds each row's span and tags
 * the model node with an identifier.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Data;
using AlneDex.CommonBusiness.Entities.Events;
using AlneDex.CommonBusiness.DataSets.Events;
using Fenlalio.CommonLibrary.Services.Contracts.Security;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using Fenlalio.ReferenceData.Services.Contracts;
using System.Web.Mvc;
using ViewContexts = Fenlalio.CommonLibrary.MvcLib.Views.MVCViewContexts;
using RefAttributes = Fenlalio.CommonLibrary.MvcBase.Expressions.MVCViewReferenceServicesAttributes;
using RefAttributesModel = Fenlalio.CommonLibrary.MvcBase.Expressions.MVCViewReferenceServicesAttributesModel;
using Fenlalio.CommonLibrary.Common.Configuration;
using AlneDex.CommonBusiness.Builders;
using AlneDex.CommonBusiness.Mvc.Helpers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.Translator.Services.Contracts;


using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Elements;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Builders;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Contracts;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcModel;
using Fenlalio.CommonLibrary.MvcLib.Adapters;
using Fenlalio.CommonLibrary.MvcLib.MVCCommands;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.Services.Contracts.Configuration;
using Fenlalio.ReferenceData.Mvc.Client;
using Fenlalio.CommonLibrary.MvcLib.Apex;
using Fenlalio.CommonLibrary.Services.Contracts.TypeLookup;
using Fenlalio.CommonLibrary.Services.Contracts.Content;
using AlneDex.CommonBusiness.Mvc.Events.Presenters;


using Fenlalio.ReferenceData.Mvc.Client.Controllers;
using Fenlalio.ReferenceData.Mvc.Client.MVCCommands;
using AlneDex.CommonBusiness.Mvc.MVCCommands.Events;
using AlneDex.CommonBusiness.Mvc.MVCCommands;
using Fenlalio.ReferenceData.Mvc.Client.Presenters;
using Fenlalio.CommonLibrary.Services.Contracts.Presentation;
using Fenlalio.CommonLibrary.Common.DataEntry;

namespace AlneDex.CommonBusiness.Mvc.Events.Controllers.Generated
{
    public abstract partial class EventSubscriptionEditControllerGenerated : CommonBusinessControllerBase<EventSubscriptionEditModel>
    {
        //
        // MVCModelBase InitializeMessageHomeAlertP2GenSendMessageTableRow2Cell1Element

        public virtual void InitializeMessageHomeAlertP2GenSendMessageTableRow2Cell1Element()
        {
            // The null check makes the method idempotent: a later call keeps the existing cell
            // instead of building and wiring a second one.
            if (this._fdsMessageHomeAlertP2GenTblSendMessageTableTrRow2TdCell1 == null)
            {
                // First of the row's three cells, styled "Label". ParentElement copies whatever
                // the row field holds right now, so the row must already be built for the link to
                // be set. This cell gets no ChildElements collection.
                this._fdsMessageHomeAlertP2GenTblSendMessageTableTrRow2TdCell1 = new MVCViewTableCell(null) {Controller = this, Id = "fdsMessageHomeAlertP2Gen_tblSendMessageTable_trRow2_tdCell1", CssClass = "Label", ParentElement = this._fdsMessageHomeAlertP2GenTblSendMessageTableTrRow2};
            }
        }

        //
        // MVCModelBase InitializeMessageHomeAlertP2GenSendMessageTableRow2Cell2Element

        public virtual void InitializeMessageHomeAlertP2GenSendMessageTableRow2Cell2Element()
        {
            if (this._fdsMessageHomeAlertP2GenTblSendMessageTableTrRow2TdCell2 == null)
            {
                // Middle cell, styled "Field", sitting between the "Label" cell and the
                // "Validation" cell of the same row.
                this._fdsMessageHomeAlertP2GenTblSendMessageTableTrRow2TdCell2 = new MVCViewTableCell(null) {Controller = this, Id = "fdsMessageHomeAlertP2Gen_tblSendMessageTable_trRow2_tdCell2", CssClass = "Field", ParentElement = this._fdsMessageHomeAlertP2GenTblSendMessageTableTrRow2};
                this._fdsMessageHomeAlertP2GenTblSendMessageTableTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The nested table is built before the Add below; without this call its field
                // would still be null when added. The nested table reads this cell's field as its
                // ParentElement, which is why the cell is assigned first.
                this.InitializeMessageHomeAlertP2GenSendMessageTableRow2Cell2TableElement();
                // This runs only inside the null-guarded block, so repeated calls never add the
                // nested table twice.
                this._fdsMessageHomeAlertP2GenTblSendMessageTableTrRow2TdCell2.ChildElements.Add(this._fdsMessageHomeAlertP2GenTblSendMessageTableTrRow2TdCell2TblTable);
            }
        }

        //
        // MVCModelBase InitializeMessageHomeAlertP2GenSendMessageTableRow2Cell2TableElement

        public virtual void InitializeMessageHomeAlertP2GenSendMessageTableRow2Cell2TableElement()
        {
            if (this._fdsMessageHomeAlertP2GenTblSendMessageTableTrRow2TdCell2TblTable == null)
            {
                // Nested table styled "Form", which holds a single row.
                this._fdsMessageHomeAlertP2GenTblSendMessageTableTrRow2TdCell2TblTable = new MVCViewTable(null) {Controller = this, Id = "fdsMessageHomeAlertP2Gen_tblSendMessageTable_trRow2_tdCell2_tblTable", CssClass = "Form", ParentElement = this._fdsMessageHomeAlertP2GenTblSendMessageTableTrRow2TdCell2};
                this._fdsMessageHomeAlertP2GenTblSendMessageTableTrRow2TdCell2TblTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Same order as in the cell: the table field is assigned before the row
                // initializer runs, so the row can take it as ParentElement.
                this.InitializeMessageHomeAlertP2GenSendMessageTableRow2Cell2TableRowElement();
                this._fdsMessageHomeAlertP2GenTblSendMessageTableTrRow2TdCell2TblTable.ChildElements.Add(this._fdsMessageHomeAlertP2GenTblSendMessageTableTrRow2TdCell2TblTableTrRow);
            }
        }

        //
        // MVCModelBase InitializeMessageHomeAlertP2GenSendMessageTableRow2Cell2TableRowElement

        public virtual void InitializeMessageHomeAlertP2GenSendMessageTableRow2Cell2TableRowElement()
        {
            if (this._fdsMessageHomeAlertP2GenTblSendMessageTableTrRow2TdCell2TblTableTrRow == null)
            {
                this._fdsMessageHomeAlertP2GenTblSendMessageTableTrRow2TdCell2TblTableTrRow = new MVCViewTableRow(null) {Controller = this, Id = "fdsMessageHomeAlertP2Gen_tblSendMessageTable_trRow2_tdCell2_tblTable_trRow", ParentElement = this._fdsMessageHomeAlertP2GenTblSendMessageTableTrRow2TdCell2TblTable};
                // Rows keep their cells in a Cells collection rather than in ChildElements.
                this._fdsMessageHomeAlertP2GenTblSendMessageTableTrRow2TdCell2TblTableTrRow.Cells = new MVCViewTableCellCollection();
                // Builds the row's only cell, which is then added to Cells.
                this.InitializeMessageHomeAlertP2GenSendMessageTableRow2Cell2TableRowCell1Element();
                this._fdsMessageHomeAlertP2GenTblSendMessageTableTrRow2TdCell2TblTableTrRow.Cells.Add(this._fdsMessageHomeAlertP2GenTblSendMessageTableTrRow2TdCell2TblTableTrRowTdCell1);
            }
        }

        //
        // MVCModelBase InitializeMessageHomeAlertP2GenSendMessageTableRow2Cell2TableRowCell1Element

        public virtual void InitializeMessageHomeAlertP2GenSendMessageTableRow2Cell2TableRowCell1Element()
        {
            if (this._fdsMessageHomeAlertP2GenTblSendMessageTableTrRow2TdCell2TblTableTrRowTdCell1 == null)
            {
                // This innermost cell has no CssClass and exists only to hold the grid.
                this._fdsMessageHomeAlertP2GenTblSendMessageTableTrRow2TdCell2TblTableTrRowTdCell1 = new MVCViewTableCell(null) {Controller = this, Id = "fdsMessageHomeAlertP2Gen_tblSendMessageTable_trRow2_tdCell2_tblTable_trRow_tdCell1", ParentElement = this._fdsMessageHomeAlertP2GenTblSendMessageTableTrRow2TdCell2TblTableTrRow};
                this._fdsMessageHomeAlertP2GenTblSendMessageTableTrRow2TdCell2TblTableTrRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The grid is created here, and its ParentElement is this cell, which was assigned
                // two lines above.
                this.InitializeListFunctionsGridHomeAlertP2GenElement();
                this._fdsMessageHomeAlertP2GenTblSendMessageTableTrRow2TdCell2TblTableTrRowTdCell1.ChildElements.Add(this._grdListFunctionsGridHomeAlertP2Gen);
            }
        }

        //
        // MVCModelBase InitializeListFunctionsGridHomeAlertP2GenElement

        public virtual void InitializeListFunctionsGridHomeAlertP2GenElement()
        {
            if (this._grdListFunctionsGridHomeAlertP2Gen == null)
                {
                    // One empty wrapper is shared by HelpText and Title, so both carry the same
                    // empty text.
                    StringValueWrapper customGridTitle = new StringValueWrapper("");
                    // ValueNode is a lambda, so Model.AllowedFunctions is read each time the grid
                    // asks for its value, not once here. The constructor code is the screen prefix
                    // "CommonBusiness.Events.EventSubscriptionEdit." followed by the grid Id, and
                    // rows cannot be selected.
                    this._grdListFunctionsGridHomeAlertP2Gen = new MVCViewGrid("CommonBusiness.Events.EventSubscriptionEdit.grdListFunctionsGridHomeAlertP2Gen") {Controller = this, Id = "grdListFunctionsGridHomeAlertP2Gen", ValueNode = () => { return this.Model.AllowedFunctions; }, ParentElement = this._fdsMessageHomeAlertP2GenTblSendMessageTableTrRow2TdCell2TblTableTrRowTdCell1, HelpText = customGridTitle, Title = customGridTitle, TableCssClass = "FenlalioGrid", IsSelectable = false};
                    
                    // The grid's only header column has fixed text "Available Functions" and
                    // ordering turned off. Its Id is the value each row's column points back to
                    // through HeaderId.
                    var customGridColumn_3_0 = new MVCViewGridHeaderColumn("CommonBusiness.Events.EventSubscriptionEdit.tdListFunctionsGridCol2P2Gen@") {Id = "grdListFunctionsGridHomeAlertP2Gen_thListFunctionsGridCol", Text = new StringValueWrapper("Available Functions"), DisplayOrderBy = false};
                    this._grdListFunctionsGridHomeAlertP2Gen.HeaderColumns.Add(customGridColumn_3_0);
                    // The row creator receives a row index and an item node. For each call it
                    // builds one row with one column holding one span.
                    var customRowCreator_3_1 = new MVCViewGridRowCreator<EventSubscriptionParameterModelValueNode>((rowIdxListFunctionsGridHomeAlert, item) =>
                     {
                        // Each row takes the grid's IsVisible as it stands at the moment the row
                        // is created.
                        var customGridRow_3_2 = new MVCViewGridRow(this._grdListFunctionsGridHomeAlertP2Gen, rowIdxListFunctionsGridHomeAlert, null) {Controller = this, IsVisible = this._grdListFunctionsGridHomeAlertP2Gen.IsVisible};
                        // string.Format with no arguments returns its text unchanged, so every
                        // row's column gets the same Id. HeaderId equals the header column's Id
                        // set above.
                        var customGridColumn_3_3 = new MVCViewGridColumn(customGridRow_3_2, null) {Id = string.Format("grdListFunctionsGridHomeAlertP2Gentd_thListFunctionsGridCol"), HeaderId = string.Format("grdListFunctionsGridHomeAlertP2Gen_thListFunctionsGridCol")};
                        customGridRow_3_2.Columns.Add(customGridColumn_3_3);
                         // The row index is passed on so the span's Id differs per row; for
                         // example, index 2 gives
                         // "tdListFunctionsGridCol2P2Gen_spnListFunctionsGridHeader_2".
                         var customSpan_3_4 = InitializeListFunctionsGridCol2P2GenListFunctionsGridHeaderElement(customGridColumn_3_3, item, rowIdxListFunctionsGridHomeAlert);
                        customGridColumn_3_3.Elements.Add(customSpan_3_4);
                       return customGridRow_3_2;
                     });
                    // Unlike ValueNode, this hands the AllowedFunctions node as it is at
                    // initialization time to the rows creator, together with the per-item row
                    // creator above.
                    this._grdListFunctionsGridHomeAlertP2Gen.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<EventSubscriptionParameterModelValueNode, EventSubscriptionParameterModel>(this.Model.AllowedFunctions, customRowCreator_3_1);
                    // The identifier is attached only when the node exists and is enabled;
                    // otherwise NodeId is left untouched.
                    if (!(this.Model.AllowedFunctions == null) && this.Model.AllowedFunctions.IsEnabled)
                    {
                        // The node is cast to the tree INode interface to build the identifier.
                        // The identifier is named after the grid's Id and stored back on the model
                        // node.
                        MVCViewElementNodeIdentifier mvcViewElementNodeIdentifier_4_0 = new MVCViewElementNodeIdentifier((Fenlalio.CommonLibrary.MvcLib.TreeModel.INode) this.Model.AllowedFunctions);
                        mvcViewElementNodeIdentifier_4_0.Name = "grdListFunctionsGridHomeAlertP2Gen";
                        this.Model.AllowedFunctions.NodeId = mvcViewElementNodeIdentifier_4_0;
                    }
                }
        }

		//
		// MVCModelBase InitializeListFunctionsGridCol2P2GenListFunctionsGridHeaderElement

		public virtual MVCViewSpan InitializeListFunctionsGridCol2P2GenListFunctionsGridHeaderElement(MVCViewElement listFunctionsGridColColumn, EventSubscriptionParameterModelValueNode item, Int32 rowIdxListFunctionsGridHomeAlert)
		{
			// ValueNode reads item.Value.ParameterName lazily on each request, while Text below is
			// fixed once, now.
			MVCViewSpan customSpan_8_0 = new MVCViewSpan(null) {Controller = this, Id = string.Format("tdListFunctionsGridCol2P2Gen_spnListFunctionsGridHeader_{0}", rowIdxListFunctionsGridHomeAlert), ValueNode = () => { return item.Value.ParameterName; }, ParentElement = listFunctionsGridColColumn};
			// Text is the ParameterName node when the item has a value and the name has a value,
			// and null otherwise. A null Text also skips the block below, since null is never a
			// StringFormatValueWrapper.
			customSpan_8_0.Text = (item.HasValue && item.Value.ParameterName.HasValue) ? item.Value.ParameterName : null;
			if (customSpan_8_0.Text is StringFormatValueWrapper)
			{
				// For formatted text, each wrapped value becomes an entry with empty text and that
				// value as sentenceArg. A value-less wrapper gives an empty string, so the values
				// "A" and a missing one yield sentenceArg "A" and "".
				List<Object> customSentenceArgsList_8_1 = new List<Object>();
				StringFormatValueWrapper customStringFormatValueWrapper_8_2 = (StringFormatValueWrapper) customSpan_8_0.Text;
				foreach(IValueWrapper<string> valueWrapperCurrent_8_3 in customStringFormatValueWrapper_8_2.Values)
				{
					customSentenceArgsList_8_1.Add(new {text = string.Empty, sentenceArg = (valueWrapperCurrent_8_3.HasValue) ? valueWrapperCurrent_8_3.Value : (string) string.Empty});
				}
				// The list is serialized by JsonHelper for use in an HTML attribute and stored on
				// the span as data-sentencevalues.
				customSpan_8_0.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(customSentenceArgsList_8_1);
			}
			
			// This uses the same tagging as the grid, but per row. The identifier's name equals
			// the span's Id, so for row 0 both end in "_0".
			if (item.HasValue && item.Value.ParameterName != null && item.Value.ParameterName.IsEnabled)
			{
				MVCViewElementNodeIdentifier mvcViewElementNodeIdentifier_9_0 = new MVCViewElementNodeIdentifier((Fenlalio.CommonLibrary.MvcLib.TreeModel.INode) item.Value.ParameterName);
				mvcViewElementNodeIdentifier_9_0.Name = string.Format("tdListFunctionsGridCol2P2Gen_spnListFunctionsGridHeader_{0}", rowIdxListFunctionsGridHomeAlert);
				item.Value.ParameterName.NodeId = mvcViewElementNodeIdentifier_9_0;
			}
			// The caller, the grid's row creator, adds the returned span to the row's single
			// column.
			return customSpan_8_0;
		}

        //
        // MVCModelBase InitializeMessageHomeAlertP2GenSendMessageTableRow2Cell3Element

        public virtual void InitializeMessageHomeAlertP2GenSendMessageTableRow2Cell3Element()
        {
            if (this._fdsMessageHomeAlertP2GenTblSendMessageTableTrRow2TdCell3 == null)
            {
                // Third cell of the row, styled "Validation", with no children.
                this._fdsMessageHomeAlertP2GenTblSendMessageTableTrRow2TdCell3 = new MVCViewTableCell(null) {Controller = this, Id = "fdsMessageHomeAlertP2Gen_tblSendMessageTable_trRow2_tdCell3", CssClass = "Validation", ParentElement = this._fdsMessageHomeAlertP2GenTblSendMessageTableTrRow2};
            }
        }

        //
        // MVCModelBase InitializeTypeCreateTaskDIVElement

        public virtual void InitializeTypeCreateTaskDIVElement()
        {
            if (this._divTypeCreateTaskDIV == null)
            {
                // The IsVisible delegate always returns false, so the div is hidden, yet its
                // children are still built below. Its parent is a cell deep in the main form's
                // nested tables, read at creation time.
                this._divTypeCreateTaskDIV = new MVCViewDiv(null) {Controller = this, Id = "divTypeCreateTaskDIV", IsVisible = new DelegateValueWrapper<Boolean?>(() => {return false;}), ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1};
                this._divTypeCreateTaskDIV.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMessageCreateTaskP2GenElement();
                this._divTypeCreateTaskDIV.ChildElements.Add(this._fdsMessageCreateTaskP2Gen);
            }
        }

        //
        // MVCModelBase InitializeMessageCreateTaskP2GenElement

        public virtual void InitializeMessageCreateTaskP2GenElement()
        {
            if (this._fdsMessageCreateTaskP2Gen == null)
            {
                // One "Create Task" wrapper is shared by HelpText, Title and Legend, so all three
                // show the same text.
                StringValueWrapper customFieldSetTitleLegend = new StringValueWrapper("Create Task");
                // SentenceCode is the constructor code with ".ScreenElementHelpText" appended.
                this._fdsMessageCreateTaskP2Gen = new MVCViewFieldSet("CommonBusiness.Events.EventSubscriptionEdit.fdsMessageCreateTaskP2Gen") {Controller = this, Id = "fdsMessageCreateTaskP2Gen", ParentElement = this._divTypeCreateTaskDIV, HelpText = customFieldSetTitleLegend, Title = customFieldSetTitleLegend, Legend = customFieldSetTitleLegend, SentenceCode = "CommonBusiness.Events.EventSubscriptionEdit.fdsMessageCreateTaskP2Gen.ScreenElementHelpText"};
                this._fdsMessageCreateTaskP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The send-message table is built before the Add below, so the field added is not
                // null.
                this.InitializeMessageCreateTaskP2GenSendMessageTableElement();
                this._fdsMessageCreateTaskP2Gen.ChildElements.Add(this._fdsMessageCreateTaskP2GenTblSendMessageTable);
            }
        }
    }
}
