/*
 * Builds, on first request, the view elements for rows 7 and 8 of the general table in the
 * acquisitions general-info fieldset. Row 7 gets a currency box bound to the plan's expected total
 * value, a currency-code span and a validation cell; row 8 gets a visibility-bound row whose first
 * cell holds a label. Each initializer creates its element only while its backing field is null,
 * links it to its parent through an already-populated container field, stores it in the field and
 * registers it with AddViewElementInstance. Parents must therefore be initialized before children,
 * because ParentElement copies whatever the parent field holds at that moment.
 */
namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.EntitiesBase.Identifiers;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Containers;
    using AlneDex.BLTemplate.Mvc.App.Controllers;
    using AlneDex.BLTemplate.Mvc.App.Models;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using AlneDex.Mvc.Marketplace.App.Models;

    /// <summary>
    /// Controller AddAcquisitionSupportControllerGenerated auto-generated class. This class handles the default behavior of the controller +
    /// its actions.
    /// </summary>
    public abstract partial class AddAcquisitionSupportControllerGenerated : ProcedureDocumentControllerBase<AnnualPurchasingPlanEditModel>
    {

        /// <summary>
        /// Creates the expected-total-value currency box, copies its value, optional bounds and
        /// decimal settings from the model, and tags the model node with an identifier naming this
        /// box.
        /// </summary>
        public virtual void InitializeExpectedTotalValueElement()
        {
            // The null guard makes repeat calls do nothing, so the box is built and registered at
            // most once per controller instance.
            if ((this._cbxExpectedTotalValue == null))
            {
                // One empty wrapper instance is shared as both help text and title.
                StringValueWrapper helpTextWrapper = new StringValueWrapper("");
                AddAcquisitionSupportControllerGenerated controller = this;
                MvcViewCurrencyBox curencyBox = new MvcViewCurrencyBox("BusinessLine.App.AddAcquisition.cbxExpectedTotalValue"); curencyBox.Controller = this; curencyBox.Id = "cbxExpectedTotalValue";
                // ValueNode is a delegate, so it resolves the model node each time it is invoked,
                // whereas Value below is copied once at creation time.
                curencyBox.Name = "cbxExpectedTotalValue"; curencyBox.ValueNode = () => { return this.Model.CurrentAnnualPurchasingPlanA.Value.ExpectedTotalValue; }; curencyBox.CssClass = "AlignRight Width190";
                // The parent is row 7, cell 2; if that cell's field is still null here, the box is
                // created with a null parent.
                curencyBox.ParentElement = this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow7TdCell2; curencyBox.HelpText = helpTextWrapper; curencyBox.Title = helpTextWrapper;
                controller._cbxExpectedTotalValue = curencyBox;
                this._cbxExpectedTotalValue.Value = this.Model.CurrentAnnualPurchasingPlanA.Value.ExpectedTotalValue;
                // All three checks must pass before the lower bound is copied; for example, a
                // MinValue wrapper that exists but has HasValue false leaves the box's MinValue
                // unchanged.
                if (((this.Model.CurrentAnnualPurchasingPlanA.Value.ExpectedTotalValue != null) && (this.Model.CurrentAnnualPurchasingPlanA.Value.ExpectedTotalValue.MinValue != null) && this.Model.CurrentAnnualPurchasingPlanA.Value.ExpectedTotalValue.MinValue.HasValue))
                {
                    this._cbxExpectedTotalValue.MinValue = this.Model.CurrentAnnualPurchasingPlanA.Value.ExpectedTotalValue.MinValue;
                }
                // The upper bound uses the same three-part check as the lower bound, applied to
                // MaxValue.
                if (((this.Model.CurrentAnnualPurchasingPlanA.Value.ExpectedTotalValue != null) && (this.Model.CurrentAnnualPurchasingPlanA.Value.ExpectedTotalValue.MaxValue != null) && this.Model.CurrentAnnualPurchasingPlanA.Value.ExpectedTotalValue.MaxValue.HasValue))
                {
                    this._cbxExpectedTotalValue.MaxValue = this.Model.CurrentAnnualPurchasingPlanA.Value.ExpectedTotalValue.MaxValue;
                }
                // The number of decimal digits comes from CurrentAnnualPurchasingPlan, not from
                // CurrentAnnualPurchasingPlanA, and FixedDecimalDigits is set to a constant true
                // wrapper.
                this._cbxExpectedTotalValue.DecimalDigits = this.Model.CurrentAnnualPurchasingPlan.Value.DecimalPlaces;
                this._cbxExpectedTotalValue.FixedDecimalDigits = new BooleanValueWrapper(true);
                // Only an enabled node receives an identifier; a disabled node keeps whatever
                // NodeId it already had.
                if (((this.Model.CurrentAnnualPurchasingPlanA.HasValue && (this.Model.CurrentAnnualPurchasingPlanA.Value.ExpectedTotalValue != null)) && this.Model.CurrentAnnualPurchasingPlanA.Value.ExpectedTotalValue.IsEnabled))
                {
                    // The identifier wraps the model node and is named after the box's Id, which
                    // ties the model value to this element.
                    MVCViewElementNodeIdentifier nodeID = new MVCViewElementNodeIdentifier(this.Model.CurrentAnnualPurchasingPlanA.Value.ExpectedTotalValue);
                    nodeID.Name = "cbxExpectedTotalValue";
                    this.Model.CurrentAnnualPurchasingPlanA.Value.ExpectedTotalValue.NodeId = nodeID;
                }
                // The registration key "ExpectedTotalValue" differs from the element Id
                // "cbxExpectedTotalValue"; any lookups must use the key.
                this.AddViewElementInstance("ExpectedTotalValue", this._cbxExpectedTotalValue);
            }
        }

        /// <summary>
        /// Creates the span shown next to the currency box in row 7, cell 2, whose text is built
        /// from a fixed space followed by the plan's currency code.
        /// </summary>
        public virtual void InitializeExpectedTotalValueCurrencyElement()
        {
            if ((this._spnExpectedTotalValueCurrency == null))
            {
                AddAcquisitionSupportControllerGenerated controller = this;
                MVCViewSpan span = new MVCViewSpan((string)null);
                span.Controller = this;
                span.Id = "spnExpectedTotalValueCurrency";
                span.ParentElement = this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow7TdCell2;
                controller._spnExpectedTotalValueCurrency = span;
                // The text wrapper holds two parts: a single-space string and the currency-code
                // wrapper from CurrentAnnualPurchasingPlan. The currency part is the model's
                // wrapper itself, so the span reads the code through that wrapper rather than
                // through a copy made here.
                this._spnExpectedTotalValueCurrency.Text = new StringBuilderValueWrapper { Values = new CustomList<IValueWrapper<string>>((new IValueWrapper<string>[] {new StringValueWrapper(" "), this.Model.CurrentAnnualPurchasingPlan.Value.CurrencyCode}))
                        }; if ((this._spnExpectedTotalValueCurrency.Text is StringFormatValueWrapper))
                {
                    // When the text is a format wrapper, its arguments are gathered here for
                    // client-side use.
                    List<object> string_ArgumentParameters_0 = new List<object>();
                    StringFormatValueWrapper string_FormatValueWrapper_0 = (this._spnExpectedTotalValueCurrency.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> stringArg_0 in string_FormatValueWrapper_0.Values)
                    {
                        // Each argument becomes an object with an empty key and its value, and an
                        // argument without a value contributes an empty string, so the list always
                        // has one entry per argument.
                        string_ArgumentParameters_0.Add(new { key = string.Empty, value = (stringArg_0.HasValue ? stringArg_0.Value : string.Empty) });
                    }
                    // The argument list is serialized into the data-sentencevalues HTML attribute.
                    this._spnExpectedTotalValueCurrency.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(string_ArgumentParameters_0);
                }
                this.AddViewElementInstance("ExpectedTotalValueCurrency", this._spnExpectedTotalValueCurrency);
            }
        }

        /// <summary>
        /// Creates the third cell of row 7 as an empty cell styled "Validation", parented to row 7.
        /// </summary>
        public virtual void InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow7Cell3Element()
        {
            if ((this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow7TdCell3 == null))
            {
                AddAcquisitionSupportControllerGenerated controller = this;
                MVCViewTableCell tableCell = new MVCViewTableCell((string)null);
                tableCell.Controller = this;
                tableCell.Id = "fdsAcquisitionsGeneralInfoFieldSet_tblGeneralTable_trRow7_tdCell3";
                tableCell.CssClass = "Validation";
                tableCell.ParentElement = this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow7;
                controller._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow7TdCell3 = tableCell;
                this.AddViewElementInstance("AcquisitionsGeneralInfoFieldSetGeneralTableRow7Cell3", this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow7TdCell3);
            }
        }

        /// <summary>
        /// Creates row 8 and its three cells in column order; its visibility follows the model's
        /// ExpectedValueActualBudget node.
        /// </summary>
        public virtual void InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow8Element()
        {
            if ((this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow8 == null))
            {
                AddAcquisitionSupportControllerGenerated controller = this;
                MVCViewTableRow tableRow = new MVCViewTableRow((string)null);
                tableRow.Controller = this;
                tableRow.Id = "fdsAcquisitionsGeneralInfoFieldSet_tblGeneralTable_trRow8";
                // The delegate is evaluated whenever visibility is read, so the row shows or hides
                // as the node's IsVisible changes without rebuilding the element.
                tableRow.IsVisible = new DelegateValueWrapper<bool?>((() => { return ((bool?)this.Model.CurrentAnnualPurchasingPlanA.Value.ExpectedValueActualBudget.IsVisible); }));
                tableRow.ParentElement = this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTable;
                // The row field is stored before its cells are initialized, because each cell
                // reads this field as its ParentElement.
                controller._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow8 = tableRow;
                // The cell collection must exist before the Add calls below. The order Cell1,
                // Cell2, Cell3 fixes the column order.
                this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow8.Cells = new MVCViewTableCellCollection();
                this.InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow8Cell1Element();
                this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow8.Cells.Add(this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow8TdCell1);
                this.InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow8Cell2Element();
                this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow8.Cells.Add(this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow8TdCell2);
                this.InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow8Cell3Element();
                this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow8.Cells.Add(this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow8TdCell3);
                this.AddViewElementInstance("AcquisitionsGeneralInfoFieldSetGeneralTableRow8", this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow8);
            }
        }

        /// <summary>
        /// Creates the first cell of row 8, styled "Label", and fills it with the
        /// expected-value-in-actual-budget label.
        /// </summary>
        public virtual void InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow8Cell1Element()
        {
            if ((this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow8TdCell1 == null))
            {
                AddAcquisitionSupportControllerGenerated controller = this;
                MVCViewTableCell tableCell = new MVCViewTableCell((string)null);
                tableCell.Controller = this;
                tableCell.Id = "fdsAcquisitionsGeneralInfoFieldSet_tblGeneralTable_trRow8_tdCell1";
                tableCell.CssClass = "Label";
                tableCell.ParentElement = this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow8;
                controller._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow8TdCell1 = tableCell;
                // The child collection is created first, then the label is initialized so that it
                // sees this cell as its parent, and then it is added.
                this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow8TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeExpectedValueInActualBudgetLabelElement();
                this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow8TdCell1.ChildElements.Add(this._lblExpectedValueInActualBudgetLabel);
                this.AddViewElementInstance("AcquisitionsGeneralInfoFieldSetGeneralTableRow8Cell1", this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow8TdCell1);
            }
        }

        /// <summary>
        /// Creates the label for row 8 from a resource key, using one literal English string as its
        /// text, help text and title.
        /// </summary>
        public virtual void InitializeExpectedValueInActualBudgetLabelElement()
        {
            if ((this._lblExpectedValueInActualBudgetLabel == null))
            {
                // This single wrapper instance is assigned to HelpText, Title and Text alike.
                StringValueWrapper helpTextWrapper = new StringValueWrapper("Expected value in actual budget: ");
                AddAcquisitionSupportControllerGenerated controller = this;
                MVCViewLabel label = new MVCViewLabel("BusinessLine.App.AddAcquisition.lblExpectedValueInActualBudgetLabel"); label.Controller = this; label.Id = "lblExpectedValueInActualBudgetLabel";
                label.ParentElement = this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow8TdCell1; label.HelpText = helpTextWrapper; label.Title = helpTextWrapper; label.Text = helpTextWrapper;
                controller._lblExpectedValueInActualBudgetLabel = label;
                // The same sentence-values serialization as for the currency span runs here, but
                // only when the label text is a format wrapper.
                if ((this._lblExpectedValueInActualBudgetLabel.Text is StringFormatValueWrapper))
                {
                    List<object> string_ArgumentParameters_0 = new List<object>();
                    StringFormatValueWrapper string_FormatValueWrapper_0 = (this._lblExpectedValueInActualBudgetLabel.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> stringArg_0 in string_FormatValueWrapper_0.Values)
                    {
                        string_ArgumentParameters_0.Add(new { key = string.Empty, value = (stringArg_0.HasValue ? stringArg_0.Value : string.Empty) });
                    }
                    this._lblExpectedValueInActualBudgetLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(string_ArgumentParameters_0);
                }
                // The label is registered under "ExpectedValueInActualBudgetLabel", which matches
                // its Id without the "lbl" prefix.
                this.AddViewElementInstance("ExpectedValueInActualBudgetLabel", this._lblExpectedValueInActualBudgetLabel);
            }
        }
    }
}
