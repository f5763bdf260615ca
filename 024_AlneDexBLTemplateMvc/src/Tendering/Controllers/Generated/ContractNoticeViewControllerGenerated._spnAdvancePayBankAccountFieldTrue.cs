/*
 * Builds part of the view-element tree for the financial settings of a contract notice: the
 * bank-account row's field cell with its Yes and No spans, that row's validation cell, and the
 * "advance pay other" row with its label, field and validation cells. Each Initialize method
 * creates its element only while the backing field is still null, so calling it again does nothing
 * and leaves the existing element in place. A parent is assigned to its field before its child
 * initializers run, so each child's ParentElement points at the new parent. Visibility comes from
 * delegates that read the current notice's financial settings from Model when the wrapper
 * evaluates them.
 */
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using System.Collections.Generic;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Represents base view controller for ContractNoticeView web.
    /// </summary>
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<ContractNoticeViewModel>
    {

        #region Fields
        
        /// <summary>
        /// SPNAdvancePayBankAccountFieldTrue backing field.
        /// </summary>
        protected MVCViewSpan _spnAdvancePayBankAccountFieldTrue;
        
        /// <summary>
        /// SPNAdvancePayBankAccountFieldFalse backing field.
        /// </summary>
        protected MVCViewSpan _spnAdvancePayBankAccountFieldFalse;
        
        /// <summary>
        /// TRAdvancePayOtherRow backing field.
        /// </summary>
        protected MVCViewTableRow _trAdvancePayOtherRow;
        
        /// <summary>
        /// TDAdvancePayOtherLabelCell backing field.
        /// </summary>
        protected MVCViewTableCell _tdAdvancePayOtherLabelCell;
        
        /// <summary>
        /// SPNAdvancePayOtherSpan backing field.
        /// </summary>
        protected MVCViewSpan _spnAdvancePayOtherSpan;
        
        /// <summary>
        /// TDAdvancePayOtherFieldCell backing field.
        /// </summary>
        protected MVCViewTableCell _tdAdvancePayOtherFieldCell;
        
        /// <summary>
        /// TRAdvancePayOtherRow_tdCell3 backing field.
        /// </summary>
        protected MVCViewTableCell _trAdvancePayOtherRowTdCell3;
        #endregion
        
        #region Methods
        
        /// <summary>
        /// Initializes LBLAdvancePayBankAccountLabel element.
        /// </summary>
        public virtual void InitializeAdvancePayBankAccountLabelElement()
        {
            // Runs once per controller. ParentElement takes whatever
            // _tdAdvancePayBankAccountLabelCell holds at this moment, so the label cell should be
            // assigned before this is called.
            if (_lblAdvancePayBankAccountLabel == null)
            {
                // The one wrapper is shared by HelpText, Title and Text, so all three show the
                // same string.
                var textValue = new StringValueWrapper("Bank account?");
                _lblAdvancePayBankAccountLabel = new MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblAdvancePayBankAccountLabel")
                {
                    Controller = this,
                    Id = @"lblAdvancePayBankAccountLabel",
                    ParentElement = _tdAdvancePayBankAccountLabelCell,
                    HelpText = textValue,
                    Title = textValue,
                    Text = textValue
                };
    		    // The sentence-values attribute is only written when Text is a format wrapper; for
    		    // any other wrapper the label gets no data-sentencevalues attribute.
    		    if (_lblAdvancePayBankAccountLabel.Text is StringFormatValueWrapper)
                {
    		        List<object> attributeValues = new List<object>();
    		        var formatValueWrapper = _lblAdvancePayBankAccountLabel.Text as StringFormatValueWrapper;
                    foreach(var attrValue in formatValueWrapper.Values)
                    {
    		            // Each format value becomes an entry with an empty name; a value without
    		            // HasValue is sent as an empty string, so the entry count always matches
    		            // Values.
    		            attributeValues.Add(new { name = string.Empty, value = attrValue.HasValue ? attrValue.Value : string.Empty });
    		        }
    		        // Example: values "A" and an unset value serialize as two entries, value "A"
    		        // and value "", ready for use inside an HTML attribute.
    		        _lblAdvancePayBankAccountLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(attributeValues);
    		    }
            }
        }
        
        /// <summary>
        /// Initializes TDAdvancePayBankAccountFieldCell element.
        /// </summary>
        public virtual void InitializeAdvancePayBankAccountFieldCellElement()
        {
            if (_tdAdvancePayBankAccountFieldCell == null)
            {
                // The cell spans four columns.
                _tdAdvancePayBankAccountFieldCell = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = @"tdAdvancePayBankAccountFieldCell",
                    CssClass = @"Field",
                    ParentElement = _trAdvancePayBankAccountRow,
                    ColumnSpan = new IntValueWrapper((int)4)
                };
                // A fresh collection is created here, and the two spans are added in order Yes
                // then No.
                _tdAdvancePayBankAccountFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The cell field is already assigned at this point, which is why the Yes and No
                // spans get it as their ParentElement.
                InitializeAdvancePayBankAccountFieldTrueElement();
                _tdAdvancePayBankAccountFieldCell.ChildElements.Add(_spnAdvancePayBankAccountFieldTrue);
                InitializeAdvancePayBankAccountFieldFalseElement();
                _tdAdvancePayBankAccountFieldCell.ChildElements.Add(_spnAdvancePayBankAccountFieldFalse);
                _tdAdvancePayBankAccountFieldCell.ColumnSpan = new IntValueWrapper((int)4);
            }
        }
        
        /// <summary>
        /// Initializes SPNAdvancePayBankAccountFieldTrue element.
        /// </summary>
        public virtual void InitializeAdvancePayBankAccountFieldTrueElement()
        {
            if (_spnAdvancePayBankAccountFieldTrue == null)
            {
                var textValue = new StringValueWrapper("Yes");
                // Visible only when AdvancePayBankAccount has a value and that inner value is
                // true; an unset setting hides this span.
                _spnAdvancePayBankAccountFieldTrue = new MVCViewSpan("BusinessLine.Tendering.ContractNoticeView.spnAdvancePayBankAccountFieldTrue")
                {
                    Controller = this,
                    Id = @"spnAdvancePayBankAccountFieldTrue",
                    IsVisible = new DelegateValueWrapper<bool?>(delegate() { return (Model.CurrentNotice.Value.FinancialSettings.Value.AdvancePayBankAccount.HasValue) && (Model.CurrentNotice.Value.FinancialSettings.Value.AdvancePayBankAccount.Value.Value); }),
                    ParentElement = _tdAdvancePayBankAccountFieldCell,
                    HelpText = textValue,
                    Title = textValue,
                    Text = textValue
                };
    		    // Same attribute handling as for the label: one empty-named entry per format
    		    // value, unset values sent as empty strings.
    		    if (_spnAdvancePayBankAccountFieldTrue.Text is StringFormatValueWrapper)
                {
    		        List<object> attributeValues = new List<object>();
    		        var formatValueWrapper = _spnAdvancePayBankAccountFieldTrue.Text as StringFormatValueWrapper;
                    foreach(var attrValue in formatValueWrapper.Values)
                    {
    		            attributeValues.Add(new { name = string.Empty, value = attrValue.HasValue ? attrValue.Value : string.Empty });
    		        }
    		        _spnAdvancePayBankAccountFieldTrue.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(attributeValues);
    		    }
            }
        }
        
        /// <summary>
        /// Initializes SPNAdvancePayBankAccountFieldFalse element.
        /// </summary>
        public virtual void InitializeAdvancePayBankAccountFieldFalseElement()
        {
            if (_spnAdvancePayBankAccountFieldFalse == null)
            {
                var textValue = new StringValueWrapper("No");
                // Mirrors the Yes span with the inner value negated, so at most one of the two
                // spans is visible. Example: true shows Yes, false shows No, and unset shows
                // neither.
                _spnAdvancePayBankAccountFieldFalse = new MVCViewSpan("BusinessLine.Tendering.ContractNoticeView.spnAdvancePayBankAccountFieldFalse")
                {
                    Controller = this,
                    Id = @"spnAdvancePayBankAccountFieldFalse",
                    IsVisible = new DelegateValueWrapper<bool?>(delegate() { return (Model.CurrentNotice.Value.FinancialSettings.Value.AdvancePayBankAccount.HasValue) && (!Model.CurrentNotice.Value.FinancialSettings.Value.AdvancePayBankAccount.Value.Value); }),
                    ParentElement = _tdAdvancePayBankAccountFieldCell,
                    HelpText = textValue,
                    Title = textValue,
                    Text = textValue
                };
    		    // The No span only gets data-sentencevalues when its Text is a format wrapper, as
    		    // with the other elements.
    		    if (_spnAdvancePayBankAccountFieldFalse.Text is StringFormatValueWrapper)
                {
    		        List<object> attributeValues = new List<object>();
    		        var formatValueWrapper = _spnAdvancePayBankAccountFieldFalse.Text as StringFormatValueWrapper;
                    foreach(var attrValue in formatValueWrapper.Values)
                    {
    		            attributeValues.Add(new { name = string.Empty, value = attrValue.HasValue ? attrValue.Value : string.Empty });
    		        }
    		        _spnAdvancePayBankAccountFieldFalse.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(attributeValues);
    		    }
            }
        }
        
        /// <summary>
        /// Initializes TRAdvancePayBankAccountRow_tdCell3 element.
        /// </summary>
        public virtual void InitializeAdvancePayBankAccountRowCell3Element()
        {
            if (_trAdvancePayBankAccountRowTdCell3 == null)
            {
                // The validation cell gets no children and no visibility rule of its own, and this
                // method does not add it to the row's cells.
                _trAdvancePayBankAccountRowTdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = @"trAdvancePayBankAccountRow_tdCell3",
                    CssClass = @"Validation",
                    ParentElement = _trAdvancePayBankAccountRow
                };
            }
        }
        
        /// <summary>
        /// Initializes TRAdvancePayOtherRow element.
        /// </summary>
        public virtual void InitializeAdvancePayOtherRowElement()
        {
            // Created once. The delegate below reads Model only when visibility is evaluated, not
            // here.
            if (_trAdvancePayOtherRow == null)
            {
                // Shown only when AdvancePayments is set and true and
                // AdvancePayIndependentProperty is set and false. Example: AdvancePayments true
                // with AdvancePayIndependentProperty unset hides the row, because both settings
                // must have values.
                _trAdvancePayOtherRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = @"trAdvancePayOtherRow",
                    IsVisible = new DelegateValueWrapper<bool?>(delegate() { return (Model.CurrentNotice.Value.FinancialSettings.Value.AdvancePayments.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.AdvancePayments.Value.Value) && (Model.CurrentNotice.Value.FinancialSettings.Value.AdvancePayIndependentProperty.HasValue && !(Model.CurrentNotice.Value.FinancialSettings.Value.AdvancePayIndependentProperty.Value.Value)); }),
                    ParentElement = _tblFinancialSettingsTable
                };
                // The row's field is assigned before its cells are built, so each cell's
                // ParentElement refers to this row.
                _trAdvancePayOtherRow.Cells = new MVCViewTableCellCollection();
                InitializeAdvancePayOtherLabelCellElement();
                // Cells are added in label, field, validation order, and that order is the row's
                // column order.
                _trAdvancePayOtherRow.Cells.Add(_tdAdvancePayOtherLabelCell);
                InitializeAdvancePayOtherFieldCellElement();
                _trAdvancePayOtherRow.Cells.Add(_tdAdvancePayOtherFieldCell);
                // The third cell mirrors the bank-account row's validation cell.
                InitializeAdvancePayOtherRowCell3Element();
                _trAdvancePayOtherRow.Cells.Add(_trAdvancePayOtherRowTdCell3);
            }
        }
        
        /// <summary>
        /// Initializes TDAdvancePayOtherLabelCell element.
        /// </summary>
        public virtual void InitializeAdvancePayOtherLabelCellElement()
        {
            // Runs once; a second call leaves the existing cell and its child untouched.
            if (_tdAdvancePayOtherLabelCell == null)
            {
                // The "Label" CSS class marks this as the caption column of the row.
                _tdAdvancePayOtherLabelCell = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = @"tdAdvancePayOtherLabelCell",
                    CssClass = @"Label",
                    ParentElement = _trAdvancePayOtherRow
                };
                // The cell's only child is the span created below; its ParentElement is this cell,
                // which is already assigned.
                _tdAdvancePayOtherLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeAdvancePayOtherSpanElement();
                // The span field is read after its initializer runs, so a span built earlier is
                // reused.
                _tdAdvancePayOtherLabelCell.ChildElements.Add(_spnAdvancePayOtherSpan);
            }
        }
        #endregion
    }
}
