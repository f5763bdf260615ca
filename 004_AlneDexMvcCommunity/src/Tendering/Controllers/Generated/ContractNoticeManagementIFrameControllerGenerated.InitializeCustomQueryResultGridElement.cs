/*
 * Lazily builds the dynamic grid that shows custom query results, binding its columns and rows
 * from the model's query nodes and showing it only while custom search mode is on. When a result
 * value exists, the grid gets a numbered paginator and a gradual-bind paginator, both posting back
 * to the same go-to-page action. The gradual-bind paginator starts active, and a link is attached
 * for switching between the two. Last, an enabled result node receives an identifier named after
 * the grid, tying the node to the element.
 */
using System.Linq;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Tendering;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.ReferenceData.Mvc;
using System.Web.Mvc;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
  /// <summary>
  /// Base controller for the ContractNoticeManagementIFrame controller.
  /// </summary>
  public abstract partial class ContractNoticeManagementIFrameControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Tendering.Models.ContractNoticeManagementIFrameModel>
  {
    /// <summary>
    /// Guarded by the null field, so only the first call builds the grid and later calls leave the
    /// existing one untouched.
    /// </summary>
    public virtual void InitializeCustomQueryResultGridElement()
    {
      if (_grdCustomQueryResultGrid == null)
      {
        // One shared wrapper supplies both the help text and the title, so both are empty.
        StringValueWrapper emptyString = new StringValueWrapper("");

        // Create _grdCustomQueryResultGrid MVcViewGrid element for binding and displaying query results table
        _grdCustomQueryResultGrid = new MVCViewDynamicGrid("Community.Tendering.ContractNoticeManagementIFrame.grdCustomQueryResultGrid")
        {
          Controller = this,
          Id = "grdCustomQueryResultGrid",
          ValueNode = () => Model.CustomQueryResult,
          IsVisible = new DelegateValueWrapper<bool?>(() => Model.CustomSearchMode.Value.Value),
          ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1,
          HelpText = emptyString,
          Title = emptyString,
          ColumnDefinitions = new CustomList<QueryResultColumnModel>(Model.CustomQueryColumns.Value.Select(vn => vn.Value)),
          RowData = new CustomList<QueryResultRowModel>(Model.CustomQueryResult.Value.Select(vn => vn.Value)),
        };
        // Both paginators are built from the result's child-node count and has-more flag, so they
        // are added only when a result value exists.
        if (Model.CustomQueryResult.Value != null)
        {
          // Add paginator for number mode
          MVCViewNumberedPaginatorGrid numberedPaginatorGridPaginator = new MVCViewNumberedPaginatorGrid(
            Model.CustomQueryResult.Value.ChildNodesCount, Model.CustomQueryResult.Value.HasMoreChildNodes, _grdCustomQueryResultGrid)
          {
            PostBackTrigger = new MVCViewElementPostBackTrigger()
            {
              AreaName = AREA_NAME,
              ActionName = "CustomQueryResultGridGoToPage",
              ControllerName = "ContractNoticeManagementIFrame",
              Arguments = GetAllMvcViewArguments(),
            }
          };
          // The grid keeps every paginator it is given, so both modes stay available for
          // switching, and both post the same arguments to the same action.
          _grdCustomQueryResultGrid.Paginators.Add(numberedPaginatorGridPaginator);

          // Add paginator for gradual bind mode
          MVCViewGradualBindPaginatorGrid gradualBindPaginatorGrid = new MVCViewGradualBindPaginatorGrid(
            Model.CustomQueryResult.Value.ChildNodesCount, Model.CustomQueryResult.Value.HasMoreChildNodes, _grdCustomQueryResultGrid)
          {
            PostBackTrigger = new MVCViewElementPostBackTrigger()
            {
              AreaName = AREA_NAME,
              ActionName = "CustomQueryResultGridGoToPage",
              ControllerName = "ContractNoticeManagementIFrame",
              Arguments = GetAllMvcViewArguments(),
            }
          };
          _grdCustomQueryResultGrid.Paginators.Add(gradualBindPaginatorGrid);
          // Gradual-bind paging is the initial style, so numbered paging appears only after the
          // user switches.
          _grdCustomQueryResultGrid.ActivePaginator = gradualBindPaginatorGrid;
          // Add link for changing paging style
          InitializeCustomQueryResultGridLinkChangePagingStyleElement();
          // The link field is read only after its initializer was called in the step above.
          _grdCustomQueryResultGrid.ChangePagingStyleButton = _grdCustomQueryResultGridLnkLinkChangePagingStyle;
        }
        // If the node exists and is enabled, set up its node identifier
        if (!object.ReferenceEquals(Model.CustomQueryResult, null) && Model.CustomQueryResult.IsEnabled)
        {
          // ReferenceEquals checks for null without calling any overloaded equality operator on
          // the node type.
          MVCViewElementNodeIdentifier grdCustomQueryResultGridNodeIdentifier = new MVCViewElementNodeIdentifier(Model.CustomQueryResult);
          // Matches the grid's Id, so the node and the element share one name.
          grdCustomQueryResultGridNodeIdentifier.Name = "grdCustomQueryResultGrid";
          // Storing the identifier on the node lets the node itself carry the link back to this
          // grid.
          Model.CustomQueryResult.NodeId = grdCustomQueryResultGridNodeIdentifier;
        }
      }
    }
  }
}
