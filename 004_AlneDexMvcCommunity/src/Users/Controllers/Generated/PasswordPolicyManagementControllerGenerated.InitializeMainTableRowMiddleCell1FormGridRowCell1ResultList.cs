/*
 * Builds the password policy search results grid once and keeps it in a controller field that also
 * serves as the build guard. The grid reads Model.MatchingResult through a delegate. When a result
 * set exists, it also gets a numbered paginator, a gradual-bind paginator and a paging-style
 * toggle link. Seven header columns follow, and two of them carry Ajax sort buttons whose
 * arguments are literals copied from Model.SearchCriteria at build time. A row factory then turns
 * each result item into seven cells, passing each cell, the item and the row index to that cell's
 * own initializer. Header Ids, cell HeaderIds and widths must stay in step.
 */
#pragma warning disable

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Threading;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Core;
    using Fenlalio.CommonLibrary.Diagnostics;
    using Fenlalio.CommonLibrary.Extensions;
    using Fenlalio.CommonLibrary.Language;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MetaModels.Contracts;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.Contexts;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models.Filters;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Providers;
    using Fenlalio.CommonLibrary.MvcLib.Resources;
    using Fenlalio.CommonLibrary.MvcLib.Results;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Generic;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validators;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tabs;
    using Fenlalio.CommonLibrary.Reflection;
    using Fenlalio.CommonLibrary.Security;
    using Fenlalio.CommonLibrary.TreeModel;
    using Fenlalio.CommonLibrary.Validations;
    using Newtonsoft.Json;
    using System.Web.Configuration;
    using AlneDex.Mvc.Community.Users;
    using AlneDex.Mvc.Community.Users.Models;
    using AlneDex.Mvc.Community.Users.Models.Generated;
    using AlneDex.CommonBusiness.Mvc.Extensions;
    using Fenlalio.CommonLibrary.MvcLib.Resources.Configuration;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using AlneDex.Services.Community.Contracts.Generated;
    using AlneDex.Services.Community.Contracts.Users;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.MvcLib.Bindings;
    using Fenlalio.ReferenceData.Services.Contracts;
    
    
    /// <summary>
    /// Generated base for the password policy management screen. It builds the view elements over
    /// PasswordPolicyManagementModel, and the concrete controller derives from it.
    /// </summary>
    public abstract partial class PasswordPolicyManagementControllerGenerated : CommunityManagementControllerBase<PasswordPolicyManagementModel>
    {
        
        /// <summary>
        /// Builds the search results grid once per controller instance: header columns, sort
        /// buttons, paginators, the per-row cell factory and the binding to Model.MatchingResult.
        /// Later calls return early and keep the grid built by the first call.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement()
        {
            // Lazy guard. Everything below runs only while the field is still null, so changes to
            // the model after the first call are not picked up by the header arguments or
            // paginators built here.
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList == null))
            {
                // Created before the grid so that one instance can be handed to both HelpText and
                // Title further down.
                StringValueWrapper _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListH = new StringValueWrapper("");
                // This local has the same name as the field it fills. Until the assignment further
                // down, "this." refers to the field and the bare name refers to the grid under
                // construction.
                MVCViewGrid _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = new MVCViewGrid("Community.Users.PasswordPolicyManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRo" +
                        "w_tdCell1_grdResultList");
                // The grid, the two sort buttons and each row all get this controller instance.
                // Header columns and row cells are not given one anywhere in this method.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Controller = this;
                // This Id is the stem for the other ids. Header Ids append "_th" and a column key,
                // as in "..._grdResultList_thPolicyNameCol". Cell Ids append "td_th" and the key,
                // as in "..._grdResultListtd_thPolicyNameCol". The same string is used again as
                // the node identifier Name at the end of the method.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
                // The grid reads its rows from the model through this delegate, so it sees
                // whatever MatchingResult holds when it renders, not when it is built.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ValueNode = (() => 
                {
                    // The delegate returns the MatchingResult node itself, not its Value. The
                    // paginator branch below is where a missing Value is tested.
                    return this.Model.MatchingResult;
                });
                // Visibility is checked at render time. CustomSearchMode and its inner nullable
                // must both hold a value by then; reading .Value on an empty Nullable throws
                // InvalidOperationException.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible = new DelegateValueWrapper<Nullable<bool>>(() => 
                {
                    // Example: CustomSearchMode holding true gives false and hides the grid, and
                    // holding false shows it. The negation always yields true or false and never
                    // null, even though the wrapper type allows null.
                    return !((this.Model.CustomSearchMode).Value.Value);
                });
                // The parent is read from the grid-row cell field at this moment. If that cell has
                // not been built yet, the grid keeps a null parent.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
                // Help text and title share one wrapper instance, so changing one also changes the
                // other.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HelpText = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListH;
                // Title is assigned the very same wrapper object as HelpText on the line above,
                // not a copy with equal text.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Title = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListH;
                // The rendered table gets this fixed CSS class. It is separate from the per-button
                // sort classes chosen further down.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.TableCssClass = "FenlalioGrid";
                // Row selection is off. The per-row actions come from the edit and detail links
                // that the row factory adds to every row.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsSelectable = false;
                // The field is set before the paginators and the row factory are built. The link
                // initializer called below and the row closures read the field, and they would
                // find null without this assignment.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;
                // Paginators and the paging-style button exist only when a result set is present.
                // With no result there is no paging and no style toggle.
                if ((this.Model.MatchingResult).Value != null)
                {
                    // Both paginators are sized from the same ChildNodesCount and
                    // HasMoreChildNodes. Either one can page the same data.
                    MVCViewNumberedPaginatorGrid MatchingResultMVCViewNumberedPaginatorGrid = new MVCViewNumberedPaginatorGrid((this.Model.MatchingResult).Value.ChildNodesCount, (this.Model.MatchingResult).Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                    // Each paginator gets its own postback trigger object, so the two paginators
                    // share no trigger instance.
                    MatchingResultMVCViewNumberedPaginatorGrid.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    // The area comes from the AREA_NAME constant of the class, the same value the
                    // sort triggers use.
                    MatchingResultMVCViewNumberedPaginatorGrid.PostBackTrigger.AreaName = AREA_NAME;
                    // Both paginators post to ResultListGoToPage, so that one action has to serve
                    // numbered and gradual paging alike.
                    MatchingResultMVCViewNumberedPaginatorGrid.PostBackTrigger.ActionName = "ResultListGoToPage";
                    // The controller name is a fixed string. Renaming the controller class would
                    // not update it.
                    MatchingResultMVCViewNumberedPaginatorGrid.PostBackTrigger.ControllerName = "PasswordPolicyManagement";
                    // The arguments are taken from the view state at build time and posted back
                    // with the page request, so filters and sort survive a page change.
                    MatchingResultMVCViewNumberedPaginatorGrid.PostBackTrigger.Arguments = this.GetAllMvcViewArguments();
                    // The add goes through the field rather than the local. Because of the
                    // assignment above, both refer to the same grid object here.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(MatchingResultMVCViewNumberedPaginatorGrid);
                    // The gradual-bind (incremental) paginator is added second and made active, so
                    // incremental paging is the default. The numbered one stays in Paginators for
                    // the style toggle.
                    MVCViewGradualBindPaginatorGrid MatchingResultMVCViewGradualBindPaginatorGrid = new MVCViewGradualBindPaginatorGrid((this.Model.MatchingResult).Value.ChildNodesCount, (this.Model.MatchingResult).Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                    MatchingResultMVCViewGradualBindPaginatorGrid.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    // The gradual-bind trigger is set up in the same order and with the same area,
                    // action and controller as the numbered one.
                    MatchingResultMVCViewGradualBindPaginatorGrid.PostBackTrigger.AreaName = AREA_NAME;
                    MatchingResultMVCViewGradualBindPaginatorGrid.PostBackTrigger.ActionName = "ResultListGoToPage";
                    MatchingResultMVCViewGradualBindPaginatorGrid.PostBackTrigger.ControllerName = "PasswordPolicyManagement";
                    // GetAllMvcViewArguments is called again here instead of reusing the
                    // collection assigned to the numbered paginator's trigger.
                    MatchingResultMVCViewGradualBindPaginatorGrid.PostBackTrigger.Arguments = this.GetAllMvcViewArguments();
                    // After this add, Paginators holds the numbered paginator first and the
                    // gradual-bind paginator second.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(MatchingResultMVCViewGradualBindPaginatorGrid);
                    // The active paginator is chosen only after both paginators are in the
                    // collection.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator = MatchingResultMVCViewGradualBindPaginatorGrid;
                    // Must run after ActivePaginator is set and the field is assigned, because the
                    // toggle button is attached to this grid.
                    this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement();
                    // The button is read from the field that the initializer call above fills, so
                    // this line has to stay after that call.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ChangePagingStyleButton = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
                }
                // Policy Name and State are the only sortable columns. The other headers set
                // DisplayOrderBy to false and get no button.
                MVCViewGridHeaderColumn _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThISearchRslt_PolicyNameCol = new MVCViewGridHeaderColumn("Community.Users.PasswordPolicyManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_t" +
                        "blForm_trGridRow_tdCell1_grdResultList_tdPolicyNameCol");
                // The header Id is the grid Id plus "_thPolicyNameCol". The Policy Name cell in
                // the row factory repeats this string exactly as its HeaderId.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThISearchRslt_PolicyNameCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thPolic" +
                    "yNameCol";
                // The caption is a fixed literal. What links header and cells is the column key
                // after "th" in the Id, not this text.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThISearchRslt_PolicyNameCol.Text = new StringValueWrapper("Policy Name");
                // Only the two columns with DisplayOrderBy true get a button object. On the other
                // five headers, OrderByButton is never assigned in this method.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThISearchRslt_PolicyNameCol.DisplayOrderBy = true;
                // The sort button is built with a null constructor argument, while the header
                // itself gets a resource string.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThISearchRslt_PolicyNameCol.OrderByButton = new MVCViewButton(null);
                // The button gets the same controller as the grid, before its click trigger is
                // attached.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThISearchRslt_PolicyNameCol.OrderByButton.Controller = this;
                // A non-breaking space gives the sort button a body. Its look comes from the CSS
                // class chosen further down.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThISearchRslt_PolicyNameCol.OrderByButton.Text = new StringValueWrapper("&nbsp;");
                // A separate trigger is built for each sortable column, so Policy Name and State
                // never share one trigger object.
                MVCViewElementCallActionTrigger _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThISearchRslt_PolicyNameColOrderByClick = new MVCViewElementCallActionTrigger();
                // The sort triggers use the same area constant and controller name as the paging
                // triggers.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThISearchRslt_PolicyNameColOrderByClick.AreaName = AREA_NAME;
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThISearchRslt_PolicyNameColOrderByClick.ControllerName = "PasswordPolicyManagement";
                // ResultListOrderBy learns which column was clicked from columnId and the new
                // order from the "sort" argument added near the end of the method.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThISearchRslt_PolicyNameColOrderByClick.ActionName = "ResultListOrderBy";
                // Sorting posts through Ajax to ResultListOrderBy, while paging uses a postback
                // trigger.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThISearchRslt_PolicyNameColOrderByClick.UseAjax = true;
                // Every search field is sent again as a literal captured now, so the sort action
                // can rerun the same search. SearchCriteria must hold a value here, or building
                // these arguments fails. The "sort" argument is appended later, once the current
                // order is known.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThISearchRslt_PolicyNameColOrderByClick.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                            new MVCViewArgument() {
                                    // columnId names which header was clicked. The same string
                                    // appears as a column id in the header Ids.
                                    Name = "columnId", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = "PolicyNameCol"
                                        }}, new MVCViewArgument() {
                                    Name = "AllWords2Search", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = (this.Model.SearchCriteria).Value.AllWords2Search
                                        }}, new MVCViewArgument() {
                                    Name = "PageNumber", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = this.Model.PageNumber
                                        }}, new MVCViewArgument() {
                                    Name = "StartIdx", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = (this.Model.SearchCriteria).Value.StartIdx
                                        }}, new MVCViewArgument() {
                                    Name = "EndIdx", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = (this.Model.SearchCriteria).Value.EndIdx
                                        }}, new MVCViewArgument() {
                                    Name = "CurrentPagingStyle", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = this.Model.CurrentPagingStyle
                                        }}, new MVCViewArgument() {
                                    Name = "DisplayAdvancedParams", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = this.Model.DisplayAdvancedParams
                                        }}, new MVCViewArgument() {
                                    Name = "OrderParam", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = (this.Model.SearchCriteria).Value.OrderParam
                                        }}, new MVCViewArgument() {
                                    Name = "SearchExecuted", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = this.Model.SearchExecuted
                                        }}, new MVCViewArgument() {
                                    Name = "PolicyName", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = (this.Model.SearchCriteria).Value.PolicyName
                                        }}, new MVCViewArgument() {
                                    Name = "Portal", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = (this.Model.SearchCriteria).Value.Portal
                                        }}, new MVCViewArgument() {
                                    Name = "Marketplace", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = (this.Model.SearchCriteria).Value.Marketplace
                                        }}, new MVCViewArgument() {
                                    Name = "Company", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = (this.Model.SearchCriteria).Value.Company
                                        }}, new MVCViewArgument() {
                                    Name = "CompanyText", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = this.Model.CompanyText
                                        }}, new MVCViewArgument() {
                                    Name = "State", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = (this.Model.SearchCriteria).Value.State
                                        }}});
                // The trigger is attached here, before its "sort" argument exists. That argument
                // is added later through this trigger's Arguments property.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThISearchRslt_PolicyNameCol.OrderByButton.OnClick.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThISearchRslt_PolicyNameColOrderByClick);
                // Header widths are 10, 10, 20, 20, 10, 1 and 1 percent, for 72% in total. The row
                // cells repeat the same widths and must be kept in step with them.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThISearchRslt_PolicyNameCol.Width = new System.Web.UI.WebControls.Unit("10%");
                // The order of the headers is the column order: Policy Name, Portal, Marketplace,
                // Company, State, Edit, Detail. The row factory adds cells in exactly this order.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThISearchRslt_PolicyNameCol);
                // Portal, Marketplace and Company each take the same steps: Id, caption,
                // DisplayOrderBy false, width, then add to HeaderColumns.
                MVCViewGridHeaderColumn _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThISearchRslt_PortalCol = new MVCViewGridHeaderColumn("Community.Users.PasswordPolicyManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_t" +
                        "blForm_trGridRow_tdCell1_grdResultList_tdPortalCol");
                // The Portal header Id ends in "thPortalCol", which the Portal cell repeats as its
                // HeaderId.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThISearchRslt_PortalCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thPortal" +
                    "Col";
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThISearchRslt_PortalCol.Text = new StringValueWrapper("Portal");
                // With DisplayOrderBy false, the header gets no OrderByButton and no click
                // trigger.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThISearchRslt_PortalCol.DisplayOrderBy = false;
                // The Portal cell in the row factory uses this same 10%.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThISearchRslt_PortalCol.Width = new System.Web.UI.WebControls.Unit("10%");
                // Portal becomes the second header column.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThISearchRslt_PortalCol);
                // The Marketplace header has no sort button and takes the third position.
                MVCViewGridHeaderColumn _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThISearchRslt_MarketplaceCol = new MVCViewGridHeaderColumn("Community.Users.PasswordPolicyManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_t" +
                        "blForm_trGridRow_tdCell1_grdResultList_tdMarketplaceCol");
                // The key "thMarketplaceCol" is repeated by the Marketplace cell's HeaderId.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThISearchRslt_MarketplaceCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thMarke" +
                    "tplaceCol";
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThISearchRslt_MarketplaceCol.Text = new StringValueWrapper("Marketplace");
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThISearchRslt_MarketplaceCol.DisplayOrderBy = false;
                // Marketplace and Company take 20% each, so together they use 40 of the 72
                // percent.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThISearchRslt_MarketplaceCol.Width = new System.Web.UI.WebControls.Unit("20%");
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThISearchRslt_MarketplaceCol);
                // The Company header is the fourth column, also without a sort button.
                MVCViewGridHeaderColumn _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThISearchRslt_CompanyCol = new MVCViewGridHeaderColumn("Community.Users.PasswordPolicyManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_t" +
                        "blForm_trGridRow_tdCell1_grdResultList_tdCompanyCol");
                // Its Id key "thCompanyCol" must match the Company cell's HeaderId.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThISearchRslt_CompanyCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCompan" +
                    "yCol";
                // The caption reads "Company Name" while the key is CompanyCol. The sort arguments
                // carry both Company from the criteria and CompanyText from the model.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThISearchRslt_CompanyCol.Text = new StringValueWrapper("Company Name");
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThISearchRslt_CompanyCol.DisplayOrderBy = false;
                // This 20% is matched by the Company cell width in the row factory.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThISearchRslt_CompanyCol.Width = new System.Web.UI.WebControls.Unit("20%");
                // Company is added after Marketplace and before State.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThISearchRslt_CompanyCol);
                // State mirrors Policy Name: same action and the same argument list, with only
                // columnId and the sort prefix different.
                MVCViewGridHeaderColumn _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThISearchRslt_StateCol = new MVCViewGridHeaderColumn("Community.Users.PasswordPolicyManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_t" +
                        "blForm_trGridRow_tdCell1_grdResultList_tdStateCol");
                // The State header Id ends in "thStateCol", repeated by the State cell's HeaderId.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThISearchRslt_StateCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStateC" +
                    "ol";
                // Plain caption. The column is found by its key, not by this text.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThISearchRslt_StateCol.Text = new StringValueWrapper("State");
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThISearchRslt_StateCol.DisplayOrderBy = true;
                // The State sort button is built the same way as the Policy Name button, with a
                // null constructor argument.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThISearchRslt_StateCol.OrderByButton = new MVCViewButton(null);
                // The State button gets the controller before its trigger is added, just as the
                // Policy Name button does.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThISearchRslt_StateCol.OrderByButton.Controller = this;
                // It has the same non-breaking-space body as the Policy Name button. Its CSS class
                // is picked later from the current order.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThISearchRslt_StateCol.OrderByButton.Text = new StringValueWrapper("&nbsp;");
                // A second, independent trigger object serves the State button.
                MVCViewElementCallActionTrigger _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThISearchRslt_StateColOrderByClick = new MVCViewElementCallActionTrigger();
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThISearchRslt_StateColOrderByClick.AreaName = AREA_NAME;
                // The State sort posts to the same controller and action as the Policy Name sort.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThISearchRslt_StateColOrderByClick.ControllerName = "PasswordPolicyManagement";
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThISearchRslt_StateColOrderByClick.ActionName = "ResultListOrderBy";
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThISearchRslt_StateColOrderByClick.UseAjax = true;
                // This list repeats the Policy Name list field by field. A search field added to
                // one list has to be added to the other, or the two sort clicks would rerun
                // different searches.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThISearchRslt_StateColOrderByClick.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                            new MVCViewArgument() {
                                    // The column key "StateCol" also appears in the header Id as
                                    // "thStateCol".
                                    Name = "columnId", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = "StateCol"
                                        }}, new MVCViewArgument() {
                                    Name = "AllWords2Search", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = (this.Model.SearchCriteria).Value.AllWords2Search
                                        }}, new MVCViewArgument() {
                                    Name = "PageNumber", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = this.Model.PageNumber
                                        }}, new MVCViewArgument() {
                                    Name = "StartIdx", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = (this.Model.SearchCriteria).Value.StartIdx
                                        }}, new MVCViewArgument() {
                                    Name = "EndIdx", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = (this.Model.SearchCriteria).Value.EndIdx
                                        }}, new MVCViewArgument() {
                                    Name = "CurrentPagingStyle", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = this.Model.CurrentPagingStyle
                                        }}, new MVCViewArgument() {
                                    Name = "DisplayAdvancedParams", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = this.Model.DisplayAdvancedParams
                                        }}, new MVCViewArgument() {
                                    Name = "OrderParam", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = (this.Model.SearchCriteria).Value.OrderParam
                                        }}, new MVCViewArgument() {
                                    Name = "SearchExecuted", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = this.Model.SearchExecuted
                                        }}, new MVCViewArgument() {
                                    Name = "PolicyName", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = (this.Model.SearchCriteria).Value.PolicyName
                                        }}, new MVCViewArgument() {
                                    Name = "Portal", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = (this.Model.SearchCriteria).Value.Portal
                                        }}, new MVCViewArgument() {
                                    Name = "Marketplace", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = (this.Model.SearchCriteria).Value.Marketplace
                                        }}, new MVCViewArgument() {
                                    Name = "Company", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = (this.Model.SearchCriteria).Value.Company
                                        }}, new MVCViewArgument() {
                                    Name = "CompanyText", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = this.Model.CompanyText
                                        }}, new MVCViewArgument() {
                                    Name = "State", 
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = (this.Model.SearchCriteria).Value.State
                                        }}});
                // The State trigger is attached before its own "sort" argument is added, in the
                // same order as for Policy Name.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThISearchRslt_StateCol.OrderByButton.OnClick.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThISearchRslt_StateColOrderByClick);
                // The State header takes 10%, the same as the State cell.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThISearchRslt_StateCol.Width = new System.Web.UI.WebControls.Unit("10%");
                // State is the fifth column, after the three columns that cannot be sorted.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThISearchRslt_StateCol);
                // The edit and detail columns have no resource key and no caption. They only hold
                // a per-row link, and at 1% they shrink to fit it.
                MVCViewGridHeaderColumn _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThISearchRslt_EditCol = new MVCViewGridHeaderColumn(null);
                // The Edit header is built with a null constructor argument, unlike the captioned
                // headers, which pass a resource string.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThISearchRslt_EditCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditCol" +
                    "";
                // The Edit header is given an empty caption.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThISearchRslt_EditCol.Text = new StringValueWrapper("");
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThISearchRslt_EditCol.DisplayOrderBy = false;
                // At 1%, Edit and Detail together take 2 of the 72 percent.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThISearchRslt_EditCol.Width = new System.Web.UI.WebControls.Unit("1%");
                // Edit is the sixth column, before Detail.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThISearchRslt_EditCol);
                // The Detail header is built exactly like Edit, with a null constructor argument.
                MVCViewGridHeaderColumn _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThISearchRslt_DetailCol = new MVCViewGridHeaderColumn(null);
                // The Detail header Id key "thDetailCol" must match the Detail cell's HeaderId.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThISearchRslt_DetailCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetai" +
                    "lCol";
                // The Detail header is also given an empty caption.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThISearchRslt_DetailCol.Text = new StringValueWrapper("");
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThISearchRslt_DetailCol.DisplayOrderBy = false;
                // Detail takes 1%, the same as the Detail cell.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThISearchRslt_DetailCol.Width = new System.Web.UI.WebControls.Unit("1%");
                // Detail is the last of the seven headers.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThISearchRslt_DetailCol);
                // The sort value is the field prefix "Name" joined with the result of
                // SwapSortOrder applied to the current OrderParam, so a click toggles direction
                // relative to the active order.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThISearchRslt_PolicyNameColOrderByClick.Arguments.Add(new MVCViewArgument() {
                            Name = "sort", 
                            Value = new MVCViewLiteralArgumentValue() {
                                    Value = ("Name" + this.SwapSortOrder<PasswordPolicySearchOrderParamDataContract>((this.Model.SearchCriteria).Value.OrderParam.Value))
                                }});
                // The current order is copied into a nullable local. An unset order, or an order
                // on the other column such as StateASC, falls through to the neutral class.
                // Example: NameDESC fails the NameASC test, is read again, passes the NameDESC
                // test and gets OrderByButtonDESC.
                PasswordPolicySearchOrderParamDataContract? _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThISearchRslt_PolicyNameColOrderParam8 = (this.Model.SearchCriteria).Value.OrderParam.Value;
                // A null order fails both tests, because GetValueOrDefault is paired with
                // HasValue, and leaves the neutral OrderByButton class. For example, with NameASC
                // active, the name button gets OrderByButtonASC and the state button gets
                // OrderByButton.
                if ((((_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThISearchRslt_PolicyNameColOrderParam8.GetValueOrDefault() == (PasswordPolicySearchOrderParamDataContract.NameASC)) 
                            && _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThISearchRslt_PolicyNameColOrderParam8.HasValue) == true))
                {
                    // This class is chosen only when the current order is exactly NameASC.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThISearchRslt_PolicyNameCol.OrderByButton.CssClass = "OrderByButtonASC";
                }
                else
                {
                    // Reread before the DESC test. The value is the same one read just above.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThISearchRslt_PolicyNameColOrderParam8 = (this.Model.SearchCriteria).Value.OrderParam.Value;
                    // The second test is reached only when the order is not NameASC.
                    if ((((_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThISearchRslt_PolicyNameColOrderParam8.GetValueOrDefault() == (PasswordPolicySearchOrderParamDataContract.NameDESC)) 
                                && _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThISearchRslt_PolicyNameColOrderParam8.HasValue) == true))
                    {
                        // This class is chosen only for NameDESC.
                        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThISearchRslt_PolicyNameCol.OrderByButton.CssClass = "OrderByButtonDESC";
                    }
                    else
                    {
                        // Reached for a null order or for any order on the State column.
                        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThISearchRslt_PolicyNameCol.OrderByButton.CssClass = "OrderByButton";
                    }
                }
                // Same scheme for State, with the "State" prefix. Only one column's button can
                // show a direction at a time, because a single OrderParam drives both.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThISearchRslt_StateColOrderByClick.Arguments.Add(new MVCViewArgument() {
                            Name = "sort", 
                            Value = new MVCViewLiteralArgumentValue() {
                                    Value = ("State" + this.SwapSortOrder<PasswordPolicySearchOrderParamDataContract>((this.Model.SearchCriteria).Value.OrderParam.Value))
                                }});
                // Example: with StateDESC active, the name button has already fallen to
                // OrderByButton above, and here the StateASC test fails.
                PasswordPolicySearchOrderParamDataContract? _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThISearchRslt_StateColOrderParam9 = (this.Model.SearchCriteria).Value.OrderParam.Value;
                // The HasValue pairing keeps a null order out of the ASC class, as it does for the
                // name column.
                if ((((_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThISearchRslt_StateColOrderParam9.GetValueOrDefault() == (PasswordPolicySearchOrderParamDataContract.StateASC)) 
                            && _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThISearchRslt_StateColOrderParam9.HasValue) == true))
                {
                    // This class is chosen only when the order is exactly StateASC.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThISearchRslt_StateCol.OrderByButton.CssClass = "OrderByButtonASC";
                }
                else
                {
                    // The same value is read again, as in the name block.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThISearchRslt_StateColOrderParam9 = (this.Model.SearchCriteria).Value.OrderParam.Value;
                    // Continuing the example, StateDESC passes here and the State button gets
                    // OrderByButtonDESC.
                    if ((((_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThISearchRslt_StateColOrderParam9.GetValueOrDefault() == (PasswordPolicySearchOrderParamDataContract.StateDESC)) 
                                && _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThISearchRslt_StateColOrderParam9.HasValue) == true))
                    {
                        // This class is chosen only for StateDESC.
                        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThISearchRslt_StateCol.OrderByButton.CssClass = "OrderByButtonDESC";
                    }
                    else
                    {
                        // Reached for a null order or for any order on the Name column.
                        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThISearchRslt_StateCol.OrderByButton.CssClass = "OrderByButton";
                    }
                }
                // createRow is declared null, so the test on the next line always passes and the
                // factory is always built here.
                MVCViewGridRowCreator<PasswordPolicySearchQueryResultSetModelValueNode> createRow = null;
                if ((createRow == null))
                {
                    // Called once per result item. rowIdxResultList is the row position and is
                    // passed to every cell initializer, so each cell element can be told apart
                    // within the grid.
                    createRow = new MVCViewGridRowCreator<PasswordPolicySearchQueryResultSetModelValueNode>(((int rowIdxResultList, PasswordPolicySearchQueryResultSetModelValueNode item) => 
                    {
                        // The row is tied to the grid through the field. The factory can only run
                        // after this method has assigned that field, so the field is set by then.
                        // The third constructor argument is null.
                        MVCViewGridRow _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrThSRes_Result = new MVCViewGridRow(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, rowIdxResultList, null);
                        // Each row gets this controller, as the grid and sort buttons do.
                        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrThSRes_Result.Controller = this;
                        // Rows share the grid's visibility wrapper, so they hide together with the
                        // grid in custom search mode.
                        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrThSRes_Result.IsVisible = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible;
                        // Each cell is created with its row and then also added to that row's
                        // Columns collection below.
                        MVCViewGridColumn _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrThSRes_ResultTdPolicyNameCol = new MVCViewGridColumn(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrThSRes_Result, null);
                        // Cell Ids insert "td_" after the grid id. HeaderId must equal the
                        // matching header's Id exactly, or the cell is not linked to its column.
                        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrThSRes_ResultTdPolicyNameCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_" +
                            "thPolicyNameCol";
                        // Example: this HeaderId is "..._grdResultList_thPolicyNameCol", the exact
                        // Id given to the Policy Name header.
                        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrThSRes_ResultTdPolicyNameCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thPol" +
                            "icyNameCol";
                        // The cell takes 10%, the same as the Policy Name header.
                        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrThSRes_ResultTdPolicyNameCol.Width = new System.Web.UI.WebControls.Unit("10%");
                        // The Policy Name cell is added first, matching the first header.
                        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrThSRes_Result.Columns.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrThSRes_ResultTdPolicyNameCol);
                        // The cell content comes from a separate initializer that receives the
                        // column, the row item and the index. Cell order here must match the
                        // header order above.
                        MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrThSRes_ResultTdPolicyNameColMatchingResultName1 = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListPolicyNameColMatchingResultNameElement(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrThSRes_ResultTdPolicyNameCol, item, rowIdxResultList);
                        // The span built for this row's item is the only element of the cell.
                        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrThSRes_ResultTdPolicyNameCol.Elements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrThSRes_ResultTdPolicyNameColMatchingResultName1);
                        MVCViewGridColumn _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrThSRes_ResultTdPortalCol = new MVCViewGridColumn(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrThSRes_Result, null);
                        // The Portal cell Id ends in "td_thPortalCol".
                        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrThSRes_ResultTdPortalCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_" +
                            "thPortalCol";
                        // This HeaderId matches the Portal header Id exactly.
                        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrThSRes_ResultTdPortalCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thPor" +
                            "talCol";
                        // The cell takes 10%, like its header.
                        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrThSRes_ResultTdPortalCol.Width = new System.Web.UI.WebControls.Unit("10%");
                        // Portal is the second cell, matching the second header.
                        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrThSRes_Result.Columns.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrThSRes_ResultTdPortalCol);
                        // The Portal content initializer gets the same column, item and row index
                        // as the Policy Name one.
                        MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrThSRes_ResultTdPortalColMatchingResultPortals1 = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListPortalColMatchingResultPortalsElement(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrThSRes_ResultTdPortalCol, item, rowIdxResultList);
                        // The returned span is the Portal cell's only element.
                        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrThSRes_ResultTdPortalCol.Elements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrThSRes_ResultTdPortalColMatchingResultPortals1);
                        MVCViewGridColumn _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrThSRes_ResultTdMarketplaceCol = new MVCViewGridColumn(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrThSRes_Result, null);
                        // The Marketplace cell Id ends in "td_thMarketplaceCol".
                        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrThSRes_ResultTdMarketplaceCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_" +
                            "thMarketplaceCol";
                        // This HeaderId matches the Marketplace header Id.
                        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrThSRes_ResultTdMarketplaceCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thMar" +
                            "ketplaceCol";
                        // The cell takes 20%, like its header.
                        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrThSRes_ResultTdMarketplaceCol.Width = new System.Web.UI.WebControls.Unit("20%");
                        // Marketplace is the third cell.
                        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrThSRes_Result.Columns.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrThSRes_ResultTdMarketplaceCol);
                        // The content comes from the marketplaces initializer for this item and
                        // row.
                        MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrThSRes_ResultTdMarketplaceColMatchingResultMarketplaces1 = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListMarketplaceColMatchingResultMarketplacesElement(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrThSRes_ResultTdMarketplaceCol, item, rowIdxResultList);
                        // The returned span is the Marketplace cell's only element.
                        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrThSRes_ResultTdMarketplaceCol.Elements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrThSRes_ResultTdMarketplaceColMatchingResultMarketplaces1);
                        MVCViewGridColumn _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrThSRes_ResultTdCompanyCol = new MVCViewGridColumn(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrThSRes_Result, null);
                        // The Company cell Id ends in "td_thCompanyCol".
                        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrThSRes_ResultTdCompanyCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_" +
                            "thCompanyCol";
                        // This HeaderId matches the Company header Id.
                        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrThSRes_ResultTdCompanyCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCom" +
                            "panyCol";
                        // The cell takes 20%, like its header.
                        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrThSRes_ResultTdCompanyCol.Width = new System.Web.UI.WebControls.Unit("20%");
                        // Company is the fourth cell.
                        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrThSRes_Result.Columns.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrThSRes_ResultTdCompanyCol);
                        // The content comes from the companies initializer for this item and row.
                        MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrThSRes_ResultTdCompanyColMatchingResultCompanies1 = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListCompanyColMatchingResultCompaniesElement(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrThSRes_ResultTdCompanyCol, item, rowIdxResultList);
                        // The returned span is the Company cell's only element.
                        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrThSRes_ResultTdCompanyCol.Elements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrThSRes_ResultTdCompanyColMatchingResultCompanies1);
                        MVCViewGridColumn _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrThSRes_ResultTdStateCol = new MVCViewGridColumn(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrThSRes_Result, null);
                        // The State cell Id ends in "td_thStateCol".
                        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrThSRes_ResultTdStateCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_" +
                            "thStateCol";
                        // This HeaderId matches the State header Id.
                        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrThSRes_ResultTdStateCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thSta" +
                            "teCol";
                        // The cell takes 10%, like its header.
                        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrThSRes_ResultTdStateCol.Width = new System.Web.UI.WebControls.Unit("10%");
                        // State is the fifth cell, after the three cells that cannot be sorted.
                        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrThSRes_Result.Columns.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrThSRes_ResultTdStateCol);
                        // The content comes from the state initializer for this item and row.
                        MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrThSRes_ResultTdStateColMatchingResultState1 = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultStateElement(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrThSRes_ResultTdStateCol, item, rowIdxResultList);
                        // The returned span is the State cell's only element.
                        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrThSRes_ResultTdStateCol.Elements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrThSRes_ResultTdStateColMatchingResultState1);
                        MVCViewGridColumn _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrThSRes_ResultTdEditCol = new MVCViewGridColumn(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrThSRes_Result, null);
                        // The Edit cell Id ends in "td_thEditCol".
                        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrThSRes_ResultTdEditCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_" +
                            "thEditCol";
                        // This HeaderId matches the Edit header Id.
                        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrThSRes_ResultTdEditCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEdi" +
                            "tCol";
                        // The cell takes 1%, like the Edit header.
                        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrThSRes_ResultTdEditCol.Width = new System.Web.UI.WebControls.Unit("1%");
                        // Edit is the sixth cell.
                        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrThSRes_Result.Columns.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrThSRes_ResultTdEditCol);
                        // Edit and detail cells hold links instead of spans. Their targets are set
                        // by the link initializers.
                        MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrThSRes_ResultTdEditColEditColLink1 = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrThSRes_ResultTdEditCol, item, rowIdxResultList);
                        // The edit link is the only element of this 1% cell.
                        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrThSRes_ResultTdEditCol.Elements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrThSRes_ResultTdEditColEditColLink1);
                        MVCViewGridColumn _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrThSRes_ResultTdDetailCol = new MVCViewGridColumn(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrThSRes_Result, null);
                        // The Detail cell Id ends in "td_thDetailCol".
                        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrThSRes_ResultTdDetailCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_" +
                            "thDetailCol";
                        // This HeaderId matches the Detail header Id.
                        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrThSRes_ResultTdDetailCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDet" +
                            "ailCol";
                        // The cell takes 1%, like the Detail header.
                        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrThSRes_ResultTdDetailCol.Width = new System.Web.UI.WebControls.Unit("1%");
                        // Detail is the seventh and last cell.
                        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrThSRes_Result.Columns.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrThSRes_ResultTdDetailCol);
                        // The detail link is built for this row's item and index, the same way as
                        // the edit link.
                        MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrThSRes_ResultTdDetailColDetailColLink1 = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrThSRes_ResultTdDetailCol, item, rowIdxResultList);
                        // The detail link is the only element of the last cell.
                        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrThSRes_ResultTdDetailCol.Elements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrThSRes_ResultTdDetailColDetailColLink1);
                        // The finished row, with seven cells in header order, goes back to the
                        // rows creator.
                        return _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrThSRes_Result;
                    }));
                }
                // The factory is copied to a second local, and that local is what the rows creator
                // receives.
                MVCViewGridRowCreator<PasswordPolicySearchQueryResultSetModelValueNode> _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListRClosure = createRow;
                // One row is created for each child of MatchingResult, through the factory above.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<PasswordPolicySearchQueryResultSetModelValueNode, PasswordPolicySearchQueryResultSetModel>(this.Model.MatchingResult, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListRClosure);
                // The node identifier is set only on a present, enabled result. Its Name equals
                // the grid Id, which ties posted data back to this grid.
                if ((object.ReferenceEquals(this.Model.MatchingResult, null) == false))
                {
                    // A node that is present but not enabled gets no identifier from this method
                    // and keeps whatever NodeId it already had.
                    if ((this.Model.MatchingResult).IsEnabled)
                    {
                        // The identifier wraps the MatchingResult node itself, and the line below
                        // stores it back on that node.
                        MVCViewElementNodeIdentifier _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListIdentifier = new MVCViewElementNodeIdentifier(this.Model.MatchingResult);
                        // This Name equals the grid Id set at the top of the method, so renaming
                        // one means renaming the other as well.
                        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListIdentifier.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
                        (this.Model.MatchingResult).NodeId = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListIdentifier;
                    }
                }
            }
        }
    }
}
