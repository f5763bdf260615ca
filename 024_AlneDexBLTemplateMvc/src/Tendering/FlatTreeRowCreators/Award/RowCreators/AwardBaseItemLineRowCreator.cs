/*
 * Builds the buyer-item part of an award flat-tree row. For main items, summary charges and
 * sub-items, AddContent nests a one-row table in the content cell. The row holds an optional lot
 * cell, the configured Number, Name, Unit of Measure and Quantity values and, when the award model
 * asks for them, read-only previously awarded and already-in-basket quantities. Configured cells
 * are filled from the line's value nodes matched by property name, while the static AddCell
 * overload renders values computed here. ConfigureRow picks the row's CSS class from striping,
 * cancellation, the created-on-analysis flag and item type, and both entry points read Tag and
 * AwardModel inherited from the base creator.
 */
using AlneDex.BusinessItemLibraryProperties;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Caching;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Permissions;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using AlneDex.BusinessItemLibrary.MVC;
using AlneDex.Services.Community.Contracts.SupportData;
using AlneDex.Services.Community.Contracts.Caching;
using static AlneDex.Mvc.Marketplace.CacheManager;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.Award.RowModels;
using System.Globalization;

namespace AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.Award.RowCreators
{
    /// <summary>
    /// Row creator for an award line whose Tag carries a BuyerItem, generic over the row model so
    /// the same cells can serve any IAwardLineRowModel.
    /// </summary>
    [Serializable]
    public class AwardBaseItemLineRowCreator<T> : AwardLineBaseRowCreator<T> where T : IAwardLineRowModel
    {
        /// <summary>
        /// Cell names for the two computed quantity columns; they become part of the element Ids
        /// and are compared again in the static AddCell to size the numeric box.
        /// </summary>
        private const string AWARDED_QUANTITY = "AwardedQuantity";
        private const string ALREADY_ADDED_TO_BASKET_QUANTITY = "AlreadyAddedToBasketQuantity";

