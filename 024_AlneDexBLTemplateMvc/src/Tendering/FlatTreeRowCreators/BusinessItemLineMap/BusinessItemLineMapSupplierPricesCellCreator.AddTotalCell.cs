/*
 * Builds read-only numeric table cells for one supplier's business item line and wires client-side
 * formula recalculation. AddTotalCell and AddAnalysisCell each create a cell holding a numeric box
 * and pick its decimal precision from the class's TotalDecimalPlaces and IntermediumDecimalPlaces
 * settings. Each looks up the line value whose key matches a property name, parses it with the
 * invariant culture, stamps the box with an id built from property, owner code and reply-analysis
 * identifier, and appends the cell to the row passed in. AddFormulaTriggers attaches a JavaScript
 * formula trigger to any element's change event, falling back to 2 total and 4 intermediate
 * decimal places.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BusinessItemLibrary.MVC;
using AlneDex.BusinessItemLibraryProperties;
using AlneDex.CommonBusiness.Mvc.Helpers;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using BusinessItemConfiguration = AlneDex.BusinessItemLibraryProperties.BusinessItemConfiguration;
using Unit = System.Web.UI.WebControls.Unit;

namespace AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.BusinessItemLineMap
{
    public partial class BusinessItemLineMapSupplierPricesCellCreator : IMVCViewFlatTreeContextCellCreator
    {
        /// <summary>
        /// Adds one right-hand cell showing the stored value of a property for this supplier's
        /// line; rowContextId is accepted but not read here.
        /// </summary>
        private void AddTotalCell(MVCControllerBase controller, MVCViewTableRow row1, BusinessItemConfiguration cfg, PropertyTypeBase prop, BusinessItemLineModel line,Unit cellWidth, string cellCss, NumberDataMask? dataFormat,
            BusinessItemLineByOwnerModel linesBySupplier,
            string rowContextId)
        {

            MVCViewTableCell cell = new MVCViewTableCell();
            cell.Controller = controller;
            cell.CssClass = cellCss;
            cell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            cell.Width = cellWidth;
            MvcViewNumericBox numericBox = new MvcViewNumericBox();
            numericBox.Controller = controller;
            // Defaults are two fixed decimals with thousand separators; a number property's
            // decimal rule may override the digit count below.
            numericBox.FixedDecimalDigits = new BooleanValueWrapper(true);
            numericBox.DecimalDigits = new ShortValueWrapper(2);
            numericBox.UseThousandSeparator = new BooleanValueWrapper(true);

            var pr = prop as NumberBaseType;
            if (pr != null && pr.Rules != null)
            {
                // The property's decimal type picks which configured precision applies; if that
                // precision is not configured, the default of 2 stays.
                if (pr.Rules.DecimalType == DecimalTypeEnum.TotalDecimal &&
                    TotalDecimalPlaces != null && TotalDecimalPlaces.HasValue)
                {
                    numericBox.DecimalDigits = new ShortValueWrapper(TotalDecimalPlaces.Value.Value);
                }

                if (pr.Rules.DecimalType == DecimalTypeEnum.IntermediumDecimal &&
                    IntermediumDecimalPlaces != null && IntermediumDecimalPlaces.HasValue)
                {
                    numericBox.DecimalDigits = new ShortValueWrapper(IntermediumDecimalPlaces.Value.Value);
                }
            }

            // Starts as an empty node so it is non-null when the line has no values at all; the
            // lookup below can replace it with null.
            BusinessItemLineValueModelValueNode BusLineValWrapper = new BusinessItemLineValueModelValueNode();

            if (line.Values.HasValue)
            {
                IEnumerable<BusinessItemLineValueModelValueNode> avalibleValues = line.Values.Value.ChildNodes;
                // Only the first value whose key equals the property name is used; duplicates are
                // ignored.
                BusLineValWrapper = avalibleValues.Where(o => o.Value.Key.Value == prop.Name).FirstOrDefault();

                if (BusLineValWrapper != null)
                {
                    // A present entry with no value shows 0, while a value that fails to parse
                    // leaves the box without a value.
                    decimal val = Decimal.Zero;
                    if (BusLineValWrapper.Value.Value.HasValue)
                    {
                        // Parsing round-trips through ToString with the invariant culture and
                        // NumberStyles.Number, so "1,234.50" parses but a comma decimal separator
                        // does not.
                        if (
                            decimal.TryParse(BusLineValWrapper.Value.Value.ToString(), NumberStyles.Number,
                                CommonCultureHelper.Invariant, out val))
                        {
                            numericBox.Value = new DecimalValueNode(val);
                        }
                    }
                    else
                    {
                        numericBox.Value = new DecimalValueNode(val);
                    }
                }

            }


            // A null mask keeps the numeric box's default mask.
            if (dataFormat != null)
            {
                numericBox.MaskType = dataFormat.Value;
            }

            // Dots in the reply-analysis identifier become underscores, e.g. property "Price",
            // owner "S1", identifier "1.2" gives "txtPrice_S1_1_2", keeping ids unique per
            // property, supplier and reply.
            numericBox.Id = string.Format("txt{0}_{1}_{2}", prop.Name, linesBySupplier.OwnerCode.Value, linesBySupplier.ReplyAnalysisUniqueIdentifier.Value.Replace(".", "_"));
            // The box shows the value set above instead of binding to the model, and ContextVarId
            // names it by property for formula lookups.
            numericBox.AvoidValueBinding = BooleanValueWrapper.TRUE;
            numericBox.ContextVarId = prop.Name;
            // The cell is display-only; suppliers' prices are not edited here.
            numericBox.IsEnabled = false;

            if (numericBox.IsEnabled)
            {
                BusinessItemLineRowCreatorsHelper.AddViewModelUpdateTrigger("BusinessItemLineValues", line.Identifier.Value, "DictionaryBusinessItemLineValues",BusLineValWrapper.Value.Id.Value.ToString(), numericBox.OnChange);
            }
            cell.ChildElements.Add(numericBox);
            row1.Cells.Add(cell);

        }

        /// <summary>
        /// Same as AddTotalCell but takes a bare property name and applies the configured
        /// precisions without looking at a property's decimal rule.
        /// </summary>
        private void AddAnalysisCell(MVCControllerBase controller, MVCViewTableRow row1, string propertyName, BusinessItemLineModel line, BusinessItemLineByOwnerModel linesBySupplier,
          NumberDataMask? dataFormat, string cellCss)
        {

            MVCViewTableCell cell = new MVCViewTableCell();
            cell.Controller = controller;
            cell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            MvcViewNumericBox numericBox = new MvcViewNumericBox();
            numericBox.Controller = controller;
            // Decimals are fixed only for the DataEntry_Real_2 mask; a null or any other mask
            // gives free decimals.
            numericBox.FixedDecimalDigits = new BooleanValueWrapper(dataFormat == NumberDataMask.DataEntry_Real_2);
            numericBox.DecimalDigits = new ShortValueWrapper(2);
            numericBox.UseThousandSeparator = new BooleanValueWrapper(true);
            // When both precisions are configured the intermediate one wins because it is assigned
            // last, e.g. total 2 and intermediate 4 gives 4 digits.
            if (TotalDecimalPlaces != null && TotalDecimalPlaces.HasValue)
            {
                numericBox.DecimalDigits = new ShortValueWrapper(TotalDecimalPlaces.Value.Value);
            }

            if (IntermediumDecimalPlaces != null && IntermediumDecimalPlaces.HasValue)
            {
                numericBox.DecimalDigits = new ShortValueWrapper(IntermediumDecimalPlaces.Value.Value);
            }


            BusinessItemLineValueModelValueNode BusLineValWrapper = new BusinessItemLineValueModelValueNode();

            if (line.Values.HasValue)
            {
                IEnumerable<BusinessItemLineValueModelValueNode> avalibleValues = line.Values.Value.ChildNodes;
                // Matches by key against propertyName; with no match the wrapper is null and no
                // update trigger is added.
                BusLineValWrapper = avalibleValues.Where(o => o.Value.Key.Value == propertyName).FirstOrDefault();

                if (BusLineValWrapper != null)
                {
                    decimal val = Decimal.Zero;
                    if (BusLineValWrapper.Value.Value.HasValue)
                    {
                        if (
                            decimal.TryParse(BusLineValWrapper.Value.Value.ToString(), NumberStyles.Number,
                                CommonCultureHelper.Invariant, out val))
                        {
                            numericBox.Value = new DecimalValueNode(val);
                        }
                    }
                    else
                    {
                        numericBox.Value = new DecimalValueNode(val);
                    }
                }

            }


            if (dataFormat != null)
            {
                numericBox.MaskType = dataFormat.Value;
            }

            numericBox.Id = string.Format("txt{0}_{1}_{2}", propertyName, linesBySupplier.OwnerCode.Value, linesBySupplier.ReplyAnalysisUniqueIdentifier.Value.Replace(".", "_"));
            numericBox.AvoidValueBinding = BooleanValueWrapper.TRUE;
            numericBox.ContextVarId = propertyName;
            // Left-aligns the number, unlike the total cell, which keeps the box's default
            // alignment.
            numericBox.Attributes.Add("style", "text-align:left");
            numericBox.IsEnabled = false;

            // Links the box's change event to this line's value entry, identified by line
            // identifier and the value node's Id, in the BusinessItemLineValues view model.
            if (BusLineValWrapper != null)
            {
                BusinessItemLineRowCreatorsHelper.AddViewModelUpdateTrigger("BusinessItemLineValues", line.Identifier.Value, "DictionaryBusinessItemLineValues", BusLineValWrapper.Value.Id.Value.ToString(), numericBox.OnChange);
            }
            cell.ChildElements.Add(numericBox);
            row1.Cells.Add(cell);

        }



        /// <summary>
        /// Registers on the element's OnChange a trigger that recalculates the formula for
        /// propertyName in configurationUniqueName within the given row context.
        /// </summary>
        private void AddFormulaTriggers(MVCViewElement element, string configurationUniqueName, string propertyName, string rowContextId)
        {
            short totalDecPlaces;
            short intermediumDecPlaces;

            // Unset precisions fall back to 2 total and 4 intermediate places, so the trigger
            // always receives concrete digit counts.
            totalDecPlaces = TotalDecimalPlaces != null && TotalDecimalPlaces.HasValue ? TotalDecimalPlaces.Value.Value : Convert.ToInt16(2);
            intermediumDecPlaces = IntermediumDecimalPlaces != null && IntermediumDecimalPlaces.HasValue ? IntermediumDecimalPlaces.Value.Value : Convert.ToInt16(4);

            MVCViewElementUpdateFormulaJavascriptTrigger changeTrigger = new MVCViewElementUpdateFormulaJavascriptTrigger(configurationUniqueName, propertyName, rowContextId, totalDecPlaces, intermediumDecPlaces);
            element.OnChange.Add(changeTrigger);
        }
    }
}
