/*
 * Builds the result list grid of the event subscription search page once per controller instance
 * and wires up its paging, sorting and row building. When a result set exists, it attaches a
 * numbered paginator and a gradual-bind paginator, both posting back to ResultListGoToPage, plus
 * the link that switches paging style. It then adds eight header columns. Five of them are
 * sortable through ajax ResultListOrderBy triggers, which carry a snapshot of the search criteria,
 * a sort argument, and a CSS class chosen from the current OrderParam. A row creator delegate
 * turns each result item into a row of eight cells whose content comes from per-cell initializers,
 * and the result node is given a NodeId that names the grid.
 */
using Fenlalio.CommonLibrary.MvcLib;
using System;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Actions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Inputs;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validator;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using AlneDex.CommonBusiness.Mvc.Events.Models.Generated;
using AlneDex.Mvc.Community.Events.Models;
namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
    /// <summary>
    /// This is a controller for Event Subscription Community Management
    /// </summary>
    public abstract partial class EventSubscriptionCommunityManagementControllerGenerated : CommunityManagementControllerBase<EventSubscriptionCommunityManagementModel>
    {
        #region Initializers

        
        #region MainTable - RowMiddle - Cell1 - FormGridRowCell1 - ResultList
        /// <summary>
        /// ResultList grid initializer, <see cref="EventSubscriptionIndexedSearchCommunityQueryResultSetModelValueNode"/> bound to <see cref="AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionIndexedSearchCommunityQueryResultSetModelValueNode"/>
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement()
        {
            // sw is declared outside the guard but is assigned and read only inside it, so calls
            // after the first never touch it.
            StringValueWrapper sw;
            // The grid is built only once per controller instance, on the first call while the
            // backing field is still null. Later calls return without changes, so anything read
            // directly from Model below is fixed at that first call. Only the delegates
            // (ValueNode, IsVisible) see later model values.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList == null)
            {
                // One empty wrapper instance is shared by HelpText and Title. Replace it rather
                // than mutating it if the two ever need different text.
                sw = new StringValueWrapper("");
                // The string passed to the constructor has a
                // Community.Events.EventSubscriptionCommunityManagement prefix, unlike the element
                // Id set on the next line. Keep the part after the prefix equal to the Id when
                // renaming.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = new MVCViewGrid("Community.Events.EventSubscriptionCommunityManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList");
                // The grid gets Controller = this here, and every row built by the row creator
                // below gets the same controller.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Controller = this;
                // This Id is the prefix of every header Id below and also the Name of the node
                // identifier set at the end. A rename has to change all of them together, and the
                // HeaderId of each row cell too.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
                // This is a lambda, so the grid reads Model.MatchingResult when it binds, not when
                // this initializer runs.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ValueNode = () => Model.MatchingResult;
                // The grid is shown only while custom search mode is off.
                // Model.CustomSearchMode.Value must hold a value when this delegate runs, because
                // reading .Value on an empty nullable throws InvalidOperationException.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible = new DelegateValueWrapper<bool?>(() =>!Model.CustomSearchMode.Value.Value);
                // The parent must be the enclosing cell element, so that cell has to exist by the
                // time this runs.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HelpText = sw;
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Title = sw;
                // VortalGrid is the CSS class given to the grid's table.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.TableCssClass = "VortalGrid";
                // The grid has no row selection, and row-level actions come only from the edit and
                // detail links added per row.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsSelectable = false;
                // Paginators and the paging-style switch are attached only when a result set
                // already exists. A grid first built with no result value keeps no paginator for
                // the rest of this controller's life, because of the once-only guard above.
                if (Model.MatchingResult.Value != null)
                {
                    //add Numbered Paginator Grid
                    MVCViewNumberedPaginatorGrid paginator1 = new MVCViewNumberedPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList); ;
                    // Page changes post back the whole form to ResultListGoToPage instead of using
                    // an ajax call. This differs from the sort buttons.
                    paginator1.PostBackTrigger = new MVCViewElementPostBackTrigger();
				    // Both paginators and all five sort triggers use the same AREA_NAME and the
				    // same controller name. Paging and sorting differ only in the action and in
				    // postback versus ajax.
				    paginator1.PostBackTrigger.AreaName = AREA_NAME;
				    // ResultListGoToPage is the action for both paging styles. The paging style in
				    // use travels with the view arguments taken next.
				    paginator1.PostBackTrigger.ActionName = "ResultListGoToPage";
				    paginator1.PostBackTrigger.ControllerName = "EventSubscriptionCommunityManagement";
				    // The argument set is captured once here, so both paginators post the view
				    // arguments as they stood at build time.
				    paginator1.PostBackTrigger.Arguments =  GetAllMvcViewArguments();
                    // The numbered paginator is added first and the gradual-bind one second. Which
                    // one is active is set explicitly below.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(paginator1);
				    //add Gradual Bind Paginator Grid
                    MVCViewGradualBindPaginatorGrid paginator2 = new MVCViewGradualBindPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList); ;
                    // Each paginator gets its own trigger object carrying the same area, action
                    // and controller, so changing one trigger later leaves the other alone.
                    paginator2.PostBackTrigger = new MVCViewElementPostBackTrigger();
				    paginator2.PostBackTrigger.AreaName = AREA_NAME;
				    paginator2.PostBackTrigger.ActionName = "ResultListGoToPage";
				    paginator2.PostBackTrigger.ControllerName = "EventSubscriptionCommunityManagement";
				    // GetAllMvcViewArguments is called a second time here rather than sharing the
				    // result taken for the numbered paginator.
				    paginator2.PostBackTrigger.Arguments =  GetAllMvcViewArguments();
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(paginator2);
                    // Both paginators are registered, and the gradual-bind one is active by
                    // default. The change-paging-style link switches between them.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator = paginator2;
                    // The link initializer must run before its field is read on the next line, or
                    // a null button would be assigned.
                    InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement();
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ChangePagingStyleButton = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
                }
                // Header resource keys use the EventSubscriptionCommunityManagementBulkAction
                // prefix, while the grid uses EventSubscriptionCommunityManagement. Keep them as
                // written, because the keys must match the resource entries they look up.
                MVCViewGridHeaderColumn grdcResultListEventColHeader = new MVCViewGridHeaderColumn("Community.Events.EventSubscriptionCommunityManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEventCol");
                // Header Ids are referenced by each row cell's HeaderId below. Renaming one here
                // without renaming the matching HeaderId detaches that cell from its header.
                grdcResultListEventColHeader.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEventCol";
                // Header text is a fixed English string wrapped in a StringValueWrapper. Event
                // Name, Subscription Type, Start Date, End Date and Status below follow the same
                // pattern.
                grdcResultListEventColHeader.Text = new StringValueWrapper("Subscription Name");
                // The Subscription Name column has no sort button and no order-by trigger, so it
                // cannot be sorted.
                grdcResultListEventColHeader.DisplayOrderBy = false;
                // Column widths add up to 15 + 20 + 10 + 15 + 15 + 10 + 1 + 1 = 87%. Each row cell
                // repeats its header's width, and the two must be changed together.
                grdcResultListEventColHeader.Width = new System.Web.UI.WebControls.Unit("15%");
                // Headers are added in display order: Event, Name, JobType, BeginDate, EndDate,
                // State, Edit, Detail.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(grdcResultListEventColHeader);
                // The Event Name header's key ends in tdNameCol while its Id ends in thNameCol.
                // Every header with a key uses td in the key and th in the Id, so keep both forms
                // when adding a column.
                MVCViewGridHeaderColumn grdcResultListNameColHeader = new MVCViewGridHeaderColumn("Community.Events.EventSubscriptionCommunityManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol");
                grdcResultListNameColHeader.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCol";
                grdcResultListNameColHeader.Text = new StringValueWrapper("Event Name");
                // Each sortable header from here on follows one pattern: DisplayOrderBy is true, a
                // new OrderByButton gets Controller = this, a call-action trigger gets area,
                // controller, action, ajax and arguments, the trigger goes onto the button's
                // OnClick, and then the width and the header itself are added.
                grdcResultListNameColHeader.DisplayOrderBy = true;
                grdcResultListNameColHeader.OrderByButton = new MVCViewButton();
                // The button's CssClass is not set here. It is chosen later from the current
                // OrderParam, after all headers have been added.
                grdcResultListNameColHeader.OrderByButton.Controller = this;
                // The sort button's text is a non-breaking-space entity, so the button is never
                // empty. How it looks comes from the CssClass set further down.
                grdcResultListNameColHeader.OrderByButton.Text = new StringValueWrapper("&nbsp;");
                // There is one trigger per sortable column, five in all. Each one is kept in a
                // local so that its sort argument can be appended after the headers are added.
                MVCViewElementCallActionTrigger clientGrdcResultListNameColOrderByTrigger = new MVCViewElementCallActionTrigger();
                clientGrdcResultListNameColOrderByTrigger.AreaName = AREA_NAME;
                clientGrdcResultListNameColOrderByTrigger.ControllerName = "EventSubscriptionCommunityManagement";
                // All five triggers call the same action. The request tells columns apart only by
                // the columnId and sort arguments.
                clientGrdcResultListNameColOrderByTrigger.ActionName = "ResultListOrderBy";
                // Sorting calls ResultListOrderBy through ajax, while paging uses a full postback.
                clientGrdcResultListNameColOrderByTrigger.UseAjax = true;
                // Every sort trigger sends the full current search state as literal values taken
                // now. This includes the text, paging indexes, paging style, advanced-params flag,
                // current order and each criterion, so the sorted request can repeat the same
                // search. A new search criterion has to be added to all five of these argument
                // lists. The columnId value must match the column suffix in the header Id.
                clientGrdcResultListNameColOrderByTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument { Name = "columnId", Value = new MVCViewLiteralArgumentValue { Value = "NameCol" } }, new MVCViewArgument { Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.AllWords2Search } }, new MVCViewArgument { Name = "PageNumber", Value = new MVCViewLiteralArgumentValue { Value = Model.PageNumber } }, new MVCViewArgument { Name = "StartIdx", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.StartIdx } }, new MVCViewArgument { Name = "EndIdx", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.EndIdx } }, new MVCViewArgument { Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue { Value = Model.CurrentPagingStyle } }, new MVCViewArgument { Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue { Value = Model.DisplayAdvancedParams } }, new MVCViewArgument { Name = "OrderParam", Value =  new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.OrderParam } }, new MVCViewArgument{ Name = "SearchExecuted", Value =  new MVCViewLiteralArgumentValue { Value = Model.SearchExecuted }}, new MVCViewArgument { Name = "Name", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.Name } }, new MVCViewArgument { Name = "EventName", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.EventName } }, new MVCViewArgument { Name = "Description", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.Description } }, new MVCViewArgument { Name = "JobType", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.JobType } }, new MVCViewArgument { Name = "BeginDate", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.BeginDate } }, new MVCViewArgument { Name = "EndDate", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.EndDate } }, new MVCViewArgument { Name = "State", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.State } } });
                // The trigger goes onto OnClick before its sort argument exists. The later
                // Arguments.Add works on this same trigger object and its collection, so the
                // button still ends up sending the sort argument.
                grdcResultListNameColHeader.OrderByButton.OnClick.Add(clientGrdcResultListNameColOrderByTrigger);
                // 20% is set here and again on the NameCol row cell. The two are set separately
                // and must be changed together.
                grdcResultListNameColHeader.Width = new System.Web.UI.WebControls.Unit("20%");
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(grdcResultListNameColHeader);
                MVCViewGridHeaderColumn grdcResultListJobTypeColHeader = new MVCViewGridHeaderColumn("Community.Events.EventSubscriptionCommunityManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdJobTypeCol");
                grdcResultListJobTypeColHeader.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thJobTypeCol";
                // The Subscription Type header sorts on JobType, both through columnId JobTypeCol
                // and through the sort key appended further down.
                grdcResultListJobTypeColHeader.Text = new StringValueWrapper("Subscription Type");
                grdcResultListJobTypeColHeader.DisplayOrderBy = true;
                grdcResultListJobTypeColHeader.OrderByButton = new MVCViewButton();
                grdcResultListJobTypeColHeader.OrderByButton.Controller = this;
                grdcResultListJobTypeColHeader.OrderByButton.Text = new StringValueWrapper("&nbsp;");
                MVCViewElementCallActionTrigger clientGrdcResultListJobTypeColOrderByTrigger = new MVCViewElementCallActionTrigger();
                clientGrdcResultListJobTypeColOrderByTrigger.AreaName = AREA_NAME;
                clientGrdcResultListJobTypeColOrderByTrigger.ControllerName = "EventSubscriptionCommunityManagement";
                clientGrdcResultListJobTypeColOrderByTrigger.ActionName = "ResultListOrderBy";
                clientGrdcResultListJobTypeColOrderByTrigger.UseAjax = true;
                // Same argument list as the Event Name column, differing only in the columnId
                // value JobTypeCol.
                clientGrdcResultListJobTypeColOrderByTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument { Name = "columnId", Value = new MVCViewLiteralArgumentValue { Value = "JobTypeCol" } }, new MVCViewArgument { Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.AllWords2Search } }, new MVCViewArgument { Name = "PageNumber", Value = new MVCViewLiteralArgumentValue { Value = Model.PageNumber } }, new MVCViewArgument { Name = "StartIdx", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.StartIdx } }, new MVCViewArgument { Name = "EndIdx", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.EndIdx } }, new MVCViewArgument { Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue { Value = Model.CurrentPagingStyle } }, new MVCViewArgument { Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue { Value = Model.DisplayAdvancedParams } }, new MVCViewArgument { Name = "OrderParam", Value =  new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.OrderParam } }, new MVCViewArgument{ Name = "SearchExecuted", Value =  new MVCViewLiteralArgumentValue { Value = Model.SearchExecuted }}, new MVCViewArgument { Name = "Name", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.Name } }, new MVCViewArgument { Name = "EventName", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.EventName } }, new MVCViewArgument { Name = "Description", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.Description } }, new MVCViewArgument { Name = "JobType", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.JobType } }, new MVCViewArgument { Name = "BeginDate", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.BeginDate } }, new MVCViewArgument { Name = "EndDate", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.EndDate } }, new MVCViewArgument { Name = "State", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.State } } });
                // Each button's OnClick gets only its own column's trigger, so a click sends that
                // column's columnId and sort value and no other.
                grdcResultListJobTypeColHeader.OrderByButton.OnClick.Add(clientGrdcResultListJobTypeColOrderByTrigger);
                grdcResultListJobTypeColHeader.Width = new System.Web.UI.WebControls.Unit("10%");
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(grdcResultListJobTypeColHeader);
                MVCViewGridHeaderColumn grdcResultListBeginDateColHeader = new MVCViewGridHeaderColumn("Community.Events.EventSubscriptionCommunityManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdBeginDateCol");
                grdcResultListBeginDateColHeader.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thBeginDateCol";
                // Start Date header. Its row cells hold a date-time box per item rather than a
                // span.
                grdcResultListBeginDateColHeader.Text = new StringValueWrapper("Start Date");
                grdcResultListBeginDateColHeader.DisplayOrderBy = true;
                grdcResultListBeginDateColHeader.OrderByButton = new MVCViewButton();
                grdcResultListBeginDateColHeader.OrderByButton.Controller = this;
                grdcResultListBeginDateColHeader.OrderByButton.Text = new StringValueWrapper("&nbsp;");
                MVCViewElementCallActionTrigger clientGrdcResultListBeginDateColOrderByTrigger = new MVCViewElementCallActionTrigger();
                clientGrdcResultListBeginDateColOrderByTrigger.AreaName = AREA_NAME;
                clientGrdcResultListBeginDateColOrderByTrigger.ControllerName = "EventSubscriptionCommunityManagement";
                clientGrdcResultListBeginDateColOrderByTrigger.ActionName = "ResultListOrderBy";
                clientGrdcResultListBeginDateColOrderByTrigger.UseAjax = true;
                // Same argument list, with columnId BeginDateCol.
                clientGrdcResultListBeginDateColOrderByTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument { Name = "columnId", Value = new MVCViewLiteralArgumentValue { Value = "BeginDateCol" } }, new MVCViewArgument { Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.AllWords2Search } }, new MVCViewArgument { Name = "PageNumber", Value = new MVCViewLiteralArgumentValue { Value = Model.PageNumber } }, new MVCViewArgument { Name = "StartIdx", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.StartIdx } }, new MVCViewArgument { Name = "EndIdx", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.EndIdx } }, new MVCViewArgument { Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue { Value = Model.CurrentPagingStyle } }, new MVCViewArgument { Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue { Value = Model.DisplayAdvancedParams } }, new MVCViewArgument { Name = "OrderParam", Value =  new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.OrderParam } }, new MVCViewArgument{ Name = "SearchExecuted", Value =  new MVCViewLiteralArgumentValue { Value = Model.SearchExecuted }}, new MVCViewArgument { Name = "Name", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.Name } }, new MVCViewArgument { Name = "EventName", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.EventName } }, new MVCViewArgument { Name = "Description", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.Description } }, new MVCViewArgument { Name = "JobType", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.JobType } }, new MVCViewArgument { Name = "BeginDate", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.BeginDate } }, new MVCViewArgument { Name = "EndDate", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.EndDate } }, new MVCViewArgument { Name = "State", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.State } } });
                grdcResultListBeginDateColHeader.OrderByButton.OnClick.Add(clientGrdcResultListBeginDateColOrderByTrigger);
                // 15% again matches the row cell, as for every column.
                grdcResultListBeginDateColHeader.Width = new System.Web.UI.WebControls.Unit("15%");
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(grdcResultListBeginDateColHeader);
                MVCViewGridHeaderColumn grdcResultListEndDateColHeader = new MVCViewGridHeaderColumn("Community.Events.EventSubscriptionCommunityManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEndDateCol");
                grdcResultListEndDateColHeader.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEndDateCol";
                // End Date header, sorted through columnId EndDateCol and sort key EndDate.
                grdcResultListEndDateColHeader.Text = new StringValueWrapper("End Date");
                grdcResultListEndDateColHeader.DisplayOrderBy = true;
                grdcResultListEndDateColHeader.OrderByButton = new MVCViewButton();
                grdcResultListEndDateColHeader.OrderByButton.Controller = this;
                grdcResultListEndDateColHeader.OrderByButton.Text = new StringValueWrapper("&nbsp;");
                MVCViewElementCallActionTrigger clientGrdcResultListEndDateColOrderByTrigger = new MVCViewElementCallActionTrigger();
                clientGrdcResultListEndDateColOrderByTrigger.AreaName = AREA_NAME;
                clientGrdcResultListEndDateColOrderByTrigger.ControllerName = "EventSubscriptionCommunityManagement";
                clientGrdcResultListEndDateColOrderByTrigger.ActionName = "ResultListOrderBy";
                clientGrdcResultListEndDateColOrderByTrigger.UseAjax = true;
                // Same argument list, with columnId EndDateCol.
                clientGrdcResultListEndDateColOrderByTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument { Name = "columnId", Value = new MVCViewLiteralArgumentValue { Value = "EndDateCol" } }, new MVCViewArgument { Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.AllWords2Search } }, new MVCViewArgument { Name = "PageNumber", Value = new MVCViewLiteralArgumentValue { Value = Model.PageNumber } }, new MVCViewArgument { Name = "StartIdx", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.StartIdx } }, new MVCViewArgument { Name = "EndIdx", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.EndIdx } }, new MVCViewArgument { Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue { Value = Model.CurrentPagingStyle } }, new MVCViewArgument { Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue { Value = Model.DisplayAdvancedParams } }, new MVCViewArgument { Name = "OrderParam", Value =  new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.OrderParam } }, new MVCViewArgument{ Name = "SearchExecuted", Value =  new MVCViewLiteralArgumentValue { Value = Model.SearchExecuted }}, new MVCViewArgument { Name = "Name", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.Name } }, new MVCViewArgument { Name = "EventName", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.EventName } }, new MVCViewArgument { Name = "Description", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.Description } }, new MVCViewArgument { Name = "JobType", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.JobType } }, new MVCViewArgument { Name = "BeginDate", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.BeginDate } }, new MVCViewArgument { Name = "EndDate", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.EndDate } }, new MVCViewArgument { Name = "State", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.State } } });
                grdcResultListEndDateColHeader.OrderByButton.OnClick.Add(clientGrdcResultListEndDateColOrderByTrigger);
                grdcResultListEndDateColHeader.Width = new System.Web.UI.WebControls.Unit("15%");
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(grdcResultListEndDateColHeader);
                MVCViewGridHeaderColumn grdcResultListStateColHeader = new MVCViewGridHeaderColumn("Community.Events.EventSubscriptionCommunityManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol");
                grdcResultListStateColHeader.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStateCol";
                // Status header, the last sortable one. Its row cells show the item's state
                // through a span.
                grdcResultListStateColHeader.Text = new StringValueWrapper("Status");
                grdcResultListStateColHeader.DisplayOrderBy = true;
                grdcResultListStateColHeader.OrderByButton = new MVCViewButton();
                grdcResultListStateColHeader.OrderByButton.Controller = this;
                grdcResultListStateColHeader.OrderByButton.Text = new StringValueWrapper("&nbsp;");
                MVCViewElementCallActionTrigger clientGrdcResultListStateColOrderByTrigger = new MVCViewElementCallActionTrigger();
                clientGrdcResultListStateColOrderByTrigger.AreaName = AREA_NAME;
                clientGrdcResultListStateColOrderByTrigger.ControllerName = "EventSubscriptionCommunityManagement";
                clientGrdcResultListStateColOrderByTrigger.ActionName = "ResultListOrderBy";
                clientGrdcResultListStateColOrderByTrigger.UseAjax = true;
                // Same argument list, with columnId StateCol.
                clientGrdcResultListStateColOrderByTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument { Name = "columnId", Value = new MVCViewLiteralArgumentValue { Value = "StateCol" } }, new MVCViewArgument { Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.AllWords2Search } }, new MVCViewArgument { Name = "PageNumber", Value = new MVCViewLiteralArgumentValue { Value = Model.PageNumber } }, new MVCViewArgument { Name = "StartIdx", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.StartIdx } }, new MVCViewArgument { Name = "EndIdx", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.EndIdx } }, new MVCViewArgument { Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue { Value = Model.CurrentPagingStyle } }, new MVCViewArgument { Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue { Value = Model.DisplayAdvancedParams } }, new MVCViewArgument { Name = "OrderParam", Value =  new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.OrderParam } }, new MVCViewArgument{ Name = "SearchExecuted", Value =  new MVCViewLiteralArgumentValue { Value = Model.SearchExecuted }}, new MVCViewArgument { Name = "Name", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.Name } }, new MVCViewArgument { Name = "EventName", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.EventName } }, new MVCViewArgument { Name = "Description", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.Description } }, new MVCViewArgument { Name = "JobType", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.JobType } }, new MVCViewArgument { Name = "BeginDate", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.BeginDate } }, new MVCViewArgument { Name = "EndDate", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.EndDate } }, new MVCViewArgument { Name = "State", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.State } } });
                grdcResultListStateColHeader.OrderByButton.OnClick.Add(clientGrdcResultListStateColOrderByTrigger);
                grdcResultListStateColHeader.Width = new System.Web.UI.WebControls.Unit("10%");
                // At this point the five sortable headers are in place, and the two link headers
                // follow.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(grdcResultListStateColHeader);
                // The edit and detail headers are built with a null resource key and empty text,
                // so they have no caption and no sort button. They only reserve 1% each for the
                // link columns.
                MVCViewGridHeaderColumn grdcResultListEditColHeader = new MVCViewGridHeaderColumn(null);
                // Its Id is the HeaderId of the EditCol cell in every row.
                grdcResultListEditColHeader.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditCol";
                grdcResultListEditColHeader.Text = new StringValueWrapper("");
                grdcResultListEditColHeader.DisplayOrderBy = false;
                grdcResultListEditColHeader.Width = new System.Web.UI.WebControls.Unit("1%");
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(grdcResultListEditColHeader);
                MVCViewGridHeaderColumn grdcResultListDetailColHeader = new MVCViewGridHeaderColumn(null);
                // Its Id is the HeaderId of the DetailCol cell in every row.
                grdcResultListDetailColHeader.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailCol";
                grdcResultListDetailColHeader.Text = new StringValueWrapper("");
                grdcResultListDetailColHeader.DisplayOrderBy = false;
                grdcResultListDetailColHeader.Width = new System.Web.UI.WebControls.Unit("1%");
                // All eight headers are now added. The row creator's cells have to keep this same
                // order.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(grdcResultListDetailColHeader);
                // The sort argument is appended after the list above is built. Its value is the
                // column's sort key followed by SwapSortOrder of the current order, so clicking
                // sends the key with the order that SwapSortOrder returns for the current setting.
                // Model.SearchCriteria.Value and its OrderParam must be non-null here.
                clientGrdcResultListNameColOrderByTrigger.Arguments.Add(new MVCViewArgument { Name = "sort", Value = new MVCViewLiteralArgumentValue { Value = "Name" + SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value) } });
                 // The button class shows whether this column drives the current order. It is
                 // OrderByButtonASC for the ascending value, OrderByButtonDESC for the descending
                 // value, and plain OrderByButton when any other column is ordered.
                 if (Model.SearchCriteria.Value.OrderParam.Value == AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityOrderParamDataContract.NameAsc) { grdcResultListNameColHeader.OrderByButton.CssClass = "OrderByButtonASC";  } 
                 else if (Model.SearchCriteria.Value.OrderParam.Value == AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityOrderParamDataContract.NameDesc) { grdcResultListNameColHeader.OrderByButton.CssClass = "OrderByButtonDESC";  }
                 else { grdcResultListNameColHeader.OrderByButton.CssClass = "OrderByButton"; }
                // The Subscription Type column uses the sort key JobType and the JobTypeAsc or
                // JobTypeDesc order values.
                clientGrdcResultListJobTypeColOrderByTrigger.Arguments.Add(new MVCViewArgument { Name = "sort", Value = new MVCViewLiteralArgumentValue { Value = "JobType" + SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value) } });
                 // Worked case: with OrderParam JobTypeDesc, this button gets OrderByButtonDESC,
                 // while the Event Name, Start Date, End Date and Status buttons each fall through
                 // to plain OrderByButton.
                 if (Model.SearchCriteria.Value.OrderParam.Value == AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityOrderParamDataContract.JobTypeAsc) { grdcResultListJobTypeColHeader.OrderByButton.CssClass = "OrderByButtonASC";  } 
                 else if (Model.SearchCriteria.Value.OrderParam.Value == AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityOrderParamDataContract.JobTypeDesc) { grdcResultListJobTypeColHeader.OrderByButton.CssClass = "OrderByButtonDESC";  }
                 else { grdcResultListJobTypeColHeader.OrderByButton.CssClass = "OrderByButton"; }
                // The Start Date column uses the sort key BeginDate.
                clientGrdcResultListBeginDateColOrderByTrigger.Arguments.Add(new MVCViewArgument { Name = "sort", Value = new MVCViewLiteralArgumentValue { Value = "BeginDate" + SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value) } });
                 // Worked case: OrderParam BeginDateAsc gives OrderByButtonASC here, while an
                 // EndDateAsc or EndDateDesc order leaves this button as OrderByButton.
                 if (Model.SearchCriteria.Value.OrderParam.Value == AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityOrderParamDataContract.BeginDateAsc) { grdcResultListBeginDateColHeader.OrderByButton.CssClass = "OrderByButtonASC";  } 
                 else if (Model.SearchCriteria.Value.OrderParam.Value == AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityOrderParamDataContract.BeginDateDesc) { grdcResultListBeginDateColHeader.OrderByButton.CssClass = "OrderByButtonDESC";  }
                 else { grdcResultListBeginDateColHeader.OrderByButton.CssClass = "OrderByButton"; }
                // The End Date column uses the sort key EndDate.
                clientGrdcResultListEndDateColOrderByTrigger.Arguments.Add(new MVCViewArgument { Name = "sort", Value = new MVCViewLiteralArgumentValue { Value = "EndDate" + SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value) } });
                 // End Date compares against EndDateAsc and EndDateDesc. Any other OrderParam,
                 // such as a Name or ActivationState order, leaves this button as OrderByButton.
                 if (Model.SearchCriteria.Value.OrderParam.Value == AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityOrderParamDataContract.EndDateAsc) { grdcResultListEndDateColHeader.OrderByButton.CssClass = "OrderByButtonASC";  } 
                 else if (Model.SearchCriteria.Value.OrderParam.Value == AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityOrderParamDataContract.EndDateDesc) { grdcResultListEndDateColHeader.OrderByButton.CssClass = "OrderByButtonDESC";  }
                 else { grdcResultListEndDateColHeader.OrderByButton.CssClass = "OrderByButton"; }
                // The Status column's sort key is ActivationState, not State, and it is matched
                // against the ActivationStateAsc and ActivationStateDesc values. The column Id and
                // the criterion are still named State.
                clientGrdcResultListStateColOrderByTrigger.Arguments.Add(new MVCViewArgument { Name = "sort", Value = new MVCViewLiteralArgumentValue { Value = "ActivationState" + SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value) } });
                 // OrderParam ActivationStateAsc marks this button ascending, and NameAsc leaves
                 // it as OrderByButton. The Subscription Name column has no entry in this chain,
                 // because it has no sort button.
                 if (Model.SearchCriteria.Value.OrderParam.Value == AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityOrderParamDataContract.ActivationStateAsc) { grdcResultListStateColHeader.OrderByButton.CssClass = "OrderByButtonASC";  } 
                 else if (Model.SearchCriteria.Value.OrderParam.Value == AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityOrderParamDataContract.ActivationStateDesc) { grdcResultListStateColHeader.OrderByButton.CssClass = "OrderByButtonDESC";  }
                 else { grdcResultListStateColHeader.OrderByButton.CssClass = "OrderByButton"; }
                // The row creator is called once per result item with that item's row index. It
                // builds the cells in the same order as the header columns above, which the
                // cell-to-header pairing relies on.
                MVCViewGridRowCreator<EventSubscriptionIndexedSearchCommunityQueryResultSetModelValueNode> rowsResultListCreator = new MVCViewGridRowCreator<EventSubscriptionIndexedSearchCommunityQueryResultSetModelValueNode>((rowIdxResultList, item) => {
                // Each call builds a new row for the grid with the given row index and a null key.
                // This same object is returned at the end of the delegate once its eight columns
                // are added.
                MVCViewGridRow grdcTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEditColTdDetail0 = new MVCViewGridRow(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, rowIdxResultList, null);
                // Rows take the same controller as the grid, so elements created inside a row
                // point to this controller as well.
                grdcTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEditColTdDetail0.Controller = this;
                // Each row shares the grid's own IsVisible wrapper, so rows hide and show together
                // with the grid.
                grdcTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEditColTdDetail0.IsVisible = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible;
                // Each column is constructed with the row as its owner and a null key, then added
                // to the row's Columns collection.
                MVCViewGridColumn grdcTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEditColTdDetailTdEventCol = new MVCViewGridColumn(grdcTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEditColTdDetail0, null);
                // Cell Ids are the same for every row, with no row index in them. Only HeaderId
                // ties the cell to its column.
                grdcTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEditColTdDetailTdEventCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thEventCol";
                // This must equal the Id of the Subscription Name header.
                grdcTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEditColTdDetailTdEventCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEventCol";
                // 15% repeats the Subscription Name header width.
                grdcTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEditColTdDetailTdEventCol.Width = new System.Web.UI.WebControls.Unit("15%");
                // The column joins the row before its content is built. The content initializer
                // then receives this column as the cell its element belongs to.
                grdcTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEditColTdDetail0.Columns.Add(grdcTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEditColTdDetailTdEventCol);
                // Each cell content initializer receives the cell, the item and the row index, so
                // its element belongs to this row's cell.
                MVCViewSpan spanMainTableRowMiddleCell1FormGridRowCell1ResultListEventColMatchingResultName = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEventColMatchingResultNameElement(
                grdcTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEditColTdDetailTdEventCol, item, rowIdxResultList);
                // The cell holds just this one span, which is built from the current item.
                grdcTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEditColTdDetailTdEventCol.Elements.Add(spanMainTableRowMiddleCell1FormGridRowCell1ResultListEventColMatchingResultName);
                MVCViewGridColumn grdcTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEditColTdDetailTdNameCol = new MVCViewGridColumn(grdcTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEditColTdDetail0, null);
                grdcTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEditColTdDetailTdNameCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thNameCol";
                grdcTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEditColTdDetailTdNameCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCol";
                // 20% matches the Event Name header.
                grdcTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEditColTdDetailTdNameCol.Width = new System.Web.UI.WebControls.Unit("20%");
                grdcTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEditColTdDetail0.Columns.Add(grdcTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEditColTdDetailTdNameCol);
                // The NameCol cell shows the event name under the Event Name header, not the
                // subscription name.
                MVCViewSpan spanMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultEventName = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultEventNameElement(
                grdcTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEditColTdDetailTdNameCol, item, rowIdxResultList);
                grdcTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEditColTdDetailTdNameCol.Elements.Add(spanMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultEventName);
                MVCViewGridColumn grdcTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEditColTdDetailTdJobTypeCol = new MVCViewGridColumn(grdcTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEditColTdDetail0, null);
                grdcTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEditColTdDetailTdJobTypeCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thJobTypeCol";
                grdcTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEditColTdDetailTdJobTypeCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thJobTypeCol";
                // 10% matches the Subscription Type header.
                grdcTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEditColTdDetailTdJobTypeCol.Width = new System.Web.UI.WebControls.Unit("10%");
                grdcTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEditColTdDetail0.Columns.Add(grdcTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEditColTdDetailTdJobTypeCol);
                // The job type is shown in a span built from this row's item and row index.
                MVCViewSpan spanMainTableRowMiddleCell1FormGridRowCell1ResultListJobTypeColMatchingResultJobType = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListJobTypeColMatchingResultJobTypeElement(
                grdcTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEditColTdDetailTdJobTypeCol, item, rowIdxResultList);
                grdcTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEditColTdDetailTdJobTypeCol.Elements.Add(spanMainTableRowMiddleCell1FormGridRowCell1ResultListJobTypeColMatchingResultJobType);
                MVCViewGridColumn grdcTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEditColTdDetailTdBeginDateCol = new MVCViewGridColumn(grdcTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEditColTdDetail0, null);
                grdcTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEditColTdDetailTdBeginDateCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thBeginDateCol";
                grdcTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEditColTdDetailTdBeginDateCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thBeginDateCol";
                // 15% matches the Start Date header.
                grdcTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEditColTdDetailTdBeginDateCol.Width = new System.Web.UI.WebControls.Unit("15%");
                grdcTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEditColTdDetail0.Columns.Add(grdcTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEditColTdDetailTdBeginDateCol);
                // Date columns use a date-time box element rather than a span.
                MVCViewDateTimeBox dtbMainTableRowMiddleCell1FormGridRowCell1ResultListBeginDateColMatchingResultBeginDate = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListBeginDateColMatchingResultBeginDateElement(
                grdcTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEditColTdDetailTdBeginDateCol, item, rowIdxResultList);
                grdcTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEditColTdDetailTdBeginDateCol.Elements.Add(dtbMainTableRowMiddleCell1FormGridRowCell1ResultListBeginDateColMatchingResultBeginDate);
                MVCViewGridColumn grdcTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEditColTdDetailTdEndDateCol = new MVCViewGridColumn(grdcTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEditColTdDetail0, null);
                grdcTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEditColTdDetailTdEndDateCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thEndDateCol";
                grdcTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEditColTdDetailTdEndDateCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEndDateCol";
                // 15% matches the End Date header.
                grdcTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEditColTdDetailTdEndDateCol.Width = new System.Web.UI.WebControls.Unit("15%");
                grdcTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEditColTdDetail0.Columns.Add(grdcTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEditColTdDetailTdEndDateCol);
                // Same pattern as the begin date: a date-time box built for the item's end date.
                MVCViewDateTimeBox dtbMainTableRowMiddleCell1FormGridRowCell1ResultListEndDateColMatchingResultEndDate = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEndDateColMatchingResultEndDateElement(
                grdcTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEditColTdDetailTdEndDateCol, item, rowIdxResultList);
                grdcTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEditColTdDetailTdEndDateCol.Elements.Add(dtbMainTableRowMiddleCell1FormGridRowCell1ResultListEndDateColMatchingResultEndDate);
                MVCViewGridColumn grdcTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEditColTdDetailTdStateCol = new MVCViewGridColumn(grdcTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEditColTdDetail0, null);
                grdcTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEditColTdDetailTdStateCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thStateCol";
                grdcTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEditColTdDetailTdStateCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStateCol";
                // 10% matches the Status header.
                grdcTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEditColTdDetailTdStateCol.Width = new System.Web.UI.WebControls.Unit("10%");
                grdcTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEditColTdDetail0.Columns.Add(grdcTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEditColTdDetailTdStateCol);
                // The state span goes into the StateCol cell, whose HeaderId points to the Status
                // header.
                MVCViewSpan spanMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultState = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultStateElement(
                grdcTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEditColTdDetailTdStateCol, item, rowIdxResultList);
                grdcTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEditColTdDetailTdStateCol.Elements.Add(spanMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultState);
                MVCViewGridColumn grdcTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEditColTdDetailTdEditCol = new MVCViewGridColumn(grdcTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEditColTdDetail0, null);
                grdcTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEditColTdDetailTdEditCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thEditCol";
                grdcTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEditColTdDetailTdEditCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditCol";
                // Link columns are 1% wide, the same as their empty headers.
                grdcTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEditColTdDetailTdEditCol.Width = new System.Web.UI.WebControls.Unit("1%");
                grdcTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEditColTdDetail0.Columns.Add(grdcTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEditColTdDetailTdEditCol);
                // The edit and detail links are built per item, so each row gets its own link
                // through the item passed in.
                MVCViewLink lnkMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditCol = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement(
                grdcTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEditColTdDetailTdEditCol, item, rowIdxResultList);
                grdcTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEditColTdDetailTdEditCol.Elements.Add(lnkMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditCol);
                MVCViewGridColumn grdcTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEditColTdDetailTdDetailCol = new MVCViewGridColumn(grdcTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEditColTdDetail0, null);
                grdcTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEditColTdDetailTdDetailCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDetailCol";
                grdcTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEditColTdDetailTdDetailCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailCol";
                grdcTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEditColTdDetailTdDetailCol.Width = new System.Web.UI.WebControls.Unit("1%");
                // The Detail column is the eighth and last cell, matching the last header added.
                grdcTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEditColTdDetail0.Columns.Add(grdcTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEditColTdDetailTdDetailCol);
                MVCViewLink lnkMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailCol = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement(
                grdcTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEditColTdDetailTdDetailCol, item, rowIdxResultList);
                grdcTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEditColTdDetailTdDetailCol.Elements.Add(lnkMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailCol);
                // Each item therefore yields one row of eight columns, in header order, with an
                // edit link and a detail link that belong to that item.
                return grdcTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEditColTdDetail0;
                });
                // Rows are created from Model.MatchingResult as it is referenced at build time,
                // using the row creator above.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.RowCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridCollectionValueNodeRowsCreator<EventSubscriptionIndexedSearchCommunityQueryResultSetModelValueNode, EventSubscriptionIndexedSearchCommunityQueryResultSetModel>(Model.MatchingResult, rowsResultListCreator);
                // A node identifier is attached only when the result exists and is enabled, so a
                // disabled result has no NodeId from this grid.
                if (!ReferenceEquals(Model.MatchingResult, null) && Model.MatchingResult.IsEnabled)
                {
                    // The identifier's name equals the grid Id, which links the result node to
                    // this grid element.
                    MVCViewElementNodeIdentifier id = new MVCViewElementNodeIdentifier(Model.MatchingResult)
                    {
                        Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"
                    };
                    // The NodeId is set inside the build guard, so this method does not set it
                    // again on later calls, even if MatchingResult becomes enabled afterwards.
                    Model.MatchingResult.NodeId = id;
                }
                
            }
        }
        #endregion

        #endregion

    }
}
