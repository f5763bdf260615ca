/*
 * Builds the view elements for one event row of a procedure event subscription page: a checkbox
 * and a details link for each alert group, and a control panel holding a link that restricts the
 * event's subscription. Each element receives its parent, has Controller set to this instance and
 * gets an id built from the event row index and, where present, the alert group row index, so the
 * same element in different rows gets a different id. The group checkboxes of one event all bind
 * to that event's AssociatedAlertGroups node and add their group identifiers to it. The cell
 * method builds the details link as its child, and the control panel method builds the restriction
 * link as its child, so callers only invoke the outer method.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.CommonBusiness.Mvc.Events.Models;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcBase.Alerts.Models;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.ValidationModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.Helpers;

    /// <summary>
    /// Abstract class ProcedureEventsSubscriptionControllerGenerated. 
    /// Implements the controller for the MVC Web Application BusinessLine.Tendering.ProcedureEventsSubscription actions.
    /// </summary>
    public abstract partial class ProcedureEventsSubscriptionControllerGenerated : BusinessLineControllerBase<ProcedureEventsSubscriptionModel>
    {
        /// <summary>
        /// Methods, used for initialization of controller
        /// </summary>
        public virtual MVCViewCheckBox InitializeGroupSelectedP3GenElement(MVCViewElement parent, AlertGroupSearchQueryResultSetModelValueNode alertGroupsItem, int rowIdxAlertGroups, EventForSubscriptionModelValueNode item, int rowIdxAvailableEvents)
        {
            // A single empty wrapper instance is shared by HelpText and Title below.
            StringValueWrapper tempElementValue = new StringValueWrapper(@"");
            // Stays null unless the event's associated-groups node exists and is enabled.
            MVCViewElementNodeIdentifier tempIdentifier = null;
            
            // Instance the class
    MVCViewCheckBox viewCheckBoxresult = new MVCViewCheckBox("BusinessLine.Tendering.ProcedureEventsSubscription.chkGroupSelectedP3Gen@@");
    viewCheckBoxresult.Controller = this;
    // The event index comes first, then the group index, so event row 2 and group row 5 give
    // "chkGroupSelectedP3Gen_2_5", the same string used as the node identifier's name further
    // down.
    viewCheckBoxresult.Id = string.Format("chkGroupSelectedP3Gen_{0}_{1}", rowIdxAvailableEvents, rowIdxAlertGroups);
    viewCheckBoxresult.Name = string.Format("chkGroupSelectedP3Gen_{0}_{1}", rowIdxAvailableEvents, rowIdxAlertGroups);
    // The lambda reads the node each time it is invoked rather than capturing its current
    // contents.
    viewCheckBoxresult.ValueNode = () => item.Value.AssociatedAlertGroups;
    viewCheckBoxresult.ParentElement = parent;
    viewCheckBoxresult.HelpText = tempElementValue;
    viewCheckBoxresult.Title = tempElementValue;
    // The checkbox submits the group's unique identifier, so each checked box adds one identifier
    // to the shared AssociatedAlertGroups list.
    viewCheckBoxresult.Value = alertGroupsItem.Value.UniqueIdentifier;

            // Set the default values
            viewCheckBoxresult.IsChecked = item.Value.AssociatedAlertGroups.HasValue
						&& item.Value.AssociatedAlertGroups.Value.Exists(delegate(Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode inItem) {
        				// Compares each string in the list with this box's value; if the list node
        				// has no value, the && stops before the search and the box starts
        				// unchecked.
        				return inItem.Value.Equals(viewCheckBoxresult.Value.Value);
					});


            // Assign the NodeId to correspond to the expected in the server side
            if (item.HasValue && item.Value.AssociatedAlertGroups != null && item.Value.AssociatedAlertGroups.IsEnabled)
            {
                // Binding the list node to an identifier lets values posted under the checkbox
                // name be matched back to that node.
                tempIdentifier = new MVCViewElementNodeIdentifier(item.Value.AssociatedAlertGroups);
                tempIdentifier.Name = string.Format("chkGroupSelectedP3Gen_{0}_{1}",rowIdxAvailableEvents,rowIdxAlertGroups);
                // All checkboxes of one event share this node, so each call replaces the
                // identifier and the node keeps the one from the last group built; for groups 0 to
                // 3 of event 2 that is "chkGroupSelectedP3Gen_2_3".
                item.Value.AssociatedAlertGroups.NodeId = tempIdentifier;
            }
			return viewCheckBoxresult;
        }
        /// <summary>
        /// Builds the table cell for one alert group and adds the group's details link as its only
        /// child, passing the cell as that link's parent.
        /// </summary>
        public virtual MVCViewTableCell InitializeAlertGroupsSelectionGroupsRow1Cell2Element(MVCViewElement parent, AlertGroupSearchQueryResultSetModelValueNode alertGroupsItem, int rowIdxAlertGroups, EventForSubscriptionModelValueNode item, int rowIdxAvailableEvents)
        {
            var result = new MVCViewTableCell(null);
            result.Controller = this;
            // Event row 2 and group row 5 give
            // "rptAlertGroupsSelection_2_rpteGroups_trRow1_5_tdCell2", which the details link
            // extends with "_lnkGroupDetails".
            result.Id = string.Format("rptAlertGroupsSelection_{0}_rpteGroups_trRow1_{1}_tdCell2",rowIdxAvailableEvents,rowIdxAlertGroups);
            result.ParentElement = parent;
            result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            
            result.ChildElements.Add(InitializeAlertGroupsSelectionGroupsRow1Cell2GroupDetailsElement(result, alertGroupsItem, rowIdxAlertGroups, item, rowIdxAvailableEvents));
            return result;
        }
        /// <summary>
        /// Methods, used for initialization of rptAlertGroupsSelection.rpteGroups.trRow1.tdCell2.GroupDetails
        /// </summary>
        public virtual MVCViewLink InitializeAlertGroupsSelectionGroupsRow1Cell2GroupDetailsElement(MVCViewElement parent, AlertGroupSearchQueryResultSetModelValueNode alertGroupsItem, int rowIdxAlertGroups, EventForSubscriptionModelValueNode item, int rowIdxAvailableEvents)
        {
            var result = new MVCViewLink(null);
            result.Controller = this;
            result.Id = string.Format("rptAlertGroupsSelection_{0}_rpteGroups_trRow1_{1}_tdCell2_lnkGroupDetails",rowIdxAvailableEvents,rowIdxAlertGroups);
            result.CssClass = "GroupDetailsLink";
            result.ParentElement = parent;

                // The link text is the alert group's Name node, not a fixed string.
                result.Text = alertGroupsItem.Value.Name;
                
                result.OpenInNewWindow = new DelegateValueWrapper<bool>(() => false);
            // Only a format wrapper gets the data-sentencevalues attribute: each format value
            // becomes an entry with an empty intext and its value, or an empty string when the
            // value is absent.
            if (result.Text is StringFormatValueWrapper)
            {
                var listStringFormat = new List<object>();
                var wreapperStringFormat = result.Text as StringFormatValueWrapper;
                foreach (var tempVal in wreapperStringFormat.Values)
                {
                    listStringFormat.Add(new { intext = "", value = tempVal.HasValue ? tempVal.Value : string.Empty });
                }
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(listStringFormat);
            }


                // A click redirects to the Update action of AlertGroupEdit in the Common area,
                // passing the current context URL and the group's unique identifier.
                result.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    AreaName = "Common",
                    ControllerName = "AlertGroupEdit",
                    ActionName = "Update",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                    new MVCViewArgument() { Name = "prevCtxUrl", Value = CurrentContextUrl },
                    new MVCViewArgument() { Name = "uniqueIdentifier", Value = alertGroupsItem.Value.UniqueIdentifier }
                })
                });
            // The action key handed over names the same controller and action as the redirect
            // trigger above.
            GetServiceActionConfiguration(new[] { "AlertGroupEdit.Update" }, result);
            return result;
        }
        /// <summary>
        /// Methods, used for initialization of _lstAvailableEvents._rptAvailableEvents.rpteElem.trRow1.tdCell2.tblTable1.trRow2.tdCell4.AlertGroups.divControlPanel
        /// </summary>
        public virtual MVCViewDiv InitializeAvailableEventsRepeaterElemRow1Cell2Table1Row2Cell4AlertGroupsControlPanelElement(MVCViewElement parent, EventForSubscriptionModelValueNode item, int rowIdxAvailableEvents)
        {
            var result = new MVCViewDiv(null);
            result.Controller = this;
            // Only the event index varies, so there is one control panel per event row.
            result.Id = string.Format("rptAvailableEventsRepeater_rpteElem_trRow1_{0}_tdCell2_tblTable1_trRow2_tdCell4_divAlertGroups_divControlPanel",rowIdxAvailableEvents);
            result.CssClass = "ExtraOptions";
            // Visibility is computed when read and depends on the model's own AlertGroups list
            // rather than on the event's selection, so the panel is hidden when that list has no
            // value or no child nodes.
            result.IsVisible = new DelegateValueWrapper<bool?>(() => Model.AlertGroups.HasValue && Model.AlertGroups.Value.ChildNodesCount > 0);
            result.ParentElement = parent;
            result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            
            // The restriction link is the panel's only child.
            result.ChildElements.Add(InitializeRestrictionsP3GenElement(result, item, rowIdxAvailableEvents));
            return result;
        }
        /// <summary>
        /// Methods, used for initialization of _lstAvailableEvents._rptAvailableEvents.rpteElem.trRow1.tdCell2.tblTable1.trRow2.tdCell4.AlertGroups.divControlPanel.RestrictionsP3Gen
        /// </summary>
        public virtual MVCViewLink InitializeRestrictionsP3GenElement(MVCViewElement parent, EventForSubscriptionModelValueNode item, int rowIdxAvailableEvents)
        {
            // One wrapper supplies the help text, the title and the link text.
            StringValueWrapper tempElementValue = new StringValueWrapper(@"Restrict this event's subscription");

            var result = new MVCViewLink("BusinessLine.Tendering.ProcedureEventsSubscription.lnkRestrictionsP3Gen@");
            result.Controller = this;
            // Event row 3 gives "lnkRestrictionsP3Gen_3".
            result.Id = string.Format("lnkRestrictionsP3Gen_{0}",rowIdxAvailableEvents);
            result.CssClass = "ExtraOptionsItem";
            result.ParentElement = parent;
            result.HelpText = tempElementValue;
            result.Title = tempElementValue;

                result.Text = tempElementValue;
                result.OpenInNewWindow = new DelegateValueWrapper<bool>(() => false);
            if (result.Text is StringFormatValueWrapper)
            {
                var listStringFormat = new List<object>();
                var wreapperStringFormat = result.Text as StringFormatValueWrapper;
                foreach (var tempVal in wreapperStringFormat.Values)
                {
                    listStringFormat.Add(new { intext = "", value = tempVal.HasValue ? tempVal.Value : string.Empty });
                }
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(listStringFormat);
            }


			// A click opens a 500 by 300 modal with id "RestrictProcedureEventSubscriptionModal"
			// showing the Index action of RestrictProcedureEventSubscriptionSupport in this
			// controller's area, passing the event name and event source type; Escape does not
			// close it, while ModalClose is set to true.
			result.OnClick
					.Add(new MVCViewElementOpenNewModalSupportViewTrigger
					{
					ModalDialogId = @"RestrictProcedureEventSubscriptionModal",
					DialogHeight = 300,
                    DialogWidth = 500,
					ScrollBar = false,
					EscClose = false,
					ModalClose = true,
					ShowTitle = true,
					IframeScrollBar = true,
                    AreaName = AREA_NAME,
                    ControllerName = @"RestrictProcedureEventSubscriptionSupport",
                    ActionName = @"Index",
                    Arguments = new MVCViewArgumentCollection(new []{
				new MVCViewArgument {Name ="eventTypeName", Value = item.Value.EventName }, new MVCViewArgument {Name ="eventSourceType", Value = item.Value.EventSourceType }
					})

                    });
			// The link is returned with its click trigger already attached, so the control panel
			// only needs to add it to its children.
			return result;
        }
        }
}
