/*
 * Builds the content of one row in a business item line map flat tree: a nested table with one
 * cell per line property, plus the row's CSS classes and visibility. AddContent reads the business
 * item configuration from the cache by the map's configuration name and works out whether the
 * line's content is editable. It then calls AddCell for each property in a fixed column order,
 * adding the cost, sales and ceiling price columns only when the matching MapModel flags are on.
 * AddCell picks a select, a numeric box or a text box and binds it to the line value whose key
 * equals the property name. It also attaches client-side click triggers, view model update
 * triggers and formula triggers. ConfigureRow runs after the base configuration and applies
 * GetRowCss and SetStyleAttributes, which read the Tag line and MapModel that this class uses but
 * does not declare.
 */
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BusinessItemLibrary.MVC;
using AlneDex.BusinessItemLibraryProperties;
using System;
using System.Linq;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Controls;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Marketplace.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport;
using AlneDex.Mvc.Marketplace.TenderingSupport.Controllers;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated;
using System.Globalization;

namespace AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.BusinessItemLineMap
{
    /// <summary>
    /// Row creator for a single business item line. The class is marked serializable, so any field
    /// added to it must itself be serializable.
    /// </summary>
    [Serializable]
    public class BusinessItemLineMapRowCreator : BusinessItemLineMapBaseRowCreator
    {
        /// <summary>
        /// Chooses the alternating background in GetRowCss: true gives "BusinessItemLineMapRow" and
        /// false gives "BusinessItemLineMapRowDark", unless a state class such as RowDisabled or
        /// RowNew replaces it.
        /// </summary>
        public bool OddRow { get; set; }

