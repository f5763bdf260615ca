/*
 * Builds, on first call, the dynamic grid that shows custom query results, binding it to
 * Model.CustomQueryResult and Model.CustomQueryColumns. The grid is filled as a local, stored in
 * _grdCustomQueryResultGrid, and only then given two paginators that post back to
 * CustomQueryResultGridGoToPage, because each paginator is constructed around that stored field.
 * Later calls find the field set and build nothing, so after the first call model changes reach
 * the grid only through its delegate-based value and visibility bindings. Finally an enabled
 * result node is tagged with an identifier named after the grid.
 */
using System.Web;
using System.Linq;
using AlneDex.Mvc.Community.Controllers;
using AlneDex.Mvc.Community.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Model;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewActions;
using Fenlalio.CommonLibrary.MvcLib.ViewResults;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.AJAX;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.AJAX.Integration;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.AJAX.Integration.Options;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.AJAX.Integration.Callbacks;

using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Services.Community.Companies.Contracts.DataContracts;
using AlneDex.Services.Community.Companies.Contracts.ServiceContracts;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Localization;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Conditions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Conditions.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcBase.Extensions;
using Fenlalio.CommonLibrary.MvcBase.Conversion;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.QueryBuilderExpression.Filter.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Enums;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.Services.Contracts.DataContracts;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.MvcLib.FlowElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Converters;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Integration;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.RadioCheckButtonGroup;
using Fenlalio.CommonLibrary.MvcBase.Navigation;
using AlneDex.Mvc.Community.Properties;
using Fenlalio.CommonLibrary.MvcLib.Handlers.ModalDialogHandling.Confirmation;
using Fenlalio.CommonLibrary.MvcLib.Handlers.ModalDialogHandling.Notification;
using Fenlalio.CommonLibrary.MvcLib.Handlers.ModalDialogHandling.PostBackRequest;

