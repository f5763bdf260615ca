/*
 * Builds, once per controller instance, the dynamic grid that shows custom query results on the
 * recognized-certificate management page. The grid takes its columns and rows from the model. It
 * is shown only while custom search mode is on, and it sits under a form table cell field. When a
 * result set exists, two paginators that post back to the same go-to-page action are attached, the
 * gradual-bind one is made active, and a link for switching paging style is added. Last, an
 * enabled result node gets an identifier named after the grid.
 */
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ModelState;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Table;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.Services.Community.Contracts;
using AlneDex.Mvc.Community.Certificatekb.Models;
namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
    public abstract partial class RecognizedCertificateManagementControllerGenerated : CommunityManagementControllerBase<RecognizedCertificateManagementModel>
    {
        #region Area

        #endregion Area



        #region Members
        #region CustomQueryResultGrid



        public virtual void InitializeCustomQueryResultGridElement()
        {
            // Lazy guard: once the grid exists, later calls change nothing, so repeated
            // initialization cannot add duplicate paginators to it.
            if (_grdCustomQueryResultGrid == null)
            {
                // One wrapper around an empty string serves as both help text and title.
                StringValueWrapper l_NoHelpValueWrapper = new StringValueWrapper("");
                _grdCustomQueryResultGrid = new Fenlalio.CommonLibrary.MvcBase.ViewElements.MVCViewDynamicGrid("Community.Certificatekb.RecognizedCertificateManagement.grdCustomQueryResultGrid");
                _grdCustomQueryResultGrid.Controller = this;
                _grdCustomQueryResultGrid.Id = "grdCustomQueryResultGrid";
                // ValueNode and IsVisible are delegates that are read when they are evaluated, not
                // here, so they follow later model changes. IsVisible dereferences
                // CustomSearchMode.Value.Value at that moment.
                _grdCustomQueryResultGrid.ValueNode = () => { return Model.CustomQueryResult; };
                _grdCustomQueryResultGrid.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => Model.CustomSearchMode.Value.Value);
                _grdCustomQueryResultGrid.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
                _grdCustomQueryResultGrid.HelpText = l_NoHelpValueWrapper;
                _grdCustomQueryResultGrid.Title = l_NoHelpValueWrapper;
                // Columns and rows, by contrast, are copied into lists now. A null result gives an
                // empty row list rather than null.
                _grdCustomQueryResultGrid.ColumnDefinitions = new CustomList<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModel>(Model.CustomQueryColumns.Value.Select(vn => vn.Value));
                _grdCustomQueryResultGrid.RowData = new CustomList<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModel>(Model.CustomQueryResult.Value != null
                    ? Model.CustomQueryResult.Value.Select(vn => vn.Value)
                    : Enumerable.Empty<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModel>());

                // Paging is set up only when results exist. Each paginator receives the result's
                // child-node count and its more-children flag.
                if (Model.CustomQueryResult.Value != null)
                {
                    MVCViewNumberedPaginatorGrid l_Paginator11 =
                        new MVCViewNumberedPaginatorGrid(Model.CustomQueryResult.Value.ChildNodesCount,
                            Model.CustomQueryResult.Value.HasMoreChildNodes, _grdCustomQueryResultGrid);
                    // Both triggers get the same area, action, controller and current view
                    // arguments, so either paginator posts back to CustomQueryResultGridGoToPage.
                    l_Paginator11.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    l_Paginator11.PostBackTrigger.AreaName = AREA_NAME;
                    l_Paginator11.PostBackTrigger.ActionName = "CustomQueryResultGridGoToPage";
                    l_Paginator11.PostBackTrigger.ControllerName = "RecognizedCertificateManagement";
                    l_Paginator11.PostBackTrigger.Arguments = GetAllMvcViewArguments();
                    _grdCustomQueryResultGrid.Paginators.Add(l_Paginator11);
                    
                    MVCViewGradualBindPaginatorGrid l_Paginator02 =
                        new MVCViewGradualBindPaginatorGrid(Model.CustomQueryResult.Value.ChildNodesCount,
                            Model.CustomQueryResult.Value.HasMoreChildNodes, _grdCustomQueryResultGrid);
                    l_Paginator02.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    l_Paginator02.PostBackTrigger.AreaName = AREA_NAME;
                    l_Paginator02.PostBackTrigger.ActionName = "CustomQueryResultGridGoToPage";
                    l_Paginator02.PostBackTrigger.ControllerName = "RecognizedCertificateManagement";
                    l_Paginator02.PostBackTrigger.Arguments = GetAllMvcViewArguments();
                    _grdCustomQueryResultGrid.Paginators.Add(l_Paginator02);
                    // The gradual-bind paginator, added second, becomes the active one, while the
                    // numbered paginator stays in the list.
                    _grdCustomQueryResultGrid.ActivePaginator = l_Paginator02;
                    
                    // The paging-style link field is filled by this call, so the call must come
                    // before the field is handed to the grid.
                    InitializeCustomQueryResultGridLinkChangePagingStyleElement();
                    _grdCustomQueryResultGrid.ChangePagingStyleButton = _grdCustomQueryResultGridLnkLinkChangePagingStyle;
                }

                // Only a non-null, enabled result node is given a new identifier, named after the
                // grid id.
                if (!ReferenceEquals(Model.CustomQueryResult, null) && (Model.CustomQueryResult).IsEnabled)
                {
                    MVCViewElementNodeIdentifier l_NewNodeId =
                        new MVCViewElementNodeIdentifier(Model.CustomQueryResult);
                    l_NewNodeId.Name = "grdCustomQueryResultGrid";
                    (Model.CustomQueryResult).NodeId = l_NewNodeId;
                }
            }
        }
        #endregion CustomQueryResultGrid
        #endregion Members
    }
}
