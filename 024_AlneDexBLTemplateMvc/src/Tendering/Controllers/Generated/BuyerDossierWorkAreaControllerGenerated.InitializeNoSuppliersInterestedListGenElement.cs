/*
 * Builds the view-element tree for a widget that lists interested suppliers, plus a placeholder
 * span shown when that list is empty. The outer table holds one repeater. The repeater gets an
 * element creator whose callback runs with a row index and a supplier node, and builds one nested
 * chain per supplier: row, cell, inner table, row, cell, wrapper. Each builder sets Controller to
 * this controller and ParentElement to the element passed in, then returns the new element.
 * Element Ids combine rowIdxWidgets with the per-supplier row index. The span's visibility, the
 * repeater's value node and its element creator all read Model.SuppliersInterestedList, and the
 * repeater builder also writes a NodeId onto that node.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    using System;
    using System.Collections.Generic;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MetaModels;
    using AlneDex.Mvc.Marketplace.ProcedureProfile;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
    using AlneDex.BLTemplate.Mvc.Tendering;
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Form;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.FormModel;
    using Fenlalio.CommonLibrary.MvcLib.Utils;
    using Fenlalio.CommonLibrary.Extensions;
    using Fenlalio.ReferenceData.Services.Contracts;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using System.Xml.Serialization;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.BI.Services.Contracts.Common;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated;

    public abstract partial class BuyerDossierWorkAreaControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.BuyerDossierDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkAreaModel>
    {
        /// <summary>
        /// Initialize definition of the element trElementsColumn2NoSuppliersInterestedListGen
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeNoSuppliersInterestedListGenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // One wrapper instance is assigned to help text, title and text below, so all three
            // show the same literal.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper labelStringValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("No suppliers interested");
            // Initialize engine element type
            var spnNoSuppliersInterestedListGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.BuyerDossierWorkArea.spnNoSuppliersInterestedListGen@");
            // Setting Controller ties the element to this controller, whose Model the visibility
            // delegate reads later.
            spnNoSuppliersInterestedListGen.Controller = this;
            // The suffix keeps the span unique per widget row. For example, rowIdxWidgets = 2
            // gives "spnNoSuppliersInterestedListGen_2".
            spnNoSuppliersInterestedListGen.Id = string.Format("spnNoSuppliersInterestedListGen_{0}", rowIdxWidgets);
            // The cast on the string literal changes nothing; the span always gets this one CSS
            // class.
            spnNoSuppliersInterestedListGen.CssClass = (string)("WidgetNoContent");

            // Visibility is a delegate wrapper, so the condition is checked each time it is read,
            // not once here. It therefore follows later changes to the model.
            spnNoSuppliersInterestedListGen.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(delegate() {
                // The check short-circuits, so Value is read only when HasValue is true.
                // object.Equals compares the boxed count with a boxed int 0. A list with 3 child
                // nodes gives false and hides the span; a missing list or a count of 0 shows it.
                return !Model.SuppliersInterestedList.HasValue || object.Equals(Model.SuppliersInterestedList.Value.ChildNodesCount, 0);
            });

            // Only the back-reference to the parent is set; this method does not insert the span
            // into the parent's child collection.
            spnNoSuppliersInterestedListGen.ParentElement = parent;

            // Help text, title and text share one wrapper object, so a change to its value shows
            // in all three places.
            spnNoSuppliersInterestedListGen.HelpText = labelStringValueWrapper;
            spnNoSuppliersInterestedListGen.Title = labelStringValueWrapper;
            spnNoSuppliersInterestedListGen.Text = labelStringValueWrapper;

            // The alias points to the same span; the block below reads the Text that was just
            // assigned.
            var targetMVCViewElement = spnNoSuppliersInterestedListGen;
            // The branch runs only when Text is a StringFormatValueWrapper. When it does, the
            // format parameters are exported as an HTML attribute so they are available next to
            // the rendered text.
            if (targetMVCViewElement.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                // Collects one anonymous object per format parameter, in the order the wrapper's
                // Values enumerates them.
                var parametersLabel = new System.Collections.Generic.List<object>();
                var wrapperLabel = targetMVCViewElement.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in wrapperLabel.Values)
                {
                    // The type field is always an empty string, and a parameter without a value
                    // becomes an empty string. For example, values "3" and one empty value give
                    // entries with value "3" and value "".
                    parametersLabel.Add(new { type = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                }
                // Writing through the indexer replaces any earlier value stored under the
                // data-sentencevalues key on this element.
                targetMVCViewElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(parametersLabel);
            }

            // The return value is the same span instance that was built above.
            var result = spnNoSuppliersInterestedListGen;

            // Initialize engine custom properties
            return result;
        }
        /// <summary>
        /// Initialize definition of the element trWidgetSuppliersInterestedCell1SuppliersInterestedPadding
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable InitializeWidgetSuppliersInterestedCell1SuppliersInterestedPaddingSuppliersInterestedListElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // Initialize engine element type
            var tblSuppliersInterestedList = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable((string)(null));
            // The table is built with a null string argument, as the repeater, rows and cells
            // below are.
            tblSuppliersInterestedList.Controller = this;
            // For example, rowIdxWidgets = 0 gives
            // "trWidgetSuppliersInterested_0_tdCell1_sumSuppliersInterested_divPadding_tblSuppliersInterestedList".
            tblSuppliersInterestedList.Id = string.Format("trWidgetSuppliersInterested_{0}_tdCell1_sumSuppliersInterested_divPadding_tblSuppliersInterestedList", rowIdxWidgets);
            tblSuppliersInterestedList.ParentElement = parent;
            // A new collection is assigned on each call, so the table's children are only those
            // added on the next line.
            tblSuppliersInterestedList.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            // The table's single child is the repeater. Passing the table as parent makes the
            // repeater's ParentElement point back to it.
            tblSuppliersInterestedList.ChildElements.Add(InitializeWidgetSuppliersInterestedCell1SuppliersInterestedPaddingSuppliersInterestedListSuppliersInterestedListElement(tblSuppliersInterestedList, item, rowIdxWidgets));

            var result = tblSuppliersInterestedList;

            // Initialize engine custom properties
            return result;
        }
        /// <summary>
        /// Initialize definition of the element trWidgetSuppliersInterestedCell1SuppliersInterestedPaddingSuppliersInterestedListSuppliersInterestedList
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeater InitializeWidgetSuppliersInterestedCell1SuppliersInterestedPaddingSuppliersInterestedListSuppliersInterestedListElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // Initialize engine element type
            var trWidgetSuppliersInterestedTdCell1SumSuppliersInterestedDivPaddingTblSuppliersInterestedListRptSuppliersInterestedList = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeater((string)(null));
            // The repeater itself carries no per-supplier index; the creator callback supplies one
            // row index per element.
            trWidgetSuppliersInterestedTdCell1SumSuppliersInterestedDivPaddingTblSuppliersInterestedListRptSuppliersInterestedList.Controller = this;
            // This Id format is repeated verbatim as the NodeId name further down; the two must
            // stay identical for the repeater and the node identifier to carry the same name.
            trWidgetSuppliersInterestedTdCell1SumSuppliersInterestedDivPaddingTblSuppliersInterestedListRptSuppliersInterestedList.Id = string.Format("trWidgetSuppliersInterested_{0}_tdCell1_sumSuppliersInterested_divPadding_tblSuppliersInterestedList_rptSuppliersInterestedList", rowIdxWidgets);
            // ValueNode is a lambda, so the repeater re-reads Model.SuppliersInterestedList
            // whenever it asks for its data, rather than keeping the node read now.
            trWidgetSuppliersInterestedTdCell1SumSuppliersInterestedDivPaddingTblSuppliersInterestedListRptSuppliersInterestedList.ValueNode = () => Model.SuppliersInterestedList;
            trWidgetSuppliersInterestedTdCell1SumSuppliersInterestedDivPaddingTblSuppliersInterestedListRptSuppliersInterestedList.ParentElement = parent;
            // The callback receives a row index and a supplier node. It builds one repeater
            // element, gives it a single item, and puts the supplier's row in that item.
            var trElementsTableGenRowGenSuppliersInterestedListNameColSuppliersInterestedListNameElementCrea = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementCreator<AlneDex.Mvc.Marketplace.ProcedureProfile.Models.GetInterestedSuppliersFromPPIByDossierUniqueIdentifierQueryResultSetModelValueNode>((rowIdxSuppliersInterestedList, suppliersInterestedListItem) =>
            {
                // The repeater element is created with the repeater and the row index, which bind
                // it to its position in the list.
                var trElementsTableGenRowGenSuppliersInterestedListNameColSuppliersInterestedListNameCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElement(trWidgetSuppliersInterestedTdCell1SumSuppliersInterestedDivPaddingTblSuppliersInterestedListRptSuppliersInterestedList, rowIdxSuppliersInterestedList, (string)(null));
                // The controller is set on the repeater element here, inside the callback, because
                // the element exists only once the callback runs.
                trElementsTableGenRowGenSuppliersInterestedListNameColSuppliersInterestedListNameCreator.Controller = this;
                // The second variable refers to the same repeater element; both names are used
                // below.
                var trSupplierListTableGenRowGenSuppliersInterestedListNameColSuppliersInterestedListNameCreator = trElementsTableGenRowGenSuppliersInterestedListNameColSuppliersInterestedListNameCreator;

                // The item is created with the repeater element as its owner and then also gets it
                // as ParentElement.
                var trElementsTableGenRowGenSuppliersInterestedListNameColSuppliersInterestedListNameViewCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementItem(trSupplierListTableGenRowGenSuppliersInterestedListNameColSuppliersInterestedListNameCreator, (string)(null));
                trElementsTableGenRowGenSuppliersInterestedListNameColSuppliersInterestedListNameViewCreator.ParentElement = trSupplierListTableGenRowGenSuppliersInterestedListNameColSuppliersInterestedListNameCreator;
                // Each repeater element gets exactly one item, which holds the row elements for
                // that supplier.
                trSupplierListTableGenRowGenSuppliersInterestedListNameColSuppliersInterestedListNameCreator.Items.Add(trElementsTableGenRowGenSuppliersInterestedListNameColSuppliersInterestedListNameViewCreator);

                // The row builder receives the item as parent, the supplier node with its row
                // index, and the outer widget item with its row index. The nested Ids therefore
                // combine both indexes.
                trElementsTableGenRowGenSuppliersInterestedListNameColSuppliersInterestedListNameViewCreator.Elements.Add(InitializeWidgetSuppliersInterestedCell1SuppliersInterestedPaddingSuppliersInterestedListSuppliersInterestedListElementsRow1Element(trElementsTableGenRowGenSuppliersInterestedListNameColSuppliersInterestedListNameViewCreator, suppliersInterestedListItem, rowIdxSuppliersInterestedList, item, rowIdxWidgets));

                // The callback returns the repeater element, not the item, so the repeater
                // receives one element per supplier node.
                return trSupplierListTableGenRowGenSuppliersInterestedListNameColSuppliersInterestedListNameCreator;

            });
            // Model.SuppliersInterestedList is read once here and handed to the creator together
            // with the callback. By contrast, ValueNode above reads the property again on each
            // use.
            trWidgetSuppliersInterestedTdCell1SumSuppliersInterestedDivPaddingTblSuppliersInterestedListRptSuppliersInterestedList.ElementCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterValueNodeElementsCreator<AlneDex.Mvc.Marketplace.ProcedureProfile.Models.GetInterestedSuppliersFromPPIByDossierUniqueIdentifierQueryResultSetModelValueNode, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.GetInterestedSuppliersFromPPIByDossierUniqueIdentifierQueryResultSetModel>(Model.SuppliersInterestedList, trElementsTableGenRowGenSuppliersInterestedListNameColSuppliersInterestedListNameElementCrea);
            // The node identifier is assigned only when the list node is not null and is enabled;
            // otherwise NodeId keeps whatever it held before.
            if (!object.ReferenceEquals(this.Model.SuppliersInterestedList, null) && this.Model.SuppliersInterestedList.IsEnabled)
            {
                // The identifier is built from the list node itself and then named after the
                // repeater.
                var Model_SuppliersInterestedList_RepeaterNameIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.SuppliersInterestedList);
                // For rowIdxWidgets = 3 the name ends in
                // "tblSuppliersInterestedList_rptSuppliersInterestedList" and starts with
                // "trWidgetSuppliersInterested_3_", the same string as the repeater's Id.
                Model_SuppliersInterestedList_RepeaterNameIdentifier.Name = string.Format("trWidgetSuppliersInterested_{0}_tdCell1_sumSuppliersInterested_divPadding_tblSuppliersInterestedList_rptSuppliersInterestedList", rowIdxWidgets);
                // This writes to the shared model node, so a later call with another rowIdxWidgets
                // overwrites the NodeId set here.
                this.Model.SuppliersInterestedList.NodeId = Model_SuppliersInterestedList_RepeaterNameIdentifier;
            }
            var result = trWidgetSuppliersInterestedTdCell1SumSuppliersInterestedDivPaddingTblSuppliersInterestedListRptSuppliersInterestedList;

            // Initialize engine custom properties
            return result;
        }
        /// <summary>
        /// Initialize definition of the element trWidgetSuppliersInterestedCell1SuppliersInterestedPaddingSuppliersInterestedListSuppliersInterestedListElementsRow1
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeWidgetSuppliersInterestedCell1SuppliersInterestedPaddingSuppliersInterestedListSuppliersInterestedListElementsRow1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.GetInterestedSuppliersFromPPIByDossierUniqueIdentifierQueryResultSetModelValueNode suppliersInterestedListItem, int rowIdxSuppliersInterestedList, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // Initialize engine element type
            var trWidgetSuppliersInterestedTdCell1SumSuppliersInterestedDivPaddingTblSuppliersInterestedListRptSuppliersInterestedListTrElementsTableGenRowGenSuppliersInterestedListNameColSuppliersInterestedListName = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow((string)(null));
            // Setting Controller lets the row resolve its controller context just like its
            // ancestors.
            trWidgetSuppliersInterestedTdCell1SumSuppliersInterestedDivPaddingTblSuppliersInterestedListRptSuppliersInterestedListTrElementsTableGenRowGenSuppliersInterestedListNameColSuppliersInterestedListName.Controller = this;
            // "trRow1" is fixed text, while {1} is the supplier's position. For example,
            // rowIdxWidgets = 1 and rowIdxSuppliersInterestedList = 4 give an Id ending
            // "_rptSuppliersInterestedList_rpteElements_trRow1_4".
            trWidgetSuppliersInterestedTdCell1SumSuppliersInterestedDivPaddingTblSuppliersInterestedListRptSuppliersInterestedListTrElementsTableGenRowGenSuppliersInterestedListNameColSuppliersInterestedListName.Id = string.Format("trWidgetSuppliersInterested_{0}_tdCell1_sumSuppliersInterested_divPadding_tblSuppliersInterestedList_rptSuppliersInterestedList_rpteElements_trRow1_{1}", rowIdxWidgets, rowIdxSuppliersInterestedList);
            // The parent is the repeater item passed in by the element creator callback.
            trWidgetSuppliersInterestedTdCell1SumSuppliersInterestedDivPaddingTblSuppliersInterestedListRptSuppliersInterestedListTrElementsTableGenRowGenSuppliersInterestedListNameColSuppliersInterestedListName.ParentElement = parent;
            // The row starts with a fresh cell collection, so it holds only the single cell added
            // next.
            trWidgetSuppliersInterestedTdCell1SumSuppliersInterestedDivPaddingTblSuppliersInterestedListRptSuppliersInterestedListTrElementsTableGenRowGenSuppliersInterestedListNameColSuppliersInterestedListName.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
            // The cell builder receives this row as parent plus every index and node, so its Id
            // can extend the row's Id.
            trWidgetSuppliersInterestedTdCell1SumSuppliersInterestedDivPaddingTblSuppliersInterestedListRptSuppliersInterestedListTrElementsTableGenRowGenSuppliersInterestedListNameColSuppliersInterestedListName.Cells.Add(InitializeWidgetSuppliersInterestedCell1SuppliersInterestedPaddingSuppliersInterestedListSuppliersInterestedListElementsRow1Cell1Element(trWidgetSuppliersInterestedTdCell1SumSuppliersInterestedDivPaddingTblSuppliersInterestedListRptSuppliersInterestedListTrElementsTableGenRowGenSuppliersInterestedListNameColSuppliersInterestedListName, suppliersInterestedListItem, rowIdxSuppliersInterestedList, item, rowIdxWidgets));

            var result = trWidgetSuppliersInterestedTdCell1SumSuppliersInterestedDivPaddingTblSuppliersInterestedListRptSuppliersInterestedListTrElementsTableGenRowGenSuppliersInterestedListNameColSuppliersInterestedListName;

            // Initialize engine custom properties
            return result;
        }
        /// <summary>
        /// Initialize definition of the element trWidgetSuppliersInterestedCell1SuppliersInterestedPaddingSuppliersInterestedListSuppliersInterestedListElementsRow1Cell1
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeWidgetSuppliersInterestedCell1SuppliersInterestedPaddingSuppliersInterestedListSuppliersInterestedListElementsRow1Cell1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.GetInterestedSuppliersFromPPIByDossierUniqueIdentifierQueryResultSetModelValueNode suppliersInterestedListItem, int rowIdxSuppliersInterestedList, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // Initialize engine element type
            var trWidgetSuppliersInterestedTdCell1SumSuppliersInterestedDivPaddingTblSuppliersInterestedListRptSuppliersInterestedListTrElementsTableGenRowGenSuppliersInterestedListNameColSuppliersInterestedListNameTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell((string)(null));
            // Like every element in this tree, the cell gets this controller as its Controller.
            trWidgetSuppliersInterestedTdCell1SumSuppliersInterestedDivPaddingTblSuppliersInterestedListRptSuppliersInterestedListTrElementsTableGenRowGenSuppliersInterestedListNameColSuppliersInterestedListNameTdCell1.Controller = this;
            // The cell Id appends "_tdCell1" to the row Id. For the indexes 1 and 4 it ends
            // "_trRow1_4_tdCell1".
            trWidgetSuppliersInterestedTdCell1SumSuppliersInterestedDivPaddingTblSuppliersInterestedListRptSuppliersInterestedListTrElementsTableGenRowGenSuppliersInterestedListNameColSuppliersInterestedListNameTdCell1.Id = string.Format("trWidgetSuppliersInterested_{0}_tdCell1_sumSuppliersInterested_divPadding_tblSuppliersInterestedList_rptSuppliersInterestedList_rpteElements_trRow1_{1}_tdCell1", rowIdxWidgets, rowIdxSuppliersInterestedList);
            // The parent is the row from the previous builder, whose Cells collection received
            // this cell.
            trWidgetSuppliersInterestedTdCell1SumSuppliersInterestedDivPaddingTblSuppliersInterestedListRptSuppliersInterestedListTrElementsTableGenRowGenSuppliersInterestedListNameColSuppliersInterestedListNameTdCell1.ParentElement = parent;
            // The child collection is new for each call, so the cell holds exactly the inner table
            // added next.
            trWidgetSuppliersInterestedTdCell1SumSuppliersInterestedDivPaddingTblSuppliersInterestedListRptSuppliersInterestedListTrElementsTableGenRowGenSuppliersInterestedListNameColSuppliersInterestedListNameTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            // The inner table builder is called with this cell as parent and with the same
            // supplier node and indexes.
            trWidgetSuppliersInterestedTdCell1SumSuppliersInterestedDivPaddingTblSuppliersInterestedListRptSuppliersInterestedListTrElementsTableGenRowGenSuppliersInterestedListNameColSuppliersInterestedListNameTdCell1.ChildElements.Add(InitializeWidgetSuppliersInterestedCell1SuppliersInterestedPaddingSuppliersInterestedListSuppliersInterestedListElementsRow1Cell1TableSuppliersInterestedElement(trWidgetSuppliersInterestedTdCell1SumSuppliersInterestedDivPaddingTblSuppliersInterestedListRptSuppliersInterestedListTrElementsTableGenRowGenSuppliersInterestedListNameColSuppliersInterestedListNameTdCell1, suppliersInterestedListItem, rowIdxSuppliersInterestedList, item, rowIdxWidgets));

            var result = trWidgetSuppliersInterestedTdCell1SumSuppliersInterestedDivPaddingTblSuppliersInterestedListRptSuppliersInterestedListTrElementsTableGenRowGenSuppliersInterestedListNameColSuppliersInterestedListNameTdCell1;

            // Initialize engine custom properties
            return result;
        }
        /// <summary>
        /// Initialize definition of the element trWidgetSuppliersInterestedCell1SuppliersInterestedPaddingSuppliersInterestedListSuppliersInterestedListElementsRow1Cell1TableSuppliersInterested
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable InitializeWidgetSuppliersInterestedCell1SuppliersInterestedPaddingSuppliersInterestedListSuppliersInterestedListElementsRow1Cell1TableSuppliersInterestedElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.GetInterestedSuppliersFromPPIByDossierUniqueIdentifierQueryResultSetModelValueNode suppliersInterestedListItem, int rowIdxSuppliersInterestedList, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // Initialize engine element type
            var tblTableSuppliersInterested = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable((string)(null));
            // The inner table is scoped to one supplier row, unlike the outer table, which holds
            // the whole repeater.
            tblTableSuppliersInterested.Controller = this;
            // Both indexes appear in the Id, so inner tables for different suppliers and widgets
            // never collide. For example, indexes 0 and 0 give
            // "..._trRow1_0_tdCell1_tblTableSuppliersInterested".
            tblTableSuppliersInterested.Id = string.Format("trWidgetSuppliersInterested_{0}_tdCell1_sumSuppliersInterested_divPadding_tblSuppliersInterestedList_rptSuppliersInterestedList_rpteElements_trRow1_{1}_tdCell1_tblTableSuppliersInterested", rowIdxWidgets, rowIdxSuppliersInterestedList);
            // The parent is the cell built by the previous builder.
            tblTableSuppliersInterested.ParentElement = parent;
            // A new child collection is created, holding a single row.
            tblTableSuppliersInterested.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            // The inner row builder receives this table as parent and passes the supplier node on
            // unchanged.
            tblTableSuppliersInterested.ChildElements.Add(InitializeWidgetSuppliersInterestedCell1SuppliersInterestedPaddingSuppliersInterestedListSuppliersInterestedListElementsRow1Cell1TableSuppliersInterestedRow1Element(tblTableSuppliersInterested, suppliersInterestedListItem, rowIdxSuppliersInterestedList, item, rowIdxWidgets));

            var result = tblTableSuppliersInterested;

            // Initialize engine custom properties
            return result;
        }
        /// <summary>
        /// Initialize definition of the element trWidgetSuppliersInterestedCell1SuppliersInterestedPaddingSuppliersInterestedListSuppliersInterestedListElementsRow1Cell1TableSuppliersInterestedRow1
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeWidgetSuppliersInterestedCell1SuppliersInterestedPaddingSuppliersInterestedListSuppliersInterestedListElementsRow1Cell1TableSuppliersInterestedRow1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.GetInterestedSuppliersFromPPIByDossierUniqueIdentifierQueryResultSetModelValueNode suppliersInterestedListItem, int rowIdxSuppliersInterestedList, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // Initialize engine element type
            var trWidgetSuppliersInterestedTdCell1SumSuppliersInterestedDivPaddingTblSuppliersInterestedListRptSuppliersInterestedListTrElementsTableGenRowGenSuppliersInterestedListNameColSuppliersInterestedListNameTdCell1TblTableSuppliersInterestedTrRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow((string)(null));
            // The inner row also points back to this controller.
            trWidgetSuppliersInterestedTdCell1SumSuppliersInterestedDivPaddingTblSuppliersInterestedListRptSuppliersInterestedListTrElementsTableGenRowGenSuppliersInterestedListNameColSuppliersInterestedListNameTdCell1TblTableSuppliersInterestedTrRow1.Controller = this;
            // The Id extends the inner table's Id with "_trRow1". With indexes 2 and 5 it reads
            // "trWidgetSuppliersInterested_2_..._trRow1_5_tdCell1_tblTableSuppliersInterested_trRow1".
            trWidgetSuppliersInterestedTdCell1SumSuppliersInterestedDivPaddingTblSuppliersInterestedListRptSuppliersInterestedListTrElementsTableGenRowGenSuppliersInterestedListNameColSuppliersInterestedListNameTdCell1TblTableSuppliersInterestedTrRow1.Id = string.Format("trWidgetSuppliersInterested_{0}_tdCell1_sumSuppliersInterested_divPadding_tblSuppliersInterestedList_rptSuppliersInterestedList_rpteElements_trRow1_{1}_tdCell1_tblTableSuppliersInterested_trRow1", rowIdxWidgets, rowIdxSuppliersInterestedList);
            // The parent is the inner table created just before.
            trWidgetSuppliersInterestedTdCell1SumSuppliersInterestedDivPaddingTblSuppliersInterestedListRptSuppliersInterestedListTrElementsTableGenRowGenSuppliersInterestedListNameColSuppliersInterestedListNameTdCell1TblTableSuppliersInterestedTrRow1.ParentElement = parent;
            // A new cell collection is created; this row ends up with one cell.
            trWidgetSuppliersInterestedTdCell1SumSuppliersInterestedDivPaddingTblSuppliersInterestedListRptSuppliersInterestedListTrElementsTableGenRowGenSuppliersInterestedListNameColSuppliersInterestedListNameTdCell1TblTableSuppliersInterestedTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
            // The inner cell builder receives this row as parent, continuing the same chain of
            // parameters.
            trWidgetSuppliersInterestedTdCell1SumSuppliersInterestedDivPaddingTblSuppliersInterestedListRptSuppliersInterestedListTrElementsTableGenRowGenSuppliersInterestedListNameColSuppliersInterestedListNameTdCell1TblTableSuppliersInterestedTrRow1.Cells.Add(InitializeWidgetSuppliersInterestedCell1SuppliersInterestedPaddingSuppliersInterestedListSuppliersInterestedListElementsRow1Cell1TableSuppliersInterestedRow1Cell1Element(trWidgetSuppliersInterestedTdCell1SumSuppliersInterestedDivPaddingTblSuppliersInterestedListRptSuppliersInterestedListTrElementsTableGenRowGenSuppliersInterestedListNameColSuppliersInterestedListNameTdCell1TblTableSuppliersInterestedTrRow1, suppliersInterestedListItem, rowIdxSuppliersInterestedList, item, rowIdxWidgets));

            var result = trWidgetSuppliersInterestedTdCell1SumSuppliersInterestedDivPaddingTblSuppliersInterestedListRptSuppliersInterestedListTrElementsTableGenRowGenSuppliersInterestedListNameColSuppliersInterestedListNameTdCell1TblTableSuppliersInterestedTrRow1;

            // Initialize engine custom properties
            return result;
        }
        /// <summary>
        /// Initialize definition of the element trWidgetSuppliersInterestedCell1SuppliersInterestedPaddingSuppliersInterestedListSuppliersInterestedListElementsRow1Cell1TableSuppliersInterestedRow1Cell1
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeWidgetSuppliersInterestedCell1SuppliersInterestedPaddingSuppliersInterestedListSuppliersInterestedListElementsRow1Cell1TableSuppliersInterestedRow1Cell1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.GetInterestedSuppliersFromPPIByDossierUniqueIdentifierQueryResultSetModelValueNode suppliersInterestedListItem, int rowIdxSuppliersInterestedList, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // Initialize engine element type
            var trWidgetSuppliersInterestedTdCell1SumSuppliersInterestedDivPaddingTblSuppliersInterestedListRptSuppliersInterestedListTrElementsTableGenRowGenSuppliersInterestedListNameColSuppliersInterestedListNameTdCell1TblTableSuppliersInterestedTrRow1TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell((string)(null));
            // The innermost cell also gets this controller as its Controller.
            trWidgetSuppliersInterestedTdCell1SumSuppliersInterestedDivPaddingTblSuppliersInterestedListRptSuppliersInterestedListTrElementsTableGenRowGenSuppliersInterestedListNameColSuppliersInterestedListNameTdCell1TblTableSuppliersInterestedTrRow1TdCell1.Controller = this;
            // The Id ends with "_tblTableSuppliersInterested_trRow1_tdCell1". Its two placeholders
            // take rowIdxWidgets and then rowIdxSuppliersInterestedList, in the same order as
            // every Id above.
            trWidgetSuppliersInterestedTdCell1SumSuppliersInterestedDivPaddingTblSuppliersInterestedListRptSuppliersInterestedListTrElementsTableGenRowGenSuppliersInterestedListNameColSuppliersInterestedListNameTdCell1TblTableSuppliersInterestedTrRow1TdCell1.Id = string.Format("trWidgetSuppliersInterested_{0}_tdCell1_sumSuppliersInterested_divPadding_tblSuppliersInterestedList_rptSuppliersInterestedList_rpteElements_trRow1_{1}_tdCell1_tblTableSuppliersInterested_trRow1_tdCell1", rowIdxWidgets, rowIdxSuppliersInterestedList);
            // The parent is the inner row that adds this cell to its Cells collection.
            trWidgetSuppliersInterestedTdCell1SumSuppliersInterestedDivPaddingTblSuppliersInterestedListRptSuppliersInterestedListTrElementsTableGenRowGenSuppliersInterestedListNameColSuppliersInterestedListNameTdCell1TblTableSuppliersInterestedTrRow1TdCell1.ParentElement = parent;
            // The cell's child collection is replaced by a new one before its only child is added.
            trWidgetSuppliersInterestedTdCell1SumSuppliersInterestedDivPaddingTblSuppliersInterestedListRptSuppliersInterestedListTrElementsTableGenRowGenSuppliersInterestedListNameColSuppliersInterestedListNameTdCell1TblTableSuppliersInterestedTrRow1TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            // The cell's child is the wrapper element for the current supplier. It is built with
            // this cell as parent and with the supplier node, both row indexes and the outer
            // widget item.
            trWidgetSuppliersInterestedTdCell1SumSuppliersInterestedDivPaddingTblSuppliersInterestedListRptSuppliersInterestedListTrElementsTableGenRowGenSuppliersInterestedListNameColSuppliersInterestedListNameTdCell1TblTableSuppliersInterestedTrRow1TdCell1.ChildElements.Add(InitializeWidgetSuppliersInterestedCell1SuppliersInterestedPaddingSuppliersInterestedListSuppliersInterestedListElementsRow1Cell1TableSuppliersInterestedRow1Cell1SuppliersInterestedWrapperElement(trWidgetSuppliersInterestedTdCell1SumSuppliersInterestedDivPaddingTblSuppliersInterestedListRptSuppliersInterestedListTrElementsTableGenRowGenSuppliersInterestedListNameColSuppliersInterestedListNameTdCell1TblTableSuppliersInterestedTrRow1TdCell1, suppliersInterestedListItem, rowIdxSuppliersInterestedList, item, rowIdxWidgets));

            // The returned cell is the element that the inner row's Cells.Add receives.
            var result = trWidgetSuppliersInterestedTdCell1SumSuppliersInterestedDivPaddingTblSuppliersInterestedListRptSuppliersInterestedListTrElementsTableGenRowGenSuppliersInterestedListNameColSuppliersInterestedListNameTdCell1TblTableSuppliersInterestedTrRow1TdCell1;

            // Initialize engine custom properties
            return result;
        }
    }
}
