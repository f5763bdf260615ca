/*
 * Lazily builds the view elements for the advance-payment rows of the financial settings table:
 * the "No" span of the bank account field, that row's third cell, and the whole "other" row with
 * its label, description and Yes/No field spans. Each Initialize method creates its element only
 * while the backing field is null, so repeated calls are harmless and return the same instance. A
 * parent initializer assigns its own field before calling its children's initializers, so each
 * child can capture that field as its ParentElement. Visibility is given as lambdas over Model,
 * while the description text is read from the model once, when the span is built.
 */
#region IGNORED NAMESPACES
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using AlneDex.CommonBusiness.Mvc;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.MvcBase.Attributes;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.DataSource;
using Fenlalio.CommonLibrary.MvcLib.DataGrid;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Common;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common.Utils;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Fields;
using Fenlalio.Translator.Services.Contracts;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.Translator.Mvc.Models;
using Fenlalio.Translator.Mvc.Controllers;

#endregion

#pragma warning disable 1591

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    /// <summary>
    /// Generated code.
    /// Controller OpportunityDetailController for MVC model OpportunityDetailModel
    /// </summary>
    public abstract partial class OpportunityDetailControllerGenerated : CommunityControllerBase<OpportunityDetailModel>
    {
        /// <summary>
        /// Builds the span that shows "No" for the advance-pay bank account setting; the one
        /// wrapper instance serves as help text, title and text.
        /// </summary>
        public virtual void InitializeAdvancePayBankAccountFieldFalseElement()
        {
            // The null check makes this a one-time build; later calls leave the existing span
            // untouched.
            if (_spnAdvancePayBankAccountFieldFalse == null)
            {
                var helpTextWrapper = new StringValueWrapper(@"No");
                // The lambda shows the span only when AdvancePayBankAccount has a value and that
                // value is false, so an unset setting hides it.
                _spnAdvancePayBankAccountFieldFalse = new MVCViewSpan("Community.Tendering.OpportunityDetail.spnAdvancePayBankAccountFieldFalse")
                {
                    Controller = this,
                    Id = "spnAdvancePayBankAccountFieldFalse",
                    IsVisible = new DelegateValueWrapper<bool?>(() => (Model.CurrentNotice.Value.FinancialSettings.Value.AdvancePayBankAccount.HasValue && !Model.CurrentNotice.Value.FinancialSettings.Value.AdvancePayBankAccount.Value.Value)),
                    ParentElement = _tdAdvancePayBankAccountFieldCell,
                    HelpText = helpTextWrapper,
                    Title = helpTextWrapper,
                    Text = helpTextWrapper
                };
                // Fills the data-sentencevalues attribute only when Text is a
                // StringFormatValueWrapper. Each format value becomes an entry with an empty Name,
                // and a value that is not set becomes an empty string.
                var customValues = new List<object>();
                if (_spnAdvancePayBankAccountFieldFalse.Text is StringFormatValueWrapper)
                {
                    foreach (var item in (_spnAdvancePayBankAccountFieldFalse.Text as StringFormatValueWrapper).Values)
                        customValues.Add(new { Name = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
                    // For example, two format values where only the first is set, to "10", produce
                    // entries with Values "10" and "" before they are serialized for the HTML
                    // attribute.
                    _spnAdvancePayBankAccountFieldFalse.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(customValues);
                }
            }
        }

        /// <summary>
        /// Builds the third cell of the bank account row, styled with the Validation class, with no
        /// child elements.
        /// </summary>
        public virtual void InitializeAdvancePayBankAccountRowCell3Element()
        {
            if (_trAdvancePayBankAccountRowTdCell3 == null)
            {
                _trAdvancePayBankAccountRowTdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trAdvancePayBankAccountRow_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _trAdvancePayBankAccountRow
                };
            }
        }

        /// <summary>
        /// Builds the "other" advance-payment row and its three cells, in the order label, field
        /// and validation cell.
        /// </summary>
        public virtual void InitializeAdvancePayOtherRowElement()
        {
            if (_trAdvancePayOtherRow == null)
            {
                // The row is visible only when AdvancePayments is true,
                // AdvancePayIndependentProperty is false and AdvancePayOtherCheck is true. If any
                // of them has no value, the row is hidden. For example, true, false and true shows
                // it, but setting AdvancePayIndependentProperty to true hides it.
                _trAdvancePayOtherRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "trAdvancePayOtherRow",
                    IsVisible = new DelegateValueWrapper<bool?>(() => (Model.CurrentNotice.Value.FinancialSettings.Value.AdvancePayments.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.AdvancePayments != null 
                        && Model.CurrentNotice.Value.FinancialSettings.Value.AdvancePayments.Value.Value 
                        && Model.CurrentNotice.Value.FinancialSettings.Value.AdvancePayIndependentProperty.HasValue 
                        && Model.CurrentNotice.Value.FinancialSettings.Value.AdvancePayIndependentProperty != null 
                        && !Model.CurrentNotice.Value.FinancialSettings.Value.AdvancePayIndependentProperty.Value.Value 
                        && (Model.CurrentNotice.Value.FinancialSettings.Value.AdvancePayOtherCheck.HasValue 
                        && Model.CurrentNotice.Value.FinancialSettings.Value.AdvancePayOtherCheck != null 
                        && Model.CurrentNotice.Value.FinancialSettings.Value.AdvancePayOtherCheck.Value.Value))),
                    ParentElement = _tblFinancialSettingsTable
                };
                // The collection must exist before the cells are added. The row field is already
                // assigned at this point, so each cell initializer below picks it up as its
                // parent.
                _trAdvancePayOtherRow.Cells = new MVCViewTableCellCollection();
                InitializeAdvancePayOtherLabelCellElement();
                _trAdvancePayOtherRow.Cells.Add(_tdAdvancePayOtherLabelCell);
                InitializeAdvancePayOtherFieldCellElement();
                _trAdvancePayOtherRow.Cells.Add(_tdAdvancePayOtherFieldCell);
                // Each initializer runs before its Add call because Add reads the field that the
                // initializer fills in.
                InitializeAdvancePayOtherRowCell3Element();
                _trAdvancePayOtherRow.Cells.Add(_trAdvancePayOtherRowTdCell3);
            }
        }

        /// <summary>
        /// Builds the label cell of the "other" row and puts the description span in it.
        /// </summary>
        public virtual void InitializeAdvancePayOtherLabelCellElement()
        {
            if (_tdAdvancePayOtherLabelCell == null)
            {
                _tdAdvancePayOtherLabelCell = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdAdvancePayOtherLabelCell",
                    CssClass = "Label",
                    ParentElement = _trAdvancePayOtherRow
                };
                // The collection is created before the child span is built, and the cell field is
                // already set, so the span can take this cell as its parent.
                _tdAdvancePayOtherLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeAdvancePayOtherSpanElement();
                _tdAdvancePayOtherLabelCell.ChildElements.Add(_spnAdvancePayOtherSpan);
            }
        }

        /// <summary>
        /// Builds the label span, whose text is the free-form "other" advance-payment description
        /// from the current notice.
        /// </summary>
        public virtual void InitializeAdvancePayOtherSpanElement()
        {
            if (_spnAdvancePayOtherSpan == null)
            {
                _spnAdvancePayOtherSpan = new MVCViewSpan(null)
                {
                    Controller = this,
                    Id = "spnAdvancePayOtherSpan",
                    ParentElement = _tdAdvancePayOtherLabelCell
                };
                // Each level is checked for a value before it is read, and the result is null if
                // any is missing. This value is read once at build time, unlike the IsVisible
                // lambdas, so later model changes do not update the text.
                _spnAdvancePayOtherSpan.Text = (Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.FinancialSettings.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.AdvancePayOtherDescription.HasValue ? Model.CurrentNotice.Value.FinancialSettings.Value.AdvancePayOtherDescription : null);
                var customValues = new List<object>();
                // A null Text fails this type test, so a missing description writes no
                // data-sentencevalues attribute.
                if (_spnAdvancePayOtherSpan.Text is StringFormatValueWrapper)
                {
                    foreach (var item in (_spnAdvancePayOtherSpan.Text as StringFormatValueWrapper).Values)
                        customValues.Add(new { Name = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
                    _spnAdvancePayOtherSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(customValues);
                }
            }
        }

        /// <summary>
        /// Builds the field cell of the "other" row, spanning four columns. It holds the Yes span
        /// and then the No span, and their own visibility rules decide which one shows.
        /// </summary>
        public virtual void InitializeAdvancePayOtherFieldCellElement()
        {
            if (_tdAdvancePayOtherFieldCell == null)
            {
                _tdAdvancePayOtherFieldCell = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdAdvancePayOtherFieldCell",
                    CssClass = "Field",
                    ParentElement = _trAdvancePayOtherRow,
                    ColumnSpan = new IntValueWrapper(4)
                };
                _tdAdvancePayOtherFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeAdvancePayOtherFieldTrueElement();
                _tdAdvancePayOtherFieldCell.ChildElements.Add(_spnAdvancePayOtherFieldTrue);
                InitializeAdvancePayOtherFieldFalseElement();
                _tdAdvancePayOtherFieldCell.ChildElements.Add(_spnAdvancePayOtherFieldFalse);
                // This sets the same four-column span that the initializer above already gave.
                _tdAdvancePayOtherFieldCell.ColumnSpan = new IntValueWrapper(4);
            }
        }

        /// <summary>
        /// Builds the span that shows "Yes" for the "other" advance-payment check, again with one
        /// wrapper shared by help text, title and text.
        /// </summary>
        public virtual void InitializeAdvancePayOtherFieldTrueElement()
        {
            if (_spnAdvancePayOtherFieldTrue == null)
            {
                var helpTextWrapper = new StringValueWrapper(@"Yes");
                // The lambda shows this span only when AdvancePayOtherCheck has a value and that
                // value is true. The same check is part of the row's own visibility, so when the
                // row shows, this span shows too.
                _spnAdvancePayOtherFieldTrue = new MVCViewSpan("Community.Tendering.OpportunityDetail.spnAdvancePayOtherFieldTrue")
                {
                    Controller = this,
                    Id = "spnAdvancePayOtherFieldTrue",
                    IsVisible = new DelegateValueWrapper<bool?>(() => (Model.CurrentNotice.Value.FinancialSettings.Value.AdvancePayOtherCheck.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.AdvancePayOtherCheck.Value.Value)),
                    ParentElement = _tdAdvancePayOtherFieldCell,
                    HelpText = helpTextWrapper,
                    Title = helpTextWrapper,
                    Text = helpTextWrapper
                };
                // Uses the same data-sentencevalues step as the other spans: a plain Yes text that
                // is not a StringFormatValueWrapper adds no attribute.
                var customValues = new List<object>();
                if (_spnAdvancePayOtherFieldTrue.Text is StringFormatValueWrapper)
                {
                    foreach (var item in (_spnAdvancePayOtherFieldTrue.Text as StringFormatValueWrapper).Values)
                        customValues.Add(new { Name = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
                    _spnAdvancePayOtherFieldTrue.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(customValues);
                }
            }
        }
    }
}
