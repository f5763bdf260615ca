/*
 * Builds the view elements for the custom query result grid on the companies management page,
 * creating each element only on its first call and keeping it in a controller field. The grid's
 * visibility, columns and rows come from the model, and when a query result exists it gets a
 * numbered and a gradual paginator, with the gradual one made active. Both paginators post back to
 * the CustomQueryResultGridGoToPage action. The grid method then builds the change-paging-style
 * link, which must come after the grid field is set because the link uses the grid as its parent.
 * The link's click posts the current search state to the ChangePagingStyle action by Ajax.
 */
#pragma warning disable 1591
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Renderers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Model;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using AlneDex.Mvc.Community.Companies.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using AlneDex.Mvc.Community.Models;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
  /// <summary> Base generated controller for CompaniesManagementController</summary>
  public abstract partial class CompaniesManagementControllerGenerated : CommunityManagementControllerBase<CompaniesManagementModel>
  {
    #region MVC Views Initialization 
    
    /// <summary> Initializes CustomQueryResultGrid</summary>
    public virtual void InitializeCustomQueryResultGridElement()
    {
      // One shared wrapper gives both HelpText and Title an empty string.
      var emptySentenceWrapper = new StringValueWrapper("");
      
      
      // Later calls find the field set and do nothing, so the grid, paginators and node identifier
      // are built once per controller instance.
      if (_grdCustomQueryResultGrid == null)
      {
        // IsVisible is a delegate, so CustomSearchMode is read when visibility is checked, not
        // when the grid is built; RowData falls back to an empty sequence when the result value is
        // null.
        _grdCustomQueryResultGrid = new MVCViewDynamicGrid("Community.Companies.CompaniesManagement.grdCustomQueryResultGrid")
        {
          Controller = this,
          Id = "grdCustomQueryResultGrid",
          ValueNode = () => Model.CustomQueryResult,
          IsVisible = new DelegateValueWrapper<bool?>(() => Model.CustomSearchMode.Value.Value),
          ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1,
          HelpText = emptySentenceWrapper, 
          Title = emptySentenceWrapper, 
          ColumnDefinitions = new CustomList<QueryResultColumnModel>(Model.CustomQueryColumns.Value.Select(vn => vn.Value)),RowData = new CustomList<QueryResultRowModel>(Model.CustomQueryResult.Value == null ? Enumerable.Empty<QueryResultRowModel>() : Model.CustomQueryResult.Value.Select(vn => vn.Value))
        };
        // Paginators and the paging-style link exist only when there is a result value to page
        // through.
        if (Model.CustomQueryResult.Value != null)
        {
          // The paginator is sized from the result's child node count and its has-more flag, and
          // it posts back with all current view arguments so the page request keeps the search
          // state.
          var gridPaginatorNumbered = new MVCViewNumberedPaginatorGrid(Model.CustomQueryResult.Value.ChildNodesCount, Model.CustomQueryResult.Value.HasMoreChildNodes, _grdCustomQueryResultGrid);
          gridPaginatorNumbered.PostBackTrigger = new MVCViewElementPostBackTrigger();
          gridPaginatorNumbered.PostBackTrigger.AreaName = AREA_NAME;
          gridPaginatorNumbered.PostBackTrigger.ActionName = "CustomQueryResultGridGoToPage";
          gridPaginatorNumbered.PostBackTrigger.ControllerName = "CompaniesManagement";
          gridPaginatorNumbered.PostBackTrigger.Arguments = this.GetAllMvcViewArguments();
          _grdCustomQueryResultGrid.Paginators.Add(gridPaginatorNumbered);
          // This paginator is built the same way as the numbered one but is set as ActivePaginator
          // below, so gradual paging is the starting style.
          var gridPaginatorGradual = new MVCViewGradualBindPaginatorGrid(Model.CustomQueryResult.Value.ChildNodesCount, Model.CustomQueryResult.Value.HasMoreChildNodes, _grdCustomQueryResultGrid);
          gridPaginatorGradual.PostBackTrigger = new MVCViewElementPostBackTrigger();
          gridPaginatorGradual.PostBackTrigger.AreaName = AREA_NAME;
          gridPaginatorGradual.PostBackTrigger.ActionName = "CustomQueryResultGridGoToPage";
          gridPaginatorGradual.PostBackTrigger.ControllerName = "CompaniesManagement";
          gridPaginatorGradual.PostBackTrigger.Arguments = this.GetAllMvcViewArguments();
          _grdCustomQueryResultGrid.Paginators.Add(gridPaginatorGradual);
          _grdCustomQueryResultGrid.ActivePaginator = gridPaginatorGradual;
          // The link's ParentElement reads _grdCustomQueryResultGrid, which is already assigned
          // here; the finished link then becomes the grid's paging-style button.
          InitializeCustomQueryResultGridLinkChangePagingStyleElement();
          _grdCustomQueryResultGrid.ChangePagingStyleButton = this._grdCustomQueryResultGridLnkLinkChangePagingStyle;
        }
        // When the result node is enabled, it is tagged with an identifier named after the grid
        // id.
        if (!ReferenceEquals(Model.CustomQueryResult, null) && Model.CustomQueryResult.IsEnabled)
        {
          var currrentNodeIndentifier = new MVCViewElementNodeIdentifier(Model.CustomQueryResult);
          currrentNodeIndentifier.Name = "grdCustomQueryResultGrid";
          Model.CustomQueryResult.NodeId = currrentNodeIndentifier;
        }
      }
      
    }
    
    /// <summary> Initializes CustomQueryResultGridLinkChangePagingStyle element</summary>
    public virtual void InitializeCustomQueryResultGridLinkChangePagingStyleElement()
    {
      // Despite the variable name, this holds the visible label and is reused for help text, title
      // and link text.
      var emptySentenceWrapper = new StringValueWrapper("Change paging style");
      
      // Everything below, including the click trigger, sits inside this guard, so repeat calls add
      // no duplicate triggers.
      if (this._grdCustomQueryResultGridLnkLinkChangePagingStyle == null)
      {
         this._grdCustomQueryResultGridLnkLinkChangePagingStyle = new MVCViewLink("Community.Companies.CompaniesManagement.grdCustomQueryResultGrid_lnkLinkChangePagingStyle")
           {
             Controller = this,
             Id = "grdCustomQueryResultGrid_lnkLinkChangePagingStyle",
             IsVisible = new DelegateValueWrapper<bool?>(() => true),
             ParentElement = _grdCustomQueryResultGrid,
             HelpText = emptySentenceWrapper ,
             Title = emptySentenceWrapper,
             Text = emptySentenceWrapper,
             OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
           };
      // The parts of a format-wrapper text are written into a data-sentencevalues attribute, with
      // an empty string for any part that has no value.
      if (this._grdCustomQueryResultGridLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
      {
         var sentenceList =new List<object>();
         var sentenceComments = this._grdCustomQueryResultGridLnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
         foreach (StringValueWrapper sentencePart in sentenceComments.Values)
         {
           sentenceList.Add(new { comment = string.Empty, value = sentencePart.HasValue ? sentencePart.Value : string.Empty});
         }
         this._grdCustomQueryResultGridLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceList);
      }
      // The click sends an Ajax POST to ChangePagingStyle and blocks the form while it runs. Model
      // values such as perspective, page number, indexes and current paging style are captured as
      // strings now. The search fields are read from their form elements through delegates at
      // click time. displayAdvancedParams is a jQuery expression left unencoded, so the browser
      // reports whether the advanced search row is visible.
      var currentTriggers = this._grdCustomQueryResultGridLnkLinkChangePagingStyle.OnClick;
      currentTriggers.Add(new MVCViewElementCallActionTrigger()
      {
        AreaName = AREA_NAME,
        ControllerName = "CompaniesManagement",
        ActionName = "ChangePagingStyle",
        UseAjax = true,
        BlockForm = true,
        Method = HttpVerbs.Post,
        Arguments = new MVCViewArgumentCollection(new [] {
          new MVCViewArgument { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) },
          new MVCViewArgument { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) },new MVCViewArgument { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue() { Element = () => this._txtAllWords2SearchAdvanced } },
          new MVCViewArgument { Name = "pageNumber", Value = new StringValueWrapper(Model.PageNumber.ToString()) },
          new MVCViewArgument { Name = "startIndex", Value = new StringValueWrapper(Model.StartIndex.ToString()) },
          new MVCViewArgument { Name = "endIndex", Value = new StringValueWrapper(Model.EndIndex.ToString()) },
          new MVCViewArgument { Name = "currentPagingStyle", Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString()) },
          new MVCViewArgument { Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true}, AvoidEncode =  true },
          new MVCViewArgument { Name = "orderParam", Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString()) },
          new MVCViewArgument { Name = "searchExecuted", Value = new StringValueWrapper(Model.SearchExecuted.ToString()) },
          new MVCViewArgument { Name = "createDateFrom", Value = new MVCViewFormElementArgumentValue() { Element = () => this._dtmbCreateDateFrom } },
          new MVCViewArgument { Name = "createDateTo", Value = new MVCViewFormElementArgumentValue() { Element = () => this._dtmbCreateDateTo } },
          new MVCViewArgument { Name = "country", Value = new MVCViewFormElementArgumentValue() { Element = () => this._selCountry } },
          new MVCViewArgument { Name = "vAT", Value = new MVCViewFormElementArgumentValue() { Element = () => this._txtVAT } },
          new MVCViewArgument { Name = "creationType", Value = new MVCViewFormElementArgumentValue() { Element = () => this._selCreationType } }
})
      });
      // The link is passed to GetServiceActionConfiguration under the key
      // CompaniesManagement.ChangePagingStyle, after its click trigger has been attached.
      GetServiceActionConfiguration(new [] {"CompaniesManagement.ChangePagingStyle"}, this._grdCustomQueryResultGridLnkLinkChangePagingStyle);
      }
    }
    #endregion
  }
}
#pragma warning restore 1591
