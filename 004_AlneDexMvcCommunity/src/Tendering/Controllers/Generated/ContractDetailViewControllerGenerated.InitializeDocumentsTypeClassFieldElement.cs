/*
 * Builds, on first use, part of the element tree for the contract detail view: a span showing the
 * documents-type class, a validation cell, a line break, and a fieldset holding a table with a
 * yes/no compliance row. Each Initialize method creates its element only while its backing field
 * is null, then sets controller, id, CSS class and parent, and calls its children's initializers
 * before adding the resulting fields to its own child collection, so one call on a parent builds
 * the whole subtree below it. A parent assigns its own field before calling child initializers, so
 * each child's ParentElement refers to an existing object; parents outside this subtree are read
 * from fields as they stand at call time. Visibility of the fieldset and the yes/no spans comes
 * from delegates that read the model whenever they are evaluated, while the documents-type text is
 * read from the model once, at construction.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Pagination;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Community.Tendering.Models;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI.WebControls;
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated {
    /// <summary>
    /// Class that represents the generated controller for the MVC 'ContractDetailView'.
    /// </summary>
    public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<ContractDetailViewModel> {
        /// <summary>
        /// Initializes the 'DocumentsTypeClassField' element.
        /// </summary>
        public virtual void InitializeDocumentsTypeClassFieldElement() {
            // The null guard makes the method idempotent: later calls leave the existing span
            // untouched, including the Text captured from the model on the first call.
            if (_spnDocumentsTypeClassField == null) {
                this._spnDocumentsTypeClassField = new MVCViewSpan();
                this._spnDocumentsTypeClassField.Controller = this;
                this._spnDocumentsTypeClassField.Id = "spnDocumentsTypeClassField";
                this._spnDocumentsTypeClassField.CssClass = "Field";
                this._spnDocumentsTypeClassField.InvisibleCssClass = "Field";
                // The parent cell is read from its field at this moment; if that cell has not been
                // built yet, the span gets whatever the field holds, possibly null.
                this._spnDocumentsTypeClassField.ParentElement = this._tdDocumentsTypeClassFieldCell;
                // Both HasValue checks must pass before Value is read; otherwise Text becomes
                // null. Example: ContractDetail present but DocumentsTypeClass unset gives null,
                // and ContractDetail unset also gives null without touching DocumentsTypeClass.
                this._spnDocumentsTypeClassField.Text = ((Model.ContractDetail.HasValue && Model.ContractDetail.Value.DocumentsTypeClass.HasValue)
                                               ? Model.ContractDetail.Value.DocumentsTypeClass
                                               : null);
                // An is-test is false for null, so a null Text skips the attribute block entirely;
                // the block runs only when the runtime type is StringFormatValueWrapper.
                if (_spnDocumentsTypeClassField.Text is StringFormatValueWrapper) {
                    var spnDocumentsTypeClassFieldValues = new List<object>();
                    var value = _spnDocumentsTypeClassField.Text as StringFormatValueWrapper;
                    // Each placeholder value becomes an object with an empty format and its value
                    // as the replacement, and a value without HasValue becomes an empty string.
                    // Example: values "A" and unset give [{format:"", replacement:"A"},
                    // {format:"", replacement:""}], in the same order.
                    foreach (var elem in value.Values) {
                        spnDocumentsTypeClassFieldValues.Add(new { format = string.Empty, replacement = elem.HasValue ? elem.Value : string.Empty });
                    }
                    // The list is serialized with the library's HTML-attribute helper and stored
                    // under data-sentencevalues, replacing any value already held under that key.
                    _spnDocumentsTypeClassField.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(spnDocumentsTypeClassFieldValues);
                }
            }
        }
        /// <summary>
        /// Initializes the 'DocumentsTypeClassRow_tdCell3' element.
        /// </summary>
        public virtual void InitializeDocumentsTypeClassRowCell3Element() {
            // A leaf cell with the Validation class and no child collection; it is built here so
            // the documents-type row can hold it, and its parent row is read from the field as it
            // stands now.
            if (_trDocumentsTypeClassRowTdCell3 == null) {
                this._trDocumentsTypeClassRowTdCell3 = new MVCViewTableCell();
                this._trDocumentsTypeClassRowTdCell3.Controller = this;
                this._trDocumentsTypeClassRowTdCell3.Id = "trDocumentsTypeClassRow_tdCell3";
                this._trDocumentsTypeClassRowTdCell3.CssClass = "Validation";
                this._trDocumentsTypeClassRowTdCell3.ParentElement = this._trDocumentsTypeClassRow;
            }
        }
        /// <summary>
        /// Initializes the 'tblContainer_trContentRow_tdCell1_tblForm_trContractConditionsRow_tdCell1_brkDocumentsTypeClassBreak' element.
        /// </summary>
        public virtual void InitializeContainerContentRowCell1FormContractConditionsRowCell1DocumentsTypeClassBreakElement() {
            // A leaf break element whose parent is the contract-conditions cell field; that field
            // must already be set for the break to get a non-null parent.
            if (_tblContainerTrContentRowTdCell1TblFormTrContractConditionsRowTdCell1BrkDocumentsTypeClassBreak == null) {
                this._tblContainerTrContentRowTdCell1TblFormTrContractConditionsRowTdCell1BrkDocumentsTypeClassBreak = new MVCViewBreakline();
                this._tblContainerTrContentRowTdCell1TblFormTrContractConditionsRowTdCell1BrkDocumentsTypeClassBreak.Controller = this;
                this._tblContainerTrContentRowTdCell1TblFormTrContractConditionsRowTdCell1BrkDocumentsTypeClassBreak.Id = "tblContainer_trContentRow_tdCell1_tblForm_trContractConditionsRow_tdCell1_brkDocumentsTypeClassBreak";
                this._tblContainerTrContentRowTdCell1TblFormTrContractConditionsRowTdCell1BrkDocumentsTypeClassBreak.ParentElement = this._tblContainerTrContentRowTdCell1TblFormTrContractConditionsRowTdCell1;
            }
        }
        /// <summary>
        /// Initializes the 'ComplyWithMinimalPurchase' element.
        /// </summary>
        public virtual void InitializeComplyWithMinimalPurchaseElement() {
            if (_fdsComplyWithMinimalPurchase == null) {
                var sentenceFdsComplyWithMinimalPurchase = new StringValueWrapper("Decree 248 of 2021");
                // The constructor receives the sentence code, and the same code is also assigned
                // to SentenceCode below, so both carry one key.
                this._fdsComplyWithMinimalPurchase = new MVCViewFieldSet("Community.Tendering.ContractDetailView.fdsComplyWithMinimalPurchase");
                this._fdsComplyWithMinimalPurchase.Controller = this;
                this._fdsComplyWithMinimalPurchase.Id = "fdsComplyWithMinimalPurchase";
                // The delegate is evaluated when visibility is read, not now, so it reflects the
                // model at render time. The fieldset shows whenever the compliance flag has a
                // value, whether true or false, and is hidden when the flag is unset.
                this._fdsComplyWithMinimalPurchase.IsVisible = new DelegateValueWrapper<bool?>(() => {
                    return (Model.ContractDetail.Value.ComplyWithMinimalPurchaseFromSmallProducers.HasValue);
                });
                this._fdsComplyWithMinimalPurchase.ParentElement = this._tblContainerTrContentRowTdCell1TblFormTrContractConditionsRowTdCell1;
                this._fdsComplyWithMinimalPurchase.SentenceCode = "Community.Tendering.ContractDetailView.fdsComplyWithMinimalPurchase";
                // The legend is a new wrapper with the same text as the local sentence wrapper,
                // not that instance.
                this._fdsComplyWithMinimalPurchase.Legend = new StringValueWrapper("Decree 248 of 2021");
                // The collection must exist before the Add below, and the table initializer must
                // run before the Add so that the field added is the built table rather than null.
                this._fdsComplyWithMinimalPurchase.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeComplyWithMinimalPurchaseComplyWithMinimalPurchaseTableElement();
                this._fdsComplyWithMinimalPurchase.ChildElements.Add(this._fdsComplyWithMinimalPurchaseTblComplyWithMinimalPurchaseTable);
            }
        }
        /// <summary>
        /// Initializes the 'fdsComplyWithMinimalPurchase_tblComplyWithMinimalPurchaseTable' element.
        /// </summary>
        public virtual void InitializeComplyWithMinimalPurchaseComplyWithMinimalPurchaseTableElement() {
            if (_fdsComplyWithMinimalPurchaseTblComplyWithMinimalPurchaseTable == null) {
                this._fdsComplyWithMinimalPurchaseTblComplyWithMinimalPurchaseTable = new MVCViewTable();
                this._fdsComplyWithMinimalPurchaseTblComplyWithMinimalPurchaseTable.Controller = this;
                this._fdsComplyWithMinimalPurchaseTblComplyWithMinimalPurchaseTable.Id = "fdsComplyWithMinimalPurchase_tblComplyWithMinimalPurchaseTable";
                // The table carries the Form class and becomes the parent of the two rows added
                // below.
                this._fdsComplyWithMinimalPurchaseTblComplyWithMinimalPurchaseTable.CssClass = "Form";
                this._fdsComplyWithMinimalPurchaseTblComplyWithMinimalPurchaseTable.ParentElement = this._fdsComplyWithMinimalPurchase;
                this._fdsComplyWithMinimalPurchaseTblComplyWithMinimalPurchaseTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Rows are added in a fixed order: the compliance row first, then the
                // has-items-not-related row. Each initializer runs right before its Add so the
                // field is populated.
                InitializeComplyWithMinimalPurchaseRowElement();
                this._fdsComplyWithMinimalPurchaseTblComplyWithMinimalPurchaseTable.ChildElements.Add(this._trComplyWithMinimalPurchaseRow);
                InitializeHasItemsNotRelatedRowElement();
                this._fdsComplyWithMinimalPurchaseTblComplyWithMinimalPurchaseTable.ChildElements.Add(this._trHasItemsNotRelatedRow);
            }
        }
        /// <summary>
        /// Initializes the 'ComplyWithMinimalPurchaseRow' element.
        /// </summary>
        public virtual void InitializeComplyWithMinimalPurchaseRowElement() {
            if (_trComplyWithMinimalPurchaseRow == null) {
                this._trComplyWithMinimalPurchaseRow = new MVCViewTableRow();
                this._trComplyWithMinimalPurchaseRow.Controller = this;
                this._trComplyWithMinimalPurchaseRow.Id = "trComplyWithMinimalPurchaseRow";
                this._trComplyWithMinimalPurchaseRow.ParentElement = this._fdsComplyWithMinimalPurchaseTblComplyWithMinimalPurchaseTable;
                // The row holds a cell collection rather than a general child collection; the
                // three cells are added in order label, field, third cell.
                this._trComplyWithMinimalPurchaseRow.Cells = new MVCViewTableCellCollection();
                InitializeComplyWithMinimalPurchaseLabelCellElement();
                this._trComplyWithMinimalPurchaseRow.Cells.Add(this._tdComplyWithMinimalPurchaseLabelCell);
                InitializeComplyWithMinimalPurchaseFieldCellElement();
                this._trComplyWithMinimalPurchaseRow.Cells.Add(this._tdComplyWithMinimalPurchaseFieldCell);
                // The third cell follows the same naming pattern as the documents-type validation
                // cell and is added last in the row.
                InitializeComplyWithMinimalPurchaseRowCell3Element();
                this._trComplyWithMinimalPurchaseRow.Cells.Add(this._trComplyWithMinimalPurchaseRowTdCell3);
            }
        }
        /// <summary>
        /// Initializes the 'ComplyWithMinimalPurchaseLabelCell' element.
        /// </summary>
        public virtual void InitializeComplyWithMinimalPurchaseLabelCellElement() {
            if (_tdComplyWithMinimalPurchaseLabelCell == null) {
                this._tdComplyWithMinimalPurchaseLabelCell = new MVCViewTableCell();
                this._tdComplyWithMinimalPurchaseLabelCell.Controller = this;
                this._tdComplyWithMinimalPurchaseLabelCell.Id = "tdComplyWithMinimalPurchaseLabelCell";
                this._tdComplyWithMinimalPurchaseLabelCell.CssClass = "Label";
                this._tdComplyWithMinimalPurchaseLabelCell.ParentElement = this._trComplyWithMinimalPurchaseRow;
                // The label cell holds exactly one child, the label built by the initializer
                // called next.
                this._tdComplyWithMinimalPurchaseLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeComplyWithMinimalPurchaseLabelElement();
                this._tdComplyWithMinimalPurchaseLabelCell.ChildElements.Add(this._lblComplyWithMinimalPurchaseLabel);
            }
        }
        /// <summary>
        /// Initializes the 'ComplyWithMinimalPurchaseLabel' element.
        /// </summary>
        public virtual void InitializeComplyWithMinimalPurchaseLabelElement() {
            if (_lblComplyWithMinimalPurchaseLabel == null) {
                // One wrapper instance is shared by HelpText, Title and Text, so all three carry
                // the same question text.
                var sentenceLblComplyWithMinimalPurchaseLabel = new StringValueWrapper("Does it comply with the minimum 30% of food purchased from small farmers and local peasant, family and community agriculture producers? (Decree 248 of 2021)?");
                // The constructor argument is the sentence code for this label.
                this._lblComplyWithMinimalPurchaseLabel = new MVCViewLabel("Community.Tendering.ContractDetailView.lblComplyWithMinimalPurchaseLabel");
                this._lblComplyWithMinimalPurchaseLabel.Controller = this;
                this._lblComplyWithMinimalPurchaseLabel.Id = "lblComplyWithMinimalPurchaseLabel";
                this._lblComplyWithMinimalPurchaseLabel.ParentElement = this._tdComplyWithMinimalPurchaseLabelCell;
                this._lblComplyWithMinimalPurchaseLabel.HelpText = sentenceLblComplyWithMinimalPurchaseLabel;
                this._lblComplyWithMinimalPurchaseLabel.Title = sentenceLblComplyWithMinimalPurchaseLabel;
                this._lblComplyWithMinimalPurchaseLabel.Text = sentenceLblComplyWithMinimalPurchaseLabel;
                // This block runs only if the wrapper's runtime type is StringFormatValueWrapper;
                // otherwise no data-sentencevalues attribute is added.
                if (_lblComplyWithMinimalPurchaseLabel.Text is StringFormatValueWrapper) {
                    var lblComplyWithMinimalPurchaseLabelValues = new List<object>();
                    var value = _lblComplyWithMinimalPurchaseLabel.Text as StringFormatValueWrapper;
                    // Same mapping as for the documents-type span: one entry per value, with unset
                    // values turned into empty strings.
                    foreach (var elem in value.Values) {
                        lblComplyWithMinimalPurchaseLabelValues.Add(new { format = string.Empty, replacement = elem.HasValue ? elem.Value : string.Empty });
                    }
                    _lblComplyWithMinimalPurchaseLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(lblComplyWithMinimalPurchaseLabelValues);
                }
            }
        }
        /// <summary>
        /// Initializes the 'ComplyWithMinimalPurchaseFieldCell' element.
        /// </summary>
        public virtual void InitializeComplyWithMinimalPurchaseFieldCellElement() {
            if (_tdComplyWithMinimalPurchaseFieldCell == null) {
                this._tdComplyWithMinimalPurchaseFieldCell = new MVCViewTableCell();
                this._tdComplyWithMinimalPurchaseFieldCell.Controller = this;
                this._tdComplyWithMinimalPurchaseFieldCell.Id = "tdComplyWithMinimalPurchaseFieldCell";
                this._tdComplyWithMinimalPurchaseFieldCell.CssClass = "Field";
                this._tdComplyWithMinimalPurchaseFieldCell.ParentElement = this._trComplyWithMinimalPurchaseRow;
                // The field cell holds three children in order: the Yes span, the No span and a
                // help-text span. At most one of Yes and No is visible at a time, because their
                // delegates test opposite values of the same flag.
                this._tdComplyWithMinimalPurchaseFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeComplyWithMinimalPurchaseFieldTrueElement();
                this._tdComplyWithMinimalPurchaseFieldCell.ChildElements.Add(this._spnComplyWithMinimalPurchaseFieldTrue);
                InitializeComplyWithMinimalPurchaseFieldFalseElement();
                this._tdComplyWithMinimalPurchaseFieldCell.ChildElements.Add(this._spnComplyWithMinimalPurchaseFieldFalse);
                InitializeComplyWithMinimalPurchaseHelpTextSpanElement();
                this._tdComplyWithMinimalPurchaseFieldCell.ChildElements.Add(this._spnComplyWithMinimalPurchaseHelpTextSpan);
            }
        }
        /// <summary>
        /// Initializes the 'ComplyWithMinimalPurchaseFieldTrue' element.
        /// </summary>
        public virtual void InitializeComplyWithMinimalPurchaseFieldTrueElement() {
            if (_spnComplyWithMinimalPurchaseFieldTrue == null) {
                // One wrapper instance is shared by HelpText, Title and Text of the Yes span.
                var sentenceSpnComplyWithMinimalPurchaseFieldTrue = new StringValueWrapper("Yes");
                this._spnComplyWithMinimalPurchaseFieldTrue = new MVCViewSpan("Community.Tendering.ContractDetailView.spnComplyWithMinimalPurchaseFieldTrue");
                this._spnComplyWithMinimalPurchaseFieldTrue.Controller = this;
                this._spnComplyWithMinimalPurchaseFieldTrue.Id = "spnComplyWithMinimalPurchaseFieldTrue";
                this._spnComplyWithMinimalPurchaseFieldTrue.CssClass = "DisplayInlineBlock";
                // Both Yes and No spans are inline blocks 20% wide, laid out the same whichever
                // one shows.
                this._spnComplyWithMinimalPurchaseFieldTrue.Width = new Unit("20%");
                // Visible only when the flag has a value and its inner Value.Value is true.
                // Example: flag true shows Yes, flag false hides it, and an unset flag hides it
                // without reading the inner value, because && short-circuits.
                this._spnComplyWithMinimalPurchaseFieldTrue.IsVisible = new DelegateValueWrapper<bool?>(() => {
                    return (Model.ContractDetail.Value.ComplyWithMinimalPurchaseFromSmallProducers.HasValue && Model.ContractDetail.Value.ComplyWithMinimalPurchaseFromSmallProducers.Value.Value);
                });
                this._spnComplyWithMinimalPurchaseFieldTrue.ParentElement = this._tdComplyWithMinimalPurchaseFieldCell;
                this._spnComplyWithMinimalPurchaseFieldTrue.HelpText = sentenceSpnComplyWithMinimalPurchaseFieldTrue;
                this._spnComplyWithMinimalPurchaseFieldTrue.Title = sentenceSpnComplyWithMinimalPurchaseFieldTrue;
                this._spnComplyWithMinimalPurchaseFieldTrue.Text = sentenceSpnComplyWithMinimalPurchaseFieldTrue;
                // As with the label, the sentence values are attached only when Text is a
                // StringFormatValueWrapper.
                if (_spnComplyWithMinimalPurchaseFieldTrue.Text is StringFormatValueWrapper) {
                    var spnComplyWithMinimalPurchaseFieldTrueValues = new List<object>();
                    var value = _spnComplyWithMinimalPurchaseFieldTrue.Text as StringFormatValueWrapper;
                    foreach (var elem in value.Values) {
                        spnComplyWithMinimalPurchaseFieldTrueValues.Add(new { format = string.Empty, replacement = elem.HasValue ? elem.Value : string.Empty });
                    }
                    _spnComplyWithMinimalPurchaseFieldTrue.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(spnComplyWithMinimalPurchaseFieldTrueValues);
                }
            }
        }
        /// <summary>
        /// Initializes the 'ComplyWithMinimalPurchaseFieldFalse' element.
        /// </summary>
        public virtual void InitializeComplyWithMinimalPurchaseFieldFalseElement() {
            if (_spnComplyWithMinimalPurchaseFieldFalse == null) {
                // One wrapper instance is shared by HelpText, Title and Text of the No span.
                var sentenceSpnComplyWithMinimalPurchaseFieldFalse = new StringValueWrapper("No");
                this._spnComplyWithMinimalPurchaseFieldFalse = new MVCViewSpan("Community.Tendering.ContractDetailView.spnComplyWithMinimalPurchaseFieldFalse");
                this._spnComplyWithMinimalPurchaseFieldFalse.Controller = this;
                this._spnComplyWithMinimalPurchaseFieldFalse.Id = "spnComplyWithMinimalPurchaseFieldFalse";
                this._spnComplyWithMinimalPurchaseFieldFalse.CssClass = "DisplayInlineBlock";
                this._spnComplyWithMinimalPurchaseFieldFalse.Width = new Unit("20%");
                // The mirror of the Yes delegate: the inner value is negated, so No shows only for
                // a flag that is set and false. An unset flag hides both spans, leaving only the
                // help-text span in the cell.
                this._spnComplyWithMinimalPurchaseFieldFalse.IsVisible = new DelegateValueWrapper<bool?>(() => {
                    return (Model.ContractDetail.Value.ComplyWithMinimalPurchaseFromSmallProducers.HasValue && !Model.ContractDetail.Value.ComplyWithMinimalPurchaseFromSmallProducers.Value.Value);
                });
                this._spnComplyWithMinimalPurchaseFieldFalse.ParentElement = this._tdComplyWithMinimalPurchaseFieldCell;
                this._spnComplyWithMinimalPurchaseFieldFalse.HelpText = sentenceSpnComplyWithMinimalPurchaseFieldFalse;
                this._spnComplyWithMinimalPurchaseFieldFalse.Title = sentenceSpnComplyWithMinimalPurchaseFieldFalse;
                this._spnComplyWithMinimalPurchaseFieldFalse.Text = sentenceSpnComplyWithMinimalPurchaseFieldFalse;
                // The same sentence-values block as the other spans; for a non-format wrapper the
                // attribute is never written.
                if (_spnComplyWithMinimalPurchaseFieldFalse.Text is StringFormatValueWrapper) {
                    var spnComplyWithMinimalPurchaseFieldFalseValues = new List<object>();
                    var value = _spnComplyWithMinimalPurchaseFieldFalse.Text as StringFormatValueWrapper;
                    foreach (var elem in value.Values) {
                        spnComplyWithMinimalPurchaseFieldFalseValues.Add(new { format = string.Empty, replacement = elem.HasValue ? elem.Value : string.Empty });
                    }
                    _spnComplyWithMinimalPurchaseFieldFalse.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(spnComplyWithMinimalPurchaseFieldFalseValues);
                }
            }
        }
    }
}
