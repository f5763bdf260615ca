/*
 * Builds the nested view elements that list, under one awarded contract row, the lots of the
 * awarded suppliers: a repeater over the awarded suppliers, one table row per supplier that
 * matches the contract, and cells holding lot-name spans and a link element. Control flows top
 * down. The repeater's element creator calls the row builder, the row builder calls five cell
 * builders, and the cell builders call span or link builders, each passing its new element as
 * parent along with both row indexes. The outer contract row index and the inner supplier row
 * index go into every element Id, so the same builders produce distinct Ids for each contract and
 * supplier pair. The Model is shared across calls; its CurrentAwardedSuppliers and LotName nodes
 * receive NodeId identifiers named after the elements bound to them.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;    
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;    
    using Fenlalio.CommonLibrary.MvcLib.Workspace;
    using MVC = System.Web.Mvc;
    using WEB = System.Web.UI.WebControls;
    using Marketplace = AlneDex.Mvc.Marketplace;
    using BusinessItems = AlneDex.BusinessItemLibrary.MVC;
    public abstract partial class AwardEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditModel>
    {
        
        /// <summary>
        /// Creates the repeater for one contract row, where item is that contract and
        /// rowIdxAwardedSuppliersRepeater is its row index. The repeater walks every node of
        /// Model.CurrentAwardedSuppliers but fills only the rows whose contract identifier matches
        /// item. Each contract therefore shows just its own suppliers, and the other rows stay as
        /// elements without items.
        /// </summary>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeater InitializeAwardedSuppliersContractsLotsListAwardedSuppliersLotsElement(global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, global::AlneDex.Mvc.Marketplace.Tendering.Models.AwardSupplierContractReportModelValueNode item, int rowIdxAwardedSuppliersRepeater)
        {
            // The Id embeds the outer row index, so index 2 gives
            // tblAwardedSuppliersContractsLotsList_2_rptAwardedSuppliersLots. ValueNode is a
            // delegate, so the collection is read when the delegate is invoked rather than at this
            // point.
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeater tblAwardedSuppliersContractsLotsListRptAwardedSuppliersLots = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeater() { Controller = this, Id = string.Format("tblAwardedSuppliersContractsLotsList_{0}_rptAwardedSuppliersLots", rowIdxAwardedSuppliersRepeater), ValueNode = () => Model.CurrentAwardedSuppliers, ParentElement = parent};
            // The creator is handed Model.CurrentAwardedSuppliers and is given a lambda taking
            // each supplier's row index and node. The lambda captures item and
            // rowIdxAwardedSuppliersRepeater, so every row it builds is tied to this contract row.
            tblAwardedSuppliersContractsLotsListRptAwardedSuppliersLots.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<global::AlneDex.Mvc.Marketplace.Tendering.Models.AwardSupplierReportModelValueNode, global::AlneDex.Mvc.Marketplace.Tendering.Models.AwardSupplierReportModel>(Model.CurrentAwardedSuppliers, (rowIdxAwardedSuppliersLots, awardedSuppliersLotsItem) => 
            {
                // An element is created and returned for every supplier, matched or not; a
                // supplier that does not match yields an element with an empty Items list.
                var tblAwardedSuppliersContractsLotsListRptAwardedSuppliersLotsElement = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElement(tblAwardedSuppliersContractsLotsListRptAwardedSuppliersLots, rowIdxAwardedSuppliersLots) { Controller = this};
                // The static object.Equals treats two nulls as equal and otherwise delegates to
                // the first value's Equals. A supplier whose identifier is null is therefore
                // listed under a contract whose identifier is also null.
                if(object.Equals(awardedSuppliersLotsItem.Value.ContractUniqueIdentifier.Value, item.Value.ContractUniqueIdentifier.Value))
                {
                    // The item points back to the repeater element as its parent, giving the chain
                    // repeater, repeater element, item, table row.
                    var tblAwardedSuppliersContractsLotsListRptAwardedSuppliersLotsItem = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementItem(tblAwardedSuppliersContractsLotsListRptAwardedSuppliersLotsElement) { ParentElement = tblAwardedSuppliersContractsLotsListRptAwardedSuppliersLotsElement};
                    tblAwardedSuppliersContractsLotsListRptAwardedSuppliersLotsElement.Items.Add(tblAwardedSuppliersContractsLotsListRptAwardedSuppliersLotsItem);

                    // Both nodes and both indexes are forwarded so the row and every cell below
                    // can build Ids that are unique per contract and supplier pair.
                    var tblAwardedSuppliersContractsLotsListRptAwardedSuppliersLotsItemItem1Element = InitializeAwardedSuppliersContractsLotsListAwardedSuppliersLotsAwardedSuppliersContractsElementsRow1Element(tblAwardedSuppliersContractsLotsListRptAwardedSuppliersLotsItem, awardedSuppliersLotsItem, rowIdxAwardedSuppliersLots, item, rowIdxAwardedSuppliersRepeater);
                    tblAwardedSuppliersContractsLotsListRptAwardedSuppliersLotsItem.Elements.Add(tblAwardedSuppliersContractsLotsListRptAwardedSuppliersLotsItemItem1Element);
                }
                return tblAwardedSuppliersContractsLotsListRptAwardedSuppliersLotsElement;
            });

            // A NodeId is written only when the collection exists and is enabled; a null or
            // disabled collection gets no identifier.
            if(Model.CurrentAwardedSuppliers!=null && Model.CurrentAwardedSuppliers.IsEnabled)
            {
                var tblAwardedSuppliersContractsLotsListRptAwardedSuppliersLotsIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentAwardedSuppliers);
                // The name equals the repeater Id, which links the model node to that element. The
                // collection is the same for every contract row, so each call overwrites NodeId;
                // after rows 0, 1 and 2 are built, it carries the name with index 2.
                tblAwardedSuppliersContractsLotsListRptAwardedSuppliersLotsIdentifier.Name = string.Format("tblAwardedSuppliersContractsLotsList_{0}_rptAwardedSuppliersLots", rowIdxAwardedSuppliersRepeater);
                Model.CurrentAwardedSuppliers.NodeId = tblAwardedSuppliersContractsLotsListRptAwardedSuppliersLotsIdentifier;
            }
            return tblAwardedSuppliersContractsLotsListRptAwardedSuppliersLots;
        }
        
        /// <summary>
        /// Builds the table row for one supplier under one contract and fills it with five cells
        /// from the Cell1 to Cell5 builders, each receiving this row as parent.
        /// </summary>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeAwardedSuppliersContractsLotsListAwardedSuppliersLotsAwardedSuppliersContractsElementsRow1Element(global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, global::AlneDex.Mvc.Marketplace.Tendering.Models.AwardSupplierReportModelValueNode awardedSuppliersLotsItem, int rowIdxAwardedSuppliersLots, global::AlneDex.Mvc.Marketplace.Tendering.Models.AwardSupplierContractReportModelValueNode item, int rowIdxAwardedSuppliersRepeater)
        {
            // For contract row 1 and supplier row 4 the Id is
            // tblAwardedSuppliersContractsLotsList_1_rptAwardedSuppliersLots_rpteAwardedSuppliersContractsElements_trRow1_4;
            // the literal trRow1 is fixed and only the two numbers vary.
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow tblAwardedSuppliersContractsLotsListRptAwardedSuppliersLotsItemItem1Element = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow() { Controller = this, Id = string.Format("tblAwardedSuppliersContractsLotsList_{0}_rptAwardedSuppliersLots_rpteAwardedSuppliersContractsElements_trRow1_{1}", rowIdxAwardedSuppliersRepeater, rowIdxAwardedSuppliersLots), CssClass = "WidgetTableBorderSolidStyle", ParentElement = parent};
                // Cells is given a fresh collection here, before any of the Add calls below use
                // it.
                tblAwardedSuppliersContractsLotsListRptAwardedSuppliersLotsItemItem1Element.Cells = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // Cells are appended in call order, Cell1 through Cell5, and that is the order
                // they hold in the collection.
                var tblAwardedSuppliersContractsLotsListRptAwardedSuppliersLotsItemItem1ElementCell1Element = InitializeAwardedSuppliersContractsLotsListAwardedSuppliersLotsAwardedSuppliersContractsElementsRow1Cell1Element(tblAwardedSuppliersContractsLotsListRptAwardedSuppliersLotsItemItem1Element, awardedSuppliersLotsItem, rowIdxAwardedSuppliersLots, item, rowIdxAwardedSuppliersRepeater);
                tblAwardedSuppliersContractsLotsListRptAwardedSuppliersLotsItemItem1Element.Cells.Add(tblAwardedSuppliersContractsLotsListRptAwardedSuppliersLotsItemItem1ElementCell1Element);
                var tblAwardedSuppliersContractsLotsListRptAwardedSuppliersLotsItemItem1ElementCell2Element = InitializeAwardedSuppliersContractsLotsListAwardedSuppliersLotsAwardedSuppliersContractsElementsRow1Cell2Element(tblAwardedSuppliersContractsLotsListRptAwardedSuppliersLotsItemItem1Element, awardedSuppliersLotsItem, rowIdxAwardedSuppliersLots, item, rowIdxAwardedSuppliersRepeater);
                tblAwardedSuppliersContractsLotsListRptAwardedSuppliersLotsItemItem1Element.Cells.Add(tblAwardedSuppliersContractsLotsListRptAwardedSuppliersLotsItemItem1ElementCell2Element);
                var tblAwardedSuppliersContractsLotsListRptAwardedSuppliersLotsItemItem1ElementCell3Element = InitializeAwardedSuppliersContractsLotsListAwardedSuppliersLotsAwardedSuppliersContractsElementsRow1Cell3Element(tblAwardedSuppliersContractsLotsListRptAwardedSuppliersLotsItemItem1Element, awardedSuppliersLotsItem, rowIdxAwardedSuppliersLots, item, rowIdxAwardedSuppliersRepeater);
                tblAwardedSuppliersContractsLotsListRptAwardedSuppliersLotsItemItem1Element.Cells.Add(tblAwardedSuppliersContractsLotsListRptAwardedSuppliersLotsItemItem1ElementCell3Element);
                var tblAwardedSuppliersContractsLotsListRptAwardedSuppliersLotsItemItem1ElementCell4Element = InitializeAwardedSuppliersContractsLotsListAwardedSuppliersLotsAwardedSuppliersContractsElementsRow1Cell4Element(tblAwardedSuppliersContractsLotsListRptAwardedSuppliersLotsItemItem1Element, awardedSuppliersLotsItem, rowIdxAwardedSuppliersLots, item, rowIdxAwardedSuppliersRepeater);
                tblAwardedSuppliersContractsLotsListRptAwardedSuppliersLotsItemItem1Element.Cells.Add(tblAwardedSuppliersContractsLotsListRptAwardedSuppliersLotsItemItem1ElementCell4Element);
                var tblAwardedSuppliersContractsLotsListRptAwardedSuppliersLotsItemItem1ElementCell5Element = InitializeAwardedSuppliersContractsLotsListAwardedSuppliersLotsAwardedSuppliersContractsElementsRow1Cell5Element(tblAwardedSuppliersContractsLotsListRptAwardedSuppliersLotsItemItem1Element, awardedSuppliersLotsItem, rowIdxAwardedSuppliersLots, item, rowIdxAwardedSuppliersRepeater);
                tblAwardedSuppliersContractsLotsListRptAwardedSuppliersLotsItemItem1Element.Cells.Add(tblAwardedSuppliersContractsLotsListRptAwardedSuppliersLotsItemItem1ElementCell5Element);
                return tblAwardedSuppliersContractsLotsListRptAwardedSuppliersLotsItemItem1Element;
        }
        
        /// <summary>
        /// Builds the first cell, which holds two alternative spans: the lot name and a dash
        /// placeholder. Both are added unconditionally, and which one shows is left to their
        /// IsVisible delegates, both of which read Model.HasLots.
        /// </summary>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeAwardedSuppliersContractsLotsListAwardedSuppliersLotsAwardedSuppliersContractsElementsRow1Cell1Element(global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, global::AlneDex.Mvc.Marketplace.Tendering.Models.AwardSupplierReportModelValueNode awardedSuppliersLotsItem, int rowIdxAwardedSuppliersLots, global::AlneDex.Mvc.Marketplace.Tendering.Models.AwardSupplierContractReportModelValueNode item, int rowIdxAwardedSuppliersRepeater)
        {
            // Width is a fixed 20 percent unit, and the Id is the row Id with _tdCell1 appended.
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tblAwardedSuppliersContractsLotsListRptAwardedSuppliersLotsItemItem1ElementCell1Element = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() { Controller = this, Id = string.Format("tblAwardedSuppliersContractsLotsList_{0}_rptAwardedSuppliersLots_rpteAwardedSuppliersContractsElements_trRow1_{1}_tdCell1", rowIdxAwardedSuppliersRepeater, rowIdxAwardedSuppliersLots), Width = new WEB.Unit("20%"), ParentElement = parent};
                // ChildElements gets a new empty collection, so the two spans added below are the
                // cell's only children.
                tblAwardedSuppliersContractsLotsListRptAwardedSuppliersLotsItemItem1ElementCell1Element.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                var aWARDED_SUPPLIER_REPORT_LOT_IDENTIFIER_ELEMENT = InitializeASRLotIdentifierElement(tblAwardedSuppliersContractsLotsListRptAwardedSuppliersLotsItemItem1ElementCell1Element, awardedSuppliersLotsItem, rowIdxAwardedSuppliersLots, item, rowIdxAwardedSuppliersRepeater);
                tblAwardedSuppliersContractsLotsListRptAwardedSuppliersLotsItemItem1ElementCell1Element.ChildElements.Add(aWARDED_SUPPLIER_REPORT_LOT_IDENTIFIER_ELEMENT);
                // This span's visibility test is the complement of the one above: a HasLots value
                // of true shows the lot name, and false shows the dash.
                var aWARDED_SUPPLIER_REPORT_LOT_IDENTIFIER_NO_LOTS_ELEMENT = InitializeASRLotIdentifierNoLotsElement(tblAwardedSuppliersContractsLotsListRptAwardedSuppliersLotsItemItem1ElementCell1Element, awardedSuppliersLotsItem, rowIdxAwardedSuppliersLots, item, rowIdxAwardedSuppliersRepeater);
                tblAwardedSuppliersContractsLotsListRptAwardedSuppliersLotsItemItem1ElementCell1Element.ChildElements.Add(aWARDED_SUPPLIER_REPORT_LOT_IDENTIFIER_NO_LOTS_ELEMENT);
                return tblAwardedSuppliersContractsLotsListRptAwardedSuppliersLotsItemItem1ElementCell1Element;
        }
        
        /// <summary>
        /// Builds the span showing the supplier's lot name, visible only when Model.HasLots is
        /// true, and binds the LotName model node to it through a NodeId.
        /// </summary>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeASRLotIdentifierElement(global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, global::AlneDex.Mvc.Marketplace.Tendering.Models.AwardSupplierReportModelValueNode awardedSuppliersLotsItem, int rowIdxAwardedSuppliersLots, global::AlneDex.Mvc.Marketplace.Tendering.Models.AwardSupplierContractReportModelValueNode item, int rowIdxAwardedSuppliersRepeater)
        {
            // IsVisible wraps a delegate, so HasLots is read each time visibility is evaluated
            // rather than once here. For contract row 0 and supplier row 2 the Id is
            // spnASRLotIdentifier_0_2.
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan aWARDED_SUPPLIER_REPORT_LOT_IDENTIFIER_ELEMENT = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan() { Controller = this, Id = string.Format("spnASRLotIdentifier_{0}_{1}", rowIdxAwardedSuppliersRepeater, rowIdxAwardedSuppliersLots), ValueNode = () => awardedSuppliersLotsItem.Value.LotName, IsVisible = new DelegateValueWrapper<bool?>(() => Model.HasLots.Value.Value.Equals(true)), ParentElement = parent};
                // Text is the LotName node only when both the supplier node and its LotName hold a
                // value; otherwise Text is null and the span carries no text.
                aWARDED_SUPPLIER_REPORT_LOT_IDENTIFIER_ELEMENT.Text =(awardedSuppliersLotsItem.HasValue && awardedSuppliersLotsItem.Value.LotName.HasValue)? awardedSuppliersLotsItem.Value.LotName: null;
                
                // An is test on null yields false, so a null Text skips the attribute step below.
                if (aWARDED_SUPPLIER_REPORT_LOT_IDENTIFIER_ELEMENT.Text is StringFormatValueWrapper)
                {
                    var stringValuesAWARDED_SUPPLIER_REPORT_LOT_IDENTIFIER_ELEMENT = new List<object>();
                    var stringFormatWrapperAWARDED_SUPPLIER_REPORT_LOT_IDENTIFIER_ELEMENT = aWARDED_SUPPLIER_REPORT_LOT_IDENTIFIER_ELEMENT.Text as StringFormatValueWrapper;
                    // Each format value becomes an object with an empty TreeNodeId and either the
                    // value or, when the value is missing, an empty string. The list has one entry
                    // per value, in the same order.
                    foreach (var valueAWARDED_SUPPLIER_REPORT_LOT_IDENTIFIER_ELEMENT in stringFormatWrapperAWARDED_SUPPLIER_REPORT_LOT_IDENTIFIER_ELEMENT.Values)
                   {
                      stringValuesAWARDED_SUPPLIER_REPORT_LOT_IDENTIFIER_ELEMENT.Add(new {TreeNodeId = string.Empty, Value = valueAWARDED_SUPPLIER_REPORT_LOT_IDENTIFIER_ELEMENT.HasValue ? valueAWARDED_SUPPLIER_REPORT_LOT_IDENTIFIER_ELEMENT.Value : string.Empty});
                   }
                    // The list is serialized to JSON in the data-sentencevalues attribute; no
                    // attribute is written when Text is not a format wrapper.
                    aWARDED_SUPPLIER_REPORT_LOT_IDENTIFIER_ELEMENT.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(stringValuesAWARDED_SUPPLIER_REPORT_LOT_IDENTIFIER_ELEMENT);
                }
                
                // Unlike the Text check, this test needs LotName to be non-null and enabled but
                // not to hold a value, so an enabled but empty LotName still receives a NodeId.
                // The null test comes before IsEnabled, so short-circuiting prevents dereferencing
                // a null LotName.
                if(awardedSuppliersLotsItem.HasValue  && awardedSuppliersLotsItem.Value.LotName != null && awardedSuppliersLotsItem.Value.LotName.IsEnabled)
                {
                    var aWARDED_SUPPLIER_REPORT_LOT_IDENTIFIER_ELEMENTIdentifier = new MVCViewElementNodeIdentifier(awardedSuppliersLotsItem.Value.LotName);
                    // The identifier name equals the span Id, which links the LotName node to this
                    // span.
                    aWARDED_SUPPLIER_REPORT_LOT_IDENTIFIER_ELEMENTIdentifier.Name = string.Format("spnASRLotIdentifier_{0}_{1}", rowIdxAwardedSuppliersRepeater, rowIdxAwardedSuppliersLots);
                    awardedSuppliersLotsItem.Value.LotName.NodeId = aWARDED_SUPPLIER_REPORT_LOT_IDENTIFIER_ELEMENTIdentifier;
                }
                return aWARDED_SUPPLIER_REPORT_LOT_IDENTIFIER_ELEMENT;
        }
        
        /// <summary>
        /// Builds the dash span shown in place of a lot name, visible only when Model.HasLots is
        /// false. It has no ValueNode and sets no NodeId, so no model node is bound to it.
        /// </summary>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeASRLotIdentifierNoLotsElement(global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, global::AlneDex.Mvc.Marketplace.Tendering.Models.AwardSupplierReportModelValueNode awardedSuppliersLotsItem, int rowIdxAwardedSuppliersLots, global::AlneDex.Mvc.Marketplace.Tendering.Models.AwardSupplierContractReportModelValueNode item, int rowIdxAwardedSuppliersRepeater)
        {
            // One wrapper instance is shared by HelpText, Title and Text, so all three show the
            // same dash.
            var dashText = new StringValueWrapper("-");
            // The constructor receives a fixed key string. For contract row 3 and supplier row 0
            // the Id is spnASRLotIdentifierNoLots_3_0, which uses the same index suffix as the
            // lot-name span in the same cell.
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan aWARDED_SUPPLIER_REPORT_LOT_IDENTIFIER_NO_LOTS_ELEMENT = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.AwardEdit.spnASRLotIdentifierNoLots@@") { Controller = this, Id = string.Format("spnASRLotIdentifierNoLots_{0}_{1}", rowIdxAwardedSuppliersRepeater, rowIdxAwardedSuppliersLots), IsVisible = new DelegateValueWrapper<bool?>(() => Model.HasLots.Value.Value.Equals(false)), ParentElement = parent, HelpText = dashText, Title = dashText, Text = dashText};
                
                // This is the same attribute step as in the lot-name span: it runs only if the
                // dash wrapper is a StringFormatValueWrapper, and missing values then map to empty
                // strings.
                if (aWARDED_SUPPLIER_REPORT_LOT_IDENTIFIER_NO_LOTS_ELEMENT.Text is StringFormatValueWrapper)
                {
                    var stringValuesAWARDED_SUPPLIER_REPORT_LOT_IDENTIFIER_NO_LOTS_ELEMENT = new List<object>();
                    var stringFormatWrapperAWARDED_SUPPLIER_REPORT_LOT_IDENTIFIER_NO_LOTS_ELEMENT = aWARDED_SUPPLIER_REPORT_LOT_IDENTIFIER_NO_LOTS_ELEMENT.Text as StringFormatValueWrapper;
                    foreach (var valueAWARDED_SUPPLIER_REPORT_LOT_IDENTIFIER_NO_LOTS_ELEMENT in stringFormatWrapperAWARDED_SUPPLIER_REPORT_LOT_IDENTIFIER_NO_LOTS_ELEMENT.Values)
                   {
                      stringValuesAWARDED_SUPPLIER_REPORT_LOT_IDENTIFIER_NO_LOTS_ELEMENT.Add(new {TreeNodeId = string.Empty, Value = valueAWARDED_SUPPLIER_REPORT_LOT_IDENTIFIER_NO_LOTS_ELEMENT.HasValue ? valueAWARDED_SUPPLIER_REPORT_LOT_IDENTIFIER_NO_LOTS_ELEMENT.Value : string.Empty});
                   }
                    aWARDED_SUPPLIER_REPORT_LOT_IDENTIFIER_NO_LOTS_ELEMENT.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(stringValuesAWARDED_SUPPLIER_REPORT_LOT_IDENTIFIER_NO_LOTS_ELEMENT);
                }
                return aWARDED_SUPPLIER_REPORT_LOT_IDENTIFIER_NO_LOTS_ELEMENT;
        }
        
        /// <summary>
        /// Builds the second cell, 10 percent wide, whose only child comes from the line-items link
        /// builder. That builder receives this cell as parent together with both nodes and both
        /// indexes.
        /// </summary>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeAwardedSuppliersContractsLotsListAwardedSuppliersLotsAwardedSuppliersContractsElementsRow1Cell2Element(global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, global::AlneDex.Mvc.Marketplace.Tendering.Models.AwardSupplierReportModelValueNode awardedSuppliersLotsItem, int rowIdxAwardedSuppliersLots, global::AlneDex.Mvc.Marketplace.Tendering.Models.AwardSupplierContractReportModelValueNode item, int rowIdxAwardedSuppliersRepeater)
        {
            // The Id is the row Id with _tdCell2 appended, so contract row 1 and supplier row 4
            // end in trRow1_4_tdCell2.
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tblAwardedSuppliersContractsLotsListRptAwardedSuppliersLotsItemItem1ElementCell2Element = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() { Controller = this, Id = string.Format("tblAwardedSuppliersContractsLotsList_{0}_rptAwardedSuppliersLots_rpteAwardedSuppliersContractsElements_trRow1_{1}_tdCell2", rowIdxAwardedSuppliersRepeater, rowIdxAwardedSuppliersLots), Width = new WEB.Unit("10%"), ParentElement = parent};
                tblAwardedSuppliersContractsLotsListRptAwardedSuppliersLotsItemItem1ElementCell2Element.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                var aWARDED_SUPPLIER_REPORT_LINE_ITEMS_LINK_ELEMENT = InitializeASRLineItemsLinkElement(tblAwardedSuppliersContractsLotsListRptAwardedSuppliersLotsItemItem1ElementCell2Element, awardedSuppliersLotsItem, rowIdxAwardedSuppliersLots, item, rowIdxAwardedSuppliersRepeater);
                tblAwardedSuppliersContractsLotsListRptAwardedSuppliersLotsItemItem1ElementCell2Element.ChildElements.Add(aWARDED_SUPPLIER_REPORT_LINE_ITEMS_LINK_ELEMENT);
                return tblAwardedSuppliersContractsLotsListRptAwardedSuppliersLotsItemItem1ElementCell2Element;
        }
    }
}
