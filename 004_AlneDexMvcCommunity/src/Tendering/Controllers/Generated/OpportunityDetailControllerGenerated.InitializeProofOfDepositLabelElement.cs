/*
 * Lazily builds the view elements for two rows of a financial settings table: the proof-of-deposit
 * row's label, Yes/No field cell and validation cell, and the whole define-payment-plan row. Each
 * Initialize method returns at once if its backing field is already set, so repeated calls reuse
 * one element per field. Containers assign their own field first and then call each child's
 * initializer before adding that child, so every child can read its parent from a field that is
 * already set. Visibility is given as delegates that read the controller's Model each time they
 * are evaluated, not when the element is built.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Commands;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Constants;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ModelFactories;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Fields;
using Fenlalio.CommonLibrary.Parameters;
using Fenlalio.CommonLibrary.Resources;
using Fenlalio.CommonLibrary.Services.Contracts;
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated {
    public abstract partial class OpportunityDetailControllerGenerated : CommunityControllerBase<global::AlneDex.Mvc.Community.Tendering.Models.OpportunityDetailModel> {

        /// <summary>
        /// Creates the "Proof of the deposit?" label once; ParentElement is whatever
        /// _tdProofOfDepositLabelCell holds at this moment, so that cell should be created before
        /// this runs.
        /// </summary>
        public virtual void InitializeProofOfDepositLabelElement() {
            if ((this._lblProofOfDepositLabel == null)) {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same sentence.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper sentenceSourceValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Proof of the deposit?");
                this._lblProofOfDepositLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Tendering.OpportunityDetail.lblProofOfDepositLabel") {
                        Controller = this,
                        Id = "lblProofOfDepositLabel",
                        ParentElement = this._tdProofOfDepositLabelCell,
                        HelpText = sentenceSourceValueWrapper,
                        Title = sentenceSourceValueWrapper,
                        Text = sentenceSourceValueWrapper};
                // The JSON attribute is added only when Text is a StringFormatValueWrapper; a
                // plain sentence gets no data-sentencevalues attribute.
                if ((this._lblProofOfDepositLabel.Text is global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                    var sentenceFormattingParameters = new List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper _stringFormatValueWrapper = (this._lblProofOfDepositLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> strLabelParameter in _stringFormatValueWrapper.Values) {
                        // Each format value becomes an entry with an empty source and its value,
                        // or an empty string when it has none; for values "5" and one without a
                        // value this gives [{source:"",value:"5"},{source:"",value:""}].
                        sentenceFormattingParameters.Add(new {
                                source = string.Empty, 
                                value = (strLabelParameter.HasValue ? strLabelParameter.Value : string.Empty)});
                    }
                    // The list is serialized with the HTML-attribute helper and stored under
                    // data-sentencevalues, in the same order as the wrapper's Values.
                    this._lblProofOfDepositLabel.Attributes["data-sentencevalues"] = global::Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceFormattingParameters);
                }
            }
        }

        /// <summary>
        /// Builds the proof-of-deposit field cell, spanning 4 columns, that holds the Yes and No
        /// spans; at most one of them is visible at a time.
        /// </summary>
        public virtual void InitializeProofOfDepositFieldCellElement() {
            if ((this._tdProofOfDepositFieldCell == null)) {
                // The field is assigned before the child initializers run, because they read
                // _tdProofOfDepositFieldCell as their ParentElement.
                this._tdProofOfDepositFieldCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() {
                        Controller = this,
                        Id = "tdProofOfDepositFieldCell",
                        CssClass = "Field",
                        ParentElement = this._trProofOfDepositRow,
                        ColumnSpan = new IntValueWrapper(4)};
                // A fresh child collection is created only on first build, so children are never
                // added twice.
                this._tdProofOfDepositFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each initializer runs just before its Add, since the span field stays null until
                // it is initialized; the Yes span is added before the No span.
                InitializeProofOfDepositFieldTrueElement();
                this._tdProofOfDepositFieldCell.ChildElements.Add(this._spnProofOfDepositFieldTrue);
                InitializeProofOfDepositFieldFalseElement();
                this._tdProofOfDepositFieldCell.ChildElements.Add(this._spnProofOfDepositFieldFalse);
                this._tdProofOfDepositFieldCell.ColumnSpan = new IntValueWrapper(4);
            }
        }

        /// <summary>
        /// Creates the "Yes" span for proof of deposit, parented to the field cell and shown only
        /// when the notice's setting is true.
        /// </summary>
        public virtual void InitializeProofOfDepositFieldTrueElement() {
            if ((this._spnProofOfDepositFieldTrue == null)) {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper sentenceSourceValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Yes");
                this._spnProofOfDepositFieldTrue = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Tendering.OpportunityDetail.spnProofOfDepositFieldTrue") {
                        Controller = this,
                        Id = "spnProofOfDepositFieldTrue",
                        IsVisible = new DelegateValueWrapper<bool?>(delegate() {
                            // Evaluated on each visibility check: true only when the
                            // ProofOfDeposit wrapper has a value and that value is true, so an
                            // unset setting hides this span.
                            return (base.Model.CurrentNotice.Value.FinancialSettings.Value.ProofOfDeposit.HasValue
                                && base.Model.CurrentNotice.Value.FinancialSettings.Value.ProofOfDeposit.Value.Value);
                        }),
                        ParentElement = this._tdProofOfDepositFieldCell,
                        HelpText = sentenceSourceValueWrapper,
                        Title = sentenceSourceValueWrapper,
                        Text = sentenceSourceValueWrapper};
                if ((this._spnProofOfDepositFieldTrue.Text is global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                    var sentenceFormattingParameters = new List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper _stringFormatValueWrapper = (this._spnProofOfDepositFieldTrue.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> strLabelParameter in _stringFormatValueWrapper.Values) {
                        sentenceFormattingParameters.Add(new {
                                source = string.Empty, 
                                value = (strLabelParameter.HasValue ? strLabelParameter.Value : string.Empty)});
                    }
                    this._spnProofOfDepositFieldTrue.Attributes["data-sentencevalues"] = global::Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceFormattingParameters);
                }
            }
        }

        /// <summary>
        /// Creates the "No" span, which mirrors the Yes span with the opposite visibility test.
        /// </summary>
        public virtual void InitializeProofOfDepositFieldFalseElement() {
            if ((this._spnProofOfDepositFieldFalse == null)) {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper sentenceSourceValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("No");
                this._spnProofOfDepositFieldFalse = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Tendering.OpportunityDetail.spnProofOfDepositFieldFalse") {
                        Controller = this,
                        Id = "spnProofOfDepositFieldFalse",
                        IsVisible = new DelegateValueWrapper<bool?>(delegate() {
                            // True only when ProofOfDeposit has a value and it is false; with no
                            // value both this and the Yes span are hidden, so the cell shows
                            // nothing.
                            return (base.Model.CurrentNotice.Value.FinancialSettings.Value.ProofOfDeposit.HasValue
                                && !base.Model.CurrentNotice.Value.FinancialSettings.Value.ProofOfDeposit.Value.Value);
                        }),
                        ParentElement = this._tdProofOfDepositFieldCell,
                        HelpText = sentenceSourceValueWrapper,
                        Title = sentenceSourceValueWrapper,
                        Text = sentenceSourceValueWrapper};
                if ((this._spnProofOfDepositFieldFalse.Text is global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                    var sentenceFormattingParameters = new List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper _stringFormatValueWrapper = (this._spnProofOfDepositFieldFalse.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> strLabelParameter in _stringFormatValueWrapper.Values) {
                        sentenceFormattingParameters.Add(new {
                                source = string.Empty, 
                                value = (strLabelParameter.HasValue ? strLabelParameter.Value : string.Empty)});
                    }
                    this._spnProofOfDepositFieldFalse.Attributes["data-sentencevalues"] = global::Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceFormattingParameters);
                }
            }
        }

        /// <summary>
        /// Creates the empty third cell of the proof-of-deposit row with the "Validation" class; it
        /// has no children and is parented to _trProofOfDepositRow as it stands when this runs.
        /// </summary>
        public virtual void InitializeProofOfDepositRowCell3Element() {
            if ((this._trProofOfDepositRowTdCell3 == null)) {
                this._trProofOfDepositRowTdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() {
                        Controller = this, 
                        Id = "trProofOfDepositRow_tdCell3", 
                        CssClass = "Validation", 
                        ParentElement = this._trProofOfDepositRow};
            }
        }

        /// <summary>
        /// Builds the define-payment-plan row under _tblFinancialSettingsTable, together with its
        /// three cells, the first time it is called.
        /// </summary>
        public virtual void InitializeDefinePaymentPlanRowElement() {
            if ((this._trDefinePaymentPlanRow == null)) {
                this._trDefinePaymentPlanRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow() {
                        Controller = this, 
                        Id = "trDefinePaymentPlanRow", 
                        IsVisible = new DelegateValueWrapper<bool?>(delegate() {
                            // Read from the Model on each evaluation, so the row's visibility
                            // follows IsDefinePaymentPlanVisible at render time rather than at
                            // build time.
                            return base.Model.IsDefinePaymentPlanVisible.Value.Value;
                        }), 
                        ParentElement = this._tblFinancialSettingsTable};
                // The row field is set before the cell initializers run, so each cell picks up
                // this row as its ParentElement.
                this._trDefinePaymentPlanRow.Cells = new MVCViewTableCellCollection();
                // Cells are added in column order (label, field, validation), and each initializer
                // is called right before its Add so the added field is not null.
                InitializeDefinePaymentPlanLabelCellElement();
                this._trDefinePaymentPlanRow.Cells.Add(this._tdDefinePaymentPlanLabelCell);
                InitializeDefinePaymentPlanFieldCellElement();
                this._trDefinePaymentPlanRow.Cells.Add(this._tdDefinePaymentPlanFieldCell);
                InitializeDefinePaymentPlanRowCell3Element();
                this._trDefinePaymentPlanRow.Cells.Add(this._trDefinePaymentPlanRowTdCell3);
            }
        }

        /// <summary>
        /// Builds the "Label" cell once and fills it with the payment-plan label.
        /// </summary>
        public virtual void InitializeDefinePaymentPlanLabelCellElement() {
            if ((this._tdDefinePaymentPlanLabelCell == null)) {
                this._tdDefinePaymentPlanLabelCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() {
                        Controller = this,
                        Id = "tdDefinePaymentPlanLabelCell",
                        CssClass = "Label",
                        ParentElement = this._trDefinePaymentPlanRow};
                // The cell is assigned above before InitializeDefinePaymentPlanLabelElement runs,
                // which lets the label take this cell as its parent.
                this._tdDefinePaymentPlanLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeDefinePaymentPlanLabelElement();
                this._tdDefinePaymentPlanLabelCell.ChildElements.Add(this._lblDefinePaymentPlanLabel);
            }
        }

        /// <summary>
        /// Creates the "Define Payment Plan?" label once, with one shared wrapper for help text,
        /// title and text, in the same way as the proof-of-deposit label.
        /// </summary>
        public virtual void InitializeDefinePaymentPlanLabelElement() {
            if ((this._lblDefinePaymentPlanLabel == null)) {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper sentenceSourceValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Define Payment Plan?");
                this._lblDefinePaymentPlanLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Tendering.OpportunityDetail.lblDefinePaymentPlanLabel") {
                        Controller = this,
                        Id = "lblDefinePaymentPlanLabel",
                        ParentElement = this._tdDefinePaymentPlanLabelCell,
                        HelpText = sentenceSourceValueWrapper,
                        Title = sentenceSourceValueWrapper,
                        Text = sentenceSourceValueWrapper};
                // As with the other labels, sentence parameters are serialized to
                // data-sentencevalues only when Text is a StringFormatValueWrapper, using empty
                // strings for values that are missing.
                if ((this._lblDefinePaymentPlanLabel.Text is global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                    var sentenceFormattingParameters = new List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper _stringFormatValueWrapper = (this._lblDefinePaymentPlanLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> strLabelParameter in _stringFormatValueWrapper.Values) {
                        sentenceFormattingParameters.Add(new {
                                source = string.Empty, 
                                value = (strLabelParameter.HasValue ? strLabelParameter.Value : string.Empty)});
                    }
                    this._lblDefinePaymentPlanLabel.Attributes["data-sentencevalues"] = global::Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceFormattingParameters);
                }
            }
        }

        /// <summary>
        /// Builds the payment-plan field cell, spanning 4 columns, which holds the Yes/No spans
        /// driven by FinancialSettings.DefinePaymentPlan.
        /// </summary>
        public virtual void InitializeDefinePaymentPlanFieldCellElement() {
            if ((this._tdDefinePaymentPlanFieldCell == null)) {
                this._tdDefinePaymentPlanFieldCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() {
                        Controller = this,
                        Id = "tdDefinePaymentPlanFieldCell",
                        CssClass = "Field",
                        ParentElement = this._trDefinePaymentPlanRow,
                        ColumnSpan = new IntValueWrapper(4)};
                // The Yes span is initialized and added first, then the No span; each initializer
                // reads this cell's field as its parent, so the field must be set first, as it is
                // above.
                this._tdDefinePaymentPlanFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeDefinePaymentPlanFieldTrueElement();
                this._tdDefinePaymentPlanFieldCell.ChildElements.Add(this._spnDefinePaymentPlanFieldTrue);
                InitializeDefinePaymentPlanFieldFalseElement();
                this._tdDefinePaymentPlanFieldCell.ChildElements.Add(this._spnDefinePaymentPlanFieldFalse);
                this._tdDefinePaymentPlanFieldCell.ColumnSpan = new IntValueWrapper(4);
            }
        }

        /// <summary>
        /// Creates the "Yes" span for the payment plan, visible only when DefinePaymentPlan is set
        /// and true.
        /// </summary>
        public virtual void InitializeDefinePaymentPlanFieldTrueElement() {
            if ((this._spnDefinePaymentPlanFieldTrue == null)) {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper sentenceSourceValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Yes");
                this._spnDefinePaymentPlanFieldTrue = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Tendering.OpportunityDetail.spnDefinePaymentPlanFieldTrue") {
                        Controller = this,
                        Id = "spnDefinePaymentPlanFieldTrue",
                        IsVisible = new DelegateValueWrapper<bool?>(delegate() {
                            // Evaluated each time visibility is checked: an unset
                            // DefinePaymentPlan makes this false, so this span stays hidden until
                            // the notice has a value.
                            return (base.Model.CurrentNotice.Value.FinancialSettings.Value.DefinePaymentPlan.HasValue
                                && base.Model.CurrentNotice.Value.FinancialSettings.Value.DefinePaymentPlan.Value.Value);
                        }),
                        ParentElement = this._tdDefinePaymentPlanFieldCell,
                        HelpText = sentenceSourceValueWrapper,
                        Title = sentenceSourceValueWrapper,
                        Text = sentenceSourceValueWrapper};
                // Builds the data-sentencevalues JSON the same way as the other spans, with one
                // {source, value} entry per format value and an empty value for any without one.
                if ((this._spnDefinePaymentPlanFieldTrue.Text is global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                    var sentenceFormattingParameters = new List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper _stringFormatValueWrapper = (this._spnDefinePaymentPlanFieldTrue.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> strLabelParameter in _stringFormatValueWrapper.Values) {
                        sentenceFormattingParameters.Add(new {
                                source = string.Empty, 
                                value = (strLabelParameter.HasValue ? strLabelParameter.Value : string.Empty)});
                    }
                    this._spnDefinePaymentPlanFieldTrue.Attributes["data-sentencevalues"] = global::Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceFormattingParameters);
                }
            }
        }
    }
}
