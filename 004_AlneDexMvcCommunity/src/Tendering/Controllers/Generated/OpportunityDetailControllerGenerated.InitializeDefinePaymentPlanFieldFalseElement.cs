/*
 * Builds part of an opportunity detail page's financial settings table as view elements: the "No"
 * span of the payment-plan field, the payment-plan row's validation cell, and the advance-payments
 * row with its label, field and third cells. Each Initialize method works only while its backing
 * field is null. It creates the element, binds it to this controller and to a parent read from
 * another field, and stores it in the field. Row and cell initializers create an empty child
 * collection, then call child initializers in a fixed order and add each resulting field.
 * Visibility is a delegate read against the Model later, not at initialization.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using AlneDex.Mvc.Community.Tendering.Models;
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Binders;
    using Fenlalio.CommonLibrary.MvcLib.Constants;
    using Fenlalio.CommonLibrary.MvcLib.Context;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Utility;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout;
    using Fenlalio.CommonLibrary.Options;
    using Fenlalio.CommonLibrary.Serialization;
    using Fenlalio.CommonLibrary.Services;
    using Fenlalio.ReferenceData.Mvc.Helpers;
    using Fenlalio.Translator.Mvc.Helpers;
    using Fenlalio.Translator.Mvc.Models;
    public abstract partial class OpportunityDetailControllerGenerated : AlneDex.Mvc.Community.CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.OpportunityDetailModel>
    {
        /// <summary>
        /// Generated Element
        /// </summary>
        /// <summary>
        /// Generated Element
        /// </summary>
        /// <summary>
        /// Generated Element
        /// </summary>
        /// <summary>
        /// Generated Element
        /// </summary>
        /// <summary>
        /// Generated Element
        /// </summary>
        /// <summary>
        /// Generated Element
        /// </summary>
        /// <summary>
        /// Generated Element
        /// </summary>
        /// <summary>
        /// Generated Element
        /// </summary>
        /// <summary>
        /// Generated Element
        /// </summary>
        /// <summary>
        /// Generated Element
        /// </summary>
        /// <summary>
        /// Generated Element
        /// </summary>
        /// <summary>
        /// Generated Element
        /// </summary>
        /// <summary>
        /// Initializes the DefinePaymentPlanFieldFalse Element
        /// </summary>
        public virtual void InitializeDefinePaymentPlanFieldFalseElement()
        {
            // The null check makes the method idempotent: a second call keeps the span already
            // stored, with all the settings it was given the first time.
            if ((_spnDefinePaymentPlanFieldFalse == null))
            {
                StringValueWrapper title = new StringValueWrapper("No");
                OpportunityDetailControllerGenerated controller = this;
                MVCViewSpan _spnDefinePaymentPlanFieldFalse = new MVCViewSpan("Community.Tendering.OpportunityDetail.spnDefinePaymentPlanFieldFalse");
                _spnDefinePaymentPlanFieldFalse.Controller = this;
                _spnDefinePaymentPlanFieldFalse.Id = "spnDefinePaymentPlanFieldFalse";
                // The delegate runs each time visibility is read, so it follows the current Model.
                // It yields true only when DefinePaymentPlan has a value whose inner Value is
                // false. If DefinePaymentPlan is unset it yields false, and with true it also
                // yields false.
                _spnDefinePaymentPlanFieldFalse.IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(() => new System.Nullable<bool>((this.Model.CurrentNotice.Value.FinancialSettings.Value.DefinePaymentPlan.HasValue && (this.Model.CurrentNotice.Value.FinancialSettings.Value.DefinePaymentPlan.Value.Value == false))));
                // The parent is read from _tdDefinePaymentPlanFieldCell at call time. If that cell
                // has not been created yet, ParentElement is set to null and is not updated later
                // by this method.
                _spnDefinePaymentPlanFieldFalse.ParentElement = _tdDefinePaymentPlanFieldCell;
                // One wrapper instance serves as help text, title and displayed text, so all three
                // show the same value.
                _spnDefinePaymentPlanFieldFalse.HelpText = title;
                _spnDefinePaymentPlanFieldFalse.Title = title;
                _spnDefinePaymentPlanFieldFalse.Text = title;
                controller._spnDefinePaymentPlanFieldFalse = _spnDefinePaymentPlanFieldFalse;
                // The branch applies only when Text holds a StringFormatValueWrapper. It then
                // exposes that wrapper's format values to the page through an HTML attribute.
                if ((this._spnDefinePaymentPlanFieldFalse.Text is StringFormatValueWrapper))
                {
                    List<object> prmOutputStringValues = new List<object>();
                    StringFormatValueWrapper strValPrmOutputStringValues = (this._spnDefinePaymentPlanFieldFalse.Text as StringFormatValueWrapper);
                    foreach (var item in strValPrmOutputStringValues.Values)
                    {
                        // Each format value becomes an entry with an empty LanguageOptionCode, and
                        // order is kept. A missing value is written as an empty string, so values
                        // ("a", missing) give [{"", "a"}, {"", ""}].
                        prmOutputStringValues.Add(new { LanguageOptionCode = string.Empty, Value = (item.HasValue ? item.Value : string.Empty) });
                    }
                    // Writing through the Attributes indexer replaces any data-sentencevalues
                    // entry already on the span.
                    this._spnDefinePaymentPlanFieldFalse.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(prmOutputStringValues);
                }
            }
        }
        /// <summary>
        /// Initializes the DefinePaymentPlanRowCell3 Element
        /// </summary>
        public virtual void InitializeDefinePaymentPlanRowCell3Element()
        {
            // The third cell of the payment-plan row gets no child elements. It only carries the
            // "Validation" CSS class.
            if ((_trDefinePaymentPlanRowTdCell3 == null))
            {
                _trDefinePaymentPlanRowTdCell3 = new MVCViewTableCell(null);
                _trDefinePaymentPlanRowTdCell3.Controller = this;
                _trDefinePaymentPlanRowTdCell3.Id = "trDefinePaymentPlanRow_tdCell3";
                _trDefinePaymentPlanRowTdCell3.CssClass = "Validation";
                // The parent comes from _trDefinePaymentPlanRow as it stands when this runs.
                // Calling this before the row exists leaves the parent null.
                _trDefinePaymentPlanRowTdCell3.ParentElement = _trDefinePaymentPlanRow;
            }
        }
        /// <summary>
        /// Initializes the AdvancePaymentsRow Element
        /// </summary>
        public virtual void InitializeAdvancePaymentsRowElement()
        {
            if ((_trAdvancePaymentsRow == null))
            {
                OpportunityDetailControllerGenerated controller = this;
                MVCViewTableRow _trAdvancePaymentsRow = new MVCViewTableRow(null);
                _trAdvancePaymentsRow.Controller = this;
                _trAdvancePaymentsRow.Id = "trAdvancePaymentsRow";
                // The row is visible only if FinancialSettings is non-null and has a value, and at
                // least one of three conditions holds. DefinePaymentPlan is set and true, or
                // IsDefinePaymentPlanVisible is null or has no value, or
                // IsDefinePaymentPlanVisible has a value that is false. For example,
                // DefinePaymentPlan false with IsDefinePaymentPlanVisible true hides the row,
                // while DefinePaymentPlan false with IsDefinePaymentPlanVisible false shows it.
                _trAdvancePaymentsRow.IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(() => new System.Nullable<bool>((((this.Model.CurrentNotice.Value.FinancialSettings != null) 
                            && this.Model.CurrentNotice.Value.FinancialSettings.HasValue) 
                            && ((((this.Model.CurrentNotice.Value.FinancialSettings.Value.DefinePaymentPlan != null) 
                            && this.Model.CurrentNotice.Value.FinancialSettings.Value.DefinePaymentPlan.HasValue) 
                            && (this.Model.CurrentNotice.Value.FinancialSettings.Value.DefinePaymentPlan.Value.Value == true)) 
                            || ((this.Model.CurrentNotice.Value.FinancialSettings.Value.IsDefinePaymentPlanVisible == null) 
                            || !this.Model.CurrentNotice.Value.FinancialSettings.Value.IsDefinePaymentPlanVisible.HasValue) 
                            || ((this.Model.CurrentNotice.Value.FinancialSettings.Value.IsDefinePaymentPlanVisible != null) 
                            && (this.Model.CurrentNotice.Value.FinancialSettings.Value.IsDefinePaymentPlanVisible.HasValue 
                            && (this.Model.CurrentNotice.Value.FinancialSettings.Value.IsDefinePaymentPlanVisible.Value.Value == false)))))));
                _trAdvancePaymentsRow.ParentElement = this._tblFinancialSettingsTable;
                // The field must be set before the child initializers run. The cells read
                // _trAdvancePaymentsRow as their ParentElement, and would get null otherwise.
                controller._trAdvancePaymentsRow = _trAdvancePaymentsRow;
                // A fresh empty collection is created, and the cells are then added in a fixed
                // order: label cell, field cell, third cell.
                this._trAdvancePaymentsRow.Cells = new MVCViewTableCellCollection
                {
                };
                // 'InitializeAdvancePaymentsLabelCellElement'
                this.InitializeAdvancePaymentsLabelCellElement();
                // This adds whatever the field holds after the initializer returns. If the label
                // cell was created by an earlier call, that existing instance is added as it is.
                this._trAdvancePaymentsRow.Cells.Add(this._tdAdvancePaymentsLabelCell);
                // 'InitializeAdvancePaymentsFieldCellElement'
                this.InitializeAdvancePaymentsFieldCellElement();
                this._trAdvancePaymentsRow.Cells.Add(this._tdAdvancePaymentsFieldCell);
                // 'InitializeAdvancePaymentsRowCell3Element'
                this.InitializeAdvancePaymentsRowCell3Element();
                // The third cell's initializer is not among the methods here, so this adds
                // whatever value _trAdvancePaymentsRowTdCell3 holds after that call.
                this._trAdvancePaymentsRow.Cells.Add(this._trAdvancePaymentsRowTdCell3);
            }
        }
        /// <summary>
        /// Initializes the AdvancePaymentsLabelCell Element
        /// </summary>
        public virtual void InitializeAdvancePaymentsLabelCellElement()
        {
            if ((_tdAdvancePaymentsLabelCell == null))
            {
                // The cell is stored in its field right away, so the label created below can read
                // it as its parent.
                _tdAdvancePaymentsLabelCell = new MVCViewTableCell(null);
                _tdAdvancePaymentsLabelCell.Controller = this;
                _tdAdvancePaymentsLabelCell.Id = "tdAdvancePaymentsLabelCell";
                _tdAdvancePaymentsLabelCell.CssClass = "Label";
                _tdAdvancePaymentsLabelCell.ParentElement = _trAdvancePaymentsRow;
                // The label cell holds exactly one child, the advance-payments label, added after
                // its initializer returns.
                _tdAdvancePaymentsLabelCell.ChildElements = new MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>
                {
                };
                // 'InitializeAdvancePaymentsLabelElement'
                this.InitializeAdvancePaymentsLabelElement();
                this._tdAdvancePaymentsLabelCell.ChildElements.Add(this._lblAdvancePaymentsLabel);
            }
        }
        /// <summary>
        /// Initializes the AdvancePaymentsLabel Element
        /// </summary>
        public virtual void InitializeAdvancePaymentsLabelElement()
        {
            // Unlike the span initializers, this label is assigned straight to the field, so there
            // is no local copy to keep in step.
            if ((this._lblAdvancePaymentsLabel == null))
            {
                // The same wrapper is reused for help text, title and text, so the question shows
                // identically in all three.
                StringValueWrapper title = new StringValueWrapper("Define Advance Payments?");
                _lblAdvancePaymentsLabel = new MVCViewLabel("Community.Tendering.OpportunityDetail.lblAdvancePaymentsLabel");
                _lblAdvancePaymentsLabel.Controller = this;
                _lblAdvancePaymentsLabel.Id = "lblAdvancePaymentsLabel";
                _lblAdvancePaymentsLabel.ParentElement = _tdAdvancePaymentsLabelCell;
                _lblAdvancePaymentsLabel.HelpText = title;
                _lblAdvancePaymentsLabel.Title = title;
                this._lblAdvancePaymentsLabel.Text = title;
                // This follows the same sentence-values step as the spans. It runs only when Text
                // holds a StringFormatValueWrapper, and each missing format value is written as an
                // empty string.
                if ((this._lblAdvancePaymentsLabel.Text is StringFormatValueWrapper))
                {
                    List<object> prmOutputStringValues = new List<object>();
                    StringFormatValueWrapper strValPrmOutputStringValues = (this._lblAdvancePaymentsLabel.Text as StringFormatValueWrapper);
                    foreach (var item in strValPrmOutputStringValues.Values)
                    {
                        prmOutputStringValues.Add(new { LanguageOptionCode = string.Empty, Value = (item.HasValue ? item.Value : string.Empty) });
                    }
                    this._lblAdvancePaymentsLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(prmOutputStringValues);
                }
            }
        }
        /// <summary>
        /// Initializes the AdvancePaymentsFieldCell Element
        /// </summary>
        public virtual void InitializeAdvancePaymentsFieldCellElement()
        {
            if ((_tdAdvancePaymentsFieldCell == null))
            {
                _tdAdvancePaymentsFieldCell = new MVCViewTableCell(null);
                _tdAdvancePaymentsFieldCell.Controller = this;
                _tdAdvancePaymentsFieldCell.Id = "tdAdvancePaymentsFieldCell";
                _tdAdvancePaymentsFieldCell.CssClass = "Field";
                _tdAdvancePaymentsFieldCell.ParentElement = _trAdvancePaymentsRow;
                // The field cell spans four columns, which leaves room for its Yes and No spans in
                // the table layout.
                _tdAdvancePaymentsFieldCell.ColumnSpan = new IntValueWrapper(4);
                _tdAdvancePaymentsFieldCell.ChildElements = new MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>
                {
                };
                // 'InitializeAdvancePaymentsFieldTrueElement'
                this.InitializeAdvancePaymentsFieldTrueElement();
                // The children are added in order, the Yes span first and then the No span. Each
                // Add uses whatever the span field holds after its initializer.
                this._tdAdvancePaymentsFieldCell.ChildElements.Add(this._spnAdvancePaymentsFieldTrue);
                // 'InitializeAdvancePaymentsFieldFalseElement'
                this.InitializeAdvancePaymentsFieldFalseElement();
                this._tdAdvancePaymentsFieldCell.ChildElements.Add(this._spnAdvancePaymentsFieldFalse);
                // ColumnSpan is set again after the children are added. The resulting span is
                // still four columns.
                _tdAdvancePaymentsFieldCell.ColumnSpan = new IntValueWrapper(4);
            }
        }
        /// <summary>
        /// Initializes the AdvancePaymentsFieldTrue Element
        /// </summary>
        public virtual void InitializeAdvancePaymentsFieldTrueElement()
        {
            if ((_spnAdvancePaymentsFieldTrue == null))
            {
                StringValueWrapper title = new StringValueWrapper("Yes");
                OpportunityDetailControllerGenerated controller = this;
                MVCViewSpan _spnAdvancePaymentsFieldTrue = new MVCViewSpan("Community.Tendering.OpportunityDetail.spnAdvancePaymentsFieldTrue");
                _spnAdvancePaymentsFieldTrue.Controller = this;
                _spnAdvancePaymentsFieldTrue.Id = "spnAdvancePaymentsFieldTrue";
                // Visibility is true only when AdvancePayments has a value whose inner Value is
                // true. An unset AdvancePayments, or a value of false, hides this "Yes" span.
                _spnAdvancePaymentsFieldTrue.IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(() => new System.Nullable<bool>((this.Model.CurrentNotice.Value.FinancialSettings.Value.AdvancePayments.HasValue && (this.Model.CurrentNotice.Value.FinancialSettings.Value.AdvancePayments.Value.Value == true))));
                // The parent field cell is normally set already, because
                // InitializeAdvancePaymentsFieldCellElement stores itself before calling this
                // method.
                _spnAdvancePaymentsFieldTrue.ParentElement = _tdAdvancePaymentsFieldCell;
                _spnAdvancePaymentsFieldTrue.HelpText = title;
                _spnAdvancePaymentsFieldTrue.Title = title;
                _spnAdvancePaymentsFieldTrue.Text = title;
                // Storing the span in the field lets the caller's next Add call pick it up, and
                // makes later calls skip the build.
                controller._spnAdvancePaymentsFieldTrue = _spnAdvancePaymentsFieldTrue;
                if ((this._spnAdvancePaymentsFieldTrue.Text is StringFormatValueWrapper))
                {
                    List<object> prmOutputStringValues = new List<object>();
                    StringFormatValueWrapper strValPrmOutputStringValues = (this._spnAdvancePaymentsFieldTrue.Text as StringFormatValueWrapper);
                    foreach (var item in strValPrmOutputStringValues.Values)
                    {
                        prmOutputStringValues.Add(new { LanguageOptionCode = string.Empty, Value = (item.HasValue ? item.Value : string.Empty) });
                    }
                    // The serialized list of format values is written to the span's
                    // data-sentencevalues attribute, replacing any earlier entry there.
                    this._spnAdvancePaymentsFieldTrue.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(prmOutputStringValues);
                }
            }
        }
    }
}
