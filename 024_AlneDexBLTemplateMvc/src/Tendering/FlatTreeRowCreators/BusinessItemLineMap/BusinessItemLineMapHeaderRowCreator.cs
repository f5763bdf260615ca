/*
 * Builds the header row of a flat tree that shows business item lines. The row draws one table of
 * column headings taken from the configured line properties, and it supplies the child rows
 * beneath it. Those children come either from a pending list held on the tag or from page-by-page
 * fetches through BusinessItemLineMapTag.GetChildModels. The tag holds the state the methods
 * share: the model, an optional total row, pending children, the next line identifier and the
 * child line count. ConfigureRowPagingData and AddPaginationData set the paging that GetChildNodes
 * then follows. The static helpers AddCell and HeaderSpanCssClass build each heading cell.
 */
using System;
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using System.Web.UI.WebControls;


using AlneDex.BusinessItemLibrary.MVC;
using AlneDex.BusinessItemLibraryProperties;
using static AlneDex.Mvc.Marketplace.CacheManager;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.BusinessItemLineMap
{
	/// <summary>
	/// Header row creator; every method reads and writes its state through Tag, so the tag must
	/// hold a model before content or children are built.
	/// </summary>
	[Serializable()]
	public class BusinessItemLineMapHeaderRowCreator : MVCViewFlatTreeRowCreator<BusinessItemLineMapHeaderTag> , IMVCViewFlatTreeInfiniteScrollComponent, IBusinessItemLineMapBaseRowCreator 
	{
		#region IMVCViewFlatTreeInfiniteScrollComponent implementation

		/// <summary>
		/// Gives the infinite-scroll paging the identifier it uses to request the next batch of
		/// lines, taken directly from the tag.
		/// </summary>
		string IMVCViewFlatTreeInfiniteScrollComponent.GetNextBaseRowIdentifier()
		{
			return this.Tag.NextLineToGet;
		}

		#endregion

        /// <summary>
        /// Adds a header node only when the tag carries a total row, built under this row with the
        /// same model; without one the result is null rather than an empty list.
        /// </summary>
        public override CustomList<IMVCViewFlatTreeRowCreator> GetHeaderNodes(MVCViewFlatTreeRowData rowData)
        {
            CustomList<IMVCViewFlatTreeRowCreator> children = null;
            if (this.Tag.TotalRow != null)
            {
                var firstChild = rowData.TreeData.RowCreatorManager.CreateRowCreator(this.Tag.TotalRow, this, this.Tag.Model);
                children = new CustomList<IMVCViewFlatTreeRowCreator>() { firstChild };
            }
            return children;
        }

		public override CustomList<IMVCViewFlatTreeRowCreator> GetChildNodes(MVCViewFlatTreeRowData rowData)
		{
            List<IMVCViewFlatTreeNode> children = null;
            // Pending children are served once, ahead of any paging, whatever the paging type.
            if (this.Tag.TempChilds != null && this.Tag.TempChilds.Count > 0)
            {
                children = this.Tag.TempChilds;
                // Clearing the list sends later calls down a paging branch instead of handing out
                // the same rows again.
                this.Tag.TempChilds = null;
            }
            else if (rowData.PagingType == FlatTreePagingType.InfiniteScroll)	// infinite scroll
            {
                // The 'as' cast gives null when PagingData is of another type, and that null is
                // passed on to GetChildModels.
                var infiData = rowData.PagingData as MVCViewFlatTreeInfiniteScrollData;
                children = BusinessItemLineMapTag.GetChildModels(this.Tag, this.Tag.Model, infiData);
            }
			else if (rowData.PagingType == FlatTreePagingType.NumberedUIDPageNavigation)	// numbered UID
			{
				var pgData = rowData.PagingData as MVCViewFlatTreeNumberedUIDData;
				children = BusinessItemLineMapTag.GetChildModels (this.Tag, this.Tag.Model, pgData);
			}
            // When no pending children exist and the paging type matches neither branch, children
            // is still null when it reaches CreateRowCreator.
            return rowData.TreeData.RowCreatorManager.CreateRowCreator(children, this, this.Tag.Model);;
		}

		#region implemented methods
		/// <summary>
		/// Replaces the cell's content with a full-width table holding a single header row. Columns
		/// come in a fixed order: checkbox, description, item id, unit of measure and quantity,
		/// then the price columns under flag control, the line total, more flagged unit prices,
		/// final price and the price matching column.
		/// </summary>
		public override void AddContent(MVCViewTableCell contentCell)
		{
			base.AddContent (contentCell);
			contentCell.ChildElements = new MVCViewElementCollection<MVCViewElement> ();

			MVCViewTable tableBuyer = new MVCViewTable (null);
			tableBuyer.Controller = contentCell.Controller;
			tableBuyer.CssClass = "BusinessItemLineMap";
			tableBuyer.Width = new Unit ("100%");
			contentCell.ChildElements.Add (tableBuyer);

			MVCViewTableHeaderRow row1 = new MVCViewTableHeaderRow (tableBuyer, null);
			row1.Controller = contentCell.Controller;
			row1.Cells = new MVCViewTableHeaderCellCollection ();
			tableBuyer.HeaderRow = row1;
            // The configuration is fetched by the model's configuration name, and each column's
            // property is the first line property of the wanted type.
            BusinessItemConfiguration cfg = BusinessItemLibraryCacheManager.Instance.Get(this.Tag.Model.BusinessItemConfigName);

            var lineProperties = cfg.Properties.LineProperties.Items;
            // Every property passed to AddCell is expected to be present, because AddCell reads
            // prop.PropertyType and its labels.
            var checkCell = lineProperties.Find(prop => prop.PropertyType == PropertyTypeEnum.Checkbox);
            AddCell(contentCell.Controller, row1, cfg, checkCell, BusinessItemLineMapBaseRowCreator.ItemCellWidth(PropertyTypeEnum.Checkbox), null);

            var descrCell = lineProperties.Find(prop => prop.PropertyType == PropertyTypeEnum.ItemDescription);
            AddCell(contentCell.Controller, row1, cfg, descrCell, BusinessItemLineMapBaseRowCreator.ItemCellWidth(PropertyTypeEnum.ItemDescription), null);

            var itemCell = lineProperties.Find(prop => prop.PropertyType == PropertyTypeEnum.ItemId);
            AddCell(contentCell.Controller, row1, cfg, itemCell, BusinessItemLineMapBaseRowCreator.ItemCellWidth(PropertyTypeEnum.ItemId), null);

            var uomCell = lineProperties.Find(prop => prop.PropertyType == PropertyTypeEnum.ItemUnitOfMeasureUOM);
            AddCell(contentCell.Controller, row1, cfg, uomCell, BusinessItemLineMapBaseRowCreator.ItemCellWidth(PropertyTypeEnum.ItemUnitOfMeasureUOM), null);

            var quantityCell = lineProperties.Find(prop => prop.PropertyType == PropertyTypeEnum.ItemQuantity);
            AddCell(contentCell.Controller, row1, cfg, quantityCell, BusinessItemLineMapBaseRowCreator.ItemCellWidth(PropertyTypeEnum.ItemQuantity), null);

            // These price properties are looked up up front but become columns only when the
            // matching Show flag below is true.
            var costPriceCell = lineProperties.Find(prop => prop.PropertyType == PropertyTypeEnum.CostFloorItemUnitPrice);

            var salesPriceCell = lineProperties.Find(prop => prop.PropertyType == PropertyTypeEnum.SalesFloorItemUnitPrice);

            var ceilingItemUnitPriceCell = lineProperties.Find(prop => prop.PropertyType == PropertyTypeEnum.CeilingItemUnitPrice);

            var totalAmountForLineCell = lineProperties.Find(prop => prop.PropertyType == PropertyTypeEnum.TotalAmountForLine);

            var costFloorUnitPriceCell = lineProperties.Find(prop => prop.PropertyType == PropertyTypeEnum.CostFloorUnitPrice);
            var salesFloorUnitPriceCell = lineProperties.Find(prop => prop.PropertyType == PropertyTypeEnum.SalesFloorUnitPrice);
            var costCeilingUnitPriceCell = lineProperties.Find(prop => prop.PropertyType == PropertyTypeEnum.CostCeilingUnitPrice);

            // One flag controls two columns. For example, ShowCostPrice true with the other flags
            // false gives ten columns: the five fixed ones, cost floor item unit price, total,
            // cost floor unit price, final price and matching.
            if (this.Tag.Model.ShowCostPrice.Value.Value)
            {
                // Cost floor item unit price
                AddCell(contentCell.Controller, row1, cfg, costPriceCell, BusinessItemLineMapBaseRowCreator.ItemCellWidth(PropertyTypeEnum.CostFloorItemUnitPrice), null);
            }

            if (this.Tag.Model.ShowSalesPrice.Value.Value)
            {
                // Sales floor item unit price
                AddCell(contentCell.Controller, row1, cfg, salesPriceCell, BusinessItemLineMapBaseRowCreator.ItemCellWidth(PropertyTypeEnum.SalesFloorItemUnitPrice), null);
            }

            if (this.Tag.Model.ShowCeilingPrice.Value.Value)
            {
                // Ceiling item unit price
                AddCell(contentCell.Controller, row1, cfg, ceilingItemUnitPriceCell, BusinessItemLineMapBaseRowCreator.ItemCellWidth(PropertyTypeEnum.CeilingItemUnitPrice), null);
            }

            AddCell(contentCell.Controller, row1, cfg, totalAmountForLineCell, BusinessItemLineMapBaseRowCreator.ItemCellWidth(PropertyTypeEnum.TotalAmountForLine), null);

            // The second cost-gated column comes after the line total, so the total sits between
            // the item unit prices and the unit prices.
            if (this.Tag.Model.ShowCostPrice.Value.Value)
            {
                // Cost Floor Unit Price
                AddCell(contentCell.Controller, row1, cfg, costFloorUnitPriceCell, BusinessItemLineMapBaseRowCreator.ItemCellWidth(PropertyTypeEnum.CostFloorUnitPrice), null);
            }

            if (this.Tag.Model.ShowSalesPrice.Value.Value)
            {
                // Sales Floor unit price
                AddCell(contentCell.Controller, row1, cfg, salesFloorUnitPriceCell, BusinessItemLineMapBaseRowCreator.ItemCellWidth(PropertyTypeEnum.SalesFloorUnitPrice), null);
            }
            // ShowCeilingPrice also controls two columns: the ceiling item unit price before the
            // total and the cost ceiling unit price here.
            if (this.Tag.Model.ShowCeilingPrice.Value.Value)
            {
                // Cost Ceiling Unit Price
                AddCell(contentCell.Controller, row1, cfg, costCeilingUnitPriceCell, BusinessItemLineMapBaseRowCreator.ItemCellWidth(PropertyTypeEnum.CostCeilingUnitPrice), null);
            }

            var finalPriceWithDiscountsCell = lineProperties.Find(prop => prop.PropertyType == PropertyTypeEnum.FinalPriceWithDiscounts);
            AddCell(contentCell.Controller, row1, cfg, finalPriceWithDiscountsCell, BusinessItemLineMapBaseRowCreator.ItemCellWidth(PropertyTypeEnum.FinalPriceWithDiscounts), null);

            var costAndFinalPriceMatchingCell = lineProperties.Find(prop => prop.PropertyType == PropertyTypeEnum.CostAndFinalPriceMatching);
            AddCell(contentCell.Controller, row1, cfg, costAndFinalPriceMatchingCell, BusinessItemLineMapBaseRowCreator.ItemCellWidth(PropertyTypeEnum.CostAndFinalPriceMatching), null);
		}
		/// <summary>
		/// Adds one heading cell to the row. Checkbox, description, item id and unit of measure are
		/// left-aligned and every other type is right-aligned. The cell holds a span carrying the
		/// property's default label, plus a shared select data source when the property's options
		/// list shares one.
		/// </summary>
		internal static void AddCell(MVCControllerBase controller, MVCViewTableHeaderRow row1, BusinessItemConfiguration cfg, PropertyTypeBase prop, Unit cellWidth, string cellCss)
		{
			MVCViewTableHeaderCell cell1 = new MVCViewTableHeaderCell ();
            cell1.Controller = controller;
            if (prop.PropertyType == PropertyTypeEnum.ItemDescription || prop.PropertyType == PropertyTypeEnum.Checkbox || prop.PropertyType == PropertyTypeEnum.ItemId 
                || prop.PropertyType == PropertyTypeEnum.ItemUnitOfMeasureUOM)
                cell1.CssClass = "TextAlignLeft";
            else
                cell1.CssClass = "AlignRight";

			cell1.ChildElements = new MVCViewElementCollection<MVCViewElement> ();
			
            cell1.Width = cellWidth;

            // The span id is the fixed prefix plus the enum name, e.g. ItemQuantity gives
            // "Marketplace.TenderingSupport.BusinessItemLineValuePropertyType.ItemQuantity".
            MVCViewSpan span = new MVCViewSpan("Marketplace.TenderingSupport.BusinessItemLineValuePropertyType." + prop.PropertyType.ToString());
            span.Controller = controller;
			span.Text = new StringValueWrapper(prop.Labels.Default.Text);
            // The span's class comes from HeaderSpanCssClass, so numeric columns can be styled
            // apart from text columns.
            span.CssClass = HeaderSpanCssClass(prop.PropertyType);
			
			cell1.ChildElements.Add(span);

			row1.Cells.Add (cell1);

            if (prop.OptionsList != null && prop.OptionsList.SharedDataSource == true)
			{
                // The shared data source branch needs an instance controller, since the cast fails
                // for any other controller type.
                var instanceController = (MVCInstanceControllerBase)controller;
                var ctr = instanceController.GetModelInstance(instanceController.ModelKey.Value);
				Dictionary<string, KeyValuePair<string, string>> providers = null;

                // When the model instance implements IBusinessItemSetUpDataSource, its units of
                // measurement list code narrows the options; otherwise null is passed.
                if (ctr != null && ctr is IBusinessItemSetUpDataSource)
                {
                    providers = ((PropertyOptionsListTypeGenerated)prop.OptionsList).Item.CreateOptionsListForSharedDataSource(((IBusinessItemSetUpDataSource)ctr).UnitsOfMeasurementListCode.Value);
                }
                else 
                    providers = ((PropertyOptionsListTypeGenerated)prop.OptionsList).Item.CreateOptionsListForSharedDataSource(null);
				string providerKey = prop.OptionsList.Item.GetProviderKey ();

				// The data source is keyed by the options list's provider key and is placed in the
				// heading cell next to the label span.
				MVCViewSelectSharedDataSource dataSource = new MVCViewSelectSharedDataSource (providerKey, providers);
				cell1.ChildElements.Add (dataSource);
			}
		}
        /// <summary>
        /// Quantity and price-like types get the numeric span class; every other type, checkbox and
        /// description included, gets the plain one.
        /// </summary>
        internal static string HeaderSpanCssClass(PropertyTypeEnum propertyType)
        {
            switch(propertyType)
            {
                case PropertyTypeEnum.ItemQuantity:
                case PropertyTypeEnum.CostFloorItemUnitPrice:
                case PropertyTypeEnum.CostFloorUnitPrice:
                case PropertyTypeEnum.CostCeilingUnitPrice:
                case PropertyTypeEnum.CostPriceEditable:
                case PropertyTypeEnum.SalesPrice:
                case PropertyTypeEnum.SalesFloorItemUnitPrice:
                case PropertyTypeEnum.SalesFloorUnitPrice:
                case PropertyTypeEnum.SalesCeilingUnitPrice:
                case PropertyTypeEnum.CeilingItemUnitPrice:
                case PropertyTypeEnum.TotalAmountForLine:
                case PropertyTypeEnum.FinalPriceWithDiscounts:
                case PropertyTypeEnum.CostAndFinalPriceMatching:
                case PropertyTypeEnum.FinalPriceRelativeToCostNPVRank:
                    return "FenlalioNumericSpan";
                default:
                    return "FenlalioSpan";
            }
        }

		/// <summary>
		/// The header is always shown expanded, without a checkbox, as part of the hierarchy and
		/// not rendered as a child row.
		/// </summary>
		public override void ConfigureRow(MVCViewFlatTreeRow row)
		{
			base.ConfigureRow (row);
			row.Data.IsExpanded = BooleanValueWrapper.TRUE;
			row.Data.ShowCheckBox = BooleanValueWrapper.FALSE;
			row.Data.RenderAsChild = false;
			row.Data.IncludeInHierarchy = BooleanValueWrapper.TRUE;
            row.CssClass = "FltTr MapHeaderLine";
		}

		/// <summary>
		/// Releasing the row data disposes the tag, which holds the model and any pending children.
		/// </summary>
		public override void DisposeRowData()
		{
			base.Tag.Dispose ();
		}

		public override bool HasChildNodes ()
		{
			// Children are reported only when the tag knows a first child identifier, whatever the
			// line count says.
			return this.Tag.FirstChildIdentifier.HasValue;
		}
        
		public override void ConfigureRowPagingData(IMVCViewFlatTreePagingData paginationData)
		{
            // numbered  UID
			paginationData.PagingType = FlatTreePagingType.NumberedUIDPageNavigation;
			// This selects the numbered UID branch in GetChildNodes, so the infinite-scroll branch
			// is reached only if another component sets that paging type.
			paginationData.UsePaging = BooleanValueWrapper.TRUE;
		}
		public override void AddPaginationData (MVCViewPaginationElementData paginationData)
		{
			// The pager works from a fixed page size and the tag's child line count; for example,
			// 120 lines would span three pages of 50, 50 and 20.
			paginationData.PageSize = 50;
			paginationData.TotalRecordsCount = this.Tag.NumberOfChildLines.Value.Value;
		}
        /// <summary>
        /// Fills in the model only when the tag has none, so a model that is already set is kept
        /// and mapModel is ignored.
        /// </summary>
        public void UpdateReferences(BusinessItemLineMapModel mapModel)
        {
            if (this.Tag.Model == null)
            {
                this.Tag.Model = mapModel;
            }
        }
		#endregion
	}
}
