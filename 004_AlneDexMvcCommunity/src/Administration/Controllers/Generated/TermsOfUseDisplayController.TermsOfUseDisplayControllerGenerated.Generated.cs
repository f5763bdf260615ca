/*
 * Builds the read-only grid that lists the versions held in Model.TermsVersions, with paging, four
 * header columns and one row per version. InitializeVersionsGridElement creates the grid once and
 * stores it in _grdVersionsGrid. It adds two paginators that post back to VersionsGridGoToPage,
 * then the header cells, then a row-creator lambda. For each item, that lambda builds four cells
 * and fills each one through a virtual Initialize method that receives the cell, the item and the
 * row index. Grid, row and element ids carry the row index, and enabled model nodes get an
 * MVCViewElementNodeIdentifier so each node is linked to a named element.
 */
using System;
using System.Collections.Generic;
using AlneDex.Mvc.Community.Administration.Models;
using Fenlalio.CommonLibrary.DataAccessLayer;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Conditions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Enums;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ModelBinding;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using System.Net.Configuration;
using Fenlalio.CommonLibrary.Common.Types;
using AlneDex.Services.Community.Contracts;
using Fenlalio.Translator.Mvc;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewState;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.TreeView;

namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
    public abstract partial class TermsOfUseDisplayControllerGenerated : CommunityControllerBase<TermsOfUseDisplayModel>
    {
        #region ------------ VersionsGrid ---------------
        
        /// <summary>
        /// Does all its work only while _grdVersionsGrid is null, so calling it again keeps the
        /// grid built by the first call. _divVersionsGridDiv is read as the parent when the grid is
        /// created, so that field has to be set before this runs for the grid to have a parent.
        /// </summary>
        public virtual void InitializeVersionsGridElement()
        {
            // The same empty wrapper instance is used as both HelpText and Title, so the grid
            // shows no help text and no title.
            var helpTextWrapper = new StringValueWrapper("");
            #region Grid
            
            if (_grdVersionsGrid == null)
            {
        
                // ValueNode is a lambda over Model, so the grid reads Model.TermsVersions when it
                // evaluates the lambda, not at construction time. IsSelectable false means rows
                // offer no selection.
                _grdVersionsGrid = new MVCViewGrid("Community.Administration.TermsOfUseDisplay.grdVersionsGrid")
                {
                    Controller = this,
                    Id = "grdVersionsGrid",
                    ValueNode = () => Model.TermsVersions,
                    ParentElement =  _divVersionsGridDiv,
                    HelpText = helpTextWrapper,
                    Title = helpTextWrapper,
                    TableCssClass = "FenlalioGrid",
                    IsSelectable = false
                };
                #region Pager
        
                // Model.TermsVersions is dereferenced here without a null check, so it must
                // already be non-null. When its Value is null, no paginator is added and the grid
                // has none.
                if (Model.TermsVersions.Value != null)
                {
                    // The numbered paginator is sized from the collection's ChildNodesCount and
                    // HasMoreChildNodes flag. Its post-back trigger targets the
                    // VersionsGridGoToPage action of the TermsOfUseDisplay controller in this
                    // area.
                    var versionsGridPaginator = new MVCViewNumberedPaginatorGrid(Model.TermsVersions.Value.ChildNodesCount, Model.TermsVersions.Value.HasMoreChildNodes, _grdVersionsGrid);
                    versionsGridPaginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    versionsGridPaginator.PostBackTrigger.AreaName = AREA_NAME;
                    versionsGridPaginator.PostBackTrigger.ActionName = "VersionsGridGoToPage";
                    versionsGridPaginator.PostBackTrigger.ControllerName = "TermsOfUseDisplay";
                    _grdVersionsGrid.Paginators.Add(versionsGridPaginator);
                    // This assignment is overwritten a few lines later, but the numbered paginator
                    // stays in the Paginators list.
                    _grdVersionsGrid.ActivePaginator = versionsGridPaginator;

                    // The gradual-bind paginator uses the same count, more-nodes flag and
                    // post-back action as the numbered one, so both request pages through
                    // VersionsGridGoToPage.
                    var gradualPaginatorVersionsGrid = new MVCViewGradualBindPaginatorGrid(Model.TermsVersions.Value.ChildNodesCount, Model.TermsVersions.Value.HasMoreChildNodes, _grdVersionsGrid);
                    gradualPaginatorVersionsGrid.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    gradualPaginatorVersionsGrid.PostBackTrigger.AreaName = AREA_NAME;
                    gradualPaginatorVersionsGrid.PostBackTrigger.ActionName = "VersionsGridGoToPage";
                    gradualPaginatorVersionsGrid.PostBackTrigger.ControllerName = "TermsOfUseDisplay";
                    _grdVersionsGrid.Paginators.Add(gradualPaginatorVersionsGrid);
                    // It is assigned last, so the gradual-bind paginator ends up as the active
                    // one.
                    _grdVersionsGrid.ActivePaginator = gradualPaginatorVersionsGrid;
        
                }
                #endregion
                #region Columns

                    // Headers are added in the same order as the cells that the row creator
                    // builds: version name, publish date, status, then detail link. Each cell
                    // points to its header through HeaderId, so a renamed header Id must also be
                    // changed in the matching cell.
                    var cNameP2GenheaderVersionsGrid = new MVCViewGridHeaderColumn("Community.Administration.TermsOfUseDisplay.tdCNameP2Gen@")
                    {
                        Id = "grdVersionsGrid_thCName",
                        Text = new StringValueWrapper("Version"),
                        DisplayOrderBy = false
                    };
                    _grdVersionsGrid.HeaderColumns.Add(cNameP2GenheaderVersionsGrid);

                    var cDateP2GenheaderVersionsGrid = new MVCViewGridHeaderColumn("Community.Administration.TermsOfUseDisplay.tdCDateP2Gen@")
                    {
                        Id = "grdVersionsGrid_thCDate",
                        Text = new StringValueWrapper("Publish Date"),
                        DisplayOrderBy = false
                    };
                    _grdVersionsGrid.HeaderColumns.Add(cDateP2GenheaderVersionsGrid);

                    var cStatusP2GenheaderVersionsGrid = new MVCViewGridHeaderColumn("Community.Administration.TermsOfUseDisplay.tdCStatusP2Gen@")
                    {
                        Id = "grdVersionsGrid_thCStatus",
                        Text = new StringValueWrapper("Status"),
                        DisplayOrderBy = false
                    };
                    _grdVersionsGrid.HeaderColumns.Add(cStatusP2GenheaderVersionsGrid);

                    // The detail column has no resource key and empty text, so it shows an
                    // unlabeled header above the link cells.
                    var cDetailheaderVersionsGrid = new MVCViewGridHeaderColumn(null)
                    {
                        Id = "grdVersionsGrid_thCDetail",
                        Text = new StringValueWrapper(string.Empty),
                        DisplayOrderBy = false
                    };
                    _grdVersionsGrid.HeaderColumns.Add(cDetailheaderVersionsGrid);


                #endregion
                #region Row Creation
        
                        // The lambda is called once per collection item with its row index and
                        // returns a fully built row. The four columns are added in header order,
                        // and each cell gets its content from an overridable Initialize method.
                        var genRowCreatorVersionsGrid = new MVCViewGridRowCreator<TermsOfUseGetVersionsByIdQueryResultSetModelValueNode>(
                        (rowIdxVersionsGrid, item) =>
                        {
                            var rowVersionsGrid = new MVCViewGridRow(_grdVersionsGrid, rowIdxVersionsGrid)
                            {
                                Controller = this
                            };
                            // Visibility is copied from the grid when the row is created, so
                            // changing the grid's visibility later does not reach rows that
                            // already exist.
                            rowVersionsGrid.IsVisible = _grdVersionsGrid.IsVisible;
                            #region cName Column
            
                            #region td Column
                            var tdCNameP2GenColumn = new MVCViewGridColumn(rowVersionsGrid)
                             { 
                                 Id = "grdVersionsGridtd_thCName",
                                 HeaderId =  "grdVersionsGrid_thCName"
                              };
                            rowVersionsGrid.Columns.Add(tdCNameP2GenColumn);
                            #region SName Element
                            // The span's id carries the row index, so every row gets a distinct
                            // element.
                            var spnSNameP2GenElement = InitializeCNameP2GenSNameElement(tdCNameP2GenColumn, item, rowIdxVersionsGrid);
                            tdCNameP2GenColumn.Elements.Add(spnSNameP2GenElement);
                            #endregion
        
                            #endregion
            
                            #endregion
                            #region cDate Column
            
                            #region td Column
                            var tdCDateP2GenColumn = new MVCViewGridColumn(rowVersionsGrid)
                             { 
                                 Id = "grdVersionsGridtd_thCDate",
                                 HeaderId =  "grdVersionsGrid_thCDate"
                              };
                            rowVersionsGrid.Columns.Add(tdCDateP2GenColumn);
                            #region SDate Element
                            var dtmbSDateElement = InitializeSDateElement(tdCDateP2GenColumn, item, rowIdxVersionsGrid);
                            tdCDateP2GenColumn.Elements.Add(dtmbSDateElement);
                            #endregion
        
                            #endregion
            
                            #endregion
                            #region cStatus Column
            
                            #region td Column
                            var tdCStatusP2GenColumn = new MVCViewGridColumn(rowVersionsGrid)
                             { 
                                 Id = "grdVersionsGridtd_thCStatus",
                                 HeaderId =  "grdVersionsGrid_thCStatus"
                              };
                            rowVersionsGrid.Columns.Add(tdCStatusP2GenColumn);
                            #region SStatus Element
                            var spnSStatusP2GenElement = InitializeCStatusP2GenSStatusElement(tdCStatusP2GenColumn, item, rowIdxVersionsGrid);
                            tdCStatusP2GenColumn.Elements.Add(spnSStatusP2GenElement);
                            #endregion
        
                            #endregion
            
                            #endregion
                            #region cDetail Column
            
                            #region td Column
                            var tdCDetailColumn = new MVCViewGridColumn(rowVersionsGrid)
                             { 
                                 Id = "grdVersionsGridtd_thCDetail",
                                 HeaderId =  "grdVersionsGrid_thCDetail"
                              };
                            rowVersionsGrid.Columns.Add(tdCDetailColumn);
                            #region Link Element
                            // The link content comes from InitializeDetailLinkP3GenElement, which
                            // receives the same cell, item and row index as the other
                            // initializers.
                            var lnkDetailLinkP3GenElement = InitializeDetailLinkP3GenElement(tdCDetailColumn, item, rowIdxVersionsGrid);
                            tdCDetailColumn.Elements.Add(lnkDetailLinkP3GenElement);
                            #endregion
        
                            #endregion
            
                            #endregion
                           
                         
                            return rowVersionsGrid;
                        });
                    #endregion
                    // The rows creator receives the TermsVersions node as it is at this moment,
                    // together with the per-item lambda, and applies the lambda to each item.
                    _grdVersionsGrid.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<TermsOfUseGetVersionsByIdQueryResultSetModelValueNode, TermsOfUseGetVersionsByIdQueryResultSetModel>(Model.TermsVersions , genRowCreatorVersionsGrid) ;
                    #region Node Identification
                    // The grid-level node identifier, named after the grid id, is attached only
                    // when the collection node exists and is enabled.
                    if (!ReferenceEquals(Model.TermsVersions, null) && Model.TermsVersions.IsEnabled)
                    {
                        var nodeIdUpdateDeleteGrid = new MVCViewElementNodeIdentifier(Model.TermsVersions);
                        nodeIdUpdateDeleteGrid.Name = "grdVersionsGrid";
                        Model.TermsVersions.NodeId = nodeIdUpdateDeleteGrid;
                    }
                    #endregion
            }
            #endregion
        }
        /// <summary>
        /// Initializes the SName element for cName
        /// </summary>
        public virtual MVCViewSpan InitializeCNameP2GenSNameElement(MVCViewElement cNameColumn, TermsOfUseGetVersionsByIdQueryResultSetModelValueNode item, int rowIdxVersionsGrid)
        {
            // Example: at row index 3 the id is "tdCNameP2Gen_spnSName_3". The span's ValueNode
            // lambda reads item.Value.Name whenever it is evaluated.
            var spnSNameP2GenElement = new MVCViewSpan(null) { Controller = this, Id = $"tdCNameP2Gen_spnSName_{rowIdxVersionsGrid}", ValueNode = () => item.Value.Name, ParentElement = cNameColumn };
            // The text is null when the item has no value or its Name has no value, so such rows
            // render an empty span.
            spnSNameP2GenElement.Text = item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null;
            // When the text is a format wrapper, each of its values is serialized into the
            // data-sentencevalues HTML attribute as an object with an empty type, and a value
            // without a value is sent as an empty string.
            if (spnSNameP2GenElement.Text is StringFormatValueWrapper)
            {
                List<object> valuesList = new List<object>();
                var textWrapper = spnSNameP2GenElement.Text as StringFormatValueWrapper;
                foreach(var value in textWrapper.Values)
                {
                    valuesList.Add(new { type = "", value = value.HasValue ? value.Value : string.Empty });
                }

                spnSNameP2GenElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(valuesList);
            }
            // The node is linked only when the item has a value and Name is non-null and enabled,
            // and the identifier's name equals the span's id.
            if (item.HasValue && item.Value.Name != null && item.Value.Name.IsEnabled) { 
                var nodeId = new MVCViewElementNodeIdentifier(item.Value.Name);
                nodeId.Name = $"tdCNameP2Gen_spnSName_{rowIdxVersionsGrid}";
                item.Value.Name.NodeId = nodeId;
            }
            return spnSNameP2GenElement;
        }
        /// <summary>
        /// Initializes the SDate element for cDate
        /// </summary>
        public virtual MVCViewDateTimeBox InitializeSDateElement(MVCViewElement cDateColumn, TermsOfUseGetVersionsByIdQueryResultSetModelValueNode item, int rowIdxVersionsGrid)
        {
            // Help text and title share one empty wrapper, as they do on the grid.
            var helpTextWrapper = new StringValueWrapper("");
            // IsEnabled false makes the date box display-only. Id and Name both end with the row
            // index, and Value is taken from the item's PublishDate when the box is built.
            var dtmbSDateDataPickerElement = new MVCViewDateTimeBox("Community.Administration.TermsOfUseDisplay.dtmbSDate@"){
                Controller = this,
                Id = $"dtmbSDate_{rowIdxVersionsGrid}",
                Name = $"dtmbSDate_{rowIdxVersionsGrid}",
                ValueNode = () => item.Value.PublishDate,
                IsEnabled = false,
                ParentElement =  cDateColumn,
                HelpText = helpTextWrapper,
                Title = helpTextWrapper,
                Value = item.Value.PublishDate                                };
            // ValidateWorkingHours is evaluated once, here, for this box under the key
            // "item_PublishDate", and the box stores the boolean result in a wrapper.
            dtmbSDateDataPickerElement.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(dtmbSDateDataPickerElement, "item_PublishDate"));
            if (item.HasValue && item.Value.PublishDate != null && item.Value.PublishDate.IsEnabled) { 
                var nodeId = new MVCViewElementNodeIdentifier(item.Value.PublishDate);
                // The identifier name includes a "_txt_" segment that the element Id lacks. For
                // example, at row 0 the name is "dtmbSDate_txt_0" while the Id is "dtmbSDate_0".
                nodeId.Name = $"dtmbSDate_txt_{rowIdxVersionsGrid}";
                item.Value.PublishDate.NodeId = nodeId;
            }
            return dtmbSDateDataPickerElement;
        }
        #endregion

    }
}
