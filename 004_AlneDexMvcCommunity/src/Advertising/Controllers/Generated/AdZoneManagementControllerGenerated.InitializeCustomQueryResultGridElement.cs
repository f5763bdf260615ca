/*
 * Builds, on first call only, the dynamic grid that shows custom query results, binding its
 * columns, rows and visibility to the model. When the result node holds data, it attaches a
 * numbered paginator and a gradual-bind paginator that post back to the same go-to-page action,
 * makes gradual-bind active and wires up the link that switches paging style. Last, it gives an
 * enabled result node an identifier named after the grid.
 */
namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    using AlneDex.Mvc.Community.Advertising.Models;
    using System;
    using System.Linq;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;


    /// <summary>
    /// Generated ViewModifiables
    /// </summary>
    public abstract partial class AdZoneManagementControllerGenerated : CommunityManagementControllerBase<AdZoneManagementModel>
    {
        /// <summary>
        /// Returns without change once the grid field is set, so repeated calls keep the first grid
        /// and its paginators.
        /// </summary>
        public virtual void InitializeCustomQueryResultGridElement()
        {
            if (_grdCustomQueryResultGrid == null)
            {
                // A single empty-string wrapper is shared as both help text and title.
                var defaultValue = new StringValueWrapper("");

                // ValueNode and IsVisible are delegates read from the model when evaluated, while
                // ColumnDefinitions and RowData are built from the node values now, each null when
                // its source value is null.
                var initializedElement = new MVCViewDynamicGrid("Community.Advertising.AdZoneManagement.grdCustomQueryResultGrid")
                {
                    Controller = this,
                    Id = "grdCustomQueryResultGrid",
                    ValueNode = () => { return base.Model.CustomQueryResult; },
                    IsVisible = new DelegateValueWrapper<Boolean?>(() => { return base.Model.CustomSearchMode.Value.Value; }),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1,
                    HelpText = defaultValue,
                    Title = defaultValue
                  , ColumnDefinitions = base.Model.CustomQueryColumns.Value == null ? null : new CustomList<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModel>(base.Model.CustomQueryColumns.Value.Select(vn => vn.Value)),
                    RowData = base.Model.CustomQueryResult.Value == null ? null : new CustomList<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModel>(base.Model.CustomQueryResult.Value.Select(vn => vn.Value))  
                };  

                // Must be stored before the paginators are built, because they receive this field
                // as their grid.
                _grdCustomQueryResultGrid = initializedElement;
                // Without result data the grid gets no paginators and no paging-style link.
                if (base.Model.CustomQueryResult.Value != null)
                {
                    
                    // Each paginator gets the node's ChildNodesCount and HasMoreChildNodes, and
                    // its trigger carries the view arguments gathered at this moment.
                    var paginatorNumbered0 = new MVCViewNumberedPaginatorGrid(base.Model.CustomQueryResult.Value.ChildNodesCount, base.Model.CustomQueryResult.Value.HasMoreChildNodes, _grdCustomQueryResultGrid)
                    {
                        PostBackTrigger = new MVCViewElementPostBackTrigger()
                        {
                            AreaName = AREA_NAME,
                            ActionName = "CustomQueryResultGridGoToPage",
                            ControllerName = "AdZoneManagement",
                            Arguments = this.GetAllMvcViewArguments()
                        }
                    };
                    
                    _grdCustomQueryResultGrid.Paginators.Add(paginatorNumbered0);
                       
                    
                    var paginatorGradualBind1 = new MVCViewGradualBindPaginatorGrid(base.Model.CustomQueryResult.Value.ChildNodesCount, base.Model.CustomQueryResult.Value.HasMoreChildNodes, _grdCustomQueryResultGrid)
                    {
                        PostBackTrigger = new MVCViewElementPostBackTrigger()
                        {
                            AreaName = AREA_NAME,
                            ActionName = "CustomQueryResultGridGoToPage",
                            ControllerName = "AdZoneManagement",
                            Arguments = this.GetAllMvcViewArguments()
                        }
                    };
                    
                    _grdCustomQueryResultGrid.Paginators.Add(paginatorGradualBind1);
                       
                    
                    // Gradual-bind starts active, and the numbered paginator stays in the list as
                    // the other style.
                    _grdCustomQueryResultGrid.ActivePaginator = paginatorGradualBind1;

                    // Creates the paging-style link field before it is assigned on the next line.
                    InitializeCustomQueryResultGridLinkChangePagingStyleElement();

                    _grdCustomQueryResultGrid.ChangePagingStyleButton = _grdCustomQueryResultGridLnkLinkChangePagingStyle;
                }

                // The identifier is attached only to an enabled node, and its name matches the
                // grid Id.
                if ((base.Model.CustomQueryResult != null) && base.Model.CustomQueryResult.IsEnabled )
                {
                    var grdCustomQueryResultGridIdentifier = new MVCViewElementNodeIdentifier(base.Model.CustomQueryResult);
                    grdCustomQueryResultGridIdentifier.Name = "grdCustomQueryResultGrid";

                    base.Model.CustomQueryResult.NodeId = grdCustomQueryResultGridIdentifier;
                }
            }
        }
    }
}
