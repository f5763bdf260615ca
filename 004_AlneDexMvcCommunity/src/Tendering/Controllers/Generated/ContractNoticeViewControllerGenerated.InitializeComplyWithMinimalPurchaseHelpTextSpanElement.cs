/*
 * Builds, on first call only, part of a contract notice view's element tree: a help-text span, the
 * row about goods and services not related to an article with its label, Yes/No and validation
 * cells, and the row that hosts the fieldset for ProcessAssociatedWithSentenceT302. Each
 * Initialize method checks its backing field, creates the element once, and wires Controller, Id
 * and ParentElement. Row and cell methods create the child collection, call the child initializers
 * in order and add the children they stored. Visibility is set as delegates, so model values are
 * read when the flag is evaluated, not when the element is built.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI.WebControls;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Builders;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MetaModels;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
public abstract partial class ContractNoticeViewControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.ContractNoticeViewModel>
{

    /// <summary>
    /// A second call does nothing because the null check keeps the first instance. ParentElement
    /// copies _tdComplyWithMinimalPurchaseFieldCell as it is at this moment, so that cell must
    /// already be assigned or the span keeps a null parent.
    /// </summary>
    public virtual void InitializeComplyWithMinimalPurchaseHelpTextSpanElement()
    {
        if (_spnComplyWithMinimalPurchaseHelpTextSpan == null)
        {
            // One wrapper instance is shared by HelpText, Title and Text, so the tooltip, help
            // text and visible text always show the same sentence.
            var complyWithMinimalPurchaseHelpTextSpanText = new StringValueWrapper("Decree 248 of 2021, obliges entities that manage public resources to acquire food purchased from small farmers and/or local peasant, family or community agriculture producers and their organizations, at least 30% of the budget allocated to the purchase of food.");
            this._spnComplyWithMinimalPurchaseHelpTextSpan = new MVCViewSpan(
               "Community.Tendering.ContractNoticeView.spnComplyWithMinimalPurchaseHelpTextSpan")
            {
                Controller = this,
                Id = @"spnComplyWithMinimalPurchaseHelpTextSpan",
                CssClass = @"DisplayInlineBlock",
                Width = new System.Web.UI.WebControls.Unit(@"80%"),
                ParentElement = this._tdComplyWithMinimalPurchaseFieldCell,
                HelpText = complyWithMinimalPurchaseHelpTextSpanText,
                Title = complyWithMinimalPurchaseHelpTextSpanText,
                Text = complyWithMinimalPurchaseHelpTextSpanText,
            };
            
    
            // This runs only when Text is a format wrapper. Each format value becomes one entry in
            // the data-sentencevalues attribute, which the markup can read.
            if (_spnComplyWithMinimalPurchaseHelpTextSpan.Text is StringFormatValueWrapper)
            {
                var rawSentenceValues = new List<object>();
                var currentSentence = _spnComplyWithMinimalPurchaseHelpTextSpan.Text as StringFormatValueWrapper;
                foreach (var value in currentSentence.Values)
                {
                    // A value without HasValue still adds an entry, with an empty Value, so the
                    // entry count always equals the number of format values; for three values, one
                    // unset, three entries are written.
                    rawSentenceValues.Add(new { RawValue = string.Empty, Value = (value.HasValue ? value.Value : string.Empty) });
                }
                this._spnComplyWithMinimalPurchaseHelpTextSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(rawSentenceValues);
            }
        }
    }

    /// <summary>
    /// Builds an empty cell with the Validation class as the third cell of the
    /// ComplyWithMinimalPurchase row. It has no children here and its parent is whatever
    /// _trComplyWithMinimalPurchaseRow holds when this runs.
    /// </summary>
    public virtual void InitializeComplyWithMinimalPurchaseRowCell3Element()
    {
        if (_trComplyWithMinimalPurchaseRowTdCell3 == null)
        {
            this._trComplyWithMinimalPurchaseRowTdCell3 = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = @"trComplyWithMinimalPurchaseRow_tdCell3",
                CssClass = @"Validation",
                ParentElement = this._trComplyWithMinimalPurchaseRow,
            };
    
        }
    }

    public virtual void InitializeHasItemsNotRelatedRowElement()
    {
        if (_trHasItemsNotRelatedRow == null)
        {
            // The row shows only when ComplyWithMinimalPurchaseFromSmallProducers is true; null or
            // false hides it. The lambda dereferences Model.CurrentNotice.Value each time it is
            // evaluated, so that value must be set by then.
            this._trHasItemsNotRelatedRow = new MVCViewTableRow(null)
            {
                Controller = this,
                Id = @"trHasItemsNotRelatedRow",
                ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRowComplyWithMinimalPurchaseTdCell1SumComplyWithMinimalPurchaseTblComplyWithMinimalPurchaseTable,
                IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.CurrentNotice.Value.ComplyWithMinimalPurchaseFromSmallProducers.HasValue && this.Model.CurrentNotice.Value.ComplyWithMinimalPurchaseFromSmallProducers.Value == true),
            };
            // The cell collection must exist before the child initializers run, and the row field
            // must be assigned before them because each child captures it as its ParentElement.
            // Cells are added in the order label, field, validation.
            this._trHasItemsNotRelatedRow.Cells = new MVCViewTableCellCollection();
            InitializeHasItemsNotRelatedLabelCellElement();
            this._trHasItemsNotRelatedRow.Cells.Add(this._tdHasItemsNotRelatedLabelCell);
            InitializeHasItemsNotRelatedFieldCellElement();
            this._trHasItemsNotRelatedRow.Cells.Add(this._tdHasItemsNotRelatedFieldCell);
            InitializeHasItemsNotRelatedRowCell3Element();
            this._trHasItemsNotRelatedRow.Cells.Add(this._trHasItemsNotRelatedRowTdCell3);
        }
    }

    /// <summary>
    /// Creates the label cell and fills ChildElements with the label. The collection is created in
    /// the initializer so the Add that follows never meets a null.
    /// </summary>
    public virtual void InitializeHasItemsNotRelatedLabelCellElement()
    {
        if (_tdHasItemsNotRelatedLabelCell == null)
        {
            this._tdHasItemsNotRelatedLabelCell = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = @"tdHasItemsNotRelatedLabelCell",
                CssClass = @"Label",
                ParentElement = this._trHasItemsNotRelatedRow,
                ChildElements = new MVCViewElementCollection<MVCViewElement>()
            };
            // After this call _lblHasItemsNotRelatedLabel is non-null, whether it was just built
            // or existed already, so the Add always receives an element.
            InitializeHasItemsNotRelatedLabelElement();
            this._tdHasItemsNotRelatedLabelCell.ChildElements.Add(this._lblHasItemsNotRelatedLabel);
        }
    }

    public virtual void InitializeHasItemsNotRelatedLabelElement()
    {
        if (_lblHasItemsNotRelatedLabel == null)
        {
            // As with the help span, one wrapper feeds HelpText, Title and Text.
            var hasItemsNotRelatedLabelText = new StringValueWrapper("Are goods and services included that are not related to Article 2.20.1.1.3 of Decree 248 of 2021?");
            // AssociatedElementId names the field cell's Id, tdHasItemsNotRelatedFieldCell, so the
            // label refers to the Yes/No cell and not to either span.
            this._lblHasItemsNotRelatedLabel = new MVCViewLabel(
               "Community.Tendering.ContractNoticeView.lblHasItemsNotRelatedLabel")
            {
                Controller = this,
                Id = @"lblHasItemsNotRelatedLabel",
                ParentElement = this._tdHasItemsNotRelatedLabelCell,
                HelpText = hasItemsNotRelatedLabelText,
                Title = hasItemsNotRelatedLabelText,
                Text = hasItemsNotRelatedLabelText,
                AssociatedElementId = @"tdHasItemsNotRelatedFieldCell",
            };
            
    
            // Same sentence-values step as for the help span. It adds the attribute only when the
            // label text is a format wrapper.
            if (_lblHasItemsNotRelatedLabel.Text is StringFormatValueWrapper)
            {
                var rawSentenceValues = new List<object>();
                var currentSentence = _lblHasItemsNotRelatedLabel.Text as StringFormatValueWrapper;
                foreach (var value in currentSentence.Values)
                {
                    rawSentenceValues.Add(new { RawValue = string.Empty, Value = (value.HasValue ? value.Value : string.Empty) });
                }
                this._lblHasItemsNotRelatedLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(rawSentenceValues);
            }
        }
    }

    public virtual void InitializeHasItemsNotRelatedFieldCellElement()
    {
        if (_tdHasItemsNotRelatedFieldCell == null)
        {
            // The field cell holds both Yes and No spans. Which one shows is decided by each
            // span's own IsVisible, not by the cell.
            this._tdHasItemsNotRelatedFieldCell = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = @"tdHasItemsNotRelatedFieldCell",
                CssClass = @"Field",
                ParentElement = this._trHasItemsNotRelatedRow,
                ChildElements = new MVCViewElementCollection<MVCViewElement>()
            };
            // True is built and added before False, so the Yes span comes first in the child list.
            InitializeHasItemsNotRelatedFieldTrueElement();
            this._tdHasItemsNotRelatedFieldCell.ChildElements.Add(this._spnHasItemsNotRelatedFieldTrue);
            InitializeHasItemsNotRelatedFieldFalseElement();
            this._tdHasItemsNotRelatedFieldCell.ChildElements.Add(this._spnHasItemsNotRelatedFieldFalse);
        }
    }

    public virtual void InitializeHasItemsNotRelatedFieldTrueElement()
    {
        if (_spnHasItemsNotRelatedFieldTrue == null)
        {
            var hasItemsNotRelatedFieldTrueText = new StringValueWrapper("Yes");
            // Visible only when HasItemsNotRelatedToTheArticle is true. With the No span's test
            // for false, at most one of the two shows, and neither shows while the value is null.
            this._spnHasItemsNotRelatedFieldTrue = new MVCViewSpan(
               "Community.Tendering.ContractNoticeView.spnHasItemsNotRelatedFieldTrue")
            {
                Controller = this,
                Id = @"spnHasItemsNotRelatedFieldTrue",
                CssClass = @"DisplayInlineBlock",
                Width = new System.Web.UI.WebControls.Unit(@"20%"),
                ParentElement = this._tdHasItemsNotRelatedFieldCell,
                HelpText = hasItemsNotRelatedFieldTrueText,
                Title = hasItemsNotRelatedFieldTrueText,
                Text = hasItemsNotRelatedFieldTrueText,
                IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.CurrentNotice.Value.HasItemsNotRelatedToTheArticle.HasValue && this.Model.CurrentNotice.Value.HasItemsNotRelatedToTheArticle.Value == true),
            };
            
    
            // Sentence-values step for the Yes span, taken only if its Text is a format wrapper.
            if (_spnHasItemsNotRelatedFieldTrue.Text is StringFormatValueWrapper)
            {
                var rawSentenceValues = new List<object>();
                var currentSentence = _spnHasItemsNotRelatedFieldTrue.Text as StringFormatValueWrapper;
                foreach (var value in currentSentence.Values)
                {
                    rawSentenceValues.Add(new { RawValue = string.Empty, Value = (value.HasValue ? value.Value : string.Empty) });
                }
                this._spnHasItemsNotRelatedFieldTrue.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(rawSentenceValues);
            }
        }
    }

    public virtual void InitializeHasItemsNotRelatedFieldFalseElement()
    {
        if (_spnHasItemsNotRelatedFieldFalse == null)
        {
            var hasItemsNotRelatedFieldFalseText = new StringValueWrapper("No");
            // Mirrors the Yes span but tests for false, so a stored false shows No and a null
            // value shows nothing.
            this._spnHasItemsNotRelatedFieldFalse = new MVCViewSpan(
               "Community.Tendering.ContractNoticeView.spnHasItemsNotRelatedFieldFalse")
            {
                Controller = this,
                Id = @"spnHasItemsNotRelatedFieldFalse",
                CssClass = @"DisplayInlineBlock",
                Width = new System.Web.UI.WebControls.Unit(@"20%"),
                ParentElement = this._tdHasItemsNotRelatedFieldCell,
                HelpText = hasItemsNotRelatedFieldFalseText,
                Title = hasItemsNotRelatedFieldFalseText,
                Text = hasItemsNotRelatedFieldFalseText,
                IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.CurrentNotice.Value.HasItemsNotRelatedToTheArticle.HasValue && this.Model.CurrentNotice.Value.HasItemsNotRelatedToTheArticle.Value == false),
            };
            
    
            // Sentence-values step for the No span, taken only if its Text is a format wrapper.
            if (_spnHasItemsNotRelatedFieldFalse.Text is StringFormatValueWrapper)
            {
                var rawSentenceValues = new List<object>();
                var currentSentence = _spnHasItemsNotRelatedFieldFalse.Text as StringFormatValueWrapper;
                foreach (var value in currentSentence.Values)
                {
                    rawSentenceValues.Add(new { RawValue = string.Empty, Value = (value.HasValue ? value.Value : string.Empty) });
                }
                this._spnHasItemsNotRelatedFieldFalse.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(rawSentenceValues);
            }
        }
    }

    public virtual void InitializeHasItemsNotRelatedRowCell3Element()
    {
        if (_trHasItemsNotRelatedRowTdCell3 == null)
        {
            // An empty Validation cell that completes the three-cell layout of the row. It takes
            // its parent from _trHasItemsNotRelatedRow at creation.
            this._trHasItemsNotRelatedRowTdCell3 = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = @"trHasItemsNotRelatedRow_tdCell3",
                CssClass = @"Validation",
                ParentElement = this._trHasItemsNotRelatedRow,
            };
    
        }
    }

    public virtual void InitializeMainFormContainerRow2Cell1FormRowProcessAssociatedWithSentenceT302Element()
    {
        if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRowProcessAssociatedWithSentenceT302 == null)
        {
            // This row shows whenever ProcessAssociatedWithSentenceT302 has any value, true or
            // false, and hides only when it is null. Unlike the rows above, the value itself is
            // not tested.
            this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRowProcessAssociatedWithSentenceT302 = new MVCViewTableRow(null)
            {
                Controller = this,
                Id = @"frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRowProcessAssociatedWithSentenceT302",
                ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblForm,
                IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.CurrentNotice.Value.ProcessAssociatedWithSentenceT302.HasValue),
            };
            // This row has a single cell, created after the row field is set so the cell can take
            // the row as its parent.
            this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRowProcessAssociatedWithSentenceT302.Cells = new MVCViewTableCellCollection();
            InitializeMainFormContainerRow2Cell1FormRowProcessAssociatedWithSentenceT302Cell1Element();
            this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRowProcessAssociatedWithSentenceT302.Cells.Add(this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRowProcessAssociatedWithSentenceT302TdCell1);
        }
    }

    public virtual void InitializeMainFormContainerRow2Cell1FormRowProcessAssociatedWithSentenceT302Cell1Element()
    {
        if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRowProcessAssociatedWithSentenceT302TdCell1 == null)
        {
            // The cell's only child is the ProcessAssociatedWithSentenceT302 fieldset. The
            // ChildElements collection is created here so the Add below has a target.
            this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRowProcessAssociatedWithSentenceT302TdCell1 = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = @"frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRowProcessAssociatedWithSentenceT302_tdCell1",
                ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRowProcessAssociatedWithSentenceT302,
                ChildElements = new MVCViewElementCollection<MVCViewElement>()
            };
            // The Add uses whatever _fdsProcessAssociatedWithSentenceT302 holds after this
            // initializer returns. The cell field is already assigned at this point, in case that
            // element refers to it as its parent.
            InitializeProcessAssociatedWithSentenceT302Element();
            this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRowProcessAssociatedWithSentenceT302TdCell1.ChildElements.Add(this._fdsProcessAssociatedWithSentenceT302);
        }
    }

}
}
