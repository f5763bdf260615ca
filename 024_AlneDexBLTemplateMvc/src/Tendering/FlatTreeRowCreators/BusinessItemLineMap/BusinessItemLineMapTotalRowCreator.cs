/*
 * Builds the grand-total row of a business item line map. AddContent first records the widths of
 * the empty leading columns in EMPTY_CELLS_UNITS, calls the base AddContent, and then replaces the
 * content cell's children with a nested table of two rows. The first row holds the empty width
 * cells followed by read-only numeric boxes for the grand-total properties. The second row holds
 * only the translated award-total label. AddCell matches each property to the model's line values
 * by name, picks its decimal digits from the property's decimal type, and in edit mode registers a
 * view-model update trigger on the box.
 */
using AlneDex.BLTemplate.Mvc.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using AlneDex.BusinessItemLibraryProperties;
using static AlneDex.Mvc.Marketplace.CacheManager;
using Fenlalio.Translator.Services.Contracts.Core;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;

namespace AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.BusinessItemLineMap
{
    /// <summary>
    /// Classe com o criador das linhas de total
    /// </summary>
    [Serializable]
    public class BusinessItemLineMapTotalRowCreator : BusinessItemLineMapBaseRowCreator
    {
        /// <summary>
        /// Some width to the buyer td.
        /// </summary>
        private List<Unit> EMPTY_CELLS_UNITS;
        /// <summary>
        /// The width list is rebuilt on every call, so it always reflects the current Show flags;
        /// for example, with all three price flags set it holds nine widths.
        /// </summary>
        public override void AddContent(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell contentCell)
        {
            // These six widths are always present and come first, so the empty cells line up with
            // the item columns of the rows above.
            this.EMPTY_CELLS_UNITS = new List<Unit>() { ItemCellWidth(PropertyTypeEnum.Award), ItemCellWidth(PropertyTypeEnum.UnitPrice), ItemCellWidth(PropertyTypeEnum.ExecutedTotal), ItemCellWidth(PropertyTypeEnum.ItemDescription), ItemCellWidth(PropertyTypeEnum.BuyerInitialQuantity), ItemCellWidth(PropertyTypeEnum.UnitOfMeasure) };

            if (MapModel.ShowCostPrice.Value.Value)
            {
                this.EMPTY_CELLS_UNITS.Add(ItemCellWidth(PropertyTypeEnum.CostPrice));
            }

            if (MapModel.ShowSalesPrice.Value.Value)
            {
                this.EMPTY_CELLS_UNITS.Add(ItemCellWidth(PropertyTypeEnum.SalesPrice));
            }

            if (MapModel.ShowCeilingPrice.Value.Value)
            {
                this.EMPTY_CELLS_UNITS.Add(ItemCellWidth(PropertyTypeEnum.CeilingPrice));
            }

            // The width list is filled before the base content is added; the children produced
            // here replace whatever the base call placed in the cell.
            base.AddContent(contentCell);

            // Assigning a new collection discards any child elements the cell already had.
            contentCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            var table_content = new MVCViewTable() { Controller = contentCell.Controller, CssClass = CONTENT_TABLE_CSS_CLASS, Width = new Unit("100%") };

            table_content.Rows = new MVCViewTableRowCollection();
            contentCell.ChildElements.Add(table_content);

            var row1 = new MVCViewTableRow() { Controller = contentCell.Controller };

            row1.Cells = new MVCViewTableCellCollection();

            table_content.Rows.Add(row1);

            // This evaluates to "TOTAL_BUYER". The first row and every value cell added through
            // AddCell share it.
            var rowContextId = string.Format("{0}_BUYER", "TOTAL");

            row1.ContextId = rowContextId;

            var row2 = new MVCViewTableRow() { Controller = contentCell.Controller };

            row2.Cells = new MVCViewTableCellCollection();

            table_content.Rows.Add(row2);

            // The grand-total property definitions come from the cached configuration named by the
            // model; the value cells below look up each property type in this list.
            var cfg = BusinessItemLibraryCacheManager.Instance.Get(MapModel.BusinessItemConfigName.Value);
            var grandTotalItems = cfg.Properties.GrandTotals.Items;

            MVCViewTableCell cell = null;

            // The 20px label cell is the only cell in the second row.
            var cell4Buyer = new MVCViewTableCell() { Controller = contentCell.Controller, CssClass = "AlignRight", ChildElements = new MVCViewElementCollection<MVCViewElement>(), Width = new Unit("20px") };

            // The sentence lookup runs inside a lambda passed to DelegateValueWrapper, so it
            // happens whenever the wrapper invokes it.
            var span = new MVCViewSpan() { Controller = contentCell.Controller, Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<string>(() =>
                {
                    return TranslatorManager.GetSentenceValue("BusinessLine.Tendering.FlatTreeRowCreatorsBusinessItemLineMapAwardTotal", SentenceTypeDataContract.LINE);
                }
                )
            };

            cell4Buyer.ChildElements.Add(span);

            row2.Cells.Add(cell4Buyer);

            // Each recorded width produces one empty cell in the first row, ahead of all value
            // cells.
            foreach (var unitCW in EMPTY_CELLS_UNITS)
            {

                cell = new MVCViewTableCell() { Controller = contentCell.Controller, CssClass = "AlignRight", ChildElements = new MVCViewElementCollection<MVCViewElement>(), Width = unitCW };
                row1.Cells.Add(cell);
            }

            // Value cells follow in a fixed order: cost, sales and ceiling base totals when their
            // flags are set, then the initial and final calculated totals.
            if (MapModel.ShowCostPrice.Value.Value)
            {
                // Find returns null when the grand totals hold no property of this type. AddCell
                // then adds an empty cell in its place.
                var cprop = grandTotalItems.Find(prop => prop.PropertyType == PropertyTypeEnum.CostPriceBase);
                AddCell(cell4Buyer.Controller, row1, cfg, cprop, Tag.Model, ItemCellWidth(PropertyTypeEnum.CostPriceBase), "AlignRight", NumberDataMask.Integer_2_Decimal_Separator, rowContextId);
            }

            if (MapModel.ShowSalesPrice.Value.Value)
            {

                var sprop = grandTotalItems.Find(prop => prop.PropertyType == PropertyTypeEnum.SalesPriceBase);
                AddCell(cell4Buyer.Controller, row1, cfg, sprop, Tag.Model, ItemCellWidth(PropertyTypeEnum.SalesPriceBase), "AlignRight", NumberDataMask.Integer_2_Decimal_Separator, rowContextId);
            }

            if (MapModel.ShowCeilingPrice.Value.Value)
            {
                var cprop = grandTotalItems.Find(prop => prop.PropertyType == PropertyTypeEnum.CeilingPriceBase);
                AddCell(cell4Buyer.Controller, row1, cfg, cprop, Tag.Model, ItemCellWidth(PropertyTypeEnum.CeilingPriceBase), "AlignRight", NumberDataMask.Integer_2_Decimal_Separator, rowContextId);
            }
            // The initial and final totals are added regardless of flags; a missing property still
            // yields an empty cell, so the column count stays stable.
            var initialCost = grandTotalItems.Find(prop => prop.PropertyType == PropertyTypeEnum.CalculatedInitialCeilingPrice);

            AddCell(cell4Buyer.Controller, row1, cfg, initialCost, Tag.Model, ItemCellWidth(PropertyTypeEnum.CalculatedInitialCeilingPrice), "AlignRight", NumberDataMask.Integer_2_Decimal_Separator, rowContextId);


            var finalCost = grandTotalItems.Find(prop => prop.PropertyType == PropertyTypeEnum.CalculatedTotalPrice);
            AddCell(cell4Buyer.Controller, row1, cfg, finalCost, Tag.Model, ItemCellWidth(PropertyTypeEnum.CalculatedTotalPrice), "AlignRight", NumberDataMask.Integer_2_Decimal_Separator, rowContextId);
        }

