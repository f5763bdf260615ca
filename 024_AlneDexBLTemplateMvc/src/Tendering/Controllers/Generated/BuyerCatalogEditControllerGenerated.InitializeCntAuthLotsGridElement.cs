/*
 * Builds, for one row of an outer grid identified by rowIdxContractAuthsGrid, a nested read-only
 * grid that lists that row's lots in three columns: name, type and main category. The grid method
 * creates the grid element and its three header columns. It then defines a row-creator delegate
 * that, for each lot, builds a row of three cells and fills each cell with a span from one of the
 * three span methods. The outer row index goes into every generated id so that nested grids
 * repeated across outer rows get distinct ids. Finally, when the lots data source exists and is
 * enabled, the grid method gives that source a node identifier named after the grid id.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Workflow;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Forms;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Localization;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class BuyerCatalogEditControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerCatalogEditModel>
    {
        /// <summary>
        /// Generator for Grid - cntAuthLotsGrid
        /// </summary>
        public virtual MVCViewGrid InitializeCntAuthLotsGridElement(MVCViewElement parent, QualifiedCntAuthModelValueNode item, int rowIdxContractAuthsGrid)
        {
            // ValueNode is a lambda, so LotsDataSource is read whenever the grid evaluates it, not
            // once here. The id carries the outer row index: for outer row 2 it is
            // "grdCntAuthLotsGrid_2", and the header and cell ids below are built from that same
            // prefix.
            MVCViewGrid cntAuthLotsGridElement = new MVCViewGrid("BusinessLine.Tendering.BuyerCatalogEdit.grdCntAuthLotsGrid@")
            {
                Controller = this,
                Id = String.Format("grdCntAuthLotsGrid_{0}", rowIdxContractAuthsGrid),
                ValueNode = () => {return item.Value.LotsDataSource;},
                CssClass = "FenlalioGrid",
                ParentElement = parent,
                HelpText = new StringValueWrapper(""),
                Title = new StringValueWrapper(""),
                TableCssClass = "FenlalioGrid",
                IsSelectable = false,
            };
            // Header ids are the grid id plus "_thLotNameColumn", and the cells created in the row
            // creator point back to them through HeaderId, so the two strings must stay identical.
            // The header widths 50%, 20% and 30% add up to 100% and are repeated on the matching
            // cells.
            MVCViewGridHeaderColumn lotNameColumnHeader = new MVCViewGridHeaderColumn("BusinessLine.Tendering.BuyerCatalogEdit.tdLotNameColumn2P2Gen@@")
            {
                Id = String.Format("grdCntAuthLotsGrid_{0}", rowIdxContractAuthsGrid) + "_thLotNameColumn",
                Text = new StringValueWrapper("Name"),
                DisplayOrderBy = false,
                Width = new System.Web.UI.WebControls.Unit("50%"),
            };
            
            // The order of these Add calls sets the column order; the row creator adds its cells
            // in the same name, type, category order, and the two must stay aligned.
            cntAuthLotsGridElement.HeaderColumns.Add(lotNameColumnHeader);
                
            MVCViewGridHeaderColumn lotTypeColumnHeader = new MVCViewGridHeaderColumn("BusinessLine.Tendering.BuyerCatalogEdit.tdLotTypeColumn2P2Gen@@")
            {
                Id = String.Format("grdCntAuthLotsGrid_{0}", rowIdxContractAuthsGrid) + "_thLotTypeColumn",
                Text = new StringValueWrapper("Type"),
                DisplayOrderBy = false,
                Width = new System.Web.UI.WebControls.Unit("20%"),
            };
            
            cntAuthLotsGridElement.HeaderColumns.Add(lotTypeColumnHeader);
                
            MVCViewGridHeaderColumn lotCategoryColumnHeader = new MVCViewGridHeaderColumn("BusinessLine.Tendering.BuyerCatalogEdit.tdLotCategoryColumn2P2Gen@@")
            {
                Id = String.Format("grdCntAuthLotsGrid_{0}", rowIdxContractAuthsGrid) + "_thLotCategoryColumn",
                Text = new StringValueWrapper("Main Category"),
                DisplayOrderBy = false,
                Width = new System.Web.UI.WebControls.Unit("30%"),
            };
            
            cntAuthLotsGridElement.HeaderColumns.Add(lotCategoryColumnHeader);
                

            // The delegate runs once per lot, receiving the lot's index within this nested grid
            // and its value node. It also captures item and rowIdxContractAuthsGrid from the
            // enclosing call, which is why the span methods can be handed both row indices and
            // both value nodes.
            MVCViewGridRowCreator<LotModelValueNode> cntAuthLotsGridRowCreator = new MVCViewGridRowCreator<LotModelValueNode>((int rowIdxCntAuthLotsGrid, LotModelValueNode cntAuthLotsGridItem) => 
            {
                // Each row copies the grid's IsVisible at the moment the row is created, so it
                // inherits the grid's visibility as it stands when the delegate runs.
                MVCViewGridRow cntAuthLotsGridRow = new MVCViewGridRow(cntAuthLotsGridElement, rowIdxCntAuthLotsGrid)
                {
                    Controller = this,                  
                    IsVisible = cntAuthLotsGridElement.IsVisible,
                };
                // The cell id is the grid id plus "td_thLotNameColumn", with no underscore before
                // "td". For outer row 2 this gives "grdCntAuthLotsGrid_2td_thLotNameColumn", while
                // HeaderId gives "grdCntAuthLotsGrid_2_thLotNameColumn". The inner row index is
                // not part of either string.
                MVCViewGridColumn lotNameColumnColumn = new MVCViewGridColumn(cntAuthLotsGridRow)
                {
                    Id = String.Format("grdCntAuthLotsGrid_{0}", rowIdxContractAuthsGrid) + "td_thLotNameColumn",
                    HeaderId = String.Format("grdCntAuthLotsGrid_{0}", rowIdxContractAuthsGrid) + "_thLotNameColumn",
                    Width = new System.Web.UI.WebControls.Unit("50%"),                
                };
                
                cntAuthLotsGridRow.Columns.Add(lotNameColumnColumn);

                
                    #region Store - lotNameSpan
            

                    // The span is created with the cell as its parent and only then added to the
                    // cell's Elements, so the parent link and the containment both point at the
                    // same cell.
                    MVCViewSpan lotNameColumnSpan = InitializeLotNameColumn2P2GenLotNameSpanElement(lotNameColumnColumn, cntAuthLotsGridItem, rowIdxCntAuthLotsGrid, item, rowIdxContractAuthsGrid);
                    lotNameColumnColumn.Elements.Add(lotNameColumnSpan);
                            
            
            
                    #endregion                
        
                // Built the same way as the name cell, with the type suffix and the 20% width of
                // its header.
                MVCViewGridColumn lotTypeColumnColumn = new MVCViewGridColumn(cntAuthLotsGridRow)
                {
                    Id = String.Format("grdCntAuthLotsGrid_{0}", rowIdxContractAuthsGrid) + "td_thLotTypeColumn",
                    HeaderId = String.Format("grdCntAuthLotsGrid_{0}", rowIdxContractAuthsGrid) + "_thLotTypeColumn",
                    Width = new System.Web.UI.WebControls.Unit("20%"),                
                };
                
                cntAuthLotsGridRow.Columns.Add(lotTypeColumnColumn);

                
                    #region Store - lotTypeSpan
            

                    MVCViewSpan lotTypeColumnSpan = InitializeLotTypeColumn2P2GenLotTypeSpanElement(lotTypeColumnColumn, cntAuthLotsGridItem, rowIdxCntAuthLotsGrid, item, rowIdxContractAuthsGrid);
                    lotTypeColumnColumn.Elements.Add(lotTypeColumnSpan);
                            
            
            
                    #endregion                
        
                // Built the same way as the name cell, with the category suffix and the 30% width
                // of its header.
                MVCViewGridColumn lotCategoryColumnColumn = new MVCViewGridColumn(cntAuthLotsGridRow)
                {
                    Id = String.Format("grdCntAuthLotsGrid_{0}", rowIdxContractAuthsGrid) + "td_thLotCategoryColumn",
                    HeaderId = String.Format("grdCntAuthLotsGrid_{0}", rowIdxContractAuthsGrid) + "_thLotCategoryColumn",
                    Width = new System.Web.UI.WebControls.Unit("30%"),                
                };
                
                cntAuthLotsGridRow.Columns.Add(lotCategoryColumnColumn);

                
                    #region Store - lotCategorySpan
            

                    MVCViewSpan lotCategoryColumnSpan = InitializeLotCategoryColumn2P2GenLotCategorySpanElement(lotCategoryColumnColumn, cntAuthLotsGridItem, rowIdxCntAuthLotsGrid, item, rowIdxContractAuthsGrid);
                    lotCategoryColumnColumn.Elements.Add(lotCategoryColumnSpan);
                            
            
            
                    #endregion                
        
    return cntAuthLotsGridRow;
            });
            // Pairs the lots collection with the row delegate, so the grid produces one row per
            // LotModel element, each passed to the delegate as a LotModelValueNode. This line
            // casts item.Value and reads LotsDataSource without the HasValue and null checks made
            // just below.
            cntAuthLotsGridElement.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<LotModelValueNode, LotModel>(((QualifiedCntAuthModelGenerated)item.Value).LotsDataSource, cntAuthLotsGridRowCreator);

            // The node identifier is assigned only when the outer item has a value and its lots
            // source is both non-null and enabled; otherwise NodeId is left untouched.
            if(item.HasValue && ((QualifiedCntAuthModelGenerated)item.Value).LotsDataSource != null && ((QualifiedCntAuthModelGenerated)item.Value).LotsDataSource.IsEnabled)
            {
                MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(((QualifiedCntAuthModelGenerated)item.Value).LotsDataSource);
                // The identifier's name equals the grid element's Id, so the data source and the
                // grid it feeds carry the same name.
                nodeIdentifier.Name = String.Format("grdCntAuthLotsGrid_{0}", rowIdxContractAuthsGrid);
                ((QualifiedCntAuthModelGenerated)item.Value).LotsDataSource.NodeId = nodeIdentifier;
            }
            
            return cntAuthLotsGridElement;
        }

        /// <summary>
        /// Generator for LotName - lotNameSpan
        /// </summary>
        public virtual MVCViewSpan InitializeLotNameColumn2P2GenLotNameSpanElement(MVCViewElement lotNameColumnColumn, LotModelValueNode cntAuthLotsGridItem, int rowIdxCntAuthLotsGrid, QualifiedCntAuthModelValueNode item, int rowIdxContractAuthsGrid)
        {
            // The span id includes both indices: for outer row 2 and lot row 5 it is
            // "tdLotNameColumn2P2Gen_2_spnLotNameSpan_5". Unlike the cell ids, this makes each
            // span distinct per lot.
            MVCViewSpan lotNameColumnSpan = new MVCViewSpan()
            {
                Controller = this,
                Id = String.Format("tdLotNameColumn2P2Gen_{0}_spnLotNameSpan_{1}", rowIdxContractAuthsGrid, rowIdxCntAuthLotsGrid),
                ParentElement = lotNameColumnColumn,
            };
            
            // Text gets the lot's Name wrapper itself only when both the lot node and its Name
            // have values; otherwise Text is null and the type check below fails.
            lotNameColumnSpan.Text = cntAuthLotsGridItem.HasValue && cntAuthLotsGridItem.Value.Name.HasValue ? cntAuthLotsGridItem.Value.Name : null;
            
            // Only a format-style wrapper gets the extra attribute. Plain text, or a null Text, is
            // returned without it.
            if(lotNameColumnSpan.Text is StringFormatValueWrapper)
            {
                List<object> stringFormatAttributeValues = new List<object>();

                StringFormatValueWrapper formatValueWrapper = lotNameColumnSpan.Text as StringFormatValueWrapper;
                foreach(var value in formatValueWrapper.Values)
                {
                    // Each format value becomes an anonymous object with an empty name, and a
                    // missing value is written as an empty string. The list therefore keeps one
                    // entry per value, in order, even when some values are absent.
                    stringFormatAttributeValues.Add(new {name = string.Empty, value = value.HasValue ? value.Value : string.Empty});
                }
                    
                // The collected values are serialized as JSON into the data-sentencevalues HTML
                // attribute of the rendered span.
                lotNameColumnSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(stringFormatAttributeValues);
            }
            return lotNameColumnSpan;
        }
        /// <summary>
        /// Generator for LotType - lotTypeSpan
        /// </summary>
        public virtual MVCViewSpan InitializeLotTypeColumn2P2GenLotTypeSpanElement(MVCViewElement lotTypeColumnColumn, LotModelValueNode cntAuthLotsGridItem, int rowIdxCntAuthLotsGrid, QualifiedCntAuthModelValueNode item, int rowIdxContractAuthsGrid)
        {
            // AddIfNew registers the LotContentType screen code at most once, although this method
            // runs for every lot row.
            this.IncludedScreenCodes.AddIfNew("Marketplace.Tendering.LotContentType");
            // The span's key is "Marketplace.Tendering.LotContentType." followed by the content
            // type's string form. The key reads cntAuthLotsGridItem.Value.ContentType.Value
            // directly, before the HasValue checks applied to Text below.
            MVCViewSpan lotTypeColumnSpan = new MVCViewSpan("Marketplace.Tendering.LotContentType." + cntAuthLotsGridItem.Value.ContentType.Value.ToString())
            {
                Controller = this,
                Id = String.Format("tdLotTypeColumn2P2Gen_{0}_spnLotTypeSpan_{1}", rowIdxContractAuthsGrid, rowIdxCntAuthLotsGrid),
                ParentElement = lotTypeColumnColumn,
            };
            
            // Same rule as the name span: Text is the ContentType wrapper when the lot and its
            // content type have values, and null otherwise.
            lotTypeColumnSpan.Text = cntAuthLotsGridItem.HasValue && cntAuthLotsGridItem.Value.ContentType.HasValue ? cntAuthLotsGridItem.Value.ContentType : null;
            
            // Same format handling as the name span, writing each value, or an empty string when
            // it is missing, into data-sentencevalues.
            if(lotTypeColumnSpan.Text is StringFormatValueWrapper)
            {
                List<object> stringFormatAttributeValues = new List<object>();

                StringFormatValueWrapper formatValueWrapper = lotTypeColumnSpan.Text as StringFormatValueWrapper;
                foreach(var value in formatValueWrapper.Values)
                {
                    stringFormatAttributeValues.Add(new {name = string.Empty, value = value.HasValue ? value.Value : string.Empty});
                }
                    
                lotTypeColumnSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(stringFormatAttributeValues);
            }
            return lotTypeColumnSpan;
        }
        /// <summary>
        /// Generator for LotCategory - lotCategorySpan
        /// </summary>
        public virtual MVCViewSpan InitializeLotCategoryColumn2P2GenLotCategorySpanElement(MVCViewElement lotCategoryColumnColumn, LotModelValueNode cntAuthLotsGridItem, int rowIdxCntAuthLotsGrid, QualifiedCntAuthModelValueNode item, int rowIdxContractAuthsGrid)
        {
            // The span is created without a key, like the name span; its id combines both row
            // indices with the category span suffix.
            MVCViewSpan lotCategoryColumnSpan = new MVCViewSpan()
            {
                Controller = this,
                Id = String.Format("tdLotCategoryColumn2P2Gen_{0}_spnLotCategorySpan_{1}", rowIdxContractAuthsGrid, rowIdxCntAuthLotsGrid),
                ParentElement = lotCategoryColumnColumn,
            };
            
            // Text is the SelectedMainCategory wrapper when the lot and its selected main category
            // have values, and null otherwise.
            lotCategoryColumnSpan.Text = cntAuthLotsGridItem.HasValue && cntAuthLotsGridItem.Value.SelectedMainCategory.HasValue ? cntAuthLotsGridItem.Value.SelectedMainCategory : null;
            
            // Same format handling as the other two spans, ending in the data-sentencevalues
            // attribute.
            if(lotCategoryColumnSpan.Text is StringFormatValueWrapper)
            {
                List<object> stringFormatAttributeValues = new List<object>();

                StringFormatValueWrapper formatValueWrapper = lotCategoryColumnSpan.Text as StringFormatValueWrapper;
                foreach(var value in formatValueWrapper.Values)
                {
                    stringFormatAttributeValues.Add(new {name = string.Empty, value = value.HasValue ? value.Value : string.Empty});
                }
                    
                lotCategoryColumnSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(stringFormatAttributeValues);
            }
            return lotCategoryColumnSpan;
        }

    }
}
