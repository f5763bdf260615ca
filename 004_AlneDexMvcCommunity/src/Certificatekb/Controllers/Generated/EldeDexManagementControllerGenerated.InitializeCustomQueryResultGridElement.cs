/*
 * Builds, on first call, the dynamic grid that shows the rows of a custom query result and stores
 * it in _grdCustomQueryResultGrid for this controller. The grid's columns and rows are read from
 * the model. Its visibility follows the model's custom search mode. When a result is present, the
 * grid also gets numbered and gradual paginators, which post back to the same page action, plus a
 * link for switching between them. Finally, the model's result node is tagged with the grid's
 * name.
 */
using System.Linq;
using System.Web.Mvc;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Resources;

using Fenlalio.CommonLibrary.Collections;


using Fenlalio.CommonLibrary.DocumentsManager.Models;



using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;

using AlneDex.Mvc.Community.Certificatekb.Models;

namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated {
  	/// <summary>
	/// This is class is generated automatically, please do not change it.
	/// </summary>
	public abstract partial class EldeDexManagementControllerGenerated : CommunityManagementControllerBase<EldeDexManagementModel> {

    /// <summary>
    /// Later calls leave an already-built grid untouched, so model changes after the first call do
    /// not refresh columns, rows or paginators.
    /// </summary>
    public virtual void InitializeCustomQueryResultGridElement() {
      // One shared empty wrapper serves as both the help text and the title, so the grid shows
      // neither.
      StringValueWrapper dummyString = new StringValueWrapper(string.Empty);
      if (_grdCustomQueryResultGrid == null) {
        // Columns and rows are read from the model once, here. Visibility is a delegate, so it
        // follows CustomSearchMode each time it is evaluated. When there is no result, the rows
        // fall back to an empty sequence.
        _grdCustomQueryResultGrid = new Fenlalio.CommonLibrary.MvcBase.ViewElements.MVCViewDynamicGrid("Community.Certificatekb.EldeDexManagement.grdCustomQueryResultGrid") {
          Controller = this,
          Id = "grdCustomQueryResultGrid",
          ValueNode = () => Model.CustomQueryResult,
          IsVisible = new DelegateValueWrapper<bool?>(() => Model.CustomSearchMode.Value.Value),
          ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1,
          HelpText = dummyString,
          Title = dummyString,
          ColumnDefinitions = new CustomList<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModel>(Model.CustomQueryColumns.Value.Select(vn => vn.Value)),
          RowData = new CustomList<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModel>(Model.CustomQueryResult.Value != null ? Model.CustomQueryResult.Value.Select(vn => vn.Value) : Enumerable.Empty<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModel>())
        };
        // Without a result value the grid gets no paginators and no paging-style link.
        if (Model.CustomQueryResult.Value != null) {
          // The numbered paginator is sized from the result's child node count and its more-nodes
          // flag. Its trigger posts to CustomQueryResultGridGoToPage on EldeDexManagement,
          // carrying all current view arguments.
          Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewNumberedPaginatorGrid paginatorNumberedPaginatorGrid = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewNumberedPaginatorGrid(Model.CustomQueryResult.Value.ChildNodesCount, Model.CustomQueryResult.Value.HasMoreChildNodes, _grdCustomQueryResultGrid);
          paginatorNumberedPaginatorGrid.PostBackTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger();
          paginatorNumberedPaginatorGrid.PostBackTrigger.AreaName = AREA_NAME;
          paginatorNumberedPaginatorGrid.PostBackTrigger.ActionName = "CustomQueryResultGridGoToPage";
          paginatorNumberedPaginatorGrid.PostBackTrigger.ControllerName = "EldeDexManagement";
          paginatorNumberedPaginatorGrid.PostBackTrigger.Arguments = GetAllMvcViewArguments();
          _grdCustomQueryResultGrid.Paginators.Add(paginatorNumberedPaginatorGrid);
          // The gradual paginator uses the same counts and the same target action, so one server
          // action handles paging in both styles.
          Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGradualBindPaginatorGrid paginatorGradualPaginatorGrid = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGradualBindPaginatorGrid(Model.CustomQueryResult.Value.ChildNodesCount, Model.CustomQueryResult.Value.HasMoreChildNodes, _grdCustomQueryResultGrid);
          paginatorGradualPaginatorGrid.PostBackTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger();
          paginatorGradualPaginatorGrid.PostBackTrigger.AreaName = AREA_NAME;
          paginatorGradualPaginatorGrid.PostBackTrigger.ActionName = "CustomQueryResultGridGoToPage";
          paginatorGradualPaginatorGrid.PostBackTrigger.ControllerName = "EldeDexManagement";
          paginatorGradualPaginatorGrid.PostBackTrigger.Arguments = GetAllMvcViewArguments();
          _grdCustomQueryResultGrid.Paginators.Add(paginatorGradualPaginatorGrid);
          // The gradual paginator starts out active, even though the numbered one was added first.
          _grdCustomQueryResultGrid.ActivePaginator = paginatorGradualPaginatorGrid;
          // The link element must be built before this assignment reads its field.
          InitializeCustomQueryResultGridLinkChangePagingStyleElement();
          _grdCustomQueryResultGrid.ChangePagingStyleButton = _grdCustomQueryResultGridLnkLinkChangePagingStyle;
        }
        // The node identifier named after the grid is attached only to an enabled result node.
        if (!ReferenceEquals(Model.CustomQueryResult, null) && Model.CustomQueryResult.IsEnabled) {
          var nodeIdentTMP = new MVCViewElementNodeIdentifier(Model.CustomQueryResult);
          nodeIdentTMP.Name = "grdCustomQueryResultGrid";
          Model.CustomQueryResult.NodeId = nodeIdentTMP;
        }
      }
    }
	}
} // namespace
