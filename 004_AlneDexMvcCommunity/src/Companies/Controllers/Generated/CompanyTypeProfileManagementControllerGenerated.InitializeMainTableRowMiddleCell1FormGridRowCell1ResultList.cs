/*
 * Builds the search result grid for the company type profile management page once, stores it in a
 * field, and returns early on later calls. The grid reads its data from the model's MatchingResult
 * node and is hidden while custom search mode is on. When a result value exists, the grid gets a
 * numbered pager and a gradual-bind pager that both post back to ResultListGoToPage, and the
 * gradual-bind pager starts active. Five header columns are added, and two of them sort through
 * Ajax triggers that carry the current search state plus a sort value. A stored lambda builds the
 * body cells for each result item later, through helper methods that create each cell.
 */
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Services.Community.Contracts.Companies;
using System.Web;
using System.Web.Mvc;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Operations;
using Fenlalio.CommonLibrary.MvcBase.Util;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Cells;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Composite;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Window;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Builders;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Models.Search;
using Fenlalio.CommonLibrary.MvcBase.Services.Builders;
using Fenlalio.Receiver.Services.Contracts;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    public abstract partial class CompanyTypeProfileManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Companies.Models.CompanyTypeProfileManagementModel>
    {

		/// <summary>
		/// This method is virtual, so a derived controller can replace or extend the grid setup.
		/// All the work sits inside the null check on the grid field, so only the first call on a
		/// controller instance builds anything.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement()
        {
              // The field also serves as the "already built" flag. ReferenceEquals compares
              // references and bypasses any overloaded equality operator. Once the field is
              // assigned further down, every later call skips the whole body. Setting the field
              // back to null is the only way, within this method, to get a rebuild.
              if (object.ReferenceEquals(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, null))
              {
                  // A single wrapper instance is handed to both HelpText and Title below, so the
                  // grid has neither a help text nor a title.
                  StringValueWrapper emptyString = new StringValueWrapper("");
                  // This is a local alias of this. It is used only when the field is assigned
                  // after the basic properties are set.
                  CompanyTypeProfileManagementControllerGenerated mvcController = this;
                  // The constructor argument is a dotted key made of area, page and element path.
                  // The Id set two lines down repeats the path part. The header column Ids, the
                  // body cell HeaderIds and the node identifier name further down are all built
                  // from that same path, so a rename has to touch every one of them.
                  MVCViewGrid resultList = new MVCViewGrid("Community.Companies.CompanyTypeProfileManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList");
                  ((MVCViewElement)(resultList)).Controller = this;
                  ((MVCViewElement)(resultList)).Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
                  ((MVCViewElement)(resultList)).ValueNode = () => base.Model.MatchingResult;
                  ((MVCViewElement)(resultList)).IsVisible = new DelegateValueWrapper<bool?>(() => !base.Model.CustomSearchMode.Value.Value);
                  ((MVCViewElement)(resultList)).ParentElement = ((MVCViewElement)(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1));
                  ((MVCViewElement)(resultList)).HelpText = emptyString;
                  ((MVCViewElement)(resultList)).Title = emptyString;
                  // FenlalioGrid is the CSS class the grid table renders with; renaming it
                  // detaches the grid from its stylesheet rules.
                  resultList.TableCssClass = "FenlalioGrid";
                  // Rows of this grid cannot be selected.
                  resultList.IsSelectable = false;
                  // The field is assigned before the pagers and columns are created, because the
                  // pager constructors, Paginators.Add, ActivePaginator and HeaderColumns.Add all
                  // go through the field rather than the local. Moving this line lower would make
                  // those lines dereference a null field.
                  mvcController._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = resultList;

                  // Pagers are added only when the result node holds a value. With no value, the
                  // grid gets no paginators, no active paginator and no change-paging-style
                  // button. The header columns, the row creator and the node identifier are still
                  // set up after this block in either case.
                  if(base.Model.MatchingResult.Value != null)
                  {
                      // The pager receives ChildNodesCount and HasMoreChildNodes as they are when
                      // this method runs, together with the grid it belongs to.
                      MVCViewNumberedPaginatorGrid tempNumberedPager = new MVCViewNumberedPaginatorGrid(base.Model.MatchingResult.Value.ChildNodesCount, base.Model.MatchingResult.Value.HasMoreChildNodes, (MVCViewElement)this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                      // Each pager gets its own trigger object. The area, the controller name and
                      // the action ResultListGoToPage together say where a page change is posted.
                      tempNumberedPager.PostBackTrigger = new MVCViewElementPostBackTrigger();
                      tempNumberedPager.PostBackTrigger.AreaName = AREA_NAME;
                      tempNumberedPager.PostBackTrigger.ActionName = "ResultListGoToPage";
                      tempNumberedPager.PostBackTrigger.ControllerName = "CompanyTypeProfileManagement";
                      // GetAllMvcViewArguments supplies the arguments that go with the post back.
                      // It is called separately for each pager, once here and once for the
                      // gradual-bind pager.
                      tempNumberedPager.PostBackTrigger.Arguments = GetAllMvcViewArguments();
                      _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add (tempNumberedPager);

                      // This is the same setup as the numbered pager, with the same counts, action
                      // and arguments; only the pager type differs. Both pagers go into
                      // Paginators, so the grid holds two paging styles side by side.
                      MVCViewGradualBindPaginatorGrid tempGradualBindPager = new MVCViewGradualBindPaginatorGrid(base.Model.MatchingResult.Value.ChildNodesCount, base.Model.MatchingResult.Value.HasMoreChildNodes, (MVCViewElement)this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                      tempGradualBindPager.PostBackTrigger = new MVCViewElementPostBackTrigger();
                      tempGradualBindPager.PostBackTrigger.AreaName = AREA_NAME;
                      tempGradualBindPager.PostBackTrigger.ActionName = "ResultListGoToPage";
                      tempGradualBindPager.PostBackTrigger.ControllerName = "CompanyTypeProfileManagement";
                      tempGradualBindPager.PostBackTrigger.Arguments = GetAllMvcViewArguments();
                      _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add (tempGradualBindPager);

                      // The gradual-bind pager starts out active. The object assigned here is the
                      // same instance that was just added to Paginators.
                      _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator = tempGradualBindPager;
                      // The link has to be built first, because the next line reads its field.
                      // Without this call, ChangePagingStyleButton would get whatever the field
                      // held before, which may be null.
                      InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement();
                      _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ChangePagingStyleButton = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
                  }
                  
                  // This is the header for the Reference column: 20% wide and sortable. Its key
                  // carries the CompanyTypeProfileManagementBulkAction prefix, not the prefix used
                  // for the grid itself.
                  MVCViewGridHeaderColumn tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdReferenceCol = new MVCViewGridHeaderColumn("Community.Companies.CompanyTypeProfileManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdReferenceCol");
                  // Header Ids use a th segment even though the variable name says td. The
                  // Reference body cell sets its HeaderId to exactly this string, which is what
                  // links the cell to this header.
                  tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdReferenceCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thReferenceCol";
                  // The header text is the literal "Reference", not a lookup.
                  tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdReferenceCol.Text = new StringValueWrapper("Reference");
                  // DisplayOrderBy true goes together with the OrderByButton set up next. The Name
                  // column sets it false and gets no button.
                  tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdReferenceCol.DisplayOrderBy = true;
                  // The cast to string selects the MVCViewButton constructor that takes a string,
                  // and passes no key.
                  tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdReferenceCol.OrderByButton = new MVCViewButton((string)null);
                  tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdReferenceCol.OrderByButton.Controller = this;
                  // The button's text is only the HTML entity for a non-breaking space, so it
                  // shows no words. How it looks comes from the CssClass chosen after all columns
                  // are added, and that class depends on the current sort order.
                  tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdReferenceCol.OrderByButton.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("&nbsp;");
                  // This trigger is added to the button's OnClick list. It names ResultListOrderBy
                  // on this controller in this area.
                  MVCViewElementCallActionTrigger tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdReferenceCol_OrderByButtonactionTriggerResultListOrderBy = new MVCViewElementCallActionTrigger();
                  tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdReferenceCol_OrderByButtonactionTriggerResultListOrderBy.AreaName = AREA_NAME;
                  tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdReferenceCol_OrderByButtonactionTriggerResultListOrderBy.ControllerName = "CompanyTypeProfileManagement";
                  tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdReferenceCol_OrderByButtonactionTriggerResultListOrderBy.ActionName = "ResultListOrderBy";
                  // UseAjax is set to true for this trigger.
                  tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdReferenceCol_OrderByButtonactionTriggerResultListOrderBy.UseAjax = true;
                  // The argument values are read from the model when this method runs, not when
                  // the button is clicked. The request therefore echoes the search words, page
                  // number, index range, paging style, flags and filter fields the page was built
                  // with. The sort argument is appended to this collection later, after all header
                  // columns exist, so it ends up last.
                  tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdReferenceCol_OrderByButtonactionTriggerResultListOrderBy.Arguments = new MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]
                  {
                  new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                  {
                      // columnId tells ResultListOrderBy which column was clicked. The value
                      // ReferenceCol matches the suffix of this header's Id.
                      Name = "columnId",
                      Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
                      {
                          Value = "ReferenceCol"
                      }
                  }
                  , 
                  new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                  {
                      Name = "AllWords2Search",
                      Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
                      {
                          Value = base.Model.SearchCriteria.Value.AllWords2Search
                      }
                  }
                  , 
                  new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                  {
                      Name = "PageNumber",
                      Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
                      {
                          Value = base.Model.PageNumber
                      }
                  }
                  , new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                  {
                      Name = "StartIdx",
                      Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
                      {
                          Value = base.Model.SearchCriteria.Value.StartIdx
                      }
                  }
                  , new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                  {
                      Name = "EndIdx",
                      Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
                      {
                          Value = base.Model.SearchCriteria.Value.EndIdx
                      }
                  }
                  , new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                  {
                      Name = "CurrentPagingStyle",
                      Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
                      {
                          Value = base.Model.CurrentPagingStyle
                      }
                  }
                  , new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                  {
                      Name = "DisplayAdvancedParams",
                      Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
                      {
                          Value = base.Model.DisplayAdvancedParams
                      }
                  }
                  , new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                  {
                      Name = "OrderParam",
                      Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
                      {
                          Value = base.Model.SearchCriteria.Value.OrderParam
                      }
                  }
                  , new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                  {
                      Name = "SearchExecuted",
                      Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
                      {
                          Value = base.Model.SearchExecuted
                      }
                  }
                  , new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                  {
                      Name = "Reference",
                      Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
                      {
                          Value = base.Model.SearchCriteria.Value.Reference
                      }
                  }
                  , new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                  {
                      Name = "Name",
                      Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
                      {
                          Value = base.Model.SearchCriteria.Value.Name
                      }
                  }
                  , new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                  {
                      Name = "State",
                      Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
                      {
                          Value = base.Model.SearchCriteria.Value.State
                      }
                  }
                  });

                  ((CustomList<MVCViewElementTrigger>)(tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdReferenceCol.OrderByButton.OnClick)).Add (tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdReferenceCol_OrderByButtonactionTriggerResultListOrderBy);
                  ((MVCViewElement)(tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdReferenceCol)).Width = new System.Web.UI.WebControls.Unit("20%");
                  ((CustomList<MVCViewGridHeaderColumn>)(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns)).Add (tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdReferenceCol);
                  
                  // This is the Name header: 40% wide, with the literal text "Name". Like the
                  // others, it uses the BulkAction key prefix.
                  MVCViewGridHeaderColumn tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol = new MVCViewGridHeaderColumn("Community.Companies.CompanyTypeProfileManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol");
                  tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCol";
                  tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol.Text = new StringValueWrapper("Name");
                  // Name is not sortable, so it gets no OrderByButton, no trigger and no sort
                  // argument, and it takes no part in the CssClass choice further down.
                  tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol.DisplayOrderBy = false;
                  ((MVCViewElement)(tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol)).Width = new System.Web.UI.WebControls.Unit("40%");
                  ((CustomList<MVCViewGridHeaderColumn>)(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns)).Add (tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol);
                  
                  // This is the State header. It is built the same way as Reference, 20% wide,
                  // with its own button and its own trigger that also calls ResultListOrderBy.
                  MVCViewGridHeaderColumn tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol = new MVCViewGridHeaderColumn("Community.Companies.CompanyTypeProfileManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol");
                  tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStateCol";
                  tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol.Text = new StringValueWrapper("State");
                  // DisplayOrderBy true again, paired with the button and the Ajax trigger that
                  // follow.
                  tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol.DisplayOrderBy = true;
                  tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol.OrderByButton = new MVCViewButton((string)null);
                  tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol.OrderByButton.Controller = this;
                  tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol.OrderByButton.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("&nbsp;");
                  MVCViewElementCallActionTrigger tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_OrderByButtonactionTriggerResultListOrderBy = new MVCViewElementCallActionTrigger();
                  tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_OrderByButtonactionTriggerResultListOrderBy.AreaName = AREA_NAME;
                  tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_OrderByButtonactionTriggerResultListOrderBy.ControllerName = "CompanyTypeProfileManagement";
                  tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_OrderByButtonactionTriggerResultListOrderBy.ActionName = "ResultListOrderBy";
                  tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_OrderByButtonactionTriggerResultListOrderBy.UseAjax = true;
                  tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_OrderByButtonactionTriggerResultListOrderBy.Arguments = new MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]
                  {
                  new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                  {
                      // Among the entries listed here, the only difference from the Reference
                      // trigger is this columnId value, StateCol. The remaining entries list the
                      // same model values in the same order, so a change to the search fields has
                      // to be repeated in both lists.
                      Name = "columnId",
                      Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
                      {
                          Value = "StateCol"
                      }
                  }
                  , 
                  new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                  {
                      Name = "AllWords2Search",
                      Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
                      {
                          Value = base.Model.SearchCriteria.Value.AllWords2Search
                      }
                  }
                  , 
                  new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                  {
                      Name = "PageNumber",
                      Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
                      {
                          Value = base.Model.PageNumber
                      }
                  }
                  , new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                  {
                      Name = "StartIdx",
                      Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
                      {
                          Value = base.Model.SearchCriteria.Value.StartIdx
                      }
                  }
                  , new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                  {
                      Name = "EndIdx",
                      Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
                      {
                          Value = base.Model.SearchCriteria.Value.EndIdx
                      }
                  }
                  , new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                  {
                      Name = "CurrentPagingStyle",
                      Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
                      {
                          Value = base.Model.CurrentPagingStyle
                      }
                  }
                  , new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                  {
                      Name = "DisplayAdvancedParams",
                      Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
                      {
                          Value = base.Model.DisplayAdvancedParams
                      }
                  }
                  , new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                  {
                      Name = "OrderParam",
                      Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
                      {
                          Value = base.Model.SearchCriteria.Value.OrderParam
                      }
                  }
                  , new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                  {
                      Name = "SearchExecuted",
                      Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
                      {
                          Value = base.Model.SearchExecuted
                      }
                  }
                  , new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                  {
                      Name = "Reference",
                      Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
                      {
                          Value = base.Model.SearchCriteria.Value.Reference
                      }
                  }
                  , new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                  {
                      Name = "Name",
                      Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
                      {
                          Value = base.Model.SearchCriteria.Value.Name
                      }
                  }
                  , new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                  {
                      Name = "State",
                      Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
                      {
                          Value = base.Model.SearchCriteria.Value.State
                      }
                  }
                  });

                  ((CustomList<MVCViewElementTrigger>)(tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol.OrderByButton.OnClick)).Add (tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_OrderByButtonactionTriggerResultListOrderBy);
                  ((MVCViewElement)(tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol)).Width = new System.Web.UI.WebControls.Unit("20%");
                  ((CustomList<MVCViewGridHeaderColumn>)(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns)).Add (tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol);
                  // The Edit header has a null key, empty text and a 1% width, and cannot be
                  // sorted. It exists so that the edit link cells have a header Id to point at.
                  MVCViewGridHeaderColumn tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol = new MVCViewGridHeaderColumn((string)null);
                  tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditCol";
                  // The header text is an empty string, so nothing is shown in this header.
                  tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol.Text = new StringValueWrapper("");
                  tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol.DisplayOrderBy = false;
                  ((MVCViewElement)(tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol)).Width = new System.Web.UI.WebControls.Unit("1%");
                  ((CustomList<MVCViewGridHeaderColumn>)(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns)).Add (tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol);
                  // The Detail header mirrors the Edit header. The header widths add up to 20 + 40
                  // + 20 + 1 + 1 = 82 percent, and the body cells use the same widths.
                  MVCViewGridHeaderColumn tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol = new MVCViewGridHeaderColumn((string)null);
                  tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailCol";
                  tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol.Text = new StringValueWrapper("");
                  tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol.DisplayOrderBy = false;
                  ((MVCViewElement)(tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol)).Width = new System.Web.UI.WebControls.Unit("1%");
                  ((CustomList<MVCViewGridHeaderColumn>)(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns)).Add (tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol);

                  ((CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument>)(tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdReferenceCol_OrderByButtonactionTriggerResultListOrderBy.Arguments)).Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                  {
                      Name = "sort",
                      Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
                      {
                          Value = "Reference" + base.SwapSortOrder(base.Model.SearchCriteria.Value.OrderParam.Value)
                      }
                  });
                  // The sort argument appended just above is "Reference" joined to whatever
                  // SwapSortOrder returns for the current order, so a click requests the order
                  // built from that result. The CssClass records how this column is sorted now:
                  // ReferenceAsc gives OrderByButtonASC, ReferenceDesc gives OrderByButtonDESC,
                  // and any other order gives the plain class. OrderParam is read through Value
                  // here, so it has to hold a value.
                  if (base.Model.SearchCriteria.Value.OrderParam.Value == CompanyTypeProfileSearchOrderParamDataContract.ReferenceAsc)
                  {
                      // The current order is ReferenceAsc, so the button gets the ascending look.
                      tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdReferenceCol.OrderByButton.CssClass = "OrderByButtonASC";
                  }
                  else if (base.Model.SearchCriteria.Value.OrderParam.Value == CompanyTypeProfileSearchOrderParamDataContract.ReferenceDesc)
                  {
                      // The current order is ReferenceDesc, so the button gets the descending
                      // look.
                      tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdReferenceCol.OrderByButton.CssClass = "OrderByButtonDESC";
                  }
                  else
                  {
                      // Example: with OrderParam equal to StateAsc, Reference lands here with the
                      // plain class, and State gets OrderByButtonASC below. At most one of the two
                      // buttons ever shows a direction.
                      tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdReferenceCol.OrderByButton.CssClass = "OrderByButton";
                  }

                  ((CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument>)(tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_OrderByButtonactionTriggerResultListOrderBy.Arguments)).Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                  {
                      Name = "sort",
                      Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
                      {
                          Value = "State" + base.SwapSortOrder(base.Model.SearchCriteria.Value.OrderParam.Value)
                      }
                  });
                  // State makes the same choice, tested against StateAsc and StateDesc. Its sort
                  // argument, appended just above, is "State" plus SwapSortOrder of the current
                  // order, again read from the model while this method runs.
                  if (base.Model.SearchCriteria.Value.OrderParam.Value == CompanyTypeProfileSearchOrderParamDataContract.StateAsc)
                  {
                      // The current order is StateAsc.
                      tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol.OrderByButton.CssClass = "OrderByButtonASC";
                  }
                  else if (base.Model.SearchCriteria.Value.OrderParam.Value == CompanyTypeProfileSearchOrderParamDataContract.StateDesc)
                  {
                      // The current order is StateDesc.
                      tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol.OrderByButton.CssClass = "OrderByButtonDESC";
                  }
                  else
                  {
                      // Any order that is not a State order leaves the State button with the plain
                      // class.
                      tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol.OrderByButton.CssClass = "OrderByButton";
                  }

                // The lambda is stored here, not run. The grid's rows creator calls it later with
                // a row index and one result item, and it returns a fully built row. Inside, the
                // grid is reached through the field, which has been set by the time the lambda can
                // run.
                MVCViewGridRowCreator<CompanyTypeProfileSearchQueryResultSetModelValueNode> tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_RowCreator = new MVCViewGridRowCreator<CompanyTypeProfileSearchQueryResultSetModelValueNode>((int rowIdxResultList, CompanyTypeProfileSearchQueryResultSetModelValueNode item) =>
                    {
                        // The row is tied to the grid and to its index. The third constructor
                        // argument is passed as null.
                        MVCViewGridRow newRow = new MVCViewGridRow(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, rowIdxResultList, null);
                        newRow.Controller = this;
                        // Each row takes the grid's IsVisible setting, so rows are shown or hidden
                        // together with the grid.
                        newRow.IsVisible = ((MVCViewElement)(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList)).IsVisible;
                        // Body cells are added in the same order as the header columns: Reference,
                        // Name, State, Edit, Detail. Each cell's width matches its header's width.
                        // Any change to the columns has to keep the two lists in the same order.
                        MVCViewGridColumn referenceColumn = new MVCViewGridColumn(newRow, null);
                        // The cell Id contains grdResultListtd_th, with no separator before td. It
                        // is a different string from the header Id.
                        referenceColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thReferenceCol";
                        // HeaderId is exactly the Reference header's Id. This is what ties the
                        // cell to its header, so the two strings have to stay equal.
                        referenceColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thReferenceCol";
                        ((MVCViewElement)(referenceColumn)).Width = new System.Web.UI.WebControls.Unit("20%");
                        ((CustomList<MVCViewGridColumn>)(newRow.Columns)).Add (referenceColumn);
                        // A helper builds the cell's span from the cell, the item and the row
                        // index. This line only adds the returned element to the cell's Elements.
                        MVCViewSpan tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_trRow_tdCell1_matchingResult_trGrid_tdCell1_grdResultList_trRow_tdCell1_main_trRow_tdCell1_matchingResult_reference = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListReferenceColMatchingResultReferenceElement(referenceColumn, item, rowIdxResultList);
                        ((CustomList<MVCViewElement>)(referenceColumn.Elements)).Add (tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_trRow_tdCell1_matchingResult_trGrid_tdCell1_grdResultList_trRow_tdCell1_main_trRow_tdCell1_matchingResult_reference);
                        
                        // The Name cell follows the same pattern, 40% wide like its header.
                        MVCViewGridColumn nameColumn = new MVCViewGridColumn(newRow, null);
                        nameColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thNameCol";
                        nameColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCol";
                        ((MVCViewElement)(nameColumn)).Width = new System.Web.UI.WebControls.Unit("40%");
                        ((CustomList<MVCViewGridColumn>)(newRow.Columns)).Add (nameColumn);
                        // The Name span comes from the Name helper, which receives the same cell,
                        // item and index arguments.
                        MVCViewSpan tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_trRow_tdCell1_matchingResult_trGrid_tdCell1_grdResultList_trRow_tdCell1_main_trRow_tdCell1_matchingResult_name = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultNameElement(nameColumn, item, rowIdxResultList);
                        ((CustomList<MVCViewElement>)(nameColumn.Elements)).Add (tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_trRow_tdCell1_matchingResult_trGrid_tdCell1_grdResultList_trRow_tdCell1_main_trRow_tdCell1_matchingResult_name);
                        
                        // The State cell is 20% wide, matching its header.
                        MVCViewGridColumn stateColumn = new MVCViewGridColumn(newRow, null);
                        stateColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thStateCol";
                        // HeaderId equals the State header's Id.
                        stateColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStateCol";
                        ((MVCViewElement)(stateColumn)).Width = new System.Web.UI.WebControls.Unit("20%");
                        ((CustomList<MVCViewGridColumn>)(newRow.Columns)).Add (stateColumn);
                        // The State span comes from the State helper for this item.
                        MVCViewSpan tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_trRow_tdCell1_matchingResult_trGrid_tdCell1_grdResultList_trRow_tdCell1_main_trRow_tdCell1_matchingResult_state = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultStateElement(stateColumn, item, rowIdxResultList);
                        ((CustomList<MVCViewElement>)(stateColumn.Elements)).Add (tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_trRow_tdCell1_matchingResult_trGrid_tdCell1_grdResultList_trRow_tdCell1_main_trRow_tdCell1_matchingResult_state);
                        
                        // The Edit cell is 1% wide. It holds a link instead of a span.
                        MVCViewGridColumn editColumn = new MVCViewGridColumn(newRow, null);
                        editColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thEditCol";
                        editColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditCol";
                        ((MVCViewElement)(editColumn)).Width = new System.Web.UI.WebControls.Unit("1%");
                        ((CustomList<MVCViewGridColumn>)(newRow.Columns)).Add (editColumn);
                        // The link helper gets this row's item and index, so each row gets its own
                        // link, built from that row's result.
                        MVCViewLink tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_trRow_tdCell1_matchingResult_trGrid_tdCell1_grdResultList_trRow_tdCell1_main_trRow_tdCell1_matchingResult_editColeditCol = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement(editColumn, item, rowIdxResultList);
                        ((CustomList<MVCViewElement>)(editColumn.Elements)).Add (tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_trRow_tdCell1_matchingResult_trGrid_tdCell1_grdResultList_trRow_tdCell1_main_trRow_tdCell1_matchingResult_editColeditCol);
                        
                        // The Detail cell is also 1% wide and holds a link, mirroring the Edit
                        // cell.
                        MVCViewGridColumn detailColumn = new MVCViewGridColumn(newRow, null);
                        detailColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDetailCol";
                        // HeaderId equals the Detail header's Id.
                        detailColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailCol";
                        ((MVCViewElement)(detailColumn)).Width = new System.Web.UI.WebControls.Unit("1%");
                        ((CustomList<MVCViewGridColumn>)(newRow.Columns)).Add (detailColumn);
                        // The Detail link is built per row by its helper, from the same three
                        // arguments as the other cells.
                        MVCViewLink tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_trRow_tdCell1_matchingResult_trGrid_tdCell1_grdResultList_trRow_tdCell1_main_trRow_tdCell1_matchingResult_detailColdetailCol = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement(detailColumn, item, rowIdxResultList);
                        ((CustomList<MVCViewElement>)(detailColumn.Elements)).Add (tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_trRow_tdCell1_matchingResult_trGrid_tdCell1_grdResultList_trRow_tdCell1_main_trRow_tdCell1_matchingResult_detailColdetailCol);
                        
                        // The finished row, with its five cells, is handed back to the rows
                        // creator that called the lambda.
                        return newRow;
                    });
                // This pairs the MatchingResult node with the per-row lambda. The resulting
                // creator turns each item of the result collection into a row when the grid builds
                // its rows.
                MVCViewGridCollectionValueNodeRowsCreator<CompanyTypeProfileSearchQueryResultSetModelValueNode, CompanyTypeProfileSearchQueryResultSetModel> trResultListRowCreator = new MVCViewGridCollectionValueNodeRowsCreator<CompanyTypeProfileSearchQueryResultSetModelValueNode, CompanyTypeProfileSearchQueryResultSetModel>(base.Model.MatchingResult, tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_RowCreator);
                // Rows are produced through this assigned creator; nothing in this method builds a
                // body row directly.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.RowCreator = trResultListRowCreator;

                  // Update NodeId in Model AsCollection ViewElements
                  if(!object.ReferenceEquals(base.Model.MatchingResult, null) && base.Model.MatchingResult.IsEnabled)
                  {
                      // This runs only when the result node is not null and is enabled. An
                      // identifier for the node is created and named with the grid's Id.
                      MVCViewElementNodeIdentifier tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListNodeId = new MVCViewElementNodeIdentifier(base.Model.MatchingResult);
                      tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListNodeId.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
                      // The identifier is put on the model node, which links the model collection
                      // to this grid by that name. If the grid Id above changes, this name has to
                      // change with it.
                      base.Model.MatchingResult.NodeId = tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListNodeId;
                  }
              }
        }

    }
}
