/*
 * Builds, at runtime, the view-element tree that shows a list of sales contracts inside one widget
 * row of the Work Area view. The repeater method binds to Model.SalesContractList and registers a
 * per-row creator. For each contract row, that creator builds a repeater element and item, then
 * calls down a chain of methods that nest a row, cell, inner table, inner row and inner cell,
 * ending in a link, a line break and a date-time box. Every method sets Controller to this, a
 * hierarchical Id and ParentElement to the element passed in, then returns the new element. The
 * widget row index and contract row index are threaded through every call so each Id is unique per
 * widget and per contract, while the widget item is only forwarded, never read.
 */
using System.Collections.Generic;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Translator;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Services.Contracts.Metadata;
using Fenlalio.CommonLibrary.Services.Contracts;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validation;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    #pragma warning disable

    /// <summary>
    ///This is the controller responsible for all the visual elements and their
    ///behaviors for the Work Area view. In this controller all elements are dynamically created at
    ///runtime through their respective element initialization methods
    /// </summary>
    public abstract partial class OpportunityDossierWorkAreaControllerGenerated : ProcedureDocumentControllerBase<OpportunityDossierWorkAreaModel>
    {
#region Element Creation Methods

        /// <summary>
        /// Creates the repeater for the contract list of the widget row at rowIdxWidgets. Contract
        /// rows are not built directly here: the ElementCreator set below builds one sub-tree per
        /// list entry.
        /// </summary>
        public virtual MVCViewRepeater InitializeWidgetSalesContractCell1SalesContractSalesContractListSalesContractListElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            MVCViewRepeater trWidgetSalesContractTdCell1SumSalesContractTblSalesContractListRptSalesContractList = new MVCViewRepeater();
            trWidgetSalesContractTdCell1SumSalesContractTblSalesContractListRptSalesContractList.Controller = this;
            // Example: rowIdxWidgets 2 gives
            // "trWidgetSalesContract_2_tdCell1_sumSalesContract_tblSalesContractList_rptSalesContractList".
            // The same string is reused as the list's node name below, so the two formats must
            // change together.
            trWidgetSalesContractTdCell1SumSalesContractTblSalesContractListRptSalesContractList.Id = string.Format("trWidgetSalesContract_{0}_tdCell1_sumSalesContract_tblSalesContractList_rptSalesContractList", rowIdxWidgets);
            // The lambda reads Model.SalesContractList each time it is invoked, so it follows the
            // model's current list. This differs from the list reference handed to the
            // ElementCreator below, which is fixed when this method runs.
            trWidgetSalesContractTdCell1SumSalesContractTblSalesContractListRptSalesContractList.ValueNode = () =>
            {
                return Model.SalesContractList;
            };
            trWidgetSalesContractTdCell1SumSalesContractTblSalesContractListRptSalesContractList.ParentElement = parent;
            #pragma warning disable
            // The creator receives a contract row index and that row's contract node, and returns
            // one repeater element holding the row's whole sub-tree.
            MVCViewRepeaterElementCreator<SalesContractByOpportunityDossierQueryResultSetModelValueNode> elementCreator;
            elementCreator = new MVCViewRepeaterElementCreator<SalesContractByOpportunityDossierQueryResultSetModelValueNode> ((rowIdxSalesContractList, salesContractListItem) =>
            {
                MVCViewRepeaterElement rpteElements;
                // The element is bound to this repeater and to the contract row index, so each
                // contract row gets its own element.
                MVCViewRepeaterElement rpteElementsElement = new MVCViewRepeaterElement(trWidgetSalesContractTdCell1SumSalesContractTblSalesContractListRptSalesContractList, rowIdxSalesContractList);
                rpteElementsElement.Controller = this;
                rpteElements = rpteElementsElement;
                #pragma warning restore
                MVCViewRepeaterElementItem rpteElementsItem;
                // The item is created and added to the element's Items before the row is built,
                // because the row method takes the item as its parent. The row itself is added to
                // the item's Elements only after it returns.
                rpteElementsItem = new MVCViewRepeaterElementItem(rpteElements);
                rpteElementsItem.ParentElement = rpteElements;
                rpteElements.Items.Add(rpteElementsItem);
                #pragma warning disable
                // Both the contract (node and row index) and the widget (item and index) are
                // passed down, so every nested Id can combine rowIdxWidgets with
                // rowIdxSalesContractList.
                MVCViewTableRow trWidgetSalesContractTdCell1SumSalesContractTblSalesContractListRptSalesContractListRpteElementsItemTrRow1 = InitializeWidgetSalesContractCell1SalesContractSalesContractListSalesContractListElementsRow1Element(rpteElementsItem, salesContractListItem, rowIdxSalesContractList, item, rowIdxWidgets);
                #pragma warning restore
                rpteElementsItem.Elements.Add(trWidgetSalesContractTdCell1SumSalesContractTblSalesContractListRptSalesContractListRpteElementsItemTrRow1);
                // The element, not the item, is returned; the item reaches the tree only through
                // the element's Items collection.
                return rpteElements;
            }

            );
            // Model.SalesContractList is evaluated here, once, and the value-node creator pairs
            // that list with the per-row creator. If the model's list is replaced later, this
            // creator still holds the earlier reference while ValueNode sees the new one.
            trWidgetSalesContractTdCell1SumSalesContractTblSalesContractListRptSalesContractList.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<SalesContractByOpportunityDossierQueryResultSetModelValueNode, SalesContractByOpportunityDossierQueryResultSetModel> (Model.SalesContractList, elementCreator);
            // With a null list, node identification is skipped but the repeater is still returned,
            // and its ValueNode yields null while the list stays null.
            if(!ReferenceEquals(Model.SalesContractList, null))
            {
                // A disabled list keeps whatever NodeId it already had; only an enabled list is
                // tagged here.
                if(Model.SalesContractList.IsEnabled)
                {
                    var trWidgetSalesContractTdCell1SumSalesContractTblSalesContractListRptSalesContractListNodeId = new MVCViewElementNodeIdentifier(Model.SalesContractList);
                    // The node name equals the repeater Id, which ties the model list to this
                    // repeater. Because it embeds rowIdxWidgets, a call for another widget row
                    // overwrites the NodeId on the same Model.SalesContractList.
                    trWidgetSalesContractTdCell1SumSalesContractTblSalesContractListRptSalesContractListNodeId.Name = string.Format("trWidgetSalesContract_{0}_tdCell1_sumSalesContract_tblSalesContractList_rptSalesContractList", rowIdxWidgets);
                    Model.SalesContractList.NodeId = trWidgetSalesContractTdCell1SumSalesContractTblSalesContractListRptSalesContractListNodeId;
                }
            }

            // Returns the repeater; its Id and, for an enabled list, the list's NodeId name are
            // now the same string.
            return trWidgetSalesContractTdCell1SumSalesContractTblSalesContractListRptSalesContractList;
        }

        /// <summary>
        /// Builds the outer table row for one contract. Its only cell holds the nested contract
        /// table.
        /// </summary>
        public virtual MVCViewTableRow InitializeWidgetSalesContractCell1SalesContractSalesContractListSalesContractListElementsRow1Element(MVCViewElement parent, SalesContractByOpportunityDossierQueryResultSetModelValueNode salesContractListItem, int rowIdxSalesContractList, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            MVCViewTableRow trWidgetSalesContractTdCell1SumSalesContractTblSalesContractListRptSalesContractListRpteElementsItemTrRow1 = new MVCViewTableRow();
            trWidgetSalesContractTdCell1SumSalesContractTblSalesContractListRptSalesContractListRpteElementsItemTrRow1.Controller = this;
            // Example: rowIdxWidgets 2 and rowIdxSalesContractList 0 yield an Id ending in
            // "_rpteElements_trRow1_0". The contract index is appended after trRow1 and is carried
            // into every deeper Id.
            trWidgetSalesContractTdCell1SumSalesContractTblSalesContractListRptSalesContractListRpteElementsItemTrRow1.Id = string.Format("trWidgetSalesContract_{0}_tdCell1_sumSalesContract_tblSalesContractList_rptSalesContractList_rpteElements_trRow1_{1}", rowIdxWidgets, rowIdxSalesContractList);
            trWidgetSalesContractTdCell1SumSalesContractTblSalesContractListRptSalesContractListRpteElementsItemTrRow1.ParentElement = parent;
            #pragma warning disable
            // The Cells collection is created first because the Add below needs it to exist.
            trWidgetSalesContractTdCell1SumSalesContractTblSalesContractListRptSalesContractListRpteElementsItemTrRow1.Cells = new MVCViewTableCellCollection();
            #pragma warning restore
            #pragma warning disable
            // The row is passed as the cell's parent before the cell is added to Cells, so
            // ParentElement and membership both point at this row.
            MVCViewTableCell trWidgetSalesContractTdCell1SumSalesContractTblSalesContractListRptSalesContractListRpteElementsItemTrRow1TdCell1 = InitializeWidgetSalesContractCell1SalesContractSalesContractListSalesContractListElementsRow1Cell1Element(trWidgetSalesContractTdCell1SumSalesContractTblSalesContractListRptSalesContractListRpteElementsItemTrRow1, salesContractListItem, rowIdxSalesContractList, item, rowIdxWidgets);
            #pragma warning restore
            trWidgetSalesContractTdCell1SumSalesContractTblSalesContractListRptSalesContractListRpteElementsItemTrRow1.Cells.Add(trWidgetSalesContractTdCell1SumSalesContractTblSalesContractListRptSalesContractListRpteElementsItemTrRow1TdCell1);
            return trWidgetSalesContractTdCell1SumSalesContractTblSalesContractListRptSalesContractListRpteElementsItemTrRow1;
        }

        /// <summary>
        /// Builds the single cell of the outer row, whose only child is the inner contract table.
        /// </summary>
        public virtual MVCViewTableCell InitializeWidgetSalesContractCell1SalesContractSalesContractListSalesContractListElementsRow1Cell1Element(MVCViewElement parent, SalesContractByOpportunityDossierQueryResultSetModelValueNode salesContractListItem, int rowIdxSalesContractList, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            MVCViewTableCell trWidgetSalesContractTdCell1SumSalesContractTblSalesContractListRptSalesContractListRpteElementsItemTrRow1TdCell1 = new MVCViewTableCell();
            trWidgetSalesContractTdCell1SumSalesContractTblSalesContractListRptSalesContractListRpteElementsItemTrRow1TdCell1.Controller = this;
            trWidgetSalesContractTdCell1SumSalesContractTblSalesContractListRptSalesContractListRpteElementsItemTrRow1TdCell1.Id = string.Format("trWidgetSalesContract_{0}_tdCell1_sumSalesContract_tblSalesContractList_rptSalesContractList_rpteElements_trRow1_{1}_tdCell1", rowIdxWidgets, rowIdxSalesContractList);
            trWidgetSalesContractTdCell1SumSalesContractTblSalesContractListRptSalesContractListRpteElementsItemTrRow1TdCell1.ParentElement = parent;
            #pragma warning disable
            // ChildElements starts empty here; this method adds exactly one child, the inner
            // table.
            trWidgetSalesContractTdCell1SumSalesContractTblSalesContractListRptSalesContractListRpteElementsItemTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            #pragma warning restore
            #pragma warning disable
            // The cell is passed as the table's parent, and the same contract and widget data are
            // forwarded unchanged.
            MVCViewTable trWidgetSalesContractTdCell1SumSalesContractTblSalesContractListRptSalesContractListRpteElementsItemTrRow1TdCell1TblTableSalesContract = InitializeWidgetSalesContractCell1SalesContractSalesContractListSalesContractListElementsRow1Cell1TableSalesContractElement(trWidgetSalesContractTdCell1SumSalesContractTblSalesContractListRptSalesContractListRpteElementsItemTrRow1TdCell1, salesContractListItem, rowIdxSalesContractList, item, rowIdxWidgets);
            #pragma warning restore
            trWidgetSalesContractTdCell1SumSalesContractTblSalesContractListRptSalesContractListRpteElementsItemTrRow1TdCell1.ChildElements.Add(trWidgetSalesContractTdCell1SumSalesContractTblSalesContractListRptSalesContractListRpteElementsItemTrRow1TdCell1TblTableSalesContract);
            return trWidgetSalesContractTdCell1SumSalesContractTblSalesContractListRptSalesContractListRpteElementsItemTrRow1TdCell1;
        }

        /// <summary>
        /// Builds the inner table for one contract, holding one row. Unlike the outer row, the
        /// table keeps its row in ChildElements, not in a Cells collection.
        /// </summary>
        public virtual MVCViewTable InitializeWidgetSalesContractCell1SalesContractSalesContractListSalesContractListElementsRow1Cell1TableSalesContractElement(MVCViewElement parent, SalesContractByOpportunityDossierQueryResultSetModelValueNode salesContractListItem, int rowIdxSalesContractList, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            MVCViewTable trWidgetSalesContractTdCell1SumSalesContractTblSalesContractListRptSalesContractListRpteElementsItemTrRow1TdCell1TblTableSalesContract = new MVCViewTable();
            trWidgetSalesContractTdCell1SumSalesContractTblSalesContractListRptSalesContractListRpteElementsItemTrRow1TdCell1TblTableSalesContract.Controller = this;
            // Uses the parent's Id scheme with "_tdCell1_tblTableSalesContract" appended. Example:
            // contract row 0 gives "..._trRow1_0_tdCell1_tblTableSalesContract".
            trWidgetSalesContractTdCell1SumSalesContractTblSalesContractListRptSalesContractListRpteElementsItemTrRow1TdCell1TblTableSalesContract.Id = string.Format("trWidgetSalesContract_{0}_tdCell1_sumSalesContract_tblSalesContractList_rptSalesContractList_rpteElements_trRow1_{1}_tdCell1_tblTableSalesContract", rowIdxWidgets, rowIdxSalesContractList);
            trWidgetSalesContractTdCell1SumSalesContractTblSalesContractListRptSalesContractListRpteElementsItemTrRow1TdCell1TblTableSalesContract.ParentElement = parent;
            #pragma warning disable
            trWidgetSalesContractTdCell1SumSalesContractTblSalesContractListRptSalesContractListRpteElementsItemTrRow1TdCell1TblTableSalesContract.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            #pragma warning restore
            #pragma warning disable
            // The table is passed as the inner row's parent, then the row is added to the table's
            // ChildElements.
            MVCViewTableRow trWidgetSalesContractTdCell1SumSalesContractTblSalesContractListRptSalesContractListRpteElementsItemTrRow1TdCell1TblTableSalesContractTrRow1 = InitializeWidgetSalesContractCell1SalesContractSalesContractListSalesContractListElementsRow1Cell1TableSalesContractRow1Element(trWidgetSalesContractTdCell1SumSalesContractTblSalesContractListRptSalesContractListRpteElementsItemTrRow1TdCell1TblTableSalesContract, salesContractListItem, rowIdxSalesContractList, item, rowIdxWidgets);
            #pragma warning restore
            trWidgetSalesContractTdCell1SumSalesContractTblSalesContractListRptSalesContractListRpteElementsItemTrRow1TdCell1TblTableSalesContract.ChildElements.Add(trWidgetSalesContractTdCell1SumSalesContractTblSalesContractListRptSalesContractListRpteElementsItemTrRow1TdCell1TblTableSalesContractTrRow1);
            return trWidgetSalesContractTdCell1SumSalesContractTblSalesContractListRptSalesContractListRpteElementsItemTrRow1TdCell1TblTableSalesContract;
        }

        /// <summary>
        /// Builds the inner row of the contract table, which holds one cell with the contract's
        /// link and date.
        /// </summary>
        public virtual MVCViewTableRow InitializeWidgetSalesContractCell1SalesContractSalesContractListSalesContractListElementsRow1Cell1TableSalesContractRow1Element(MVCViewElement parent, SalesContractByOpportunityDossierQueryResultSetModelValueNode salesContractListItem, int rowIdxSalesContractList, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            MVCViewTableRow trWidgetSalesContractTdCell1SumSalesContractTblSalesContractListRptSalesContractListRpteElementsItemTrRow1TdCell1TblTableSalesContractTrRow1 = new MVCViewTableRow();
            trWidgetSalesContractTdCell1SumSalesContractTblSalesContractListRptSalesContractListRpteElementsItemTrRow1TdCell1TblTableSalesContractTrRow1.Controller = this;
            trWidgetSalesContractTdCell1SumSalesContractTblSalesContractListRptSalesContractListRpteElementsItemTrRow1TdCell1TblTableSalesContractTrRow1.Id = string.Format("trWidgetSalesContract_{0}_tdCell1_sumSalesContract_tblSalesContractList_rptSalesContractList_rpteElements_trRow1_{1}_tdCell1_tblTableSalesContract_trRow1", rowIdxWidgets, rowIdxSalesContractList);
            trWidgetSalesContractTdCell1SumSalesContractTblSalesContractListRptSalesContractListRpteElementsItemTrRow1TdCell1TblTableSalesContractTrRow1.ParentElement = parent;
            #pragma warning disable
            // As in the outer row, Cells must exist before the cell is added below.
            trWidgetSalesContractTdCell1SumSalesContractTblSalesContractListRptSalesContractListRpteElementsItemTrRow1TdCell1TblTableSalesContractTrRow1.Cells = new MVCViewTableCellCollection();
            #pragma warning restore
            #pragma warning disable
            MVCViewTableCell trWidgetSalesContractTdCell1SumSalesContractTblSalesContractListRptSalesContractListRpteElementsItemTrRow1TdCell1TblTableSalesContractTrRow1TdCell1 = InitializeWidgetSalesContractCell1SalesContractSalesContractListSalesContractListElementsRow1Cell1TableSalesContractRow1Cell1Element(trWidgetSalesContractTdCell1SumSalesContractTblSalesContractListRptSalesContractListRpteElementsItemTrRow1TdCell1TblTableSalesContractTrRow1, salesContractListItem, rowIdxSalesContractList, item, rowIdxWidgets);
            #pragma warning restore
            trWidgetSalesContractTdCell1SumSalesContractTblSalesContractListRptSalesContractListRpteElementsItemTrRow1TdCell1TblTableSalesContractTrRow1.Cells.Add(trWidgetSalesContractTdCell1SumSalesContractTblSalesContractListRptSalesContractListRpteElementsItemTrRow1TdCell1TblTableSalesContractTrRow1TdCell1);
            return trWidgetSalesContractTdCell1SumSalesContractTblSalesContractListRptSalesContractListRpteElementsItemTrRow1TdCell1TblTableSalesContractTrRow1;
        }

        /// <summary>
        /// Builds the cell that shows one contract. Its children are added in order: link, line
        /// break, then date-time box.
        /// </summary>
        public virtual MVCViewTableCell InitializeWidgetSalesContractCell1SalesContractSalesContractListSalesContractListElementsRow1Cell1TableSalesContractRow1Cell1Element(MVCViewElement parent, SalesContractByOpportunityDossierQueryResultSetModelValueNode salesContractListItem, int rowIdxSalesContractList, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            MVCViewTableCell trWidgetSalesContractTdCell1SumSalesContractTblSalesContractListRptSalesContractListRpteElementsItemTrRow1TdCell1TblTableSalesContractTrRow1TdCell1 = new MVCViewTableCell();
            trWidgetSalesContractTdCell1SumSalesContractTblSalesContractListRptSalesContractListRpteElementsItemTrRow1TdCell1TblTableSalesContractTrRow1TdCell1.Controller = this;
            trWidgetSalesContractTdCell1SumSalesContractTblSalesContractListRptSalesContractListRpteElementsItemTrRow1TdCell1TblTableSalesContractTrRow1TdCell1.Id = string.Format("trWidgetSalesContract_{0}_tdCell1_sumSalesContract_tblSalesContractList_rptSalesContractList_rpteElements_trRow1_{1}_tdCell1_tblTableSalesContract_trRow1_tdCell1", rowIdxWidgets, rowIdxSalesContractList);
            trWidgetSalesContractTdCell1SumSalesContractTblSalesContractListRptSalesContractListRpteElementsItemTrRow1TdCell1TblTableSalesContractTrRow1TdCell1.ParentElement = parent;
            #pragma warning disable
            trWidgetSalesContractTdCell1SumSalesContractTblSalesContractListRptSalesContractListRpteElementsItemTrRow1TdCell1TblTableSalesContractTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            #pragma warning restore
            #pragma warning disable
            // The link is added first, so the contract reference precedes the break and the date
            // box in ChildElements.
            MVCViewLink trWidgetSalesContractTdCell1SumSalesContractTblSalesContractListRptSalesContractListRpteElementsItemTrRow1TdCell1TblTableSalesContractTrRow1TdCell1LnkViewLink = InitializeWidgetSalesContractCell1SalesContractSalesContractListSalesContractListElementsRow1Cell1TableSalesContractRow1Cell1ViewLinkElement(trWidgetSalesContractTdCell1SumSalesContractTblSalesContractListRptSalesContractListRpteElementsItemTrRow1TdCell1TblTableSalesContractTrRow1TdCell1, salesContractListItem, rowIdxSalesContractList, item, rowIdxWidgets);
            #pragma warning restore
            trWidgetSalesContractTdCell1SumSalesContractTblSalesContractListRptSalesContractListRpteElementsItemTrRow1TdCell1TblTableSalesContractTrRow1TdCell1.ChildElements.Add(trWidgetSalesContractTdCell1SumSalesContractTblSalesContractListRptSalesContractListRpteElementsItemTrRow1TdCell1TblTableSalesContractTrRow1TdCell1LnkViewLink);
            #pragma warning disable
            // The break separates the link from the date box. Like its siblings, it is built with
            // this cell as parent and the same indices.
            MVCViewBreakline trWidgetSalesContractTdCell1SumSalesContractTblSalesContractListRptSalesContractListRpteElementsItemTrRow1TdCell1TblTableSalesContractTrRow1TdCell1Br0 = InitializeWidgetSalesContractCell1SalesContractSalesContractListSalesContractListElementsRow1Cell1TableSalesContractRow1Cell1br0Element(trWidgetSalesContractTdCell1SumSalesContractTblSalesContractListRptSalesContractListRpteElementsItemTrRow1TdCell1TblTableSalesContractTrRow1TdCell1, salesContractListItem, rowIdxSalesContractList, item, rowIdxWidgets);
            #pragma warning restore
            trWidgetSalesContractTdCell1SumSalesContractTblSalesContractListRptSalesContractListRpteElementsItemTrRow1TdCell1TblTableSalesContractTrRow1TdCell1.ChildElements.Add(trWidgetSalesContractTdCell1SumSalesContractTblSalesContractListRptSalesContractListRpteElementsItemTrRow1TdCell1TblTableSalesContractTrRow1TdCell1Br0);
            #pragma warning disable
            // The date-time box is built by InitializeCreateDateBoxGenElement with the same
            // parent, contract node, indices and widget data as its siblings.
            MVCViewDateTimeBox trWidgetSalesContractTdCell1SumSalesContractTblSalesContractListRptSalesContractListRpteElementsItemTrRow1TdCell1TblTableSalesContractTrRow1TdCell1CreateDateBoxgen = InitializeCreateDateBoxGenElement(trWidgetSalesContractTdCell1SumSalesContractTblSalesContractListRptSalesContractListRpteElementsItemTrRow1TdCell1TblTableSalesContractTrRow1TdCell1, salesContractListItem, rowIdxSalesContractList, item, rowIdxWidgets);
            #pragma warning restore
            trWidgetSalesContractTdCell1SumSalesContractTblSalesContractListRptSalesContractListRpteElementsItemTrRow1TdCell1TblTableSalesContractTrRow1TdCell1.ChildElements.Add(trWidgetSalesContractTdCell1SumSalesContractTblSalesContractListRptSalesContractListRpteElementsItemTrRow1TdCell1TblTableSalesContractTrRow1TdCell1CreateDateBoxgen);
            // Returns the cell with its three children in the order they were added.
            return trWidgetSalesContractTdCell1SumSalesContractTblSalesContractListRptSalesContractListRpteElementsItemTrRow1TdCell1TblTableSalesContractTrRow1TdCell1;
        }

        /// <summary>
        /// Builds the link that shows a contract's Reference. On click, it redirects to the Update
        /// action of StandaloneSalesContractEdit for that contract.
        /// </summary>
        public virtual MVCViewLink InitializeWidgetSalesContractCell1SalesContractSalesContractListSalesContractListElementsRow1Cell1TableSalesContractRow1Cell1ViewLinkElement(MVCViewElement parent, SalesContractByOpportunityDossierQueryResultSetModelValueNode salesContractListItem, int rowIdxSalesContractList, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            MVCViewLink trWidgetSalesContractTdCell1SumSalesContractTblSalesContractListRptSalesContractListRpteElementsItemTrRow1TdCell1TblTableSalesContractTrRow1TdCell1LnkViewLink = new MVCViewLink();
            trWidgetSalesContractTdCell1SumSalesContractTblSalesContractListRptSalesContractListRpteElementsItemTrRow1TdCell1TblTableSalesContractTrRow1TdCell1LnkViewLink.Controller = this;
            trWidgetSalesContractTdCell1SumSalesContractTblSalesContractListRptSalesContractListRpteElementsItemTrRow1TdCell1TblTableSalesContractTrRow1TdCell1LnkViewLink.Id = string.Format("trWidgetSalesContract_{0}_tdCell1_sumSalesContract_tblSalesContractList_rptSalesContractList_rpteElements_trRow1_{1}_tdCell1_tblTableSalesContract_trRow1_tdCell1_lnkViewLink", rowIdxWidgets, rowIdxSalesContractList);
            // Both CSS classes are set as one space-separated string.
            trWidgetSalesContractTdCell1SumSalesContractTblSalesContractListRptSalesContractListRpteElementsItemTrRow1TdCell1TblTableSalesContractTrRow1TdCell1LnkViewLink.CssClass = "WidgetLink AskForARecommendationCompanyLink";
            trWidgetSalesContractTdCell1SumSalesContractTblSalesContractListRptSalesContractListRpteElementsItemTrRow1TdCell1TblTableSalesContractTrRow1TdCell1LnkViewLink.ParentElement = parent;
            // The text comes from the row's contract node. salesContractListItem and its Value
            // must be non-null here, since Reference is read directly.
            trWidgetSalesContractTdCell1SumSalesContractTblSalesContractListRptSalesContractListRpteElementsItemTrRow1TdCell1TblTableSalesContractTrRow1TdCell1LnkViewLink.Text = salesContractListItem.Value.Reference;
            // The delegate returns false on every evaluation, so the click does not ask for a new
            // window.
            trWidgetSalesContractTdCell1SumSalesContractTblSalesContractListRptSalesContractListRpteElementsItemTrRow1TdCell1TblTableSalesContractTrRow1TdCell1LnkViewLink.OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
            {
                return false;
            }
            );
            // Format values are exported only when the assigned text is a
            // StringFormatValueWrapper. A plain text leaves the data-sentencevalues attribute
            // unset.
            if(trWidgetSalesContractTdCell1SumSalesContractTblSalesContractListRptSalesContractListRpteElementsItemTrRow1TdCell1TblTableSalesContractTrRow1TdCell1LnkViewLink.Text is StringFormatValueWrapper)
            {
                List<object> sentenceValues = new List<object>();
                StringFormatValueWrapper sentenceWrapper = trWidgetSalesContractTdCell1SumSalesContractTblSalesContractListRptSalesContractListRpteElementsItemTrRow1TdCell1TblTableSalesContractTrRow1TdCell1LnkViewLink.Text as StringFormatValueWrapper;
                // Each format value becomes an object with an empty type and its value, or "" when
                // it has none. Example: values "A" and an unset one give two entries, the second
                // with value "".
                foreach(var sentenceVariable in sentenceWrapper.Values)
                {
                    sentenceValues.Add(new
                    {
                        type = ""
                        ,
                        value = sentenceVariable.HasValue ? sentenceVariable.Value : ""
                    }
                    );
                }

                // The list is serialized through JsonHelper.SerializeToHtmlAttribute and stored
                // under data-sentencevalues. It holds one entry per format value, in the wrapper's
                // order.
                trWidgetSalesContractTdCell1SumSalesContractTblSalesContractListRptSalesContractListRpteElementsItemTrRow1TdCell1TblTableSalesContractTrRow1TdCell1LnkViewLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            // The click trigger redirects within AREA_NAME to the Update action of
            // StandaloneSalesContractEdit under the ContractsManagement release, passing three
            // named arguments.
            trWidgetSalesContractTdCell1SumSalesContractTblSalesContractListRptSalesContractListRpteElementsItemTrRow1TdCell1TblTableSalesContractTrRow1TdCell1LnkViewLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger ()
                {
                    Controller = this, AreaName = AREA_NAME, ControllerName = "StandaloneSalesContractEdit", ActionName = "Update", ReleaseName = "ContractsManagement", Arguments = new MVCViewArgumentCollection(new[]
                    {
                        new MVCViewArgument ()
                        {
                            // docUniqueIdentifier identifies the clicked contract. prevCtxUrl and
                            // prevCtxLbl carry Model.CurrentUrl and Model.CurrentPageName as read
                            // when the link is built, not when it is clicked.
                            Name = "docUniqueIdentifier", Value = salesContractListItem.Value.UniqueIdentifier
                        }
                        ,
                        new MVCViewArgument ()
                        {
                            Name = "prevCtxUrl", Value = Model.CurrentUrl
                        }
                        ,
                        new MVCViewArgument ()
                        {
                            Name = "prevCtxLbl", Value = Model.CurrentPageName
                        }
                    })
                }
            );
            // The link and the key "StandaloneSalesContractEdit.Update", which matches the
            // redirect's controller and action, are handed to GetServiceActionConfiguration after
            // the trigger is attached.
            GetServiceActionConfiguration(new[]
            {
                "StandaloneSalesContractEdit.Update"
            }
            , trWidgetSalesContractTdCell1SumSalesContractTblSalesContractListRptSalesContractListRpteElementsItemTrRow1TdCell1TblTableSalesContractTrRow1TdCell1LnkViewLink);
            return trWidgetSalesContractTdCell1SumSalesContractTblSalesContractListRptSalesContractListRpteElementsItemTrRow1TdCell1TblTableSalesContractTrRow1TdCell1LnkViewLink;
        }

        /// <summary>
        /// Builds the line break placed between the link and the date box; it carries no content of
        /// its own.
        /// </summary>
        public virtual MVCViewBreakline InitializeWidgetSalesContractCell1SalesContractSalesContractListSalesContractListElementsRow1Cell1TableSalesContractRow1Cell1br0Element(MVCViewElement parent, SalesContractByOpportunityDossierQueryResultSetModelValueNode salesContractListItem, int rowIdxSalesContractList, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            MVCViewBreakline trWidgetSalesContractTdCell1SumSalesContractTblSalesContractListRptSalesContractListRpteElementsItemTrRow1TdCell1TblTableSalesContractTrRow1TdCell1Br0 = new MVCViewBreakline();
            trWidgetSalesContractTdCell1SumSalesContractTblSalesContractListRptSalesContractListRpteElementsItemTrRow1TdCell1TblTableSalesContractTrRow1TdCell1Br0.Controller = this;
            // The Id ends with "_tdCell1_brkbr0". Example: widget 2, contract 0 gives
            // "..._trRow1_0_tdCell1_tblTableSalesContract_trRow1_tdCell1_brkbr0".
            trWidgetSalesContractTdCell1SumSalesContractTblSalesContractListRptSalesContractListRpteElementsItemTrRow1TdCell1TblTableSalesContractTrRow1TdCell1Br0.Id = string.Format("trWidgetSalesContract_{0}_tdCell1_sumSalesContract_tblSalesContractList_rptSalesContractList_rpteElements_trRow1_{1}_tdCell1_tblTableSalesContract_trRow1_tdCell1_brkbr0", rowIdxWidgets, rowIdxSalesContractList);
            trWidgetSalesContractTdCell1SumSalesContractTblSalesContractListRptSalesContractListRpteElementsItemTrRow1TdCell1TblTableSalesContractTrRow1TdCell1Br0.ParentElement = parent;
            return trWidgetSalesContractTdCell1SumSalesContractTblSalesContractListRptSalesContractListRpteElementsItemTrRow1TdCell1TblTableSalesContractTrRow1TdCell1Br0;
        }
#endregion
    }
}
