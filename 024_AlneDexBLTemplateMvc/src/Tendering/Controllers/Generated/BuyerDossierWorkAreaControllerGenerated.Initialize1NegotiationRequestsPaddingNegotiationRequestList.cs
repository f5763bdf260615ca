/*
 * Builds the view-element tree for one row of the negotiation-requests widget. The tree is a
 * padding table holding a repeater over the model's negotiation request list. For each list entry
 * it adds a row, a cell, an inner table, an inner row and a cell whose children are a bold
 * identifier span, two breaks, a view link and a state element. Each Initialize method creates one
 * element, links it to its parent and to this controller, fills its children by calling the next
 * method down, and returns it. Two indexes flow down the chain, rowIdxWidgets from the caller and
 * the repeater's per-entry index, and both are built into element Ids so Ids stay distinct across
 * outer and inner rows.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Collections.Generic;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    
    /// <summary>
    /// Controller for BuyerDossierWorkAreaModel.
    /// </summary>
    public abstract partial class BuyerDossierWorkAreaControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.BuyerDossierDocumentControllerBase<BuyerDossierWorkAreaModel>
    {
        /// <summary>
        /// Table parent called widgetNegotiationRequests_Cell1_NegotiationRequestsPadding_NegotiationRequestList.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable InitializeWidgetNegotiationRequestsCell1NegotiationRequestsPaddingNegotiationRequestListElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // The Id encodes the path from the outer widget row to this table; with rowIdxWidgets
            // = 3 it becomes trWidgetNegotiationRequests_3_tdCell1_..._tblNegotiationRequestList.
            // The child built below takes this table as its parent, so the link runs both ways.
            var widgetNegotiationRequestsCell1NegotiationRequestsPaddingNegotiationRequestList = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable
            {
                Id = $"trWidgetNegotiationRequests_{rowIdxWidgets}_tdCell1_sumNegotiationRequests_divPadding_tblNegotiationRequestList",
                CssClass = $"PaddingTable",
                ParentElement = parent,
                Controller = this,
            };
            // The table gets one child, the repeater. It is built only after the table exists so
            // the repeater can take the table as its parent.
            widgetNegotiationRequestsCell1NegotiationRequestsPaddingNegotiationRequestList.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>
            {
                this.InitializeWidgetNegotiationRequestsCell1NegotiationRequestsPaddingNegotiationRequestListNegotiationRoundListElement(widgetNegotiationRequestsCell1NegotiationRequestsPaddingNegotiationRequestList, item, rowIdxWidgets),
            };
            // The caller receives the table with its whole repeater subtree already attached.
            return widgetNegotiationRequestsCell1NegotiationRequestsPaddingNegotiationRequestList;
        }
        
        /// <summary>
        /// Repeater parent called widgetNegotiationRequests_Cell1_NegotiationRequestsPadding_NegotiationRequestList_NegotiationRoundList.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeater InitializeWidgetNegotiationRequestsCell1NegotiationRequestsPaddingNegotiationRequestListNegotiationRoundListElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // The repeater Id has no entry index because there is one repeater per widget row;
            // only the elements each entry produces append that index. ValueNode is a lambda, so
            // it reads this.Model.NegotiationRequestList each time it is invoked, not once here.
            var widgetNegotiationRequestsCell1NegotiationRequestsPaddingNegotiationRequestListNegotiationRoundList = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeater
            {
                Id = $"trWidgetNegotiationRequests_{rowIdxWidgets}_tdCell1_sumNegotiationRequests_divPadding_tblNegotiationRequestList_rptNegotiationRoundList",
                ValueNode = () => this.Model.NegotiationRequestList,
                ParentElement = parent,
                Controller = this,
            };
            // The delegate runs for a list entry with that entry's row index and value node. Its
            // closure captures item and rowIdxWidgets, so every entry's subtree still carries the
            // outer widget row's context.
            var negotiationRoundListElementCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementCreator<AlneDex.Mvc.Marketplace.Tendering.Models.GetNegotiationRequestsByPPIQueryResultSetModelValueNode>(
                (rowIdxNegotiationRoundList, negotiationRoundListItem) =>
                {
                    // Each entry gets its own repeater element, bound to the repeater and the
                    // entry index, before anything is added under it.
                    var rowElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElement(widgetNegotiationRequestsCell1NegotiationRequestsPaddingNegotiationRequestListNegotiationRoundList, rowIdxNegotiationRoundList)
                    {
                        Controller = this,
                    };
                    
                    // A single item wraps the entry's content. It is added to rowElement.Items
                    // right after creation, so it is in place before the Row1 subtree is attached.
                    var rowElementItemElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementItem(rowElement)
                    {
                        ParentElement = rowElement,
                    };
                    rowElement.Items.Add(rowElementItemElement);
                    
                    // The Row1 subtree is built with the item wrapper as parent and both indexes.
                    // For entry 1 under widget row 3, its Id starts with
                    // trWidgetNegotiationRequests_3 and ends with _trRow1_1.
                    var negotiationRoundListElementsRow1Element = this.InitializeWidgetNegotiationRequestsCell1NegotiationRequestsPaddingNegotiationRequestListNegotiationRoundListElementsRow1Element(rowElementItemElement, negotiationRoundListItem, rowIdxNegotiationRoundList, item, rowIdxWidgets);
                    rowElementItemElement.Elements.Add(negotiationRoundListElementsRow1Element);

                    return rowElement;
                });
            // The elements creator receives the list reference current at this moment, paired with
            // the per-entry delegate above, whereas ValueNode re-reads the property on each call.
            widgetNegotiationRequestsCell1NegotiationRequestsPaddingNegotiationRequestListNegotiationRoundList.ElementCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterValueNodeElementsCreator<AlneDex.Mvc.Marketplace.Tendering.Models.GetNegotiationRequestsByPPIQueryResultSetModelValueNode, AlneDex.Mvc.Marketplace.Tendering.Models.GetNegotiationRequestsByPPIQueryResultSetModel>(this.Model.NegotiationRequestList, negotiationRoundListElementCreator);
            // A node identifier is attached only when the list exists and is enabled. For a null
            // list, or one whose IsEnabled is false, the repeater is still built and returned, but
            // the list's NodeId is left as it was.
            if (object.ReferenceEquals(this.Model.NegotiationRequestList, null) == false && this.Model.NegotiationRequestList.IsEnabled == true)
            {
                // The identifier wraps the model list itself, tying the data node to this
                // repeater.
                var negotiationRoundListElementNodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.NegotiationRequestList);
                // The Name repeats the repeater Id exactly. The list belongs to the whole model,
                // so each call made for another widget row overwrites NodeId, and it carries the
                // rowIdxWidgets of the most recent call.
                negotiationRoundListElementNodeId.Name = $"trWidgetNegotiationRequests_{rowIdxWidgets}_tdCell1_sumNegotiationRequests_divPadding_tblNegotiationRequestList_rptNegotiationRoundList";
                this.Model.NegotiationRequestList.NodeId = negotiationRoundListElementNodeId;
            }
            // The repeater is returned whether or not NodeId was assigned.
            return widgetNegotiationRequestsCell1NegotiationRequestsPaddingNegotiationRequestListNegotiationRoundList;
        }
        
        /// <summary>
        /// Row parent called widgetNegotiationRequests_Cell1_NegotiationRequestsPadding_NegotiationRequestList_NegotiationRoundList_Elements_Row1.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeWidgetNegotiationRequestsCell1NegotiationRequestsPaddingNegotiationRequestListNegotiationRoundListElementsRow1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.GetNegotiationRequestsByPPIQueryResultSetModelValueNode negotiationRoundListItem, int rowIdxNegotiationRoundList, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // Row Ids append the entry index after trRow1; rowIdxWidgets = 0 with entry 2 gives
            // trWidgetNegotiationRequests_0_..._rpteElements_trRow1_2. Every element below extends
            // this Id, so the two indexes keep sibling entries apart.
            var widgetNegotiationRequestsCell1NegotiationRequestsPaddingNegotiationRequestListNegotiationRoundListElementsRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow
            {
                Id = $"trWidgetNegotiationRequests_{rowIdxWidgets}_tdCell1_sumNegotiationRequests_divPadding_tblNegotiationRequestList_rptNegotiationRoundList_rpteElements_trRow1_{rowIdxNegotiationRoundList}",
                ParentElement = parent,
                Controller = this,
            };
            // The row holds one cell, built with this row as parent and the same entry, indexes
            // and widget item.
            widgetNegotiationRequestsCell1NegotiationRequestsPaddingNegotiationRequestListNegotiationRoundListElementsRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection
            {
                this.InitializeWidgetNegotiationRequestsCell1NegotiationRequestsPaddingNegotiationRequestListNegotiationRoundListElementsRow1Cell1Element(widgetNegotiationRequestsCell1NegotiationRequestsPaddingNegotiationRequestListNegotiationRoundListElementsRow1, negotiationRoundListItem, rowIdxNegotiationRoundList, item, rowIdxWidgets),
            };
            // The row is handed back to the repeater delegate, which adds it to the entry's item
            // wrapper.
            return widgetNegotiationRequestsCell1NegotiationRequestsPaddingNegotiationRequestListNegotiationRoundListElementsRow1;
        }
        
        /// <summary>
        /// Table cell parent called widgetNegotiationRequests_Cell1_NegotiationRequestsPadding_NegotiationRequestList_NegotiationRoundList_Elements_Row1_Cell1.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeWidgetNegotiationRequestsCell1NegotiationRequestsPaddingNegotiationRequestListNegotiationRoundListElementsRow1Cell1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.GetNegotiationRequestsByPPIQueryResultSetModelValueNode negotiationRoundListItem, int rowIdxNegotiationRoundList, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // This cell of the repeated row only holds the inner table built below and passes all
            // row context through unchanged.
            var widgetNegotiationRequestsCell1NegotiationRequestsPaddingNegotiationRequestListNegotiationRoundListElementsRow1Cell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell
            {
                Id = $"trWidgetNegotiationRequests_{rowIdxWidgets}_tdCell1_sumNegotiationRequests_divPadding_tblNegotiationRequestList_rptNegotiationRoundList_rpteElements_trRow1_{rowIdxNegotiationRoundList}_tdCell1",
                ParentElement = parent,
                Controller = this,
            };
            // The inner table is created after the cell so the table can take the cell as its
            // parent.
            widgetNegotiationRequestsCell1NegotiationRequestsPaddingNegotiationRequestListNegotiationRoundListElementsRow1Cell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>
            {
                this.InitializeWidgetNegotiationRequestsCell1NegotiationRequestsPaddingNegotiationRequestListNegotiationRoundListElementsRow1Cell1TableNegotiationRequestElement(widgetNegotiationRequestsCell1NegotiationRequestsPaddingNegotiationRequestListNegotiationRoundListElementsRow1Cell1, negotiationRoundListItem, rowIdxNegotiationRoundList, item, rowIdxWidgets),
            };
            return widgetNegotiationRequestsCell1NegotiationRequestsPaddingNegotiationRequestListNegotiationRoundListElementsRow1Cell1;
        }
        
        /// <summary>
        /// Table parent called tableNegotiationRequest.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable InitializeWidgetNegotiationRequestsCell1NegotiationRequestsPaddingNegotiationRequestListNegotiationRoundListElementsRow1Cell1TableNegotiationRequestElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.GetNegotiationRequestsByPPIQueryResultSetModelValueNode negotiationRoundListItem, int rowIdxNegotiationRoundList, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // The inner table for one negotiation request entry sets no CssClass, unlike the outer
            // padding table.
            var widgetNegotiationRequestsCell1NegotiationRequestsPaddingNegotiationRequestListNegotiationRoundListElementsRow1Cell1TableNegotiationRequest = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable
            {
                Id = $"trWidgetNegotiationRequests_{rowIdxWidgets}_tdCell1_sumNegotiationRequests_divPadding_tblNegotiationRequestList_rptNegotiationRoundList_rpteElements_trRow1_{rowIdxNegotiationRoundList}_tdCell1_tblTableNegotiationRequest",
                ParentElement = parent,
                Controller = this,
            };
            // One row is created inside the inner table. At this level the entry value node is
            // only forwarded, not read.
            widgetNegotiationRequestsCell1NegotiationRequestsPaddingNegotiationRequestListNegotiationRoundListElementsRow1Cell1TableNegotiationRequest.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>
            {
                this.InitializeWidgetNegotiationRequestsCell1NegotiationRequestsPaddingNegotiationRequestListNegotiationRoundListElementsRow1Cell1TableNegotiationRequestRow1Element(widgetNegotiationRequestsCell1NegotiationRequestsPaddingNegotiationRequestListNegotiationRoundListElementsRow1Cell1TableNegotiationRequest, negotiationRoundListItem, rowIdxNegotiationRoundList, item, rowIdxWidgets),
            };
            // The inner table goes back to the cell initializer as its single child.
            return widgetNegotiationRequestsCell1NegotiationRequestsPaddingNegotiationRequestListNegotiationRoundListElementsRow1Cell1TableNegotiationRequest;
        }
        
        /// <summary>
        /// Table row parent called tableNegotiationRequest_row1.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeWidgetNegotiationRequestsCell1NegotiationRequestsPaddingNegotiationRequestListNegotiationRoundListElementsRow1Cell1TableNegotiationRequestRow1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.GetNegotiationRequestsByPPIQueryResultSetModelValueNode negotiationRoundListItem, int rowIdxNegotiationRoundList, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // The Id adds _trRow1 after the inner table segment, so this Row1 differs from the
            // outer Row1 by the _tdCell1_tblTableNegotiationRequest part in between.
            var widgetNegotiationRequestsCell1NegotiationRequestsPaddingNegotiationRequestListNegotiationRoundListElementsRow1Cell1TableNegotiationRequestRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow
            {
                Id = $"trWidgetNegotiationRequests_{rowIdxWidgets}_tdCell1_sumNegotiationRequests_divPadding_tblNegotiationRequestList_rptNegotiationRoundList_rpteElements_trRow1_{rowIdxNegotiationRoundList}_tdCell1_tblTableNegotiationRequest_trRow1",
                ParentElement = parent,
                Controller = this,
            };
            // The inner row holds a single cell, which receives the same entry, indexes and widget
            // item.
            widgetNegotiationRequestsCell1NegotiationRequestsPaddingNegotiationRequestListNegotiationRoundListElementsRow1Cell1TableNegotiationRequestRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection
            {
                this.InitializeWidgetNegotiationRequestsCell1NegotiationRequestsPaddingNegotiationRequestListNegotiationRoundListElementsRow1Cell1TableNegotiationRequestRow1Cell1Element(widgetNegotiationRequestsCell1NegotiationRequestsPaddingNegotiationRequestListNegotiationRoundListElementsRow1Cell1TableNegotiationRequestRow1, negotiationRoundListItem, rowIdxNegotiationRoundList, item, rowIdxWidgets),
            };
            return widgetNegotiationRequestsCell1NegotiationRequestsPaddingNegotiationRequestListNegotiationRoundListElementsRow1Cell1TableNegotiationRequestRow1;
        }
        
        /// <summary>
        /// Table cell parent called tableNegotiationRequest_row1_Cell1.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeWidgetNegotiationRequestsCell1NegotiationRequestsPaddingNegotiationRequestListNegotiationRoundListElementsRow1Cell1TableNegotiationRequestRow1Cell1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.GetNegotiationRequestsByPPIQueryResultSetModelValueNode negotiationRoundListItem, int rowIdxNegotiationRoundList, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // The entry's visible content is assembled in this cell.
            var widgetNegotiationRequestsCell1NegotiationRequestsPaddingNegotiationRequestListNegotiationRoundListElementsRow1Cell1TableNegotiationRequestRow1Cell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell
            {
                Id = $"trWidgetNegotiationRequests_{rowIdxWidgets}_tdCell1_sumNegotiationRequests_divPadding_tblNegotiationRequestList_rptNegotiationRoundList_rpteElements_trRow1_{rowIdxNegotiationRoundList}_tdCell1_tblTableNegotiationRequest_trRow1_tdCell1",
                ParentElement = parent,
                Controller = this,
            };
            // The children are created and added in the order listed: identifier span, br0, view
            // link, br1, state. Each receives this cell as parent and the same entry, indexes and
            // widget item.
            widgetNegotiationRequestsCell1NegotiationRequestsPaddingNegotiationRequestListNegotiationRoundListElementsRow1Cell1TableNegotiationRequestRow1Cell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>
            {
                this.InitializeWidgetNegotiationRequestsCell1NegotiationRequestsPaddingNegotiationRequestListNegotiationRoundListElementsRow1Cell1TableNegotiationRequestRow1Cell1UniqueIdentifierElement(widgetNegotiationRequestsCell1NegotiationRequestsPaddingNegotiationRequestListNegotiationRoundListElementsRow1Cell1TableNegotiationRequestRow1Cell1, negotiationRoundListItem, rowIdxNegotiationRoundList, item, rowIdxWidgets),
                this.InitializeWidgetNegotiationRequestsCell1NegotiationRequestsPaddingNegotiationRequestListNegotiationRoundListElementsRow1Cell1TableNegotiationRequestRow1Cell1br0Element(widgetNegotiationRequestsCell1NegotiationRequestsPaddingNegotiationRequestListNegotiationRoundListElementsRow1Cell1TableNegotiationRequestRow1Cell1, negotiationRoundListItem, rowIdxNegotiationRoundList, item, rowIdxWidgets),
                this.InitializeWidgetNegotiationRequestsCell1NegotiationRequestsPaddingNegotiationRequestListNegotiationRoundListElementsRow1Cell1TableNegotiationRequestRow1Cell1ViewLinkElement(widgetNegotiationRequestsCell1NegotiationRequestsPaddingNegotiationRequestListNegotiationRoundListElementsRow1Cell1TableNegotiationRequestRow1Cell1, negotiationRoundListItem, rowIdxNegotiationRoundList, item, rowIdxWidgets),
                this.InitializeWidgetNegotiationRequestsCell1NegotiationRequestsPaddingNegotiationRequestListNegotiationRoundListElementsRow1Cell1TableNegotiationRequestRow1Cell1br1Element(widgetNegotiationRequestsCell1NegotiationRequestsPaddingNegotiationRequestListNegotiationRoundListElementsRow1Cell1TableNegotiationRequestRow1Cell1, negotiationRoundListItem, rowIdxNegotiationRoundList, item, rowIdxWidgets),
                this.InitializeWidgetNegotiationRequestsCell1NegotiationRequestsPaddingNegotiationRequestListNegotiationRoundListElementsRow1Cell1TableNegotiationRequestRow1Cell1StateElement(widgetNegotiationRequestsCell1NegotiationRequestsPaddingNegotiationRequestListNegotiationRoundListElementsRow1Cell1TableNegotiationRequestRow1Cell1, negotiationRoundListItem, rowIdxNegotiationRoundList, item, rowIdxWidgets),
            };
            // The cell is returned with all five children in place.
            return widgetNegotiationRequestsCell1NegotiationRequestsPaddingNegotiationRequestListNegotiationRoundListElementsRow1Cell1TableNegotiationRequestRow1Cell1;
        }
        
        /// <summary>
        /// Span parent called spnUniqueIdentifier.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeWidgetNegotiationRequestsCell1NegotiationRequestsPaddingNegotiationRequestListNegotiationRoundListElementsRow1Cell1TableNegotiationRequestRow1Cell1UniqueIdentifierElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.GetNegotiationRequestsByPPIQueryResultSetModelValueNode negotiationRoundListItem, int rowIdxNegotiationRoundList, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // Text is null unless the entry has a value and that value's UniqueIdentifier has a
            // value. In that case Text is the UniqueIdentifier node itself, not its .Value, which
            // lets the check below test its runtime type. The Bold class is applied either way.
            var widgetNegotiationRequestsCell1NegotiationRequestsPaddingNegotiationRequestListNegotiationRoundListElementsRow1Cell1TableNegotiationRequestRow1Cell1UniqueIdentifier = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan
            {
                Id = $"trWidgetNegotiationRequests_{rowIdxWidgets}_tdCell1_sumNegotiationRequests_divPadding_tblNegotiationRequestList_rptNegotiationRoundList_rpteElements_trRow1_{rowIdxNegotiationRoundList}_tdCell1_tblTableNegotiationRequest_trRow1_tdCell1_spnUniqueIdentifier",
                Text = (negotiationRoundListItem.HasValue && negotiationRoundListItem.Value.UniqueIdentifier.HasValue) ? negotiationRoundListItem.Value.UniqueIdentifier : null,
                ParentElement = parent,
                Controller = this,
                CssClass = $"Bold",
            };
            // Only a Text that is a StringFormatValueWrapper gets the extra attribute. A null Text
            // fails the is test, so an entry without an identifier skips this block.
            if (widgetNegotiationRequestsCell1NegotiationRequestsPaddingNegotiationRequestListNegotiationRoundListElementsRow1Cell1TableNegotiationRequestRow1Cell1UniqueIdentifier.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                // The list gets one object per format parameter, in the order the wrapper's Values
                // yields them.
                var negotiationRoundListProcurementContractingCaseIsaTextFormatValues = new List<object>();
                // The as cast cannot give null here, because the is test above already matched.
                var negotiationRoundListProcurementContractingCaseIsaTextFormat = widgetNegotiationRequestsCell1NegotiationRequestsPaddingNegotiationRequestListNegotiationRoundListElementsRow1Cell1TableNegotiationRequestRow1Cell1UniqueIdentifier.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                // Every parameter is processed, including those with no value, so the list length
                // always equals the number of Values.
                foreach (var widgetNegotiationRequestsCell1NegotiationRequestsPaddingNegotiationRequestListNegotiationRoundListElementsRow1Cell1TableNegotiationRequestRow1Cell1UniqueIdentifierTextParameter in negotiationRoundListProcurementContractingCaseIsaTextFormat.Values)
                {
                    // Each parameter becomes an object whose t is an empty string and whose v is
                    // the parameter's Value, or an empty string when it has none. Parameters
                    // holding A and nothing give two objects with v equal to A and to the empty
                    // string.
                    negotiationRoundListProcurementContractingCaseIsaTextFormatValues.Add(new
                    {
                        t = string.Empty,
                        v = widgetNegotiationRequestsCell1NegotiationRequestsPaddingNegotiationRequestListNegotiationRoundListElementsRow1Cell1TableNegotiationRequestRow1Cell1UniqueIdentifierTextParameter.HasValue ? widgetNegotiationRequestsCell1NegotiationRequestsPaddingNegotiationRequestListNegotiationRoundListElementsRow1Cell1TableNegotiationRequestRow1Cell1UniqueIdentifierTextParameter.Value : string.Empty,
                    });
                }
                // JsonHelper serializes the list for use as an HTML attribute value, stored under
                // data-sentencevalues. An empty Values sequence still sets the attribute, from an
                // empty list.
                widgetNegotiationRequestsCell1NegotiationRequestsPaddingNegotiationRequestListNegotiationRoundListElementsRow1Cell1TableNegotiationRequestRow1Cell1UniqueIdentifier.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(negotiationRoundListProcurementContractingCaseIsaTextFormatValues);
            }
            // The span goes back to the cell initializer, which adds it first among the cell's
            // children.
            return widgetNegotiationRequestsCell1NegotiationRequestsPaddingNegotiationRequestListNegotiationRoundListElementsRow1Cell1TableNegotiationRequestRow1Cell1UniqueIdentifier;
        }
    }
}
