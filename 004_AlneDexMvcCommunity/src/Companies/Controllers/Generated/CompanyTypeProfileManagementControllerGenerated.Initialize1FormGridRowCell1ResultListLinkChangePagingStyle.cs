/*
 * Lazily builds two elements of the company type profile management screen: the "Change paging
 * style" link in the result list grid, and the dynamic grid that shows custom query results. Each
 * initializer builds its element only while the backing field is still null, so later calls keep
 * the first instance. The link posts a snapshot of the model's paging and search state, plus live
 * form input, to the ChangePagingStyle action over AJAX. The custom grid gets numbered and gradual
 * paginators that both post to CustomQueryResultGridGoToPage, plus a paging-style link. Both
 * methods read Model, so the model must be filled before they run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.MessageWindow;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ClientModels;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Modes;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.CommonBusiness.Types;
using Fenlalio.CommonLibrary.MvcBase.IconProvider;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Abstract;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Fields;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.FieldBuilders;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Operands;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Operators;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Helpers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Community = AlneDex.Services.Community.Contracts;
using AlneDex.Mvc.Community.Models;
using Fenlalio.CommonLibrary.Business.RemoteServices;
using Archive = AlneDex.Archive.Client;
using AlneDex.ReferenceData.Mvc.Client.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Helpers.Attributes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.EventArguments;
using Fenlalio.CommonLibrary.Helpers;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
  public abstract partial class CompanyTypeProfileManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Companies.Models.CompanyTypeProfileManagementModel>
  {
    /// <summary>
    /// Builds the link once; the null check below makes repeated calls do nothing. ParentElement
    /// takes the result list grid field as it is now, so that grid should be initialized first or
    /// the link gets a null parent.
    /// </summary>
    public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement()
    {
      if ((_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle 
        == (MVCViewLink) null))
      {
        // One wrapper instance serves as help text, title and text, so all three show the same
        // caption.
        StringValueWrapper title = new StringValueWrapper("Change paging style");
        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle 
          = new MVCViewLink("Community.Companies.CompanyTypeProfileManagement.tblMainTable_trRowMid" + 
          "dle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle")
        {
          Controller = this,
          Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingS" + 
            "tyle",
          IsVisible = new DelegateValueWrapper<bool?>(
            () => { return true; }),
          ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList,
          HelpText = title,
          Title = title,
          Text = title,
          OpenInNewWindow = new DelegateValueWrapper<bool>(delegate {
              return false; })
        };
        // Runs only when Text holds a StringFormatValueWrapper. Each format value becomes a pair
        // with an empty key and the value's text, or an empty string when the value has none. The
        // list is then serialized into the data-sentencevalues attribute.
        if ((_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text is StringFormatValueWrapper))
        {
          List<object> sentenceBuilders = new List<object>();
          StringFormatValueWrapper formatter = 
          ((StringFormatValueWrapper)(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text));
          foreach (IValueWrapper<string> item in formatter.Values)
            sentenceBuilders.Add(new KeyValueStruct<string, string>(string.Empty, item.HasValue ? item.Value : string.Empty));
          _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceBuilders);
        }
        // The click sends a POST through AJAX to ChangePagingStyle and blocks the form while the
        // request runs. StringValueWrapper arguments are frozen as strings now, so perspective,
        // page number, indices, paging style, order and search flag reflect the model at build
        // time. Form element arguments resolve the reference, name, state and all-words inputs
        // through lambdas, so the current input is sent. displayAdvancedParams is a jQuery
        // expression evaluated in the browser, reporting whether the advanced search row is
        // visible. Reading OrderParam requires Model.SearchCriteria.Value to be non-null.
        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger() { AreaName = AREA_NAME, ControllerName = "Com" + 
          "panyTypeProfileManagement", ActionName = "ChangePagingStyle", UseAjax = true, BlockForm = true, Method = HttpVerbs.Post, Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
            new MVCViewArgument(){ Name = "perspective"
            , Value = new StringValueWrapper(Model.CurrentPerspective.ToString())}
            , new MVCViewArgument(){ Name = "initAction"
            , Value = new StringValueWrapper(Model.InitAction.ToString())}
            , new MVCViewArgument(){ Name = "allWords2Search"
            , Value = new MVCViewFormElementArgumentValue(){ Element = () => { return _txtAllWords2SearchAdvanced; }}}
            , new MVCViewArgument(){ Name = "pageNumber"
            , Value = new StringValueWrapper(Model.PageNumber.ToString())}
            , new MVCViewArgument(){ Name = "startIndex"
            , Value = new StringValueWrapper(Model.StartIndex.ToString())}
            , new MVCViewArgument(){ Name = "endIndex"
            , Value = new StringValueWrapper(Model.EndIndex.ToString())}
            , new MVCViewArgument(){ Name = "currentPagingStyle"
            , Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())}
            , new MVCViewArgument(){ Name = "displayAdvancedParams"
            , Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(\':visible\')") { AvoidCommas = true }, AvoidEncode=true}
            , new MVCViewArgument(){ Name = "orderParam"
            , Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())}
            , new MVCViewArgument(){ Name = "searchExecuted"
            , Value = new StringValueWrapper(Model.SearchExecuted.ToString())}
            , new MVCViewArgument(){ Name = "reference"
            , Value = new MVCViewFormElementArgumentValue(){ Element = () => { return _txtReference; }}}
            , new MVCViewArgument(){ Name = "name"
            , Value = new MVCViewFormElementArgumentValue(){ Element = () => { return _txtName; }}}
            , new MVCViewArgument(){ Name = "state"
            , Value = new MVCViewFormElementArgumentValue(){ Element = () => { return _selState; }}}}) 
        }); 
        // Get service actions
        GetServiceActionConfiguration(new List<string>() { @"CompanyTypeProfileManagement.ChangePagingStyle" }, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle);
      }
    }
    /// <summary>
    /// Builds the custom query grid once, guarded by the null check below like the link above.
    /// </summary>
    public virtual void InitializeCustomQueryResultGridElement()
    {
      if ((_grdCustomQueryResultGrid == (MVCViewDynamicGrid)null))
      {
        // An empty title is shared by help text and title, so the grid shows no caption.
        StringValueWrapper title = new StringValueWrapper("");
        // ValueNode and IsVisible are lambdas read later. ColumnDefinitions and RowData are copied
        // from the node values now, and each is null when its model value is null.
        _grdCustomQueryResultGrid = new MVCViewDynamicGrid("Community.Companies.CompanyTypeProfileManagement.grdCustomQueryResultGrid")
        {
          Controller = this,
          Id = "grdCustomQueryResultGrid",
          ValueNode = () => { return Model.CustomQueryResult; },
          IsVisible = new DelegateValueWrapper<bool?>(delegate {
                // Re-evaluated on each visibility check; the double unwrap requires the search
                // mode to hold a value.
                return new Nullable<bool>(Model.CustomSearchMode.Value.Value); }),
          ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1,
          HelpText = title,
          Title = title,
          ColumnDefinitions = Model.CustomQueryColumns.Value == null ? null : new CustomList<QueryResultColumnModel>(Model.CustomQueryColumns.Value.Select(vn => vn.Value)),
          RowData = Model.CustomQueryResult.Value == null ? null : new CustomList<QueryResultRowModel>(Model.CustomQueryResult.Value.Select(vn => vn.Value))
        };
        // Paging is set up only when result rows exist; otherwise the grid has no paginators and
        // no paging-style button.
        if ((Model.CustomQueryResult.Value != null))
        {
          // Sized from the result node's child count and its has-more flag, so paging can offer
          // further pages beyond the loaded rows.
          var numberedPaginator = new MVCViewNumberedPaginatorGrid(Model.CustomQueryResult.Value.ChildNodesCount, Model.CustomQueryResult.Value.HasMoreChildNodes, _grdCustomQueryResultGrid);
          // GetAllMvcViewArguments is called separately for each paginator, so each trigger gets
          // its own argument collection.
          numberedPaginator.PostBackTrigger = new MVCViewElementPostBackTrigger()
          {
            AreaName = AREA_NAME,
            ActionName = "CustomQueryResultGridGoToPage",
            ControllerName = "CompanyTypeProfileManagement",
            Arguments = this.GetAllMvcViewArguments()
          };

          _grdCustomQueryResultGrid.Paginators.Add(numberedPaginator);
          var gradualPaginator = new MVCViewGradualBindPaginatorGrid(this.Model.CustomQueryResult.Value.ChildNodesCount, this.Model.CustomQueryResult.Value.HasMoreChildNodes, this._grdCustomQueryResultGrid);
          // Same action and controller as the numbered paginator, so either paging style is
          // handled by one action.
          gradualPaginator.PostBackTrigger = new MVCViewElementPostBackTrigger()
          {
            AreaName = AREA_NAME,
            ActionName = "CustomQueryResultGridGoToPage",
            ControllerName = "CompanyTypeProfileManagement",
            Arguments = this.GetAllMvcViewArguments()
          };
          _grdCustomQueryResultGrid.Paginators.Add(gradualPaginator);
          // The gradual paginator is active by default; the numbered one stays in Paginators as
          // the other option.
          _grdCustomQueryResultGrid.ActivePaginator = gradualPaginator;
          // The assignment below reads _grdCustomQueryResultGridLnkLinkChangePagingStyle, so this
          // initializer must run first.
          InitializeCustomQueryResultGridLinkChangePagingStyleElement();
          _grdCustomQueryResultGrid.ChangePagingStyleButton = _grdCustomQueryResultGridLnkLinkChangePagingStyle;
        }

        // ReferenceEquals tests for a missing node without going through any overloaded equality
        // operator. Disabled nodes get no identifier.
        if (!ReferenceEquals(Model.CustomQueryResult, null) && 
          Model.CustomQueryResult.IsEnabled)
        {
          // The identifier's name equals the grid's Id, linking the model node to the grid
          // element.
          MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(Model.CustomQueryResult);
          nodeIdentifier.Name = "grdCustomQueryResultGrid";
          Model.CustomQueryResult.NodeId = nodeIdentifier;
        }
      }
    }
  }
}
