/*
 * Builds the search result grid of the email content management page and stores it in its
 * controller field, but only while that field is still null, so later calls reuse the same grid.
 * The grid is bound to Model.MatchingResult. When that result holds a value, two paginators
 * posting to ResultListGoToPage are attached and the gradual one is made active. Eight header
 * columns are added; three of them carry AJAX sort buttons that call ResultListOrderBy with a
 * snapshot of the current search criteria and are styled from the current OrderParam. Rows are
 * produced later by a row creator lambda, and the result node is given an identifier named after
 * the grid.
 */
namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Linq;
    using global::System.Web;
    using global::System.Web.UI.WebControls;
    using global::Fenlalio.CommonLibrary.MetaModels;
    using global::Fenlalio.CommonLibrary.MvcLib.Controllers;
    using global::Fenlalio.CommonLibrary.MvcLib.Expressions;
    using global::Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
    using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using global::Fenlalio.CommonLibrary.Services.Contracts;
    using global::AlneDex.CommonBusiness.Mvc;
    using global::AlneDex.CommonBusiness.Mvc.Events.Controllers;
    using global::AlneDex.CommonBusiness.Mvc.Events.Models;
    using global::AlneDex.CommonBusiness.Services.Contracts.Events;
    using global::AlneDex.ReferenceData.Mvc.Client;
    using global::Fenlalio.CommonLibrary.Common;
    using global::Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using global::Fenlalio.CommonLibrary.MvcLib.Models;
    using global::Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using global::Fenlalio.ReferenceData.Mvc;
    public abstract partial class EmailContentManagementControllerGenerated : CommunityManagementControllerBase<global::AlneDex.Mvc.Community.Events.Models.EmailContentManagementModel>
    {
        /// <summary>
        /// Initializes <see cref="MVCViewElement"/> for
        /// _project.EmailContentManagement.MainTable.RowMiddle.Cell1.Form.GridRowCell1.ResultList
        /// If initializing logic is in conflict with the default code, then create or
        /// adjust the appropriate customizations or hooks.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement()
        {
            // Lazy guard: the whole body runs only when the grid field is null, so a second call
            // returns without rebuilding headers, paginators or the row creator, even if the model
            // has changed since the first call.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList == null)
            {
                // A single wrapper instance is shared by HelpText and Title, so both show the same
                // empty text.
                StringValueWrapper _emptyWrapper = new StringValueWrapper(string.Empty);
                // ValueNode and IsVisible are delegates, so they are read against the current
                // model whenever the grid asks, not at build time; the grid is visible only while
                // CustomSearchMode is false. ParentElement takes the parent cell field as it
                // stands now, so the parent cell should be initialized before this method for the
                // link to be non-null.
                var _result = new MVCViewGrid("Community.Events.EmailContentManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList") { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList", ValueNode = ()=> this.Model.MatchingResult, IsVisible = new DelegateValueWrapper<bool?>(() => !this.Model.CustomSearchMode.Value.Value) { }, ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1, HelpText = _emptyWrapper, Title = _emptyWrapper };
                
// Sets the CSS class rendered on the grid's table element.
_result.TableCssClass = "FenlalioGrid";
                
// Rows are not selectable, so no selection state is kept for this grid.
_result.IsSelectable = false;
                
// The field is assigned before the paginators and the row creator are built, because both pass or
// capture this field rather than the local variable; moving this line lower would hand them a null
// grid.
this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = _result;
                // Paginators are created only when the search has produced a result set; without
                // one, the grid has an empty Paginators collection and no active paginator or
                // paging-style button.
                if (this.Model.MatchingResult.Value != null)
                {
                    // The numbered paginator is sized from the result's child node count and its
                    // more-rows flag, both read once here; later changes to the result do not
                    // resize it.
                    MVCViewNumberedPaginatorGrid _componentGridPaginator = new MVCViewNumberedPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                    // Paging posts back to the ResultListGoToPage action of this area and
                    // controller.
                    _componentGridPaginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    _componentGridPaginator.PostBackTrigger.AreaName = AREA_NAME;
                    _componentGridPaginator.PostBackTrigger.ActionName = nameof(EmailContentManagementController.ResultListGoToPage);
                    // Replace strips the "Controller" suffix to give the route name, e.g.
                    // "EmailContentManagementController" becomes "EmailContentManagement"; Replace
                    // removes every occurrence, which matters only if a renamed type contains the
                    // word twice.
                    _componentGridPaginator.PostBackTrigger.ControllerName = nameof(EmailContentManagementController).Replace("Controller","");
                    // The post-back arguments are collected from the view at this moment, so
                    // values changed after this call are not carried by this paginator.
                    _componentGridPaginator.PostBackTrigger.Arguments = this.GetAllMvcViewArguments();
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add (_componentGridPaginator);
                    
                    // The second paginator takes the same count and more-rows flag and posts to
                    // the same action; only the paginator type differs.
                    MVCViewGradualBindPaginatorGrid _componentGradualGridPaginator = new MVCViewGradualBindPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                    _componentGradualGridPaginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    _componentGradualGridPaginator.PostBackTrigger.AreaName = AREA_NAME;
                    _componentGradualGridPaginator.PostBackTrigger.ActionName = nameof(EmailContentManagementController.ResultListGoToPage);
                    _componentGradualGridPaginator.PostBackTrigger.ControllerName = nameof(EmailContentManagementController).Replace("Controller","");
                    _componentGradualGridPaginator.PostBackTrigger.Arguments = this.GetAllMvcViewArguments();
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add (_componentGradualGridPaginator);
                    // The gradual paginator is made active, so it is the one used by default; the
                    // numbered one stays in the collection as the alternative.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator = _componentGradualGridPaginator;
                    // Must run before the next line, which reads the change-paging-style link
                    // field and attaches it to the grid.
                    this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement();
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ChangePagingStyleButton = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle; 
                }
                
// Header columns are added in display order, and each row built below adds its cells in the same
// order with a HeaderId equal to the header Id, so headers and cells line up; reordering one
// without the other misaligns the columns. Content Name is not sortable and takes 15%.
MVCViewGridHeaderColumn _componentHeaderElement_contentName = new MVCViewGridHeaderColumn("Community.Events.EmailContentManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdContentNameCol");
                _componentHeaderElement_contentName.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thContentNameCol";
                _componentHeaderElement_contentName.Text = new StringValueWrapper("Content Name");
                _componentHeaderElement_contentName.DisplayOrderBy = false;
                _componentHeaderElement_contentName.Width = new Unit("15%");
                _result.HeaderColumns.Add(_componentHeaderElement_contentName);
// Content Description is sortable and takes 20%; its button calls ResultListOrderBy through AJAX.
MVCViewGridHeaderColumn _componentHeaderElement_contentDescription_1 = new MVCViewGridHeaderColumn("Community.Events.EmailContentManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdContentDescription");
                _componentHeaderElement_contentDescription_1.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thContentDescription";
                _componentHeaderElement_contentDescription_1.Text = new StringValueWrapper("Content Description");
                _componentHeaderElement_contentDescription_1.DisplayOrderBy = true;
                
// The order button is a separate element owned by the header, given this controller and a
// non-breaking space as text so that it renders with no visible label and only its CSS class shows
// the sort state.
_componentHeaderElement_contentDescription_1.OrderByButton = new MVCViewButton();
                
                _componentHeaderElement_contentDescription_1.OrderByButton.Controller=this;
                
_componentHeaderElement_contentDescription_1.OrderByButton.Text = new StringValueWrapper("&nbsp;");
                // Trigger run when the description order button is clicked: an AJAX call to
                // ResultListOrderBy in this area and controller.
                MVCViewElementCallActionTrigger _componentHeaderElementClickTrigger_contentDescription_1 = new MVCViewElementCallActionTrigger();
                _componentHeaderElementClickTrigger_contentDescription_1.AreaName = AREA_NAME;
                _componentHeaderElementClickTrigger_contentDescription_1.ControllerName = nameof(EmailContentManagementController).Replace("Controller","");
                _componentHeaderElementClickTrigger_contentDescription_1.ActionName = nameof(EmailContentManagementController.ResultListOrderBy);
                _componentHeaderElementClickTrigger_contentDescription_1.UseAjax = true;
                // Arguments are literal values copied from the model now: the column id
                // "ContentDescription", the free-text words, page number, start and end index,
                // paging style, advanced-params flag, current OrderParam, the search-executed flag
                // and each criteria field, so the sort request repeats the current search. A
                // "sort" argument is appended further down.
                _componentHeaderElementClickTrigger_contentDescription_1.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {new MVCViewArgument() {Name = "columnId", Value = new MVCViewLiteralArgumentValue() {Value = "ContentDescription"}}, new MVCViewArgument() {Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue() {Value = this.Model.SearchCriteria.Value.AllWords2Search}}, new MVCViewArgument() {Name = "PageNumber", Value = new MVCViewLiteralArgumentValue() {Value = this.Model.PageNumber}}, new MVCViewArgument() {Name = "StartIdx", Value = new MVCViewLiteralArgumentValue() {Value = this.Model.SearchCriteria.Value.StartIdx}}, new MVCViewArgument() {Name = "EndIdx", Value = new MVCViewLiteralArgumentValue() {Value = this.Model.SearchCriteria.Value.EndIdx}}, new MVCViewArgument() {Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue() {Value = this.Model.CurrentPagingStyle}}, new MVCViewArgument() {Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue() {Value = this.Model.DisplayAdvancedParams}}, new MVCViewArgument() {Name = "OrderParam", Value = new MVCViewLiteralArgumentValue() {Value = this.Model.SearchCriteria.Value.OrderParam}}, new MVCViewArgument() {Name = "SearchExecuted", Value = new MVCViewLiteralArgumentValue() {Value = this.Model.SearchExecuted}}, new MVCViewArgument() {Name = "Name", Value = new MVCViewLiteralArgumentValue() {Value = this.Model.SearchCriteria.Value.Name}}, new MVCViewArgument() {Name = "Description", Value = new MVCViewLiteralArgumentValue() {Value = this.Model.SearchCriteria.Value.Description}}, new MVCViewArgument() {Name = "BodyHTMLCode", Value = new MVCViewLiteralArgumentValue() {Value = this.Model.SearchCriteria.Value.BodyHTMLCode}}, new MVCViewArgument() {Name = "TemplateName", Value = new MVCViewLiteralArgumentValue() {Value = this.Model.SearchCriteria.Value.TemplateName}}, new MVCViewArgument() {Name = "Language", Value = new MVCViewLiteralArgumentValue() {Value = this.Model.SearchCriteria.Value.Language}}, new MVCViewArgument() {Name = "TitleHTMLCode", Value = new MVCViewLiteralArgumentValue() {Value = this.Model.SearchCriteria.Value.TitleHTMLCode}}, new MVCViewArgument() {Name = "CreateDate", Value = new MVCViewLiteralArgumentValue() {Value = this.Model.SearchCriteria.Value.CreateDate}}, new MVCViewArgument() {Name = "VersionDate", Value = new MVCViewLiteralArgumentValue() {Value = this.Model.SearchCriteria.Value.VersionDate}}}
);
                // Attaches the trigger to the button's click handlers; the trigger object is still
                // referenced afterwards so the sort argument can be added to it later.
                _componentHeaderElement_contentDescription_1.OrderByButton.OnClick.Add(_componentHeaderElementClickTrigger_contentDescription_1);
_componentHeaderElement_contentDescription_1.Width = new Unit("20%");
                _result.HeaderColumns.Add(_componentHeaderElement_contentDescription_1);
// Template is not sortable and takes 10%.
MVCViewGridHeaderColumn _componentHeaderElement_templateName = new MVCViewGridHeaderColumn("Community.Events.EmailContentManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdTemplateNameCol");
                _componentHeaderElement_templateName.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thTemplateNameCol";
                _componentHeaderElement_templateName.Text = new StringValueWrapper("Template");
                _componentHeaderElement_templateName.DisplayOrderBy = false;
                _componentHeaderElement_templateName.Width = new Unit("10%");
                _result.HeaderColumns.Add(_componentHeaderElement_templateName);
// Creation Date is sortable and takes 15%, with the same button and trigger pattern as the
// description column.
MVCViewGridHeaderColumn _componentHeaderElement_createDate = new MVCViewGridHeaderColumn("Community.Events.EmailContentManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCreateDateCol");
                _componentHeaderElement_createDate.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCreateDateCol";
                _componentHeaderElement_createDate.Text = new StringValueWrapper("Creation Date");
                _componentHeaderElement_createDate.DisplayOrderBy = true;
                
_componentHeaderElement_createDate.OrderByButton = new MVCViewButton();
                
                _componentHeaderElement_createDate.OrderByButton.Controller=this;
                
_componentHeaderElement_createDate.OrderByButton.Text = new StringValueWrapper("&nbsp;");
                MVCViewElementCallActionTrigger _componentHeaderElementClickTrigger_createDate = new MVCViewElementCallActionTrigger();
                _componentHeaderElementClickTrigger_createDate.AreaName = AREA_NAME;
                _componentHeaderElementClickTrigger_createDate.ControllerName = nameof(EmailContentManagementController).Replace("Controller","");
                _componentHeaderElementClickTrigger_createDate.ActionName = nameof(EmailContentManagementController.ResultListOrderBy);
                _componentHeaderElementClickTrigger_createDate.UseAjax = true;
                // Same argument snapshot as the description trigger, differing only in the column
                // id "CreateDateCol".
                _componentHeaderElementClickTrigger_createDate.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {new MVCViewArgument() {Name = "columnId", Value = new MVCViewLiteralArgumentValue() {Value = "CreateDateCol"}}, new MVCViewArgument() {Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue() {Value = this.Model.SearchCriteria.Value.AllWords2Search}}, new MVCViewArgument() {Name = "PageNumber", Value = new MVCViewLiteralArgumentValue() {Value = this.Model.PageNumber}}, new MVCViewArgument() {Name = "StartIdx", Value = new MVCViewLiteralArgumentValue() {Value = this.Model.SearchCriteria.Value.StartIdx}}, new MVCViewArgument() {Name = "EndIdx", Value = new MVCViewLiteralArgumentValue() {Value = this.Model.SearchCriteria.Value.EndIdx}}, new MVCViewArgument() {Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue() {Value = this.Model.CurrentPagingStyle}}, new MVCViewArgument() {Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue() {Value = this.Model.DisplayAdvancedParams}}, new MVCViewArgument() {Name = "OrderParam", Value = new MVCViewLiteralArgumentValue() {Value = this.Model.SearchCriteria.Value.OrderParam}}, new MVCViewArgument() {Name = "SearchExecuted", Value = new MVCViewLiteralArgumentValue() {Value = this.Model.SearchExecuted}}, new MVCViewArgument() {Name = "Name", Value = new MVCViewLiteralArgumentValue() {Value = this.Model.SearchCriteria.Value.Name}}, new MVCViewArgument() {Name = "Description", Value = new MVCViewLiteralArgumentValue() {Value = this.Model.SearchCriteria.Value.Description}}, new MVCViewArgument() {Name = "BodyHTMLCode", Value = new MVCViewLiteralArgumentValue() {Value = this.Model.SearchCriteria.Value.BodyHTMLCode}}, new MVCViewArgument() {Name = "TemplateName", Value = new MVCViewLiteralArgumentValue() {Value = this.Model.SearchCriteria.Value.TemplateName}}, new MVCViewArgument() {Name = "Language", Value = new MVCViewLiteralArgumentValue() {Value = this.Model.SearchCriteria.Value.Language}}, new MVCViewArgument() {Name = "TitleHTMLCode", Value = new MVCViewLiteralArgumentValue() {Value = this.Model.SearchCriteria.Value.TitleHTMLCode}}, new MVCViewArgument() {Name = "CreateDate", Value = new MVCViewLiteralArgumentValue() {Value = this.Model.SearchCriteria.Value.CreateDate}}, new MVCViewArgument() {Name = "VersionDate", Value = new MVCViewLiteralArgumentValue() {Value = this.Model.SearchCriteria.Value.VersionDate}}}
);
                _componentHeaderElement_createDate.OrderByButton.OnClick.Add(_componentHeaderElementClickTrigger_createDate);
_componentHeaderElement_createDate.Width = new Unit("15%");
                _result.HeaderColumns.Add(_componentHeaderElement_createDate);
// Last Modification sorts by the VersionDate field and takes 15%.
MVCViewGridHeaderColumn _componentHeaderElement_lastModificationDate = new MVCViewGridHeaderColumn("Community.Events.EmailContentManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdVersionDateCol");
                _componentHeaderElement_lastModificationDate.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thVersionDateCol";
                _componentHeaderElement_lastModificationDate.Text = new StringValueWrapper("Last Modification");
                _componentHeaderElement_lastModificationDate.DisplayOrderBy = true;
                
_componentHeaderElement_lastModificationDate.OrderByButton = new MVCViewButton();
                
                _componentHeaderElement_lastModificationDate.OrderByButton.Controller=this;
                
_componentHeaderElement_lastModificationDate.OrderByButton.Text = new StringValueWrapper("&nbsp;");
                MVCViewElementCallActionTrigger _componentHeaderElementClickTrigger_lastModificationDate = new MVCViewElementCallActionTrigger();
                _componentHeaderElementClickTrigger_lastModificationDate.AreaName = AREA_NAME;
                _componentHeaderElementClickTrigger_lastModificationDate.ControllerName = nameof(EmailContentManagementController).Replace("Controller","");
                _componentHeaderElementClickTrigger_lastModificationDate.ActionName = nameof(EmailContentManagementController.ResultListOrderBy);
                _componentHeaderElementClickTrigger_lastModificationDate.UseAjax = true;
                // Same argument snapshot again, with the column id "VersionDateCol".
                _componentHeaderElementClickTrigger_lastModificationDate.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {new MVCViewArgument() {Name = "columnId", Value = new MVCViewLiteralArgumentValue() {Value = "VersionDateCol"}}, new MVCViewArgument() {Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue() {Value = this.Model.SearchCriteria.Value.AllWords2Search}}, new MVCViewArgument() {Name = "PageNumber", Value = new MVCViewLiteralArgumentValue() {Value = this.Model.PageNumber}}, new MVCViewArgument() {Name = "StartIdx", Value = new MVCViewLiteralArgumentValue() {Value = this.Model.SearchCriteria.Value.StartIdx}}, new MVCViewArgument() {Name = "EndIdx", Value = new MVCViewLiteralArgumentValue() {Value = this.Model.SearchCriteria.Value.EndIdx}}, new MVCViewArgument() {Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue() {Value = this.Model.CurrentPagingStyle}}, new MVCViewArgument() {Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue() {Value = this.Model.DisplayAdvancedParams}}, new MVCViewArgument() {Name = "OrderParam", Value = new MVCViewLiteralArgumentValue() {Value = this.Model.SearchCriteria.Value.OrderParam}}, new MVCViewArgument() {Name = "SearchExecuted", Value = new MVCViewLiteralArgumentValue() {Value = this.Model.SearchExecuted}}, new MVCViewArgument() {Name = "Name", Value = new MVCViewLiteralArgumentValue() {Value = this.Model.SearchCriteria.Value.Name}}, new MVCViewArgument() {Name = "Description", Value = new MVCViewLiteralArgumentValue() {Value = this.Model.SearchCriteria.Value.Description}}, new MVCViewArgument() {Name = "BodyHTMLCode", Value = new MVCViewLiteralArgumentValue() {Value = this.Model.SearchCriteria.Value.BodyHTMLCode}}, new MVCViewArgument() {Name = "TemplateName", Value = new MVCViewLiteralArgumentValue() {Value = this.Model.SearchCriteria.Value.TemplateName}}, new MVCViewArgument() {Name = "Language", Value = new MVCViewLiteralArgumentValue() {Value = this.Model.SearchCriteria.Value.Language}}, new MVCViewArgument() {Name = "TitleHTMLCode", Value = new MVCViewLiteralArgumentValue() {Value = this.Model.SearchCriteria.Value.TitleHTMLCode}}, new MVCViewArgument() {Name = "CreateDate", Value = new MVCViewLiteralArgumentValue() {Value = this.Model.SearchCriteria.Value.CreateDate}}, new MVCViewArgument() {Name = "VersionDate", Value = new MVCViewLiteralArgumentValue() {Value = this.Model.SearchCriteria.Value.VersionDate}}}
);
                _componentHeaderElement_lastModificationDate.OrderByButton.OnClick.Add(_componentHeaderElementClickTrigger_lastModificationDate);
_componentHeaderElement_lastModificationDate.Width = new Unit("15%");
                _result.HeaderColumns.Add(_componentHeaderElement_lastModificationDate);
// The send-sample-email, edit and detail headers are built with a null resource key and empty
// text, are not sortable, and exist only to reserve columns for the row links; their widths are
// 15%, 1% and 1%. Together with the earlier headers the widths sum to 92%.
MVCViewGridHeaderColumn _componentHeaderElement_sendSampleEmail = new MVCViewGridHeaderColumn((string)null);
                _componentHeaderElement_sendSampleEmail.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thSendSampleEmailCol";
                _componentHeaderElement_sendSampleEmail.Text = new StringValueWrapper("");
                _componentHeaderElement_sendSampleEmail.DisplayOrderBy = false;
                _componentHeaderElement_sendSampleEmail.Width = new Unit("15%");
                _result.HeaderColumns.Add(_componentHeaderElement_sendSampleEmail);
// Edit column header: 1% wide, no text, no sort button.
MVCViewGridHeaderColumn _componentHeaderElement_edit = new MVCViewGridHeaderColumn((string)null);
                _componentHeaderElement_edit.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditCol";
                _componentHeaderElement_edit.Text = new StringValueWrapper("");
                _componentHeaderElement_edit.DisplayOrderBy = false;
                _componentHeaderElement_edit.Width = new Unit("1%");
                _result.HeaderColumns.Add(_componentHeaderElement_edit);
// Detail column header: 1% wide, no text, no sort button.
MVCViewGridHeaderColumn _componentHeaderElement_detail = new MVCViewGridHeaderColumn((string)null);
                _componentHeaderElement_detail.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailCol";
                _componentHeaderElement_detail.Text = new StringValueWrapper("");
                _componentHeaderElement_detail.DisplayOrderBy = false;
                _componentHeaderElement_detail.Width = new Unit("1%");
                _result.HeaderColumns.Add(_componentHeaderElement_detail);
// Appends the "sort" argument last in the description trigger's collection: the field prefix
// "Description" joined to what SwapSortOrder returns for the current OrderParam, so the value sent
// depends on the order in effect while the grid is built.
_componentHeaderElementClickTrigger_contentDescription_1.Arguments.Add(new MVCViewArgument() {Name = "sort", Value = new MVCViewLiteralArgumentValue() {Value = ("Description" + this.SwapSortOrder<global::AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentIndexedSearchOrderParamDataContract>(this.Model.SearchCriteria.Value.OrderParam.Value)) }});
                // Styles the description button from the current order: OrderByButtonASC when
                // ordered by description ascending, OrderByButtonDESC when descending, and
                // OrderByButton for any other order. The same statement goes on to append the
                // CreateDate sort argument to the creation-date trigger.
                if (this.Model.SearchCriteria.Value.OrderParam.Value == global::AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentIndexedSearchOrderParamDataContract.OrderByDataContractDescriptionAsc){_componentHeaderElement_contentDescription_1.OrderByButton.CssClass="OrderByButtonASC";} else if(this.Model.SearchCriteria.Value.OrderParam.Value == global::AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentIndexedSearchOrderParamDataContract.OrderByDataContractDescriptionDesc) {_componentHeaderElement_contentDescription_1.OrderByButton.CssClass="OrderByButtonDESC";} else {_componentHeaderElement_contentDescription_1.OrderByButton.CssClass="OrderByButton";} _componentHeaderElementClickTrigger_createDate.Arguments.Add(new MVCViewArgument() {Name = "sort", Value = new MVCViewLiteralArgumentValue() {Value = ("CreateDate" + this.SwapSortOrder<global::AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentIndexedSearchOrderParamDataContract>(this.Model.SearchCriteria.Value.OrderParam.Value)) }});
                // Same three-way styling for the creation-date button, followed by the VersionDate
                // sort argument for the last-modification trigger. For example, with OrderParam
                // set to OrderByDataContractCreateDateDesc, this button gets OrderByButtonDESC
                // while the description and version-date buttons get OrderByButton.
                if (this.Model.SearchCriteria.Value.OrderParam.Value== global::AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentIndexedSearchOrderParamDataContract.OrderByDataContractCreateDateAsc){_componentHeaderElement_createDate.OrderByButton.CssClass="OrderByButtonASC";} else if(this.Model.SearchCriteria.Value.OrderParam.Value== global::AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentIndexedSearchOrderParamDataContract.OrderByDataContractCreateDateDesc) {_componentHeaderElement_createDate.OrderByButton.CssClass="OrderByButtonDESC";} else {_componentHeaderElement_createDate.OrderByButton.CssClass="OrderByButton";} _componentHeaderElementClickTrigger_lastModificationDate.Arguments.Add(new MVCViewArgument() {Name = "sort", Value = new MVCViewLiteralArgumentValue() {Value = ("VersionDate" + this.SwapSortOrder<global::AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentIndexedSearchOrderParamDataContract>(this.Model.SearchCriteria.Value.OrderParam.Value)) }});
                // Same three-way styling for the last-modification button, driven by the
                // VersionDate ascending and descending order values.
                if (this.Model.SearchCriteria.Value.OrderParam.Value== global::AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentIndexedSearchOrderParamDataContract.OrderByDataContractVersionDateAsc){_componentHeaderElement_lastModificationDate.OrderByButton.CssClass="OrderByButtonASC";} else if(this.Model.SearchCriteria.Value.OrderParam.Value== global::AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentIndexedSearchOrderParamDataContract.OrderByDataContractVersionDateDesc) {_componentHeaderElement_lastModificationDate.OrderByButton.CssClass="OrderByButtonDESC";} else {_componentHeaderElement_lastModificationDate.OrderByButton.CssClass="OrderByButton";}
                MVCViewGridRowCreator<EmailContentIndexedSearchQueryResultSetModelValueNode> _componentMVCViewElementGridRowCell = null;
                if (_componentMVCViewElementGridRowCell == null)
                {
                    // The lambda is called later with a row index and a result item to build one
                    // row; it runs when rows are produced, not now, so it sees the grid field and
                    // the model as they are at that time.
                    _componentMVCViewElementGridRowCell = new MVCViewGridRowCreator<EmailContentIndexedSearchQueryResultSetModelValueNode>((int rowIdxResultList, EmailContentIndexedSearchQueryResultSetModelValueNode item) =>
                        {
                            // Each row belongs to the grid held in the field and carries its
                            // zero-based index, which is passed on to every cell initializer.
                            MVCViewGridRow _componentRow = new MVCViewGridRow(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, rowIdxResultList, null) { Controller = this };
                            // The row takes the grid's IsVisible wrapper itself, so rows follow
                            // the same CustomSearchMode test as the grid.
                            _componentRow.IsVisible = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible;
                            // Each cell pairs an Id with a HeaderId equal to the matching header
                            // Id, and repeats that header's width.
                            MVCViewGridColumn _componentColumn_contentName = new MVCViewGridColumn(_componentRow, null);
                            _componentColumn_contentName.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thContentNameCol";
                            _componentColumn_contentName.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thContentNameCol";
                            _componentColumn_contentName.Width = new Unit("15%");
                            _componentRow.Columns.Add(_componentColumn_contentName);
                            // The cell content comes from a per-item initializer that gets the
                            // column, the item and the row index, so each row builds its own
                            // element instance.
                            MVCViewSpan _componentElement_matchingResultName = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListContentNameColMatchingResultNameElement(_componentColumn_contentName, item, rowIdxResultList);
                            _componentColumn_contentName.Elements.Add(_componentElement_matchingResultName);
// Description cell, 20% wide, filled from the item by its own initializer.
MVCViewGridColumn _componentColumn_contentDescription_1 = new MVCViewGridColumn(_componentRow, null);
                            _componentColumn_contentDescription_1.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thContentDescription";
                            _componentColumn_contentDescription_1.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thContentDescription";
                            _componentColumn_contentDescription_1.Width = new Unit("20%");
                            _componentRow.Columns.Add(_componentColumn_contentDescription_1);
                            MVCViewSpan _componentElement_matchingResultDescription = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListContentDescriptionMatchingResultDescriptionElement(_componentColumn_contentDescription_1, item, rowIdxResultList);
                            _componentColumn_contentDescription_1.Elements.Add(_componentElement_matchingResultDescription);
// Template cell, 10% wide.
MVCViewGridColumn _componentColumn_templateName = new MVCViewGridColumn(_componentRow, null);
                            _componentColumn_templateName.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thTemplateNameCol";
                            _componentColumn_templateName.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thTemplateNameCol";
                            _componentColumn_templateName.Width = new Unit("10%");
                            _componentRow.Columns.Add(_componentColumn_templateName);
                            // The template cell holds a link built from the item rather than plain
                            // text.
                            MVCViewLink _componentElement_lnkTemplate = this.InitializelnkTemplateElement(_componentColumn_templateName, item, rowIdxResultList);
                            _componentColumn_templateName.Elements.Add(_componentElement_lnkTemplate);
// Creation date cell, 15% wide, holding a date-time element built from the item.
MVCViewGridColumn _componentColumn_createDate = new MVCViewGridColumn(_componentRow, null);
                            _componentColumn_createDate.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thCreateDateCol";
                            _componentColumn_createDate.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCreateDateCol";
                            _componentColumn_createDate.Width = new Unit("15%");
                            _componentRow.Columns.Add(_componentColumn_createDate);
                            MVCViewDateTimeBox _componentElement_matchingResultCreateDate = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListCreateDateColMatchingResultCreateDateElement(_componentColumn_createDate, item, rowIdxResultList);
                            _componentColumn_createDate.Elements.Add(_componentElement_matchingResultCreateDate);

// Last modification cell, tied to the VersionDate header, 15% wide.
MVCViewGridColumn _componentColumn_lastModificationDate = new MVCViewGridColumn(_componentRow, null);
                            _componentColumn_lastModificationDate.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thVersionDateCol";
                            _componentColumn_lastModificationDate.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thVersionDateCol";
                            _componentColumn_lastModificationDate.Width = new Unit("15%");
                            _componentRow.Columns.Add(_componentColumn_lastModificationDate);
                            MVCViewDateTimeBox _componentElement_matchingResultVersionDate = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListVersionDateColMatchingResultVersionDateElement(_componentColumn_lastModificationDate, item, rowIdxResultList);
                            _componentColumn_lastModificationDate.Elements.Add(_componentElement_matchingResultVersionDate);
// Send-sample-email cell, 15% wide, holding a per-item link under the empty header.
MVCViewGridColumn _componentColumn_sendSampleEmail = new MVCViewGridColumn(_componentRow, null);
                            _componentColumn_sendSampleEmail.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thSendSampleEmailCol";
                            _componentColumn_sendSampleEmail.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thSendSampleEmailCol";
                            _componentColumn_sendSampleEmail.Width = new Unit("15%");
                            _componentRow.Columns.Add(_componentColumn_sendSampleEmail);
                            MVCViewLink _componentElement_lnkSendSampleEmail = this.InitializelnkSendSampleEmailElement(_componentColumn_sendSampleEmail, item, rowIdxResultList);
                            _componentColumn_sendSampleEmail.Elements.Add(_componentElement_lnkSendSampleEmail);
// Edit cell, 1% wide, holding the per-item edit link.
MVCViewGridColumn _componentColumn_edit = new MVCViewGridColumn(_componentRow, null);
                            _componentColumn_edit.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thEditCol";
                            _componentColumn_edit.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditCol";
                            _componentColumn_edit.Width = new Unit("1%");
                            _componentRow.Columns.Add(_componentColumn_edit);
                            MVCViewLink _componentElement_editColLink = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement(_componentColumn_edit, item, rowIdxResultList);
                            _componentColumn_edit.Elements.Add(_componentElement_editColLink);
// Detail cell, 1% wide, holding the per-item detail link.
MVCViewGridColumn _componentColumn_detail = new MVCViewGridColumn(_componentRow, null);
                            _componentColumn_detail.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDetailCol";
                            _componentColumn_detail.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailCol";
                            _componentColumn_detail.Width = new Unit("1%");
                            _componentRow.Columns.Add(_componentColumn_detail);
                            MVCViewLink _componentElement_detailColLink = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement(_componentColumn_detail, item, rowIdxResultList);
                            _componentColumn_detail.Elements.Add(_componentElement_detailColLink);
// The fully built row is returned to the row creator that called the lambda.
return _componentRow; });
                }
                // The rows creator pairs the MatchingResult node with the row lambda, so the grid
                // builds one row per item of that collection when it renders.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<EmailContentIndexedSearchQueryResultSetModelValueNode, EmailContentIndexedSearchQueryResultSetModel>(this.Model.MatchingResult, _componentMVCViewElementGridRowCell);
                
                // The node identifier is set only when MatchingResult is non-null and enabled;
                // otherwise the node keeps whatever NodeId it already had.
                if (!Object.ReferenceEquals(Model.MatchingResult, null) && Model.MatchingResult.IsEnabled)
                {
                    // The identifier wraps the result node and is named with the grid Id, so the
                    // node can be matched back to this grid.
                    var _identifier = new MVCViewElementNodeIdentifier (this.Model.MatchingResult);
                    _identifier.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
                    // Storing the identifier on the model node links the model's result collection
                    // to this grid element.
                    Model.MatchingResult.NodeId = _identifier;
                }

            }

        }

    }

}
