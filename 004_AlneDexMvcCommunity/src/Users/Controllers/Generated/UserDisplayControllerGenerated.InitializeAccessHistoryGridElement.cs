/*
 * Builds the read-only access-history grid for the user display page and the date-time box that
 * fills each row's start cell. InitializeAccessHistoryGridElement creates the grid once and stores
 * it in _grdAccessHistoryGrid. It attaches paginators when the list holds a value, adds six header
 * columns, and installs a per-item row factory. That factory builds six cells per row, and each
 * cell gets its content from a per-column Initialize…Element method. InitializeSAHStartElement is
 * one of those methods; it binds an item's LoginDate to a disabled box whose Id is suffixed with
 * the row index.
 */
#region

using System;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Mvc.Community.Users.Controllers;

#endregion

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    public abstract partial class UserDisplayControllerGenerated :
        CommunityControllerBase<UserDisplayModel>
    {


        #region InitializeAccessHistoryGridElement
        /// <summary>
        /// Parents the grid to whatever _divAccessesHistory holds when this runs. The grid's
        /// ValueNode is a lambda, so it reads Model.UserAccessLoggingList each time it is invoked
        /// rather than capturing it now.
        /// </summary>
        public virtual void InitializeAccessHistoryGridElement()
        {
            // The null check makes repeat calls do nothing, so the grid, its paginators and its
            // row creator are built at most once per controller instance.
            if (_grdAccessHistoryGrid == null)
            {
                // One empty wrapper instance is shared as both HelpText and Title of the grid.
                var emptyToolTipCont = new StringValueWrapper("");
                // Format places argument 2 first, so the key becomes
                // "Community.<AREA_NAME>.UserDisplay.grdAccessHistoryGrid"; argument 3 ("Users")
                // does not appear in the result.
                _grdAccessHistoryGrid = new MVCViewGrid(String.Format("{2}.{0}.{1}.grdAccessHistoryGrid", AREA_NAME, "UserDisplay", "Community", "Users"))
                {
                    Controller = this,
                    Id = "grdAccessHistoryGrid",
                    ValueNode = () => Model.UserAccessLoggingList,
                    ParentElement = _divAccessesHistory,
                    HelpText = emptyToolTipCont,
                    Title = emptyToolTipCont,
                    TableCssClass = "FenlalioGrid",
                    IsSelectable = false,
                };
                // Paginators are attached only when the list node has a value; with a null value
                // the grid is built without any paginator.
                if (Model.UserAccessLoggingList.Value != null)
                {
                    // The paginator takes the current child count and the has-more flag, and it
                    // posts back to the AccessHistoryGridGoToPage action of the UserDisplay
                    // controller in AREA_NAME.
                    var rtsp_grdAccessHistoryGrid = new MVCViewNumberedPaginatorGrid(
                        Model.UserAccessLoggingList.Value.ChildNodesCount,
                        Model.UserAccessLoggingList.Value.HasMoreChildNodes,
                        _grdAccessHistoryGrid)
                    {
                        PostBackTrigger = new MVCViewElementPostBackTrigger { AreaName = AREA_NAME, ActionName = "AccessHistoryGridGoToPage", ControllerName = "UserDisplay" },
                    };
                    _grdAccessHistoryGrid.Paginators.Add(rtsp_grdAccessHistoryGrid);
                    _grdAccessHistoryGrid.ActivePaginator = rtsp_grdAccessHistoryGrid;
                    // Takes the same count, has-more flag and postback target as the numbered
                    // paginator.
                    var gradual_grdAccessHistoryGrid = new MVCViewGradualBindPaginatorGrid(
                        Model.UserAccessLoggingList.Value.ChildNodesCount,
                        Model.UserAccessLoggingList.Value.HasMoreChildNodes,
                        _grdAccessHistoryGrid)
                    {
                        PostBackTrigger = new MVCViewElementPostBackTrigger { AreaName = AREA_NAME, ActionName = "AccessHistoryGridGoToPage", ControllerName = "UserDisplay" },
                    };
                    _grdAccessHistoryGrid.Paginators.Add(gradual_grdAccessHistoryGrid);
                    // The last assignment wins, so the gradual-bind paginator is the active one.
                    _grdAccessHistoryGrid.ActivePaginator = gradual_grdAccessHistoryGrid;
                }
                // With the "{2}.{0}.{1}.{4}@" format, the key for this header is
                // "Community.<AREA_NAME>.UserDisplay.tdCAHStartP2Gen@". Every header in this grid
                // has DisplayOrderBy set to false.
                var column_grdAccessHistoryGrid_thCAHStart = new MVCViewGridHeaderColumn(String.Format("{2}.{0}.{1}.{4}@", AREA_NAME, "UserDisplay", "Community", "Users", "tdCAHStartP2Gen"))
                {
                    Id = "grdAccessHistoryGrid_thCAHStart",
                    Text = new StringValueWrapper("Access Start"),
                    DisplayOrderBy = false,
                };
                // Headers are added in the order Start, End, Name, Username, Company, Type. Row
                // cells are added in the same order and refer back to these headers through
                // HeaderId.
                _grdAccessHistoryGrid.HeaderColumns.Add(column_grdAccessHistoryGrid_thCAHStart);
                var column_grdAccessHistoryGrid_thCAHEnd = new MVCViewGridHeaderColumn(String.Format("{2}.{0}.{1}.{4}@", AREA_NAME, "UserDisplay", "Community", "Users", "tdCAHEndP2Gen"))
                {
                    Id = "grdAccessHistoryGrid_thCAHEnd",
                    Text = new StringValueWrapper("Access End"),
                    DisplayOrderBy = false,
                };
                _grdAccessHistoryGrid.HeaderColumns.Add(column_grdAccessHistoryGrid_thCAHEnd);
                var column_grdAccessHistoryGrid_thCAHName = new MVCViewGridHeaderColumn(String.Format("{2}.{0}.{1}.{4}@", AREA_NAME, "UserDisplay", "Community", "Users", "tdCAHNameP2Gen"))
                {
                    Id = "grdAccessHistoryGrid_thCAHName",
                    Text = new StringValueWrapper("Name"),
                    DisplayOrderBy = false,
                };
                _grdAccessHistoryGrid.HeaderColumns.Add(column_grdAccessHistoryGrid_thCAHName);
                var column_grdAccessHistoryGrid_thCAHUsername = new MVCViewGridHeaderColumn(String.Format("{2}.{0}.{1}.{4}@", AREA_NAME, "UserDisplay", "Community", "Users", "tdCAHUsernameP2Gen"))
                {
                    Id = "grdAccessHistoryGrid_thCAHUsername",
                    Text = new StringValueWrapper("Username"),
                    DisplayOrderBy = false,
                };
                _grdAccessHistoryGrid.HeaderColumns.Add(column_grdAccessHistoryGrid_thCAHUsername);
                var column_grdAccessHistoryGrid_thCAHCompany = new MVCViewGridHeaderColumn(String.Format("{2}.{0}.{1}.{4}@", AREA_NAME, "UserDisplay", "Community", "Users", "tdCAHCompanyP2Gen"))
                {
                    Id = "grdAccessHistoryGrid_thCAHCompany",
                    Text = new StringValueWrapper("Company"),
                    DisplayOrderBy = false,
                };
                _grdAccessHistoryGrid.HeaderColumns.Add(column_grdAccessHistoryGrid_thCAHCompany);
                var column_grdAccessHistoryGrid_thCAHType = new MVCViewGridHeaderColumn(String.Format("{2}.{0}.{1}.{4}@", AREA_NAME, "UserDisplay", "Community", "Users", "tdCAHTypeP2Gen"))
                {
                    Id = "grdAccessHistoryGrid_thCAHType",
                    Text = new StringValueWrapper("Access Type"),
                    DisplayOrderBy = false,
                };
                _grdAccessHistoryGrid.HeaderColumns.Add(column_grdAccessHistoryGrid_thCAHType);
                // The lambda receives a row index and one list item, and returns a finished row.
                // It reads _grdAccessHistoryGrid when it runs, not when it is created.
                var rowsCreator_grdAccessHistoryGrid = new MVCViewGridRowCreator<UserAccessLoggingModelValueNode>((rowIdxAccessHistoryGrid, item) =>
                {
                    // Each row copies the grid's IsVisible value at the moment the row is built,
                    // so a later change to the grid does not reach rows that already exist.
                    var item_grdAccessHistoryGridRow = new MVCViewGridRow(_grdAccessHistoryGrid, rowIdxAccessHistoryGrid)
                    {
                        Controller = this,
                        IsVisible = _grdAccessHistoryGrid.IsVisible,
                    };
                    var item_grdAccessHistoryGridtd_thCAHStart = new MVCViewGridColumn(item_grdAccessHistoryGridRow)
                    {
                        Id = "grdAccessHistoryGridtd_thCAHStart",
                        HeaderId = "grdAccessHistoryGrid_thCAHStart",
                    };
                    item_grdAccessHistoryGridRow.Columns.Add(item_grdAccessHistoryGridtd_thCAHStart);
                    // The cell is added to the row before its element is built, because the
                    // element receives the cell as its ParentElement.
                    var dtmbSAHStart = InitializeSAHStartElement(item_grdAccessHistoryGridtd_thCAHStart, item, rowIdxAccessHistoryGrid);
                    item_grdAccessHistoryGridtd_thCAHStart.Elements.Add(dtmbSAHStart);
                    var item_grdAccessHistoryGridtd_thCAHEnd = new MVCViewGridColumn(item_grdAccessHistoryGridRow)
                    {
                        Id = "grdAccessHistoryGridtd_thCAHEnd",
                        HeaderId = "grdAccessHistoryGrid_thCAHEnd",
                    };
                    item_grdAccessHistoryGridRow.Columns.Add(item_grdAccessHistoryGridtd_thCAHEnd);
                    var dtmbSAHEnd = InitializeSAHEndElement(item_grdAccessHistoryGridtd_thCAHEnd, item, rowIdxAccessHistoryGrid);
                    item_grdAccessHistoryGridtd_thCAHEnd.Elements.Add(dtmbSAHEnd);
                    var item_grdAccessHistoryGridtd_thCAHName = new MVCViewGridColumn(item_grdAccessHistoryGridRow)
                    {
                        Id = "grdAccessHistoryGridtd_thCAHName",
                        HeaderId = "grdAccessHistoryGrid_thCAHName",
                    };
                    item_grdAccessHistoryGridRow.Columns.Add(item_grdAccessHistoryGridtd_thCAHName);
                    var txtCAHNameP2GenSAHName = InitializeCAHNameP2GenSAHNameElement(item_grdAccessHistoryGridtd_thCAHName, item, rowIdxAccessHistoryGrid);
                    item_grdAccessHistoryGridtd_thCAHName.Elements.Add(txtCAHNameP2GenSAHName);
                    var item_grdAccessHistoryGridtd_thCAHUsername = new MVCViewGridColumn(item_grdAccessHistoryGridRow)
                    {
                        Id = "grdAccessHistoryGridtd_thCAHUsername",
                        HeaderId = "grdAccessHistoryGrid_thCAHUsername",
                    };
                    item_grdAccessHistoryGridRow.Columns.Add(item_grdAccessHistoryGridtd_thCAHUsername);
                    var txtCAHUsernameP2GenSAHUsername = InitializeCAHUsernameP2GenSAHUsernameElement(item_grdAccessHistoryGridtd_thCAHUsername, item, rowIdxAccessHistoryGrid);
                    item_grdAccessHistoryGridtd_thCAHUsername.Elements.Add(txtCAHUsernameP2GenSAHUsername);
                    var item_grdAccessHistoryGridtd_thCAHCompany = new MVCViewGridColumn(item_grdAccessHistoryGridRow)
                    {
                        Id = "grdAccessHistoryGridtd_thCAHCompany",
                        HeaderId = "grdAccessHistoryGrid_thCAHCompany",
                    };
                    item_grdAccessHistoryGridRow.Columns.Add(item_grdAccessHistoryGridtd_thCAHCompany);
                    var txtCAHCompanyP2GenSAHCompanyName = InitializeCAHCompanyP2GenSAHCompanyNameElement(item_grdAccessHistoryGridtd_thCAHCompany, item, rowIdxAccessHistoryGrid);
                    item_grdAccessHistoryGridtd_thCAHCompany.Elements.Add(txtCAHCompanyP2GenSAHCompanyName);
                    var item_grdAccessHistoryGridtd_thCAHType = new MVCViewGridColumn(item_grdAccessHistoryGridRow)
                    {
                        Id = "grdAccessHistoryGridtd_thCAHType",
                        HeaderId = "grdAccessHistoryGrid_thCAHType",
                    };
                    item_grdAccessHistoryGridRow.Columns.Add(item_grdAccessHistoryGridtd_thCAHType);
                    var txtCAHTypeP2GenSAHType = InitializeCAHTypeP2GenSAHTypeElement(item_grdAccessHistoryGridtd_thCAHType, item, rowIdxAccessHistoryGrid);
                    item_grdAccessHistoryGridtd_thCAHType.Elements.Add(txtCAHTypeP2GenSAHType);
                    return item_grdAccessHistoryGridRow;
                });
                // Connects the list node to the per-item lambda. The generic arguments name both
                // the item node type and the underlying model type.
                _grdAccessHistoryGrid.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<UserAccessLoggingModelValueNode, UserAccessLoggingModel>(
                    Model.UserAccessLoggingList,
                    rowsCreator_grdAccessHistoryGrid);
                // The list node gets its identifier only when it is non-null and enabled;
                // otherwise NodeId is left as it was.
                if (!Object.ReferenceEquals(Model.UserAccessLoggingList, null) && Model.UserAccessLoggingList.IsEnabled)
                {
                    // The identifier wraps the list node itself and is named after the grid Id,
                    // "grdAccessHistoryGrid".
                    var modelElementIdentifier = new MVCViewElementNodeIdentifier(Model.UserAccessLoggingList)
                    {
                        Name = "grdAccessHistoryGrid"
                    };
                    Model.UserAccessLoggingList.NodeId = modelElementIdentifier;
                }
            }
        }
        #endregion
        #region SAHStartElementGeneration
        /// <summary>
        /// Called by the row lambda once per item. For row 3, both Id and Name become
        /// "dtmbSAHStart_3", and the element key is
        /// "Community.&lt;AREA_NAME&gt;.UserDisplay.dtmbSAHStart@".
        /// </summary>
        public virtual MVCViewDateTimeBox InitializeSAHStartElement(MVCViewElement cAHStartColumn, UserAccessLoggingModelValueNode item, int rowIdxAccessHistoryGrid)
        {
            var emptyToolTipCont = new StringValueWrapper("");
            // Value is read from item.Value.LoginDate once, here, while ValueNode re-reads it on
            // every invocation. IsEnabled = false makes the box read-only for every row.
            MVCViewDateTimeBox item_grdAccessHistoryGridRowdtmbSAHStart = new MVCViewDateTimeBox(String.Format("{2}.{0}.{1}.{4}@", AREA_NAME, "UserDisplay", "Community", "Users", "dtmbSAHStart"))
            {
                Controller = this,
                Id = String.Format("dtmbSAHStart_{0}", rowIdxAccessHistoryGrid),
                Name = String.Format("dtmbSAHStart_{0}", rowIdxAccessHistoryGrid),
                ValueNode = () => item.Value.LoginDate,
                IsEnabled = false,
                ParentElement = cAHStartColumn,
                Value = item.Value.LoginDate,
                HelpText = emptyToolTipCont,
                Title = emptyToolTipCont,
            };
            // Runs after the initializer so ValidateWorkingHours receives the fully configured box
            // along with the key "item_LoginDate". Its boolean result is wrapped and stored back
            // on the box.
            item_grdAccessHistoryGridRowdtmbSAHStart.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(item_grdAccessHistoryGridRowdtmbSAHStart, "item_LoginDate"));
            // The node identifier is set only when the item has a value, LoginDate is non-null and
            // LoginDate is enabled.
            if (item.HasValue && !Object.ReferenceEquals(item.Value.LoginDate, null) && item.Value.LoginDate.IsEnabled)
            {
                // The identifier gets a row-specific name, for example "dtmbSAHStart_txt_3" for
                // row 3, which differs from the box's own Id "dtmbSAHStart_3".
                var dtmbrdAccessHistoryGridSource_txt = new MVCViewElementNodeIdentifier(item.Value.LoginDate) { Name = String.Format("dtmbSAHStart_txt_{0}", rowIdxAccessHistoryGrid) };
                item.Value.LoginDate.NodeId = dtmbrdAccessHistoryGridSource_txt;
            }
            // The caller adds the returned box to the start cell's Elements.
            return item_grdAccessHistoryGridRowdtmbSAHStart;
        }
        #endregion
    }
}
