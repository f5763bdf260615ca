/*
 * Builds one table cell for a single property of a business item line, in the column of one
 * supplier's lines, and appends it to the given row. AddCell looks up the line value whose key
 * matches the property name. For a numeric mask it builds a numeric box, or a "--" text box when a
 * read-only value does not parse, with decimal places taken from the property's decimal rule and
 * the TotalDecimalPlaces or IntermediumDecimalPlaces members. Any other mask gets a plain text
 * box. Enabled numeric boxes get view-model update and formula triggers, and in click-to-edit mode
 * a cell click calls a client script to switch the cell from display to input.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using Fenlalio.CommonLibrary.Common;
using AlneDex.BusinessItemLibraryProperties;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;

namespace AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.BusinessItemLineMap
{
    public partial class BusinessItemLineMapSupplierPricesCellCreator : IMVCViewFlatTreeContextCellCreator
    {
        /// <summary>
        /// The cell is appended to row1 in every case, so a null line still yields an empty, styled
        /// cell that keeps the column layout. When line is not null, line.Identifier and
        /// linesBySupplier.SourceUniqueIdentifier are dereferenced with no checks. A null
        /// dataFormat, or any mask but Numeric, takes the text box branch. rowContextId is used
        /// only for formula triggers, and makeEditableOnclick only matters when isContentEditable
        /// is true.
        /// </summary>
        private void AddCell(MVCControllerBase controller, MVCViewTableRow row1, BusinessItemConfiguration cfg,
            PropertyTypeBase prop,
            BusinessItemLineModel line, Unit cellWidth,
            string cellCss, bool isContentEditable, NumberDataMask? dataFormat, BusinessItemLineByOwnerModel linesBySupplier, string rowContextId, bool makeEditableOnclick)
        {

            // The child collection is created here because both branches add to cell.ChildElements
            // directly.
            MVCViewTableCell cell = new MVCViewTableCell(null)
            {
                Controller = controller,
                CssClass = cellCss,
                ChildElements = new MVCViewElementCollection<MVCViewElement>(),
            };

            // An empty Unit leaves the width to the CSS class.
            if (!cellWidth.IsEmpty)
                cell.Width = cellWidth;



            if (line != null)
            {
                #region control logic!
                decimal valueNumeric = 0;

                // Dots are replaced so the value can sit inside an element id, e.g. identifier
                // "A.B" becomes "A_B".
                var identifier = line.Identifier.Value.Replace(".", "_");

                // With prop.Name "Price", line "A.B" and supplier "S.1", the ids built below
                // become "elemPrice_A_B_S_1".
                var supplierUid = linesBySupplier.SourceUniqueIdentifier.Value.Replace(".", "_");


                // A null dataFormat fails HasValue, so only an explicit Numeric mask reaches the
                // numeric controls.
                if (dataFormat.HasValue && dataFormat.Value == NumberDataMask.Numeric)
                {
                    bool valueReal = false;

                    // The cast yields null for any property that is not a NumberBaseType, and then
                    // no decimal rule is applied.
                    NumberBaseType numberType = prop as NumberBaseType;
                     
                    // In this branch nothing is added to the cell when the line has no values, so
                    // the cell stays empty.
                    if (line.Values.HasValue)
                    {
                        // The default pattern from a fresh numeric box is replaced below when a
                        // numeric box is built, and it is used for the display span.
                        string formatPattern = new MvcViewNumericBox(null).GetFormatPattern();
                        // Stays null unless one of the decimal rules below matches; a null value
                        // keeps the box's default of 2 digits and sends "0" to the click script.
                        short? numDecimalDigitsForThisValue = null;

                        if (numberType != null && numberType.Rules != null)
                        {
                            // A Total rule takes the digit count from the TotalDecimalPlaces
                            // member and is skipped when that member holds no value.
                            if (numberType.Rules.DecimalType == DecimalTypeEnum.Total &&
                       TotalDecimalPlaces != null && TotalDecimalPlaces.HasValue)
                            {
                                short sharedToTotalDecAmount = TotalDecimalPlaces.Value.Value;
                                numDecimalDigitsForThisValue = sharedToTotalDecAmount;
                            }

                            // A Limited rule uses IntermediumDecimalPlaces in the same way.
                            if (numberType.Rules.DecimalType == DecimalTypeEnum.Limited
                                && IntermediumDecimalPlaces != null &&
                                IntermediumDecimalPlaces.HasValue)
                                numDecimalDigitsForThisValue = IntermediumDecimalPlaces.Value.Value;


                            // Currency is fixed at 2 digits, whatever the two members hold.
                            if (numberType.Rules.DecimalType == DecimalTypeEnum.Currency)
                                numDecimalDigitsForThisValue = 2;

                        }

                        // FirstOrDefault means a duplicate key uses the first matching child, and
                        // a missing key gives null.
                        var assignmentValueModel = line.Values.Value.ChildNodes.Where(o => o.Value.Key.Value == prop.Name).FirstOrDefault();

                        // The else binds to the inner if, so it runs for a value that is empty or
                        // not editable. Either way the stored value is parsed with the invariant
                        // culture, and valueReal is set only when the parse succeeds.
                        if (assignmentValueModel != null)
                            if (assignmentValueModel.Value.Value.HasValue && isContentEditable == true)
                            {
                                if (
                                    decimal.TryParse(
                                        assignmentValueModel.Value.Value.ToString(),
                                        System.Globalization.NumberStyles.Number, CommonCultureHelper.Invariant,
                                        out valueNumeric))
                                    valueReal = true;
                            }
                            else
                            {
                                if (
                                    decimal.TryParse(
                                        assignmentValueModel.Value.Value.ToString(),
                                        System.Globalization.NumberStyles.Number, CommonCultureHelper.Invariant,
                                        out valueNumeric))
                                    valueReal = true;
                            }

                        MVCViewElement control;

                        // The "--" text box is chosen only for a read-only, non-multiline value
                        // that exists but did not parse; every other case, including a missing
                        // value, gets a numeric box.
                        if (assignmentValueModel != null && isContentEditable == false && valueReal == false && prop.PropertyType != PropertyTypeEnum.MultiLineTextType)
                        {
                            // The box shows the fixed "--" text and has binding turned off, while
                            // ValueNode still points at the stored value.
                            var dataInput = new MVCViewTextBox(null)
                            {
                                Controller = controller,
                                Id = string.Format("elem{0}_{1}_{2}", prop.Name, identifier, supplierUid),
                                Value = new StringValueWrapper("--"),
                                AvoidValueBinding = BooleanValueWrapper.TRUE,
                                ValueNode = () => assignmentValueModel.Value,
                                ContextVarId = prop.Name,
                                IsEnabled = isContentEditable && prop.PropertyType != PropertyTypeEnum.MultiLineTextType
                            };

                            // Right alignment matches the numeric boxes in the same column.
                            dataInput.Attributes.Add("style", "text-align:right");

                            control = dataInput;

                            if (dataInput.IsEnabled)
                            {
                                // The configuration's unique name and the row context let
                                // AddFormulaTriggers find the formulas that use this property.
                                var fieldRef =
                                    line.ItemConfigurationUniqueName.Value;

                                // The trigger is keyed by the line identifier and the value's Id,
                                // so a change updates that entry in the line's value dictionary.
                                BusinessItemLineRowCreatorsHelper.AddViewModelUpdateTrigger("BusinessItemLineValues", line.Identifier.Value,
                                    "DictionaryBusinessItemLineValues", assignmentValueModel.Value.Id.Value.ToString(),
                                    dataInput.OnChange);

                                AddFormulaTriggers(dataInput,
                               fieldRef, prop.Name, rowContextId);
                            }
                        }
                        else
                        {
                            // A value that failed to parse gets an empty DecimalValueNode, so the
                            // box starts blank rather than at zero.
                            var dataInputNumeric = new MvcViewNumericBox(null)
                            {
                                Controller = controller,
                                Value = valueReal == true ? (INumericValueWrapper)new DecimalValueNode(valueNumeric) : new DecimalValueNode(),
                                MaskType = dataFormat.Value,
                                Id = string.Format("elem{0}_{1}_{2}", prop.Name, identifier, supplierUid),
                                DecimalDigits = new ShortValueWrapper(2),
                                FixedDecimalDigits = new BooleanValueWrapper(assignmentValueModel != null && assignmentValueModel.Value.Type.Value == BusinessItemLineValueTypeDataContract.Numerical),
                                ValueNode = () => assignmentValueModel.Value,
                                AvoidValueBinding = BooleanValueWrapper.TRUE,
                                ContextVarId = prop.Name,
                                IsEnabled = isContentEditable && prop.PropertyType != PropertyTypeEnum.MultiLineTextType,
                                UseThousandSeparator = new BooleanValueWrapper(true)
                            };

                            // The pattern is read from this box so the display span below formats
                            // the value the way the box does.
                            formatPattern = dataInputNumeric.GetFormatPattern();

                            control = dataInputNumeric;

                            // The rule's digit count overrides the default of 2 set in the
                            // initializer, e.g. a Total rule with TotalDecimalPlaces of 4 shows
                            // four digits.
                            if (numDecimalDigitsForThisValue.HasValue)
                                dataInputNumeric.DecimalDigits = new ShortValueWrapper(numDecimalDigitsForThisValue.Value);

                            // Triggers need the value's Id, so a box with no stored value gets
                            // none even when it is enabled.
                            if (dataInputNumeric.IsEnabled && assignmentValueModel != null)
                            {
                                var fieldRef = line.ItemConfigurationUniqueName.Value;

                                BusinessItemLineRowCreatorsHelper.AddViewModelUpdateTrigger("BusinessItemLineValues", line.Identifier.Value,
                                    "DictionaryBusinessItemLineValues", assignmentValueModel.Value.Id.Value.ToString(),
                                    dataInputNumeric.OnChange);

                                AddFormulaTriggers(dataInputNumeric,
                                    fieldRef, prop.Name, rowContextId);
                            }
                        }


                        // In click-to-edit mode the input starts hidden and a span shows the
                        // formatted value until the cell is clicked.
                        if (makeEditableOnclick == true && isContentEditable == true)
                        {
                            // The "_holder" suffix gives the wrapper its own id next to the
                            // control's id, which the "_text" span also shares.
                            var dataWrapperDiv = new MVCViewDiv(null)
                            {
                                Controller = controller,
                                Id = control.Id + "_holder",
                                ChildElements = new MVCViewElementCollection<MVCViewElement>()
                                {
                                    control,
                                },
                                Display = MVCViewElementDisplay.Hidden
                            };




                            cell.ChildElements.Add(dataWrapperDiv);

                            // The click passes the control's client id, the current culture's
                            // decimal separator and the digit count, or "0" when no rule set one,
                            // to the makeInputEnabled script.
                            cell.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                            {
                                MethodName = "makeInputEnabled",
                                Arguments = new MVCViewArgumentCollection
                                {
                                            new MVCViewArgument
                                            {
                                                Name = "ctrlId",
                                                Value = new StringValueWrapper(control.ClientId),
                                            },
                                            new MVCViewArgument
                                            {
                                                Name = "decimalSeparator",
                                                Value = new StringValueWrapper(MvcCultureHelper.Current.NumberFormat.NumberDecimalSeparator),
                                            },
                                            new MVCViewArgument
                                            {
                                                Name = "numOfDecimalDigits",
                                                Value = new StringValueWrapper(numDecimalDigitsForThisValue.HasValue == true ? numDecimalDigitsForThisValue.Value.ToString() : "0"),
                                            }
                                }
                            });


                            // The span's id also derives from the control's id, so each cell's
                            // display text has its own id.
                            MVCViewSpan labelText = new MVCViewSpan(null)
                            {
                                Controller = controller,
                                Id = control.Id + "_text",
                                CssClass = "FenlalioNumericSpan",
                            };

                            if (valueReal == true)
                            {
                                // The value is formatted with the current culture, e.g. 1234.5
                                // with a two-digit pattern may read "1,234.50", and a failed parse
                                // shows "--" instead.
                                string curInfo =
                                      String.Format(MvcCultureHelper.Current,
                                          formatPattern, valueNumeric);

                                labelText.Text = new StringValueWrapper(curInfo);
                            }
                            else
                            {
                                labelText.Text = new StringValueWrapper("--");
                            }
                            cell.ChildElements.Add(labelText);
                        }
                        else
                        {
                            // Outside click-to-edit mode the control goes straight into the cell
                            // with no span.
                            cell.ChildElements.Add(control);
                        }
                    }
                }
                else
                {

                    // This box is enabled only when the cell is editable; it is added to the cell
                    // even when the line has no values.
                    var dataInput = new MVCViewTextBox(null)
                    {
                        Controller = controller,
                        IsEnabled = isContentEditable,
                        Id = string.Format("elem{0}_{1}_{2}", prop.Name, identifier, supplierUid)
                    };

                    if (line.Values.HasValue)
                    {
                        // The lookup works as in the numeric branch: the first child with a key
                        // equal to prop.Name, or null.
                        var assignmentValueModel = line.Values.Value.ChildNodes.Where(o => o.Value.Key.Value == prop.Name).FirstOrDefault();

                        if (assignmentValueModel != null)
                        {
                            if (isContentEditable)
                            {
                                // This parse uses the invariant culture, like the parse in the
                                // numeric branch. The result is written back using the
                                // current culture's format. If the value does not parse, the box
                                // is left without a value.
                                if (decimal.TryParse(assignmentValueModel.Value.Value.ToString(),
                                        System.Globalization.NumberStyles.Number, CommonCultureHelper.Invariant,
                                        out valueNumeric))
                                {
                                    dataInput.Value = new StringValueWrapper(valueNumeric.ToString());
                                }
                            }
                            else
                            {
                                // A read-only cell shows the stored value as is, with no parsing,
                                // so non-numeric text stays intact.
                                dataInput.Value = assignmentValueModel.Value.Value;
                            }

                            // These settings are applied only when a matching value exists;
                            // otherwise the box keeps only its id and enabled state.
                            dataInput.ValueNode = () => assignmentValueModel.Value;
                            dataInput.AvoidValueBinding = BooleanValueWrapper.TRUE;
                            dataInput.ContextVarId = prop.Name;
                            // Read-only is the opposite of editable, so a read-only box still
                            // shows its text.
                            dataInput.IsReadOnly = !isContentEditable;
                            dataInput.Attributes.Add("style", "text-align:right");

                        }

                        // IsEnabled here still equals isContentEditable, since nothing above
                        // changes it.
                        if (dataInput.IsEnabled == true && assignmentValueModel != null)
                        {
                            if (makeEditableOnclick == true)
                            {
                                if (isContentEditable == true)
                                {
                                    // Read-only is cleared so the box is writable once the script
                                    // enables it, while the box starts disabled.
                                    dataInput.IsReadOnly = false;
                                    dataInput.IsEnabled = false; // disable changing of the input itself, but change it after!

                                    // Unlike the numeric branch, the script gets the raw line
                                    // identifier with its dots, the value's Id and the context
                                    // variable name, so it can find the stored entry on the
                                    // client.
                                    cell.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                                    {
                                        MethodName = "changeSpan2Input",
                                        Arguments = new MVCViewArgumentCollection
                                        {
                                                    new MVCViewArgument
                                                    {
                                                        Name = "ctrlId",
                                                        Value = new StringValueWrapper(dataInput.ClientId),
                                                    },
                                                     new MVCViewArgument
                                                    {
                                                        Name = "uid",
                                                        Value =
                                                            new StringValueWrapper(line.Identifier.Value),
                                                    },
                                                     new MVCViewArgument
                                                    {
                                                        Name = "id",
                                                        Value =
                                                            new StringValueWrapper(assignmentValueModel.Value.Id.Value.ToString()),
                                                    },
                                                     new MVCViewArgument
                                                    {
                                                        Name = "contextvarid",
                                                        Value = new StringValueWrapper(dataInput.ContextVarId),
                                                    }
                                        }
                                    });
                                }
                            }
                        }
                    }
                    // The text box is added even when no matching value was found, so the cell
                    // always holds an input in this branch.
                    cell.ChildElements.Add(dataInput);
                }


                #endregion
            }
            // The cell is appended last, after all child elements and click triggers are set.
            row1.Cells.Add(cell);
        }
    }
}