        public override void AddContent(MVCViewTableCell contentCell)
        {
            // The base content is built first, then the child collection is replaced, so any child
            // elements already in the cell, including any the base call put there, are dropped
            // before the item table is added.
            base.AddContent(contentCell);
            contentCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            BusinessItemLineModel buyerItem = Tag.BuyerItem;
            // ItemType.Value is nullable, so reading .Value here throws when the buyer item has no
            // item type; every row reaching this creator must have one set.
            ItemLineTypeDataContract type = buyerItem.ItemType.Value.Value;
            // Only the three listed types get a table; any other item type leaves the content cell
            // with an empty child collection.
            switch (type)
            {
                case ItemLineTypeDataContract.MainItem:
                case ItemLineTypeDataContract.SummaryCharge:
                case ItemLineTypeDataContract.SubItem:
                    //table
                    MVCViewTable table = new MVCViewTable(null);
                    table.Controller = contentCell.Controller;
                    table.CssClass = "BusinessItemLineMap";
                    table.Width = new Unit("100%");
                    table.Rows = new MVCViewTableRowCollection();
                    contentCell.ChildElements.Add(table);

                    //Row1
                    MVCViewTableRow row1 = new MVCViewTableRow(null);
                    row1.Controller = contentCell.Controller;
                    row1.Cells = new MVCViewTableCellCollection();
                    table.Rows.Add(row1);
                    // Suffixing the client-side identifier keeps buyer cells distinct, e.g. "row7"
                    // becomes "row7_BUYER"; the same id is passed to every configured cell so
                    // formula triggers can find sibling values in this row.
                    string rowContextId = string.Format("{0}{1}", Tag.GetClientSideIdentifier(), "_BUYER");
                    row1.ContextId = rowContextId;

                    // The lot cell is added first so it becomes the leftmost column, and only when
                    // a lot name exists.
                    if (Tag.LotName != null)
                    {
                        AddLotCell(contentCell.Controller, row1, buyerItem, Tag.LotName, AwardRowCreatorHelper.LOT_WIDTH, null);
                    }

                    // The configuration is fetched from the cache by the line's configuration name
                    // and supplies the property definitions that decide how each cell renders.
                    BusinessItemConfiguration businessItemConfiguration = AlneDex.Mvc.Marketplace.CacheManager.BusinessItemLibraryCacheManager.Instance.Get(buyerItem.ItemConfigurationUniqueName);
                    List<PropertyTypeBase> properties = businessItemConfiguration.Properties.LineProperties.Items;

                    #region Number

                    // Find returns null when no property of this type is configured, and AddCell
                    // reads prop.Name, so each of the four looked-up properties must exist in the
                    // line configuration.
                    PropertyTypeBase prop1 = properties.Find(prop => prop.PropertyType == PropertyTypeEnum.Number);
                    AddCell(contentCell.Controller, row1, businessItemConfiguration, prop1, buyerItem, AwardRowCreatorHelper.ItemCellWidth(PropertyTypeEnum.Number), null, false, null, rowContextId);

                    #endregion

                    #region Name

                    PropertyTypeBase prop2 = properties.Find(prop => prop.PropertyType == PropertyTypeEnum.Name);
                    AddCell(contentCell.Controller, row1, businessItemConfiguration, prop2, buyerItem, AwardRowCreatorHelper.ItemCellWidth(PropertyTypeEnum.Name), null, false, null, rowContextId);

                    #endregion

                    #region UnitOfMeasure

                    PropertyTypeBase prop3 = properties.Find(prop => prop.PropertyType == PropertyTypeEnum.UnitOfMeasure);
                    AddCell(contentCell.Controller, row1, businessItemConfiguration, prop3, buyerItem, AwardRowCreatorHelper.ItemCellWidth(PropertyTypeEnum.UnitOfMeasure), null, false, null, rowContextId);

                    #endregion

                    #region Quantity

                    PropertyTypeBase prop4 = properties.Find(prop => prop.PropertyType == PropertyTypeEnum.Quantity);
                    // Quantity is the only configured column given the Decimal mask, so it alone
                    // renders as a right-aligned numeric box; the other three go through the text
                    // box branch.
                    AddCell(contentCell.Controller, row1, businessItemConfiguration, prop4, buyerItem, AwardRowCreatorHelper.ItemCellWidth(PropertyTypeEnum.Quantity), "AlignRight", false, NumberDataMask.Decimal, rowContextId);

                    #endregion

                    if (AwardModel.DisplayAwardedQuantities)
                    {
                        // A missing quantity is shown as 0, and any positive amount adds the
                        // SelectedRow highlight, e.g. 3 gives "AlignRight SelectedRow" while 0
                        // gives "AlignRight".
                        decimal previouslyAwardedQuantity = Tag.PreviouslyAwardedQuantity ?? 0;
                        string css = "AlignRight" + ((previouslyAwardedQuantity > 0) ? " SelectedRow" : string.Empty);
                        // Formatting with the invariant number format writes 2.5 as "2.5" on any
                        // server culture, which the static AddCell then parses back with the
                        // invariant culture.
                        AddCell(contentCell.Controller, row1, buyerItem, new StringValueNode(Convert.ToString(previouslyAwardedQuantity, CultureInfo.InvariantCulture.NumberFormat)),
                        AWARDED_QUANTITY, AwardRowCreatorHelper.AWARDED_QUANTITY_WIDTH, css, NumberDataMask.Decimal);
                    }

                    if (AwardModel.DisplayAlreadyAddedToBasketQuantity)
                    {
                        // Same 0 default and highlight rule as the awarded quantity, reusing the
                        // awarded-quantity column width.
                        decimal alreadyAddedToBasketQuantity = Tag.AlreadyAddedToBasketQuantity ?? 0;
                        string css = "AlignRight" + ((alreadyAddedToBasketQuantity > 0) ? " SelectedRow" : string.Empty);
                        AddCell(contentCell.Controller, row1, buyerItem, new StringValueNode(Convert.ToString(alreadyAddedToBasketQuantity, CultureInfo.InvariantCulture.NumberFormat)),
                        ALREADY_ADDED_TO_BASKET_QUANTITY, AwardRowCreatorHelper.AWARDED_QUANTITY_WIDTH, css, NumberDataMask.Decimal);
                    }

                    break;
            }
        }

