/*
 * Builds one row of the annual purchasing plan details table with three cells: a label, a
 * read-only currency box bound to the plan's BudgetMenorQuantia node, and an empty validation
 * cell. Each initializer works the same way. It returns early if its field is already set.
 * Otherwise it creates the element, sets Controller, Id and ParentElement, stores the element in
 * its field, and then builds its children. The row initializer drives the cell initializers in
 * order, and each cell reads the row field for its parent. The row field must therefore be
 * assigned before the cells are built, and the details table field must be assigned before the
 * row.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Enums;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.ViewModels;
using Fenlalio.BI.MvcLib.ViewElements.Elements;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Events;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Collections;
using Fenlalio.CommonLibrary.Model;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Fields;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Collections;
using AlneDex.CommonBusiness.Mvc.Controllers;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// The controller generatedbase class for the ContractNoticeView view.
    /// </summary>
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
    {
        /// <summary>
        /// The _trrowmenorcuantiacontractlimittdcell1 element.
        /// </summary>
        protected MVCViewTableCell _trRowMenorCuantiaContractLimitTdCell1;
        /// <summary>
        /// The _lblmenorcuantiacontractlimitlabel element.
        /// </summary>
        protected MVCViewLabel _lblMenorCuantiaContractLimitLabel;
        /// <summary>
        /// The _trrowmenorcuantiacontractlimittdcell2 element.
        /// </summary>
        protected MVCViewTableCell _trRowMenorCuantiaContractLimitTdCell2;
        /// <summary>
        /// The _cbxmenorcuantiacontractlimitcbox element.
        /// </summary>
        protected MvcViewCurrencyBox _cbxMenorCuantiaContractLimitCBox;
        /// <summary>
        /// The _trrowmenorcuantiacontractlimittdcell3 element.
        /// </summary>
        protected MVCViewTableCell _trRowMenorCuantiaContractLimitTdCell3;
        /// <summary>
        /// Initializes the _trrowmenorcuantiacontractlimit element.
        /// </summary>
        public virtual void InitializeRowMenorCuantiaContractLimitElement()
        {
            // While the row field is non-null, this method does nothing, so repeated calls keep
            // the row and cells built on the first call.
            if (this._trRowMenorCuantiaContractLimit == null) {
                var parent = this;
                var element = new MVCViewTableRow(null);
                element.Controller = this;
                element.Id = "trRowMenorCuantiaContractLimit";
                // The visibility is a delegate, so the condition is evaluated against the model
                // each time the wrapper is read, not once at construction. For example, if the
                // plan is present but the current notice's AcquisitionFromAnnualPurchasingPlan is
                // false, the row is hidden whatever ShowAppMenorCuantia holds.
                element.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Boolean?>(() =>
                {
                    // The && chain stops at the first false test, so the nested Value.Value is
                    // read only after both HasValue checks have passed.
                    if (this.Model.AnnualPurchasingPlan.HasValue && ((AlneDex.Mvc.Community.Tendering.Models.ContractNoticeModel)this.Model.CurrentNotice.Value).AcquisitionFromAnnualPurchasingPlan.HasValue && ((AlneDex.Mvc.Community.Tendering.Models.ContractNoticeModel)this.Model.CurrentNotice.Value).AcquisitionFromAnnualPurchasingPlan.Value.Value) {
                        // Only in this branch does ShowAppMenorCuantia decide the result.
                        var r1 = ((System.Boolean?)(this.Model.ShowAppMenorCuantia.Value));
                        return r1.Value;
                    }
                    else {
                        // default(bool) is false, so the row is hidden whenever any test in the
                        // condition fails.
                        return default(System.Boolean);
                    }
                });
                // This copies whatever the details table field holds at this moment, so that table
                // has to be initialized first for the row to be linked under it.
                element.ParentElement = this._fdsPAAInfoTblAnnualPurchasingPlanDetails;
                // The row is stored before the cell initializers run because each cell copies this
                // field into its ParentElement. If the order were reversed, the cells would be
                // parented to null.
                this._trRowMenorCuantiaContractLimit = element;
                // Cells are added in the order label, field, validation; each Add follows its
                // initializer because it adds the field that the initializer has just set.
                this._trRowMenorCuantiaContractLimit.Cells = new MVCViewTableCellCollection();
                this.InitializeRowMenorCuantiaContractLimitCell1Element();
                this._trRowMenorCuantiaContractLimit.Cells.Add(this._trRowMenorCuantiaContractLimitTdCell1);
                this.InitializeRowMenorCuantiaContractLimitCell2Element();
                this._trRowMenorCuantiaContractLimit.Cells.Add(this._trRowMenorCuantiaContractLimitTdCell2);
                this.InitializeRowMenorCuantiaContractLimitCell3Element();
                this._trRowMenorCuantiaContractLimit.Cells.Add(this._trRowMenorCuantiaContractLimitTdCell3);
            }
        }

        /// <summary>
        /// Initializes the _trrowmenorcuantiacontractlimittdcell1 element.
        /// </summary>
        public virtual void InitializeRowMenorCuantiaContractLimitCell1Element()
        {
            // The cell takes the row field as its parent, so calling this before the row
            // initializer leaves the parent null.
            if (this._trRowMenorCuantiaContractLimitTdCell1 == null) {
                var parent = this;
                var element = new MVCViewTableCell(null);
                element.Controller = this;
                element.Id = "trRowMenorCuantiaContractLimit_tdCell1";
                // The CssClass values mark the three columns: Label here, then Field and
                // Validation in the other two cells.
                element.CssClass = "Label";
                element.ParentElement = this._trRowMenorCuantiaContractLimit;
                this._trRowMenorCuantiaContractLimitTdCell1 = element;
                // The collection is created before the label is added; the label initializer also
                // reads this cell's field for its own parent.
                this._trRowMenorCuantiaContractLimitTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMenorCuantiaContractLimitLabelElement();
                this._trRowMenorCuantiaContractLimitTdCell1.ChildElements.Add(this._lblMenorCuantiaContractLimitLabel);
            }
        }

        /// <summary>
        /// Initializes the _lblmenorcuantiacontractlimitlabel element.
        /// </summary>
        public virtual void InitializeMenorCuantiaContractLimitLabelElement()
        {
            if (this._lblMenorCuantiaContractLimitLabel == null) {
                // A single wrapper instance is shared by HelpText, Title and Text, so the help,
                // tooltip and visible text all carry the same literal.
                var resourceValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Menor cuantía contract limit:");
                var parent = this;
                var element = new MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblMenorCuantiaContractLimitLabel");
                element.Controller = this;
                element.Id = "lblMenorCuantiaContractLimitLabel";
                element.ParentElement = this._trRowMenorCuantiaContractLimitTdCell1;
                element.HelpText = resourceValue;
                element.Title = resourceValue;
                element.Text = resourceValue;
                this._lblMenorCuantiaContractLimitLabel = element;
                // This branch runs only when Text is a StringFormatValueWrapper. In that case each
                // of its values becomes an anonymous object with an empty valueType, and with the
                // item's value or an empty string when the item has none.
                if (((object)this._lblMenorCuantiaContractLimitLabel.Text) is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
                    var metaDataValuesArray = new List<object>();
                    var valuesSequenceWrapper = ((object)this._lblMenorCuantiaContractLimitLabel.Text) as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var item_4103e228aca5436e924d09e2e392e8c4 in valuesSequenceWrapper.Values) {
                        metaDataValuesArray.Add(new
                        {
                            valueType = string.Empty,
                            value = item_4103e228aca5436e924d09e2e392e8c4.HasValue ? item_4103e228aca5436e924d09e2e392e8c4.Value : string.Empty
                        });
                    }
                    // For example, values of "10" and one with no value serialize as two objects
                    // whose value fields are "10" and "" respectively.
                    this._lblMenorCuantiaContractLimitLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(metaDataValuesArray);
                }
            }
        }

        /// <summary>
        /// Initializes the _trrowmenorcuantiacontractlimittdcell2 element.
        /// </summary>
        public virtual void InitializeRowMenorCuantiaContractLimitCell2Element()
        {
            // Same pattern as the first cell; this one holds the currency box under the Field
            // class.
            if (this._trRowMenorCuantiaContractLimitTdCell2 == null) {
                var parent = this;
                var element = new MVCViewTableCell(null);
                element.Controller = this;
                element.Id = "trRowMenorCuantiaContractLimit_tdCell2";
                element.CssClass = "Field";
                element.ParentElement = this._trRowMenorCuantiaContractLimit;
                this._trRowMenorCuantiaContractLimitTdCell2 = element;
                this._trRowMenorCuantiaContractLimitTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMenorCuantiaContractLimitCBoxElement();
                this._trRowMenorCuantiaContractLimitTdCell2.ChildElements.Add(this._cbxMenorCuantiaContractLimitCBox);
            }
        }

        /// <summary>
        /// Initializes the _cbxmenorcuantiacontractlimitcbox element.
        /// </summary>
        public virtual void InitializeMenorCuantiaContractLimitCBoxElement()
        {
            if (this._cbxMenorCuantiaContractLimitCBox == null) {
                // The empty wrapper gives the currency box a blank help text and title.
                var resourceValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                var parent = this;
                var element = new MvcViewCurrencyBox("BusinessLine.Tendering.ContractNoticeView.cbxMenorCuantiaContractLimitCBox");
                element.Controller = this;
                element.Id = "cbxMenorCuantiaContractLimitCBox";
                element.Name = "cbxMenorCuantiaContractLimitCBox";
                // ValueNode returns the node from the model each time it is called, while the
                // Value assignment below stores the node read once at initialization.
                element.ValueNode = () =>
                {
                    return this.Model.AnnualPurchasingPlan.Value.BudgetMenorQuantia;
                }
                ;
                // The box is disabled, so it displays the plan's limit without accepting input.
                element.IsEnabled = false;
                element.ParentElement = this._trRowMenorCuantiaContractLimitTdCell2;
                element.HelpText = resourceValue;
                element.Title = resourceValue;
                this._cbxMenorCuantiaContractLimitCBox = element;
                this._cbxMenorCuantiaContractLimitCBox.Value = this.Model.AnnualPurchasingPlan.Value.BudgetMenorQuantia;
                // MinValue is copied only when the node exists and its MinValue is present and has
                // a value. Otherwise the box keeps whatever MinValue it already had, and the same
                // rule applies to MaxValue below.
                if (this.Model.AnnualPurchasingPlan.Value.BudgetMenorQuantia != null && this.Model.AnnualPurchasingPlan.Value.BudgetMenorQuantia.MinValue != null && this.Model.AnnualPurchasingPlan.Value.BudgetMenorQuantia.MinValue.HasValue) {
                    this._cbxMenorCuantiaContractLimitCBox.MinValue = this.Model.AnnualPurchasingPlan.Value.BudgetMenorQuantia.MinValue;
                }
                if (this.Model.AnnualPurchasingPlan.Value.BudgetMenorQuantia != null && this.Model.AnnualPurchasingPlan.Value.BudgetMenorQuantia.MaxValue != null && this.Model.AnnualPurchasingPlan.Value.BudgetMenorQuantia.MaxValue.HasValue) {
                    this._cbxMenorCuantiaContractLimitCBox.MaxValue = this.Model.AnnualPurchasingPlan.Value.BudgetMenorQuantia.MaxValue;
                }
                // Decimal digits and currency code come from the plan. FixedDecimalDigits is a
                // constant true wrapper rather than a model value.
                this._cbxMenorCuantiaContractLimitCBox.DecimalDigits = this.Model.AnnualPurchasingPlan.Value.DecimalPlaces;
                this._cbxMenorCuantiaContractLimitCBox.CurrencyCode = this.Model.AnnualPurchasingPlan.Value.CurrencyCode;
                this._cbxMenorCuantiaContractLimitCBox.FixedDecimalDigits = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(true);
                // When the node is enabled, it receives an identifier built from itself and named
                // like the box's Name, which links the model node to this element.
                if (this.Model.AnnualPurchasingPlan.HasValue && this.Model.AnnualPurchasingPlan.Value.BudgetMenorQuantia != null && this.Model.AnnualPurchasingPlan.Value.BudgetMenorQuantia.IsEnabled) {
                    var nidentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.AnnualPurchasingPlan.Value.BudgetMenorQuantia);
                    nidentifier.Name = "cbxMenorCuantiaContractLimitCBox";
                    this.Model.AnnualPurchasingPlan.Value.BudgetMenorQuantia.NodeId = nidentifier;
                }
            }
        }

        /// <summary>
        /// Initializes the _trrowmenorcuantiacontractlimittdcell3 element.
        /// </summary>
        public virtual void InitializeRowMenorCuantiaContractLimitCell3Element()
        {
            // The validation cell gets no ChildElements collection and no children, unlike the
            // other two cells.
            if (this._trRowMenorCuantiaContractLimitTdCell3 == null) {
                var parent = this;
                var element = new MVCViewTableCell(null);
                element.Controller = this;
                element.Id = "trRowMenorCuantiaContractLimit_tdCell3";
                element.CssClass = "Validation";
                element.ParentElement = this._trRowMenorCuantiaContractLimit;
                this._trRowMenorCuantiaContractLimitTdCell3 = element;
            }
        }
    }
}
