/*
 * Builds, on first use, part of a general-info table's view elements: the second and third cells
 * of row 8, with a currency box and a currency span in the second cell, plus row 9 and its first
 * cell. Each initializer checks its backing field for null, then creates the element, sets
 * Controller to this controller, sets Id, CSS class and ParentElement, and registers it through
 * AddViewElementInstance. A parent calls its child initializers before adding the child fields to
 * its ChildElements or Cells. The field shown comes from Model.CurrentAnnualPurchasingPlanA, while
 * decimal places and currency code come from Model.CurrentAnnualPurchasingPlan.
 */
namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using AlneDex.Mvc.Marketplace.App.Models;
    using System.Collections.Generic;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using AlneDex.BLTemplate.Mvc.App.Models;
    using Fenlalio.CommonLibrary.Attributes;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Identifiers;
    using Fenlalio.CommonLibrary.MvcLib.Validators;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;


    /// <summary>
    /// Document controller class for AddAcquisition document.
    /// </summary>
    public abstract partial class AddAcquisitionSupportControllerGenerated : ProcedureDocumentControllerBase<AnnualPurchasingPlanEditModel>
    {
        /// <summary>
        /// View element constructor method.
        /// </summary>
        public virtual void InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow8Cell2Element()
        {
            // The null guard means a second call does nothing, so the cell, its children and its
            // registration happen once. Every initializer in this class follows the same pattern.
            if (_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow8TdCell2 == null)
            {
                this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow8TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow8TdCell2.Controller = this;
                this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow8TdCell2.Id = "fdsAcquisitionsGeneralInfoFieldSet_tblGeneralTable_trRow8_tdCell2";
                this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow8TdCell2.CssClass = "Field";
                // ParentElement takes the row field's current value; if the row-8 initializer has
                // not assigned that field yet, the cell's parent is null.
                this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow8TdCell2.ParentElement = this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow8;
                this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow8TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The child initializer must run before the Add on the next line, or the field
                // added would still be null on the first call.
                this.InitializeExpectedValueInActualBudgetElement();
                this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow8TdCell2.ChildElements.Add(this._cbxExpectedValueInActualBudget);
                this.InitializeExpectedValueInActualBudgetCurrencyElement();
                this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow8TdCell2.ChildElements.Add(this._spnExpectedValueInActualBudgetCurrency);
                // Registers the cell under a key that differs from its Id, so lookups must use
                // this key.
                AddViewElementInstance("AcquisitionsGeneralInfoFieldSetGeneralTableRow8Cell2",_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow8TdCell2);
                return;
            }
        }

        /// <summary>
        /// View element constructor method.
        /// </summary>
        public virtual void InitializeExpectedValueInActualBudgetElement()
        {
            if (_cbxExpectedValueInActualBudget == null)
            {
                // One empty-string wrapper instance is shared by HelpText and Title below.
                StringValueWrapper valueWrapper = new StringValueWrapper("");
                this._cbxExpectedValueInActualBudget = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewCurrencyBox("BusinessLine.App.AddAcquisition.cbxExpectedValueInActualBudget");
                this._cbxExpectedValueInActualBudget.Controller = this;
                this._cbxExpectedValueInActualBudget.Id = "cbxExpectedValueInActualBudget";
                this._cbxExpectedValueInActualBudget.Name = "cbxExpectedValueInActualBudget";
                // ValueNode is a delegate, so it reads ExpectedValueActualBudget each time it is
                // invoked. Value, set further down, holds the node object present during
                // initialization, so a later replacement of the model node is seen only through
                // ValueNode.
                this._cbxExpectedValueInActualBudget.ValueNode = () =>
                {
                    return this.Model.CurrentAnnualPurchasingPlanA.Value.ExpectedValueActualBudget;
                };
                this._cbxExpectedValueInActualBudget.CssClass = "AlignRight Width190";
                this._cbxExpectedValueInActualBudget.ParentElement = this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow8TdCell2;
                this._cbxExpectedValueInActualBudget.HelpText = valueWrapper;
                this._cbxExpectedValueInActualBudget.Title = valueWrapper;
                this._cbxExpectedValueInActualBudget.Value = this.Model.CurrentAnnualPurchasingPlanA.Value.ExpectedValueActualBudget;
                // The box's MinValue is copied only when the node exists and its MinValue is
                // non-null with a value. If MinValue is null or empty, the box keeps whatever
                // MinValue it already had.
                if (this.Model.CurrentAnnualPurchasingPlanA.Value.ExpectedValueActualBudget != null && this.Model.CurrentAnnualPurchasingPlanA.Value.ExpectedValueActualBudget.MinValue != null && this.Model.CurrentAnnualPurchasingPlanA.Value.ExpectedValueActualBudget.MinValue.HasValue)
                {
                    this._cbxExpectedValueInActualBudget.MinValue = this.Model.CurrentAnnualPurchasingPlanA.Value.ExpectedValueActualBudget.MinValue;
                }
                // This applies the same rule as the minimum, for the upper limit.
                if (this.Model.CurrentAnnualPurchasingPlanA.Value.ExpectedValueActualBudget != null && this.Model.CurrentAnnualPurchasingPlanA.Value.ExpectedValueActualBudget.MaxValue != null && this.Model.CurrentAnnualPurchasingPlanA.Value.ExpectedValueActualBudget.MaxValue.HasValue)
                {
                    this._cbxExpectedValueInActualBudget.MaxValue = this.Model.CurrentAnnualPurchasingPlanA.Value.ExpectedValueActualBudget.MaxValue;
                }
                // Decimal places come from CurrentAnnualPurchasingPlan, not from the ...A property
                // the value is read from. They are paired with a FixedDecimalDigits flag of true;
                // for example, DecimalPlaces 2 gives the box 2 with the flag set.
                this._cbxExpectedValueInActualBudget.DecimalDigits = (this.Model.CurrentAnnualPurchasingPlan.Value.DecimalPlaces);
                this._cbxExpectedValueInActualBudget.FixedDecimalDigits = (new BooleanValueWrapper(true));
                // A node identifier is attached only when the ...A property has a value, the node
                // is non-null and the node is enabled, so a disabled field gets no NodeId here.
                // The identifier's Name matches the box's Name.
                if (this.Model.CurrentAnnualPurchasingPlanA.HasValue && this.Model.CurrentAnnualPurchasingPlanA.Value.ExpectedValueActualBudget != null && this.Model.CurrentAnnualPurchasingPlanA.Value.ExpectedValueActualBudget.IsEnabled)
                {
                    MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentAnnualPurchasingPlanA.Value.ExpectedValueActualBudget);
                    nodeId.Name = "cbxExpectedValueInActualBudget";
                    this.Model.CurrentAnnualPurchasingPlanA.Value.ExpectedValueActualBudget.NodeId = nodeId;
                }
                // Registers the box under the key "ExpectedValueInActualBudget", which is not its
                // Id.
                AddViewElementInstance("ExpectedValueInActualBudget",_cbxExpectedValueInActualBudget);
                return;
            }
        }

        /// <summary>
        /// View element constructor method.
        /// </summary>
        public virtual void InitializeExpectedValueInActualBudgetCurrencyElement()
        {
            if (this._spnExpectedValueInActualBudgetCurrency == null)
            {
                // The span's parent is the row-8 second-cell field, which the cell initializer
                // assigns before calling this method.
                this._spnExpectedValueInActualBudgetCurrency = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null);
                this._spnExpectedValueInActualBudgetCurrency.Controller = this;
                this._spnExpectedValueInActualBudgetCurrency.Id = "spnExpectedValueInActualBudgetCurrency";
                this._spnExpectedValueInActualBudgetCurrency.ParentElement = this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow8TdCell2;
                // Text holds two parts in order: a single-space string wrapper, then the plan's
                // CurrencyCode wrapper as it is, not a copy of its value.
                this._spnExpectedValueInActualBudgetCurrency.Text = new StringBuilderValueWrapper()
                {
                    Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {
                                new StringValueWrapper(" "),
                                this.Model.CurrentAnnualPurchasingPlan.Value.CurrencyCode})
                };
                // The block runs only when Text's runtime type is StringFormatValueWrapper or
                // derives from it; otherwise no data-sentencevalues attribute is written.
                if (this._spnExpectedValueInActualBudgetCurrency.Text is StringFormatValueWrapper)
                {
                    List<object> sentence = new List<object>();
                    StringFormatValueWrapper format = this._spnExpectedValueInActualBudgetCurrency.Text as StringFormatValueWrapper;
                    // Each part becomes an object with an empty Format and the part's text, or an
                    // empty string when the wrapper has no value. For example, a missing currency
                    // code gives entries with Text " " and "".
                    foreach (IValueWrapper<string> val in format.Values)
                    {
                        sentence.Add(new
                        {
                            Format = string.Empty,
                            Text = val.HasValue ? val.Value : string.Empty
                        });
                    }
                    // The list is serialized with JsonHelper into an HTML-attribute form and
                    // stored under data-sentencevalues.
                    this._spnExpectedValueInActualBudgetCurrency.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentence);
                }
                AddViewElementInstance("ExpectedValueInActualBudgetCurrency",_spnExpectedValueInActualBudgetCurrency);
                return;
            }
        }

        /// <summary>
        /// View element constructor method.
        /// </summary>
        public virtual void InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow8Cell3Element()
        {
            // Unlike cell 2, this cell gets CssClass "Validation" and no ChildElements collection,
            // so its ChildElements stays at whatever the element's default is.
            if (_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow8TdCell3 == null)
            {
                this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow8TdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow8TdCell3.Controller = this;
                this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow8TdCell3.Id = "fdsAcquisitionsGeneralInfoFieldSet_tblGeneralTable_trRow8_tdCell3";
                this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow8TdCell3.CssClass = "Validation";
                this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow8TdCell3.ParentElement = this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow8;
                AddViewElementInstance("AcquisitionsGeneralInfoFieldSetGeneralTableRow8Cell3",_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow8TdCell3);
                return;
            }
        }

        /// <summary>
        /// View element constructor method.
        /// </summary>
        public virtual void InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow9Element()
        {
            if (_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow9 == null)
            {
                // The row field is assigned first because the cell initializers below read it as
                // their ParentElement; moving this later would leave the cells with a null parent.
                this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow9 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow9.Controller = this;
                this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow9.Id = "fdsAcquisitionsGeneralInfoFieldSet_tblGeneralTable_trRow9";
                // Visibility is wrapped in a delegate, so FutureBudgetRequired.IsVisible is read
                // each time the wrapper is evaluated, not fixed when the row is built. The lambda
                // dereferences the ...A property's Value, so it depends on that value being
                // present when evaluated.
                this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow9.IsVisible = (new DelegateValueWrapper<bool?>(() =>
                {
                    return this.Model.CurrentAnnualPurchasingPlanA.Value.FutureBudgetRequired.IsVisible;
                }));
                this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow9.ParentElement = this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTable;
                // The Cells collection is created before any cell is added. Cells are initialized
                // and added in order 1, 2, 3, which becomes their order in the collection.
                this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow9.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow9Cell1Element();
                this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow9.Cells.Add(this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow9TdCell1);
                this.InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow9Cell2Element();
                this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow9.Cells.Add(this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow9TdCell2);
                this.InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow9Cell3Element();
                this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow9.Cells.Add(this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow9TdCell3);
                // Registration happens after the three cells are built and added, so the row is
                // registered complete.
                AddViewElementInstance("AcquisitionsGeneralInfoFieldSetGeneralTableRow9",_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow9);
                return;
            }
        }

        /// <summary>
        /// View element constructor method.
        /// </summary>
        public virtual void InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow9Cell1Element()
        {
            if (_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow9TdCell1 == null)
            {
                this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow9TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow9TdCell1.Controller = this;
                this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow9TdCell1.Id = "fdsAcquisitionsGeneralInfoFieldSet_tblGeneralTable_trRow9_tdCell1";
                // This is the label cell of row 9, parented to the row-9 field assigned earlier in
                // the row initializer.
                this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow9TdCell1.CssClass = "Label";
                this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow9TdCell1.ParentElement = this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow9;
                this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow9TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The label initializer runs before the Add so the field is non-null when it is
                // placed in ChildElements.
                this.InitializeFutureBudgetRequiredLabelElement();
                this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow9TdCell1.ChildElements.Add(this._lblFutureBudgetRequiredLabel);
                // Registers the cell under its key; a later call finds the field set and skips all
                // of this.
                AddViewElementInstance("AcquisitionsGeneralInfoFieldSetGeneralTableRow9Cell1",_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow9TdCell1);
                return;
            }
        }
    }
}
