/*
 * Builds the view elements for a grid of buyer catalog search results, and for the bottom row of a
 * lots table, the first time each is requested. Each element is cached in a controller field, so
 * later calls reuse it. The grid is bound to Model.FoundBuyerCatalogs. When that node holds a
 * value, a numbered paginator is attached that posts back to FoundBuyerCatalogsGoToPage. Rows come
 * from a row creator delegate that, for each result item, builds a catalog name span and a Select
 * link through the two per-row methods, with ids suffixed by the row index. The Select link calls
 * the SelectBuyerCatalog action with the catalog id and title.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.ActionDialogs;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Collections;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.BI.MvcLib;
using Fenlalio.BI.Services.Contracts;
using Fenlalio.Documents.Services.Contracts;
using Fenlalio.CommonLibrary.DocumentsManager.Services.Contracts;
using Fenlalio.CommonLibrary.Configuration;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.Archive.Client;
using System.Web.Mvc;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.CommonLibrary.Configuration.Common;
using Fenlalio.CommonLibrary.Services.Common;
using System.ServiceModel;
using Fenlalio.BI.Services.Common.InformationSources;
using Fenlalio.Archive.Client.Models;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.EntitiesBase.MetaModels;
using Fenlalio.CommonLibrary.EntitiesBase;
using AlneDex.Mvc.Common;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Services;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Services;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Services;
using AlneDex.Mvc.Marketplace.Services.Generated;
using AlneDex.Services.Community;
using AlneDex.Services.Marketplace;
using AlneDex.Services.Marketplace.Generated;
using AlneDex.Services.Marketplace.RuleProviderSources;
using AlneDex.CommonBusiness.Services;
using AlneDex.CommonBusiness.Services.Generated;
using AlneDex.CommonBusiness.Services.Generated.Services;
using AlneDex.CommonBusiness.Services.Schemas;
using AlneDex.CommonBusiness.Services.Operations;
using AlneDex.Documents.Mvc;
using AlneDex.Documents.Mvc.Services;
using AlneDex.ProcurementProcedureDocuments.Mvc.Modules;
using AlneDex.Documents.Mvc.Models;
using AlneDex.DataSheetManager.Controls;
using AlneDex.DataSheetManager.Models;
using AlneDex.DataSheetManager.Services;
using AlneDex.BusinessItemLibrary.Services.Contracts;
using AlneDex.BusinessItemLibrary.Services.Configuration;
using AlneDex.BusinessItemLibrary.Mvc;
using AlneDex.BusinessItemLibrary.Mvc.Services;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.Filters.Configurator;
using Fenlalio.CommonLibrary.Filters.Configurator.GroupFilters;
using Fenlalio.CommonLibrary.Filters.Configurator.PropertyFilters;
using Fenlalio.CommonLibrary.Filters.Configurator.ValueFilters;
using Fenlalio.CommonLibrary.Filters;
using Fenlalio.CommonLibrary.Filters.GroupFilters;
using Fenlalio.CommonLibrary.Filters.PropertyFilters;
using Fenlalio.CommonLibrary.Filters.ValueFilters;
using Fenlalio.CommonLibrary.Generated.FenlalioServices;
using Fenlalio.CommonLibrary.ProviderExecutorSources;
using Fenlalio.Common.ReferenceData.Generated.FenlalioServices;
using Fenlalio.Translator.Services;
using Fenlalio.BI.MvcLib.Services;
using Fenlalio.BI.MvcLib.Models;
using Fenlalio.BI.Services;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.ReferenceData.Services;
using Fenlalio.Translator.Services.Generated.Services;
using Fenlalio.ReferenceData.Services.Models;
using Fenlalio.ReferenceData.Services.Cache;
using Fenlalio.Translator.Services.Model;
using Fenlalio.Translator.Services.Cache;
using Fenlalio.CommonLibrary.MvcLib.Dialogs;
using Fenlalio.CommonLibrary.MvcLib.Menus;
using Fenlalio.Translator.Services.Models;
using Fenlalio.CommonLibrary.MetaModels.ConditionEvaluators;
using System.Web.Caching;
using System.Xml.XPath;
using System.Web.Hosting;
using Fenlalio.CommonLibrary.Common.Utilities;
using AlneDex.CommonBusiness.Services.Generated.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// The generated part of the controller SelectBuyerCatalogLotsController
    /// </summary>
    public abstract partial class SelectBuyerCatalogLotsControllerGenerated : BusinessLineControllerBase<SelectBuyerCatalogLotsModel>
    {
        /// <summary> 
        /// Initializes the foundBuyerCatalogs element. 
        /// </summary> 
        public virtual void InitializeFoundBuyerCatalogsElement()
        {
            // The null check makes this method idempotent: only the first call builds the grid,
            // and later calls leave the cached grid, its paginator and its row creator untouched.
            if (_grdFoundBuyerCatalogs == null)
            {
                // One empty wrapper instance serves as both help text and title, so the grid shows
                // neither.
                var helpText = new StringValueWrapper("");
				// ValueNode is a lambda, so the grid reads Model.FoundBuyerCatalogs when it
				// evaluates the lambda, not here. The parent is the grid-row cell of the results
				// table, read from its field at this moment, so that field has to be set
				// beforehand for the link to be non-null.
				var grdFoundBuyerCatalogs = new MVCViewGrid("BusinessLine.Tendering.SelectBuyerCatalogLots.grdFoundBuyerCatalogs")
				{
					Controller = this,
					Id = "grdFoundBuyerCatalogs",
					ValueNode = () => Model.FoundBuyerCatalogs,
					ParentElement = _tblRenderElementTrRow1TdCell1TblAllLotsMainTableTrSearchResultsRowTdCell1TblTableResultsTrGridRowTdCell1,
					HelpText = helpText,
					Title = helpText,
					TableCssClass = "FenlalioGrid",
					IsSelectable = false,
				};
						// The grid is stored in the field before the paginator, columns and row
						// creator are attached, so all of them refer to this cached instance.
						this._grdFoundBuyerCatalogs = grdFoundBuyerCatalogs;
                // A paginator is added only when the result node has a value. With no result set,
                // the grid gets no paginator and ActivePaginator stays unset. The paginator is
                // sized from ChildNodesCount and HasMoreChildNodes.
                if (Model.FoundBuyerCatalogs.Value != null)
                {
                    var grdFoundBuyerCatalogsPaginator = new MVCViewNumberedPaginatorGrid(Model.FoundBuyerCatalogs.Value.ChildNodesCount, Model.FoundBuyerCatalogs.Value.HasMoreChildNodes, _grdFoundBuyerCatalogs);
                    // Changing the page posts back to the FoundBuyerCatalogsGoToPage action of the
                    // SelectBuyerCatalogLots controller in this area.
                    grdFoundBuyerCatalogsPaginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    grdFoundBuyerCatalogsPaginator.PostBackTrigger.AreaName = AREA_NAME;
                    grdFoundBuyerCatalogsPaginator.PostBackTrigger.ActionName = "FoundBuyerCatalogsGoToPage";
                    grdFoundBuyerCatalogsPaginator.PostBackTrigger.ControllerName = "SelectBuyerCatalogLots";
                    _grdFoundBuyerCatalogs.Paginators.Add(grdFoundBuyerCatalogsPaginator);
                    _grdFoundBuyerCatalogs.ActivePaginator = grdFoundBuyerCatalogsPaginator;
                }
                // Two header columns are added in this order: the name column, then a select
                // column 10% wide. Each row cell below points back to one of them through
                // HeaderId. DisplayOrderBy false turns off ordering on both headers.
                var tdNameColP2Gen = new MVCViewGridHeaderColumn("BusinessLine.Tendering.SelectBuyerCatalogLots.tdNameColP2Gen@")
				{
					Id = "grdFoundBuyerCatalogs_thNameCol",
					Text = new StringValueWrapper("Name"),
					DisplayOrderBy = false,
				};
                        _grdFoundBuyerCatalogs.HeaderColumns.Add(tdNameColP2Gen);
                // The select header gets no resource key (null) and empty text, so it renders as a
                // blank heading.
                var selectHeaderColumn = new MVCViewGridHeaderColumn(null)
				{
					Id = "grdFoundBuyerCatalogs_thSelect",
					Text = new StringValueWrapper(""),
					DisplayOrderBy = false,
					Width = new System.Web.UI.WebControls.Unit("10%"),
				};
                        _grdFoundBuyerCatalogs.HeaderColumns.Add(selectHeaderColumn);
                // The delegate runs once per result item and receives its row index. Cell Ids are
                // the same in every row; only the child span and link Ids carry the row index,
                // which keeps them unique across rows.
                var rowCreatorFoundBuyerCatalogs = new MVCViewGridRowCreator<BuyerCatalogSimpleSearchQueryResultSetModelValueNode>((rowIdxFoundBuyerCatalogs, item) => 
                {
                    // IsVisible is copied from the grid when the row is created, so a later change
                    // to the grid's visibility does not reach rows that already exist.
                    var gridRowFoundBuyerCatalogs = new MVCViewGridRow(_grdFoundBuyerCatalogs, rowIdxFoundBuyerCatalogs)
					{
						Controller = this,
						IsVisible = _grdFoundBuyerCatalogs.IsVisible,
					};

                    // HeaderId ties this cell to the grdFoundBuyerCatalogs_thNameCol header, so
                    // the per-row cells line up with the header order set above.
                    var gridCellFoundBuyerCatalogstd_thNameCol = new MVCViewGridColumn(gridRowFoundBuyerCatalogs, null)
					{
						Id = "grdFoundBuyerCatalogstd_thNameCol",
						HeaderId = "grdFoundBuyerCatalogs_thNameCol",
					};
								gridRowFoundBuyerCatalogs.Columns.Add(gridCellFoundBuyerCatalogstd_thNameCol);
								// The span gets this cell as its parent and is then added to the
								// cell's Elements.
								var nameColP3Gen = InitializeNameColP2GenNameElement(gridCellFoundBuyerCatalogstd_thNameCol, item, rowIdxFoundBuyerCatalogs);
								gridCellFoundBuyerCatalogstd_thNameCol.Elements.Add(nameColP3Gen);
								// The select cell repeats the 10% width of its header so both stay
								// the same size.
								var gridCellFoundBuyerCatalogstd_thSelect = new MVCViewGridColumn(gridRowFoundBuyerCatalogs, null)
					{
						Id = "grdFoundBuyerCatalogstd_thSelect",
						HeaderId = "grdFoundBuyerCatalogs_thSelect",
						Width = new System.Web.UI.WebControls.Unit("10%"),
					};
								gridRowFoundBuyerCatalogs.Columns.Add(gridCellFoundBuyerCatalogstd_thSelect);
								var select1P4Gen = InitializeSelect1P3GenElement(gridCellFoundBuyerCatalogstd_thSelect, item, rowIdxFoundBuyerCatalogs);
								gridCellFoundBuyerCatalogstd_thSelect.Elements.Add(select1P4Gen);
						    return gridRowFoundBuyerCatalogs;
                });
                var rcFoundBuyerCatalogs = rowCreatorFoundBuyerCatalogs;
                        // The row-index delegate is wrapped in a collection rows creator that is
                        // given the FoundBuyerCatalogs node. Its type arguments name the per-item
                        // node type and the result set model type.
                        _grdFoundBuyerCatalogs.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<BuyerCatalogSimpleSearchQueryResultSetModelValueNode, BuyerCatalogSimpleSearchQueryResultSetModel>(Model.FoundBuyerCatalogs, rcFoundBuyerCatalogs);
			
                // A node identifier is assigned only when the node exists and is enabled; a
                // disabled node keeps whatever NodeId it already had.
                if (!object.ReferenceEquals(Model.FoundBuyerCatalogs, null) && Model.FoundBuyerCatalogs.IsEnabled)
                {
                    // The identifier's name equals the grid's Id, linking the model node to this
                    // element.
                    var grdFoundBuyerCatalogsIdentifier = new MVCViewElementNodeIdentifier(Model.FoundBuyerCatalogs);
                    grdFoundBuyerCatalogsIdentifier.Name = "grdFoundBuyerCatalogs";
                    Model.FoundBuyerCatalogs.NodeId = grdFoundBuyerCatalogsIdentifier;
                }
                
                
            }
        }

        /// <summary> 
        /// Initializes the nameColP2Gen_NameElement element. 
        /// </summary> 
        public virtual MVCViewSpan InitializeNameColP2GenNameElement(MVCViewElement nameColColumn, BuyerCatalogSimpleSearchQueryResultSetModelValueNode item, int rowIdxFoundBuyerCatalogs)
        {            
			// For row index 3, the Id becomes tdNameColP2Gen_spnName_3. Text is null when the item
			// has no value or its title has no value. ValueNode still reads
			// item.Value.CatalogTitle lazily through the lambda.
			var nameColP2GenNameElement = new MVCViewSpan(null)
			{
				Controller = this,
				Id = String.Format("tdNameColP2Gen_spnName_{0}", rowIdxFoundBuyerCatalogs),
				ValueNode = () => item.Value.CatalogTitle,
				ParentElement = nameColColumn,
				Text = (item.HasValue && item.Value.CatalogTitle.HasValue) ? item.Value.CatalogTitle : null,
			};

            // When the text is a format wrapper, each of its values goes into a list of objects
            // with an empty Id and the value, or an empty string for a value that has none. The
            // list is serialized into the data-sentencevalues attribute.
            if(nameColP2GenNameElement.Text is StringFormatValueWrapper)
            {
                var valuesList = new List<object>();
                var wrapper = nameColP2GenNameElement.Text as StringFormatValueWrapper;
                foreach (var value in wrapper.Values)
                {
                    valuesList.Add(new { Id = String.Empty, Value = value.HasValue ? value.Value : String.Empty });
                }
                nameColP2GenNameElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesList);
            }

                            // The title node is identified only when the item has a value, the
                            // title is not null and the title is enabled. The identifier name
                            // matches the span Id, so node and element share one per-row name.
                            if (item.HasValue && !object.ReferenceEquals(item.Value.CatalogTitle, null) && item.Value.CatalogTitle.IsEnabled)
                {
                    var tdNameColP2Gen_spnName_Identifier = new MVCViewElementNodeIdentifier(item.Value.CatalogTitle);
                    tdNameColP2Gen_spnName_Identifier.Name = String.Format("tdNameColP2Gen_spnName_{0}", rowIdxFoundBuyerCatalogs);
                    item.Value.CatalogTitle.NodeId = tdNameColP2Gen_spnName_Identifier;
                }
                
            return nameColP2GenNameElement;
        }

        /// <summary> 
        /// Initializes the select1P3Gen_Link element. 
        /// </summary> 
        public virtual MVCViewLink InitializeSelect1P3GenElement(MVCViewElement selectColumn, BuyerCatalogSimpleSearchQueryResultSetModelValueNode item, int rowIdxFoundBuyerCatalogs)
        {
            // The single "Select" wrapper supplies the help text, title and visible text of the
            // link.
            var helpText = new StringValueWrapper("Select");
			// The link Id carries the row index, for example lnkSelect1P3Gen_0 for the first row.
			var select1P3GenLink = new MVCViewLink("BusinessLine.Tendering.SelectBuyerCatalogLots.lnkSelect1P3Gen@")
			{
				Controller = this,
				Id = String.Format("lnkSelect1P3Gen_{0}", rowIdxFoundBuyerCatalogs),
				ParentElement = selectColumn,
				HelpText = helpText,
				Title = helpText,
				Text = helpText,
				OpenInNewWindow = new DelegateValueWrapper<Boolean>(() => false),
			};

            // The same format-wrapper handling as in the name span: its values are serialized into
            // data-sentencevalues with empty Ids.
            if(select1P3GenLink.Text is StringFormatValueWrapper)
            {
                var valuesList = new List<object>();
                var wrapper = select1P3GenLink.Text as StringFormatValueWrapper;
                foreach (var value in wrapper.Values)
                {
                    valuesList.Add(new { Id = String.Empty, Value = value.HasValue ? value.Value : String.Empty });
                }
                select1P3GenLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesList);
            }

			// A click sends an AJAX GET to SelectBuyerCatalog and blocks the form during the call.
			// It passes buyerCatalogId from item.Value.Id and buyerCatalogName from
			// item.Value.CatalogTitle.
			select1P3GenLink.OnClick.Add(new MVCViewElementCallActionTrigger
				{
					ControllerName = "SelectBuyerCatalogLots",
					ActionName = "SelectBuyerCatalog",
					AreaName = AREA_NAME,
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Get,
					Arguments = new MVCViewArgumentCollection
					{
						new MVCViewArgument
						{
							Name = "buyerCatalogId",
							Value = item.Value.Id
						},
						new MVCViewArgument
						{
							Name = "buyerCatalogName",
							Value = item.Value.CatalogTitle
						}
					}
				});

            // The key joins the controller and action names used by the click trigger above, and
            // is passed together with the link.
            GetServiceActionConfiguration(new string[] { "SelectBuyerCatalogLots.SelectBuyerCatalog" }, select1P3GenLink);

            return select1P3GenLink;
        }


        /// <summary> 
        /// Initializes the renderElement_Row1_Cell1_AllLotsMainTable_BottomRowElement element. 
        /// </summary> 
        public virtual void InitializeRenderElementRow1Cell1AllLotsMainTableBottomRowElement()
        {
            // The same lazy pattern as the grid: the bottom row of AllLotsMainTable is built only
            // while its field is null.
            if (_tblRenderElementTrRow1TdCell1TblAllLotsMainTableTrBottomRow == null)
            {
                // The parent table is read from its field here, so that table has to be
                // initialized first for the row to get a parent.
                var renderElementTrRow1TdCell1TblAllLotsMainTableTrBottomRow = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "tblRenderElement_trRow1_tdCell1_tblAllLotsMainTable_trBottomRow",
					ParentElement = _tblRenderElementTrRow1TdCell1TblAllLotsMainTable,
				};
						// The row is cached before its cells are built, so the cell initializer
						// called below can already find it in the field.
						_tblRenderElementTrRow1TdCell1TblAllLotsMainTableTrBottomRow = renderElementTrRow1TdCell1TblAllLotsMainTableTrBottomRow;
            // A fresh cell collection is created and then the cell initializer runs. The cell
            // field is read only after that call, so the call has to come first for the added cell
            // to be the one it set up.
            _tblRenderElementTrRow1TdCell1TblAllLotsMainTableTrBottomRow.Cells = new MVCViewTableCellCollection();
				InitializeRenderElementRow1Cell1AllLotsMainTableBottomRowCell1Element();
								_tblRenderElementTrRow1TdCell1TblAllLotsMainTableTrBottomRow.Cells.Add(_tblRenderElementTrRow1TdCell1TblAllLotsMainTableTrBottomRowTdCell1);
            }
        }

      
    }
    
}
