/*
 * Builds, on demand, view elements of the company feedback review form: the table rows for the
 * procurement contract reference and due date, their cells, and the spans and labels inside them,
 * plus the procedure reference span and its row's third cell. Each Initialize method creates its
 * element only while its backing field is null, so later calls reuse the first instance. A row
 * method assigns its own field first, then calls its cell initializers and adds their fields in
 * order; cell methods do the same for their children, so each child's ParentElement refers to an
 * already built parent. Visibility and text of the data-bound spans come from Model.Feedback,
 * through lambdas or at build time.
 */
using AlneDex.Mvc.Community.Directory.Models;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Web.Security;
using System.Web.Mvc.Filters;
using System.Web;
using System.IO;
using Fenlalio.CommonLibrary.Text;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Validation;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Diagnostics;
using Fenlalio.CommonLibrary.TreeModel;
using Fenlalio.CommonLibrary.Models;
using Fenlalio.CommonLibrary.MvcLib.Classes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Responses;
using Fenlalio.CommonLibrary.MvcLib.Models.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Wrappers;
using Fenlalio.CommonLibrary.MvcLib.ViewEngines;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Documents;
using Fenlalio.CommonLibrary.MvcLib.Navigation;
using Fenlalio.CommonLibrary.MvcLib.Routing;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.Translations;
using Fenlalio.CommonLibrary.Data;
using Fenlalio.CommonLibrary.Data.Expressions;
using Fenlalio.CommonLibrary.MetaModels;
using AlneDex.Services.Community.Contracts.Directory;
using AlneDex.Services.Community.Contracts;
using Newtonsoft.Json;
using Fenlalio.Translator.Mvc.Extensions;
using Fenlalio.CommonLibrary.Security;

namespace AlneDex.Mvc.Community.Directory.Controllers.Generated {
    /// <summary>
    /// This class was generated and defines the base class for CompanyFeedbackReviewController.
    /// </summary>
    public abstract partial class CompanyFeedbackReviewControllerGenerated : CommunityControllerBase<CompanyFeedbackReviewModel> {
        
        #region Initialization
        
