/*
 * Builds, on first use, the view elements of a management page: a dynamic grid that shows the
 * model's custom query result, its paging controls, a link that switches the paging style, and a
 * separator row of the form table. Each initializer checks its backing field and builds the
 * element only while that field is still null, so repeated calls reuse the first instance. The
 * grid initializer calls the link initializer after the grid field is assigned, because the link
 * takes the grid as its parent. Row data and column definitions are taken from the model at the
 * moment the grid is built.
 */
namespace AlneDex.Mvc.Community.Videotutorial.Controllers.Generated
{
  using AlneDex.Mvc.Community.Videotutorial.Models;
  using System.Web.Mvc;
  using AlneDex.Mvc.Community.Videotutorial.Controllers;
  using Fenlalio.CommonLibrary.MvcLib.Controllers;
  using Fenlalio.CommonLibrary.MvcLib.Security;
  using Fenlalio.CommonLibrary.MvcLib.Services;
  using System.Web.Routing;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
  using Fenlalio.CommonLibrary.MvcLib.Expressions;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
  using Fenlalio.CommonLibrary.Collections;
  using System.Linq;
  using System;
  using System.Web;
  using System.Web.Mvc.Razor;
  using Fenlalio.CommonLibrary.MvcLib.Web;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements.Decorators;
  using Fenlalio.CommonLibrary.MvcBase.ViewElements;
  using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
  using Fenlalio.CommonLibrary.MvcLib.Properties;
  using Fenlalio.CommonLibrary.Exceptions;
  using Fenlalio.CommonLibrary.Helpers;
  using Fenlalio.CommonLibrary.Query;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements.Localization;
  using Fenlalio.CommonLibrary.MvcLib.TreeModel;
  
  public abstract partial class VideoTutorialManagementControllerGenerated : CommunityManagementControllerBase<VideoTutorialManagementModel>
  {
    public virtual void InitializeCustomQueryResultGridElement()
    {
      if ((this._grdCustomQueryResultGrid == null))
      {
        // One empty wrapper serves as both help text and title, so the grid shows no tooltip.
        StringValueWrapper tooltipWrapper = new StringValueWrapper("");
        this._grdCustomQueryResultGrid = new Fenlalio.CommonLibrary.MvcBase.ViewElements.MVCViewDynamicGrid("Community.Videotutorial.VideoTutorialManagement.grdCustomQueryResultGrid")
        {
          Controller = this, 
          Id = "grdCustomQueryResultGrid", 
          ValueNode = () => this.Model.CustomQueryResult, 
          IsVisible = new DelegateValueWrapper<System.Boolean?>(() => new System.Nullable<System.Boolean>(this.Model.CustomSearchMode.Value.Value)), 
          ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1, 
          HelpText = tooltipWrapper, 
          Title = tooltipWrapper, 
          ColumnDefinitions = new CustomList<QueryResultColumnModel>(this.Model.CustomQueryColumns.Value == null ? Enumerable.Empty<QueryResultColumnModel>() : this.Model.CustomQueryColumns.Value.Select(vn => vn.Value)), 
          RowData = new CustomList<QueryResultRowModel>(this.Model.CustomQueryResult.Value == null ? Enumerable.Empty<QueryResultRowModel>() : this.Model.CustomQueryResult.Value.Select(vn => vn.Value))
        };
        
        // Paging controls are added only when a result exists, because both paginators need its
        // child count and the has-more flag.
        if ((this.Model.CustomQueryResult.Value != null))
        {
          // The numbered paginator gets the result's child count and whether more children exist
          // beyond those loaded.
          MVCViewNumberedPaginatorGrid numberedPaginator = new MVCViewNumberedPaginatorGrid(this.Model.CustomQueryResult.Value.ChildNodesCount, this.Model.CustomQueryResult.Value.HasMoreChildNodes, this._grdCustomQueryResultGrid);
          numberedPaginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
          numberedPaginator.PostBackTrigger.AreaName = AREA_NAME;
          numberedPaginator.PostBackTrigger.ActionName = "CustomQueryResultGridGoToPage";
          numberedPaginator.PostBackTrigger.ControllerName = "VideoTutorialManagement";
          // Each trigger gets its own call to GetAllMvcViewArguments, so the two paginators do not
          // share one argument collection object.
          numberedPaginator.PostBackTrigger.Arguments = GetAllMvcViewArguments();
          this._grdCustomQueryResultGrid.Paginators.Add(numberedPaginator);
          MVCViewGradualBindPaginatorGrid gradualBindPaginator = new MVCViewGradualBindPaginatorGrid(this.Model.CustomQueryResult.Value.ChildNodesCount, this.Model.CustomQueryResult.Value.HasMoreChildNodes, this._grdCustomQueryResultGrid);
          gradualBindPaginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
          gradualBindPaginator.PostBackTrigger.AreaName = AREA_NAME;
          gradualBindPaginator.PostBackTrigger.ActionName = "CustomQueryResultGridGoToPage";
          gradualBindPaginator.PostBackTrigger.ControllerName = "VideoTutorialManagement";
          gradualBindPaginator.PostBackTrigger.Arguments = GetAllMvcViewArguments();
          this._grdCustomQueryResultGrid.Paginators.Add(gradualBindPaginator);
          // Both paginators are registered, but the gradual-bind one starts as active; the
          // numbered one stays in the list for the style switch.
          this._grdCustomQueryResultGrid.ActivePaginator = gradualBindPaginator;
          // The link must be built here, after the grid field is set, since its ParentElement
          // reads that field.
          this.InitializeCustomQueryResultGridLinkChangePagingStyleElement();
          this._grdCustomQueryResultGrid.ChangePagingStyleButton = this._grdCustomQueryResultGridLnkLinkChangePagingStyle;
        }
        
        // The node identifier is attached only when the result node exists and is enabled; it
        // carries the grid's id as its name.
        if (!object.ReferenceEquals(this.Model.CustomQueryResult, null) && this.Model.CustomQueryResult.IsEnabled)
        {
          MVCViewElementNodeIdentifier customQueryResultNodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.CustomQueryResult);
          customQueryResultNodeIdentifier.Name = "grdCustomQueryResultGrid";
          this.Model.CustomQueryResult.NodeId = customQueryResultNodeIdentifier;
        }
      }
    }
    
