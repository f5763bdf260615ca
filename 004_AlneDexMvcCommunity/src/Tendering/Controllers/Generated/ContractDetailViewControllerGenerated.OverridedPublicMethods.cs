/*
 * Lazily builds the execution-plan area of the contract detail view: a div that is shown only when
 * the contract detail's execution type is quantity based, and a grid inside it with one row per
 * execution plan. InitializeExecutionGridDivElement creates the div, then calls
 * InitializeContractExecutionPlansGridElement and adds the resulting grid as the div's child. The
 * grid method sets up the grid, an optional numbered paginator, seven header columns and a row
 * creator whose cells come from per-element Initialize methods. Both methods cache their element
 * in a field and do nothing once it exists, so repeated calls return to the same objects.
 */
using AlneDex.Mvc.Community.Tendering.Controllers;
using AlneDex.Mvc.Community.Tendering.Helpers;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using StarterSTSLib.Constants;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class ContractDetailViewControllerGenerated
        : AlneDex.Mvc.Community.CommunityControllerBase<ContractDetailViewModel>
    {
        #region Overrided public methods

        #region Divs

        /// <summary>
        /// Creates the div once and stores it in _divExecutionGridDiv, so the grid built below can
        /// read that field as its parent; a second call leaves both div and grid untouched.
        /// </summary>
        public virtual void InitializeExecutionGridDivElement()
        {
            // The null test makes initialization idempotent; clearing the field is the only way to
            // make this method rebuild the div.
            if (_divExecutionGridDiv == null)
            {
                // IsVisible is a delegate, so the execution type is read each time visibility is
                // evaluated rather than once here. For example, a null ContractExecutionType
                // wrapper or one without a value gives false, and only the QuantityBased value
                // gives true. ParentElement takes whatever _fdsContractExecutionPlanSection holds
                // at this moment.
                _divExecutionGridDiv = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "divExecutionGridDiv",
                    IsVisible =
                        new DelegateValueWrapper<bool?>(() => Model.ContractDetail.Value.ContractExecutionType != null &&
                                                              Model.ContractDetail.Value.ContractExecutionType.Value.HasValue && Model.ContractDetail.Value.ContractExecutionType.Value == ContractExecutionTypeDataContract.QuantityBased),
                    ParentElement = _fdsContractExecutionPlanSection                   
                };
                // The child collection is created before the grid is initialized so the Add below
                // has a target.
                _divExecutionGridDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // This call comes after the div field is assigned because the grid copies
                // _divExecutionGridDiv into its ParentElement; reversing the order would give the
                // grid a null parent.
                InitializeContractExecutionPlansGridElement();

                // If the grid field was already filled by an earlier direct call, that existing
                // grid is the one added here.
                _divExecutionGridDiv.ChildElements.Add(_grdContractExecutionPlansGrid);
            }
        }

        #endregion

        #region Grids

        /// <summary>
        /// Builds the execution plans grid once and caches it in _grdContractExecutionPlansGrid. If
        /// this runs before the div exists, the grid's ParentElement is null and is not corrected
        /// later, because the guard blocks a rebuild.
        /// </summary>
        public virtual void InitializeContractExecutionPlansGridElement()
        {
            if (_grdContractExecutionPlansGrid == null)
            {
                // One empty wrapper object is shared by both HelpText and Title.
                IValueWrapper<string> width = new StringValueWrapper("");
                // ValueNode is a lambda, so the grid reads Model.ContractExecutionPlans when it
                // needs data. The string passed to the constructor follows the same dotted pattern
                // as the header column keys. Rows cannot be selected.
                _grdContractExecutionPlansGrid = new MVCViewGrid("Community.Tendering.ContractDetailView.grdContractExecutionPlansGrid")
                {
                    Controller = this,
                    Id = "grdContractExecutionPlansGrid",
                    ValueNode = () => Model.ContractExecutionPlans,
                    ParentElement = _divExecutionGridDiv,
                    HelpText = width,
                    Title = width,
                    TableCssClass = "FenlalioGrid",
                    IsSelectable = false
                };

                // A paginator is attached only when the plans node already has a value; with a
                // null value the grid has no paginator and no active paginator.
                if (Model.ContractExecutionPlans.Value != null)
                {
                    // The paginator is sized from the node's current ChildNodesCount and
                    // HasMoreChildNodes, so later changes to the data are not reflected in it
                    // unless the grid is rebuilt.
                    MVCViewNumberedPaginatorGrid paginator = new MVCViewNumberedPaginatorGrid(Model.ContractExecutionPlans.Value.ChildNodesCount, Model.ContractExecutionPlans.Value.HasMoreChildNodes, _grdContractExecutionPlansGrid);
                    // Page changes post back to the ContractExecutionPlansGridGoToPage action of
                    // the ContractDetailView controller in this controller's AREA_NAME, so that
                    // action must exist under those exact names.
                    paginator.PostBackTrigger = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger();
                    paginator.PostBackTrigger.AreaName = AREA_NAME;
                    paginator.PostBackTrigger.ActionName = "ContractExecutionPlansGridGoToPage";
                    paginator.PostBackTrigger.ControllerName = "ContractDetailView";

                    // The same paginator is both added to the list and made active, so it is the
                    // only paginator this method sets up.
                    _grdContractExecutionPlansGrid.Paginators.Add(paginator);
                    _grdContractExecutionPlansGrid.ActivePaginator = paginator;
                }
                // The semaphore and actions headers have a null key and empty text, while the
                // other five pass a key ending in "@" together with English fallback text.
                // DisplayOrderBy is false on every header, so none of them offers ordering.
                MVCViewGridHeaderColumn thSemaphoreCol = new MVCViewGridHeaderColumn(null)
                {
                    Id = "grdContractExecutionPlansGrid_thSemaphoreCol",
                    Text = new StringValueWrapper(""),
                    DisplayOrderBy = false,
                    Width = new System.Web.UI.WebControls.Unit("5%")
                };
                _grdContractExecutionPlansGrid.HeaderColumns.Add(thSemaphoreCol);
                // Each header Id is repeated verbatim as the HeaderId of the matching cell in the
                // row creator, so renaming one without the other breaks that link.
                MVCViewGridHeaderColumn thExpectedDateCol = new MVCViewGridHeaderColumn("Community.Tendering.ContractDetailView.tdExpectedDateCol@")
                {
                    Id = "grdContractExecutionPlansGrid_thExpectedDateCol",
                    Text = new StringValueWrapper("Expected Delivery Date"),
                    DisplayOrderBy = false,
                    Width = new System.Web.UI.WebControls.Unit("20%")
                };
                _grdContractExecutionPlansGrid.HeaderColumns.Add(thExpectedDateCol);
                MVCViewGridHeaderColumn thExpectedItemsCol = new MVCViewGridHeaderColumn("Community.Tendering.ContractDetailView.tdExpectedItemsCol@")
                {
                    Id = "grdContractExecutionPlansGrid_thExpectedItemsCol",
                    Text = new StringValueWrapper("Expected Nr Items"),
                    DisplayOrderBy = false,
                    Width = new System.Web.UI.WebControls.Unit("10%")
                };
                _grdContractExecutionPlansGrid.HeaderColumns.Add(thExpectedItemsCol);
                MVCViewGridHeaderColumn thRealDateCol = new MVCViewGridHeaderColumn("Community.Tendering.ContractDetailView.tdRealDateCol@")
                {
                    Id = "grdContractExecutionPlansGrid_thRealDateCol",
                    Text = new StringValueWrapper("Real Delivery Date"),
                    DisplayOrderBy = false,
                    Width = new System.Web.UI.WebControls.Unit("20%")
                };
                _grdContractExecutionPlansGrid.HeaderColumns.Add(thRealDateCol);
                MVCViewGridHeaderColumn thRealItemsCol = new MVCViewGridHeaderColumn("Community.Tendering.ContractDetailView.tdRealItemsCol@")
                {
                    Id = "grdContractExecutionPlansGrid_thRealItemsCol",
                    Text = new StringValueWrapper("Real Nr Items"),
                    DisplayOrderBy = false,
                    Width = new System.Web.UI.WebControls.Unit("10%")
                };
                _grdContractExecutionPlansGrid.HeaderColumns.Add(thRealItemsCol);
                MVCViewGridHeaderColumn thPlanStateCol = new MVCViewGridHeaderColumn("Community.Tendering.ContractDetailView.tdPlanStateCol@")
                {
                    Id = "grdContractExecutionPlansGrid_thPlanStateCol",
                    Text = new StringValueWrapper("State"),
                    DisplayOrderBy = false,
                    Width = new System.Web.UI.WebControls.Unit("20%")
                };
                _grdContractExecutionPlansGrid.HeaderColumns.Add(thPlanStateCol);
                MVCViewGridHeaderColumn thActionsCol = new MVCViewGridHeaderColumn(null)
                {
                    Id = "grdContractExecutionPlansGrid_thActionsCol",
                    Text = new StringValueWrapper(""),
                    DisplayOrderBy = false,
                    Width = new System.Web.UI.WebControls.Unit("20%")
                };
                _grdContractExecutionPlansGrid.HeaderColumns.Add(thActionsCol);
                // The row creator lambda receives the row index and the plan item, then builds one
                // row with seven cells in the same order and widths as the headers. Each cell's
                // content comes from a separate Initialize method that is given the cell, the item
                // and the row index.
                MVCViewGridRowCreator<AlneDex.Mvc.Community.Tendering.Models.GetContractExecutionPlansByContractDetailIdQueryResultSetModelValueNode> rowsCreator = new MVCViewGridRowCreator<AlneDex.Mvc.Community.Tendering.Models.GetContractExecutionPlansByContractDetailIdQueryResultSetModelValueNode>(((rowIdxContractExecutionPlansGrid, item) =>
                {
                    // The row is tied to this grid and its index and gets this controller, as the
                    // other elements do.
                    MVCViewGridRow r_grdContractExecutionPlansGridrow0 = new MVCViewGridRow(_grdContractExecutionPlansGrid, rowIdxContractExecutionPlansGrid, null)
                    {
                        Controller = this
                    };
                    // Each row copies the grid's IsVisible wrapper when it is created, so its
                    // visibility follows the grid's own setting.
                    r_grdContractExecutionPlansGridrow0.IsVisible = _grdContractExecutionPlansGrid.IsVisible;
                    // The cell Ids here do not include the row index, so every row's cells carry
                    // the same Id values.
                    MVCViewGridColumn tdSemaphoreCol = new MVCViewGridColumn(r_grdContractExecutionPlansGridrow0, null)
                    {
                        Id = "grdContractExecutionPlansGridtd_thSemaphoreCol",
                        HeaderId = "grdContractExecutionPlansGrid_thSemaphoreCol",
                        Width = new System.Web.UI.WebControls.Unit("5%")
                    };
                    r_grdContractExecutionPlansGridrow0.Columns.Add(tdSemaphoreCol);
                    // The semaphore cell holds three images added in a fixed order: confirmed,
                    // pending, then canceled. Which of them shows for a given plan is left to the
                    // helper methods.
                    MVCViewImage tdSemaphoreCol_ConfirmImage = InitializeConfirmedImageElement(tdSemaphoreCol, item, rowIdxContractExecutionPlansGrid);
                    tdSemaphoreCol.Elements.Add(tdSemaphoreCol_ConfirmImage);
                    MVCViewImage tdSemaphoreCol_PendingImage = InitializePendingImageElement(tdSemaphoreCol, item, rowIdxContractExecutionPlansGrid);
                    tdSemaphoreCol.Elements.Add(tdSemaphoreCol_PendingImage);
                    MVCViewImage tdSemaphoreCol_CanceledImage = InitializeCanceledImageElement(tdSemaphoreCol, item, rowIdxContractExecutionPlansGrid);
                    tdSemaphoreCol.Elements.Add(tdSemaphoreCol_CanceledImage);
                    MVCViewGridColumn tdExpectedDateCol = new MVCViewGridColumn(r_grdContractExecutionPlansGridrow0, null)
                    {
                        Id = "grdContractExecutionPlansGridtd_thExpectedDateCol",
                        HeaderId = "grdContractExecutionPlansGrid_thExpectedDateCol",
                        Width = new System.Web.UI.WebControls.Unit("20%")
                    };
                    r_grdContractExecutionPlansGridrow0.Columns.Add(tdExpectedDateCol);
                    // The expected date box, and the real date box below, are built from the item
                    // by their helpers; this lambda only places them in their cells.
                    MVCViewDateTimeBox tdExpectedDateCol_ExpectedDeliveryDateBox = InitializeExpectedDeliveryDateBoxElement(tdExpectedDateCol, item, rowIdxContractExecutionPlansGrid);
                    tdExpectedDateCol.Elements.Add(tdExpectedDateCol_ExpectedDeliveryDateBox);
                    MVCViewGridColumn tdExpectedItemsCol = new MVCViewGridColumn(r_grdContractExecutionPlansGridrow0, null)
                    {
                        Id = "grdContractExecutionPlansGridtd_thExpectedItemsCol",
                        HeaderId = "grdContractExecutionPlansGrid_thExpectedItemsCol",
                        Width = new System.Web.UI.WebControls.Unit("10%")
                    };
                    r_grdContractExecutionPlansGridrow0.Columns.Add(tdExpectedItemsCol);
                    // Expected and real item counts use numeric boxes, placed in the two 10%
                    // cells.
                    MvcViewNumericBox tdExpectedItemsCol_ExpectedItemsValue = InitializeExpectedItemsValueElement(tdExpectedItemsCol, item, rowIdxContractExecutionPlansGrid);
                    tdExpectedItemsCol.Elements.Add(tdExpectedItemsCol_ExpectedItemsValue);
                    MVCViewGridColumn tdRealDateCol = new MVCViewGridColumn(r_grdContractExecutionPlansGridrow0, null)
                    {
                        Id = "grdContractExecutionPlansGridtd_thRealDateCol",
                        HeaderId = "grdContractExecutionPlansGrid_thRealDateCol",
                        Width = new System.Web.UI.WebControls.Unit("20%")
                    };
                    r_grdContractExecutionPlansGridrow0.Columns.Add(tdRealDateCol);
                    MVCViewDateTimeBox tdRealDateCol_RealDeliveryDateBox = InitializeRealDeliveryDateBoxElement(tdRealDateCol, item, rowIdxContractExecutionPlansGrid);
                    tdRealDateCol.Elements.Add(tdRealDateCol_RealDeliveryDateBox);
                    MVCViewGridColumn tdRealItemsCol = new MVCViewGridColumn(r_grdContractExecutionPlansGridrow0, null)
                    {
                        Id = "grdContractExecutionPlansGridtd_thRealItemsCol",
                        HeaderId = "grdContractExecutionPlansGrid_thRealItemsCol",
                        Width = new System.Web.UI.WebControls.Unit("10%")
                    };
                    r_grdContractExecutionPlansGridrow0.Columns.Add(tdRealItemsCol);
                    MvcViewNumericBox tdRealItemsCol_RealItemsValue = InitializeRealItemsValueElement(tdRealItemsCol, item, rowIdxContractExecutionPlansGrid);
                    tdRealItemsCol.Elements.Add(tdRealItemsCol_RealItemsValue);
                    MVCViewGridColumn tdPlanStateCol = new MVCViewGridColumn(r_grdContractExecutionPlansGridrow0, null)
                    {
                        Id = "grdContractExecutionPlansGridtd_thPlanStateCol",
                        HeaderId = "grdContractExecutionPlansGrid_thPlanStateCol",
                        Width = new System.Web.UI.WebControls.Unit("20%")
                    };
                    r_grdContractExecutionPlansGridrow0.Columns.Add(tdPlanStateCol);
                    // The plan state cell holds a label rather than an input.
                    MVCViewLabel tdPlanStateCol_PlanStateValue = InitializePlanStateValueElement(tdPlanStateCol, item, rowIdxContractExecutionPlansGrid);
                    tdPlanStateCol.Elements.Add(tdPlanStateCol_PlanStateValue);
                    MVCViewGridColumn tdActionsCol = new MVCViewGridColumn(r_grdContractExecutionPlansGridrow0, null)
                    {
                        Id = "grdContractExecutionPlansGridtd_thActionsCol",
                        HeaderId = "grdContractExecutionPlansGrid_thActionsCol",
                        Width = new System.Web.UI.WebControls.Unit("20%")
                    };
                    r_grdContractExecutionPlansGridrow0.Columns.Add(tdActionsCol);
                    // The actions cell holds a single view link built from the item, which is the
                    // last element of each row.
                    MVCViewLink tdActionsCol_ViewLink = InitializeViewLinkElement(tdActionsCol, item, rowIdxContractExecutionPlansGrid);
                    tdActionsCol.Elements.Add(tdActionsCol_ViewLink);
                    // The finished row is returned to the collection row creator, which calls this
                    // lambda for each item.
                    return r_grdContractExecutionPlansGridrow0;
                }));
                // The collection creator is given Model.ContractExecutionPlans as it is at this
                // moment, not a lambda, so replacing that node later leaves the rows bound to the
                // old one.
                _grdContractExecutionPlansGrid.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<AlneDex.Mvc.Community.Tendering.Models.GetContractExecutionPlansByContractDetailIdQueryResultSetModelValueNode, AlneDex.Mvc.Community.Tendering.Models.GetContractExecutionPlansByContractDetailIdQueryResultSetModel>(Model.ContractExecutionPlans, rowsCreator);
                // A node identifier is attached only when the plans node is non-null and enabled;
                // otherwise NodeId keeps its previous value.
                if ((!ReferenceEquals(Model.ContractExecutionPlans, null)
                            && Model.ContractExecutionPlans.IsEnabled))
                {
                    // The identifier wraps the plans node and is named after the grid Id,
                    // "grdContractExecutionPlansGrid". That name must match the grid Id if the two
                    // are meant to pair up.
                    MVCViewElementNodeIdentifier nodeIdentifierContractExecutionPlans = new MVCViewElementNodeIdentifier(Model.ContractExecutionPlans);
                    nodeIdentifierContractExecutionPlans.Name = "grdContractExecutionPlansGrid";
                    Model.ContractExecutionPlans.NodeId = nodeIdentifierContractExecutionPlans;
                }
            }
        }

        #endregion

        #endregion
    }
}
