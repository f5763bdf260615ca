/*
 * Builds the selectable result grid of the event subscription bulk-action screen once per
 * controller instance and stores it in a controller field. The grid takes its rows from
 * Model.MatchingResult. When a result exists, it also gets a numbered and a gradual paginator,
 * both posting to ResultListGoToPage, with gradual paging active. Eight header columns are
 * defined, and five of them carry sort buttons whose AJAX calls to ResultListOrderBy send the
 * whole current search state plus a "sort" value, with a CSS class marking the current order. A
 * row creator then turns each result item into a row holding a checkbox, a hidden Id, six value
 * spans and a detail link, and the result node is tagged with the grid's id. The parent cell field
 * is read as it stands, so it must be set before this call, while the paging-style link is built
 * inside it.
 */
namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
    using AlneDex.CommonBusiness.Mvc.Events.Models;
    
    using AlneDex.CommonBusiness.Services.Contracts.Events;
    
    using AlneDex.Services.Community.Contracts.Events;
    
    using AlneDex.Mvc.Community.Events.Models;
    
    using System;
    using System.Linq;
    using System.Web;
    using System.ServiceModel;
    using System.ComponentModel;
    
    
    using Fenlalio.CommonLibrary.Common.Web;
    
    using Fenlalio.CommonLibrary.Common;
    
    
    
    using Fenlalio.CommonLibrary.MetaModels;
    
    
    using Fenlalio.CommonLibrary.MvcLib.Models;
    
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    
    using Fenlalio.CommonLibrary.MvcLib.Factories;
    
    
    using Fenlalio.CommonLibrary.MvcLib.Managers;
    
    
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    
    
    
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    
    
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validation;
    
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
    
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Binding;
    
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    
    
    using Fenlalio.CommonLibrary.MvcLib;
    
    using Fenlalio.CommonLibrary.MvcBase.Security;
    
    using Fenlalio.CommonLibrary.MvcBase.Models;
    
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    
    using Fenlalio.CommonLibrary.MvcBase.Reporting;
    
    
    using Fenlalio.CommonLibrary.MvcBase;
    
    
    
    using Fenlalio.CommonLibrary.MvcBase.Attributes;
    
    
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Interfaces;
    
    
    using System.Linq;
    
    using System.Web.UI.WebControls;
    
    
    public abstract partial class EventSubscriptionCommunityManagementBulkActionControllerGenerated : CommunityManagementControllerBase<EventSubscriptionCommunityManagementBulkActionModel>
    {
        /// <summary>
        /// Returns nothing; its result is the grid left in the
        /// _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList field, which callers
        /// read after the call. Being virtual, a derived controller can replace the whole build.
        /// Paginator counts, sort arguments and CSS classes take the model values read during this
        /// call. The ValueNode lambda and the row creator read the model later, each time they are
        /// invoked.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement()
        {
            // Lazy guard. Once the grid field is set, later calls return at once, so the grid, its
            // paginators, columns and row creator are built only once per controller instance.
            // Calling this again will not rebuild them with newer model values.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList != null)
            {
                // Returning before any Model access means a repeat call touches no model state,
                // even if MatchingResult, SearchCriteria or OrderParam changed since the first
                // call. Only a null field lets the build run again, and then it creates a fresh
                // grid with fresh header columns.
                return;
            }
            // One empty wrapper serves as both the grid's help text and its title, so the grid
            // shows neither.
            StringValueWrapper grdResultListEmptyValueWrapper = new StringValueWrapper("");
            // The first constructor argument is the grid's resource key and Id is its client
            // element id. The sort triggers below pass the same id through GetId as the
            // selection's GridId, so the two must stay in step.
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = new MVCViewGrid("Community.Events.EventSubscriptionCommunityManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList")
            {
                Controller = this,
                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList",
                ValueNode = () => this.Model.MatchingResult,
                ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1,
                HelpText = grdResultListEmptyValueWrapper,
                Title = grdResultListEmptyValueWrapper,
                TableCssClass = "FenlalioGrid",
                IsSelectable = true,
                IsMultiSelection = true
            };
            // Paginators and the paging-style switch are added only when a result set exists.
            // Before a search runs, or with no result, the grid has no paginator and no
            // change-style button.
            if (Model.MatchingResult.Value != null)
            {
                // Both paginators are built from the same ChildNodesCount and HasMoreChildNodes.
                // The two paging styles therefore describe the same result set and differ only in
                // how pages are offered.
                MVCViewNumberedPaginatorGrid grdResultListPaginator1 = new MVCViewNumberedPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList)
                {
                    PostBackTrigger = new MVCViewElementPostBackTrigger()
                };
                // AREA_NAME is the same value every trigger in this method uses, so paging and
                // sorting requests all go to one area.
                grdResultListPaginator1.PostBackTrigger.AreaName = AREA_NAME;
                // Both paginators name ResultListGoToPage, so a page change reaches one action
                // whichever paging style is active. That action receives the arguments gathered by
                // GetAllMvcViewArguments below.
                grdResultListPaginator1.PostBackTrigger.ActionName = "ResultListGoToPage";
                // The controller is named by its route name, without the Controller suffix. The
                // same literal appears in every trigger in this method, so a rename has to change
                // all of them together.
                grdResultListPaginator1.PostBackTrigger.ControllerName = "EventSubscriptionCommunityManagementBulkAction";
                // The arguments are taken from the current view state at this point. A page change
                // posts the criteria as they were when the grid was built, not as later edited on
                // the client.
                grdResultListPaginator1.PostBackTrigger.Arguments = GetAllMvcViewArguments();
                // The numbered paginator goes in first, at index 0 of Paginators. ActivePaginator
                // is later set by reference to the gradual one, so this insertion order does not
                // decide which paginator is active.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(grdResultListPaginator1);
                // A second paginator over the same grid lets the user switch between numbered and
                // gradual paging. Both post to the same ResultListGoToPage action.
                MVCViewGradualBindPaginatorGrid grdResultListPaginator2 = new MVCViewGradualBindPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList)
                {
                    PostBackTrigger = new MVCViewElementPostBackTrigger()
                };
                // The gradual paginator repeats the numbered one's trigger setup field by field.
                // Its PostBackTrigger is a separate object, so editing one paginator's trigger
                // does not change the other's.
                grdResultListPaginator2.PostBackTrigger.AreaName = AREA_NAME;
                // Same action as the numbered paginator, so both paging styles share one server
                // endpoint and its argument handling.
                grdResultListPaginator2.PostBackTrigger.ActionName = "ResultListGoToPage";
                // Same controller literal as the first paginator. Both must be kept equal for the
                // two paging styles to reach the same controller.
                grdResultListPaginator2.PostBackTrigger.ControllerName = "EventSubscriptionCommunityManagementBulkAction";
                // GetAllMvcViewArguments is called a second time rather than reusing the first
                // paginator's Arguments, so this trigger holds the result of its own call, taken
                // at nearly the same moment from the same state.
                grdResultListPaginator2.PostBackTrigger.Arguments = GetAllMvcViewArguments();
                // Added after the numbered paginator, so it sits at index 1 of Paginators and is
                // the one the ActivePaginator assignment picks.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(grdResultListPaginator2);
                // Gradual binding is the default active paginator. The numbered one stays
                // registered so the change-style button has something to switch to.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator = grdResultListPaginator2;
                // The change-style link must be initialized before it is read from its field on
                // the next line. Otherwise the grid would receive whatever the field held before.
                InitializeMainTableRowMiddleCell1FormGridRowCell1LinkChangePagingStyleElement();
                // After the call above, the link field holds the change-style link, which becomes
                // the grid's switch between the two registered paginators. When
                // MatchingResult.Value is null, this line and the call above are both skipped, so
                // this method does not initialize the link at all.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ChangePagingStyleButton = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle;
            }
            // The selection column has an empty header and no sort button. Its 5% width is part of
            // the column total: 5 + 15 + 20 + 10 + 15 + 15 + 10 + 1 = 91%, so the columns do not
            // fill the full row.
            MVCViewGridHeaderColumn grdResultListCheckCol = new MVCViewGridHeaderColumn("checkHeaderColumn")
            {
                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCheck",
                Text = new StringValueWrapper(String.Empty),
                DisplayOrderBy = false,
                Width = new Unit("5%")
            };
            // Header columns are added in display order. Row cells below refer to them by HeaderId
            // rather than by position.
            this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(grdResultListCheckCol);
            // This header's Id ends in thEventCol, but its text is "Subscription Name". The row
            // cell under it shows the item's Name. It has no sort button.
            MVCViewGridHeaderColumn grdResultListEventCol = new MVCViewGridHeaderColumn("Community.Events.EventSubscriptionCommunityManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEventCol")
            {
                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEventCol",
                Text = new StringValueWrapper("Subscription Name"),
                DisplayOrderBy = false,
                Width = new Unit("15%")
            };
            // This column has no OrderByButton, so no "sort" argument and no CSS class are set for
            // it below, even though its cells show item data. Clicking its header cannot reorder
            // the grid.
            this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(grdResultListEventCol);
            // This header's Id ends in thNameCol and its text is "Event Name". Its cell shows the
            // item's EventName, and its sort trigger sends columnId "NameCol" with a sort value
            // built from "Name".
            MVCViewGridHeaderColumn grdResultListNameCol = new MVCViewGridHeaderColumn("Community.Events.EventSubscriptionCommunityManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol")
            {
                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCol",
                Text = new StringValueWrapper("Event Name"),
                DisplayOrderBy = true,
                OrderByButton = new MVCViewButton(null)
                {
                    Controller = this,
                    Text = new StringValueWrapper("&nbsp;"),
                    OnClick =
                        {
                            new MVCViewElementCallActionTrigger() {
                                // Every sort trigger carries the whole search state as literal
                                // values captured now: the free text, the page, the index range,
                                // the paging style, the advanced-params flag, the current order,
                                // the criteria fields and the perspective. This lets
                                // ResultListOrderBy rerun the same search in the new order. A
                                // criterion left out of this list would be lost on sorting.
                                AreaName = AREA_NAME, 
                                ControllerName = "EventSubscriptionCommunityManagementBulkAction", 
                                ActionName = "ResultListOrderBy", 
                                UseAjax = true, 
                                Arguments = new MVCViewArgumentCollection(
                                    new MVCViewArgument[] {
                                        new MVCViewArgument() {Name = "columnId", 
                                            Value = new MVCViewLiteralArgumentValue() {Value = "NameCol"}}, 
                                        new MVCViewArgument() {Name = "AllWords2Search", 
                                            Value = new MVCViewLiteralArgumentValue() {Value = ((MVCManSearchQueryParametersModelBase)this.Model.SearchCriteria.Value).AllWords2Search}}, 
                                        new MVCViewArgument() {Name = "PageNumber", 
                                            Value = new MVCViewLiteralArgumentValue() {Value = this.Model.PageNumber}}, 
                                        new MVCViewArgument() {Name = "StartIdx", 
                                            Value = new MVCViewLiteralArgumentValue() {Value = this.Model.SearchCriteria.Value.StartIdx}}, 
                                        new MVCViewArgument() {Name = "EndIdx", 
                                            Value = new MVCViewLiteralArgumentValue() {Value = this.Model.SearchCriteria.Value.EndIdx}}, 
                                        new MVCViewArgument() {Name = "CurrentPagingStyle", 
                                            Value = new MVCViewLiteralArgumentValue() {Value = this.Model.CurrentPagingStyle}}, 
                                        new MVCViewArgument() {Name = "DisplayAdvancedParams", 
                                            Value = new MVCViewLiteralArgumentValue() {Value = this.Model.DisplayAdvancedParams}}, 
                                        new MVCViewArgument() {Name = "OrderParam", 
                                            Value = new MVCViewLiteralArgumentValue() {Value = this.Model.SearchCriteria.Value.OrderParam}}, 
                                        new MVCViewArgument() {Name = "SearchExecuted", 
                                            Value = new MVCViewLiteralArgumentValue() {Value = this.Model.SearchExecuted}}, 
                                        new MVCViewArgument() {Name = "Name", 
                                            Value = new MVCViewLiteralArgumentValue() {Value = this.Model.SearchCriteria.Value.Name}}, 
                                        new MVCViewArgument() {Name = "EventName", 
                                            Value = new MVCViewLiteralArgumentValue() {Value = this.Model.SearchCriteria.Value.EventName}}, 
                                        new MVCViewArgument() {Name = "Description", 
                                            Value = new MVCViewLiteralArgumentValue() {Value = this.Model.SearchCriteria.Value.Description}}, 
                                        new MVCViewArgument() {Name = "JobType", 
                                            Value = new MVCViewLiteralArgumentValue() {Value = this.Model.SearchCriteria.Value.JobType}}, 
                                        new MVCViewArgument() {Name = "BeginDate", 
                                            Value = new MVCViewLiteralArgumentValue() {Value = this.Model.SearchCriteria.Value.BeginDate}}, 
                                        new MVCViewArgument() {Name = "EndDate", 
                                            Value = new MVCViewLiteralArgumentValue() {Value = this.Model.SearchCriteria.Value.EndDate}}, 
                                        new MVCViewArgument() {Name = "State", 
                                            Value = new MVCViewLiteralArgumentValue() {Value = this.Model.SearchCriteria.Value.State}}, 
                                        new MVCViewArgument() {Name = "Perspective", 
                                            Value = new MVCViewLiteralArgumentValue() {Value = this.Model.CurrentPerspective}}, 
                                        new MVCViewArgument() {Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", 
                                            Value = new MVCViewSelectionArgumentValue() {
                                                GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), 
                                                MultiSelection = true}}})
                            }
                        }
                },
                Width = new Unit("20%")
            };
            // Event Name is added third. The column object stays in a local variable so that, once
            // all headers exist, its button's first trigger can get the "sort" argument and the
            // button its CSS class.
            this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(grdResultListNameCol);
            // Subscription Type follows the Event Name pattern: a sortable header, 10% wide, whose
            // button trigger is built now and completed later with its "sort" value. Each sortable
            // column's columnId is its header Id suffix without "th", here "JobTypeCol" for
            // thJobTypeCol.
            MVCViewGridHeaderColumn grdResultListJobTypeCol = new MVCViewGridHeaderColumn("Community.Events.EventSubscriptionCommunityManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdJobTypeCol")
            {
                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thJobTypeCol",
                Text = new StringValueWrapper("Subscription Type"),
                DisplayOrderBy = true,
                OrderByButton = new MVCViewButton(null)
                {
                    Controller = this,
                    Text = new StringValueWrapper("&nbsp;"),
                    OnClick =
                        {
                            new MVCViewElementCallActionTrigger() {
                                // Same argument set as the Name column. Only columnId differs, and
                                // the sort argument added later uses "JobType".
                                AreaName = AREA_NAME, 
                                ControllerName = "EventSubscriptionCommunityManagementBulkAction", 
                                ActionName = "ResultListOrderBy", 
                                UseAjax = true, 
                                Arguments = new MVCViewArgumentCollection(
                                    new MVCViewArgument[] {
                                        new MVCViewArgument() {Name = "columnId", 
                                            Value = new MVCViewLiteralArgumentValue() {Value = "JobTypeCol"}}, 
                                        new MVCViewArgument() {Name = "AllWords2Search", 
                                            Value = new MVCViewLiteralArgumentValue() {Value = ((MVCManSearchQueryParametersModelBase)this.Model.SearchCriteria.Value).AllWords2Search}}, 
                                        new MVCViewArgument() {Name = "PageNumber", 
                                            Value = new MVCViewLiteralArgumentValue() {Value = this.Model.PageNumber}}, 
                                        new MVCViewArgument() {Name = "StartIdx", 
                                            Value = new MVCViewLiteralArgumentValue() {Value = this.Model.SearchCriteria.Value.StartIdx}}, 
                                        new MVCViewArgument() {Name = "EndIdx", 
                                            Value = new MVCViewLiteralArgumentValue() {Value = this.Model.SearchCriteria.Value.EndIdx}}, 
                                        new MVCViewArgument() {Name = "CurrentPagingStyle", 
                                            Value = new MVCViewLiteralArgumentValue() {Value = this.Model.CurrentPagingStyle}}, 
                                        new MVCViewArgument() {Name = "DisplayAdvancedParams", 
                                            Value = new MVCViewLiteralArgumentValue() {Value = this.Model.DisplayAdvancedParams}}, 
                                        new MVCViewArgument() {Name = "OrderParam", 
                                            Value = new MVCViewLiteralArgumentValue() {Value = this.Model.SearchCriteria.Value.OrderParam}}, 
                                        new MVCViewArgument() {Name = "SearchExecuted", 
                                            Value = new MVCViewLiteralArgumentValue() {Value = this.Model.SearchExecuted}}, 
                                        new MVCViewArgument() {Name = "Name", 
                                            Value = new MVCViewLiteralArgumentValue() {Value = this.Model.SearchCriteria.Value.Name}}, 
                                        new MVCViewArgument() {Name = "EventName", 
                                            Value = new MVCViewLiteralArgumentValue() {Value = this.Model.SearchCriteria.Value.EventName}}, 
                                        new MVCViewArgument() {Name = "Description", 
                                            Value = new MVCViewLiteralArgumentValue() {Value = this.Model.SearchCriteria.Value.Description}}, 
                                        new MVCViewArgument() {Name = "JobType", 
                                            Value = new MVCViewLiteralArgumentValue() {Value = this.Model.SearchCriteria.Value.JobType}}, 
                                        new MVCViewArgument() {Name = "BeginDate", 
                                            Value = new MVCViewLiteralArgumentValue() {Value = this.Model.SearchCriteria.Value.BeginDate}}, 
                                        new MVCViewArgument() {Name = "EndDate", 
                                            Value = new MVCViewLiteralArgumentValue() {Value = this.Model.SearchCriteria.Value.EndDate}}, 
                                        new MVCViewArgument() {Name = "State", 
                                            Value = new MVCViewLiteralArgumentValue() {Value = this.Model.SearchCriteria.Value.State}}, 
                                        new MVCViewArgument() {Name = "Perspective", 
                                            Value = new MVCViewLiteralArgumentValue() {Value = this.Model.CurrentPerspective}}, 
                                        new MVCViewArgument() {Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", 
                                            Value = new MVCViewSelectionArgumentValue() {
                                                GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), 
                                                MultiSelection = true}}})
                            }
                        }
                },
                Width = new Unit("10%")
            };
            // Added fourth. Start Date, End Date, Status and the detail column follow it in that
            // order.
            this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(grdResultListJobTypeCol);
            // Start Date is sortable and 15% wide. Its trigger sends columnId "BeginDateCol", the
            // suffix of its thBeginDateCol header Id, and the "sort" prefix added later is
            // "BeginDate".
            MVCViewGridHeaderColumn grdResultListBeginDateCol = new MVCViewGridHeaderColumn("Community.Events.EventSubscriptionCommunityManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdBeginDateCol")
            {
                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thBeginDateCol",
                Text = new StringValueWrapper("Start Date"),
                DisplayOrderBy = true,
                OrderByButton = new MVCViewButton(null)
                {
                    Controller = this,
                    Text = new StringValueWrapper("&nbsp;"),
                    OnClick =
                        {
                            new MVCViewElementCallActionTrigger() {
                                // Same argument set as the other sort buttons. columnId is
                                // "BeginDateCol", and the sort argument added later uses
                                // "BeginDate".
                                AreaName = AREA_NAME, 
                                ControllerName = "EventSubscriptionCommunityManagementBulkAction", 
                                ActionName = "ResultListOrderBy", 
                                UseAjax = true, 
                                Arguments = new MVCViewArgumentCollection(
                                    new MVCViewArgument[] {
                                        new MVCViewArgument() {Name = "columnId", 
                                            Value = new MVCViewLiteralArgumentValue() {Value = "BeginDateCol"}}, 
                                        new MVCViewArgument() {Name = "AllWords2Search", 
                                            Value = new MVCViewLiteralArgumentValue() {Value = ((MVCManSearchQueryParametersModelBase)this.Model.SearchCriteria.Value).AllWords2Search}}, 
                                        new MVCViewArgument() {Name = "PageNumber", 
                                            Value = new MVCViewLiteralArgumentValue() {Value = this.Model.PageNumber}}, 
                                        new MVCViewArgument() {Name = "StartIdx", 
                                            Value = new MVCViewLiteralArgumentValue() {Value = this.Model.SearchCriteria.Value.StartIdx}}, 
                                        new MVCViewArgument() {Name = "EndIdx", 
                                            Value = new MVCViewLiteralArgumentValue() {Value = this.Model.SearchCriteria.Value.EndIdx}}, 
                                        new MVCViewArgument() {Name = "CurrentPagingStyle", 
                                            Value = new MVCViewLiteralArgumentValue() {Value = this.Model.CurrentPagingStyle}}, 
                                        new MVCViewArgument() {Name = "DisplayAdvancedParams", 
                                            Value = new MVCViewLiteralArgumentValue() {Value = this.Model.DisplayAdvancedParams}}, 
                                        new MVCViewArgument() {Name = "OrderParam", 
                                            Value = new MVCViewLiteralArgumentValue() {Value = this.Model.SearchCriteria.Value.OrderParam}}, 
                                        new MVCViewArgument() {Name = "SearchExecuted", 
                                            Value = new MVCViewLiteralArgumentValue() {Value = this.Model.SearchExecuted}}, 
                                        new MVCViewArgument() {Name = "Name", 
                                            Value = new MVCViewLiteralArgumentValue() {Value = this.Model.SearchCriteria.Value.Name}}, 
                                        new MVCViewArgument() {Name = "EventName", 
                                            Value = new MVCViewLiteralArgumentValue() {Value = this.Model.SearchCriteria.Value.EventName}}, 
                                        new MVCViewArgument() {Name = "Description", 
                                            Value = new MVCViewLiteralArgumentValue() {Value = this.Model.SearchCriteria.Value.Description}}, 
                                        new MVCViewArgument() {Name = "JobType", 
                                            Value = new MVCViewLiteralArgumentValue() {Value = this.Model.SearchCriteria.Value.JobType}}, 
                                        new MVCViewArgument() {Name = "BeginDate", 
                                            Value = new MVCViewLiteralArgumentValue() {Value = this.Model.SearchCriteria.Value.BeginDate}}, 
                                        new MVCViewArgument() {Name = "EndDate", 
                                            Value = new MVCViewLiteralArgumentValue() {Value = this.Model.SearchCriteria.Value.EndDate}}, 
                                        new MVCViewArgument() {Name = "State", 
                                            Value = new MVCViewLiteralArgumentValue() {Value = this.Model.SearchCriteria.Value.State}}, 
                                        new MVCViewArgument() {Name = "Perspective", 
                                            Value = new MVCViewLiteralArgumentValue() {Value = this.Model.CurrentPerspective}}, 
                                        new MVCViewArgument() {Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", 
                                            Value = new MVCViewSelectionArgumentValue() {
                                                GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), 
                                                MultiSelection = true}}})
                            }
                        }
                },
                Width = new Unit("15%")
            };
            // Added fifth, between Subscription Type and End Date. Its button is completed after
            // all headers are in place, like the others.
            this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(grdResultListBeginDateCol);
            // End Date mirrors Start Date: sortable, 15% wide, with columnId "EndDateCol" and,
            // later, the "EndDate" sort prefix. The BeginDate and EndDate entries in its argument
            // list are the search criteria, not the sort key.
            MVCViewGridHeaderColumn grdResultListEndDateCol = new MVCViewGridHeaderColumn("Community.Events.EventSubscriptionCommunityManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEndDateCol")
            {
                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEndDateCol",
                Text = new StringValueWrapper("End Date"),
                DisplayOrderBy = true,
                OrderByButton = new MVCViewButton(null)
                {
                    Controller = this,
                    Text = new StringValueWrapper("&nbsp;"),
                    OnClick =
                        {
                            new MVCViewElementCallActionTrigger() {
                                // Same argument set as the other sort buttons. columnId is
                                // "EndDateCol", and the sort argument added later uses "EndDate".
                                AreaName = AREA_NAME, 
                                ControllerName = "EventSubscriptionCommunityManagementBulkAction", 
                                ActionName = "ResultListOrderBy", 
                                UseAjax = true, 
                                Arguments = new MVCViewArgumentCollection(
                                    new MVCViewArgument[] {
                                        new MVCViewArgument() {Name = "columnId", 
                                            Value = new MVCViewLiteralArgumentValue() {Value = "EndDateCol"}}, 
                                        new MVCViewArgument() {Name = "AllWords2Search", 
                                            Value = new MVCViewLiteralArgumentValue() {Value = ((MVCManSearchQueryParametersModelBase)this.Model.SearchCriteria.Value).AllWords2Search}}, 
                                        new MVCViewArgument() {Name = "PageNumber", 
                                            Value = new MVCViewLiteralArgumentValue() {Value = this.Model.PageNumber}}, 
                                        new MVCViewArgument() {Name = "StartIdx", 
                                            Value = new MVCViewLiteralArgumentValue() {Value = this.Model.SearchCriteria.Value.StartIdx}}, 
                                        new MVCViewArgument() {Name = "EndIdx", 
                                            Value = new MVCViewLiteralArgumentValue() {Value = this.Model.SearchCriteria.Value.EndIdx}}, 
                                        new MVCViewArgument() {Name = "CurrentPagingStyle", 
                                            Value = new MVCViewLiteralArgumentValue() {Value = this.Model.CurrentPagingStyle}}, 
                                        new MVCViewArgument() {Name = "DisplayAdvancedParams", 
                                            Value = new MVCViewLiteralArgumentValue() {Value = this.Model.DisplayAdvancedParams}}, 
                                        new MVCViewArgument() {Name = "OrderParam", 
                                            Value = new MVCViewLiteralArgumentValue() {Value = this.Model.SearchCriteria.Value.OrderParam}}, 
                                        new MVCViewArgument() {Name = "SearchExecuted", 
                                            Value = new MVCViewLiteralArgumentValue() {Value = this.Model.SearchExecuted}}, 
                                        new MVCViewArgument() {Name = "Name", 
                                            Value = new MVCViewLiteralArgumentValue() {Value = this.Model.SearchCriteria.Value.Name}}, 
                                        new MVCViewArgument() {Name = "EventName", 
                                            Value = new MVCViewLiteralArgumentValue() {Value = this.Model.SearchCriteria.Value.EventName}}, 
                                        new MVCViewArgument() {Name = "Description", 
                                            Value = new MVCViewLiteralArgumentValue() {Value = this.Model.SearchCriteria.Value.Description}}, 
                                        new MVCViewArgument() {Name = "JobType", 
                                            Value = new MVCViewLiteralArgumentValue() {Value = this.Model.SearchCriteria.Value.JobType}}, 
                                        new MVCViewArgument() {Name = "BeginDate", 
                                            Value = new MVCViewLiteralArgumentValue() {Value = this.Model.SearchCriteria.Value.BeginDate}}, 
                                        new MVCViewArgument() {Name = "EndDate", 
                                            Value = new MVCViewLiteralArgumentValue() {Value = this.Model.SearchCriteria.Value.EndDate}}, 
                                        new MVCViewArgument() {Name = "State", 
                                            Value = new MVCViewLiteralArgumentValue() {Value = this.Model.SearchCriteria.Value.State}}, 
                                        new MVCViewArgument() {Name = "Perspective", 
                                            Value = new MVCViewLiteralArgumentValue() {Value = this.Model.CurrentPerspective}}, 
                                        new MVCViewArgument() {Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", 
                                            Value = new MVCViewSelectionArgumentValue() {
                                                GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), 
                                                MultiSelection = true}}})
                            }
                        }
                },
                Width = new Unit("15%")
            };
            // Added sixth. Two more headers follow it: Status and the detail column.
            this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(grdResultListEndDateCol);
            // Status is the last sortable column and is 10% wide. Its "State" argument is the
            // state search criterion, which is separate from the "ActivationState" prefix of the
            // sort value added later. Renaming one does not rename the other.
            MVCViewGridHeaderColumn grdResultListStateCol = new MVCViewGridHeaderColumn("Community.Events.EventSubscriptionCommunityManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol")
            {
                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStateCol",
                Text = new StringValueWrapper("Status"),
                DisplayOrderBy = true,
                OrderByButton = new MVCViewButton(null)
                {
                    Controller = this,
                    Text = new StringValueWrapper("&nbsp;"),
                    OnClick =
                        {
                            new MVCViewElementCallActionTrigger() {
                                // Same argument set as the other sort buttons. columnId is
                                // "StateCol", but the sort argument added later uses
                                // "ActivationState", not "State".
                                AreaName = AREA_NAME, 
                                ControllerName = "EventSubscriptionCommunityManagementBulkAction", 
                                ActionName = "ResultListOrderBy", 
                                UseAjax = true, 
                                Arguments = new MVCViewArgumentCollection(
                                    new MVCViewArgument[] {
                                        new MVCViewArgument() {Name = "columnId", 
                                            Value = new MVCViewLiteralArgumentValue() {Value = "StateCol"}}, 
                                        new MVCViewArgument() {Name = "AllWords2Search", 
                                            Value = new MVCViewLiteralArgumentValue() {Value = ((MVCManSearchQueryParametersModelBase)this.Model.SearchCriteria.Value).AllWords2Search}}, 
                                        new MVCViewArgument() {Name = "PageNumber", 
                                            Value = new MVCViewLiteralArgumentValue() {Value = this.Model.PageNumber}}, 
                                        new MVCViewArgument() {Name = "StartIdx", 
                                            Value = new MVCViewLiteralArgumentValue() {Value = this.Model.SearchCriteria.Value.StartIdx}}, 
                                        new MVCViewArgument() {Name = "EndIdx", 
                                            Value = new MVCViewLiteralArgumentValue() {Value = this.Model.SearchCriteria.Value.EndIdx}}, 
                                        new MVCViewArgument() {Name = "CurrentPagingStyle", 
                                            Value = new MVCViewLiteralArgumentValue() {Value = this.Model.CurrentPagingStyle}}, 
                                        new MVCViewArgument() {Name = "DisplayAdvancedParams", 
                                            Value = new MVCViewLiteralArgumentValue() {Value = this.Model.DisplayAdvancedParams}}, 
                                        new MVCViewArgument() {Name = "OrderParam", 
                                            Value = new MVCViewLiteralArgumentValue() {Value = this.Model.SearchCriteria.Value.OrderParam}}, 
                                        new MVCViewArgument() {Name = "SearchExecuted", 
                                            Value = new MVCViewLiteralArgumentValue() {Value = this.Model.SearchExecuted}}, 
                                        new MVCViewArgument() {Name = "Name", 
                                            Value = new MVCViewLiteralArgumentValue() {Value = this.Model.SearchCriteria.Value.Name}}, 
                                        new MVCViewArgument() {Name = "EventName", 
                                            Value = new MVCViewLiteralArgumentValue() {Value = this.Model.SearchCriteria.Value.EventName}}, 
                                        new MVCViewArgument() {Name = "Description", 
                                            Value = new MVCViewLiteralArgumentValue() {Value = this.Model.SearchCriteria.Value.Description}}, 
                                        new MVCViewArgument() {Name = "JobType", 
                                            Value = new MVCViewLiteralArgumentValue() {Value = this.Model.SearchCriteria.Value.JobType}}, 
                                        new MVCViewArgument() {Name = "BeginDate", 
                                            Value = new MVCViewLiteralArgumentValue() {Value = this.Model.SearchCriteria.Value.BeginDate}}, 
                                        new MVCViewArgument() {Name = "EndDate", 
                                            Value = new MVCViewLiteralArgumentValue() {Value = this.Model.SearchCriteria.Value.EndDate}}, 
                                        new MVCViewArgument() {Name = "State", 
                                            Value = new MVCViewLiteralArgumentValue() {Value = this.Model.SearchCriteria.Value.State}}, 
                                        new MVCViewArgument() {Name = "Perspective", 
                                            Value = new MVCViewLiteralArgumentValue() {Value = this.Model.CurrentPerspective}}, 
                                        new MVCViewArgument() {Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", 
                                            Value = new MVCViewSelectionArgumentValue() {
                                                GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), 
                                                MultiSelection = true}}})
                            }
                        }
                },
                Width = new Unit("10%")
            };
            // Added seventh. Only the detail column comes after it, so Status is the rightmost
            // sortable header.
            this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(grdResultListStateCol);
            // The detail column passes a null resource key and an empty header, holds only the
            // per-row detail link, and cannot be sorted. Its 1% width is the narrowest column.
            MVCViewGridHeaderColumn grdResultListDetailCol = new MVCViewGridHeaderColumn(null)
            {
                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailCol",
                Text = new StringValueWrapper(""),
                DisplayOrderBy = false,
                Width = new Unit("1%")
            };
            // The sort arguments and button styles are set only after all headers exist. The casts
            // below take OnClick[0], which relies on each sort button having exactly the one
            // call-action trigger built above as its first trigger.
            this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(grdResultListDetailCol);
            ((MVCViewElementCallActionTrigger)grdResultListNameCol.OrderByButton.OnClick[0]).Arguments.Add(new MVCViewArgument()
            {
                Name = "sort",
                Value = new MVCViewLiteralArgumentValue()
                {
                    Value = "Name" + base.SwapSortOrder(this.Model.SearchCriteria.Value.OrderParam.Value)
                }
            });
            // The button's CSS class shows the sort state. "OrderByButtonASC" or
            // "OrderByButtonDESC" appears only when the current order is this column's Asc or Desc
            // value. Every other column gets the neutral "OrderByButton". Since OrderParam holds
            // one value, at most one column shows a direction.
            if (((Nullable<EventSubscriptionIndexedSearchCommunityOrderParamDataContract>)this.Model.SearchCriteria.Value.OrderParam.Value) == EventSubscriptionIndexedSearchCommunityOrderParamDataContract.NameAsc)
            {
                // Reached when OrderParam is NameAsc. The "sort" value added just above comes from
                // that same OrderParam, so the button both shows the current direction and sends
                // "Name" followed by whatever SwapSortOrder returns for it.
                grdResultListNameCol.OrderByButton.CssClass = "OrderByButtonASC";
            }
            else if (((Nullable<EventSubscriptionIndexedSearchCommunityOrderParamDataContract>)this.Model.SearchCriteria.Value.OrderParam.Value) == EventSubscriptionIndexedSearchCommunityOrderParamDataContract.NameDesc)
            {
                // NameDesc is tested only after NameAsc fails. Both cannot hold at once, so the
                // chain sets exactly one class.
                grdResultListNameCol.OrderByButton.CssClass = "OrderByButtonDESC";
            }
            else
            {
                // Any other order, such as one on another column or a null OrderParam value (for
                // which both comparisons are false), leaves Event Name with the neutral class.
                grdResultListNameCol.OrderByButton.CssClass = "OrderByButton";
            }
            ((MVCViewElementCallActionTrigger)grdResultListJobTypeCol.OrderByButton.OnClick[0]).Arguments.Add(new MVCViewArgument()
            {
                Name = "sort",
                Value = new MVCViewLiteralArgumentValue()
                {
                    Value = "JobType" + base.SwapSortOrder(this.Model.SearchCriteria.Value.OrderParam.Value)
                }
            });
            // Same rule for Subscription Type: JobTypeAsc and JobTypeDesc mark this column, and
            // anything else leaves it neutral.
            if (((Nullable<EventSubscriptionIndexedSearchCommunityOrderParamDataContract>)this.Model.SearchCriteria.Value.OrderParam.Value) == EventSubscriptionIndexedSearchCommunityOrderParamDataContract.JobTypeAsc)
            {
                // Reached when the current order is JobTypeAsc. The "sort" value sent by this
                // button was built from the same OrderParam just above.
                grdResultListJobTypeCol.OrderByButton.CssClass = "OrderByButtonASC";
            }
            else if (((Nullable<EventSubscriptionIndexedSearchCommunityOrderParamDataContract>)this.Model.SearchCriteria.Value.OrderParam.Value) == EventSubscriptionIndexedSearchCommunityOrderParamDataContract.JobTypeDesc)
            {
                // Worked case: with OrderParam JobTypeDesc, the Event Name chain matches neither
                // test and sets "OrderByButton", this test matches and sets "OrderByButtonDESC",
                // and the Start Date, End Date and Status chains all fall to their neutral else.
                grdResultListJobTypeCol.OrderByButton.CssClass = "OrderByButtonDESC";
            }
            else
            {
                // Neutral for every order not on Subscription Type. All five buttons pass the same
                // OrderParam to SwapSortOrder, so they differ only in their prefix.
                grdResultListJobTypeCol.OrderByButton.CssClass = "OrderByButton";
            }
            ((MVCViewElementCallActionTrigger)grdResultListBeginDateCol.OrderByButton.OnClick[0]).Arguments.Add(new MVCViewArgument()
            {
                Name = "sort",
                Value = new MVCViewLiteralArgumentValue()
                {
                    Value = "BeginDate" + base.SwapSortOrder(this.Model.SearchCriteria.Value.OrderParam.Value)
                }
            });
            // Same rule for Start Date, keyed on BeginDateAsc and BeginDateDesc.
            if (((Nullable<EventSubscriptionIndexedSearchCommunityOrderParamDataContract>)this.Model.SearchCriteria.Value.OrderParam.Value) == EventSubscriptionIndexedSearchCommunityOrderParamDataContract.BeginDateAsc)
            {
                // Start Date marked ascending when OrderParam is BeginDateAsc. Its sort prefix
                // "BeginDate" and the enum names share the same stem.
                grdResultListBeginDateCol.OrderByButton.CssClass = "OrderByButtonASC";
            }
            else if (((Nullable<EventSubscriptionIndexedSearchCommunityOrderParamDataContract>)this.Model.SearchCriteria.Value.OrderParam.Value) == EventSubscriptionIndexedSearchCommunityOrderParamDataContract.BeginDateDesc)
            {
                // BeginDateDesc marks the Start Date button as descending. No other column's chain
                // can match this value.
                grdResultListBeginDateCol.OrderByButton.CssClass = "OrderByButtonDESC";
            }
            else
            {
                // Start Date stays neutral for any order set on another column or for no order.
                grdResultListBeginDateCol.OrderByButton.CssClass = "OrderByButton";
            }
            ((MVCViewElementCallActionTrigger)grdResultListEndDateCol.OrderByButton.OnClick[0]).Arguments.Add(new MVCViewArgument()
            {
                Name = "sort",
                Value = new MVCViewLiteralArgumentValue()
                {
                    Value = "EndDate" + base.SwapSortOrder(this.Model.SearchCriteria.Value.OrderParam.Value)
                }
            });
            // Same rule for End Date, keyed on EndDateAsc and EndDateDesc.
            if (((Nullable<EventSubscriptionIndexedSearchCommunityOrderParamDataContract>)this.Model.SearchCriteria.Value.OrderParam.Value) == EventSubscriptionIndexedSearchCommunityOrderParamDataContract.EndDateAsc)
            {
                // EndDateAsc marks End Date ascending, using the same three-way chain as the other
                // sortable columns.
                grdResultListEndDateCol.OrderByButton.CssClass = "OrderByButtonASC";
            }
            else if (((Nullable<EventSubscriptionIndexedSearchCommunityOrderParamDataContract>)this.Model.SearchCriteria.Value.OrderParam.Value) == EventSubscriptionIndexedSearchCommunityOrderParamDataContract.EndDateDesc)
            {
                // EndDateDesc marks End Date descending.
                grdResultListEndDateCol.OrderByButton.CssClass = "OrderByButtonDESC";
            }
            else
            {
                // Neutral otherwise. Adding another sortable column would need its own trigger,
                // its "sort" argument and a chain like this one.
                grdResultListEndDateCol.OrderByButton.CssClass = "OrderByButton";
            }
            ((MVCViewElementCallActionTrigger)grdResultListStateCol.OrderByButton.OnClick[0]).Arguments.Add(new MVCViewArgument()
            {
                Name = "sort",
                Value = new MVCViewLiteralArgumentValue()
                {
                    Value = "ActivationState" + base.SwapSortOrder(this.Model.SearchCriteria.Value.OrderParam.Value)
                }
            });
            // Same rule for Status, keyed on ActivationStateAsc and ActivationStateDesc. These
            // names match the "ActivationState" prefix sent above.
            if (((Nullable<EventSubscriptionIndexedSearchCommunityOrderParamDataContract>)this.Model.SearchCriteria.Value.OrderParam.Value) == EventSubscriptionIndexedSearchCommunityOrderParamDataContract.ActivationStateAsc)
            {
                // ActivationStateAsc marks Status ascending. The column's own names use "State",
                // but the enum members and sort prefix use "ActivationState".
                grdResultListStateCol.OrderByButton.CssClass = "OrderByButtonASC";
            }
            else if (((Nullable<EventSubscriptionIndexedSearchCommunityOrderParamDataContract>)this.Model.SearchCriteria.Value.OrderParam.Value) == EventSubscriptionIndexedSearchCommunityOrderParamDataContract.ActivationStateDesc)
            {
                // ActivationStateDesc marks Status descending.
                grdResultListStateCol.OrderByButton.CssClass = "OrderByButtonDESC";
            }
            else
            {
                // This is the last of the five chains. Since OrderParam holds a single value, at
                // most one sortable column ends up with a direction class after all five have run.
                grdResultListStateCol.OrderByButton.CssClass = "OrderByButton";
            }
            // The row creator is called once per result item with that item's zero-based index. It
            // builds one row with eight cells, in the same order as the header columns.
            MVCViewGridRowCreator<EventSubscriptionIndexedSearchCommunityQueryResultSetModelValueNode> grdResultListRowCreator = new MVCViewGridRowCreator<EventSubscriptionIndexedSearchCommunityQueryResultSetModelValueNode>(((Func<Int32, EventSubscriptionIndexedSearchCommunityQueryResultSetModelValueNode, MVCViewGridRow>)((int rowIdxResultList, EventSubscriptionIndexedSearchCommunityQueryResultSetModelValueNode item) =>
            {
                // Each row is built from the grid, the row index and a null third argument.
                // IsVisible is read from the grid when the creator runs, not when this method
                // runs, so a grid hidden after being built still yields rows that copy its hidden
                // state.
                MVCViewGridRow grdResultListRow1 = new MVCViewGridRow(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, rowIdxResultList, null)
                {
                    Controller = this,
                    IsVisible = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible
                };
                // The selection cell sets no Width of its own, unlike the other seven cells; only
                // its header column carries the 5%. It is also the only cell given the
                // GridSelectionCell class.
                MVCViewGridColumn grdResultListRow1Cell1 = new MVCViewGridColumn(grdResultListRow1, null)
                {
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCheck",
                    HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCheck",
                    CssClass = "GridSelectionCell"
                };
                // The selection cell is added first, matching the selection header's first place
                // among the header columns.
                grdResultListRow1.Columns.Add(grdResultListRow1Cell1);
                // The checkbox Id gets the row index as a suffix so every row has a distinct
                // element id. For example, row 3 ends in "_chkCheck_3". Name is the same for every
                // row, so checked boxes post back as one list under a single key.
                MVCViewCheckBox grdResultListRow1Cell1Check1 = new MVCViewCheckBox(null)
                {
                    Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_chkCheck_{0}", rowIdxResultList),
                    IsVisible = BooleanValueWrapper.TRUE,
                    Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_chkCheck",
                    IsChecked = ((base.Model.EventSubscriptionsSelected.HasValue) && (base.Model.EventSubscriptionsSelected.Value.Any<Int64ValueNode>(((Func<Int64ValueNode, Boolean>)((Int64ValueNode obj) => obj.Value.Equals(((EventSubscriptionIndexedSearchCommunityQueryResultSetModelValueNode)item).Value.Id.Value))))))
                };
                // The checkbox above starts checked only when EventSubscriptionsSelected has a
                // value and one of its Int64ValueNode entries equals this item's Id value. With
                // selected Ids {12, 40}, the row whose item Id is 40 starts checked and the row
                // with Id 7 does not. With no EventSubscriptionsSelected value, every box starts
                // clear. The lambda reads the selection each time a row is created.
                grdResultListRow1Cell1Check1.Controller = this;
                // The checkbox is added before the hidden field, so it is the first of the two
                // elements in the selection cell.
                grdResultListRow1Cell1.Elements.Add(grdResultListRow1Cell1Check1);
                // The hidden field carries the row's subscription Id. It shares one Name across
                // all rows, like the checkbox, while its Id is made unique by the row index.
                MVCViewHidden grdResultListRow1Cell1Hidden1 = new MVCViewHidden(null)
                {
                    Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCheck_{0}_chkCheck_hdfRowValue", rowIdxResultList),
                    Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_hdfRowValue",
                    Value = ((EventSubscriptionIndexedSearchCommunityQueryResultSetModelValueNode)item).Value.Id
                };
                // The hidden field's Value is the item's Id node itself, while the IsChecked test
                // compares Id.Value. Both come from the same item, so a row's checkbox and hidden
                // Id refer to one subscription.
                grdResultListRow1Cell1Hidden1.Controller = this;
                // Both inputs carry the row index in their Ids. Row 3, for example, gives
                // "..._chkCheck_3" and "..._tdCheck_3_chkCheck_hdfRowValue", so each row's pair of
                // inputs has its own ids.
                grdResultListRow1Cell1.Elements.Add(grdResultListRow1Cell1Hidden1);
                // Each cell's HeaderId must match the header column Ids above exactly. That link
                // ties cell to column, not the cell's own Id.
                MVCViewGridColumn grdResultListRow1Cell2 = new MVCViewGridColumn(grdResultListRow1, null)
                {
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thEventCol",
                    HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEventCol",
                    Width = new Unit("15%")
                };
                // Cell Ids carry no row index, so every row repeats the same cell Id. Only the
                // elements placed inside the cells get per-row ids.
                grdResultListRow1.Columns.Add(grdResultListRow1Cell2);
                // The span helpers receive the cell, the item and the row index, so each can bind
                // to the item and make per-row ids.
                MVCViewSpan grdResultListRow1Cell2Span1 = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEventColMatchingResultNameElement(grdResultListRow1Cell2, item, rowIdxResultList);
                // The returned span becomes this cell's only element. The same one-span pattern
                // repeats for the next five cells.
                grdResultListRow1Cell2.Elements.Add(grdResultListRow1Cell2Span1);
                // Cell 3 sits under the Event Name header with a 20% width, the widest column and
                // the same as its header's.
                MVCViewGridColumn grdResultListRow1Cell3 = new MVCViewGridColumn(grdResultListRow1, null)
                {
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thNameCol",
                    HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCol",
                    Width = new Unit("20%")
                };
                // Added third in the row, matching Event Name's third place among the headers.
                grdResultListRow1.Columns.Add(grdResultListRow1Cell3);
                // The helper is given this cell, the item and the row index, exactly like the
                // helpers for the other span cells.
                MVCViewSpan grdResultListRow1Cell3Span1 = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultEventNameElement(grdResultListRow1Cell3, item, rowIdxResultList);
                // The span is the Event Name cell's only element.
                grdResultListRow1Cell3.Elements.Add(grdResultListRow1Cell3Span1);
                // Cell 4 is 10% wide under Subscription Type, matching its header.
                MVCViewGridColumn grdResultListRow1Cell4 = new MVCViewGridColumn(grdResultListRow1, null)
                {
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thJobTypeCol",
                    HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thJobTypeCol",
                    Width = new Unit("10%")
                };
                // Added fourth, after the Event Name cell.
                grdResultListRow1.Columns.Add(grdResultListRow1Cell4);
                // The span for this cell is built per item, like the others, so each row shows its
                // own item's value.
                MVCViewSpan grdResultListRow1Cell4Span1 = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListJobTypeColMatchingResultJobTypeElement(grdResultListRow1Cell4, item, rowIdxResultList);
                // The Subscription Type cell holds just this span.
                grdResultListRow1Cell4.Elements.Add(grdResultListRow1Cell4Span1);
                // Cell 5 is 15% wide under Start Date, matching its header.
                MVCViewGridColumn grdResultListRow1Cell5 = new MVCViewGridColumn(grdResultListRow1, null)
                {
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thBeginDateCol",
                    HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thBeginDateCol",
                    Width = new Unit("15%")
                };
                // Added fifth in the row.
                grdResultListRow1.Columns.Add(grdResultListRow1Cell5);
                // The row index passed here is the same rowIdxResultList used for the checkbox Ids
                // in this row.
                MVCViewSpan grdResultListRow1Cell5Span1 = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListBeginDateColMatchingResultBeginDateElement(grdResultListRow1Cell5, item, rowIdxResultList);
                // The Start Date cell holds just this span.
                grdResultListRow1Cell5.Elements.Add(grdResultListRow1Cell5Span1);
                // Cell 6 is 15% wide under End Date, matching its header.
                MVCViewGridColumn grdResultListRow1Cell6 = new MVCViewGridColumn(grdResultListRow1, null)
                {
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thEndDateCol",
                    HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEndDateCol",
                    Width = new Unit("15%")
                };
                // Added sixth in the row.
                grdResultListRow1.Columns.Add(grdResultListRow1Cell6);
                // Built from the same item and index as the other cells in this row.
                MVCViewSpan grdResultListRow1Cell6Span1 = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEndDateColMatchingResultEndDateElement(grdResultListRow1Cell6, item, rowIdxResultList);
                // The End Date cell holds just this span.
                grdResultListRow1Cell6.Elements.Add(grdResultListRow1Cell6Span1);
                // Cell 7 is 10% wide under Status, matching its header.
                MVCViewGridColumn grdResultListRow1Cell7 = new MVCViewGridColumn(grdResultListRow1, null)
                {
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thStateCol",
                    HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStateCol",
                    Width = new Unit("10%")
                };
                // Added seventh, the last value cell before the detail cell.
                grdResultListRow1.Columns.Add(grdResultListRow1Cell7);
                // The Status span is built per item like the others, with the same cell, item and
                // row index arguments.
                MVCViewSpan grdResultListRow1Cell7Span1 = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultStateElement(grdResultListRow1Cell7, item, rowIdxResultList);
                // The Status cell holds just this span.
                grdResultListRow1Cell7.Elements.Add(grdResultListRow1Cell7Span1);
                // The detail cell repeats its header's 1% width. Every width set on a row cell
                // equals its header's width, so a width change has to be made in both places.
                MVCViewGridColumn grdResultListRow1Cell8 = new MVCViewGridColumn(grdResultListRow1, null)
                {
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDetailCol",
                    HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailCol",
                    Width = new Unit("1%")
                };
                // The eighth and last cell, matching the eighth header column.
                grdResultListRow1.Columns.Add(grdResultListRow1Cell8);
                // The detail link is built per item so it can point to that row's subscription.
                MVCViewLink grdResultListRow1Cell8Link1 = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement(grdResultListRow1Cell8, item, rowIdxResultList);
                // The link is the detail cell's only element.
                grdResultListRow1Cell8.Elements.Add(grdResultListRow1Cell8Link1);
                // The finished row goes back to whoever invokes the creator, which is handed to
                // the rows creator below. Every path through the lambda returns a new row, never
                // null.
                return grdResultListRow1;
            })));
            // The rows come from MatchingResult through the row creator. If MatchingResult is
            // empty, the grid shows no rows.
            this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<EventSubscriptionIndexedSearchCommunityQueryResultSetModelValueNode, EventSubscriptionIndexedSearchCommunityQueryResultSetModel>(base.Model.MatchingResult, grdResultListRowCreator);
            // A node identifier is attached only when MatchingResult exists and is enabled. It
            // names the node with the grid's element id so values posted from the grid can be
            // matched back to this node. A disabled result set gets no identifier.
            if ((!object.ReferenceEquals(base.Model.MatchingResult, null)) && (((NodeBase<NodeBase<EventSubscriptionIndexedSearchCommunityQueryResultSetModelValueNode>>)base.Model.MatchingResult).IsEnabled))
            {
                // The identifier wraps the same MatchingResult node that the rows creator was
                // given.
                MVCViewElementNodeIdentifier grdResultListNodeIdentifier = new MVCViewElementNodeIdentifier(base.Model.MatchingResult);
                // This Name is the same string as the grid's Id and the GetId argument in every
                // sort trigger. All of these must change together for the identifier to keep
                // naming the grid element.
                grdResultListNodeIdentifier.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
                ((NodeBase<NodeBase<EventSubscriptionIndexedSearchCommunityQueryResultSetModelValueNode>>)base.Model.MatchingResult).NodeId = grdResultListNodeIdentifier;
            }
        }
    }
}
