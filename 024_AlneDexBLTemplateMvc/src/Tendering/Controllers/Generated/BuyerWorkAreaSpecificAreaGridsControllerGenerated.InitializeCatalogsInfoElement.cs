/*
 * Builds the catalogs part of the buyer work area view: a collapsible summary widget that holds a
 * header actions block and a grid with one row per catalog. InitializeCatalogsInfoElement creates
 * the widget, wires its "see more" action, then calls the header and grid initializers and
 * attaches what they build as children. InitializeCatalogGridElement defines four unsortable
 * columns and a row creator that, for each catalog node, builds one cell per column by calling the
 * per-cell initializers with the cell, the item and the row index. The widget and grid are cached
 * in fields and built only once, and the widget must be assigned before the grid is built so the
 * grid can take it as its parent.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Constants;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Helpers;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Config;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validations;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Scripts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Trees;


using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Helpers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Constants;
using AlneDex.ProcurementProcedureProfile.MetaModel;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;

using Fenlalio.ReferenceData.Mvc;

using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    #region Classes
    
    /// <summary>
    /// Controller responsible for handling actions for view <c>BuyerWorkAreaSpecificAreaGridsView</c>.
    /// </summary>
    public abstract partial class BuyerWorkAreaSpecificAreaGridsControllerGenerated : BuyerDossierDocumentControllerBase<BuyerWorkAreaSpecificAreaGridsModel>
    {
        /// <summary>
        /// Method used to initialize element <c>sumCatalogsInfo</c> of type <c>MVCViewSummaryWidget</c>.
        /// </summary>
        public virtual void InitializeCatalogsInfoElement()
        {
            
            // The null check means only the first call builds anything; later calls return at once
            // and also skip the ViewData and registration steps at the end, which sit inside this
            // block.
            if (this._sumCatalogsInfo == null)
            {
                // Help text and title get separate wrappers holding the same literal.
                var __vortalSummaryvortalHelpText = new StringValueWrapper("Catalogs");
                var __vortalSummaryvortalTitle = new StringValueWrapper("Catalogs");
                
                                    // The Id matches the ViewData key used at the end of this
                                    // block.
                                    this._sumCatalogsInfo = new MVCViewSummaryWidget("BusinessLine.Tendering.BuyerWorkAreaSpecificAreaGrids.sumCatalogsInfo")
                                    {
                                        Controller = this,
                                        Id = "sumCatalogsInfo",
                                        CssClass = "FormContainer",
                                        
                                        
                                        
                                        HelpText = __vortalSummaryvortalHelpText ,
                                        
                                        Title = __vortalSummaryvortalTitle
                                    };
                
                // Both child collections are created here because the header actions and the grid
                // are added to them further down; adding to them before this point would fail.
                _sumCatalogsInfo.HeaderChildElements = new MVCViewElementCollection<MVCViewElement>();
                _sumCatalogsInfo.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                    // The widget title is shown, and the elevator is turned off.
                    _sumCatalogsInfo.WidgetTitle = new StringValueWrapper("Catalogs");
                    _sumCatalogsInfo.UseElevator = BooleanValueWrapper.FALSE;
                    _sumCatalogsInfo.ShowTitle = BooleanValueWrapper.TRUE;
                
                
                    // The widget content starts open, and its open content is placed in the header
                    // details position.
                    _sumCatalogsInfo.ContentStartsClosed = new BooleanValueWrapper(false);
                
                    _sumCatalogsInfo.OpenContentPosition = SummaryWidgetOpenContentPosition.HeaderDetails;
                
    // SeeMore is used without being created here, so the widget must already supply it; clicking
    // it sends an AJAX GET to SeeMoreCatalogs on this controller and blocks the form while the
    // request runs.
    _sumCatalogsInfo.SeeMore.OnClick.Add(new MVCViewElementCallActionTrigger()
    {
        AreaName = AREA_NAME,
        ControllerName = "BuyerWorkAreaSpecificAreaGrids",
        ActionName = "SeeMoreCatalogs",
        UseAjax = true,
        BlockForm = true,
        Method = HttpVerbs.Get
    });
// Passes the "Controller.Action" key of the action wired just above, together with the SeeMore
// element, to the shared service action configuration.
GetServiceActionConfiguration(new List<String>() { "BuyerWorkAreaSpecificAreaGrids.SeeMoreCatalogs" }, this._sumCatalogsInfo.SeeMore);
            
                
                    // The initializer must run first because the next line reads
                    // _divCatalogsHeaderActions, which it is expected to set.
                    InitializeCatalogsHeaderActionsElement();
                    _sumCatalogsInfo.HeaderChildElements.Add(_divCatalogsHeaderActions);
                
                    
                    
                    // _sumCatalogsInfo is already assigned at this point, so the grid built here
                    // picks it up as its ParentElement.
                    InitializeCatalogGridElement();
                    _sumCatalogsInfo.ChildElements.Add(_grdCatalogGrid);
                
                
                
                
        
        
        // Exposes the widget to the view under the same key as its Id.
        ViewData["sumCatalogsInfo"] = _sumCatalogsInfo;
        
        // Registers the widget under "CatalogsInfo", a name that differs from its Id
        // "sumCatalogsInfo".
        AddViewElementInstance("CatalogsInfo", _sumCatalogsInfo);
        }
        }
        /// <summary>
        /// Method used to initialize element <c>grdCatalogGrid</c> of type <c>MVCViewGrid</c>.
        /// </summary>
        public virtual void InitializeCatalogGridElement()
        {
            
            
            // Lazy creation as in the summary widget; a second call leaves the existing grid and
            // its registration untouched.
            if (this._grdCatalogGrid == null)
            {
                // One empty wrapper is shared by the grid's help text and title.
                var gridvortalTitle = new StringValueWrapper("");
                // ValueNode is a lambda, so it reads Model.BuyerCatalogListGrid each time it is
                // evaluated, while the row creator below receives the node as it is at this call.
                this._grdCatalogGrid = new MVCViewGrid("BusinessLine.Tendering.BuyerWorkAreaSpecificAreaGrids.grdCatalogGrid")
                {
                    Controller = this,
                    Id = "grdCatalogGrid",
                    ValueNode = () => this.Model.BuyerCatalogListGrid,
                    CssClass = "GridContainer_2",
                    ParentElement = _sumCatalogsInfo,
                    HelpText = gridvortalTitle,
                    Title = gridvortalTitle,
                    TableCssClass = "VortalGrid_2",
                };
                // Rows cannot be selected.
                _grdCatalogGrid.IsSelectable = false;
                
                // Header columns are linked to row cells through this Id and the cells' HeaderId,
                // so renaming one means renaming the other; sorting is turned off for every
                // column.
                var thCatalogReferenceCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.BuyerWorkAreaSpecificAreaGrids.tdCatalogReferenceCol@")
                {
                    Id = "grdCatalogGrid_thCatalogReferenceCol",
                    Text = new StringValueWrapper("Reference"),
                    DisplayOrderBy = false
                };
                // The order of these header adds sets the column order, and the row creator adds
                // cells in the same order: reference, title, creation date, state.
                _grdCatalogGrid.HeaderColumns.Add(thCatalogReferenceCol);
                var thCatalogTilteCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.BuyerWorkAreaSpecificAreaGrids.tdCatalogTilteCol@")
                {
                    Id = "grdCatalogGrid_thCatalogTilteCol",
                    Text = new StringValueWrapper("Title"),
                    DisplayOrderBy = false
                };
                _grdCatalogGrid.HeaderColumns.Add(thCatalogTilteCol);
                var thCatalogCreationCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.BuyerWorkAreaSpecificAreaGrids.tdCatalogCreationDateCol@")
                {
                    Id = "grdCatalogGrid_thCatalogCreationCol",
                    Text = new StringValueWrapper("Creation Date"),
                    DisplayOrderBy = false
                };
                _grdCatalogGrid.HeaderColumns.Add(thCatalogCreationCol);
                var thCatalogStateCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.BuyerWorkAreaSpecificAreaGrids.tdCatalogStateCol@")
                {
                    Id = "grdCatalogGrid_thCatalogStateCol",
                    Text = new StringValueWrapper("State"),
                    DisplayOrderBy = false
                };
                _grdCatalogGrid.HeaderColumns.Add(thCatalogStateCol);
                
                // The delegate runs once per catalog node with its zero-based row index; each row
                // copies the grid's IsVisible as it is when that row is created.
                _grdCatalogGrid.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<BuyerCatalogByPPIQueryResultSetModelValueNode, BuyerCatalogByPPIQueryResultSetModel>(this.Model.BuyerCatalogListGrid, delegate (int rowIdxCatalogGrid, BuyerCatalogByPPIQueryResultSetModelValueNode item)
                {
                    var row = new MVCViewGridRow(_grdCatalogGrid, rowIdxCatalogGrid)
                    {
                        Controller = this,
                        IsVisible =  _grdCatalogGrid.IsVisible 
                    };

                    // The cell Id carries no row index, so every row reuses it; the elements
                    // placed inside cells add the index to their own Ids.
                    var tdCatalogReferenceCol = new MVCViewGridColumn(row)
                    {
                        Id = "grdCatalogGridtd_thCatalogReferenceCol",
                        HeaderId = "grdCatalogGrid_thCatalogReferenceCol"
                    };
                    row.Columns.Add(tdCatalogReferenceCol);
// Each cell holds exactly one element, built by the matching per-column initializer, which
// receives the cell as its parent.
var catalogReferenceColCatalogReferenceLink = InitializeCatalogReferenceColCatalogReferenceLinkElement(tdCatalogReferenceCol , item, rowIdxCatalogGrid);
                    tdCatalogReferenceCol.Elements.Add(catalogReferenceColCatalogReferenceLink);
                    var tdCatalogTilteCol = new MVCViewGridColumn(row)
                    {
                        Id = "grdCatalogGridtd_thCatalogTilteCol",
                        HeaderId = "grdCatalogGrid_thCatalogTilteCol"
                    };
                    row.Columns.Add(tdCatalogTilteCol);
var catalogTilteColCatalogTitleSpan = InitializeCatalogTilteColCatalogTitleSpanElement(tdCatalogTilteCol , item, rowIdxCatalogGrid);
                    tdCatalogTilteCol.Elements.Add(catalogTilteColCatalogTitleSpan);
                    var tdCatalogCreationCol = new MVCViewGridColumn(row)
                    {
                        Id = "grdCatalogGridtd_thCatalogCreationCol",
                        HeaderId = "grdCatalogGrid_thCatalogCreationCol"
                    };
                    row.Columns.Add(tdCatalogCreationCol);
var catalogCreateDate = InitializeCatalogCreateDateElement(tdCatalogCreationCol , item, rowIdxCatalogGrid);
                    tdCatalogCreationCol.Elements.Add(catalogCreateDate);
                    var tdCatalogStateCol = new MVCViewGridColumn(row)
                    {
                        Id = "grdCatalogGridtd_thCatalogStateCol",
                        HeaderId = "grdCatalogGrid_thCatalogStateCol"
                    };
                    row.Columns.Add(tdCatalogStateCol);
var catalogStateColCatalogStateSpan = InitializeCatalogStateColCatalogStateSpanElement(tdCatalogStateCol , item, rowIdxCatalogGrid);
                    tdCatalogStateCol.Elements.Add(catalogStateColCatalogStateSpan);
                    
                    return row;
                    
                });
                // The node identifier is set only when the grid node exists and is enabled; its
                // Name equals the grid Id "grdCatalogGrid".
                if (!ReferenceEquals(this.Model.BuyerCatalogListGrid, null) && this.Model.BuyerCatalogListGrid.IsEnabled)
                {
                    this.Model.BuyerCatalogListGrid.NodeId = new MVCViewElementNodeIdentifier(this.Model.BuyerCatalogListGrid)
                    {
                        Name = "grdCatalogGrid"
                    };
                }
                // Registration happens only on first creation, under "CatalogGrid".
                AddViewElementInstance("CatalogGrid", _grdCatalogGrid);
            }
        }
        /// <summary>
        /// Method used to initialize element <c>catalogReferenceColCatalogReferenceLink</c> of type <c>MVCViewLink</c>.
        /// </summary>
        public virtual MVCViewLink InitializeCatalogReferenceColCatalogReferenceLinkElement(MVCViewElement catalogReferenceColColumn, BuyerCatalogByPPIQueryResultSetModelValueNode item, int rowIdxCatalogGrid)
        {
            
            // The link text comes straight from the catalog's Reference value.
            var __vortalLabelvortalText = item.Value.Reference ;
            // The delegate always returns false, so the link opens in the same window.
            var __vortalLabelvortalOpenInNewWindow = new DelegateValueWrapper<Boolean>(() => false );
            // The row index in the Id keeps links unique across rows; for row 3 it gives
            // "tdCatalogReferenceCol_lnkCatalogReferenceLink_3".
            var catalogReferenceColCatalogReferenceLink = new  MVCViewLink(null)
            {
                Controller = this,
                Id = string.Format("tdCatalogReferenceCol_lnkCatalogReferenceLink_{0}",rowIdxCatalogGrid),
                CssClass = "DossierMainInfoDetailBoxTitleLabel",
                ParentElement = catalogReferenceColColumn,
                Text = __vortalLabelvortalText,
                OpenInNewWindow = __vortalLabelvortalOpenInNewWindow
            };
            // Only format wrappers get the data-sentencevalues attribute; plain text skips this
            // block.
            if (catalogReferenceColCatalogReferenceLink.Text is StringFormatValueWrapper)
            {
                var values = new List<Object>();
                var stringFormat = catalogReferenceColCatalogReferenceLink.Text as StringFormatValueWrapper;
                // Each format value becomes an entry with an empty Name and its value, or an empty
                // string when it has none; values "A" and a missing one give two entries with
                // Values "A" and "".
                foreach (IValueWrapper<string> value in stringFormat.Values)
				{
					values.Add(new
                    {
                        Name = String.Empty,
                        Value = value.HasValue ? value.Value : (string)String.Empty
                    });
                }
                catalogReferenceColCatalogReferenceLink.Attributes["data-sentencevalues"] = values.SerializeToHtmlAttribute();
            }
            
            // Clicking redirects to the Update action of BuyerCatalogEdit, passing the catalog Id
            // as bCatId and the current page URL and name as prevCtxUrl and prevCtxLbl.
            catalogReferenceColCatalogReferenceLink
                .OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                    {
                        Controller = this,
                        AreaName = AREA_NAME,
                        ControllerName = "BuyerCatalogEdit",
                        ActionName = "Update",
                        Arguments = new MVCViewArgumentCollection()
                            {
                                new MVCViewArgument()
                                {
                                    Name = "bCatId",
                                    Value = item.Value.Id
                                },
                                new MVCViewArgument()
                                {
                                    Name = "prevCtxUrl",
                                    Value = this.Model.CurrentUrl
                                },
                                new MVCViewArgument()
                                {
                                    Name = "prevCtxLbl",
                                    Value = this.Model.CurrentPageName
                                }
                            }
                    }
                );
    // Applies the shared service action configuration for the "BuyerCatalogEdit.Update" key to
    // this link.
    GetServiceActionConfiguration(new List<String>() { "BuyerCatalogEdit.Update" }, catalogReferenceColCatalogReferenceLink);
        
         // The caller adds the returned link to its cell's Elements.
         return catalogReferenceColCatalogReferenceLink ;
        }
        /// <summary>
        /// Method used to initialize element <c>catalogTilteColCatalogTitleSpan</c> of type <c>MVCViewSpan</c>.
        /// </summary>
        public virtual MVCViewSpan InitializeCatalogTilteColCatalogTitleSpanElement(MVCViewElement catalogTilteColColumn, BuyerCatalogByPPIQueryResultSetModelValueNode item, int rowIdxCatalogGrid)
        {
            
            // The text is null when the item has no value or the catalog has no title, so the span
            // is built with no text in those cases.
            var __vortalLabelvortalText = ((item.HasValue && item.Value.CatalogTitle.HasValue) ? item.Value.CatalogTitle : null) ;
            // The null constructor argument matches the link above, and the Id is again suffixed
            // with the row index.
            var catalogTilteColCatalogTitleSpan = new  MVCViewSpan(null)
            {
                Controller = this,
                Id = string.Format("tdCatalogTilteCol_spnCatalogTitleSpan_{0}",rowIdxCatalogGrid),
                ParentElement = catalogTilteColColumn,
                Text = __vortalLabelvortalText
            };
            // A null Text fails the type test, so untitled rows get no data-sentencevalues
            // attribute.
            if (catalogTilteColCatalogTitleSpan.Text is StringFormatValueWrapper)
            {
                var values = new List<Object>();
                var stringFormat = catalogTilteColCatalogTitleSpan.Text as StringFormatValueWrapper;
                // Builds the same list of Name and Value entries as the reference link, with an
                // empty string standing in for each missing value.
                foreach (IValueWrapper<string> value in stringFormat.Values)
				{
					values.Add(new
                    {
                        Name = String.Empty,
                        Value = value.HasValue ? value.Value : (string)String.Empty
                    });
                }
                catalogTilteColCatalogTitleSpan.Attributes["data-sentencevalues"] = values.SerializeToHtmlAttribute();
            }
        // The caller adds the returned span to its cell's Elements.
        return catalogTilteColCatalogTitleSpan;
        }
    }
    #endregion
}
