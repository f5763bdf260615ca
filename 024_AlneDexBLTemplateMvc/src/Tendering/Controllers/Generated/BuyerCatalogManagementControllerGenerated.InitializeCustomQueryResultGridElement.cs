/*
 * Builds, on first use, the dynamic grid that shows custom query results on the buyer catalog
 * management page, and stores it in a backing field. The grid reads its rows and visibility from
 * the model through delegates. Its column and row lists are filled from the model's value nodes,
 * and it is placed under a table cell element that is held in another field. When the query result
 * has a value, two paginators are attached, both posting back to the CustomQueryResultGridGoToPage
 * action, and the gradual-bind one is made active. Last, an enabled result node is given a node
 * identifier named after the grid.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Web;
    using System.Web.Configuration;
    using System.Web.Mvc;
    using Newtonsoft.Json;
    
    using Fenlalio.CommonLibrary.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.Attributes;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Programming;
    using Fenlalio.CommonLibrary.DataStructs;
    using Fenlalio.CommonLibrary.DataStructs.Enums;
    using Fenlalio.CommonLibrary.DataStructs.Session;
    using Fenlalio.CommonLibrary.DataStructs.Wrappers;
    using Fenlalio.CommonLibrary.Expressions;
    using Fenlalio.CommonLibrary.Expressions.Generated;
    using Fenlalio.CommonLibrary.Expressions.Operators;
    using Fenlalio.CommonLibrary.Sorting;
    using Fenlalio.CommonLibrary.Tracing;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.MetaAttributes;
    using Fenlalio.CommonLibrary.Logging;
    using Fenlalio.CommonLibrary.Emailing;
    using Fenlalio.CommonLibrary.MailMessageBuilding;
    using Fenlalio.CommonLibrary.Database;
    using Fenlalio.CommonLibrary.Serializers;
    using Fenlalio.CommonLibrary.Serializers.EntitySerializers;
    using Fenlalio.CommonLibrary.TransferObjects;
    using Fenlalio.CommonLibrary.UserControls;
    using Fenlalio.CommonLibrary.Attachments;
    using Fenlalio.CommonLibrary.Attachments.Enums;
    using Fenlalio.CommonLibrary.Models;
    using Fenlalio.CommonLibrary.Globalization;
    using Fenlalio.CommonLibrary.MvcLib.Base;
    using Fenlalio.CommonLibrary.MvcLib.Context;
    using Fenlalio.CommonLibrary.MvcLib.Constants;
    using Fenlalio.CommonLibrary.MvcLib.Logging;
    using Fenlalio.CommonLibrary.MvcLib.Notification;
    using Fenlalio.CommonLibrary.MvcLib.Tracing;
    using Fenlalio.CommonLibrary.MvcLib.MvcUIElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Exceptions;
    using Fenlalio.CommonLibrary.MvcLib.Context.EntitySerializers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers.Generated;
    using Fenlalio.CommonLibrary.MvcLib.Enumerations.Models;
    using Fenlalio.CommonLibrary.MvcLib.ExceptionModels;
    using Fenlalio.CommonLibrary.MvcLib.Filters;

    using Fenlalio.CommonLibrary.MvcBase.ViewElements;

    using Fenlalio.CommonLibrary.MetaModels.Enumerations;

    using Fenlalio.Translator.Services.Contracts;
    using Fenlalio.Translator.Services.Contracts.Data;
    using Fenlalio.Translator.Services.Contracts.Kernel.MetaModels;
    using Fenlalio.Translator.Services.Contracts.Kernel.MetaModels.Enumerations;
    using Fenlalio.Translator.Validators;

    using AlneDex.CommonBusiness.Mvc.MarketingElementSearches.Models;
    using AlneDex.CommonBusiness.Mvc.MarketingElementSearches.Configuration;
    using AlneDex.CommonBusiness.Mvc.PackageTypes.Models;
    using AlneDex.CommonBusiness.Mvc.PackageTypes.Configuration;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Procurements.Models;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Procurements.Configuration;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Procurements;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcurementProcedureListRequests.Models;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcurementProcedureListRequests.Configuration;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
    using AlneDex.Mvc.Marketplace.Configuration;
    using AlneDex.Mvc.Marketplace.Models;
    using AlneDex.Mvc.Community.Configuration;
    using AlneDex.Mvc.Community.Models;
    using AlneDex.Mvc.CommonBusiness;
    using AlneDex.Mvc.CommonBusiness.Models;
    using Fenlalio.ReferenceData.Mvc;

    using AlneDex.Services.Marketplace.Contracts;
    using AlneDex.Services.Community.Contracts;
    using AlneDex.CommonBusiness.Services.Contracts;
    using AlneDex.BusinessItemLibrary.Procurements.Contracts;

    using AlneDex.BLTemplate.Services.Contracts;
    using AlneDex.BLTemplate.Services.Contracts.Data;
    using AlneDex.BLTemplate.Services.Contracts.Kernel.MetaModels;
    using AlneDex.BLTemplate.Services.Contracts.Kernel.MetaModels.Generated;
    using AlneDex.BLTemplate.Services.Contracts.Kernel.MetaModels.Enumerations;

    using AlneDex.BLTemplate.Mvc.Tendering;
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
    using AlneDex.BLTemplate.Mvc.Tendering.ViewElements;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;

    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

    /// <summary>
    /// <para>
    /// Defines the base controller for the <see cref="AlneDex.BLTemplate.Mvc.Tendering.Controllers.BuyerCatalogManagementController"/> class.
    /// </para>
    /// </summary>
    public abstract partial class BuyerCatalogManagementControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerCatalogManagementModel>
    {
        /// <summary>
        /// Virtual, so a derived controller can replace how the grid is built. ParentElement takes
        /// whatever the cell field holds at the moment this runs.
        /// </summary>
        public virtual void InitializeCustomQueryResultGridElement()
        {
            // Null guard: once the grid exists, later calls change nothing, so paginators and node
            // identifiers are set up only once per grid instance.
            if ((_grdCustomQueryResultGrid == null))
            {
                // One empty wrapper object is shared by HelpText and Title, so the grid shows no
                // help text and no title.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper emptyValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                // The lambdas in the initializer are stored, not run. ValueNode and IsVisible read
                // the model each time the grid evaluates them, so they see the model as it is
                // then, not as it was here.
                _grdCustomQueryResultGrid = new Fenlalio.CommonLibrary.MvcBase.ViewElements.MVCViewDynamicGrid("BusinessLine.Tendering.BuyerCatalogManagement.grdCustomQueryResultGrid")
                {
                    Controller = this,
                    Id = "grdCustomQueryResultGrid",
                    ValueNode = () =>
                    {
                        // Returns the value node itself rather than its Value, so the grid gets
                        // the node together with its paging data.
                        return Model.CustomQueryResult;
                    },
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() =>
                    {
                        // Unwraps the CustomSearchMode node to its boolean and widens it to a
                        // nullable bool. The grid is visible only while custom search mode is
                        // true.
                        return ((System.Nullable<bool>)(Model.CustomSearchMode.Value.Value));
                    }),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1,
                    HelpText = emptyValueWrapper,
                    Title = emptyValueWrapper,
                };
                // Maps each column value node to its QueryResultColumnModel, keeping the order of
                // CustomQueryColumns, and wraps the result in a CustomList for the grid's column
                // definitions.
                _grdCustomQueryResultGrid.ColumnDefinitions = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModel>(((System.Collections.Generic.IEnumerable<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModel>)(Model.CustomQueryColumns.Value.Select(vn => vn.Value))));
                // Rows come from the same CustomQueryResult node that ValueNode exposes, one
                // QueryResultRowModel per child value node, in the same order.
                _grdCustomQueryResultGrid.RowData = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModel>(((System.Collections.Generic.IEnumerable<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModel>)(Model.CustomQueryResult.Value.Select(vn => vn.Value))));
                // Paging is set up only when the result node carries a value, because both
                // paginators read its child count and its more-rows flag.
                if ((Model.CustomQueryResult.Value != null))
                {
                    // The numbered paginator gets the result's child node count, its
                    // HasMoreChildNodes flag and the grid it belongs to.
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewNumberedPaginatorGrid grdCustomQueryResultGridLgcNumberedPaginatorGridOnLocation = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewNumberedPaginatorGrid(Model.CustomQueryResult.Value.ChildNodesCount, Model.CustomQueryResult.Value.HasMoreChildNodes, _grdCustomQueryResultGrid);
                    // Each paginator gets its own trigger object, so setting the area, action and
                    // controller on one does not touch the other.
                    grdCustomQueryResultGridLgcNumberedPaginatorGridOnLocation.PostBackTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger();
                    grdCustomQueryResultGridLgcNumberedPaginatorGridOnLocation.PostBackTrigger.AreaName = AREA_NAME;
                    grdCustomQueryResultGridLgcNumberedPaginatorGridOnLocation.PostBackTrigger.ActionName = "CustomQueryResultGridGoToPage";
                    grdCustomQueryResultGridLgcNumberedPaginatorGridOnLocation.PostBackTrigger.ControllerName = "BuyerCatalogManagement";
                    // The view arguments are fetched once, at this point. A page change then posts
                    // back with the arguments as they were when the grid was built.
                    grdCustomQueryResultGridLgcNumberedPaginatorGridOnLocation.PostBackTrigger.Arguments = this.GetAllMvcViewArguments();
                    // Added first, so Paginators holds the numbered paginator at index 0 and the
                    // gradual-bind one after it.
                    _grdCustomQueryResultGrid.Paginators.Add(grdCustomQueryResultGridLgcNumberedPaginatorGridOnLocation);
                    // Same inputs and same postback target as the numbered paginator; only the
                    // paginator class differs.
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGradualBindPaginatorGrid grdCustomQueryResultGridLgcGradualBindPaginatorGridGridPagerOnLocation = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGradualBindPaginatorGrid(Model.CustomQueryResult.Value.ChildNodesCount, Model.CustomQueryResult.Value.HasMoreChildNodes, _grdCustomQueryResultGrid);
                    grdCustomQueryResultGridLgcGradualBindPaginatorGridGridPagerOnLocation.PostBackTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger();
                    grdCustomQueryResultGridLgcGradualBindPaginatorGridGridPagerOnLocation.PostBackTrigger.AreaName = AREA_NAME;
                    grdCustomQueryResultGridLgcGradualBindPaginatorGridGridPagerOnLocation.PostBackTrigger.ActionName = "CustomQueryResultGridGoToPage";
                    grdCustomQueryResultGridLgcGradualBindPaginatorGridGridPagerOnLocation.PostBackTrigger.ControllerName = "BuyerCatalogManagement";
                    grdCustomQueryResultGridLgcGradualBindPaginatorGridGridPagerOnLocation.PostBackTrigger.Arguments = this.GetAllMvcViewArguments();
                    _grdCustomQueryResultGrid.Paginators.Add(grdCustomQueryResultGridLgcGradualBindPaginatorGridGridPagerOnLocation);
                    // Although both paginators are registered, the gradual-bind one is active by
                    // default.
                    _grdCustomQueryResultGrid.ActivePaginator = grdCustomQueryResultGridLgcGradualBindPaginatorGridGridPagerOnLocation;
                    // The link is initialized just before the next line reads its field. This way
                    // ChangePagingStyleButton gets the link built for this grid, and it is set
                    // only when the paginators exist.
                    InitializeCustomQueryResultGridLinkChangePagingStyleElement();
                    _grdCustomQueryResultGrid.ChangePagingStyleButton = _grdCustomQueryResultGridLnkLinkChangePagingStyle;
                }
                // Checks the node itself, separately from the check on its Value above, so the
                // node identifier is assigned even when the result holds no value.
                if ((Model.CustomQueryResult != null))
                {
                    // The comparison with true means a false value, or null if the property is
                    // nullable, leaves the node without an identifier.
                    if ((Model.CustomQueryResult.IsEnabled == true))
                    {
                        // The identifier wraps the result node, and its Name is the same string as
                        // the grid's Id above. This ties the node to this grid.
                        Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier pageLgcNodeIdFromProperty = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CustomQueryResult);
                        pageLgcNodeIdFromProperty.Name = "grdCustomQueryResultGrid";
                        // Storing the identifier on the node makes it available to any code that
                        // later reads CustomQueryResult.NodeId.
                        Model.CustomQueryResult.NodeId = pageLgcNodeIdFromProperty;
                    }
                }
            }
        }
    }
}
