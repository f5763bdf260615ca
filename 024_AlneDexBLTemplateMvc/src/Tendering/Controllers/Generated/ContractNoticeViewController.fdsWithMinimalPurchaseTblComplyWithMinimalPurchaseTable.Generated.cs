/*
 * Builds two rows of a contract notice table as view elements, each created at most once and kept
 * in a protected field. The first row's field cell holds a "Yes" span, a "No" span and a help-text
 * span; the second row holds a label cell, a field cell and a validation cell. Each initializer
 * creates its element only while its field is null, sets its controller, id, CSS class and parent,
 * then runs its children's initializers and adds them in display order. Visibility rules are
 * delegates over Model.CurrentNotice, so they are checked when evaluated, not when the element is
 * built.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Web.Mvc;
    using System.Collections.Generic;
    using System.Web.UI.WebControls;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.Localization;
	using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Security;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.Common;
	using AlneDex.BLTemplate.Mvc.Tendering.Models;

    /// <summary>
    /// Controller class base implementation for ContractNoticeView.
    /// </summary>
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
    {

        //BasicViewElements
        protected MVCViewTable _fdsComplyWithMinimalPurchaseTblComplyWithMinimalPurchaseTable;
        /// <summary>
        /// Parent row of the Yes/No field cell and its validation cell; those cells copy this
        /// field's value as their parent when they are created.
        /// </summary>
        protected MVCViewTableRow _trComplyWithMinimalPurchaseRow;
        protected MVCViewTableCell _tdComplyWithMinimalPurchaseFieldCell;
        /// <summary>
        /// The Yes and No spans share one field cell and have opposite visibility rules, so at most
        /// one of them is visible at a time.
        /// </summary>
        protected MVCViewSpan _spnComplyWithMinimalPurchaseFieldTrue;
        protected MVCViewSpan _spnComplyWithMinimalPurchaseFieldFalse;
        protected MVCViewSpan _spnComplyWithMinimalPurchaseHelpTextSpan;
        /// <summary>
        /// Third cell of the first row, given the "Validation" CSS class and no child elements.
        /// </summary>
        protected MVCViewTableCell _trComplyWithMinimalPurchaseRowTdCell3;
        /// <summary>
        /// Row whose visibility also depends on the compliance flag, so it is visible only when the
        /// "Yes" span is visible.
        /// </summary>
        protected MVCViewTableRow _trHasItemsNotRelatedRow;
        protected MVCViewTableCell _tdHasItemsNotRelatedLabelCell;
        protected MVCViewLabel _lblHasItemsNotRelatedLabel;
        protected MVCViewTableCell _tdHasItemsNotRelatedFieldCell;
        protected MVCViewSpan _spnHasItemsNotRelatedField;
        protected MVCViewTableCell _trHasItemsNotRelatedRowTdCell3;


        /// <summary>
        /// Method InitializeComplyWithMinimalPurchaseFieldCellElement.
        /// </summary>
        public virtual void InitializeComplyWithMinimalPurchaseFieldCellElement()
        {
            // The null check makes repeat calls do nothing; an element that is already set keeps
            // its children and is not rebuilt.
            if(_tdComplyWithMinimalPurchaseFieldCell == null)
            {
                // ParentElement is read from _trComplyWithMinimalPurchaseRow now, so that row must
                // be set before this call or the cell keeps a null parent.
                _tdComplyWithMinimalPurchaseFieldCell = new MVCViewTableCell() 
                {
                    Controller = this, Id = "tdComplyWithMinimalPurchaseFieldCell", 
                    CssClass = "Field", 
                    ParentElement =  _trComplyWithMinimalPurchaseRow
                };
                // A fresh collection is filled below in a fixed order: Yes, No, then the help
                // text.
                _tdComplyWithMinimalPurchaseFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                    //ChildElements

                    InitializeComplyWithMinimalPurchaseFieldTrueElement();
                    // Each span is added right after its initializer runs, so the collection gets
                    // the value the field holds at that moment.
                    _tdComplyWithMinimalPurchaseFieldCell.ChildElements.Add(_spnComplyWithMinimalPurchaseFieldTrue);

                    InitializeComplyWithMinimalPurchaseFieldFalseElement();
                    _tdComplyWithMinimalPurchaseFieldCell.ChildElements.Add(_spnComplyWithMinimalPurchaseFieldFalse);

                    InitializeComplyWithMinimalPurchaseHelpTextSpanElement();
                    _tdComplyWithMinimalPurchaseFieldCell.ChildElements.Add(_spnComplyWithMinimalPurchaseHelpTextSpan);
            }
        }

        /// <summary>
        /// Method InitializeComplyWithMinimalPurchaseFieldTrueElement.
        /// </summary>
        public virtual void InitializeComplyWithMinimalPurchaseFieldTrueElement()
        {
            // The span is built only once; later calls leave its text and attributes as they are.
            if(_spnComplyWithMinimalPurchaseFieldTrue == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same string.
                StringValueWrapper helpText_ = new StringValueWrapper("Yes");
                // The span is visible only when the compliance flag has a value whose inner Value
                // is true. With no value it is hidden, as is the "No" span, and the cell then
                // shows only the help text.
                _spnComplyWithMinimalPurchaseFieldTrue = new MVCViewSpan("BusinessLine.Tendering.ContractNoticeView.spnComplyWithMinimalPurchaseFieldTrue") 
                {
                    Controller = this, Id = "spnComplyWithMinimalPurchaseFieldTrue", 
                    CssClass = "DisplayInlineBlock", 
                    Width = new Unit("20%"), 
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentNotice.Value.ComplyWithMinimalPurchaseFromSmallProducers.HasValue && Model.CurrentNotice.Value.ComplyWithMinimalPurchaseFromSmallProducers.Value.Value),
                    ParentElement =  _tdComplyWithMinimalPurchaseFieldCell,
                    HelpText = helpText_, 
                    Title = helpText_, 
                    Text = helpText_ 
                };

                // This branch runs only when Text is a format wrapper; it then turns each format
                // value into an entry of the data-sentencevalues attribute.
                if(_spnComplyWithMinimalPurchaseFieldTrue.Text is StringFormatValueWrapper textAsStringFormatValueWrapper_)
                {
                    var valuesObjectsList_ = new List<object>();
                    var stringFormatValueWrapper_ = (_spnComplyWithMinimalPurchaseFieldTrue.Text as StringFormatValueWrapper);
                    // Each value becomes an object with an empty DictionaryName, and a Name that
                    // is the value or an empty string when there is none. For example, values "A"
                    // and none give Names "A" and "".
                    foreach(var value in stringFormatValueWrapper_.Values)
                    {
                        valuesObjectsList_.Add(new { DictionaryName = "", Name = value.HasValue ? value.Value : string.Empty });
                    }
                    // JsonHelper serializes the list into a form suited to an HTML attribute
                    // value, which replaces any earlier data-sentencevalues entry.
                    _spnComplyWithMinimalPurchaseFieldTrue.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesObjectsList_);
                }
            }
        }

        /// <summary>
        /// Method InitializeComplyWithMinimalPurchaseFieldFalseElement.
        /// </summary>
        public virtual void InitializeComplyWithMinimalPurchaseFieldFalseElement()
        {
            // Same pattern as the "Yes" span, but with the opposite visibility rule.
            if(_spnComplyWithMinimalPurchaseFieldFalse == null)
            {
                StringValueWrapper helpText_ = new StringValueWrapper("No");
                // The span is visible only when the flag has a value and its inner Value is false.
                // With flag true the "Yes" span shows; with flag false this span shows; with no
                // value neither shows.
                _spnComplyWithMinimalPurchaseFieldFalse = new MVCViewSpan("BusinessLine.Tendering.ContractNoticeView.spnComplyWithMinimalPurchaseFieldFalse") 
                {
                    Controller = this, Id = "spnComplyWithMinimalPurchaseFieldFalse", 
                    CssClass = "DisplayInlineBlock", 
                    Width = new Unit("20%"), 
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentNotice.Value.ComplyWithMinimalPurchaseFromSmallProducers.HasValue && !Model.CurrentNotice.Value.ComplyWithMinimalPurchaseFromSmallProducers.Value.Value),
                    ParentElement =  _tdComplyWithMinimalPurchaseFieldCell,
                    HelpText = helpText_, 
                    Title = helpText_, 
                    Text = helpText_ 
                };

                // The data-sentencevalues step is built the same way as for the "Yes" span.
                if(_spnComplyWithMinimalPurchaseFieldFalse.Text is StringFormatValueWrapper textAsStringFormatValueWrapper_)
                {
                    var valuesObjectsList_ = new List<object>();
                    var stringFormatValueWrapper_ = (_spnComplyWithMinimalPurchaseFieldFalse.Text as StringFormatValueWrapper);
                    foreach(var value in stringFormatValueWrapper_.Values)
                    {
                        valuesObjectsList_.Add(new { DictionaryName = "", Name = value.HasValue ? value.Value : string.Empty });
                    }
                    _spnComplyWithMinimalPurchaseFieldFalse.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesObjectsList_);
                }
            }
        }

        /// <summary>
        /// Method InitializeComplyWithMinimalPurchaseHelpTextSpanElement.
        /// </summary>
        public virtual void InitializeComplyWithMinimalPurchaseHelpTextSpanElement()
        {
            // The help span has no visibility rule of its own, unlike the Yes and No spans beside
            // it.
            if(_spnComplyWithMinimalPurchaseHelpTextSpan == null)
            {
                StringValueWrapper helpText_ = new StringValueWrapper("Decree 248 of 2021, obliges entities that manage public resources to acquire food purchased from small farmers and/or local peasant, family or community agriculture producers and their organizations, at least 30% of the budget allocated to the purchase of food.");
                // Its width is 80%, and the visible Yes or No span takes 20%, so the two fill the
                // cell together.
                _spnComplyWithMinimalPurchaseHelpTextSpan = new MVCViewSpan("BusinessLine.Tendering.ContractNoticeView.spnComplyWithMinimalPurchaseHelpTextSpan") 
                {
                    Controller = this, Id = "spnComplyWithMinimalPurchaseHelpTextSpan", 
                    CssClass = "DisplayInlineBlock", 
                    Width = new Unit("80%"), 
                    ParentElement =  _tdComplyWithMinimalPurchaseFieldCell,
                    HelpText = helpText_, 
                    Title = helpText_, 
                    Text = helpText_ 
                };

                // Same data-sentencevalues step as the other spans, run only for a format-wrapper
                // text.
                if(_spnComplyWithMinimalPurchaseHelpTextSpan.Text is StringFormatValueWrapper textAsStringFormatValueWrapper_)
                {
                    var valuesObjectsList_ = new List<object>();
                    var stringFormatValueWrapper_ = (_spnComplyWithMinimalPurchaseHelpTextSpan.Text as StringFormatValueWrapper);
                    foreach(var value in stringFormatValueWrapper_.Values)
                    {
                        valuesObjectsList_.Add(new { DictionaryName = "", Name = value.HasValue ? value.Value : string.Empty });
                    }
                    _spnComplyWithMinimalPurchaseHelpTextSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesObjectsList_);
                }
            }
        }

        /// <summary>
        /// Method InitializeComplyWithMinimalPurchaseRowCell3Element.
        /// </summary>
        public virtual void InitializeComplyWithMinimalPurchaseRowCell3Element()
        {
            // The validation cell has no children, so it needs no collection of its own.
            if(_trComplyWithMinimalPurchaseRowTdCell3 == null)
            {
                _trComplyWithMinimalPurchaseRowTdCell3 = new MVCViewTableCell() 
                {
                    Controller = this, Id = "trComplyWithMinimalPurchaseRow_tdCell3", 
                    CssClass = "Validation", 
                    ParentElement =  _trComplyWithMinimalPurchaseRow
                };
            }
        }

        /// <summary>
        /// Method InitializeHasItemsNotRelatedRowElement.
        /// </summary>
        public virtual void InitializeHasItemsNotRelatedRowElement()
        {
            // The row is created at most once; its cells are created and attached only on that
            // first call.
            if(_trHasItemsNotRelatedRow == null)
            {
                // The row is visible only when three checks all pass: the flag has a value,
                // HasDocumentsTypeClass is not null, and the flag's inner Value is true. Because
                // && stops at the first false check, a missing flag never reaches .Value.Value.
                // For example, flag true with HasDocumentsTypeClass null hides the row.
                _trHasItemsNotRelatedRow = new MVCViewTableRow() 
                {
                    Controller = this, Id = "trHasItemsNotRelatedRow", 
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentNotice.Value.ComplyWithMinimalPurchaseFromSmallProducers.HasValue && Model.CurrentNotice.Value.HasDocumentsTypeClass != null && Model.CurrentNotice.Value.ComplyWithMinimalPurchaseFromSmallProducers.Value.Value),
                    ParentElement =  _fdsComplyWithMinimalPurchaseTblComplyWithMinimalPurchaseTable
                };
                // Cells are added in render order: label, field, validation.
                _trHasItemsNotRelatedRow.Cells = new MVCViewTableCellCollection();

                    // _trHasItemsNotRelatedRow is assigned above, before the cell initializers
                    // run, so each cell gets this row as a non-null parent.
                    InitializeHasItemsNotRelatedLabelCellElement();
                    _trHasItemsNotRelatedRow.Cells.Add(_tdHasItemsNotRelatedLabelCell);

                    InitializeHasItemsNotRelatedFieldCellElement();
                    _trHasItemsNotRelatedRow.Cells.Add(_tdHasItemsNotRelatedFieldCell);

                    InitializeHasItemsNotRelatedRowCell3Element();
                    _trHasItemsNotRelatedRow.Cells.Add(_trHasItemsNotRelatedRowTdCell3);
            }
        }

        /// <summary>
        /// Method InitializeHasItemsNotRelatedLabelCellElement.
        /// </summary>
        public virtual void InitializeHasItemsNotRelatedLabelCellElement()
        {
            // The label cell's parent is read from _trHasItemsNotRelatedRow, so the row must exist
            // first, as the row initializer ensures.
            if(_tdHasItemsNotRelatedLabelCell == null)
            {
                _tdHasItemsNotRelatedLabelCell = new MVCViewTableCell() 
                {
                    Controller = this, Id = "tdHasItemsNotRelatedLabelCell", 
                    CssClass = "Label", 
                    ParentElement =  _trHasItemsNotRelatedRow
                };
                // This collection holds only the label element.
                _tdHasItemsNotRelatedLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                    //ChildElements

                    InitializeHasItemsNotRelatedLabelElement();
                    _tdHasItemsNotRelatedLabelCell.ChildElements.Add(_lblHasItemsNotRelatedLabel);
            }
        }

        /// <summary>
        /// Method InitializeHasItemsNotRelatedLabelElement.
        /// </summary>
        public virtual void InitializeHasItemsNotRelatedLabelElement()
        {
            if(_lblHasItemsNotRelatedLabel == null)
            {
                // The question text is used as the label's help text, title and visible text.
                StringValueWrapper helpText_ = new StringValueWrapper("Are goods and services included that are not related to Article 2.20.1.1.3 of Decree 248 of 2021?");
                // AssociatedElementId holds the id string of the field span, so this label points
                // at the span created for the field cell.
                _lblHasItemsNotRelatedLabel = new MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblHasItemsNotRelatedLabel") 
                {
                    Controller = this, Id = "lblHasItemsNotRelatedLabel", 
                    ParentElement =  _tdHasItemsNotRelatedLabelCell,
                    HelpText = helpText_, 
                    Title = helpText_, 
                    Text = helpText_, 
                    AssociatedElementId = "spnHasItemsNotRelatedField" 
                };

                // Same data-sentencevalues step as the spans, applied to the label when its text
                // is a format wrapper.
                if(_lblHasItemsNotRelatedLabel.Text is StringFormatValueWrapper textAsStringFormatValueWrapper_)
                {
                    var valuesObjectsList_ = new List<object>();
                    var stringFormatValueWrapper_ = (_lblHasItemsNotRelatedLabel.Text as StringFormatValueWrapper);
                    foreach(var value in stringFormatValueWrapper_.Values)
                    {
                        valuesObjectsList_.Add(new { DictionaryName = "", Name = value.HasValue ? value.Value : string.Empty });
                    }
                    _lblHasItemsNotRelatedLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesObjectsList_);
                }
            }
        }

        /// <summary>
        /// Method InitializeHasItemsNotRelatedFieldCellElement.
        /// </summary>
        public virtual void InitializeHasItemsNotRelatedFieldCellElement()
        {
            // The field cell is built once, with its parent taken from the row field at creation
            // time.
            if(_tdHasItemsNotRelatedFieldCell == null)
            {
                _tdHasItemsNotRelatedFieldCell = new MVCViewTableCell() 
                {
                    Controller = this, Id = "tdHasItemsNotRelatedFieldCell", 
                    CssClass = "Field", 
                    ParentElement =  _trHasItemsNotRelatedRow
                };
                // This collection holds only the field span for this row.
                _tdHasItemsNotRelatedFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                    //ChildElements

                    InitializeHasItemsNotRelatedFieldElement();
                    // The span is added after its initializer runs, so the cell gets the value the
                    // field holds at that moment.
                    _tdHasItemsNotRelatedFieldCell.ChildElements.Add(_spnHasItemsNotRelatedField);
            }
        }
    }
}