using Fenlalio.CommonLibrary.DocumentsManager;
#pragma warning disable 108

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    public abstract partial class CompanyRegistryConfigManagementControllerGenerated : CommunityManagementControllerBase<CompanyRegistryConfigManagementModel>
    {
        #region PartialMethods

        #endregion
        #region GeneratedMethods

        #region Generated Initialization Methods
        public virtual void InitializeCustomQueryResultGridElement()
        {
            // One wrapper around the empty string serves as both HelpText and Title.
            StringValueWrapper emptyString = new StringValueWrapper(string.Empty);
            // Once the field is set, repeated calls leave the existing grid and its paginators
            // untouched.
            if (_grdCustomQueryResultGrid == null)
            {
                MVCViewDynamicGrid _grdCustomQueryResultGridTmp = new MVCViewDynamicGrid("Community.Companies.CompanyRegistryConfigManagement.grdCustomQueryResultGrid");
                _grdCustomQueryResultGridTmp.Controller = this;
                _grdCustomQueryResultGridTmp.Id = "grdCustomQueryResultGrid";
                // ValueNode and IsVisible are lambdas, so they read Model when evaluated rather
                // than when the grid is built; the grid is visible only while CustomSearchMode's
                // inner value is true.
                _grdCustomQueryResultGridTmp.ValueNode = () => Model.CustomQueryResult;
                _grdCustomQueryResultGridTmp.IsVisible = new DelegateValueWrapper<bool?>(() => Model.CustomSearchMode.Value.Value);
                _grdCustomQueryResultGridTmp.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;

                _grdCustomQueryResultGridTmp.HelpText = emptyString;
                _grdCustomQueryResultGridTmp.Title = emptyString;
                // With no columns loaded, ColumnDefinitions is not assigned at all; otherwise each
                // value node is unwrapped to its QueryResultColumnModel and copied into a new
                // CustomList.
                if (Model.CustomQueryColumns.Value != null)
                {
                    _grdCustomQueryResultGridTmp.ColumnDefinitions = new CustomList<QueryResultColumnModel>(Model.CustomQueryColumns.Value.Select(vn => vn.Value));
                }
                // Rows follow the same pattern, with each node in CustomQueryResult.Value
                // unwrapped to a QueryResultRowModel.
                if (Model.CustomQueryResult.Value != null)
                {
                    _grdCustomQueryResultGridTmp.RowData = new CustomList<QueryResultRowModel>(Model.CustomQueryResult.Value.Select(vn => vn.Value));
                }
                // The field must be assigned before pagination, since both paginators below
                // receive _grdCustomQueryResultGrid in their constructors and would otherwise get
                // null.
                _grdCustomQueryResultGrid = _grdCustomQueryResultGridTmp;
                // Paging is set up only when a result exists, because the paginators take its
                // ChildNodesCount and HasMoreChildNodes.
                if (Model.CustomQueryResult.Value != null)
                {
                    // This numbered paginator and the gradual-bind one below get identical
                    // post-back triggers, so either routes page changes to
                    // CustomQueryResultGridGoToPage on this controller in AREA_NAME, with the
                    // current view arguments.
                    MVCViewNumberedPaginatorGrid _grdCustomQueryResultGridTmpPagination0 = new MVCViewNumberedPaginatorGrid(Model.CustomQueryResult.Value.ChildNodesCount, Model.CustomQueryResult.Value.HasMoreChildNodes, _grdCustomQueryResultGrid);
                    _grdCustomQueryResultGridTmpPagination0.PostBackTrigger = new MVCViewElementPostBackTrigger ();
                    _grdCustomQueryResultGridTmpPagination0.PostBackTrigger.AreaName = AREA_NAME;
                    _grdCustomQueryResultGridTmpPagination0.PostBackTrigger.ActionName = "CustomQueryResultGridGoToPage";
                    _grdCustomQueryResultGridTmpPagination0.PostBackTrigger.ControllerName = "CompanyRegistryConfigManagement";
                    _grdCustomQueryResultGridTmpPagination0.PostBackTrigger.Arguments = GetAllMvcViewArguments();
                    _grdCustomQueryResultGrid.Paginators.Add (_grdCustomQueryResultGridTmpPagination0);
                    MVCViewGradualBindPaginatorGrid _grdCustomQueryResultGridTmpPagination1 = new MVCViewGradualBindPaginatorGrid(Model.CustomQueryResult.Value.ChildNodesCount, Model.CustomQueryResult.Value.HasMoreChildNodes, _grdCustomQueryResultGrid);
                    _grdCustomQueryResultGridTmpPagination1.PostBackTrigger = new MVCViewElementPostBackTrigger ();
                    _grdCustomQueryResultGridTmpPagination1.PostBackTrigger.AreaName = AREA_NAME;
                    _grdCustomQueryResultGridTmpPagination1.PostBackTrigger.ActionName = "CustomQueryResultGridGoToPage";
                    _grdCustomQueryResultGridTmpPagination1.PostBackTrigger.ControllerName = "CompanyRegistryConfigManagement";
                    _grdCustomQueryResultGridTmpPagination1.PostBackTrigger.Arguments = GetAllMvcViewArguments();
                    _grdCustomQueryResultGrid.Paginators.Add (_grdCustomQueryResultGridTmpPagination1);
                    // The gradual-bind paginator is made active; the numbered one stays registered
                    // in Paginators.
                    _grdCustomQueryResultGrid.ActivePaginator = _grdCustomQueryResultGridTmpPagination1;
                    // The link initializer runs before its field is read on the next line, so the
                    // button is attached in whatever state that call leaves it.
                    InitializeCustomQueryResultGridLinkChangePagingStyleElement();
                    _grdCustomQueryResultGrid.ChangePagingStyleButton = _grdCustomQueryResultGridLnkLinkChangePagingStyle;
                }
                // The identifier goes only on a non-null, enabled result node; its Name matches
                // the grid's Id, tying that model node to this grid.
                if (!object.ReferenceEquals(Model.CustomQueryResult, null) && Model.CustomQueryResult.IsEnabled)
                {
                    MVCViewElementNodeIdentifier _grdCustomQueryResultGridIdentifier = new MVCViewElementNodeIdentifier(Model.CustomQueryResult);
                    _grdCustomQueryResultGridIdentifier.Name = "grdCustomQueryResultGrid";
                    Model.CustomQueryResult.NodeId = _grdCustomQueryResultGridIdentifier;
                }
            }
        }

        #endregion

        #endregion
    }
}
