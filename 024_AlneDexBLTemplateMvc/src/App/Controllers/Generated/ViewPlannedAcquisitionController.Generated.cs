/*
 * Builds the two cells of row 8 in the general-info table of the planned-acquisition view, which
 * show the label "Expected value in actual budget: " and the value itself. Each Initialize method
 * creates its element only while the backing field is still null, then links it into the tree: the
 * parent is set on the child when it is created, and the child is added to the parent's
 * ChildElements. The cell initializers call the initializers of their children first and then add
 * them, so a child always exists before it is added. Every value, visibility check and bound is
 * read from the current annual purchasing plan on Model, so the plan must be loaded before these
 * methods run.
 */
namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated {
    
    
    public abstract partial class ViewPlannedAcquisitionControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.App.Models.ViewPlannedAcquisitionModel> {
        
        /// <summary>
        /// Parent row of both cells; the methods here only read it, so it must be assigned before
        /// either cell initializer runs, otherwise each cell gets a null ParentElement.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow8;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow8TdCell1;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblExpectedValueInActualBudgetLabel;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow8TdCell2;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewCurrencyBox _cbxExpectedValueInActualBudget;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnExpectedValueInActualBudgetNull;
        
        /// <summary>
        /// Third child of the value cell, added after the "-" span; only its field and its Add call
        /// appear here.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnExpectedValueInActualBudgetCurrency;
        
        /// <summary>
        /// Lazy build of the label cell; a second call does nothing, so its label is never added
        /// twice.
        /// </summary>
        public virtual void InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow8Cell1Element() {
            if ((this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow8TdCell1 == null)) {
                this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow8TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {
                        Controller = this,
                        Id = "fdsAcquisitionsGeneralInfoFieldSet_tblGeneralTable_trRow8_tdCell1",
                        CssClass = "Label",
                        ParentElement = this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow8,
                        ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()};
                // The label is created before the Add so the field is non-null when added; if the
                // label was built earlier on its own, this call is a no-op and the label keeps the
                // null parent it got then.
                this.InitializeExpectedValueInActualBudgetLabelElement();
                this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow8TdCell1.ChildElements.Add(this._lblExpectedValueInActualBudgetLabel);
            }
        }
        
        /// <summary>
        /// Creates the caption label with the view-scoped key given to its constructor, reusing an
        /// existing label if one is already set.
        /// </summary>
        public virtual void InitializeExpectedValueInActualBudgetLabelElement() {
            if ((this._lblExpectedValueInActualBudgetLabel == null)) {
                // One wrapper is shared by HelpText, Title and Text, so all three show the same
                // caption.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _ValueWrapper5 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Expected value in actual budget: ");
                this._lblExpectedValueInActualBudgetLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.App.ViewPlannedAcquisition.lblExpectedValueInActualBudgetLabel") {
                        Controller = this,
                        Id = "lblExpectedValueInActualBudgetLabel",
                        ParentElement = this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow8TdCell1,
                        HelpText = _ValueWrapper5,
                        Title = _ValueWrapper5,
                        Text = _ValueWrapper5};
                // Runs only when Text is a StringFormatValueWrapper; it collects one entry per
                // format value, with value left empty and sentenceValue taken from the wrapped
                // value or empty when it has none.
                if ((this._lblExpectedValueInActualBudgetLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                    System.Collections.Generic.List<object> _replacementValues = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper _format = (this._lblExpectedValueInActualBudgetLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> _value in _format.Values) {
                        _replacementValues.Add(new {
                                    value = string.Empty,
                                    sentenceValue = ((_value.HasValue ? _value.Value : string.Empty))});
                    }
                    // For format values "A" and one without a value, the attribute holds the
                    // serialized list [{value:"", sentenceValue:"A"}, {value:"",
                    // sentenceValue:""}].
                    this._lblExpectedValueInActualBudgetLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(_replacementValues);
                }
            }
        }
        
        /// <summary>
        /// Lazy build of the value cell; unlike the label cell it uses the CssClass "Field" and
        /// holds three children.
        /// </summary>
        public virtual void InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow8Cell2Element() {
            if ((this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow8TdCell2 == null)) {
                this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow8TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {
                        Controller = this,
                        Id = "fdsAcquisitionsGeneralInfoFieldSet_tblGeneralTable_trRow8_tdCell2",
                        CssClass = "Field",
                        ParentElement = this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow8,
                        ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()};
                // Children are created and added in a fixed order: currency box, "-" span,
                // currency span.
                this.InitializeExpectedValueInActualBudgetElement();
                this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow8TdCell2.ChildElements.Add(this._cbxExpectedValueInActualBudget);
                this.InitializeExpectedValueInActualBudgetNullElement();
                this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow8TdCell2.ChildElements.Add(this._spnExpectedValueInActualBudgetNull);
                this.InitializeExpectedValueInActualBudgetCurrencyElement();
                this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow8TdCell2.ChildElements.Add(this._spnExpectedValueInActualBudgetCurrency);
            }
        }
        
        /// <summary>
        /// Creates a read-only currency box bound to the plan's ExpectedValueActualBudget node,
        /// copying its bounds, decimal digits and node identifier when they apply.
        /// </summary>
        public virtual void InitializeExpectedValueInActualBudgetElement() {
            if ((this._cbxExpectedValueInActualBudget == null)) {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _ValueWrapper6 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                this._cbxExpectedValueInActualBudget = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewCurrencyBox("BusinessLine.App.ViewPlannedAcquisition.cbxExpectedValueInActualBudget") {
                        Controller = this,
                        Id = "cbxExpectedValueInActualBudget",
                        Name = "cbxExpectedValueInActualBudget",
                        ValueNode = () => {
                                    return this.Model.CurrentAnnualPurchasingPlanNA.Value.ExpectedValueActualBudget;
                                },
                        CssClass = "AlignRight Width190",
                        IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => {
                                    return (this.Model.CurrentAnnualPurchasingPlanNA.Value.ExpectedValueActualBudget.HasValue);
                                }),
                        IsEnabled = false,
                        ParentElement = this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow8TdCell2,
                        HelpText = _ValueWrapper6,
                        Title = _ValueWrapper6};
                this._cbxExpectedValueInActualBudget.Value = this.Model.CurrentAnnualPurchasingPlanNA.Value.ExpectedValueActualBudget;
                if ((this.Model.CurrentAnnualPurchasingPlanNA.Value.ExpectedValueActualBudget != null)) {
                    // Minimum and maximum are copied only when the node exists and the bound has a
                    // value; otherwise the box keeps its own defaults for that bound.
                    if (((this.Model.CurrentAnnualPurchasingPlanNA.Value.ExpectedValueActualBudget.MinValue != null) 
                                && this.Model.CurrentAnnualPurchasingPlanNA.Value.ExpectedValueActualBudget.MinValue.HasValue)) {
                        this._cbxExpectedValueInActualBudget.MinValue = this.Model.CurrentAnnualPurchasingPlanNA.Value.ExpectedValueActualBudget.MinValue;
                    }
                }
                if ((this.Model.CurrentAnnualPurchasingPlanNA.Value.ExpectedValueActualBudget != null)) {
                    if (((this.Model.CurrentAnnualPurchasingPlanNA.Value.ExpectedValueActualBudget.MaxValue != null) 
                                && this.Model.CurrentAnnualPurchasingPlanNA.Value.ExpectedValueActualBudget.MaxValue.HasValue)) {
                        this._cbxExpectedValueInActualBudget.MaxValue = this.Model.CurrentAnnualPurchasingPlanNA.Value.ExpectedValueActualBudget.MaxValue;
                    }
                }
                // Decimal places come from CurrentAnnualPurchasingPlan, not the NA member used for
                // the value, and FixedDecimalDigits forces that exact count, e.g. 2 places shows 5
                // as 5.00.
                this._cbxExpectedValueInActualBudget.DecimalDigits = this.Model.CurrentAnnualPurchasingPlan.Value.DecimalPlaces;
                this._cbxExpectedValueInActualBudget.FixedDecimalDigits = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(true);
                // The node identifier is set only when the plan is present, the node is non-null
                // and the node reports itself enabled; the identifier takes the box's Id and Name
                // string.
                if ((((this.Model.CurrentAnnualPurchasingPlanNA.HasValue && (this.Model.CurrentAnnualPurchasingPlanNA.Value.ExpectedValueActualBudget != null)) 
                            && (this.Model.CurrentAnnualPurchasingPlanNA.Value.ExpectedValueActualBudget.IsEnabled == true)))) {
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier _subNodeId_ = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentAnnualPurchasingPlanNA.Value.ExpectedValueActualBudget);
                    _subNodeId_.Name = "cbxExpectedValueInActualBudget";
                    this.Model.CurrentAnnualPurchasingPlanNA.Value.ExpectedValueActualBudget.NodeId = _subNodeId_;
                }
            }
        }
        
        /// <summary>
        /// Creates the placeholder span that shows "-" in the value cell; its help text, title and
        /// text share one wrapper.
        /// </summary>
        public virtual void InitializeExpectedValueInActualBudgetNullElement() {
            if ((this._spnExpectedValueInActualBudgetNull == null)) {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _ValueWrapper7 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("-");
                this._spnExpectedValueInActualBudgetNull = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.App.ViewPlannedAcquisition.spnExpectedValueInActualBudgetNull") {
                        Controller = this,
                        Id = "spnExpectedValueInActualBudgetNull",
                        IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => {
                                    // Visible when the budget has no value or the plan's currency
                                    // code is null; with a value but no currency code, both this
                                    // span and the currency box are visible.
                                    return (((!this.Model.CurrentAnnualPurchasingPlanNA.Value.ExpectedValueActualBudget.HasValue || (this.Model.CurrentAnnualPurchasingPlan.Value.CurrencyCode.Value == null)) 
                                                    == true));
                                }),
                        ParentElement = this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow8TdCell2,
                        HelpText = _ValueWrapper7,
                        Title = _ValueWrapper7,
                        Text = _ValueWrapper7};
                // The same sentence-values step as for the caption label, writing
                // data-sentencevalues only when the span's text is a format wrapper.
                if ((this._spnExpectedValueInActualBudgetNull.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                    System.Collections.Generic.List<object> _replacementValues1 = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper _format1 = (this._spnExpectedValueInActualBudgetNull.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> _value1 in _format1.Values) {
                        _replacementValues1.Add(new {
                                    value = string.Empty,
                                    sentenceValue = ((_value1.HasValue ? _value1.Value : string.Empty))});
                    }
                    this._spnExpectedValueInActualBudgetNull.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(_replacementValues1);
                }
            }
        }
    }
}
