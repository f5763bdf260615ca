/*
 * Builds, once per controller instance, the view elements for two parts of the opportunities
 * widget configuration page: a multi-select, paginated grid of markets bound to
 * Model.MarketplaceList, and a nested table that holds the company filter checkbox and its label.
 * Each Initialize method first checks its backing field for null, so repeat calls keep the
 * elements already built. Table builders call a child's initializer first and then add that
 * child's field to their own collection, so the field is set before it is added. Grid rows are
 * made by a row creator delegate that ticks a row's checkbox when its market code is in
 * Model.SelectedMarketplace.
 */
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using AlneDex.Mvc.Community.Tendering.Controllers;
using AlneDex.Mvc.Community.Tendering.Models;
using System;
using AlneDex.Mvc.Community.Administration.Models;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    /// <summary>
    /// Abstract OpportunitiesWidgetConfigurationControllerGenerated class
    /// </summary>
    public abstract partial class OpportunitiesWidgetConfigurationControllerGenerated : CommunityControllerBase<OpportunitiesWidgetConfigurationModel>
    {
        #region AREA_OpportunitiesWidgetConfiguration gridgrdMarketplaceConfigurationsGrid

        /// <summary>
        /// Sets up the marketplace grid with its paginator, two header columns and a row creator,
        /// and gives the market list a node identifier when that list is enabled; it does nothing
        /// if the grid already exists.
        /// </summary>
        public virtual void InitializeMarketplaceConfigurationsGridElement()
        {
            if (_grdMarketplaceConfigurationsGrid == null)
            {
                // One empty wrapper instance serves as both the grid's HelpText and its Title.
                StringValueWrapper emptyString = new StringValueWrapper("");
                // Initialize Grid
                this._grdMarketplaceConfigurationsGrid = new MVCViewGrid("Community.Tendering.OpportunitiesWidgetConfiguration.grdMarketplaceConfigurationsGrid")
                {
                    Controller = this,
                    Id = "grdMarketplaceConfigurationsGrid",
                    ValueNode = () => this.Model.MarketplaceList,
                    Width = new Unit("50%"),
                    ParentElement = _tdMarketplaceCell,
                    HelpText = emptyString,
                    Title = emptyString,
                    TableCssClass = "VortalGrid",
                    IsSelectable = true,
                    IsMultiSelection = true
                };

                // A paginator is attached only when the market list has a value, because its page
                // data comes from that value's ChildNodesCount and HasMoreChildNodes; page changes
                // post back to the MarketplaceConfigurationsGridGoToPage action of the
                // OpportunitiesWidgetConfiguration controller in this area.
                if (this.Model.MarketplaceList.Value != null)
                {
                    MVCViewNumberedPaginatorGrid mvcViewPaginatorGrid =
                        new MVCViewNumberedPaginatorGrid(this.Model.MarketplaceList.Value.ChildNodesCount, this.Model.MarketplaceList.Value.HasMoreChildNodes, this._grdMarketplaceConfigurationsGrid)
                        {
                            PostBackTrigger = new MVCViewElementPostBackTrigger
                            {
                                AreaName = AREA_NAME,
                                ActionName = "MarketplaceConfigurationsGridGoToPage",
                                ControllerName = "OpportunitiesWidgetConfiguration"
                            }
                        };

                    // The paginator is both added to the grid's paginator list and set as the
                    // active one.
                    _grdMarketplaceConfigurationsGrid.Paginators.Add(mvcViewPaginatorGrid);

                    _grdMarketplaceConfigurationsGrid.ActivePaginator = mvcViewPaginatorGrid;
                }

                // Grid Header Columns

                MVCViewGridHeaderColumn grdMarketplaceConfigurationsGridcheckHeaderColumn = new MVCViewGridHeaderColumn("checkHeaderColumn") { Id = "grdMarketplaceConfigurationsGrid_thCheck", Text = new StringValueWrapper(string.Empty), DisplayOrderBy = false, Width = new Unit("5%") };
                // The selection header has empty text, 5% width and no ordering; its Id is the
                // HeaderId that every row's check cell points to.
                this._grdMarketplaceConfigurationsGrid.HeaderColumns.Add(grdMarketplaceConfigurationsGridcheckHeaderColumn);

                // The name header's Id is the HeaderId used by each row's name cell, which pairs
                // header and body cells.
                MVCViewGridHeaderColumn grdMarketplaceConfigurationsGridMarketplaceConfigurationNameColumnHeaderColumn = new MVCViewGridHeaderColumn("Community.Tendering.OpportunitiesWidgetConfiguration.tdMarketplaceConfigurationNameColumnP2Gen@") { Id = "grdMarketplaceConfigurationsGrid_thMarketplaceConfigurationNameColumn", Text = new StringValueWrapper("Markets"), DisplayOrderBy = false };
                grdMarketplaceConfigurationsGridMarketplaceConfigurationNameColumnHeaderColumn.Attributes.Add("style", "text-align:left;");
                this._grdMarketplaceConfigurationsGrid.HeaderColumns.Add(grdMarketplaceConfigurationsGridMarketplaceConfigurationNameColumnHeaderColumn);

                #region grdMarketplaceConfigurationsGrid Row Creator

                // The delegate gets a row index and a market value node and returns one row with
                // two cells: the selection cell and the name cell.
                MVCViewGridRowCreator<MarketModelValueNode> grdMarketplaceConfigurationsGridRowCreator =
                    new MVCViewGridRowCreator<MarketModelValueNode>((rowIdxMarketplaceConfigurationsGrid, item) =>
                    {
                        MVCViewGridRow grdMarketplaceConfigurationsGridRow = new MVCViewGridRow(this._grdMarketplaceConfigurationsGrid, rowIdxMarketplaceConfigurationsGrid);

                        grdMarketplaceConfigurationsGridRow.Controller = this;
                        // Each row takes the grid's visibility at the moment the row is created.
                        grdMarketplaceConfigurationsGridRow.IsVisible = _grdMarketplaceConfigurationsGrid.IsVisible;

                    #region grdMarketplaceConfigurationsGrid Cells

                    #region Check checktdCheckColumn

                    // The GridSelectionCell class marks this cell as the row selection cell; it
                    // holds the checkbox and the hidden row value.
                    MVCViewGridColumn checktdCheckColumn = new MVCViewGridColumn(grdMarketplaceConfigurationsGridRow) { Id = "grdMarketplaceConfigurationsGrid_tdCheck", HeaderId = "grdMarketplaceConfigurationsGrid_thCheck", CssClass = "GridSelectionCell" };

                    #region chkCheck

                    // The Id gets the row index as suffix so it is unique per row, while the Name
                    // is the same for every row, so all ticked boxes post under one field name.
                    MVCViewCheckBox grdMarketplaceConfigurationsGridchkCheck =
                        new MVCViewCheckBox
                        {
                            Id = string.Format("grdMarketplaceConfigurationsGrid_chkCheck_{0}", rowIdxMarketplaceConfigurationsGrid),
                            IsVisible = BooleanValueWrapper.TRUE,
                            Name = "grdMarketplaceConfigurationsGrid_chkCheck",
                            IsChecked = this.Model.SelectedMarketplace.HasValue && this.Model.SelectedMarketplace.Value.Any(obj => obj.Value.Equals(item.Value.Code.Value)),
                            Controller = this,
                        };
                    
                    checktdCheckColumn.Elements.Add(grdMarketplaceConfigurationsGridchkCheck);

                    #endregion


                    #region Value

                    // The hidden field carries the market's code next to the checkbox, with a
                    // shared Name and a per-row Id, so the posted data can link each row to its
                    // market.
                    MVCViewHidden grdMarketplaceConfigurationsGridhdfRowValue =
                        new MVCViewHidden
                        {
                            Id = string.Format("grdMarketplaceConfigurationsGrid_tdCheck_{0}_chkCheck_hdfRowValue", rowIdxMarketplaceConfigurationsGrid),
                            Name = "grdMarketplaceConfigurationsGrid_hdfRowValue",
                            Value = item.Value.Code,
                            Controller = this
                        };
                    
                    checktdCheckColumn.Elements.Add(grdMarketplaceConfigurationsGridhdfRowValue);

                    #endregion

                    // The check cell is added to the row before the name cell, which sets the
                    // order of the cells.
                    grdMarketplaceConfigurationsGridRow.Columns.Add(checktdCheckColumn);

                    #endregion

                    #region tdMarketplaceConfigurationNameColumn

                    MVCViewGridColumn grdMarketplaceConfigurationsGridtdMarketplaceConfigurationNameColumn =
                        new MVCViewGridColumn(grdMarketplaceConfigurationsGridRow)
                        {
                            Id = "grdMarketplaceConfigurationsGridtd_thMarketplaceConfigurationNameColumn",
                            HeaderId = "grdMarketplaceConfigurationsGrid_thMarketplaceConfigurationNameColumn",
                        };

                    // Left alignment matches the style set on the name header column.
                    grdMarketplaceConfigurationsGridtdMarketplaceConfigurationNameColumn.Attributes.Add("style", "text-align:left;");

                    grdMarketplaceConfigurationsGridRow.Columns.Add(grdMarketplaceConfigurationsGridtdMarketplaceConfigurationNameColumn);

                    // The name span is built by a separate virtual method, so a subclass can
                    // change how the name is shown without rebuilding the row.
                    MVCViewSpan grdMarketplaceConfigurationsGridspnMarketplaceConfigurationNameElement = InitializeMarketplaceConfigurationNameColumnP2GenMarketplaceConfigurationNameElement(grdMarketplaceConfigurationsGridtdMarketplaceConfigurationNameColumn, item, rowIdxMarketplaceConfigurationsGrid);
                    grdMarketplaceConfigurationsGridtdMarketplaceConfigurationNameColumn.Elements.Add(grdMarketplaceConfigurationsGridspnMarketplaceConfigurationNameElement);

                    #endregion

                    #endregion

                        return grdMarketplaceConfigurationsGridRow;
                    });

                #endregion

                // The row creator is tied to MarketplaceList, so rows are made from that
                // collection's market nodes through the delegate above.
                this._grdMarketplaceConfigurationsGrid.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<MarketModelValueNode, MarketModel>(this.Model.MarketplaceList, grdMarketplaceConfigurationsGridRowCreator);
                // Only a non-null, enabled market list gets a node identifier, and that identifier
                // is named after the grid.
                if (!object.ReferenceEquals(this.Model.MarketplaceList, null) && this.Model.MarketplaceList.IsEnabled)
                {
                    MVCViewElementNodeIdentifier grdMarketplaceConfigurationsGridNodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.MarketplaceList);
                    grdMarketplaceConfigurationsGridNodeIdentifier.Name = "grdMarketplaceConfigurationsGrid";
                    this.Model.MarketplaceList.NodeId = grdMarketplaceConfigurationsGridNodeIdentifier;
                }
            }
        }

        /// <summary>
        /// Builds the span that shows one market's name. Its Id ends with the row index, and its
        /// parent is the given name cell.
        /// </summary>
        public virtual MVCViewSpan InitializeMarketplaceConfigurationNameColumnP2GenMarketplaceConfigurationNameElement(MVCViewElement marketplaceConfigurationNameColumnColumn, MarketModelValueNode item, int rowIdxMarketplaceConfigurationsGrid)
        {
            MVCViewSpan tdMarketplaceConfigurationNameColumnP2GenMarketplaceConfigurationNameElement = new MVCViewSpan
            {
                Controller = this,
                Id = string.Format("tdMarketplaceConfigurationNameColumnP2Gen_spnMarketplaceConfigurationName_{0}", rowIdxMarketplaceConfigurationsGrid),
                ParentElement = marketplaceConfigurationNameColumnColumn
            };

            // The text is the market's Name wrapper when both the item and its Name have values;
            // in any other case it is null, and the span has no text.
            tdMarketplaceConfigurationNameColumnP2GenMarketplaceConfigurationNameElement.Text = item.HasValue && item.Value.Name.HasValue ?
                                                                                                item.Value.Name   :
                                                                                                null;

            // A null text fails this type check, so only a format wrapper leads to the
            // data-sentencevalues attribute.
            if (tdMarketplaceConfigurationNameColumnP2GenMarketplaceConfigurationNameElement.Text is StringFormatValueWrapper)
            {
                List<Object> paramValues = new List<Object>();
                // Each format parameter becomes one object with an empty SentenceValue and the
                // parameter's value as SentenceParamValue; for example, parameters "X" and one
                // with no value give two entries whose SentenceParamValue are "X" and an empty
                // string.
                foreach (IValueWrapper<string> paramValue in (tdMarketplaceConfigurationNameColumnP2GenMarketplaceConfigurationNameElement.Text as StringFormatValueWrapper).Values)
                {
                    paramValues.Add(new { SentenceValue = string.Empty, SentenceParamValue = paramValue.HasValue ? paramValue.Value : string.Empty});
                }

                // The list is serialized as JSON made for an HTML attribute and stored on the
                // span.
                tdMarketplaceConfigurationNameColumnP2GenMarketplaceConfigurationNameElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(paramValues);
            }

            return tdMarketplaceConfigurationNameColumnP2GenMarketplaceConfigurationNameElement;
        }

        #endregion

        #region AREA_OpportunitiesWidgetConfiguration contexttblCompaniesContext table

        /// <summary>
        /// Builds the companies context table inside the opportunities context fieldset, with the
        /// company check row first and the company display row second.
        /// </summary>
        public virtual void InitializetblCompaniesContextElement()
        {
            if (_tbltblCompaniesContext == null)
            {
                //TABLE
                this._tbltblCompaniesContext = new MVCViewTable
                {
                    Controller = this,
                    Id = "tbltblCompaniesContext",
                    CssClass = "Form",
                    ParentElement = this._fdsfsOpportunitiesContext
                };

                // The child collection must exist before the rows below are added to it.
                this._tbltblCompaniesContext.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                //TABLE ROWS
                InitializetblCompaniesContextRow1CompaniesCheckElement();
                // Adding the rows in this order sets their order in the table.
                this._tbltblCompaniesContext.ChildElements.Add(this._tbltblCompaniesContextTrRow1CompaniesCheck);

                InitializetblCompaniesContextRow2CompaniesDisplayElement();
                this._tbltblCompaniesContext.ChildElements.Add(this._tbltblCompaniesContextTrRow2CompaniesDisplay);
            }
        }

        #region Row1CompaniesCheck

        /// <summary>
        /// Creates the first row of the companies context table and its only cell, parented to that
        /// table.
        /// </summary>
        public virtual void InitializetblCompaniesContextRow1CompaniesCheckElement()
        {
            if (_tbltblCompaniesContextTrRow1CompaniesCheck == null)
            {
                this._tbltblCompaniesContextTrRow1CompaniesCheck = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "tbltblCompaniesContext_trRow1CompaniesCheck",
                    ParentElement = this._tbltblCompaniesContext
                };

                // The cell collection is created before the cell is added.
                this._tbltblCompaniesContextTrRow1CompaniesCheck.Cells = new MVCViewTableCellCollection();

                InitializetblCompaniesContextRow1CompaniesCheckCell1Element();
                this._tbltblCompaniesContextTrRow1CompaniesCheck.Cells.Add(this._tbltblCompaniesContextTrRow1CompaniesCheckTdCell1);
            }
        }

        #region tdCell1

        /// <summary>
        /// Creates the one cell of the first row, which holds the nested filter-by-company table.
        /// </summary>
        public virtual void InitializetblCompaniesContextRow1CompaniesCheckCell1Element()
        {
            if (_tbltblCompaniesContextTrRow1CompaniesCheckTdCell1 == null)
            {
                this._tbltblCompaniesContextTrRow1CompaniesCheckTdCell1 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "tbltblCompaniesContext_trRow1CompaniesCheck_tdCell1",
                    ParentElement = this._tbltblCompaniesContextTrRow1CompaniesCheck
                };

                this._tbltblCompaniesContextTrRow1CompaniesCheckTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The nested table is built here with this cell as its parent, then added as the
                // cell's only child.
                InitializetblFilterByCompanyElement();
                this._tbltblCompaniesContextTrRow1CompaniesCheckTdCell1.ChildElements.Add(this._tbltblFilterByCompany);

            }
        }

        #region tblFilterByCompany

        /// <summary>
        /// Builds the nested full-width table that holds the filter-by-company row.
        /// </summary>
        public virtual void InitializetblFilterByCompanyElement()
        {
            if (_tbltblFilterByCompany == null)
            {
                //TABLE
                this._tbltblFilterByCompany = new MVCViewTable
                {
                    Controller = this,
                    Id = "tbltblFilterByCompany",
                    CssClass = "FullWidth",
                    ParentElement = this._tbltblCompaniesContextTrRow1CompaniesCheckTdCell1
                };

                this._tbltblFilterByCompany.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                //TABLE ROWS
                InitializetblFilterByCompanyRow1CompaniesCheckElement();
                // This table has a single row.
                this._tbltblFilterByCompany.ChildElements.Add(this._tbltblFilterByCompanyTrRow1CompaniesCheck);
            }
        }

        #region Row1CompaniesCheck

        /// <summary>
        /// Creates the single row of the filter-by-company table; its only cell is the ByCompany
        /// field cell.
        /// </summary>
        public virtual void InitializetblFilterByCompanyRow1CompaniesCheckElement()
        {
            if (_tbltblFilterByCompanyTrRow1CompaniesCheck == null)
            {
                this._tbltblFilterByCompanyTrRow1CompaniesCheck = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "tbltblFilterByCompany_trRow1CompaniesCheck",
                    ParentElement = this._tbltblFilterByCompany
                };

                this._tbltblFilterByCompanyTrRow1CompaniesCheck.Cells = new MVCViewTableCellCollection();

                InitializeByCompanyElement();
                this._tbltblFilterByCompanyTrRow1CompaniesCheck.Cells.Add(this._tdByCompany);
            }
        }

        #region ByCompany

        /// <summary>
        /// Builds the Field cell that holds the company filter checkbox and its label.
        /// </summary>
        public virtual void InitializeByCompanyElement()
        {
            if (_tdByCompany == null)
            {
                this._tdByCompany = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "tdByCompany",
                    CssClass = "Field",
                    ParentElement = this._tbltblFilterByCompanyTrRow1CompaniesCheck
                };

                this._tdByCompany.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The checkbox is added before the label, so it comes first in the cell.
                InitializechkFilterByCompanyElement();
                this._tdByCompany.ChildElements.Add(this._chkchkFilterByCompany);

                InitializelblFilterByCompanyElement();
                this._tdByCompany.ChildElements.Add(this._lbllblFilterByCompany);
            }
        }

        #endregion

        #endregion

        #endregion

        #endregion

        #endregion

        #endregion
    }
}
