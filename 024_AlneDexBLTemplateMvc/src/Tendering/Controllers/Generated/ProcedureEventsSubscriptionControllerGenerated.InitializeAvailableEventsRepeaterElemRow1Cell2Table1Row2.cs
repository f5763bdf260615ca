/*
 * Builds the view-element subtree for the second row of the inner table in one entry of the
 * available-events repeater, whose second cell holds an alert-groups area with a nested repeater
 * over the model's alert groups. Each Initialize method creates one element, sets its controller,
 * id and parent, then calls the next Initialize method for each child and adds the result, so the
 * tree is built top-down in child order. The outer index rowIdxAvailableEvents is passed through
 * every call and formatted into each Id so that ids differ between repeated entries, and the
 * nested repeater adds its own rowIdxAlertGroups. Visibility rules are lambdas wrapped in
 * DelegateValueWrapper, so they read item and Model when evaluated rather than at build time. All
 * methods are virtual, so a derived controller can replace any subtree.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.CommonBusiness.Mvc.Events.Models;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using System;
    using System.Web;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Results;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Collections;
    
    public abstract partial class ProcedureEventsSubscriptionControllerGenerated : BusinessLineControllerBase<ProcedureEventsSubscriptionModel>
    {
        
        /// <summary>
        /// Returns a row with two cells. For rowIdxAvailableEvents = 3 the Id becomes
        /// "rptAvailableEventsRepeater_rpteElem_trRow1_3_tdCell2_tblTable1_trRow2".
        /// </summary>
        public virtual MVCViewTableRow InitializeAvailableEventsRepeaterElemRow1Cell2Table1Row2Element(MVCViewElement parent, EventForSubscriptionModelValueNode item, int rowIdxAvailableEvents)
        {
            MVCViewTableRow rowElement;
            MVCViewTableCell availableEventsRepeaterElemRow1Cell2Table1Row2Cell3;
            MVCViewTableCell availableEventsRepeaterElemRow1Cell2Table1Row2Cell4;
            rowElement = new MVCViewTableRow(null);
            rowElement.Controller = this;
            rowElement.Id = string.Format("rptAvailableEventsRepeater_rpteElem_trRow1_{0}_tdCell2_tblTable1_trRow2", rowIdxAvailableEvents);
            // The lambda captures item, so the row shows only while that event's Subscribe value
            // equals true at evaluation time; object.Equals with true gives false for null or
            // false, and either of those hides the row.
            rowElement.IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(((AlneDex.CommonBusiness.Mvc.Events.Models.Generated.EventForSubscriptionModelGenerated)(item.Value)).Subscribe.Value.Value, true));
            rowElement.ParentElement = parent;
            // The collection has to exist before the Add calls below; the order of those calls
            // sets the column order, Cell3 first and Cell4 second.
            rowElement.Cells = new MVCViewTableCellCollection();
            availableEventsRepeaterElemRow1Cell2Table1Row2Cell3 = this.InitializeAvailableEventsRepeaterElemRow1Cell2Table1Row2Cell3Element(rowElement, item, rowIdxAvailableEvents);
            rowElement.Cells.Add(availableEventsRepeaterElemRow1Cell2Table1Row2Cell3);
            availableEventsRepeaterElemRow1Cell2Table1Row2Cell4 = this.InitializeAvailableEventsRepeaterElemRow1Cell2Table1Row2Cell4Element(rowElement, item, rowIdxAvailableEvents);
            rowElement.Cells.Add(availableEventsRepeaterElemRow1Cell2Table1Row2Cell4);
            return rowElement;
        }
        
        /// <summary>
        /// Builds an empty cell: it sets no ChildElements collection and adds no children, and only
        /// its Id carries the outer row index.
        /// </summary>
        public virtual MVCViewTableCell InitializeAvailableEventsRepeaterElemRow1Cell2Table1Row2Cell3Element(MVCViewElement parent, EventForSubscriptionModelValueNode item, int rowIdxAvailableEvents)
        {
            MVCViewTableCell cellElement;
            cellElement = new MVCViewTableCell(null);
            cellElement.Controller = this;
            cellElement.Id = string.Format("rptAvailableEventsRepeater_rpteElem_trRow1_{0}_tdCell2_tblTable1_trRow2_tdCell3", rowIdxAvailableEvents);
            cellElement.ParentElement = parent;
            return cellElement;
        }
        
        /// <summary>
        /// Builds the cell that hosts the alert-groups div, passing item and the outer index on
        /// unchanged.
        /// </summary>
        public virtual MVCViewTableCell InitializeAvailableEventsRepeaterElemRow1Cell2Table1Row2Cell4Element(MVCViewElement parent, EventForSubscriptionModelValueNode item, int rowIdxAvailableEvents)
        {
            MVCViewTableCell cellElement;
            MVCViewDiv availableEventsRepeaterElemRow1Cell2Table1Row2Cell4AlertGroups;
            cellElement = new MVCViewTableCell(null);
            cellElement.Controller = this;
            cellElement.Id = string.Format("rptAvailableEventsRepeater_rpteElem_trRow1_{0}_tdCell2_tblTable1_trRow2_tdCell4", rowIdxAvailableEvents);
            cellElement.ParentElement = parent;
            // The child collection is created before the div initializer runs, because that
            // initializer's result is added here.
            cellElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            availableEventsRepeaterElemRow1Cell2Table1Row2Cell4AlertGroups = this.InitializeAvailableEventsRepeaterElemRow1Cell2Table1Row2Cell4AlertGroupsElement(cellElement, item, rowIdxAvailableEvents);
            cellElement.ChildElements.Add(availableEventsRepeaterElemRow1Cell2Table1Row2Cell4AlertGroups);
            return cellElement;
        }
        
        /// <summary>
        /// Builds the alert-groups div with three children added in a fixed order: the groups
        /// table, the control panel and the not-found div.
        /// </summary>
        public virtual MVCViewDiv InitializeAvailableEventsRepeaterElemRow1Cell2Table1Row2Cell4AlertGroupsElement(MVCViewElement parent, EventForSubscriptionModelValueNode item, int rowIdxAvailableEvents)
        {
            MVCViewDiv divElement;
            MVCViewTable availableEventsRepeaterElemRow1Cell2Table1Row2Cell4AlertGroupsTable1;
            MVCViewDiv availableEventsRepeaterElemRow1Cell2Table1Row2Cell4AlertGroupsControlPanel;
            MVCViewDiv availableEventsRepeaterElemRow1Cell2Table1Row2Cell4AlertGroupsNotFound;
            divElement = new MVCViewDiv(null);
            divElement.Controller = this;
            divElement.Id = string.Format("rptAvailableEventsRepeater_rpteElem_trRow1_{0}_tdCell2_tblTable1_trRow2_tdCell4_divAlertGroups", rowIdxAvailableEvents);
            // The div carries the CSS class "AlertGroupsArea"; the Id still embeds the outer
            // index, e.g. "..._3_..._tdCell4_divAlertGroups".
            divElement.CssClass = "AlertGroupsArea";
            divElement.ParentElement = parent;
            divElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            availableEventsRepeaterElemRow1Cell2Table1Row2Cell4AlertGroupsTable1 = this.InitializeAvailableEventsRepeaterElemRow1Cell2Table1Row2Cell4AlertGroupsTable1Element(divElement, item, rowIdxAvailableEvents);
            divElement.ChildElements.Add(availableEventsRepeaterElemRow1Cell2Table1Row2Cell4AlertGroupsTable1);
            availableEventsRepeaterElemRow1Cell2Table1Row2Cell4AlertGroupsControlPanel = this.InitializeAvailableEventsRepeaterElemRow1Cell2Table1Row2Cell4AlertGroupsControlPanelElement(divElement, item, rowIdxAvailableEvents);
            divElement.ChildElements.Add(availableEventsRepeaterElemRow1Cell2Table1Row2Cell4AlertGroupsControlPanel);
            availableEventsRepeaterElemRow1Cell2Table1Row2Cell4AlertGroupsNotFound = this.InitializeAvailableEventsRepeaterElemRow1Cell2Table1Row2Cell4AlertGroupsNotFoundElement(divElement, item, rowIdxAvailableEvents);
            divElement.ChildElements.Add(availableEventsRepeaterElemRow1Cell2Table1Row2Cell4AlertGroupsNotFound);
            return divElement;
        }
        
        /// <summary>
        /// Wraps the alert-groups repeater in a table whose visibility depends only on the shared
        /// Model, so every outer entry shows or hides this table together.
        /// </summary>
        public virtual MVCViewTable InitializeAvailableEventsRepeaterElemRow1Cell2Table1Row2Cell4AlertGroupsTable1Element(MVCViewElement parent, EventForSubscriptionModelValueNode item, int rowIdxAvailableEvents)
        {
            MVCViewTable tableElement;
            MVCViewRepeater availableEventsRepeaterElemRow1Cell2Table1Row2Cell4AlertGroupsTable1AlertGroupsSelection;
            tableElement = new MVCViewTable(null);
            tableElement.Controller = this;
            tableElement.Id = string.Format("rptAvailableEventsRepeater_rpteElem_trRow1_{0}_tdCell2_tblTable1_trRow2_tdCell4_divAlertGroups_tblTable1", rowIdxAvailableEvents);
            // Visible only when AlertGroups has a value and at least one child node, e.g. with
            // zero alert groups the table is hidden. The && stops Value from being read when
            // HasValue is false.
            tableElement.IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.AlertGroups.HasValue && (this.Model.AlertGroups.Value.ChildNodesCount > 0));
            tableElement.ParentElement = parent;
            tableElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            availableEventsRepeaterElemRow1Cell2Table1Row2Cell4AlertGroupsTable1AlertGroupsSelection = this.InitializeAlertGroupsSelectionElement(tableElement, item, rowIdxAvailableEvents);
            tableElement.ChildElements.Add(availableEventsRepeaterElemRow1Cell2Table1Row2Cell4AlertGroupsTable1AlertGroupsSelection);
            return tableElement;
        }
        
        /// <summary>
        /// Builds the repeater over Model.AlertGroups; its Id uses only the outer index, e.g.
        /// "rptAlertGroupsSelection_2", so each available-event entry gets its own repeater over
        /// the same node.
        /// </summary>
        public virtual MVCViewRepeater InitializeAlertGroupsSelectionElement(MVCViewElement parent, EventForSubscriptionModelValueNode item, int rowIdxAvailableEvents)
        {
            MVCViewRepeater rptAlertGroupsSelection;
            MVCViewRepeaterElementCreator<Fenlalio.CommonLibrary.MvcBase.Alerts.Models.AlertGroupSearchQueryResultSetModelValueNode> elemCreatorAlertGroups;
            rptAlertGroupsSelection = new MVCViewRepeater(null);
            rptAlertGroupsSelection.Controller = this;
            rptAlertGroupsSelection.Id = string.Format("rptAlertGroupsSelection_{0}", rowIdxAvailableEvents);
            // ValueNode is a lambda, so the repeater reads Model.AlertGroups when it asks for its
            // value, not when this method runs.
            rptAlertGroupsSelection.ValueNode = () => this.Model.AlertGroups;
            rptAlertGroupsSelection.ParentElement = parent;
            // The creator is called with a group index and a group node. It builds a repeater
            // element, then one item inside it, then the group row inside the item. The closure
            // also captures item and rowIdxAvailableEvents, so each group row knows which outer
            // event it belongs to.
            elemCreatorAlertGroups = new MVCViewRepeaterElementCreator<Fenlalio.CommonLibrary.MvcBase.Alerts.Models.AlertGroupSearchQueryResultSetModelValueNode>((rowIdxAlertGroups, alertGroupsItem) =>
            {
                MVCViewRepeaterElement repeaterElement;
                MVCViewRepeaterElementItem repeaterItem;
                MVCViewTableRow groupsRow1Element;
                // The element gets the enclosing repeater and the group index, which ties each
                // generated element to its position in rptAlertGroupsSelection.
                repeaterElement = new MVCViewRepeaterElement(rptAlertGroupsSelection, rowIdxAlertGroups, null);
                repeaterElement.Controller = this;
                repeaterItem = new MVCViewRepeaterElementItem(repeaterElement, null);
                repeaterItem.ParentElement = repeaterElement;
                repeaterElement.Items.Add(repeaterItem);
                // Both index pairs are passed down so that the row and its descendants can build
                // ids that are unique across outer and inner repetitions.
                groupsRow1Element = this.InitializeAlertGroupsSelectionGroupsRow1Element(repeaterItem, alertGroupsItem, rowIdxAlertGroups, item, rowIdxAvailableEvents);
                repeaterItem.Elements.Add(groupsRow1Element);
                return repeaterElement;
            });
            // Unlike ValueNode, the creator gets Model.AlertGroups as read at this point, together
            // with the per-group element creator above.
            rptAlertGroupsSelection.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<Fenlalio.CommonLibrary.MvcBase.Alerts.Models.AlertGroupSearchQueryResultSetModelValueNode, Fenlalio.CommonLibrary.MvcBase.Alerts.Models.AlertGroupSearchQueryResultSetModel>(this.Model.AlertGroups, elemCreatorAlertGroups);
            // A node id is assigned only when AlertGroups exists and IsEnabled is true. The node
            // belongs to the shared Model, so each call replaces NodeId; after several outer
            // entries are built, the node carries the name from the last call.
            if ((object.ReferenceEquals(this.Model.AlertGroups, null) != true))
            {
                if ((this.Model.AlertGroups.IsEnabled == true))
                {
                    MVCViewElementNodeIdentifier rptAlertGroupsSelectionNodeId = new MVCViewElementNodeIdentifier(this.Model.AlertGroups);
                    rptAlertGroupsSelectionNodeId.Name = string.Format("rptAlertGroupsSelection_{0}", rowIdxAvailableEvents);
                    this.Model.AlertGroups.NodeId = rptAlertGroupsSelectionNodeId;
                }
            }
            return rptAlertGroupsSelection;
        }
        
        /// <summary>
        /// Builds one alert-group row with two cells, added in order Cell1 then Cell2, each
        /// receiving the group and outer context.
        /// </summary>
        public virtual MVCViewTableRow InitializeAlertGroupsSelectionGroupsRow1Element(MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Alerts.Models.AlertGroupSearchQueryResultSetModelValueNode alertGroupsItem, int rowIdxAlertGroups, EventForSubscriptionModelValueNode item, int rowIdxAvailableEvents)
        {
            MVCViewTableRow rowElement;
            MVCViewTableCell groupsRow1Cell1;
            MVCViewTableCell groupsRow1Cell2;
            rowElement = new MVCViewTableRow(null);
            rowElement.Controller = this;
            // The Id combines both indexes, outer first: outer 2 and group 5 give
            // "rptAlertGroupsSelection_2_rpteGroups_trRow1_5".
            rowElement.Id = string.Format("rptAlertGroupsSelection_{0}_rpteGroups_trRow1_{1}", rowIdxAvailableEvents, rowIdxAlertGroups);
            rowElement.ParentElement = parent;
            rowElement.Cells = new MVCViewTableCellCollection();
            groupsRow1Cell1 = this.InitializeAlertGroupsSelectionGroupsRow1Cell1Element(rowElement, alertGroupsItem, rowIdxAlertGroups, item, rowIdxAvailableEvents);
            rowElement.Cells.Add(groupsRow1Cell1);
            groupsRow1Cell2 = this.InitializeAlertGroupsSelectionGroupsRow1Cell2Element(rowElement, alertGroupsItem, rowIdxAlertGroups, item, rowIdxAvailableEvents);
            rowElement.Cells.Add(groupsRow1Cell2);
            return rowElement;
        }
        
        /// <summary>
        /// Builds the first cell of a group row, which holds the selection checkbox.
        /// </summary>
        public virtual MVCViewTableCell InitializeAlertGroupsSelectionGroupsRow1Cell1Element(MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Alerts.Models.AlertGroupSearchQueryResultSetModelValueNode alertGroupsItem, int rowIdxAlertGroups, EventForSubscriptionModelValueNode item, int rowIdxAvailableEvents)
        {
            MVCViewTableCell cellElement;
            MVCViewCheckBox groupSelectedP3Gen;
            cellElement = new MVCViewTableCell(null);
            cellElement.Controller = this;
            cellElement.Id = string.Format("rptAlertGroupsSelection_{0}_rpteGroups_trRow1_{1}_tdCell1", rowIdxAvailableEvents, rowIdxAlertGroups);
            // The cell width is fixed at 30px, which gives the checkbox a narrow column of
            // constant width.
            cellElement.Width = new System.Web.UI.WebControls.Unit("30px");
            cellElement.ParentElement = parent;
            cellElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The checkbox initializer gets the group node, the event item and both indexes, so it
            // can tie the group selection to the right event entry.
            groupSelectedP3Gen = this.InitializeGroupSelectedP3GenElement(cellElement, alertGroupsItem, rowIdxAlertGroups, item, rowIdxAvailableEvents);
            cellElement.ChildElements.Add(groupSelectedP3Gen);
            return cellElement;
        }
    }
}
