/*
 * Lazily builds the dynamic grid that shows custom query results on the query builder view, and
 * binds its columns, rows and visibility to the model. When a result value exists, it attaches a
 * numbered and a gradual paginator that post back to the same page action, makes the gradual one
 * active, and wires up the paging-style toggle link. If the result node is enabled, it is also
 * tagged with an identifier named after the grid.
 */
using System.Linq;
using System.Web.Mvc;


using Fenlalio.CommonLibrary.Common.Attributes;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Global;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Dialogs;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.UserControls;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.ReferenceData.Mvc.Client;
using Fenlalio.ReferenceData.Mvc.Controls;

using AlneDex.Mvc.Community.Tendering.Controllers;
using AlneDex.Mvc.Community.Tendering.Models;


namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class ContractNoticeManagementControllerGenerated : CommunityManagementControllerBase<ContractNoticeManagementModel>
	{
        #region Methods

		#region Primary views


        #region ContractNoticeManagementQueryBuilder


        ///<summary>
        ///Method that is used to initialize _grdCustomQueryResultGridElement element of ContractNoticeManagementQueryBuilder View.
        ///</summary>
        public virtual void InitializeCustomQueryResultGridElement()
        {
            #region Setting element properties
            // The null check means only the first call builds and configures the grid; later calls
            // leave it unchanged.
            if (_grdCustomQueryResultGrid == null)
            {
                // One wrapper is shared by HelpText and Title, so both start empty.
                var emptyString = new StringValueWrapper("");

                // ValueNode and IsVisible are delegates, so they read Model each time they are
                // evaluated. ColumnDefinitions and RowData are built from the model's values at
                // this moment. RowData falls back to an empty sequence when the result has no
                // value.
                _grdCustomQueryResultGrid = new MVCViewDynamicGrid("Community.Tendering.ContractNoticeManagement.grdCustomQueryResultGrid")
                { 
                    Controller = this,
                    Id = "grdCustomQueryResultGrid",
                    ValueNode = () => Model.CustomQueryResult,
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.CustomSearchMode.Value.Value),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1, 
                    
                    HelpText = emptyString,
                    Title = emptyString,
                    
                    
                    ColumnDefinitions = new CustomList<QueryResultColumnModel>(Model.CustomQueryColumns.Value.Select(vn => vn.Value)),
                    RowData = new CustomList<QueryResultRowModel>(Model.CustomQueryResult.Value != null ? Model.CustomQueryResult.Value.Select(vn => vn.Value) : Enumerable.Empty<QueryResultRowModel>()),
                };
                
                // Without a result value, the grid gets no paginators and no paging-style button.
                if (Model.CustomQueryResult.Value != null) 
                {
                    // Both paginators get the same child count and more-children flag, so they
                    // agree on how much data there is and differ only in how pages are shown.
                    var paginator = new MVCViewNumberedPaginatorGrid(Model.CustomQueryResult.Value.ChildNodesCount, Model.CustomQueryResult.Value.HasMoreChildNodes, _grdCustomQueryResultGrid);
                    paginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    paginator.PostBackTrigger.AreaName = AREA_NAME;
                    paginator.PostBackTrigger.ActionName = "CustomQueryResultGridGoToPage";
                    paginator.PostBackTrigger.ControllerName = "ContractNoticeManagement";
                    // Each paginator gets its own result from GetAllMvcViewArguments, gathered at
                    // build time.
                    paginator.PostBackTrigger.Arguments = GetAllMvcViewArguments();

                    _grdCustomQueryResultGrid.Paginators.Add(paginator);

                    var gradualPaginator = new MVCViewGradualBindPaginatorGrid(Model.CustomQueryResult.Value.ChildNodesCount, Model.CustomQueryResult.Value.HasMoreChildNodes, _grdCustomQueryResultGrid);
                    gradualPaginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    gradualPaginator.PostBackTrigger.AreaName = AREA_NAME;
                    gradualPaginator.PostBackTrigger.ActionName = "CustomQueryResultGridGoToPage";
                    gradualPaginator.PostBackTrigger.ControllerName = "ContractNoticeManagement";
                    gradualPaginator.PostBackTrigger.Arguments = GetAllMvcViewArguments();

                    _grdCustomQueryResultGrid.Paginators.Add(gradualPaginator);
                    // The gradual paginator is added second but made active, so it is the default
                    // style. The numbered one stays in Paginators for the toggle to switch to.
                    _grdCustomQueryResultGrid.ActivePaginator = gradualPaginator;
        
                    // The link field is filled by this call, so it must run before the field is
                    // assigned to ChangePagingStyleButton.
                    InitializeCustomQueryResultGridLinkChangePagingStyleElement();
                    _grdCustomQueryResultGrid.ChangePagingStyleButton = _grdCustomQueryResultGridLnkLinkChangePagingStyle;
                }

                // Only an enabled result node gets a new identifier. A disabled node keeps
                // whatever NodeId it already had.
                if (Model.CustomQueryResult != null && Model.CustomQueryResult.IsEnabled)
                {
                    var mvcNodeId = new MVCViewElementNodeIdentifier(Model.CustomQueryResult);
                    // The identifier's name equals the grid's Id, so the node and the element are
                    // matched under "grdCustomQueryResultGrid".
                    mvcNodeId.Name = "grdCustomQueryResultGrid";
                    Model.CustomQueryResult.NodeId = mvcNodeId;
                }
            }
            #endregion
        }
		#endregion // ContractNoticeManagementQueryBuilder


		#endregion // Primary views

		#endregion Methods
	}
}
