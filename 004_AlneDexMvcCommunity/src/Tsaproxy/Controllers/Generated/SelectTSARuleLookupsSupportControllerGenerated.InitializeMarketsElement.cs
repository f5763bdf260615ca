/*
 * Builds, on first request, two grids for a lookup-selection form: one over the model's Markets
 * collection and one over its PPCatalogs collection, both placed in the same parent table cell.
 * Each grid gets a name header and an empty select header, plus a row creator that turns each
 * collection item into a row holding a name span and a select link. For markets, the span and link
 * come from the two element methods below, and the link calls the controller's Select action by
 * AJAX GET with the item's Id. The grids are kept in the _grdMarkets and _grdPPCatalogs fields,
 * and each is tagged on the model collection through a node identifier.
 */
namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
    using System;
    using System.Web.Mvc;
    using AlneDex.Mvc.Community.Tsaproxy.Controllers;
    using AlneDex.Mvc.Community.Tsaproxy.Models;
    using AlneDex.Services.Community.Contracts;
    using AlneDex.Services.Community.Contracts.AdministrationService;
    using AlneDex.Services.Community.Contracts.TenderingService;
    using Fenlalio.CommonLibrary.Common.Types;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using Fenlalio.CommonLibrary.Services.Errors;
    using FenlalioServices = Fenlalio.CommonLibrary.Services;
    using Fenlalio.CommonLibrary.Services.Queries;
    using Fenlalio.CommonLibrary.Services.ServiceTypes;
    using Fenlalio.Translator.Mvc.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.Translator.Services.Contracts.WordService;
    using Fenlalio.CommonLibrary.Common.Extensions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements.Providers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using AlneDex.Mvc.Community.Validators;
    using FenlalioUtilities = Fenlalio.CommonLibrary.Utilities;
    using FenlalioHelpers = Fenlalio.CommonLibrary.Helpers;
    using FenlalioMVC = Fenlalio.CommonLibrary.MvcLib;
    using FenlalioMVCViewElements = Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using FenlalioMVCTriggers = Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using FenlalioMVCViewElementsElements = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using FenlalioMVCExpressions = Fenlalio.CommonLibrary.MvcLib.Expressions;
    using FenlalioMVCTreeModel = Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using FenlalioMVCRoutes = Fenlalio.CommonLibrary.MvcLib.Routes;

    public abstract partial class SelectTSARuleLookupsSupportControllerGenerated : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCSupportControllerBase<AlneDex.Mvc.Community.Tsaproxy.Models.TSARuleEditModel>
    {
        /// <summary>
        /// Runs its body only while _grdMarkets is null, so repeated calls keep the first grid. The
        /// row creator is built from the Markets collection read at that moment. ValueNode and
        /// IsVisible are lambdas, so they read the model again each time they are evaluated.
        /// </summary>
        public virtual void InitializeMarketsElement()
        {
            if (_grdMarkets == null)
            {
                // One empty wrapper instance serves as both HelpText and Title of the grid.
                StringValueWrapper empty = new StringValueWrapper(string.Empty);

                _grdMarkets = new MVCViewGrid("Community.Tsaproxy.SelectTSARuleLookups.grdMarkets")
                {
                    Controller = this,
                    Id = "grdMarkets",
                    ValueNode = () => this.Model.Markets,
                    IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.CurrentPerspective_SelectTSARuleLookups.Equals(TSARuleEditSelectTSARuleLookupsPerspectiveEnum.Market)),
                    ParentElement = this._frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrRow2TdCell1,
                    HelpText = empty,
                    Title = empty,
                    TableCssClass = "FenlalioGrid",
                    IsSelectable = false
                };
                // The Id here must stay equal to the HeaderId given to the matching row column
                // below ("grdMarkets_thMarketNameCol"). Renaming one without the other breaks the
                // pairing of cell and header.
                MVCViewGridHeaderColumn _grdMarketstd_thMarketNameColHeader = new MVCViewGridHeaderColumn("Community.Tsaproxy.SelectTSARuleLookups.tdMarketNameColP2Gen@")
                {
                    Id = "grdMarkets_thMarketNameCol",
                    Text = new StringValueWrapper("Market Name"),
                    DisplayOrderBy = false
                };
                this._grdMarkets.HeaderColumns.Add(_grdMarketstd_thMarketNameColHeader);
                // The select header has no resource key and empty text. Its 10% width is repeated
                // on each row's select cell so header and cells agree.
                MVCViewGridHeaderColumn _grdMarketstd_thSelectMarketColHeader = new MVCViewGridHeaderColumn(null)
                {
                    Id = "grdMarkets_thSelectMarketCol",
                    Text = new StringValueWrapper(string.Empty),
                    DisplayOrderBy = false,
                    Width = new System.Web.UI.WebControls.Unit("10%")
                };
                this._grdMarkets.HeaderColumns.Add(_grdMarketstd_thSelectMarketColHeader);
                // Called once per collection item with its row index and value node. The index is
                // passed into both element methods, so every element id is unique per row. For
                // example, row 3 yields "tdMarketNameColP2Gen_spnMarketName_3" and
                // "lnkSelectMarketP3Gen_3".
                MVCViewGridRowCreator<AlneDex.Mvc.Community.Administration.Models.MarketSearchQueryResultSetModelValueNode> rowCreator = new MVCViewGridRowCreator<AlneDex.Mvc.Community.Administration.Models.MarketSearchQueryResultSetModelValueNode>((rowIdxMarkets, item) =>
                {
                    // The row reuses the grid's own visibility wrapper, so hiding the grid by a
                    // perspective change hides every row with it.
                    MVCViewGridRow row = new MVCViewGridRow(this._grdMarkets, rowIdxMarkets)
                    {
                        Controller = this,
                        IsVisible = _grdMarkets.IsVisible,
                    };
                    MVCViewGridColumn _grdMarketstd_grdMarketstd_thMarketNameColColumn = new MVCViewGridColumn(row)
                    {
                        Id = "grdMarketstd_thMarketNameCol",
                        HeaderId = "grdMarkets_thMarketNameCol"
                    };
                    row.Columns.Add(_grdMarketstd_grdMarketstd_thMarketNameColColumn);
                    // The column is passed in as the parent element, so the span is attached to
                    // this cell before being added to its Elements.
                    MVCViewSpan _frmMainFormTblContainerTableTrLayoutCLOTsMrktpTblTsrkTrRow0TdCell0 = InitializeMarketNameColP2GenMarketNameElement(_grdMarketstd_grdMarketstd_thMarketNameColColumn, item, rowIdxMarkets);
                    _grdMarketstd_grdMarketstd_thMarketNameColColumn.Elements.Add(_frmMainFormTblContainerTableTrLayoutCLOTsMrktpTblTsrkTrRow0TdCell0);
                    MVCViewGridColumn _grdMarketstd_grdMarketstd_thSelectMarketColColumn = new MVCViewGridColumn(row)
                    {
                        Id = "grdMarketstd_thSelectMarketCol",
                        HeaderId = "grdMarkets_thSelectMarketCol",
                        Width = new System.Web.UI.WebControls.Unit("10%")
                    };
                    row.Columns.Add(_grdMarketstd_grdMarketstd_thSelectMarketColColumn);
                    // The link is built the same way, receiving the item so its click trigger can
                    // carry the item's Id.
                    MVCViewLink _grdMarketstd_grdMarketstd_thSelectMarketColColumn_lnkSelectMarketP3GenElement = InitializeSelectMarketP3GenElement(_grdMarketstd_grdMarketstd_thSelectMarketColColumn, item, rowIdxMarkets);
                    _grdMarketstd_grdMarketstd_thSelectMarketColColumn.Elements.Add(_grdMarketstd_grdMarketstd_thSelectMarketColColumn_lnkSelectMarketP3GenElement);
                    return row;
                });
                // Connects the item-to-row lambda to the Markets collection. The grid produces its
                // rows through this creator rather than building them here.
                _grdMarkets.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<Mvc.Community.Administration.Models.MarketSearchQueryResultSetModelValueNode, Mvc.Community.Administration.Models.MarketSearchQueryResultSetModel>(this.Model.Markets, rowCreator);

                // Tagging is skipped when the collection is null or not enabled. Otherwise a node
                // identifier named "grdMarkets" is created over the collection and stored back on
                // it as NodeId.
                if (!object.ReferenceEquals(this.Model.Markets, null) && this.Model.Markets.IsEnabled)
                {
                    FenlalioMVCTreeModel.MVCViewElementNodeIdentifier nodeId = new FenlalioMVCTreeModel.MVCViewElementNodeIdentifier(this.Model.Markets);
                    nodeId.Name = "grdMarkets";
                    this.Model.Markets.NodeId = nodeId;
                }
            }
        }



        /// <summary>
        /// Builds the read-only name cell for one market row. The column and row index only set the
        /// parent and the id suffix, while the item supplies the text.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeMarketNameColP2GenMarketNameElement(MVCViewElement marketNameColColumn, Mvc.Community.Administration.Models.MarketSearchQueryResultSetModelValueNode item, int rowIdxMarkets)
        {
            MVCViewSpan marketNameColP2GenMarketName =
                    new MVCViewSpan(null)
                    {
                        Controller = this,
                        Id = string.Format("tdMarketNameColP2Gen_spnMarketName_{0}", rowIdxMarkets),
                        ParentElement = marketNameColColumn
                    };
            // Text stays null when the item has no value or its Name has no value. Otherwise the
            // Name wrapper object itself is reused as the span text.
            marketNameColP2GenMarketName.Text = item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null;
            // When the text is a format template, each of its values is written into the
            // data-sentencevalues attribute as an entry with an empty Key. Values without content
            // become empty strings. Two values, "A" and one unset, give entries with Value "A" and
            // Value "".
            if (marketNameColP2GenMarketName.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var templateAsStringFormatValueWrapper = marketNameColP2GenMarketName.Text as StringFormatValueWrapper;
                foreach (var valueWrapper in templateAsStringFormatValueWrapper.Values)
                    sentenceValues.Add(new { Key = string.Empty, Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });
                marketNameColP2GenMarketName.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            return marketNameColP2GenMarketName;
        }


        /// <summary>
        /// Builds the "Select" link for one market row and wires its click to the Select action for
        /// that item.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink InitializeSelectMarketP3GenElement(MVCViewElement selectMarketColColumn, Mvc.Community.Administration.Models.MarketSearchQueryResultSetModelValueNode item, int rowIdxMarkets)
        {
            // One wrapper with the fixed text "Select" is shared by HelpText, Title and Text.
            StringValueWrapper title = new StringValueWrapper("Select");
            // The resource key ends in "@" like the name header's key, while the id gets the row
            // index appended.
            MVCViewLink selectMarketP3Gen =
                        new MVCViewLink("Community.Tsaproxy.SelectTSARuleLookups.lnkSelectMarketP3Gen@")
                        {
                            Controller = this,
                            Id = string.Format("lnkSelectMarketP3Gen_{0}", rowIdxMarkets),
                            ParentElement = selectMarketColColumn,
                            HelpText = title,
                            Title = title,
                            Text = title,
                            OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; })
                        };
            // Same template handling as the name span: format values are serialized into
            // data-sentencevalues with empty keys.
            if (selectMarketP3Gen.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var templateAsStringFormatValueWrapper = selectMarketP3Gen.Text as StringFormatValueWrapper;
                foreach (var valueWrapper in templateAsStringFormatValueWrapper.Values)
                    sentenceValues.Add(new { Key = string.Empty, Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });
                selectMarketP3Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // Clicking sends a GET through AJAX to the Select action of this controller's area and
            // controller, blocking the form while the call runs.
            selectMarketP3Gen.OnClick.Add(new MVCViewElementCallActionTrigger()
            {
                AreaName = AREA_NAME,
                ControllerName = CONTROLLER_NAME,
                ActionName = "Select",
                UseAjax = true,
                BlockForm = true,
                Method = HttpVerbs.Get,
                Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                {
                    new MVCViewArgument
                    {
                        // The argument is named elementId and carries the row item's Id, which
                        // lets the action know which market was chosen.
                        Name = "elementId",
                        Value = item.Value.Id
                    }
                })
            });
            // Runs after the trigger is attached, so the link passed along with the key
            // "SelectTSARuleLookupsSupport.Select" is already complete.
            this.GetServiceActionConfiguration(new List<string> { "SelectTSARuleLookupsSupport.Select" }, selectMarketP3Gen);

            return selectMarketP3Gen;
        }


        /// <summary>
        /// Mirrors InitializeMarketsElement for the PPCatalogs collection. It differs only in ids,
        /// the model types, the PPCatalog perspective and the two catalog element methods, and
        /// builds only while _grdPPCatalogs is null.
        /// </summary>
        public virtual void InitializePPCatalogsElement()
        {
            if (_grdPPCatalogs == null)
            {
                // Shared empty wrapper for the catalog grid's HelpText and Title.
                StringValueWrapper empty = new StringValueWrapper(string.Empty);

                // Uses the same parent cell as the markets grid. The two grids share a place on
                // the form, and the perspective decides which one shows.
                _grdPPCatalogs = new MVCViewGrid("Community.Tsaproxy.SelectTSARuleLookups.grdPPCatalogs")
                {
                    Controller = this,
                    Id = "grdPPCatalogs",
                    ValueNode = () => this.Model.PPCatalogs,
                    IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.CurrentPerspective_SelectTSARuleLookups.Equals(TSARuleEditSelectTSARuleLookupsPerspectiveEnum.PPCatalog)),
                    ParentElement = this._frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrRow2TdCell1,
                    HelpText = empty,
                    Title = empty,
                    TableCssClass = "FenlalioGrid",
                    IsSelectable = false
                };
                // Header id "grdPPCatalogs_thCatalogNameCol" is matched by HeaderId on the row's
                // catalog name column.
                MVCViewGridHeaderColumn _grdPPCatalogstd_thCatalogNameColHeader = new MVCViewGridHeaderColumn("Community.Tsaproxy.SelectTSARuleLookups.tdCatalogNameColP2Gen@")
                {
                    Id = "grdPPCatalogs_thCatalogNameCol",
                    Text = new StringValueWrapper("Catalog Name"),
                    DisplayOrderBy = false
                };
                this._grdPPCatalogs.HeaderColumns.Add(_grdPPCatalogstd_thCatalogNameColHeader);
                // Empty select header with 10% width, matched by the select cell in each row.
                MVCViewGridHeaderColumn _grdPPCatalogstd_thSelectCatalogColHeader = new MVCViewGridHeaderColumn(null)
                {
                    Id = "grdPPCatalogs_thSelectCatalogCol",
                    Text = new StringValueWrapper(string.Empty),
                    DisplayOrderBy = false,
                    Width = new System.Web.UI.WebControls.Unit("10%")
                };
                this._grdPPCatalogs.HeaderColumns.Add(_grdPPCatalogstd_thSelectCatalogColHeader);
                // Called per catalog item with its row index. The index goes to both element
                // methods so their ids stay distinct across rows.
                MVCViewGridRowCreator<AlneDex.Mvc.Community.Tendering.Models.PPCatalogSearchQueryResultSetModelValueNode> rowCreator = new MVCViewGridRowCreator<AlneDex.Mvc.Community.Tendering.Models.PPCatalogSearchQueryResultSetModelValueNode>((rowIdxPPCatalogs, item) =>
                {
                    // Rows take the catalog grid's visibility wrapper, so they show only under the
                    // PPCatalog perspective.
                    MVCViewGridRow row = new MVCViewGridRow(this._grdPPCatalogs, rowIdxPPCatalogs)
                    {
                        Controller = this,
                        IsVisible = _grdPPCatalogs.IsVisible,
                    };
                    MVCViewGridColumn _grdPPCatalogstd_grdPPCatalogstd_thCatalogNameColColumn = new MVCViewGridColumn(row)
                    {
                        Id = "grdPPCatalogstd_thCatalogNameCol",
                        HeaderId = "grdPPCatalogs_thCatalogNameCol"
                    };
                    row.Columns.Add(_grdPPCatalogstd_grdPPCatalogstd_thCatalogNameColColumn);
                    // The catalog name span is created with this column as parent and then placed
                    // into the column's Elements.
                    MVCViewSpan _frmMainFormTblContainerTableTrLayoutCLOffTsrTblTsrkTrRow0TdCell0 = InitializeCatalogNameColP2GenCatalogNameElement(_grdPPCatalogstd_grdPPCatalogstd_thCatalogNameColColumn, item, rowIdxPPCatalogs);
                    _grdPPCatalogstd_grdPPCatalogstd_thCatalogNameColColumn.Elements.Add(_frmMainFormTblContainerTableTrLayoutCLOffTsrTblTsrkTrRow0TdCell0);
                    MVCViewGridColumn _grdPPCatalogstd_grdPPCatalogstd_thSelectCatalogColColumn = new MVCViewGridColumn(row)
                    {
                        Id = "grdPPCatalogstd_thSelectCatalogCol",
                        HeaderId = "grdPPCatalogs_thSelectCatalogCol",
                        Width = new System.Web.UI.WebControls.Unit("10%")
                    };
                    row.Columns.Add(_grdPPCatalogstd_grdPPCatalogstd_thSelectCatalogColColumn);
                    // The catalog select link is created for this item and row index and placed in
                    // the select column.
                    MVCViewLink _grdPPCatalogstd_grdPPCatalogstd_thSelectCatalogColColumn_lnkSelectCatalogP3GenElement = InitializeSelectCatalogP3GenElement(_grdPPCatalogstd_grdPPCatalogstd_thSelectCatalogColColumn, item, rowIdxPPCatalogs);
                    _grdPPCatalogstd_grdPPCatalogstd_thSelectCatalogColColumn.Elements.Add(_grdPPCatalogstd_grdPPCatalogstd_thSelectCatalogColColumn_lnkSelectCatalogP3GenElement);
                    return row;
                });
                // The row creator wraps the PPCatalogs collection as read now; ValueNode above
                // keeps reading it afresh.
                _grdPPCatalogs.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<Mvc.Community.Tendering.Models.PPCatalogSearchQueryResultSetModelValueNode, Mvc.Community.Tendering.Models.PPCatalogSearchQueryResultSetModel>(this.Model.PPCatalogs, rowCreator);

                // Same guard as for markets: only a non-null, enabled collection receives a node
                // identifier named "grdPPCatalogs".
                if (!object.ReferenceEquals(this.Model.PPCatalogs, null) && this.Model.PPCatalogs.IsEnabled)
                {
                    FenlalioMVCTreeModel.MVCViewElementNodeIdentifier nodeId = new FenlalioMVCTreeModel.MVCViewElementNodeIdentifier(this.Model.PPCatalogs);
                    nodeId.Name = "grdPPCatalogs";
                    this.Model.PPCatalogs.NodeId = nodeId;
                }
            }
        }

    }
}