    public virtual void InitializeCustomQueryResultGridLinkChangePagingStyleElement()
    {
      if ((this._grdCustomQueryResultGridLnkLinkChangePagingStyle == null))
      {
        // The same wrapper is used for help text, title and visible text, so all three read
        // "Change paging style".
        StringValueWrapper tooltipWrapper = new StringValueWrapper("Change paging style");
        this._grdCustomQueryResultGridLnkLinkChangePagingStyle = new MVCViewLink("Community.Videotutorial.VideoTutorialManagement.grdCustomQueryResultGrid_lnkLinkChangePagingStyle")
        {
          Controller = this, 
          Id = "grdCustomQueryResultGrid_lnkLinkChangePagingStyle", 
          IsVisible = new DelegateValueWrapper<System.Boolean?>(() => new System.Nullable<System.Boolean>(true)), 
          ParentElement = this._grdCustomQueryResultGrid, 
          HelpText = tooltipWrapper, 
          Title = tooltipWrapper, 
          Text = tooltipWrapper, 
          OpenInNewWindow = new DelegateValueWrapper<Boolean>(() => false)
        };
        // This branch runs only when the text wrapper is a StringFormatValueWrapper; it then
        // exposes each of its values to the client.
        if ((this._grdCustomQueryResultGridLnkLinkChangePagingStyle.Text is StringFormatValueWrapper))
        {
          System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
          StringFormatValueWrapper sentenceValueWrappers = (this._grdCustomQueryResultGridLnkLinkChangePagingStyle.Text as StringFormatValueWrapper);
          // Each value becomes an object with an empty localization code and its text as the
          // default, or an empty string when the wrapper has no value.
          foreach (IValueWrapper<System.String> item in sentenceValueWrappers.Values)
            sentenceValues.Add(new
            {
              localizationCode = string.Empty, 
              defaultText = item.HasValue ? item.Value : string.Empty}
            );
          // The list is serialized in a form fit for an HTML attribute and stored as
          // data-sentencevalues on the link.
          this._grdCustomQueryResultGridLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(sentenceValues);
        }
        // A click posts by Ajax to ChangePagingStyle and blocks the form meanwhile. Model values
        // such as perspective, page number, indices and paging style are turned into strings now,
        // at build time; form fields are given as lambdas, so the element fields are read later,
        // when the arguments are resolved. displayAdvancedParams is a literal jQuery expression
        // that the browser evaluates, sent unencoded and without commas.
        this._grdCustomQueryResultGridLnkLinkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger {AreaName = AREA_NAME, ControllerName = "VideoTutorialManagement", ActionName = "ChangePagingStyle", UseAjax = true, BlockForm = true, Method = HttpVerbs.Post, Arguments = new MVCViewArgumentCollection(new MVCViewArgument {Name = "perspective", Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())}, new MVCViewArgument {Name = "initAction", Value = new StringValueWrapper(this.Model.InitAction.ToString())}, new MVCViewArgument {Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue {Element = () => this._txtAllWords2SearchAdvanced}}, new MVCViewArgument {Name = "pageNumber", Value = new StringValueWrapper(this.Model.PageNumber.ToString())}, new MVCViewArgument {Name = "startIndex", Value = new StringValueWrapper(this.Model.StartIndex.ToString())}, new MVCViewArgument {Name = "endIndex", Value = new StringValueWrapper(this.Model.EndIndex.ToString())}, new MVCViewArgument {Name = "currentPagingStyle", Value = new StringValueWrapper(this.Model.CurrentPagingStyle.ToString())}, new MVCViewArgument {Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") {AvoidCommas = true}, AvoidEncode = true}, new MVCViewArgument {Name = "orderParam", Value = new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString())}, new MVCViewArgument {Name = "searchExecuted", Value = new StringValueWrapper(this.Model.SearchExecuted.ToString())}, new MVCViewArgument {Name = "pageId", Value = new MVCViewFormElementArgumentValue {Element = () => this._txtPageId}}, new MVCViewArgument {Name = "message", Value = new MVCViewFormElementArgumentValue {Element = () => this._txtMessage}}, new MVCViewArgument {Name = "state", Value = new MVCViewFormElementArgumentValue {Element = () => this._selState}}, new MVCViewArgument {Name = "language", Value = new MVCViewFormElementArgumentValue {Element = () => this._txtLanguage}})});
        // The link is handed to GetServiceActionConfiguration together with the ChangePagingStyle
        // action key.
        this.GetServiceActionConfiguration(new string[] {"VideoTutorialManagement.ChangePagingStyle"}, this._grdCustomQueryResultGridLnkLinkChangePagingStyle);
      }
    }
    
    public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element()
    {
      if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 == null))
      {
        // The row is created with a null argument and hangs under the form table field as it is at
        // this moment.
        this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = new MVCViewTableRow(null)
        {
          Controller = this, 
          Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2", 
          ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm
        };
        // The cell collection must exist before the cell is added below; the cell initializer runs
        // first so its field is set when it is added.
        this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells = new MVCViewTableCellCollection();
        this.InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();
        this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);
      }
    }
  }
}