        /// <summary>
        /// Renders one configured property of the line as a cell: a numeric box when the Decimal
        /// mask is requested, a text box otherwise. In both cases the value is looked up by
        /// property name in the line's value nodes; when no node matches, the cell is still
        /// appended but left empty.
        /// </summary>
        internal void AddCell(MVCControllerBase controller, MVCViewTableRow row1, BusinessItemConfiguration cfg, PropertyTypeBase prop, BusinessItemLineModel tag, Unit cellWidth, string cellCss, bool isContentEditable, NumberDataMask? dataFormat, string rowContextId)
        {
            MVCViewTableCell cell = new MVCViewTableCell(null);
            cell.Controller = controller;
            cell.CssClass = cellCss;
            cell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            if (!cellWidth.IsEmpty)
            {
                cell.Width = cellWidth;
            }
            // Only the Decimal mask selects the numeric box; a null mask or any other mask falls
            // through to the text box branch.
            if (dataFormat != null && dataFormat == NumberDataMask.Decimal)
            {
                #region MvcViewNumericBox

                MvcViewNumericBox viewElement = new MvcViewNumericBox(null);
                viewElement.Controller = controller;
                viewElement.MaskType = NumberDataMask.Decimal;
                // Dots in the line identifier become underscores so the Id is a single token, e.g.
                // property "Quantity" on line "1.2" gives "txtQuantity_1_2".
                viewElement.Id = string.Format("txt{0}_{1}", prop.Name, tag.Identifier.Value.Replace(".", "_"));
                viewElement.DecimalDigits = new ShortValueWrapper(2);
                viewElement.IsEnabled = isContentEditable;

                // Decimal places default to 2 and are overridden by the number rule: Total uses
                // the award's totals places and Intermedium its intermediate places, each only
                // when set, while Prices is fixed at 2.
                if (prop is NumberBaseType)
                {
                    NumberBaseType number = (NumberBaseType)prop;
                    if (number.Rules != null)
                    {
                        if (number.Rules.DecimalType == DecimalTypeEnum.Total)
                        {
                            if (AwardModel.TotalsDecimalPlaces != null && AwardModel.TotalsDecimalPlaces.HasValue)
                            {
                                viewElement.DecimalDigits = new ShortValueWrapper((short)AwardModel.TotalsDecimalPlaces.Value);
                            }
                        }
                        if (number.Rules.DecimalType == DecimalTypeEnum.Intermedium)
                        {
                            if (AwardModel.IntermediumDecimalPlaces != null && AwardModel.IntermediumDecimalPlaces.HasValue)
                            {
                                viewElement.DecimalDigits = new ShortValueWrapper((short)AwardModel.IntermediumDecimalPlaces.Value);
                            }
                        }
                        if (number.Rules.DecimalType == DecimalTypeEnum.Prices)
                        {
                            viewElement.DecimalDigits = new ShortValueWrapper(2);
                        }
                    }
                }

                // The line's values are matched on Key equal to the property name, taking the
                // first match.
                var businessItemLineValue = tag.Values.Value.ChildNodes.Where(o => o.Value.Key == prop.Name).FirstOrDefault();

                if (businessItemLineValue != null)
                {
                    // When editable, the box gets a value only if the node has one that parses
                    // with the invariant culture; otherwise it is left without a value.
                    if (isContentEditable && dataFormat != null)
                    {
                        decimal valueProper = 0;
                        if (businessItemLineValue.Value.Value.HasValue && decimal.TryParse(businessItemLineValue.Value.Value.ToString(), NumberStyles.Number, CommonCultureHelper.Invariant, out valueProper))
                        {
                            viewElement.Value = new DecimalValueNode(valueProper);
                        }
                    }
                    else
                    {
                        decimal value = 0;

                        // When read-only, a missing value is shown as 0, while a present value
                        // that fails to parse leaves the box without a value.
                        if (!businessItemLineValue.Value.Value.HasValue)
                        {
                            viewElement.Value = new DecimalValueNode(value);
                        }
                        else if (decimal.TryParse(businessItemLineValue.Value.Value.ToString(), NumberStyles.Number, CommonCultureHelper.Invariant, out value))
                        {
                            viewElement.Value = new DecimalValueNode(value);
                        }
                    }
                    // The box keeps a delegate to the underlying value node and binding is
                    // switched off, so the node, not the rendered value, is the link back to the
                    // line's data.
                    viewElement.ValueNode = () => businessItemLineValue.Value;
                    // Digits are shown fixed only when the line value's own type is Fixed.
                    viewElement.FixedDecimalDigits = new BooleanValueWrapper(businessItemLineValue.Value.Type.Value == BusinessItemLineValueTypeDataContract.Fixed);
                    viewElement.AvoidValueBinding = BooleanValueWrapper.TRUE;
                    viewElement.ContextVarId = prop.Name;

                    //Handle AlcalculationFormula (on configuration and also on BusinessItemLines)
                    BusinessItemLineRowCreatorsHelper.AddViewModelUpdateTrigger("BusinessItemLineValues", tag.Identifier.Value, "DictionaryBusinessItemLineValues", businessItemLineValue.Value.Id.Value.ToString(), viewElement.OnChange);
                    // The formula trigger needs both decimal-place settings, since it reads .Value
                    // of each, so it is attached only when both are set.
                    if (AwardModel.TotalsDecimalPlaces != null && AwardModel.IntermediumDecimalPlaces != null)
                    {
                        MVCViewElementUpdateFormulaJavascriptTrigger triggerFormula = new MVCViewElementUpdateFormulaJavascriptTrigger(tag.ItemConfigurationUniqueName.Value, prop.Name, rowContextId, AwardModel.TotalsDecimalPlaces.Value, AwardModel.IntermediumDecimalPlaces.Value);
                        triggerFormula.DocumentType = AlneDex.BusinessItemLibrary.MVC.DocumentsType.AwardLineItems;
                        viewElement.OnChange.Add(triggerFormula);
                    }

                    cell.ChildElements.Add(viewElement);
                }

                #endregion
            }
            else
            {
                #region MVCViewTextBox

                MVCViewTextBox viewElement = new MVCViewTextBox(null);
                viewElement.Controller = controller;
                viewElement.Id = string.Format("txt{0}_{1}", prop.Name, tag.Identifier.Value.Replace(".", "_"));
                var businessItemLineValue = tag.Values.Value.ChildNodes.Where(o => o.Value.Key == prop.Name).FirstOrDefault();
                if (businessItemLineValue != null)
                {
                    // Reached only for a non-Decimal mask; the value is parsed and re-formatted
                    // with the current culture, and an unparseable value leaves the box empty.
                    if (isContentEditable && dataFormat != null)
                    {
                        decimal value = 0;
                        if (decimal.TryParse(businessItemLineValue.Value.Value.ToString(), out value))
                        {
                            viewElement.Value = new StringValueWrapper(value.ToString());
                        }
                    }
                    else if (businessItemLineValue.Value.Value.HasValue && !string.IsNullOrEmpty(businessItemLineValue.Value.Value.Value) && prop.OptionsList != null && prop.OptionsList.Item != null && prop.OptionsList.Item is UnitsOfMeasureProviderType)
                    {
                        // For unit-of-measure properties the stored value is a support-data key;
                        // the box shows the cached unit's symbol and stays empty when the cache
                        // returns no unit.
                        UnitOfMeasurementDataContract umDataContract = (UnitOfMeasurementDataContract)SupportDataItemElementCacheManager.Instance.Get(SupportDataTypeDataContract.UnitOfMeasure, businessItemLineValue.Value.Value.Value);
                        if (umDataContract != null)
                        {
                            viewElement.Value = new StringValueWrapper(umDataContract.Symbol.CurrentValue);
                        }
                    }
                    else
                    {
                        // Any other value is shown exactly as stored.
                        viewElement.Value = businessItemLineValue.Value.Value;
                    }
                    viewElement.ValueNode = () => businessItemLineValue.Value;
                    viewElement.AvoidValueBinding = BooleanValueWrapper.TRUE;

                    viewElement.IsEnabled = isContentEditable;
                    viewElement.ContextVarId = prop.Name;
                    // Formula triggers use the same row context id as the numeric branch so
                    // formulas can reach the other cells of this buyer row.
                    AddFormulaTriggers(viewElement, tag.ItemConfigurationUniqueName.Value, prop.Name, rowContextId);
                }

                #endregion

                cell.ChildElements.Add(viewElement);
            }

            row1.Cells.Add(cell);
        }