        /// <summary>
        /// Initializes the element spnProcedureReferenceSpan.
        /// </summary>
        public virtual void InitializeProcedureReferenceRowCell2ProcedureReferenceSpanElement() {
            // The null check makes this method idempotent: once the span exists, later calls, such
            // as those made again by the cell initializer, leave it and its Text unchanged.
            if (_trProcedureReferenceRowTdCell2SpnProcedureReferenceSpan == null) {
                CompanyFeedbackReviewControllerGenerated owner = this;
                // The null constructor argument marks this span as data-bound, in contrast with
                // the fixed-text spans below that pass a dotted key string; its ParentElement is
                // read now, so the cell field must be assigned before this runs.
                this._trProcedureReferenceRowTdCell2SpnProcedureReferenceSpan = new MVCViewSpan(null) {
                        Controller = this,
                        Id = "trProcedureReferenceRow_tdCell2_spnProcedureReferenceSpan",
                        IsVisible = new DelegateValueWrapper<bool?>(() => Model.Feedback.Value.ProcedureRequestReference.HasValue),
                        ParentElement = _trProcedureReferenceRowTdCell2};
                // Text is read from the model once, at build time, and becomes null when Feedback
                // has no value or has no procedure request reference; the IsVisible lambda, by
                // contrast, reads the model each time the wrapper evaluates it.
                _trProcedureReferenceRowTdCell2SpnProcedureReferenceSpan.Text = (Model.Feedback.HasValue && Model.Feedback.Value.ProcedureRequestReference.HasValue ? Model.Feedback.Value.ProcedureRequestReference : null);
                // spanned values
                if (_trProcedureReferenceRowTdCell2SpnProcedureReferenceSpan.Text is StringFormatValueWrapper) {
                    // Only a string format wrapper has a Values list, so this block runs just for
                    // that Text type and leaves the attribute unset otherwise, including when Text
                    // is null.
                    var values = new List<object>();
                    var sw = _trProcedureReferenceRowTdCell2SpnProcedureReferenceSpan.Text as StringFormatValueWrapper;
                    foreach (var sv in sw.Values) {
                        // Each entry gets an empty Key, and a value without HasValue becomes an
                        // empty string, so a format with two values where only the first is set
                        // yields two entries: the first value, then an empty string.
                        values.Add(new { Key = string.Empty, Value = ((IValueWrapper)sv).HasValue ? sv.Value : string.Empty });
                    }
                    // The list is serialized by JsonHelper for use as an HTML attribute, so the
                    // page can see the individual values of the formatted sentence.
                    _trProcedureReferenceRowTdCell2SpnProcedureReferenceSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
            }
        }
        
        /// <summary>
        /// Initializes the element tdCell3.
        /// </summary>
        public virtual void InitializeProcedureReferenceRowCell3Element() {
            // This third cell of the procedure reference row holds no children; it only gets the
            // Validation CSS class.
            if (_trProcedureReferenceRowTdCell3 == null) {
                _trProcedureReferenceRowTdCell3 = new MVCViewTableCell(null) {
                        Controller = this,
                        Id = "trProcedureReferenceRow_tdCell3",
                        CssClass = "Validation",
                        ParentElement = _trProcedureReferenceRow};
            }
        }
        
        /// <summary>
        /// Initializes the element ProcurementContractReference.
        /// </summary>
        public virtual void InitializeProcurementContractReferenceRowElement() {
            // Creating the row, its three cells and their children is skipped entirely once the
            // row field is set, so children are never added twice.
            if (_trProcurementContractReferenceRow == null) {
                CompanyFeedbackReviewControllerGenerated owner = this;
                // The row is shown only when the feedback has a Type; like the other IsVisible
                // lambdas here, it reads Model.Feedback.Value when it is evaluated, not when the
                // row is built.
                this._trProcurementContractReferenceRow = new MVCViewTableRow(null) {
                        Controller = this,
                        Id = "trProcurementContractReferenceRow",
                        IsVisible = new DelegateValueWrapper<bool?>(() => Model.Feedback.Value.Type.HasValue),
                        ParentElement = _fdsFormFieldSetP2GenTblFormTable};
                // The cell collection is created before any cell initializer runs, and the order
                // of the Add calls below fixes the column order: label, field, then validation.
                _trProcurementContractReferenceRow.Cells = new MVCViewTableCellCollection();
                // InitializeTdCell1._
                this.InitializeProcurementContractReferenceRowCell1Element();
                // The cell field is added right after its initializer, which relies on that
                // initializer having set it; if the cell already existed, the same instance is
                // added to this new collection.
                _trProcurementContractReferenceRow.Cells.Add(_trProcurementContractReferenceRowTdCell1);
                // InitializeTdCell2._
                this.InitializeProcurementContractReferenceRowCell2Element();
                _trProcurementContractReferenceRow.Cells.Add(_trProcurementContractReferenceRowTdCell2);
                // InitializeTdValidation._
                this.InitializeProcurementContractReferenceRowValidationElement();
                _trProcurementContractReferenceRow.Cells.Add(_trProcurementContractReferenceRowTdValidation);
            }
        }
        
        /// <summary>
        /// Initializes the element tdCell1.
        /// </summary>
        public virtual void InitializeProcurementContractReferenceRowCell1Element() {
            // The label cell uses the CSS classes Label and VerticalAlignTop, the same as the due
            // date label cell, so both label columns align to the top of their row.
            if (_trProcurementContractReferenceRowTdCell1 == null) {
                _trProcurementContractReferenceRowTdCell1 = new MVCViewTableCell(null) {
                        Controller = this,
                        Id = "trProcurementContractReferenceRow_tdCell1",
                        CssClass = "Label VerticalAlignTop",
                        ParentElement = _trProcurementContractReferenceRow};
                // The child collection must exist before the span is added; the span's initializer
                // reads this cell's field as its parent, which is already set at this point.
                _trProcurementContractReferenceRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // InitializeSpnAssociatedProcurementContractsGen._
                this.InitializeAssociatedProcurementContractsGenElement();
                _trProcurementContractReferenceRowTdCell1.ChildElements.Add(_spnAssociatedProcurementContractsGen);
            }
        }
        
        /// <summary>
        /// Initializes the element spnAssociatedProcurementContractsGen.
        /// </summary>
        public virtual void InitializeAssociatedProcurementContractsGenElement() {
            if (_spnAssociatedProcurementContractsGen == null) {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same string and any change made through one of them shows in the others.
                StringValueWrapper _spanAssociatedProcurementContractsText = new StringValueWrapper("ProcurementContract Reference");
                // The dotted string passed to the constructor follows the same pattern as the
                // other fixed-text elements' keys, made of area, page and element id, while
                // data-bound spans pass null.
                this._spnAssociatedProcurementContractsGen = new MVCViewSpan("Community.Directory.CompanyFeedbackReview.spnAssociatedProcurementContractsGen") {
                        Controller = this,
                        Id = "spnAssociatedProcurementContractsGen",
                        ParentElement = _trProcurementContractReferenceRowTdCell1,
                        HelpText = _spanAssociatedProcurementContractsText,
                        Title = _spanAssociatedProcurementContractsText,
                        Text = _spanAssociatedProcurementContractsText};
                // spanned values
                if (_spnAssociatedProcurementContractsGen.Text is StringFormatValueWrapper) {
                    // Same sentence-values step as for the data-bound spans; it writes the
                    // attribute only if the shared text wrapper is a string format wrapper.
                    var values = new List<object>();
                    var sw = _spnAssociatedProcurementContractsGen.Text as StringFormatValueWrapper;
                    foreach (var sv in sw.Values) {
                        values.Add(new { Key = string.Empty, Value = ((IValueWrapper)sv).HasValue ? sv.Value : string.Empty });
                    }
                    _spnAssociatedProcurementContractsGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
            }
        }
        
        /// <summary>
        /// Initializes the element tdCell2.
        /// </summary>
        public virtual void InitializeProcurementContractReferenceRowCell2Element() {
            // The field cell holds one data-bound span and is styled with the Field class,
            // matching its place as the middle column of the row.
            if (_trProcurementContractReferenceRowTdCell2 == null) {
                _trProcurementContractReferenceRowTdCell2 = new MVCViewTableCell(null) {
                        Controller = this,
                        Id = "trProcurementContractReferenceRow_tdCell2",
                        CssClass = "Field",
                        ParentElement = _trProcurementContractReferenceRow};
                _trProcurementContractReferenceRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // InitializeSpnProcurementContractsSpan._
                this.InitializeProcurementContractReferenceRowCell2ProcurementContractsSpanElement();
                _trProcurementContractReferenceRowTdCell2.ChildElements.Add(_trProcurementContractReferenceRowTdCell2SpnProcurementContractsSpan);
            }
        }
        
        /// <summary>
        /// Initializes the element spnProcurementContractsSpan.
        /// </summary>
        public virtual void InitializeProcurementContractReferenceRowCell2ProcurementContractsSpanElement() {
            // Mirrors the procedure reference span, but reads ProcurementContractReference for
            // both its visibility and its text.
            if (_trProcurementContractReferenceRowTdCell2SpnProcurementContractsSpan == null) {
                CompanyFeedbackReviewControllerGenerated owner = this;
                this._trProcurementContractReferenceRowTdCell2SpnProcurementContractsSpan = new MVCViewSpan(null) {
                        Controller = this,
                        Id = "trProcurementContractReferenceRow_tdCell2_spnProcurementContractsSpan",
                        IsVisible = new DelegateValueWrapper<bool?>(() => Model.Feedback.Value.ProcurementContractReference.HasValue),
                        ParentElement = _trProcurementContractReferenceRowTdCell2};
                // When Feedback has no value or the contract reference is empty, Text is null, and
                // the sentence-values block below is then skipped.
                _trProcurementContractReferenceRowTdCell2SpnProcurementContractsSpan.Text = (Model.Feedback.HasValue && Model.Feedback.Value.ProcurementContractReference.HasValue ? Model.Feedback.Value.ProcurementContractReference : null);
                // spanned values
                if (_trProcurementContractReferenceRowTdCell2SpnProcurementContractsSpan.Text is StringFormatValueWrapper) {
                    var values = new List<object>();
                    var sw = _trProcurementContractReferenceRowTdCell2SpnProcurementContractsSpan.Text as StringFormatValueWrapper;
                    foreach (var sv in sw.Values) {
                        values.Add(new { Key = string.Empty, Value = ((IValueWrapper)sv).HasValue ? sv.Value : string.Empty });
                    }
                    _trProcurementContractReferenceRowTdCell2SpnProcurementContractsSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
            }
        }
        
        /// <summary>
        /// Initializes the element tdValidation.
        /// </summary>
        public virtual void InitializeProcurementContractReferenceRowValidationElement() {
            // The validation cell is created empty; only its CSS class is set, and it is added as
            // the row's last column.
            if (_trProcurementContractReferenceRowTdValidation == null) {
                _trProcurementContractReferenceRowTdValidation = new MVCViewTableCell(null) {
                        Controller = this,
                        Id = "trProcurementContractReferenceRow_tdValidation",
                        CssClass = "Validation",
                        ParentElement = _trProcurementContractReferenceRow};
            }
        }
        
        /// <summary>
        /// Initializes the element DueDate.
        /// </summary>
        public virtual void InitializeDueDateRowElement() {
            // The due date row has the same visibility condition as the procurement contract row,
            // so both are shown together whenever the feedback has a Type.
            if (_trDueDateRow == null) {
                CompanyFeedbackReviewControllerGenerated owner = this;
                this._trDueDateRow = new MVCViewTableRow(null) {
                        Controller = this,
                        Id = "trDueDateRow",
                        IsVisible = new DelegateValueWrapper<bool?>(() => Model.Feedback.Value.Type.HasValue),
                        ParentElement = _fdsFormFieldSetP2GenTblFormTable};
                // Cells are added in the order label, field, third cell; reordering the Add calls
                // would change the column order.
                _trDueDateRow.Cells = new MVCViewTableCellCollection();
                // InitializeTdCell1._
                this.InitializeDueDateRowCell1Element();
                _trDueDateRow.Cells.Add(_trDueDateRowTdCell1);
                // InitializeTdCell2._
                this.InitializeDueDateRowCell2Element();
                _trDueDateRow.Cells.Add(_trDueDateRowTdCell2);
                // InitializeTdCell3._
                this.InitializeDueDateRowCell3Element();
                _trDueDateRow.Cells.Add(_trDueDateRowTdCell3);
            }
        }
        
        /// <summary>
        /// Initializes the element tdCell1.
        /// </summary>
        public virtual void InitializeDueDateRowCell1Element() {
            // Both end date labels go into this one cell; which of them is shown depends on each
            // label's own IsVisible lambda.
            if (_trDueDateRowTdCell1 == null) {
                _trDueDateRowTdCell1 = new MVCViewTableCell(null) {
                        Controller = this,
                        Id = "trDueDateRow_tdCell1",
                        CssClass = "Label VerticalAlignTop",
                        ParentElement = _trDueDateRow};
                _trDueDateRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // InitializeSanctionEndDateLabel._
                this.InitializeSanctionEndDateLabelElement();
                // The sanction label is added before the inability label, which fixes their order
                // within the cell.
                _trDueDateRowTdCell1.ChildElements.Add(_lblSanctionEndDateLabel);
                // InitializeInabilityEndDateLabel._
                this.InitializeInabilityEndDateLabelElement();
                // The inability label follows the same pattern, initialized and then added as the
                // second child of this cell.
                _trDueDateRowTdCell1.ChildElements.Add(_lblInabilityEndDateLabel);
            }
        }
        
        /// <summary>
        /// Initializes the element lblSanctionEndDateLabel.
        /// </summary>
        public virtual void InitializeSanctionEndDateLabelElement() {
            if (_lblSanctionEndDateLabel == null) {
                // As with the contract reference span, one wrapper is shared by HelpText, Title
                // and Text.
                StringValueWrapper _spanSanctionEndDateText = new StringValueWrapper("Sanction Due Date");
                CompanyFeedbackReviewControllerGenerated owner = this;
                // The label is visible only when the feedback type equals Sanction; this lambda
                // reads Type.Value directly, so it relies on the row's own condition that Type has
                // a value. AssociatedElementId ties the label to the element with id dtmbEndDate.
                this._lblSanctionEndDateLabel = new MVCViewLabel("Community.Directory.CompanyFeedbackReview.lblSanctionEndDateLabel") {
                        Controller = this,
                        Id = "lblSanctionEndDateLabel",
                        IsVisible = new DelegateValueWrapper<bool?>(() => Model.Feedback.Value.Type.Value == CompanyFeedbackTypeDataContract.Sanction),
                        ParentElement = _trDueDateRowTdCell1,
                        HelpText = _spanSanctionEndDateText,
                        Title = _spanSanctionEndDateText,
                        Text = _spanSanctionEndDateText,
                        AssociatedElementId = "dtmbEndDate"};
                // spanned values
                if (_lblSanctionEndDateLabel.Text is StringFormatValueWrapper) {
                    // Same sentence-values step as above; for a plain string wrapper that is not a
                    // format wrapper, no attribute is written.
                    var values = new List<object>();
                    var sw = _lblSanctionEndDateLabel.Text as StringFormatValueWrapper;
                    foreach (var sv in sw.Values) {
                        values.Add(new { Key = string.Empty, Value = ((IValueWrapper)sv).HasValue ? sv.Value : string.Empty });
                    }
                    _lblSanctionEndDateLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
            }
        }
        #endregion
    }
}