        /// <summary>
        /// Appends exactly one cell of the given width and CSS class to the row. The cell is empty
        /// when prop is null, or holds a disabled numeric box otherwise.
        /// </summary>
        internal void AddCell(MVCControllerBase controller, MVCViewTableRow row1, BusinessItemConfiguration cfg, PropertyTypeBase prop, BusinessItemLineModel tag, Unit cellWidth, string cellCss, Nullable<NumberDataMask> dataFormat, string rowContextId)
        {
            var cell = new MVCViewTableCell() { Controller = controller, CssClass = cellCss, ChildElements = new MVCViewElementCollection<MVCViewElement>(), Width = cellWidth };

            if (prop == null)
            {
                row1.Cells.Add(cell);
                return;
            }

            // Defaults are two decimal digits with a thousands separator; the rules below can
            // override the digit count.
            var txtBox = new MvcViewNumericBox() { Controller = controller, DecimalDigits = new ShortValueWrapper(2), UseThousandSeparator = new BooleanValueWrapper(true) };

            if (prop is NumberBaseType numBaseProp)
            {               

                if(numBaseProp.Rules != null)
                {
                    // Total and Intermedium decimal types take their digit counts from the map
                    // model when it has them; Default forces 2; any other type, or missing map
                    // settings, keeps the default of 2.
                    if (numBaseProp.Rules.DecimalType == DecimalTypeEnum.Total && this.MapModel.TotalsDecimalPlaces != null && this.MapModel.TotalsDecimalPlaces.HasValue)
                    {
                        txtBox.DecimalDigits = new ShortValueWrapper(this.MapModel.TotalsDecimalPlaces.Value.Value);
                    }

                    if (numBaseProp.Rules.DecimalType == DecimalTypeEnum.Intermedium && this.MapModel.IntermediumDecimalPlaces != null && this.MapModel.IntermediumDecimalPlaces.HasValue)
                    {
                        txtBox.DecimalDigits = new ShortValueWrapper(this.MapModel.IntermediumDecimalPlaces.Value.Value);
                    }

                    if (numBaseProp.Rules.DecimalType == DecimalTypeEnum.Default)
                    {
                        txtBox.DecimalDigits = new ShortValueWrapper(2);
                    }
                }             
                
            }

            var bzLineValue = new BusinessItemLineValueModelValueNode();

            if (tag.Values.HasValue)
            {
                var values = tag.Values.Value.ChildNodes;

                    // Values are matched on their key equalling the property name; with no match
                    // the box keeps no value, and no update trigger is registered later.
                    bzLineValue = values.Where(o => o.Value.Key.Value == prop.Name).FirstOrDefault();

                    if (bzLineValue != null)
                    {

                    // A matched value that has no content is shown as 0.
                    decimal result = 0;
                        if ( bzLineValue.Value.Value.HasValue)
                        {                    
                        // The value is parsed with the invariant culture, so "1,234.50" gives
                        // 1234.50 and "-12.5" gives -12.5; when parsing fails, the box is left
                        // without a value.
                        if (decimal.TryParse(bzLineValue.Value.Value.ToString(), System.Globalization.NumberStyles.AllowTrailingSign | System.Globalization.NumberStyles.AllowLeadingSign | System.Globalization.NumberStyles.Number, CommonCultureHelper.Invariant, out result))
                            txtBox.Value = new DecimalValueNode(result);
                    }
                    else
                        {                        
                            txtBox.Value = new DecimalValueNode(result);                       
                    }
                
                }

            }


            // Every caller in this class passes the same two-decimal mask.
            if (dataFormat != null && dataFormat.HasValue)
            {
                txtBox.MaskType = dataFormat.Value;
            }

            // Decimal digits are fixed only when the matched line value is of type TOTAL.
            txtBox.FixedDecimalDigits = new BooleanValueWrapper(bzLineValue != null && bzLineValue.Value.Type.Value == BusinessItemLineValueTypeDataContract.TOTAL);
            // Dots in the identifier become underscores; for example, property
            // "CalculatedTotalPrice" with identifier "1.2.3" gives
            // "txtCalculatedTotalPrice_1_2_3".
            txtBox.Id = string.Format("txt{0}_{1}", prop.Name, Regex.Replace(tag.Identifier.Value, @"\.", "_"));
            txtBox.ContextVarId = prop.Name;
            // The box does not bind its value and cannot be edited, so it only displays the total.
            txtBox.AvoidValueBinding = BooleanValueWrapper.TRUE;
            txtBox.IsEnabled = false;

            // The trigger is wired to the box's OnChange using the matched value's Id, and only
            // while the map is in edition.
            if (MapModel.IsMapInEdition.Value.Value && bzLineValue != null)
            {
                BusinessItemLineRowCreatorsHelper.AddViewModelUpdateTrigger("BusinessItemLineValues", tag.Identifier.Value, "DictionaryBusinessItemLineValues", bzLineValue.Value.Id.Value.ToString(), txtBox.OnChange);
            }

            cell.ChildElements.Add(txtBox);

            row1.Cells.Add(cell);
        }

        public override void ConfigureRow(MVCViewFlatTreeRow row)
        {
            // Base configuration runs first so the settings below override it.
            base.ConfigureRow(row);

            //this linha não precisa participar da navegação, é só uma linha de total
            row.Data.IncludeInHierarchy = BooleanValueWrapper.FALSE;
            row.Data.ShowCheckBox = BooleanValueWrapper.FALSE;

            // The row stays expanded even though it reports no child nodes.
            row.Data.IsExpanded = BooleanValueWrapper.TRUE;
            row.CssClass = "FltTr BusinessItemLineMapTotalRow";
        }

        /// <summary>
        /// A total row is always a leaf, so no child rows are created beneath it.
        /// </summary>
        public override bool HasChildNodes()
        {
            return false;
        }

        #region Override methods

        public override void DisposeRowData()
        {
            //no cleanup here
        }

        #endregion
    }
}