        /// <summary>
        /// Renders a value computed by the caller rather than one taken from the line
        /// configuration; every element it creates is disabled and unbound, and cellName replaces
        /// the property name in the element Id.
        /// </summary>
        internal static void AddCell(MVCControllerBase controller, MVCViewTableRow row1, BusinessItemLineModel tag, StringValueNode value, string cellName, Unit cellWidth, string cellCss, NumberDataMask? dataFormat)
        {
            MVCViewTableCell cell = new MVCViewTableCell(null);
            cell.Controller = controller;
            cell.CssClass = cellCss;
            cell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            if (!cellWidth.IsEmpty)
            {
                cell.Width = cellWidth;
            }

            if (dataFormat != null && dataFormat == NumberDataMask.Decimal)
            {
                #region MvcViewNumericBox

                MvcViewNumericBox viewElement = new MvcViewNumericBox(null);
                viewElement.Controller = controller;
                viewElement.MaskType = NumberDataMask.Decimal;
                viewElement.Id = string.Format("txt{0}_{1}", cellName, tag.Identifier.Value.Replace(".", "_"));
                viewElement.DecimalDigits = new ShortValueWrapper(2);
                viewElement.FixedDecimalDigits = BooleanValueWrapper.TRUE;
                viewElement.AvoidValueBinding = BooleanValueWrapper.TRUE;
                viewElement.IsEnabled = false;

                decimal valueProper = 0;
                // A missing or non-invariant value leaves the numeric box without a value instead
                // of showing 0.
                if (value.HasValue && decimal.TryParse(value.Value, NumberStyles.Number, CommonCultureHelper.Invariant, out valueProper))
                {
                    viewElement.Value = new DecimalValueNode(valueProper);
                }

                // Only the two quantity columns size the box itself to the cell width; other
                // decimal cells keep the box's default width.
                if (cellName == AWARDED_QUANTITY || cellName == ALREADY_ADDED_TO_BASKET_QUANTITY)
                {
                    viewElement.Width = cellWidth;
                }

                #endregion

                cell.ChildElements.Add(viewElement);
            }
            else
            {
                #region MVCViewTextBox

                MVCViewTextBox viewElement = new MVCViewTextBox(null);
                viewElement.Controller = controller;
                viewElement.Id = string.Format("txt{0}_{1}", cellName, tag.Identifier.Value.Replace(".", "_"));
                viewElement.Value = value;
                viewElement.AvoidValueBinding = BooleanValueWrapper.TRUE;
                viewElement.IsEnabled = false;

                #endregion

                cell.ChildElements.Add(viewElement);
            }
            row1.Cells.Add(cell);
        }