        /// <summary>
        /// Builds the inner table for the line. The child collection is reset after the base call,
        /// so the cell ends up holding only the table built here.
        /// </summary>
        public override void AddContent(MVCViewTableCell contentCell)
        {
            base.AddContent(contentCell);

            contentCell.ChildElements = new MVCViewElementCollection();

            // Only default, alternative and user lines get content. Any other item type leaves the
            // cell with an empty child collection.
            switch (Tag.Model.ItemType.Value.Value)
            {
                case (ItemLineTypeDataContract.DefaultLine):
                case (ItemLineTypeDataContract.AlternativeLine):
                case (ItemLineTypeDataContract.UserLine):

                    // A full-width inner table with a single row. Every property cell of the line
                    // is appended to that row, left to right, in the order of the AddCell calls
                    // below.
                    MVCViewTable viewTable = new MVCViewTable();
                    viewTable.Controller = contentCell.Controller;
                    viewTable.CssClass = CONTENT_TABLE_CSS_CLASS;
                    viewTable.Width = new Unit("100%");
                    viewTable.Rows = new MVCViewTableRowCollection();
                    contentCell.ChildElements.Add(viewTable);

                    // Colunas da mesma linha
                    MVCViewTableRow row1 = new MVCViewTableRow();
                    row1.Controller = contentCell.Controller;
                    row1.Cells = new MVCViewTableCellCollection();
                    viewTable.Rows.Add(row1);

                    // One context id shared by every cell of this row and passed on to the formula
                    // triggers. For example, a client-side identifier "L1" gives "L1_BUYER".
                    String rowContextId = string.Format("{0}_BUYER", Tag.GetClientSideIdentifier());
                    row1.ContextId = rowContextId;

                    // All property definitions used below are looked up in this configuration's
                    // line properties, so the configuration name on the map must resolve in the
                    // cache.
                    BusinessItemConfiguration config = CacheManager.BusinessItemLibraryCacheManager.Instance.Get(MapModel.BusinessItemConfigName.Value);

                    bool editableContent;

                    // Despite its name, this flag is true when the line is not canceled: a missing
                    // wrapper, a missing inner value or an explicit false all count as not
                    // canceled. Editable content therefore needs a non-canceled line and a map
                    // that allows content editing.
                    bool isCanceled = (Tag.Model.Canceled.HasValue == false || Tag.Model.Canceled.Value.HasValue == false || !Tag.Model.Canceled.Value.Value);
                    //if just in edition

                    editableContent = isCanceled && MapModel.EditableContent;
                    // if editable quantity if disabled - lines created by vendors are not editable
                    bool editableQuantity = SetEditableQuantity();

                    // if line type is Default or Alternative or UserLine
                    if (Tag.Model.ItemType.Value == ItemLineTypeDataContract.AlternativeLine || Tag.Model.ItemType.Value == ItemLineTypeDataContract.UserLine || Tag.Model.ItemType.Value == ItemLineTypeDataContract.DefaultLine)
                    {
                        // if lines counts to total
                        if (Tag.Model.CountsToTotal != null && Tag.Model.CountsToTotal.Value.HasValue)
                        {
                            // if lines don't count to total - they are not editable
                            if (!Tag.Model.CountsToTotal.Value.Value)
                            {
                                // Only an explicit false on CountsToTotal removes editability. A
                                // null wrapper or a valueless flag leaves editableContent as it
                                // was.
                                editableContent = false; ;
                            }
                        }
                    }
                    // Each column finds its property definition by PropertyType. AddCell reads
                    // members of the property straight away, so the configuration must define
                    // every property type requested here.
                    PropertyTypeBase itemCodeProp =  config.Properties.LineProperties.Items.Find(prop => prop.PropertyType == PropertyTypeEnum.ItemCode);
                    // Item code and description are click-to-edit and show the stored value as a
                    // tooltip. They pass no number mask, so they render as a select when the
                    // property has an options list and as a text box otherwise.
                    AddCell(contentCell.Controller, row1, config, itemCodeProp, Tag.Model, BusinessItemLineMapRowCreator.ItemCellWidth(PropertyTypeEnum.ItemCode), null, null, editableContent, false, null, rowContextId, true,null,true);
                    PropertyTypeBase itemDescriptionProp = config.Properties.LineProperties.Items.Find(prop => prop.PropertyType == PropertyTypeEnum.ItemDescription);
                    AddCell(contentCell.Controller, row1, config, itemDescriptionProp, Tag.Model, BusinessItemLineMapRowCreator.ItemCellWidth(PropertyTypeEnum.ItemDescription), null, null, editableContent, false, null, rowContextId, true, null, true);
                    PropertyTypeBase QtyProp = config.Properties.LineProperties.Items.Find(prop => prop.PropertyType == PropertyTypeEnum.ItemUnitQuantity);
                    // The unit quantity element fills 95% of its cell; the other columns leave the
                    // element width unset.
                    AddCell(contentCell.Controller, row1, config, QtyProp, Tag.Model, BusinessItemLineMapRowCreator.ItemCellWidth(PropertyTypeEnum.ItemUnitQuantity), new Unit("95%"), null, editableContent, false, null, rowContextId, true, null, true);

                    /***************/
                    /* Measurement Unit */
                    /***************/
                    PropertyTypeBase measurementUnitProp = config.Properties.LineProperties.Items.Find(prop => prop.PropertyType == PropertyTypeEnum.MeasurementUnit);
                    // Measurement unit follows the same editability as code and description but
                    // shows no tooltip.
                    AddCell(contentCell.Controller, row1, config, measurementUnitProp, Tag.Model, BusinessItemLineMapRowCreator.ItemCellWidth(PropertyTypeEnum.MeasurementUnit), null, null, editableContent, false, null, rowContextId, false, null, true);

                    /***************/
                    /* Quantity */
                    /***************/
                    PropertyTypeBase itemQuantityProp = config.Properties.LineProperties.Items.Find(prop => prop.PropertyType == PropertyTypeEnum.Quantity);
                    // Quantity is the only column that passes the result of SetEditableQuantity as
                    // the disable flag. With the thousands-separator mask it becomes a numeric box
                    // that stays disabled whenever that result is true.
                    AddCell(contentCell.Controller, row1, config, itemQuantityProp, Tag.Model, BusinessItemLineMapRowCreator.ItemCellWidth(PropertyTypeEnum.Quantity), null, "AlignRight", editableContent, editableQuantity, NumberDataMask.ThousandsSeparator, rowContextId, false, null, true);

                    /*******************/
                    /* Unit Cost Price */
                    /*******************/
                    PropertyTypeBase unitCostPriceProp;
                    // The show flags are read through two levels of Value, so the map must carry a
                    // value for each of them before rendering.
                    if (MapModel.ShowCostPrice.Value.Value)
                    {
                        unitCostPriceProp = config.Properties.LineProperties.Items.Find(prop => prop.PropertyType == PropertyTypeEnum.UnitCostPrice);
                        // Unit prices follow the line's content editability, are right-aligned and
                        // use the thousands-separator mask.
                        AddCell(contentCell.Controller, row1, config, unitCostPriceProp, Tag.Model, BusinessItemLineMapRowCreator.ItemCellWidth(PropertyTypeEnum.UnitCostPrice), null, "AlignRight", editableContent, false, NumberDataMask.ThousandsSeparator, rowContextId, false, null, true);
                    }

                    /*******************/
                    /* Unit Sales Price */
                    /*******************/
                    PropertyTypeBase unitSalesPriceProp;
                    if (MapModel.ShowSalesPrice.Value.Value)
                    {
                        unitSalesPriceProp = config.Properties.LineProperties.Items.Find(prop => prop.PropertyType == PropertyTypeEnum.UnitSalesPrice);
                        AddCell(contentCell.Controller, row1, config, unitSalesPriceProp, Tag.Model, BusinessItemLineMapRowCreator.ItemCellWidth(PropertyTypeEnum.UnitSalesPrice), null, "AlignRight", editableContent, false, NumberDataMask.ThousandsSeparator, rowContextId, false, null, true);
                    }

                    /*******************/
                    /* Unit Ceiling Price */
                    /*******************/
                    PropertyTypeBase unitCeilingPriceProp;
                    if (MapModel.ShowCeilingPrice.Value.Value)
                    {
                        unitCeilingPriceProp = config.Properties.LineProperties.Items.Find(prop => prop.PropertyType == PropertyTypeEnum.UnitCeilingPrice);
                        AddCell(contentCell.Controller, row1, config, unitCeilingPriceProp, Tag.Model, BusinessItemLineMapRowCreator.ItemCellWidth(PropertyTypeEnum.UnitCeilingPrice), null, "AlignRight", editableContent, false, NumberDataMask.ThousandsSeparator, rowContextId, false, null, true);
                    }

                    /*******************/
                    /* Gathered Price */
                    /*******************/
                    PropertyTypeBase gatheredPriceProp = config.Properties.LineProperties.Items.Find(prop => prop.PropertyType == PropertyTypeEnum.ItemPriceGathered);
                    // Gathered price is never editable or click-to-edit. AddCell only builds an
                    // element for it on user lines or when the property has an options list, so on
                    // other lines this cell stays empty but still holds its column position.
                    AddCell(contentCell.Controller, row1, config, gatheredPriceProp, Tag.Model, BusinessItemLineMapRowCreator.ItemCellWidth(PropertyTypeEnum.ItemPriceGathered), null, "AlignRight", false, false, NumberDataMask.ThousandsSeparator, rowContextId, false, null, false);

                    /*******************/
                    /* Total Cost Price */
                    /*******************/
                    PropertyTypeBase totalCostPriceProp;
                    // Total prices use the same show flags as the unit prices and come after the
                    // gathered price column. They are read-only and pass "text-align:right" as an
                    // inline style.
                    if (MapModel.ShowCostPrice.Value.Value)
                    {
                        totalCostPriceProp = config.Properties.LineProperties.Items.Find(prop => prop.PropertyType == PropertyTypeEnum.TotalCostPrice);
                        AddCell(contentCell.Controller, row1, config, totalCostPriceProp, Tag.Model, BusinessItemLineMapRowCreator.ItemCellWidth(PropertyTypeEnum.TotalCostPrice), null, "AlignRight", false, false, NumberDataMask.ThousandsSeparator, rowContextId, false, "text-align:right", false);
                    }

                    /*******************/
                    /* Total Sales Price */
                    /*******************/
                    PropertyTypeBase totalSalesPriceProp;
                    if (MapModel.ShowSalesPrice.Value.Value)
                    {
                        totalSalesPriceProp = config.Properties.LineProperties.Items.Find(prop => prop.PropertyType == PropertyTypeEnum.TotalSalesPrice);
                        AddCell(contentCell.Controller, row1, config, totalSalesPriceProp, Tag.Model, BusinessItemLineMapRowCreator.ItemCellWidth(PropertyTypeEnum.TotalSalesPrice), null, "AlignRight", false, false, NumberDataMask.ThousandsSeparator, rowContextId, false, "text-align:right", false);
                    }

                    /*******************/
                    /* Total Ceiling Price */
                    /*******************/
                    PropertyTypeBase totalCeilingPriceProp;
                    if (MapModel.ShowCeilingPrice.Value.Value)
                    {
                        totalCeilingPriceProp = config.Properties.LineProperties.Items.Find(prop => prop.PropertyType == PropertyTypeEnum.TotalCeilingPrice);
                        AddCell(contentCell.Controller, row1, config, totalCeilingPriceProp, Tag.Model, BusinessItemLineMapRowCreator.ItemCellWidth(PropertyTypeEnum.TotalCeilingPrice), null, "AlignRight", false, false, NumberDataMask.ThousandsSeparator, rowContextId, false, "text-align:right", false);
                    }

                    /***************/
                    /* Gathered Amount */
                    /***************/
                    PropertyTypeBase gatheredAmountProp = config.Properties.LineProperties.Items.Find(prop => prop.PropertyType == PropertyTypeEnum.ItemQuantityGathered);
                    // Gathered amount has the same user-line rule as gathered price, so for
                    // default and alternative lines the cell is added empty.
                    AddCell(contentCell.Controller, row1, config, gatheredAmountProp, Tag.Model, BusinessItemLineMapRowCreator.ItemCellWidth(PropertyTypeEnum.ItemQuantityGathered), null, "AlignRight", false, false, NumberDataMask.ThousandsSeparator, rowContextId, false, "text-align:right", false);

                    /***************/
                    /* Matching Price */
                    /***************/
                    PropertyTypeBase matchingPriceProp = config.Properties.LineProperties.Items.Find(prop => prop.PropertyType == PropertyTypeEnum.ItemMatchingPrice);
                    // Matching price is a read-only, right-aligned number column and is the last
                    // cell of the row.
                    AddCell(contentCell.Controller, row1, config, matchingPriceProp, Tag.Model, BusinessItemLineMapRowCreator.ItemCellWidth(PropertyTypeEnum.ItemMatchingPrice), null, "AlignRight", false, false, NumberDataMask.ThousandsSeparator, rowContextId, false, null, false);
                    // Only reached by the three line types above.
                    break;
            }
        }
        /// <summary>
        /// Builds one property cell and always appends it to row1, even when no element is created,
        /// which keeps columns aligned between lines. isContentEditable comes from the line,
        /// disableEditableQuantity blocks numeric input, dataFormat selects the numeric box,
        /// addAttributes becomes an inline style and makeEditableOnclick turns on the click-to-edit
        /// client behaviour.
        /// </summary>
        internal void AddCell(
            MVCControllerBase controller,
            MVCViewTableRow row1,
            BusinessItemConfiguration cfg,
            PropertyTypeBase prop,
            BusinessItemLineModel tag,
            Unit cellWidth,
            Unit? elementWidth,
            string cellCss,
            bool isContentEditable,
            bool disableEditableQuantity,
            NumberDataMask? dataFormat,
            string rowContextId,
            bool showTitle,
            string addAttributes,
            bool makeEditableOnclick)
        {
            // True only when the map's edition flag and its inner value both exist and are true.
            // Every element's enabled state combines this with isContentEditable.
            bool isEditable = MapModel.IsMapInEdition.HasValue && MapModel.IsMapInEdition.Value.HasValue && MapModel.IsMapInEdition.Value.Value ? true : false;
            MVCViewTableCell currentCell = new MVCViewTableCell();
            currentCell.Controller = controller;
            currentCell.CssClass = cellCss;
            currentCell.ChildElements = new MVCViewElementCollection();
            // An empty Unit leaves the cell width to the table layout.
            if (!cellWidth.IsEmpty)
                currentCell.Width = cellWidth;
            // The line's stored value for this property, matched by key against the property name.
            // It is null when the line has no value for the property, and most of the branches
            // below then add nothing to the cell.
            BusinessItemLineValueModelValueNode val = tag.Values.Value.ChildNodes.Where(o => o.Value.Key.Value == prop.Name).FirstOrDefault();

            // Properties that have an options list are rendered as a select, whatever number mask
            // was passed.
            if (prop.OptionsList != null)
            {
                // Without map settings, intermediate values use 4 decimal places and totals use 2.
                // This data source sets SaveBusinessItemLineValues to false and
                // SavePriceListBusinessItemLineValues to true.
                ComparativeMapBusinessItemSetUpDataSource dataSource = new ComparativeMapBusinessItemSetUpDataSource
                {
                    Document = AlneDex.BusinessItemLibrary.MVC.DocumentsType.BusinessItemLines,
                    IntermediumDecimalPlaces = { Value = MapModel.IntermediumDecimalPlaces != null && MapModel.IntermediumDecimalPlaces.HasValue ? MapModel.IntermediumDecimalPlaces.Value.Value : Convert.ToInt16(4) },
                    TotalsDecimalPlaces = { Value = MapModel.TotalsDecimalPlaces != null && MapModel.TotalsDecimalPlaces.HasValue ? MapModel.TotalsDecimalPlaces.Value.Value : Convert.ToInt16(2) },
                    SaveBusinessItemLineValues = { Value = false },
                    SavePriceListBusinessItemLineValues = { Value = true },
                    UnitsOfMeasurementListCode = MapModel.UnitsOfMeasurementListCode != null && MapModel.UnitsOfMeasurementListCode.HasValue ? MapModel.UnitsOfMeasurementListCode.Value : null
                };
                // The as-cast requires CreateViewElement to return an MVCViewSelect for
                // option-list properties, because the next lines dereference the result.
                var viewElement = prop.CreateViewElement(tag, dataSource, !tag.IsEnabled, controller) as MVCViewSelect;
                // The element reads the value node found above.
                viewElement.ValueNode = () => { return val; };
                viewElement.AvoidValueBinding = new BooleanValueWrapper(true);
                viewElement.ContextVarId = prop.Name;
                viewElement.IsEnabled = isContentEditable && isEditable;
                // A value flagged as highlighted gets a red border. Every level of the flag must
                // be present and true.
                if (val != null && val.Value != null && val.Value.IsHighlighted != null && val.Value.IsHighlighted.Value != null && val.Value.IsHighlighted.Value.Value == true)
                {
                    viewElement.Attributes.Add("style", "border-color:red");
                }
                // Click-to-edit applies only when the property is content-editable, the map is in
                // edition and the line has a value for it. In that case the select starts disabled
                // and a click on the cell calls changesSpan2Drop with the control id, line
                // identifier, value id, context variable id and shared data source id.
                if (makeEditableOnclick)
                {
                    if (isContentEditable)
                    {
                        if (isEditable && val != null)
                        {
                            // Clearing OnChange here leaves the update trigger added below as the
                            // only change handler for the select.
                            viewElement.OnChange.Clear();
                            viewElement.IsReadOnly = false;
                            viewElement.IsEnabled = false;
                            // The shared data source id is sent only when the item creator is a
                            // shared data source; otherwise an empty string is passed.
                            currentCell.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                            {
                                MethodName = "changesSpan2Drop",
                                Arguments = new MVCViewArgumentCollection(new MVCViewArgument()
                             {
                                 Name = "ctrlId",
                                 Value = new StringValueWrapper(viewElement.ClientId)
                             }, new MVCViewArgument()
                             {
                                 Name = "uid",
                                 Value = new StringValueWrapper(tag.Identifier.Value)
                             }, new MVCViewArgument()
                             {
                                 Name = "id",
                                 Value = new StringValueWrapper(val.Value.Id.Value.ToString())
                             }, new MVCViewArgument()
                             {
                                 Name = "contextvarid",
                                 Value = new StringValueWrapper(viewElement.ContextVarId)
                             }, new MVCViewArgument()
                             {
                                 Name = "sharedDataSourceId",
                                 Value = new StringValueWrapper(viewElement.ItemCreator is MVCViewSelectSharedDataSource ? ((MVCViewSelectSharedDataSource)viewElement.ItemCreator).SharedDataSourceId : "")
                             })
                            });
                            // The contextvarid argument above has already captured the property
                            // name, so clearing ContextVarId now leaves the click argument intact
                            // while the element itself keeps an empty context id.
                            viewElement.ContextVarId = string.Empty;
                            // On change, writes the new selection into
                            // DictionaryBusinessItemLineValues under this line identifier and
                            // value id.
                            BusinessItemLineRowCreatorsHelper.AddViewModelUpdateTrigger("BusinessItemLineValues", tag.Identifier.Value, "DictionaryBusinessItemLineValues", val.Value.Id.Value.ToString(), viewElement.OnChange);
                        }
                    }
                }
                // The select is added even when no stored value was found.
                currentCell.ChildElements.Add(viewElement);
            }
            else if (tag.ItemType.Value == ItemLineTypeDataContract.UserLine || (prop.PropertyType != PropertyTypeEnum.ItemQuantityGathered && prop.PropertyType != PropertyTypeEnum.ItemPriceGathered))
            {
                // This branch handles user lines, and any other line type whose property is
                // neither a gathered quantity nor a gathered price. Only the thousands-separator
                // mask produces a numeric box; otherwise a text box is used.
                if (dataFormat.HasValue && dataFormat.Value == NumberDataMask.ThousandsSeparator)
                {
                    // The id is "txt", the property name, "_" and the line identifier with dots
                    // replaced by underscores; for example, "Quantity" on line "3.1" gives
                    // "txtQuantity_3_1". The box defaults to 2 decimal digits.
                    var viewElement = new MvcViewNumericBox
                    {
                        Controller = controller,
                        MaskType = dataFormat.Value,
                        Id = string.Format("txt{0}_{1}", prop.Name, tag.Identifier.Value.Replace(".", "_")),
                        DecimalDigits = new ShortValueWrapper(2),
                        IsEnabled = isContentEditable && !disableEditableQuantity && isEditable,
                        UseThousandSeparator = new BooleanValueWrapper(true)
                    };
                    // The parsed number and whether parsing succeeded, reused later to pre-fill
                    // the display span in click-to-edit mode.
                    decimal value = 0;
                    bool hasValue = false;
                    NumberBaseType numProp;
                    // Decimal digits come from the property's rules. Totals use the map's totals
                    // places, Intermedium uses the intermediate places (each only when set on the
                    // map), Default forces 2, and properties without number rules keep 2.
                    numProp = prop as NumberBaseType;
                    if (numProp != null)
                    {
                        if (numProp.Rules != null)
                        {
                            if (numProp.Rules.DecimalType == DecimalTypeEnum.Totals)
                            {
                                if (MapModel.TotalsDecimalPlaces != null && MapModel.TotalsDecimalPlaces.HasValue)
                                {
                                    viewElement.DecimalDigits = new ShortValueWrapper(MapModel.TotalsDecimalPlaces.Value.Value);
                                }
                            }

                            if (numProp.Rules.DecimalType == DecimalTypeEnum.Intermedium)
                            {
                                if (MapModel.IntermediumDecimalPlaces != null && MapModel.IntermediumDecimalPlaces.HasValue)
                                {
                                    viewElement.DecimalDigits = new ShortValueWrapper(MapModel.IntermediumDecimalPlaces.Value.Value);
                                }
                            }
                            if (numProp.Rules.DecimalType == DecimalTypeEnum.Default)
                                viewElement.DecimalDigits = new ShortValueWrapper(2);
                        }
                    }

                    // Without a stored value, the numeric box is never added and the cell stays
                    // empty.
                    if (val != null)
                    {
                        // Values are parsed with the invariant culture and NumberStyles.Number, so
                        // "1234.5" and "1,234.5" both give 1234.5. On the editable path, a missing
                        // or unparseable value leaves the box without a value. On the read-only
                        // path, a missing value sets an empty node, while an unparseable one
                        // leaves the box unset.
                        if (isContentEditable && dataFormat.HasValue && isEditable)
                        {
                            if (val.Value.Value.HasValue && decimal.TryParse(val.Value.Value.ToString(), NumberStyles.Number, CommonCultureHelper.Invariant, out value))
                            {
                                hasValue = true;
                                viewElement.Value = new DecimalValueNode(value);
                            }
                        }
                        else
                        {
                            if (!val.Value.Value.HasValue)
                            {
                                hasValue = false;
                                viewElement.Value = new DecimalValueNode(); ;
                            }
                            else if (decimal.TryParse(val.Value.Value.ToString(), NumberStyles.Number, CommonCultureHelper.Invariant, out value))
                            {
                                hasValue = true;
                                viewElement.Value = new DecimalValueNode(value);
                            }
                        }

                        // The box is bound to the value model itself rather than to the wrapping
                        // node.
                        viewElement.ValueNode = () => { return val.Value; };

                        // Fixed decimal digits are used only when the stored value's type is
                        // Decimal.
                        viewElement.FixedDecimalDigits = new BooleanValueWrapper(val.Value.Type.Value == BusinessItemLineValueTypeDataContract.Decimal);
                        viewElement.AvoidValueBinding = BooleanValueWrapper.TRUE;
                        viewElement.ContextVarId = prop.Name;

                        if (showTitle)
                        {
                            // The tooltip shows the raw stored value, not the formatted number.
                            viewElement.Title = val.Value.Value;
                        }
                        if (elementWidth.HasValue)
                        {
                            viewElement.Width = elementWidth.Value;
                        }

                        // The red border is appended to any inline style passed in; for example,
                        // "text-align:right" becomes "text-align:right;border-color:red".
                        if (val.HasValue && val.Value.IsHighlighted != null && val.Value.IsHighlighted.Value.HasValue)
                        {
                            bool? flag = val.Value.IsHighlighted.Value;
                            if (flag != null && flag.Value)
                            {
                                addAttributes = string.IsNullOrEmpty(addAttributes) ? "border-color:red" : addAttributes + ";border-color:red";
                            }
                        }

                        if (string.IsNullOrEmpty(addAttributes) == false)
                        {
                            viewElement.Attributes.Add("style", addAttributes);
                        }

                        // Only enabled boxes push changes into DictionaryBusinessItemLineValues
                        // and get formula triggers keyed by the item configuration's unique name,
                        // the property name and the row context id.
                        if (viewElement.IsEnabled)
                        {
                            // only edit line values if line property is editable
                            if (isEditable)
                            {
                                BusinessItemLineRowCreatorsHelper.AddViewModelUpdateTrigger("BusinessItemLineValues", tag.Identifier.Value, "DictionaryBusinessItemLineValues", val.Value.Id.Value.ToString(), viewElement.OnChange);
                            }

                            AddFormulaTriggers(viewElement, tag.ItemConfigurationUniqueName.Value, prop.Name, rowContextId);
                        }

                        // Click-to-edit for numbers wraps the box in a "_holder" div and adds a
                        // "_text" span next to it. A cell click calls makeInputEnabled with the
                        // current culture's decimal separator and the digit count, which is sent
                        // as "0" when the digits are unset.
                        bool changesToMake = makeEditableOnclick && isContentEditable && !disableEditableQuantity && isEditable;
                        if (changesToMake)
                        {
                            MVCViewDiv div = new MVCViewDiv();
                            div.Controller = controller;
                            div.Id = viewElement.Id + "_holder";
                            div.ChildElements = new MVCViewElementCollection();
                            div.ChildElements.Add(viewElement);
                            div.Display = MVCViewElementDisplay.Block;
                            currentCell.ChildElements.Add(div);

                            // The span text uses the box's own format pattern with the current
                            // culture, so the display matches what the box shows once enabled.
                            // With no parsed value, the span is left without text.
                            string format = viewElement.GetFormatPattern();
                            currentCell.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                            {
                                MethodName = "makeInputEnabled",
                                Arguments = new MVCViewArgumentCollection(new MVCViewArgument()
                                {
                                    Name = "ctrlId",
                                    Value = new StringValueWrapper(viewElement.ClientId)
                                }, new MVCViewArgument()
                                {
                                    Name = "decimalSeparator",
                                    Value = new StringValueWrapper(MvcCultureHelper.Current.NumberFormat.NumberDecimalSeparator)
                                }, new MVCViewArgument()
                                {
                                    Name = "numOfDecimalDigits",
                                    Value = new StringValueWrapper(viewElement.DecimalDigits.HasValue && viewElement.DecimalDigits.Value.HasValue ? viewElement.DecimalDigits.Value.Value.ToString() : "0")
                               })
                            });

                            MVCViewSpan viewSpan = new MVCViewSpan();
                            viewSpan.Controller = controller;
                            viewSpan.Id = viewElement.Id + "_text";
                            viewSpan.CssClass = "FenlalioNumericSpan";

                            if (hasValue)
                            {
                                string result = string.Format(MvcCultureHelper.Current, format, value);
                                viewSpan.Text = new StringValueWrapper(result);
                            }

                            currentCell.ChildElements.Add(viewSpan);
                        }
                        else
                        {
                            // Without click-to-edit, the box goes straight into the cell.
                            currentCell.ChildElements.Add(viewElement);
                        }
                    }
                }
                else
                {
                    // The text box is read-only unless the content is editable and the map is in
                    // edition, and it is enabled exactly when it is not read-only.
                    var viewElement = new MVCViewTextBox();
                    viewElement.Controller = controller;
                    viewElement.IsReadOnly = !(isContentEditable && isEditable);
                    viewElement.IsEnabled = !viewElement.IsReadOnly;
                    viewElement.Id = string.Format("txt{0}_{1}", prop.Name, tag.Identifier.Value.Replace(".", "_"));
                    if (val != null)
                    {
                        // Taken only when a number mask other than thousands-separator is passed.
                        // The value is parsed with the current culture and written back through
                        // decimal.ToString, and a parse failure leaves the box without a value.
                        if (isContentEditable && dataFormat.HasValue && isEditable)
                        {
                            decimal result = 0;
                            if (decimal.TryParse(val.Value.Value.ToString(), out result))
                            {
                                viewElement.Value = new StringValueWrapper(result.ToString());
                            }
                        }
                        else
                        {
                            // Otherwise the stored value is shown as is.
                            viewElement.Value = val.Value.Value;
                        }
                        viewElement.ValueNode = () => { return val.Value; };

                        viewElement.AvoidValueBinding = BooleanValueWrapper.TRUE;
                        viewElement.ContextVarId = prop.Name;
                        if (showTitle)
                        {
                            viewElement.Title = val.Value.Value;
                        }
                        if (elementWidth.HasValue)
                        {
                            viewElement.Width = elementWidth.Value;
                        }

                        if (val.HasValue && val.Value.IsHighlighted != null && val.Value.IsHighlighted.Value.HasValue)
                        {
                            if (val.Value.IsHighlighted.Value.Value == true)
                            {
                                // Appended to addAttributes; when addAttributes is null, the
                                // result is just the red border.
                                addAttributes += "border-color:red";
                            }
                        }

                        if (string.IsNullOrEmpty(addAttributes) == false)
                        {
                            viewElement.Attributes.Add("style", addAttributes);
                        }

                        // Enabled text boxes get formula triggers only; the view model update
                        // trigger is added in the click-to-edit step below.
                        if (viewElement.IsEnabled)
                        {
                            AddFormulaTriggers(viewElement, tag.ItemConfigurationUniqueName.Value, prop.Name, rowContextId);
                        }

                        // The text box is added to the cell only when a stored value exists.
                        currentCell.ChildElements.Add(viewElement);
                    }

                    if (makeEditableOnclick)
                    {
                        if (isContentEditable)
                        {
                            // Unlike the select branch, OnChange is not cleared and ContextVarId
                            // is kept, so the formula triggers added above stay in place. The box
                            // starts disabled, and a cell click calls changeSpan2Input.
                            if (isEditable && val != null)
                            {
                                viewElement.IsReadOnly = false;
                                viewElement.IsEnabled = false;
                                currentCell.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                                {
                                    MethodName = "changeSpan2Input",
                                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument()
                                 {
                                     Name = "ctrlId",
                                     Value = new StringValueWrapper(viewElement.ClientId)
                                 }, new MVCViewArgument()
                                 {
                                     Name = "uid",
                                     Value = new StringValueWrapper(tag.Identifier.Value)
                                 }, new MVCViewArgument()
                                 {
                                     Name = "id",
                                     Value = new StringValueWrapper(val.Value.Id.Value.ToString())
                                 }, new MVCViewArgument()
                                 {
                                     Name = "contextvarid",
                                     Value = new StringValueWrapper(viewElement.ContextVarId)
                                 })
                                });
                                // Runs after the formula triggers, so on change the value is
                                // pushed into DictionaryBusinessItemLineValues in addition to the
                                // formulas.
                                BusinessItemLineRowCreatorsHelper.AddViewModelUpdateTrigger("BusinessItemLineValues", tag.Identifier.Value, "DictionaryBusinessItemLineValues", val.Value.Id.Value.ToString(), viewElement.OnChange);
                            }
                        }
                    }
                }
            }

            // Appended in every case, including empty gathered cells and lines without a stored
            // value.
            row1.Cells.Add(currentCell);
        }

        /// <summary>
        /// Runs the base configuration first; the CSS class set here then replaces any class the
        /// base assigned.
        /// </summary>
        public override void ConfigureRow(MVCViewFlatTreeRow row)
        {
            base.ConfigureRow(row);
            row.CssClass = GetRowCss();
            SetStyleAttributes(row);
        }

        /// <summary>
        /// Method that sets the generic attributes
        /// </summary>
        /// <param name="row"></param>
        private void SetStyleAttributes(MVCViewFlatTreeRow row)
        {
            // Hides the row only when the line is canceled and the map's HideRemovedLines setting
            // is present and true.
            if (Tag.Canceled == true && MapModel.HideRemovedLines.HasValue)
            {
                if (MapModel.HideRemovedLines.Value.Value)
                {
                    row.Attributes.Add("style", "display:none");
                }
            }
        }

        /// <summary>
        /// Method that gets tt_head/tt_body css classes for the rows
        /// </summary>
        /// <returns>Returns one of the following 5 options: "BusinessItemLineMapRow", "RowDisabled", "RowNew", "RowAlternative" and "RowAlternativeNew" </returns>
        public string GetRowCss()
        {
            // always adding the css class below to at least make this line be aligned to the right, since both tt_head and tt_body must have the same css class
            string cssClass = OddRow ? "FltTr BusinessItemLineMapRow" : "FltTr BusinessItemLineMapRowDark";

            // The first matching state wins. Canceled gives RowDisabled, new user and new default
            // lines give RowNew, and alternative lines give RowAlternative or RowAlternativeNew
            // depending on whether they were created on analysis. Default lines not created on
            // analysis keep the odd/dark class.
            if (Tag.Canceled)
            {
                cssClass = "FltTr RowDisabled";
            }
            else if (Tag.CreatedOnAnalysis && Tag.ItemType == ItemLineTypeDataContract.UserLine)
            {
                cssClass = "FltTr RowNew";
            }
            else if (!Tag.CreatedOnAnalysis && Tag.ItemType == ItemLineTypeDataContract.AlternativeLine)
            {
                cssClass = "FltTr RowAlternative";
            }
            else if (Tag.CreatedOnAnalysis && Tag.ItemType == ItemLineTypeDataContract.AlternativeLine)
            {
                cssClass = "FltTr RowAlternativeNew";
            }
            else if (Tag.CreatedOnAnalysis && Tag.ItemType == ItemLineTypeDataContract.DefaultLine)
            {
                cssClass = "FltTr RowNew";
            }

            // set RowNotIncluded
            if (Tag != null && Tag.Model != null && Tag.Model.CountsToTotal != null)
            {
                // RowNotIncluded is added only for an explicit false. For example, an existing
                // alternative line that does not count to total becomes "FltTr RowAlternative
                // RowNotIncluded".
                bool? flag = Tag.Model.CountsToTotal.Value;
                if (flag != null && flag.HasValue)
                {
                    if (!Tag.Model.CountsToTotal.Value.Value)
                    {
                        cssClass = cssClass + " RowNotIncluded";
                    }
                }
            }

            // The validation checks run one after another and each appends its own class. Both the
            // not-awarded and the wrong-reference checks add HighlightedRowNotAwarded, so a line
            // failing both carries that class twice.
            if (MapModel.CheckInvalidLineNotAwarded(Tag.LineIdentifier.Value))
            {
                cssClass = cssClass + " HighlightedRowNotAwarded";
            }

            if (MapModel.CheckInvalidLineBySupperiorQuantity(Tag.LineIdentifier.Value))
            {
                cssClass = cssClass + " HighlightedRowSuperiorQuantity";
            }


            if (MapModel.CheckInvalidLineWrongRef(Tag.LineIdentifier.Value))
            {
                cssClass = cssClass + " HighlightedRowNotAwarded";
            }
           

            // The result always starts with "FltTr", followed by one state class and any suffixes
            // that were added.
            return cssClass;
        }

        /// <summary>
        /// It will check if line values can be editable.
        /// </summary>
        /// <returns>True or false according to the configurations</returns>
        private bool SetEditableQuantity()
        {
            // Despite its name, the result is a disable flag for quantity input. It starts from
            // the map's DisableEditableQuantity, lines created on analysis are exempt from it, and
            // a map without editable content always disables. For example, disable on, created on
            // analysis and editable content give false, while editable content off gives true
            // whatever the other settings are.
            bool b = MapModel.DisableEditableQuantity;
            if (b)
            {
                if (Tag.CreatedOnAnalysis)
                {
                    b = false;
                }
            }

            if (!MapModel.EditableContent)
            {
                b = true;
            }

            return b;
        }
    }
}
