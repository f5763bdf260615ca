/*
 * Builds the view elements for two rows on a page: the minimal-purchase compliance row and the row
 * asking about items not related to an article. It covers the Yes and No spans, a help-text span,
 * validation cells, label and field cells, and the first cell of a content-table row. Every
 * Initialize method creates its element only while its backing field is null, so repeated calls
 * keep the first instance. Row and cell initializers first store their own element, then create a
 * child collection and call each child initializer in turn, adding the field that child filled, so
 * one call on a row builds its whole subtree. Visibility is computed from Model.CurrentNotice
 * through delegates, whereas the field span's text is fixed from the model once, when the span is
 * created.
 */
using System.Collections.Generic;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Community.Tendering;
using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class OpportunityDetailControllerGenerated : CommunityControllerBase<OpportunityDetailModel>
    {
        /// <summary>
        /// Creates the span shown when the notice's compliance flag is true. It points at
        /// _tdComplyWithMinimalPurchaseFieldCell as its parent but is not added to that cell's
        /// children here, so the caller must do that.
        /// </summary>
        public virtual void InitializeComplyWithMinimalPurchaseFieldTrueElement()
        {
            // The null guard makes the method idempotent: a second call neither replaces the span
            // nor loses attributes already set on it.
            if (this._spnComplyWithMinimalPurchaseFieldTrue == null)
            {
                // One wrapper instance feeds HelpText, Title and Text, so the tooltip and the
                // visible text always show the same string.
                StringValueWrapper toolTip = new StringValueWrapper ("Yes");
                OpportunityDetailControllerGenerated curController = this;
                // Visible only when the flag has a value and that value is true. A null flag hides
                // both this span and the No span; a false flag hides this one and shows the No
                // span instead. The width is 20%, leaving 80% of the cell for the help-text span.
                MVCViewSpan viewElement = new MVCViewSpan ("Community.Tendering.OpportunityDetail.spnComplyWithMinimalPurchaseFieldTrue")
                {
                    Controller = this, Id = "spnComplyWithMinimalPurchaseFieldTrue", CssClass = "DisplayInlineBlock", Width = new Unit ("20%"), IsVisible = new DelegateValueWrapper<bool?>( () => { return Model.CurrentNotice.Value.ComplyWithMinimalPurchaseFromSmallProducers.HasValue && Model.CurrentNotice.Value.ComplyWithMinimalPurchaseFromSmallProducers.Value.Value; } ), ParentElement = this._tdComplyWithMinimalPurchaseFieldCell, HelpText = toolTip, Title = toolTip, Text = toolTip
                };
                curController._spnComplyWithMinimalPurchaseFieldTrue = viewElement;
                // Text was just set to a StringValueWrapper, so this block runs only if that
                // instance is also a StringFormatValueWrapper.
                if (this._spnComplyWithMinimalPurchaseFieldTrue.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object> ();
                    StringFormatValueWrapper formatValueWrapper = _spnComplyWithMinimalPurchaseFieldTrue.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> val in formatValueWrapper.Values)
                    {
                        // Every format value becomes one entry, with an unset value written as an
                        // empty string so that the entry count matches the value count. For
                        // example, values "A" and an unset one give
                        // [{type:"",value:"A"},{type:"",value:""}].
                        sentenceValues.Add (new { type = string.Empty, value = val.HasValue ? val.Value : string.Empty });
                    }
                    // Serialized through the helper meant for HTML attributes, so the JSON can sit
                    // inside the data-sentencevalues attribute value.
                    this._spnComplyWithMinimalPurchaseFieldTrue.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>> (sentenceValues);
                }
            }
        }
        
        /// <summary>
        /// Mirror of the Yes span for the false case; the two visibility conditions exclude each
        /// other, so at most one of them is visible.
        /// </summary>
        public virtual void InitializeComplyWithMinimalPurchaseFieldFalseElement()
        {
            if (this._spnComplyWithMinimalPurchaseFieldFalse == null)
            {
                StringValueWrapper toolTip = new StringValueWrapper ("No");
                OpportunityDetailControllerGenerated curController = this;
                // Negating the inner value means this span shows only for an explicit false, never
                // for a missing flag.
                MVCViewSpan viewElement = new MVCViewSpan ("Community.Tendering.OpportunityDetail.spnComplyWithMinimalPurchaseFieldFalse")
                {
                    Controller = this, Id = "spnComplyWithMinimalPurchaseFieldFalse", CssClass = "DisplayInlineBlock", Width = new Unit ("20%"), IsVisible = new DelegateValueWrapper<bool?>( () => { return Model.CurrentNotice.Value.ComplyWithMinimalPurchaseFromSmallProducers.HasValue && !Model.CurrentNotice.Value.ComplyWithMinimalPurchaseFromSmallProducers.Value.Value; } ), ParentElement = this._tdComplyWithMinimalPurchaseFieldCell, HelpText = toolTip, Title = toolTip, Text = toolTip
                };
                curController._spnComplyWithMinimalPurchaseFieldFalse = viewElement;
                if (this._spnComplyWithMinimalPurchaseFieldFalse.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object> ();
                    StringFormatValueWrapper formatValueWrapper = _spnComplyWithMinimalPurchaseFieldFalse.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> val in formatValueWrapper.Values)
                    {
                        sentenceValues.Add (new { type = string.Empty, value = val.HasValue ? val.Value : string.Empty });
                    }
                    this._spnComplyWithMinimalPurchaseFieldFalse.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>> (sentenceValues);
                }
            }
        }
        
        public virtual void InitializeComplyWithMinimalPurchaseHelpTextSpanElement()
        {
            if (this._spnComplyWithMinimalPurchaseHelpTextSpan == null)
            {
                // The same text serves as tooltip and body. Unlike the Yes and No spans, this span
                // has no IsVisible delegate.
                StringValueWrapper toolTip = new StringValueWrapper ("Decree 248 of 2021, obliges entities that manage public resources to acquire food purchased from small farmers and/or local peasant, family or community agriculture producers and their organizations, at least 30% of the budget allocated to the purchase of food.");
                // The 80% width complements the 20% of whichever Yes or No span is visible,
                // filling the shared field cell.
                this._spnComplyWithMinimalPurchaseHelpTextSpan = new MVCViewSpan ("Community.Tendering.OpportunityDetail.spnComplyWithMinimalPurchaseHelpTextSpan")
                {
                    Controller = this, Id = "spnComplyWithMinimalPurchaseHelpTextSpan", CssClass = "DisplayInlineBlock", Width = new Unit ("80%"), ParentElement = this._tdComplyWithMinimalPurchaseFieldCell, HelpText = toolTip, Title = toolTip, Text = toolTip
                };
                if (this._spnComplyWithMinimalPurchaseHelpTextSpan.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object> ();
                    StringFormatValueWrapper formatValueWrapper = _spnComplyWithMinimalPurchaseHelpTextSpan.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> val in formatValueWrapper.Values)
                    {
                        sentenceValues.Add (new { type = string.Empty, value = val.HasValue ? val.Value : string.Empty });
                    }
                    this._spnComplyWithMinimalPurchaseHelpTextSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>> (sentenceValues);
                }
            }
        }
        
        public virtual void InitializeComplyWithMinimalPurchaseRowCell3Element()
        {
            if (this._trComplyWithMinimalPurchaseRowTdCell3 == null)
            {
                // Third cell of the compliance row, styled "Validation" and built with no child
                // elements.
                this._trComplyWithMinimalPurchaseRowTdCell3 = new MVCViewTableCell (null)
                {
                    Controller = this, Id = "trComplyWithMinimalPurchaseRow_tdCell3", CssClass = "Validation", ParentElement = this._trComplyWithMinimalPurchaseRow
                };
            }
        }
        
        /// <summary>
        /// Builds the items-not-related row and its three cells.
        /// </summary>
        public virtual void InitializeHasItemsNotRelatedRowElement()
        {
            if (this._trHasItemsNotRelatedRow == null)
            {
                OpportunityDetailControllerGenerated curController = this;
                // Visible only when the compliance flag has a value, HasDocumentsTypeClass is
                // non-null and the flag is true. Because && short-circuits, a missing flag hides
                // the row before the flag's value is read.
                MVCViewTableRow viewElement = new MVCViewTableRow (null)
                {
                    Controller = this, Id = "trHasItemsNotRelatedRow", IsVisible = new DelegateValueWrapper<bool?>( () => { return Model.CurrentNotice.Value.ComplyWithMinimalPurchaseFromSmallProducers.HasValue && Model.CurrentNotice.Value.  HasDocumentsTypeClass  != null && Model.CurrentNotice.Value.ComplyWithMinimalPurchaseFromSmallProducers.Value.Value; } ), ParentElement = this._fdsComplyWithMinimalPurchaseTblComplyWithMinimalPurchaseTable
                };
                // The row field is assigned before the cell initializers run because each cell
                // reads _trHasItemsNotRelatedRow as its ParentElement; calling them earlier would
                // leave the cells with a null parent.
                curController._trHasItemsNotRelatedRow = viewElement;
                // The collection must exist before the Add calls. Cells are added as label, field,
                // then validation, and that sequence is the column order.
                this._trHasItemsNotRelatedRow.Cells = new MVCViewTableCellCollection ();
                this.InitializeHasItemsNotRelatedLabelCellElement ();
                 this._trHasItemsNotRelatedRow.Cells.Add (this._tdHasItemsNotRelatedLabelCell);
                this.InitializeHasItemsNotRelatedFieldCellElement ();
                 this._trHasItemsNotRelatedRow.Cells.Add (this._tdHasItemsNotRelatedFieldCell);
                this.InitializeHasItemsNotRelatedRowCell3Element ();
                 this._trHasItemsNotRelatedRow.Cells.Add (this._trHasItemsNotRelatedRowTdCell3);
            }
        }
        
        /// <summary>
        /// Builds the label cell and fills it with the question label.
        /// </summary>
        public virtual void InitializeHasItemsNotRelatedLabelCellElement()
        {
            if (this._tdHasItemsNotRelatedLabelCell == null)
            {
                this._tdHasItemsNotRelatedLabelCell = new MVCViewTableCell (null)
                {
                    Controller = this, Id = "tdHasItemsNotRelatedLabelCell", CssClass = "Label", ParentElement = this._trHasItemsNotRelatedRow
                };
                // The cell field is already set, so the label initializer below can take this cell
                // as its parent.
                this._tdHasItemsNotRelatedLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeHasItemsNotRelatedLabelElement ();
                 this._tdHasItemsNotRelatedLabelCell.ChildElements.Add (this._lblHasItemsNotRelatedLabel);
            }
        }
        
        public virtual void InitializeHasItemsNotRelatedLabelElement()
        {
            if (this._lblHasItemsNotRelatedLabel == null)
            {
                // The question text is again shared by tooltip, title and label text.
                StringValueWrapper toolTip = new StringValueWrapper ("Are goods and services included that are not related to Article 2.20.1.1.3 of Decree 248 of 2021?");
                // AssociatedElementId ties the label to the span whose Id is
                // "spnHasItemsNotRelatedField", which InitializeHasItemsNotRelatedFieldElement
                // creates.
                this._lblHasItemsNotRelatedLabel = new MVCViewLabel ("Community.Tendering.OpportunityDetail.lblHasItemsNotRelatedLabel")
                {
                    Controller = this, Id = "lblHasItemsNotRelatedLabel", ParentElement = this._tdHasItemsNotRelatedLabelCell, HelpText = toolTip, Title = toolTip, Text = toolTip, AssociatedElementId = "spnHasItemsNotRelatedField"
                };
                if (this._lblHasItemsNotRelatedLabel.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object> ();
                    StringFormatValueWrapper formatValueWrapper = _lblHasItemsNotRelatedLabel.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> val in formatValueWrapper.Values)
                    {
                        sentenceValues.Add (new { type = string.Empty, value = val.HasValue ? val.Value : string.Empty });
                    }
                    this._lblHasItemsNotRelatedLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>> (sentenceValues);
                }
            }
        }
        
        public virtual void InitializeHasItemsNotRelatedFieldCellElement()
        {
            if (this._tdHasItemsNotRelatedFieldCell == null)
            {
                this._tdHasItemsNotRelatedFieldCell = new MVCViewTableCell (null)
                {
                    Controller = this, Id = "tdHasItemsNotRelatedFieldCell", CssClass = "Field", ParentElement = this._trHasItemsNotRelatedRow
                };
                // Created before the child initializer runs so the span built there can be added
                // directly.
                this._tdHasItemsNotRelatedFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeHasItemsNotRelatedFieldElement ();
                 this._tdHasItemsNotRelatedFieldCell.ChildElements.Add (this._spnHasItemsNotRelatedField);
            }
        }
        
        public virtual void InitializeHasItemsNotRelatedFieldElement()
        {
            if (this._spnHasItemsNotRelatedField == null)
            {
                // InvisibleCssClass is the same "Field" class as CssClass, so the span keeps its
                // styling when it is hidden.
                this._spnHasItemsNotRelatedField = new MVCViewSpan (null)
                {
                    Controller = this, Id = "spnHasItemsNotRelatedField", CssClass = "Field", InvisibleCssClass = "Field", ParentElement = this._tdHasItemsNotRelatedFieldCell
                };
                // Text is chosen once, at creation. If the notice and
                // HasItemsNotRelatedToTheArticle both have values, a true answer gives a
                // translator wrapper for "Global.Actions.Yes" with default "Yes", and a false
                // answer gives "Global.Actions.No" with default "No". If either is missing, Text
                // is null. Later model changes do not update it.
                this._spnHasItemsNotRelatedField.Text = Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.HasItemsNotRelatedToTheArticle.HasValue ? (Model.CurrentNotice.Value.HasItemsNotRelatedToTheArticle.Value.Value ? new TranslatorValueWrapper () { ScreenCode = "Global.Actions.Yes", ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.ReportName, DefaultValue = new StringValueWrapper ("Yes") } : new TranslatorValueWrapper () { ScreenCode = "Global.Actions.No", ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.ReportName, DefaultValue = new StringValueWrapper ("No") }) : null;
                // A null Text or a TranslatorValueWrapper fails this type test unless that wrapper
                // derives from StringFormatValueWrapper, in which case no sentence values are
                // written.
                if (this._spnHasItemsNotRelatedField.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object> ();
                    StringFormatValueWrapper formatValueWrapper = _spnHasItemsNotRelatedField.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> val in formatValueWrapper.Values)
                    {
                        sentenceValues.Add (new { type = string.Empty, value = val.HasValue ? val.Value : string.Empty });
                    }
                    this._spnHasItemsNotRelatedField.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>> (sentenceValues);
                }
            }
        }
        
        /// <summary>
        /// Third, "Validation" cell of the items-not-related row, with no children.
        /// </summary>
        public virtual void InitializeHasItemsNotRelatedRowCell3Element()
        {
            if (this._trHasItemsNotRelatedRowTdCell3 == null)
            {
                this._trHasItemsNotRelatedRowTdCell3 = new MVCViewTableCell (null)
                {
                    Controller = this, Id = "trHasItemsNotRelatedRow_tdCell3", CssClass = "Validation", ParentElement = this._trHasItemsNotRelatedRow
                };
            }
        }
        
        /// <summary>
        /// Builds a content-table row whose single cell comes from the Cell1 initializer.
        /// </summary>
        public virtual void InitializeContainerRowContentCell1TableContentRowProcessAssociatedWithSentenceT302Element()
        {
            if (this._tblContainerTrRowContentTdCell1TblTableContentTrRowProcessAssociatedWithSentenceT302 == null)
            {
                OpportunityDetailControllerGenerated curController = this;
                // Visible whenever ProcessAssociatedWithSentenceT302 has a value, whether true or
                // false.
                MVCViewTableRow viewElement = new MVCViewTableRow (null)
                {
                    Controller = this, Id = "tblContainer_trRowContent_tdCell1_tblTableContent_trRowProcessAssociatedWithSentenceT302", IsVisible = new DelegateValueWrapper<bool?>( () => { return Model.CurrentNotice.Value.ProcessAssociatedWithSentenceT302.HasValue; } ), ParentElement = this._tblContainerTrRowContentTdCell1TblTableContent
                };
                // Stored before the cell initializer runs, in keeping with the parent-first order
                // used for the other rows.
                curController._tblContainerTrRowContentTdCell1TblTableContentTrRowProcessAssociatedWithSentenceT302 = viewElement;
                // Only one cell is added to this row, so its Cells collection ends up with a
                // single entry.
                this._tblContainerTrRowContentTdCell1TblTableContentTrRowProcessAssociatedWithSentenceT302.Cells = new MVCViewTableCellCollection ();
                this.InitializeContainerRowContentCell1TableContentRowProcessAssociatedWithSentenceT302Cell1Element ();
                 this._tblContainerTrRowContentTdCell1TblTableContentTrRowProcessAssociatedWithSentenceT302.Cells.Add (this._tblContainerTrRowContentTdCell1TblTableContentTrRowProcessAssociatedWithSentenceT302TdCell1);
            }
        }
    }
}