        /// <summary>
        /// The lot name goes through the static overload with a null mask, so it is always a
        /// disabled text box with an Id such as "txtLot_1_2".
        /// </summary>
        internal static void AddLotCell(MVCControllerBase controller, MVCViewTableRow row1, BusinessItemLineModel tag, StringValueNode lotName, Unit cellWidth, string cellCss)
        {
            AwardBaseItemLineRowCreator<T>.AddCell(controller, row1, tag, lotName, "Lot", cellWidth, cellCss, null);
        }

        /// <summary>
        /// The base configuration runs first, then the stripe class is chosen and possibly replaced
        /// by one status class; the checks run in priority order, so a canceled line is always
        /// RowDisabled whatever its type.
        /// </summary>
        public override void ConfigureRow(MVCViewFlatTreeRow row)
        {
            base.ConfigureRow(row);
            BusinessItemLineModel buyerItem = Tag.BuyerItem;

            if (Tag.OddRow)
            {
                row.CssClass = "FltTr BusinessItemLineMapRow";
            }
            else
            {
                row.CssClass = "FltTr BusinessItemLineMapRowDark";
            }

            if (buyerItem.Canceled.HasValue && buyerItem.Canceled.Value.Value)
            {
                row.CssClass = "FltTr RowDisabled";
            }
            else if (buyerItem.CreatedOnAnalysis.HasValue && buyerItem.CreatedOnAnalysis.Value == true && !(buyerItem.ItemType.Value.GetValueOrDefault() == ItemLineTypeDataContract.SubItem && buyerItem.ItemType.Value.HasValue))
            {
                row.CssClass = "FltTr RowNew";
            }
            else if (!buyerItem.CreatedOnAnalysis.HasValue && buyerItem.ItemType.Value.GetValueOrDefault() == ItemLineTypeDataContract.SubItem && buyerItem.ItemType.Value.HasValue)
            {
                row.CssClass = "FltTr RowAlternative";
            }
            else if (buyerItem.CreatedOnAnalysis.HasValue && buyerItem.CreatedOnAnalysis.Value == true && buyerItem.ItemType.Value.GetValueOrDefault() == ItemLineTypeDataContract.SubItem && buyerItem.ItemType.Value.HasValue)
            {
                row.CssClass = "FltTr RowAlternativeNew";
            }
            else if (buyerItem.ItemType.Value.GetValueOrDefault() == ItemLineTypeDataContract.SummaryCharge && buyerItem.ItemType.Value.HasValue)
            {
                row.CssClass = "FltTr RowNew";
            }
        }
    }
}
