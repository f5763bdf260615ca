/*
 * Builds the result grid for the blocking-policy bulk action page and stores it in a field. The
 * grid is built once per controller instance and bound to Model.MatchingResult. When a result set
 * exists it also gets numbered and gradual-bind paginators. It has five header columns, of which
 * policy name and state get Ajax sort buttons. Both sort triggers post the search fields, paging
 * values and a selection argument for the grid to ResultListOrderBy. A row-creator delegate
 * builds, for each result item, a check cell holding a checkbox and a hidden policy Id, plus four
 * data cells filled by helper methods that receive the cell, the item and the row index. Last, the
 * result node is given an identifier named after the grid Id.
 */
using System;
using System.Linq;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Services.Community.Contracts.Users;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    public  abstract partial class BlockingPolicyManagementBulkActionControllerGenerated : CommunityManagementControllerBase<BlockingPolicyManagementBulkActionModel>
    {
        /// <summary>
        /// The grid is kept only in its field and is not put into ViewData here. Every setting
        /// below sits inside the null check, so a second call returns without touching the grid,
        /// its paginators or its header columns.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement()
        {
            #region Help components

            // One empty wrapper instance is shared by HelpText and Title, so the grid shows
            // neither.
            StringValueWrapper stringValueWrapperEmpty = new StringValueWrapper(String.Empty);

            #endregion //Help components

            // The grid is built only once per controller instance. Later calls reuse the field, so
            // any model change made after the first call is not reflected in the columns, triggers
            // or CSS classes set here.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList == null)
            {
                // ParentElement is read from the enclosing cell field at this moment, so that cell
                // has to be initialized before this method runs, or the grid gets a null parent.
                // ValueNode is a lambda, so Model.MatchingResult is read when the grid evaluates
                // it rather than here. The same Id string is passed to GetId in both selection
                // arguments and is used as the result node's name, so all of these have to change
                // together.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = new MVCViewGrid("Community.Users.BlockingPolicyManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList")
                          {
                              Controller = this,
                              
                              Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList",
                              
                              ValueNode = ()=>Model.MatchingResult,
                              ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1,
                              HelpText = stringValueWrapperEmpty,
                              
                              Title=stringValueWrapperEmpty
                          };

                // Only the table gets a CSS class here. Among the row cells, only the check cell
                // sets one, GridSelectionCell.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.TableCssClass = "FenlalioGrid";
                // Multi-selection here has to agree with MultiSelection=true in the selection
                // arguments of both sort triggers, so the rows that are ticked survive a re-sort.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsSelectable = true;
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsMultiSelection = true;
              
                // The paginators are created only when a result set exists, because both
                // constructors read ChildNodesCount and HasMoreChildNodes from it. Before a search
                // has run, the grid has no paginators and no paging-style switch.
                if(Model.MatchingResult.Value!=null)
                {
                    // Both paginators get the same child count, more-flag and grid, so they
                    // describe the same result set and differ only in how they page through it.
                    MVCViewNumberedPaginatorGrid mvcViewNumberedPaginatorGridTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = new MVCViewNumberedPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                    // Each paginator gets its own new post-back trigger. The triggers are not
                    // shared, so changing one trigger's action or arguments leaves the other as it
                    // was.
                    mvcViewNumberedPaginatorGridTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    // AREA_NAME is the same constant the sort triggers use, so paging and sorting
                    // requests go to the same area.
                    mvcViewNumberedPaginatorGridTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.PostBackTrigger.AreaName = AREA_NAME;
                    // Both paginators post to ResultListGoToPage, so one action handles page
                    // changes for either paging style.
                    mvcViewNumberedPaginatorGridTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.PostBackTrigger.ActionName = @"ResultListGoToPage";   
                    // The controller name is a literal rather than derived from the class, so
                    // renaming the controller means updating it here, in the gradual-bind
                    // paginator and in both sort triggers.
                    mvcViewNumberedPaginatorGridTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.PostBackTrigger.ControllerName = @"BlockingPolicyManagementBulkAction";    
            
                    // GetAllMvcViewArguments is called once for each paginator, so each trigger
                    // gets its own argument set, taken from the model as it stands while the grid
                    // is built.
                    mvcViewNumberedPaginatorGridTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.PostBackTrigger.Arguments=GetAllMvcViewArguments();
                    // The numbered paginator is added first and the gradual-bind one after it, so
                    // the list holds them in that order.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(mvcViewNumberedPaginatorGridTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);

                    // The gradual-bind paginator is set up exactly like the numbered one: same
                    // action, area and controller, and its own argument set.
                    MVCViewGradualBindPaginatorGrid mvcViewGradualBindPaginatorGridTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;
                    mvcViewGradualBindPaginatorGridTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = new MVCViewGradualBindPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                    mvcViewGradualBindPaginatorGridTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    mvcViewGradualBindPaginatorGridTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.PostBackTrigger.AreaName = AREA_NAME;
                    mvcViewGradualBindPaginatorGridTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.PostBackTrigger.ActionName = @"ResultListGoToPage";   
                    mvcViewGradualBindPaginatorGridTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.PostBackTrigger.ControllerName = @"BlockingPolicyManagementBulkAction";    
            
                    mvcViewGradualBindPaginatorGridTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.PostBackTrigger.Arguments=GetAllMvcViewArguments();
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(mvcViewGradualBindPaginatorGridTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);

                    // Two paginators are registered, but the gradual-bind one is made active, so
                    // it is what the grid shows first. The numbered paginator stays in the list so
                    // the change-paging-style link can switch to it.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator=mvcViewGradualBindPaginatorGridTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;

                    // The link element has to be initialized before it is assigned, because the
                    // assignment reads the field that this call fills in.
                    InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement();
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ChangePagingStyleButton = 
                        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;

                }

                // The checkbox column has no caption and no sort button. Its header Id is matched
                // by HeaderId in each data row's check cell.
                MVCViewGridHeaderColumn mvcViewGridHeaderColumnCheckHeaderColumn;
                // The key "checkHeaderColumn" is a short plain name, unlike the longer dotted keys
                // passed to the data headers below.
                mvcViewGridHeaderColumnCheckHeaderColumn = new MVCViewGridHeaderColumn("checkHeaderColumn");

                // This Id is the same string the check cell in the row delegate uses as its
                // HeaderId. Changing one without the other separates the checkbox cells from their
                // header.
                mvcViewGridHeaderColumnCheckHeaderColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCheck";

                // The empty caption leaves the header blank above the checkboxes.
                mvcViewGridHeaderColumnCheckHeaderColumn.Text = new StringValueWrapper(@"");
                // Sorting is offered only on policy name and state. Company and detail have
                // DisplayOrderBy set to false, so they get no trigger.
                mvcViewGridHeaderColumnCheckHeaderColumn.DisplayOrderBy = false;

                // The header widths add up to 5% + 10% + 20% + 10% + 1% = 46%. The check column is
                // the only one whose data cell sets no matching width.
                mvcViewGridHeaderColumnCheckHeaderColumn.Width = new Unit("5%");
                // Header columns are added in the order check, policy name, company, state,
                // detail, and the row delegate adds its cells in the same order.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(mvcViewGridHeaderColumnCheckHeaderColumn);

                MVCViewGridHeaderColumn mvcViewGridHeaderColumnPolicyNameCol;
                // The constructor key ends in _tdPolicyNameCol, while the Id set below ends in
                // _thPolicyNameCol. The Id is what each policy name data cell names as its
                // HeaderId.
                mvcViewGridHeaderColumnPolicyNameCol = new MVCViewGridHeaderColumn("Community.Users.BlockingPolicyManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdPolicyNameCol");

                mvcViewGridHeaderColumnPolicyNameCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thPolicyNameCol";

                mvcViewGridHeaderColumnPolicyNameCol.Text = new StringValueWrapper(@"Policy Name");
                mvcViewGridHeaderColumnPolicyNameCol.DisplayOrderBy = true;
                // Each sortable header gets its own button and its own trigger, so the two can
                // carry different CSS classes and different sort arguments.
                mvcViewGridHeaderColumnPolicyNameCol.OrderByButton = new MVCViewButton();
                mvcViewGridHeaderColumnPolicyNameCol.OrderByButton.Controller=this;
                // The button's text is a non-breaking space, so it renders with width and the
                // visible arrow comes from its CSS class.
                mvcViewGridHeaderColumnPolicyNameCol.OrderByButton.Text=new StringValueWrapper(@"&nbsp;"); 
                // This trigger targets ResultListOrderBy, the same action as the state column. The
                // columnId and sort arguments are what tell the two clicks apart.
                MVCViewElementCallActionTrigger mvcViewElementCallActionTriggerButtonOrderByPolicyNameCol = new MVCViewElementCallActionTrigger();
                mvcViewElementCallActionTriggerButtonOrderByPolicyNameCol.AreaName = AREA_NAME;
                mvcViewElementCallActionTriggerButtonOrderByPolicyNameCol.ControllerName = @"BlockingPolicyManagementBulkAction";
                mvcViewElementCallActionTriggerButtonOrderByPolicyNameCol.ActionName = @"ResultListOrderBy";                                                                          
                // The sort request is sent with Ajax, unlike the paginators, which use a full
                // post-back trigger.
                mvcViewElementCallActionTriggerButtonOrderByPolicyNameCol.UseAjax = true;                                                                                               
                                          // Every search field and paging value is posted back
                                          // with the sort request. The order-by action therefore
                                          // receives the full search state and can rerun the same
                                          // query with a new order. This list has to stay in step
                                          // with the one in the State column trigger and with the
                                          // parameters of the ResultListOrderBy action.
                                          mvcViewElementCallActionTriggerButtonOrderByPolicyNameCol.Arguments = new MVCViewArgumentCollection(new []{
                                              new MVCViewArgument()
                                                      {
                                                          // The value of "columnId" is the column key without
                                                          // the "td" prefix of the header element names. It
                                                          // tells the action which header was clicked.
                                                          Name = "columnId",   
                                                          Value = new MVCViewLiteralArgumentValue()                                                          
                                                          {
                                                              Value = "PolicyNameCol"
                                                          }
                                                      }
                                ,                                                    new MVCViewArgument()
                                                      {
                                                          Name = "AllWords2Search",   
                                                          Value = new MVCViewLiteralArgumentValue()                                                          
                                                          {
                                                              Value = Model.SearchCriteria.Value.AllWords2Search
                                                          }
                                                      }
                                ,                                                    new MVCViewArgument()
                                                      {
                                                          Name = "PageNumber",   
                                                          Value = new MVCViewLiteralArgumentValue()                                                          
                                                          {
                                                              Value = Model.PageNumber
                                                          }
                                                      }
                                ,                                                    new MVCViewArgument()
                                                      {
                                                          Name = "StartIdx",   
                                                          Value = new MVCViewLiteralArgumentValue()                                                          
                                                          {
                                                              Value = Model.SearchCriteria.Value.StartIdx
                                                          }
                                                      }
                                ,                                                    new MVCViewArgument()
                                                      {
                                                          Name = "EndIdx",   
                                                          Value = new MVCViewLiteralArgumentValue()                                                          
                                                          {
                                                              Value = Model.SearchCriteria.Value.EndIdx
                                                          }
                                                      }
                                ,                                                    new MVCViewArgument()
                                                      {
                                                          Name = "CurrentPagingStyle",   
                                                          Value = new MVCViewLiteralArgumentValue()                                                          
                                                          {
                                                              Value = Model.CurrentPagingStyle
                                                          }
                                                      }
                                ,                                                    new MVCViewArgument()
                                                      {
                                                          Name = "DisplayAdvancedParams",   
                                                          Value = new MVCViewLiteralArgumentValue()                                                          
                                                          {
                                                              Value = Model.DisplayAdvancedParams
                                                          }
                                                      }
                                ,                                                    new MVCViewArgument()
                                                      {
                                                          Name = "OrderParam",   
                                                          Value = new MVCViewLiteralArgumentValue()                                                          
                                                          {
                                                              Value = Model.SearchCriteria.Value.OrderParam
                                                          }
                                                      }
                                ,                                                    new MVCViewArgument()
                                                      {
                                                          Name = "SearchExecuted",   
                                                          Value = new MVCViewLiteralArgumentValue()                                                          
                                                          {
                                                              Value = Model.SearchExecuted
                                                          }
                                                      }
                                ,                                                    new MVCViewArgument()
                                                      {
                                                          Name = "PolicyName",   
                                                          Value = new MVCViewLiteralArgumentValue()                                                          
                                                          {
                                                              Value = Model.SearchCriteria.Value.PolicyName
                                                          }
                                                      }
                                ,                                                    new MVCViewArgument()
                                                      {
                                                          Name = "Company",   
                                                          Value = new MVCViewLiteralArgumentValue()                                                          
                                                          {
                                                              Value = Model.SearchCriteria.Value.Company
                                                          }
                                                      }
                                ,                                                    new MVCViewArgument()
                                                      {
                                                          Name = "CompanyText",   
                                                          Value = new MVCViewLiteralArgumentValue()                                                          
                                                          {
                                                              Value = Model.CompanyText
                                                          }
                                                      }
                                ,                                                    new MVCViewArgument()
                                                      {
                                                          Name = "State",   
                                                          Value = new MVCViewLiteralArgumentValue()                                                          
                                                          {
                                                              Value = Model.SearchCriteria.Value.State
                                                          }
                                                      }
                                ,                                                    new MVCViewArgument()
                                                      {
                                                          Name = "Perspective",   
                                                          Value = new MVCViewLiteralArgumentValue()                                                          
                                                          {
                                                              Value = Model.CurrentPerspective
                                                          }
                                                      }
                                ,                                                    new MVCViewArgument()
                                                      {
                                                          Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",   
                                                          Value = new MVCViewSelectionArgumentValue()                                                          
                                                          {
GridId=GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
MultiSelection=true
                                                          }
                                                      }

                                          });    
                // The trigger is attached to OnClick before the sort argument is appended further
                // down. That argument still reaches the trigger, because it is added to this same
                // Arguments collection object.
                mvcViewGridHeaderColumnPolicyNameCol.OrderByButton.OnClick.Add(mvcViewElementCallActionTriggerButtonOrderByPolicyNameCol);   
                // The policy name data cell sets the same 10% width, so the header and its cells
                // line up.
                mvcViewGridHeaderColumnPolicyNameCol.Width = new Unit("10%");
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(mvcViewGridHeaderColumnPolicyNameCol);

                MVCViewGridHeaderColumn mvcViewGridHeaderColumnCompanyCol;
                mvcViewGridHeaderColumnCompanyCol = new MVCViewGridHeaderColumn("Community.Users.BlockingPolicyManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCompanyCol");

                mvcViewGridHeaderColumnCompanyCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCompanyCol";

                mvcViewGridHeaderColumnCompanyCol.Text = new StringValueWrapper(@"Company Name");
                mvcViewGridHeaderColumnCompanyCol.DisplayOrderBy = false;

                // At 20% the company column is the widest of the five, twice the width of the
                // policy name and state columns.
                mvcViewGridHeaderColumnCompanyCol.Width = new Unit("20%");
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(mvcViewGridHeaderColumnCompanyCol);

                MVCViewGridHeaderColumn mvcViewGridHeaderColumnStateCol;
                // The state header follows the same steps as the policy name header: key, Id,
                // caption, then a sort button with its own Ajax trigger.
                mvcViewGridHeaderColumnStateCol = new MVCViewGridHeaderColumn("Community.Users.BlockingPolicyManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol");

                mvcViewGridHeaderColumnStateCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStateCol";

                mvcViewGridHeaderColumnStateCol.Text = new StringValueWrapper(@"State");
                mvcViewGridHeaderColumnStateCol.DisplayOrderBy = true;
                mvcViewGridHeaderColumnStateCol.OrderByButton = new MVCViewButton();
                mvcViewGridHeaderColumnStateCol.OrderByButton.Controller=this;
                mvcViewGridHeaderColumnStateCol.OrderByButton.Text=new StringValueWrapper(@"&nbsp;"); 
                MVCViewElementCallActionTrigger mvcViewElementCallActionTriggerButtonOrderByStateCol = new MVCViewElementCallActionTrigger();
                mvcViewElementCallActionTriggerButtonOrderByStateCol.AreaName = AREA_NAME;
                mvcViewElementCallActionTriggerButtonOrderByStateCol.ControllerName = @"BlockingPolicyManagementBulkAction";
                mvcViewElementCallActionTriggerButtonOrderByStateCol.ActionName = @"ResultListOrderBy";                                                                          
                mvcViewElementCallActionTriggerButtonOrderByStateCol.UseAjax = true;                                                                                               
                                          // This argument list mirrors the one for the policy name
                                          // column except for columnId. A search field added to
                                          // one list has to be added to the other, or sorting by
                                          // that column will lose the field.
                                          mvcViewElementCallActionTriggerButtonOrderByStateCol.Arguments = new MVCViewArgumentCollection(new []{
                                              new MVCViewArgument()
                                                      {
                                                          Name = "columnId",   
                                                          Value = new MVCViewLiteralArgumentValue()                                                          
                                                          {
                                                              Value = "StateCol"
                                                          }
                                                      }
                                ,                                                    new MVCViewArgument()
                                                      {
                                                          Name = "AllWords2Search",   
                                                          Value = new MVCViewLiteralArgumentValue()                                                          
                                                          {
                                                              Value = Model.SearchCriteria.Value.AllWords2Search
                                                          }
                                                      }
                                ,                                                    new MVCViewArgument()
                                                      {
                                                          Name = "PageNumber",   
                                                          Value = new MVCViewLiteralArgumentValue()                                                          
                                                          {
                                                              Value = Model.PageNumber
                                                          }
                                                      }
                                ,                                                    new MVCViewArgument()
                                                      {
                                                          Name = "StartIdx",   
                                                          Value = new MVCViewLiteralArgumentValue()                                                          
                                                          {
                                                              Value = Model.SearchCriteria.Value.StartIdx
                                                          }
                                                      }
                                ,                                                    new MVCViewArgument()
                                                      {
                                                          Name = "EndIdx",   
                                                          Value = new MVCViewLiteralArgumentValue()                                                          
                                                          {
                                                              Value = Model.SearchCriteria.Value.EndIdx
                                                          }
                                                      }
                                ,                                                    new MVCViewArgument()
                                                      {
                                                          Name = "CurrentPagingStyle",   
                                                          Value = new MVCViewLiteralArgumentValue()                                                          
                                                          {
                                                              Value = Model.CurrentPagingStyle
                                                          }
                                                      }
                                ,                                                    new MVCViewArgument()
                                                      {
                                                          Name = "DisplayAdvancedParams",   
                                                          Value = new MVCViewLiteralArgumentValue()                                                          
                                                          {
                                                              Value = Model.DisplayAdvancedParams
                                                          }
                                                      }
                                ,                                                    new MVCViewArgument()
                                                      {
                                                          Name = "OrderParam",   
                                                          Value = new MVCViewLiteralArgumentValue()                                                          
                                                          {
                                                              Value = Model.SearchCriteria.Value.OrderParam
                                                          }
                                                      }
                                ,                                                    new MVCViewArgument()
                                                      {
                                                          Name = "SearchExecuted",   
                                                          Value = new MVCViewLiteralArgumentValue()                                                          
                                                          {
                                                              Value = Model.SearchExecuted
                                                          }
                                                      }
                                ,                                                    new MVCViewArgument()
                                                      {
                                                          Name = "PolicyName",   
                                                          Value = new MVCViewLiteralArgumentValue()                                                          
                                                          {
                                                              Value = Model.SearchCriteria.Value.PolicyName
                                                          }
                                                      }
                                ,                                                    new MVCViewArgument()
                                                      {
                                                          Name = "Company",   
                                                          Value = new MVCViewLiteralArgumentValue()                                                          
                                                          {
                                                              Value = Model.SearchCriteria.Value.Company
                                                          }
                                                      }
                                ,                                                    new MVCViewArgument()
                                                      {
                                                          Name = "CompanyText",   
                                                          Value = new MVCViewLiteralArgumentValue()                                                          
                                                          {
                                                              Value = Model.CompanyText
                                                          }
                                                      }
                                ,                                                    new MVCViewArgument()
                                                      {
                                                          Name = "State",   
                                                          Value = new MVCViewLiteralArgumentValue()                                                          
                                                          {
                                                              Value = Model.SearchCriteria.Value.State
                                                          }
                                                      }
                                ,                                                    new MVCViewArgument()
                                                      {
                                                          Name = "Perspective",   
                                                          Value = new MVCViewLiteralArgumentValue()                                                          
                                                          {
                                                              Value = Model.CurrentPerspective
                                                          }
                                                      }
                                ,                                                    new MVCViewArgument()
                                                      {
                                                          Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",   
                                                          Value = new MVCViewSelectionArgumentValue()                                                          
                                                          {
GridId=GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
MultiSelection=true
                                                          }
                                                      }

                                          });    
                mvcViewGridHeaderColumnStateCol.OrderByButton.OnClick.Add(mvcViewElementCallActionTriggerButtonOrderByStateCol);   
                // This 10% matches the width set on the state data cell.
                mvcViewGridHeaderColumnStateCol.Width = new Unit("10%");
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(mvcViewGridHeaderColumnStateCol);

                // The detail column comes last and is the narrowest, at 1%.
                MVCViewGridHeaderColumn mvcViewGridHeaderColumnDetailCol;
                // The detail column is created with a null key, unlike the other data headers. It
                // holds only the per-row detail link.
                mvcViewGridHeaderColumnDetailCol = new MVCViewGridHeaderColumn(null);

                // The Id is still needed even though the key is null, because the detail data cell
                // names it as its HeaderId.
                mvcViewGridHeaderColumnDetailCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailCol";

                mvcViewGridHeaderColumnDetailCol.Text = new StringValueWrapper(@"");
                mvcViewGridHeaderColumnDetailCol.DisplayOrderBy = false;

                mvcViewGridHeaderColumnDetailCol.Width = new Unit("1%");
                // The sort arguments and CSS classes set after this point go through local
                // variables that still point at the same header and trigger objects. So adding the
                // columns to HeaderColumns first does not stop those later changes from reaching
                // them.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(mvcViewGridHeaderColumnDetailCol);

                // The "sort" argument is appended after the argument collection is built, so it
                // sits after the selection argument and is not part of the shared list. Its value
                // joins the column prefix with the swapped form of the current order, so each
                // click on the header toggles the direction.
                mvcViewElementCallActionTriggerButtonOrderByPolicyNameCol.Arguments.Add(
                        new MVCViewArgument()
                        {
                            Name = "sort",
                            Value = new MVCViewLiteralArgumentValue()
                                  {
                                      Value=@"Name"+SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value)
                                  }
                        });
                // The sort button's CSS class names the direction the next click will apply, not
                // the current one: when the list is sorted by name descending, the button shows
                // the ascending style, because the "sort" argument added above asks for the
                // swapped order. When the list is sorted by any other column, the button gets the
                // neutral style.
                if(Model.SearchCriteria.Value.OrderParam.Value==BlockingPolicySearchOrderParamDataContract.NAME_COL_DESC)
                {
                    mvcViewGridHeaderColumnPolicyNameCol.OrderByButton.CssClass="OrderByButtonASC";
                }
                else if(Model.SearchCriteria.Value.OrderParam.Value==BlockingPolicySearchOrderParamDataContract.NAME_COL_ASC)
                {
                    mvcViewGridHeaderColumnPolicyNameCol.OrderByButton.CssClass="OrderByButtonDESC";
                }else{
                    // Any OrderParam other than the two name values lands here, including both
                    // state values.
                    mvcViewGridHeaderColumnPolicyNameCol.OrderByButton.CssClass="OrderByButton";
                }


                // Same pattern as the "sort" argument for the policy name column, with the "State"
                // prefix. Both triggers read the same OrderParam, so only the column currently
                // sorting gets a real toggle; for the other column the value depends on what
                // SwapSortOrder returns for a foreign order.
                mvcViewElementCallActionTriggerButtonOrderByStateCol.Arguments.Add(
                        new MVCViewArgument()
                        {
                            Name = "sort",
                            Value = new MVCViewLiteralArgumentValue()
                                  {
                                      Value=@"State"+SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value)
                                  }
                        });
                // Same inversion as for the policy name column: the CSS class shows the direction
                // the next click will request, and it falls back to the neutral style while
                // another column drives the order.
                if(Model.SearchCriteria.Value.OrderParam.Value==BlockingPolicySearchOrderParamDataContract.STATE_COL_DESC)
                {
                    mvcViewGridHeaderColumnStateCol.OrderByButton.CssClass="OrderByButtonASC";
                }
                else if(Model.SearchCriteria.Value.OrderParam.Value==BlockingPolicySearchOrderParamDataContract.STATE_COL_ASC)
                {
                    mvcViewGridHeaderColumnStateCol.OrderByButton.CssClass="OrderByButtonDESC";
                }else{
                    // Any OrderParam other than the two state values lands here, including both
                    // name values.
                    mvcViewGridHeaderColumnStateCol.OrderByButton.CssClass="OrderByButton";
                }


                // This delegate runs once per result item. rowIdxResultList makes the checkbox Id
                // and hidden-field Id unique for each row, while the Name attributes stay the same
                // on every row so the posted values arrive as one list.
                MVCViewGridRowCreator<BlockingPolicySearchQueryResultSetModelValueNode> mvcViewGridRowCreatorMainTableRowMiddleCell1FormGridRowCell1ResultList=new MVCViewGridRowCreator<BlockingPolicySearchQueryResultSetModelValueNode>(
                        delegate(int rowIdxResultList, BlockingPolicySearchQueryResultSetModelValueNode item)
                        {
                            // The delegate reads the grid field when it runs, not when it is
                            // created. That field is assigned before RowCreator is set in this
                            // block, so the row always gets the grid as its owner.
                            MVCViewGridRow tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrGridData = 
                                            new MVCViewGridRow(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, rowIdxResultList)
                                                {
                                                    Controller = this
                                                };
                            // Each row takes the grid's visibility when it is created, so hiding
                            // the grid after rows exist does not hide them.
                            tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrGridData.IsVisible = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible;

                            MVCViewGridColumn tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdCheckTrGridData;
                            // The check cell, like the four data cells below, is created with a
                            // null second argument.
                            tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdCheckTrGridData = 
                                            new MVCViewGridColumn(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrGridData, null)
                                {
                                    
                                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCheck",

                                    

                                    HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCheck"

                                    
                                    ,

                                    CssClass = "GridSelectionCell"}
                            ;

                            // The check cell becomes the row's first column, matching the check
                            // header, which was the first header column added.
                            tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrGridData.Columns.Add(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdCheckTrGridData);

                            // A row is ticked when its Id is among the already-selected policies,
                            // so the selection is kept across paging and sorting. When
                            // BlockingPolicysSelected has no value, every box starts unticked.
                            MVCViewCheckBox mvcViewCheckBoxTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdCheckTrGridDataChkCheck = new MVCViewCheckBox()
                            {
                                
                                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_chkCheck_{0}", rowIdxResultList),
                                
                                IsVisible = BooleanValueWrapper.TRUE,
                                
                                    Name="tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_chkCheck",
                                    
Controller = this
                                    , 
IsChecked=Model.BlockingPolicysSelected.HasValue && Model.BlockingPolicysSelected.Value.Any(obj => obj.Value.Equals(item.Value.Id.Value))
                                    }
                            ;

                            // For example, if BlockingPolicysSelected holds the Ids 7 and 12, the
                            // row whose item Id is 12 gets a ticked box and a row with Id 9 an
                            // unticked one. The match uses Equals on the Id values.
                            tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdCheckTrGridData.Elements.Add(mvcViewCheckBoxTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdCheckTrGridDataChkCheck);

                            // The hidden field carries the policy Id next to the checkbox, so the
                            // posted checkbox state can be matched to a policy.
                            MVCViewHidden mvcViewHiddenTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdCheckTrGridDataChkCheckHdfRowValue = new MVCViewHidden()
                            {
                                
                                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCheck_{0}_chkCheck_hdfRowValue", rowIdxResultList),
                                    Name="tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_hdfRowValue",
Controller = this
                                    , 
Value=item.Value.Id
                                    }
                            ;

                            // The hidden field goes into the same check cell after the checkbox,
                            // so the cell posts both the box and the policy Id. Its Name is shared
                            // by all rows, while its Id carries the row index: row 2 gets
                            // ..._grdResultList_tdCheck_2_chkCheck_hdfRowValue.
                            tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdCheckTrGridData.Elements.Add(mvcViewHiddenTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdCheckTrGridDataChkCheckHdfRowValue);

                                 // Data-cell Ids repeat on every row. Only the checkbox and hidden
                                 // field carry the row index.
                                 MVCViewGridColumn tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdPolicyNameColTrGridData;
                            // The data cell is tied to its header through HeaderId. Its own Id
                            // uses the grdResultListtd_th form, which is a different string from
                            // the header Id.
                            tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdPolicyNameColTrGridData = 
                                            new MVCViewGridColumn(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrGridData, null)
                                {
                                    
Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thPolicyNameCol",

                                    

                                    HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thPolicyNameCol",

                                    
                                    Width = new Unit("10%")}
                            ;

                            tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrGridData.Columns.Add(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdPolicyNameColTrGridData);

                            // The cell content comes from a helper method that receives this cell
                            // as parent, the result item and the row index. The company, state and
                            // detail cells use the same pattern.
                            MVCViewSpan mvcViewSpanPolicyNameColMatchingResultName = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListPolicyNameColMatchingResultNameElement(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdPolicyNameColTrGridData, item, rowIdxResultList)
                            ;

                            tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdPolicyNameColTrGridData.Elements.Add(mvcViewSpanPolicyNameColMatchingResultName);

                                 MVCViewGridColumn tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdCompanyColTrGridData;
                            tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdCompanyColTrGridData = 
                                            new MVCViewGridColumn(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrGridData, null)
                                {
                                    
Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thCompanyCol",

                                    

                                    HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCompanyCol",

                                    
                                    Width = new Unit("20%")}
                            ;

                            tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrGridData.Columns.Add(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdCompanyColTrGridData);

                            MVCViewSpan mvcViewSpanCompanyColMatchingResultCompanies = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListCompanyColMatchingResultCompaniesElement(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdCompanyColTrGridData, item, rowIdxResultList)
                            ;

                            tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdCompanyColTrGridData.Elements.Add(mvcViewSpanCompanyColMatchingResultCompanies);

                                 MVCViewGridColumn tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdStateColTrGridData;
                            tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdStateColTrGridData = 
                                            new MVCViewGridColumn(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrGridData, null)
                                {
                                    
Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thStateCol",

                                    

                                    HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStateCol",

                                    
                                    Width = new Unit("10%")}
                            ;

                            tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrGridData.Columns.Add(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdStateColTrGridData);

                            MVCViewSpan mvcViewSpanStateColMatchingResultState = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultStateElement(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdStateColTrGridData, item, rowIdxResultList)
                            ;

                            tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdStateColTrGridData.Elements.Add(mvcViewSpanStateColMatchingResultState);

                                 MVCViewGridColumn tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdDetailColTrGridData;
                            tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdDetailColTrGridData = 
                                            new MVCViewGridColumn(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrGridData, null)
                                {
                                    
Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDetailCol",

                                    

                                    HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailCol",

                                    
                                    Width = new Unit("1%")}
                            ;

                            tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrGridData.Columns.Add(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdDetailColTrGridData);

                            // The detail cell holds a link rather than a span. It is the only cell
                            // in the row whose helper returns an MVCViewLink.
                            MVCViewLink mvcViewLinkDetailColDetailCol = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdDetailColTrGridData, item, rowIdxResultList)
                            ;

                            tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdDetailColTrGridData.Elements.Add(mvcViewLinkDetailColDetailCol);
                                                        // The delegate returns the finished row with its
                                                        // five cells, in the same order as the header
                                                        // columns.
                                                        return tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrGridData;
                        }
                    );

                // Rows are produced from Model.MatchingResult through the delegate above, one per
                // child node.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<BlockingPolicySearchQueryResultSetModelValueNode, BlockingPolicySearchQueryResultSetModel>(Model.MatchingResult, mvcViewGridRowCreatorMainTableRowMiddleCell1FormGridRowCell1ResultList);

                // The node identifier ties the result node to the grid Id, and it is set only when
                // the result is present and enabled.
                if (!ReferenceEquals(Model.MatchingResult, null) && Model.MatchingResult.IsEnabled)
                {
                    // The identifier wraps the same MatchingResult node that the grid reads
                    // through ValueNode.
                    MVCViewElementNodeIdentifier hmrMatchingResultIdentifier = new MVCViewElementNodeIdentifier(Model.MatchingResult);
                    // The identifier's name is the grid's element Id, so the result node and the
                    // rendered grid share one name.
                    hmrMatchingResultIdentifier.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
                    // Assigning NodeId replaces any identifier the node had. When MatchingResult
                    // is null or disabled, this block is skipped and the node keeps whatever
                    // NodeId it had before.
                    Model.MatchingResult.NodeId = hmrMatchingResultIdentifier;
                }
            
            }
        }
    }
}
