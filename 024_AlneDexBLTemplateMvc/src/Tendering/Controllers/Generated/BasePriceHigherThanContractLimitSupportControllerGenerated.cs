/*
 * Builds and serves a modal dialog over a ProcedureEditModel. The dialog warns that a procedure's
 * base price is above a contract limit or above the acquisitions estimated total value, asks
 * whether to proceed, and collects a reason when the user answers yes. InitializeElements builds a
 * fixed element tree through null-guarded Initialize methods, and each parent assigns its own
 * field before calling its children. Lambdas that read the model when evaluated decide which
 * warnings, prompts and reason block are visible. Index and the two postback actions share one
 * pipeline: credit check, before-meta action, an overridable Internal method, after-meta action
 * and credit charge.
 */
#pragma warning disable CA1825 // Avoid unnecessary zero-length array allocations



using System;
using System.Collections.Generic;
using System.Reflection;
using System.Web;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Controllers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Command;
using Fenlalio.CommonLibrary.MvcLib.Grid;
using Fenlalio.CommonLibrary.MvcLib.Application;
using AlneDex.BLTemplate.Mvc.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.ViewElements;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    public abstract class BasePriceHigherThanContractLimitSupportControllerGenerated : BusinessLineSupportControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel> {
        
        /// <summary>
        /// Returned by AreaName, which every postback trigger below copies into its AreaName, so
        /// the yes/no radio, the hidden button and the confirm button all post back to this area.
        /// </summary>
        private const string AREA_NAME = "Tendering";
        
        /// <summary>
        /// Returned by ControllerName for the postback triggers and passed directly to
        /// CreditViewAction after each successful action, so the route and the credit record use
        /// the same name.
        /// </summary>
        private const string CONTROLLER_NAME = "BasePriceHigherThanContractLimitSupport";
        
        /// <summary>
        /// Path of the view that every View(ViewName, Model) call in this class renders, whether
        /// from an Internal method or from the non-Ajax fallback after a failed check.
        /// </summary>
        private const string VIEW_NAME = "~/Areas/Tendering/Views/ProcedureEdit/BasePriceHigherThanContractLimitSupportView.aspx";
        
        /// <summary>
        /// Root of the element tree. It and every element field below stay null until their
        /// Initialize method runs, keep that instance on later calls because of the null guards,
        /// and go back to null only through CleanElements.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        
        protected MVCViewTable _frmMainFormTblmodalContentTable;
        
        protected MVCViewTableRow _frmMainFormTblmodalContentTableTrrow1;
        
        protected MVCViewTableCell _frmMainFormTblmodalContentTableTrrow1Tdcell1;
        
        protected MVCViewDiv _frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning1;
        
        /// <summary>
        /// The three warning texts in the first warning div. The acquisitions span needs
        /// BasePriceHigherThanAquisitionsValue to be true and the other two need it false, so the
        /// acquisitions text never appears together with either contract-limit text.
        /// </summary>
        protected MVCViewSpan _spnBasePriceHigherThanContractLimitSpan;
        
        protected MVCViewSpan _spnBasePriceHigherThanContractLimitMinimaCuantiaSpan;
        
        protected MVCViewSpan _spnBasePriceHigherThanAquisitionsValueSpan;
        
        protected MVCViewDiv _frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2;
        
        protected MVCViewTable _frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTable;
        
        protected MVCViewTableRow _frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTableTrradioButtonTableRow1;
        
        protected MVCViewTableCell _frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTableTrradioButtonTableRow1TdradioCell1;
        
        /// <summary>
        /// Mutually exclusive prompts: the create prompt shows unless PublishAction holds true, and
        /// the publish prompt shows only when it does, so exactly one of them is visible.
        /// </summary>
        protected MVCViewSpan _spnProceedProcedureCreateSpan;
        
        protected MVCViewSpan _spnProceedProcedurePublishSpan;
        
        protected MVCViewTableCell _frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTableTrradioButtonTableRow1TdradioCell2;
        
        /// <summary>
        /// Yes/No radio group bound to BasePriceHigherThanContactLimitProcedurePublishing; clicking
        /// it posts back so the reason block below can appear or disappear.
        /// </summary>
        protected MVCViewRadioButtonGroup _rdbgDefineReasonSupportP2Gen;
        
        /// <summary>
        /// Reason block, shown only when the radio value is true; it holds the reason table with
        /// label, text area and required marker.
        /// </summary>
        protected MVCViewDiv _divWarning3Div;
        
        protected MVCViewTable _divWarning3DivTblmodalContentTableReason;
        
        protected MVCViewTableRow _divWarning3DivTblmodalContentTableReasonTrrow1;
        
        protected MVCViewTableCell _divWarning3DivTblmodalContentTableReasonTrrow1TdCell1;
        
        protected MVCViewLabel _lblProceedProcedurePublishingReasonLabel;
        
        protected MVCViewTableCell _divWarning3DivTblmodalContentTableReasonTrrow1TdCell2;
        
        /// <summary>
        /// Multi-line input bound to BasePriceHigherThanContactLimitReason, the reason the user
        /// gives for proceeding.
        /// </summary>
        protected MVCViewTextArea _txaProceedProcedurePublishingReasonReason;
        
        protected MVCViewTableCell _divWarning3DivTblmodalContentTableReasonTrrow1TdCell3;
        
        protected MVCViewSpan _spnspanRedYear;
        
        protected MVCViewDiv _divBasePriceHigherThanContractLimitButtons;
        
        protected MVCViewButton _btnHiddenGen;
        
        protected MVCViewButton _btnCancelGen;
        
        protected MVCViewButton _btnConfirmBasePriceHigherThanContactLimitButon;
        
        /// <summary>
        /// Cache for BreadCrumbAvailabledScreenCodes; null until the first call fills it.
        /// </summary>
        private List<string> availableScreenCodes;
        
        /// <summary>
        /// The same "BusinessLine" literal is passed as the last argument of every CreditViewAction
        /// call in this class.
        /// </summary>
        public override string ReleaseName {
            get {
                return "BusinessLine";
            }
        }
        
        public override string AreaName {
            get {
                return AREA_NAME;
            }
        }
        
        public override string ControllerName {
            get {
                return CONTROLLER_NAME;
            }
        }
        
        public override string ViewName {
            get {
                return VIEW_NAME;
            }
        }
        
        /// <summary>
        /// This code prefixes the resource keys given to the element constructors below and the
        /// credit key of each action; for Index the credited key becomes
        /// "BusinessLine.Tendering.BasePriceHigherThanContractLimit.BasePriceHigherThanContractLimitSupport.Index".
        /// </summary>
        public override string ScreenCode {
            get {
                return "BusinessLine.Tendering.BasePriceHigherThanContractLimit";
            }
        }
        
        /// <summary>
        /// Builds the list of five screen codes once per controller instance and afterwards returns
        /// that same list object, so a caller that adds or removes entries changes what later calls
        /// see.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes() {
            if ((this.availableScreenCodes == null)) {
                this.availableScreenCodes = new List<string>();
                this.availableScreenCodes.Add("BusinessLine.Tendering.BuyerWorkArea");
                this.availableScreenCodes.Add("BusinessLine.Tendering.BuyerDossierWorkspace");
                this.availableScreenCodes.Add("BusinessLine.Tendering.Marketplace");
                this.availableScreenCodes.Add("Marketplace.Common.WorkArea");
                this.availableScreenCodes.Add("BusinessLine.Tendering.ProcedureEdit");
            }
            return this.availableScreenCodes;
        }
        
        /// <summary>
        /// Creates the form, then builds the whole tree below it through the table initializer. The
        /// ViewData entry is written only on the call that creates the form; a later call finds the
        /// field set and skips both the build and the ViewData write.
        /// </summary>
        public virtual void InitializeMainFormElement() {
            if ((_frmMainForm == null)) {
                _frmMainForm = new MVCViewForm(null);
                _frmMainForm.Controller = this;
                _frmMainForm.Id = "frmMainForm";
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainFormmodalContentTableElement();
                // The child is added only after its initializer returned, so the collection
                // receives the finished table rather than null.
                _frmMainForm.ChildElements.Add(_frmMainFormTblmodalContentTable);
                ViewData["frmMainForm"] = _frmMainForm;
            }
        }
        
        /// <summary>
        /// Outer layout table. Its ParentElement is set from _frmMainForm, which
        /// InitializeMainFormElement assigns before calling this method; calling this method first
        /// would leave ParentElement null.
        /// </summary>
        public virtual void InitializeMainFormmodalContentTableElement() {
            if ((_frmMainFormTblmodalContentTable == null)) {
                _frmMainFormTblmodalContentTable = new MVCViewTable(null);
                _frmMainFormTblmodalContentTable.Controller = this;
                _frmMainFormTblmodalContentTable.Id = "frmMainForm_tblmodalContentTable";
                _frmMainFormTblmodalContentTable.ParentElement = _frmMainForm;
                // Inline style is passed through AddAttributes keyed by a wrapped attribute name,
                // the same mechanism the warning divs below use for their fixed heights.
                _frmMainFormTblmodalContentTable.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("width:100%; margin-top: 10px;");
                _frmMainFormTblmodalContentTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainFormmodalContentTablerow1Element();
                _frmMainFormTblmodalContentTable.ChildElements.Add(_frmMainFormTblmodalContentTableTrrow1);
            }
        }
        
        /// <summary>
        /// The row holds its single cell in a Cells collection rather than ChildElements, which is
        /// the pattern every table row in this class follows.
        /// </summary>
        public virtual void InitializeMainFormmodalContentTablerow1Element() {
            if ((_frmMainFormTblmodalContentTableTrrow1 == null)) {
                _frmMainFormTblmodalContentTableTrrow1 = new MVCViewTableRow(null);
                _frmMainFormTblmodalContentTableTrrow1.Controller = this;
                _frmMainFormTblmodalContentTableTrrow1.Id = "frmMainForm_tblmodalContentTable_trrow1";
                _frmMainFormTblmodalContentTableTrrow1.ParentElement = _frmMainFormTblmodalContentTable;
                _frmMainFormTblmodalContentTableTrrow1.Cells = new MVCViewTableCellCollection();
                this.InitializeMainFormmodalContentTablerow1cell1Element();
                _frmMainFormTblmodalContentTableTrrow1.Cells.Add(_frmMainFormTblmodalContentTableTrrow1Tdcell1);
            }
        }
        
        /// <summary>
        /// The only cell of the outer table, styled bWarning. It adds three children in this order:
        /// the warning texts, the question with its reason block, and the button line.
        /// </summary>
        public virtual void InitializeMainFormmodalContentTablerow1cell1Element() {
            if ((_frmMainFormTblmodalContentTableTrrow1Tdcell1 == null)) {
                _frmMainFormTblmodalContentTableTrrow1Tdcell1 = new MVCViewTableCell(null);
                _frmMainFormTblmodalContentTableTrrow1Tdcell1.Controller = this;
                _frmMainFormTblmodalContentTableTrrow1Tdcell1.Id = "frmMainForm_tblmodalContentTable_trrow1_tdcell1";
                _frmMainFormTblmodalContentTableTrrow1Tdcell1.CssClass = "bWarning";
                _frmMainFormTblmodalContentTableTrrow1Tdcell1.ParentElement = _frmMainFormTblmodalContentTableTrrow1;
                _frmMainFormTblmodalContentTableTrrow1Tdcell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainFormmodalContentTablerow1cell1Warning1Element();
                _frmMainFormTblmodalContentTableTrrow1Tdcell1.ChildElements.Add(_frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning1);
                this.InitializeMainFormmodalContentTablerow1cell1Warning2Element();
                _frmMainFormTblmodalContentTableTrrow1Tdcell1.ChildElements.Add(_frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2);
                this.InitializeBasePriceHigherThanContractLimitButtonsElement();
                _frmMainFormTblmodalContentTableTrrow1Tdcell1.ChildElements.Add(_divBasePriceHigherThanContractLimitButtons);
            }
        }
        
        /// <summary>
        /// Fixed-height (30px) scrolling container for the three warning spans. The field is
        /// assigned before the span initializers run, because each span sets this div as its
        /// ParentElement.
        /// </summary>
        public virtual void InitializeMainFormmodalContentTablerow1cell1Warning1Element() {
            if ((_frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning1 == null)) {
                _frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning1 = new MVCViewDiv(null);
                _frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning1.Controller = this;
                _frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning1.Id = "frmMainForm_tblmodalContentTable_trrow1_tdcell1_divWarning1";
                _frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning1.ParentElement = _frmMainFormTblmodalContentTableTrrow1Tdcell1;
                _frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning1.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("overflow: auto; height: 30px; width:100%; position: relative");
                _frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeBasePriceHigherThanContractLimitSpanElement();
                _frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning1.ChildElements.Add(_spnBasePriceHigherThanContractLimitSpan);
                this.InitializeBasePriceHigherThanContractLimitMinimaCuantiaSpanElement();
                _frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning1.ChildElements.Add(_spnBasePriceHigherThanContractLimitMinimaCuantiaSpan);
                this.InitializeBasePriceHigherThanAquisitionsValueSpanElement();
                _frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning1.ChildElements.Add(_spnBasePriceHigherThanAquisitionsValueSpan);
            }
        }
        
        /// <summary>
        /// Builds the contract-limit warning span. One wrapped text serves as HelpText, Title and
        /// Text, and the constructor receives a resource key made from ScreenCode plus the element
        /// id.
        /// </summary>
        public virtual void InitializeBasePriceHigherThanContractLimitSpanElement() {
            if ((this._spnBasePriceHigherThanContractLimitSpan == null)) {
                StringValueWrapper basePriceHigherThanContractLimitSpanhelpText = new StringValueWrapper("The base price defined for the procedure is higher than the Menor Cuant?a contract limit" +
                        "");
                MVCViewSpan __newViewComponent;
                __newViewComponent = new MVCViewSpan("BusinessLine.Tendering.BasePriceHigherThanContractLimit.spnBasePriceHigherThanContractLimitSpan");
                __newViewComponent.Controller = this;
                __newViewComponent.Id = "spnBasePriceHigherThanContractLimitSpan";
                __newViewComponent.CssClass = "bMessage";
                // Evaluated each time visibility is read, not when the span is built. With
                // BasePriceHigherThanAquisitionsValue false and BudgetMenorQuantia visible it
                // shows; with the flag true or null, object.Equals returns false and the right
                // side is never evaluated, so CurrentYearAnnualPurchasingPlan.Value is
                // dereferenced only when the flag is false.
                __newViewComponent.IsVisible = new DelegateValueWrapper<Nullable<bool>>(() => (object.Equals(Model.BasePriceHigherThanAquisitionsValue.Value, false) && Model.CurrentYearAnnualPurchasingPlan.Value.BudgetMenorQuantia.IsVisible));
                __newViewComponent.ParentElement = this._frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning1;
                __newViewComponent.HelpText = basePriceHigherThanContractLimitSpanhelpText;
                __newViewComponent.Title = basePriceHigherThanContractLimitSpanhelpText;
                __newViewComponent.Text = basePriceHigherThanContractLimitSpanhelpText;
                // The local is stored in the field only after all properties are set, so the type
                // check below reads the fully configured span.
                this._spnBasePriceHigherThanContractLimitSpan = __newViewComponent;
                // Runs only when Text holds a StringFormatValueWrapper. It then writes one object
                // per format parameter into the data-sentencevalues attribute, with text empty and
                // id set to the parameter's value, or to an empty string when the parameter has
                // none. For two parameters, one without a value, the list holds two entries and
                // the second id is empty. The same block recurs in every span, label and button
                // below.
                if ((this._spnBasePriceHigherThanContractLimitSpan.Text is StringFormatValueWrapper)) {
                    List<object> __values2 = new List<object>();
                    StringFormatValueWrapper __format;
                    __format = (_spnBasePriceHigherThanContractLimitSpan.Text as StringFormatValueWrapper);
                    foreach (StringValueWrapper __sentenceParam in __format.Values) {
                        __values2.Add(new {
                                text = ""
,
                                id = (__sentenceParam.HasValue ? __sentenceParam.Value : "")});
                    }
                    _spnBasePriceHigherThanContractLimitSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(__values2);
                }
            }
        }
        
        /// <summary>
        /// Builds the second contract-limit warning span. It differs from the first only in its id,
        /// resource key, text and the budget node whose visibility it follows.
        /// </summary>
        public virtual void InitializeBasePriceHigherThanContractLimitMinimaCuantiaSpanElement() {
            if ((this._spnBasePriceHigherThanContractLimitMinimaCuantiaSpan == null)) {
                StringValueWrapper basePriceHigherThanContractLimitMinimaCuantiaSpanhelpText = new StringValueWrapper("The base price defined for the procedure is higher than the M?nima Cuant?a contract " +
                        "limit");
                MVCViewSpan __newViewComponent;
                __newViewComponent = new MVCViewSpan("BusinessLine.Tendering.BasePriceHigherThanContractLimit.spnBasePriceHigherThanContractLimitMinimaCuantiaSpan");
                __newViewComponent.Controller = this;
                __newViewComponent.Id = "spnBasePriceHigherThanContractLimitMinimaCuantiaSpan";
                __newViewComponent.CssClass = "bMessage";
                // Shows when BasePriceHigherThanAquisitionsValue is false and BudgetMinimaQuantia
                // is visible. If both budget nodes are visible while the flag is false, this span
                // and the previous one are both shown.
                __newViewComponent.IsVisible = new DelegateValueWrapper<Nullable<bool>>(() => (object.Equals(Model.BasePriceHigherThanAquisitionsValue.Value, false) && Model.CurrentYearAnnualPurchasingPlan.Value.BudgetMinimaQuantia.IsVisible));
                __newViewComponent.ParentElement = this._frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning1;
                __newViewComponent.HelpText = basePriceHigherThanContractLimitMinimaCuantiaSpanhelpText;
                __newViewComponent.Title = basePriceHigherThanContractLimitMinimaCuantiaSpanhelpText;
                __newViewComponent.Text = basePriceHigherThanContractLimitMinimaCuantiaSpanhelpText;
                this._spnBasePriceHigherThanContractLimitMinimaCuantiaSpan = __newViewComponent;
                if ((this._spnBasePriceHigherThanContractLimitMinimaCuantiaSpan.Text is StringFormatValueWrapper)) {
                    List<object> __values2 = new List<object>();
                    StringFormatValueWrapper __format;
                    __format = (_spnBasePriceHigherThanContractLimitMinimaCuantiaSpan.Text as StringFormatValueWrapper);
                    foreach (StringValueWrapper __sentenceParam in __format.Values) {
                        __values2.Add(new {
                                text = ""
,
                                id = (__sentenceParam.HasValue ? __sentenceParam.Value : "")});
                    }
                    _spnBasePriceHigherThanContractLimitMinimaCuantiaSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(__values2);
                }
            }
        }
        
        /// <summary>
        /// Builds the acquisitions warning span, the counterpart of the two contract-limit spans.
        /// </summary>
        public virtual void InitializeBasePriceHigherThanAquisitionsValueSpanElement() {
            if ((this._spnBasePriceHigherThanAquisitionsValueSpan == null)) {
                StringValueWrapper basePriceHigherThanAquisitionsValueSpanhelpText = new StringValueWrapper("The base price defined for the procedure is higher than the Acquisitions estimated t" +
                        "otal value");
                MVCViewSpan __newViewComponent;
                __newViewComponent = new MVCViewSpan("BusinessLine.Tendering.BasePriceHigherThanContractLimit.spnBasePriceHigherThanAquisitionsValueSpan");
                __newViewComponent.Controller = this;
                __newViewComponent.Id = "spnBasePriceHigherThanAquisitionsValueSpan";
                __newViewComponent.CssClass = "bMessage";
                // Shows only when BasePriceHigherThanAquisitionsValue is exactly true and
                // AcquisitionsEstimatedTotalValue is visible; SetModelDefaultValues defaults the
                // flag to false, so by default this span is hidden and the contract-limit spans
                // are the candidates.
                __newViewComponent.IsVisible = new DelegateValueWrapper<Nullable<bool>>(() => (object.Equals(Model.BasePriceHigherThanAquisitionsValue.Value, true) && Model.AcquisitionsEstimatedTotalValue.IsVisible));
                __newViewComponent.ParentElement = this._frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning1;
                __newViewComponent.HelpText = basePriceHigherThanAquisitionsValueSpanhelpText;
                __newViewComponent.Title = basePriceHigherThanAquisitionsValueSpanhelpText;
                __newViewComponent.Text = basePriceHigherThanAquisitionsValueSpanhelpText;
                this._spnBasePriceHigherThanAquisitionsValueSpan = __newViewComponent;
                if ((this._spnBasePriceHigherThanAquisitionsValueSpan.Text is StringFormatValueWrapper)) {
                    List<object> __values2 = new List<object>();
                    StringFormatValueWrapper __format;
                    __format = (_spnBasePriceHigherThanAquisitionsValueSpan.Text as StringFormatValueWrapper);
                    foreach (StringValueWrapper __sentenceParam in __format.Values) {
                        __values2.Add(new {
                                text = ""
,
                                id = (__sentenceParam.HasValue ? __sentenceParam.Value : "")});
                    }
                    _spnBasePriceHigherThanAquisitionsValueSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(__values2);
                }
            }
        }
        
        /// <summary>
        /// Container (150px high, scrolling) for the proceed question and the reason block; the
        /// radio table is added before the reason div, so the question comes first among its
        /// children.
        /// </summary>
        public virtual void InitializeMainFormmodalContentTablerow1cell1Warning2Element() {
            if ((_frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2 == null)) {
                _frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2 = new MVCViewDiv(null);
                _frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2.Controller = this;
                _frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2.Id = "frmMainForm_tblmodalContentTable_trrow1_tdcell1_divWarning2";
                _frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2.ParentElement = _frmMainFormTblmodalContentTableTrrow1Tdcell1;
                _frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("overflow: auto; height: 150px; width:100%; position: relative");
                _frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainFormmodalContentTablerow1cell1Warning2radiobuttonTableElement();
                _frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2.ChildElements.Add(_frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTable);
                this.InitializeWarning3DivElement();
                _frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2.ChildElements.Add(_divWarning3Div);
            }
        }
        
        /// <summary>
        /// Table laying out the question text beside the yes/no radio group; it has one row built
        /// by the next initializer.
        /// </summary>
        public virtual void InitializeMainFormmodalContentTablerow1cell1Warning2radiobuttonTableElement() {
            if ((_frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTable == null)) {
                _frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTable = new MVCViewTable(null);
                _frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTable.Controller = this;
                _frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTable.Id = "frmMainForm_tblmodalContentTable_trrow1_tdcell1_divWarning2_tblradiobuttonTable";
                _frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTable.ParentElement = _frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2;
                _frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainFormmodalContentTablerow1cell1Warning2radiobuttonTableradioButtonTableRow1Element();
                _frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTable.ChildElements.Add(_frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTableTrradioButtonTableRow1);
            }
        }
        
        /// <summary>
        /// Row with two cells: the first holds the create/publish prompts and the second holds the
        /// radio group. Both cell initializers run after the row field is set, since each cell
        /// names this row as its parent.
        /// </summary>
        public virtual void InitializeMainFormmodalContentTablerow1cell1Warning2radiobuttonTableradioButtonTableRow1Element() {
            if ((_frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTableTrradioButtonTableRow1 == null)) {
                _frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTableTrradioButtonTableRow1 = new MVCViewTableRow(null);
                _frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTableTrradioButtonTableRow1.Controller = this;
                _frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTableTrradioButtonTableRow1.Id = "frmMainForm_tblmodalContentTable_trrow1_tdcell1_divWarning2_tblradiobuttonTable_trradi" +
                    "oButtonTableRow1";
                _frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTableTrradioButtonTableRow1.ParentElement = _frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTable;
                _frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTableTrradioButtonTableRow1.Cells = new MVCViewTableCellCollection();
                this.InitializeMainFormmodalContentTablerow1cell1Warning2radiobuttonTableradioButtonTableRow1radioCell1Element();
                _frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTableTrradioButtonTableRow1.Cells.Add(_frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTableTrradioButtonTableRow1TdradioCell1);
                this.InitializeMainFormmodalContentTablerow1cell1Warning2radiobuttonTableradioButtonTableRow1radioCell2Element();
                _frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTableTrradioButtonTableRow1.Cells.Add(_frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTableTrradioButtonTableRow1TdradioCell2);
            }
        }
        
        /// <summary>
        /// Both prompt spans are always added to this cell; which one is shown is left to their
        /// visibility lambdas, not to whether they are in the tree.
        /// </summary>
        public virtual void InitializeMainFormmodalContentTablerow1cell1Warning2radiobuttonTableradioButtonTableRow1radioCell1Element() {
            if ((_frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTableTrradioButtonTableRow1TdradioCell1 == null)) {
                _frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTableTrradioButtonTableRow1TdradioCell1 = new MVCViewTableCell(null);
                _frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTableTrradioButtonTableRow1TdradioCell1.Controller = this;
                _frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTableTrradioButtonTableRow1TdradioCell1.Id = "frmMainForm_tblmodalContentTable_trrow1_tdcell1_divWarning2_tblradiobuttonTable_trradio" +
                    "ButtonTableRow1_tdradioCell1";
                _frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTableTrradioButtonTableRow1TdradioCell1.ParentElement = _frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTableTrradioButtonTableRow1;
                _frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTableTrradioButtonTableRow1TdradioCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeProceedProcedureCreateSpanElement();
                _frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTableTrradioButtonTableRow1TdradioCell1.ChildElements.Add(_spnProceedProcedureCreateSpan);
                this.InitializeProceedProcedurePublishSpanElement();
                _frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTableTrradioButtonTableRow1TdradioCell1.ChildElements.Add(_spnProceedProcedurePublishSpan);
            }
        }
        
        /// <summary>
        /// Builds the prompt asking whether to proceed with creating the procedure.
        /// </summary>
        public virtual void InitializeProceedProcedureCreateSpanElement() {
            if ((this._spnProceedProcedureCreateSpan == null)) {
                StringValueWrapper proceedProcedureCreateSpanhelpText = new StringValueWrapper("Do you want to proceed with the procedure creation?" +
                        "");
                MVCViewSpan __newViewComponent;
                __newViewComponent = new MVCViewSpan("BusinessLine.Tendering.BasePriceHigherThanContractLimit.spnProceedProcedureCreateSpan");
                __newViewComponent.Controller = this;
                __newViewComponent.Id = "spnProceedProcedureCreateSpan";
                __newViewComponent.CssClass = "bMessage";
                // Visible when PublishAction has no value or its inner value is false. For
                // example, an unset PublishAction shows this prompt, and PublishAction holding
                // true hides it and shows the publish prompt instead.
                __newViewComponent.IsVisible = new DelegateValueWrapper<Nullable<bool>>(() => !Model.PublishAction.HasValue || !Model.PublishAction.Value.Value);
                __newViewComponent.ParentElement = this._frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTableTrradioButtonTableRow1TdradioCell1;
                __newViewComponent.HelpText = proceedProcedureCreateSpanhelpText;
                __newViewComponent.Title = proceedProcedureCreateSpanhelpText;
                __newViewComponent.Text = proceedProcedureCreateSpanhelpText;
                this._spnProceedProcedureCreateSpan = __newViewComponent;
                if ((this._spnProceedProcedureCreateSpan.Text is StringFormatValueWrapper)) {
                    List<object> __values2 = new List<object>();
                    StringFormatValueWrapper __format;
                    __format = (_spnProceedProcedureCreateSpan.Text as StringFormatValueWrapper);
                    foreach (StringValueWrapper __sentenceParam in __format.Values) {
                        __values2.Add(new {
                                text = ""
,
                                id = (__sentenceParam.HasValue ? __sentenceParam.Value : "")});
                    }
                    _spnProceedProcedureCreateSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(__values2);
                }
            }
        }
        
        /// <summary>
        /// Builds the prompt asking whether to proceed with publishing the procedure.
        /// </summary>
        public virtual void InitializeProceedProcedurePublishSpanElement() {
            if ((this._spnProceedProcedurePublishSpan == null)) {
                StringValueWrapper proceedProcedurePublishSpanhelpText = new StringValueWrapper("Do you want to proceed with the procedure publishing?" +
                        "");
                MVCViewSpan __newViewComponent;
                __newViewComponent = new MVCViewSpan("BusinessLine.Tendering.BasePriceHigherThanContractLimit.spnProceedProcedurePublishSpan");
                __newViewComponent.Controller = this;
                __newViewComponent.Id = "spnProceedProcedurePublishSpan";
                __newViewComponent.CssClass = "bMessage";
                // Exact negation of the create prompt's condition, and && stops before
                // PublishAction.Value.Value is read when HasValue is false.
                __newViewComponent.IsVisible = new DelegateValueWrapper<Nullable<bool>>(() => (Model.PublishAction.HasValue && Model.PublishAction.Value.Value));
                __newViewComponent.ParentElement = this._frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTableTrradioButtonTableRow1TdradioCell1;
                __newViewComponent.HelpText = proceedProcedurePublishSpanhelpText;
                __newViewComponent.Title = proceedProcedurePublishSpanhelpText;
                __newViewComponent.Text = proceedProcedurePublishSpanhelpText;
                this._spnProceedProcedurePublishSpan = __newViewComponent;
                if ((this._spnProceedProcedurePublishSpan.Text is StringFormatValueWrapper)) {
                    List<object> __values2 = new List<object>();
                    StringFormatValueWrapper __format;
                    __format = (_spnProceedProcedurePublishSpan.Text as StringFormatValueWrapper);
                    foreach (StringValueWrapper __sentenceParam in __format.Values) {
                        __values2.Add(new {
                                text = ""
,
                                id = (__sentenceParam.HasValue ? __sentenceParam.Value : "")});
                    }
                    _spnProceedProcedurePublishSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(__values2);
                }
            }
        }
        
        /// <summary>
        /// Cell holding the yes/no radio group; its child is built only after this cell's field is
        /// assigned, so the group can name the cell as its parent.
        /// </summary>
        public virtual void InitializeMainFormmodalContentTablerow1cell1Warning2radiobuttonTableradioButtonTableRow1radioCell2Element() {
            if ((_frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTableTrradioButtonTableRow1TdradioCell2 == null)) {
                _frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTableTrradioButtonTableRow1TdradioCell2 = new MVCViewTableCell(null);
                _frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTableTrradioButtonTableRow1TdradioCell2.Controller = this;
                _frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTableTrradioButtonTableRow1TdradioCell2.Id = "frmMainForm_tblmodalContentTable_trrow1_tdcell1_divWarning2_tblradiobuttonTable_trradio" +
                    "ButtonTableRow1_tdradioCell2";
                _frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTableTrradioButtonTableRow1TdradioCell2.ParentElement = _frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTableTrradioButtonTableRow1;
                _frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTableTrradioButtonTableRow1TdradioCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeDefineReasonSupportP2GenElement();
                _frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTableTrradioButtonTableRow1TdradioCell2.ChildElements.Add(_rdbgDefineReasonSupportP2Gen);
            }
        }
        
        /// <summary>
        /// Builds the yes/no radio group. It binds the group to the model, wires a postback on
        /// click, attaches the Yes/No item creator, registers the model node's identifier and
        /// applies the action configuration. It reads Model directly while building, so Model must
        /// be non-null whenever InitializeElements runs.
        /// </summary>
        public virtual void InitializeDefineReasonSupportP2GenElement() {
            if ((this._rdbgDefineReasonSupportP2Gen == null)) {
                StringValueWrapper defineReasonSupportP2GenhelpText = new StringValueWrapper("");
                MVCViewRadioButtonGroup __newViewComponent;
                __newViewComponent = new MVCViewRadioButtonGroup("BusinessLine.Tendering.BasePriceHigherThanContractLimit.rdbgDefineReasonSupportP2GenFalse" +
                        "Text");
                __newViewComponent.Controller = this;
                __newViewComponent.Id = "rdbgDefineReasonSupportP2Gen";
                __newViewComponent.Name = "rdbgDefineReasonSupportP2Gen";
                // The binding is a lambda, so it resolves the model node at the time it is read
                // rather than capturing the node present during construction.
                __newViewComponent.ValueNode = () => Model.BasePriceHigherThanContactLimitProcedurePublishing;
                __newViewComponent.ParentElement = this._frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTableTrradioButtonTableRow1TdradioCell2;
                __newViewComponent.HelpText = defineReasonSupportP2GenhelpText;
                __newViewComponent.Title = defineReasonSupportP2GenhelpText;
                this._rdbgDefineReasonSupportP2Gen = __newViewComponent;
                // Each click posts the form through Ajax to SelectOptionProceedProcedurePublishing
                // on this controller and blocks the form while it runs. That action re-renders the
                // view, which re-evaluates the reason block's visibility against the new radio
                // value.
                this._rdbgDefineReasonSupportP2Gen.OnClick.Add(new MVCViewElementPostBackTrigger() {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "SelectOptionProceedProcedurePublishing",
                    UseAjax = true,
                    BlockForm = true});
                // Produces the two radio items for the boolean node, with "Yes" and "No" as
                // fallback texts and separate resource keys for the true and false items. The
                // false-text key is also the key given to the group's constructor.
                _rdbgDefineReasonSupportP2Gen.ItemCreator = new MVCViewRadioButtonBooleanCreator(this._rdbgDefineReasonSupportP2Gen, this.Model.BasePriceHigherThanContactLimitProcedurePublishing, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "BusinessLine.Tendering.BasePriceHigherThanContractLimit.rdbgDefineReasonSupportP2Gen" +
                        "TrueText", "BusinessLine.Tendering.BasePriceHigherThanContractLimit.rdbgDefineReasonSupportP2Gen" +
                        "FalseText");
                // The identifier is attached only when the node exists and is enabled; it is named
                // like the element's Name, so the node and the rendered input share the name
                // "rdbgDefineReasonSupportP2Gen".
                if (((Model.BasePriceHigherThanContactLimitProcedurePublishing != null) 
                            && Model.BasePriceHigherThanContactLimitProcedurePublishing.IsEnabled)) {
                    MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(Model.BasePriceHigherThanContactLimitProcedurePublishing);
                    identifier.Name = "rdbgDefineReasonSupportP2Gen";
                    Model.BasePriceHigherThanContactLimitProcedurePublishing.NodeId = identifier;
                }
                // Uses the same action key that SelectOptionProceedProcedurePublishing passes to
                // HasCreditsToPerformAction, so this element and that action refer to one
                // configuration entry.
                this.GetServiceActionConfiguration(new string[] {
                            "BasePriceHigherThanContractLimitSupport.SelectOptionProceedProcedur" +
                                "ePublishing"}, this._rdbgDefineReasonSupportP2Gen);
            }
        }
        
        /// <summary>
        /// Builds the reason block that holds the reason table, and makes it visible only after the
        /// user has answered yes.
        /// </summary>
        public virtual void InitializeWarning3DivElement() {
            if ((this._divWarning3Div == null)) {
                MVCViewDiv __newViewComponent;
                __newViewComponent = new MVCViewDiv(null);
                __newViewComponent.Controller = this;
                __newViewComponent.Id = "divWarning3Div";
                __newViewComponent.CssClass = "PaddingTop10";
                // object.Equals against true means both a false and an unset radio value hide the
                // block. Since SetModelDefaultValues defaults the node to false, the block starts
                // hidden.
                __newViewComponent.IsVisible = new DelegateValueWrapper<Nullable<bool>>(() => object.Equals(Model.BasePriceHigherThanContactLimitProcedurePublishing.Value, true));
                __newViewComponent.ParentElement = this._frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2;
                this._divWarning3Div = __newViewComponent;
                // Style and children are set on the field after it is assigned, so the reason
                // table initializer can read _divWarning3Div as its parent.
                this._divWarning3Div.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("overflow: auto; height: 65px; width:80%; position: relative");
                this._divWarning3Div.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeWarning3DivmodalContentTableReasonElement();
                this._divWarning3Div.ChildElements.Add(_divWarning3DivTblmodalContentTableReason);
            }
        }
        
        /// <summary>
        /// Full-width table for the reason input. The width is a Unit parsed from "100%" instead of
        /// an inline style, unlike the other tables here.
        /// </summary>
        public virtual void InitializeWarning3DivmodalContentTableReasonElement() {
            if ((_divWarning3DivTblmodalContentTableReason == null)) {
                _divWarning3DivTblmodalContentTableReason = new MVCViewTable(null);
                _divWarning3DivTblmodalContentTableReason.Controller = this;
                _divWarning3DivTblmodalContentTableReason.Id = "divWarning3Div_tblmodalContentTableReason";
                _divWarning3DivTblmodalContentTableReason.Width = new Unit("100%");
                _divWarning3DivTblmodalContentTableReason.ParentElement = _divWarning3Div;
                _divWarning3DivTblmodalContentTableReason.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeWarning3DivmodalContentTableReasonrow1Element();
                _divWarning3DivTblmodalContentTableReason.ChildElements.Add(_divWarning3DivTblmodalContentTableReasonTrrow1);
            }
        }
        
        /// <summary>
        /// Single row with three cells in this order: label, input field and validation marker.
        /// Each cell initializer runs after the row field is set.
        /// </summary>
        public virtual void InitializeWarning3DivmodalContentTableReasonrow1Element() {
            if ((_divWarning3DivTblmodalContentTableReasonTrrow1 == null)) {
                _divWarning3DivTblmodalContentTableReasonTrrow1 = new MVCViewTableRow(null);
                _divWarning3DivTblmodalContentTableReasonTrrow1.Controller = this;
                _divWarning3DivTblmodalContentTableReasonTrrow1.Id = "divWarning3Div_tblmodalContentTableReason_trrow1";
                _divWarning3DivTblmodalContentTableReasonTrrow1.ParentElement = _divWarning3DivTblmodalContentTableReason;
                _divWarning3DivTblmodalContentTableReasonTrrow1.Cells = new MVCViewTableCellCollection();
                this.InitializeWarning3DivmodalContentTableReasonrow1Cell1Element();
                _divWarning3DivTblmodalContentTableReasonTrrow1.Cells.Add(_divWarning3DivTblmodalContentTableReasonTrrow1TdCell1);
                this.InitializeWarning3DivmodalContentTableReasonrow1Cell2Element();
                _divWarning3DivTblmodalContentTableReasonTrrow1.Cells.Add(_divWarning3DivTblmodalContentTableReasonTrrow1TdCell2);
                this.InitializeWarning3DivmodalContentTableReasonrow1Cell3Element();
                _divWarning3DivTblmodalContentTableReasonTrrow1.Cells.Add(_divWarning3DivTblmodalContentTableReasonTrrow1TdCell3);
            }
        }
        
        /// <summary>
        /// Label cell, styled with the Label and VerticalAlignTop classes so the caption sits at
        /// the top of the multi-line input.
        /// </summary>
        public virtual void InitializeWarning3DivmodalContentTableReasonrow1Cell1Element() {
            if ((_divWarning3DivTblmodalContentTableReasonTrrow1TdCell1 == null)) {
                _divWarning3DivTblmodalContentTableReasonTrrow1TdCell1 = new MVCViewTableCell(null);
                _divWarning3DivTblmodalContentTableReasonTrrow1TdCell1.Controller = this;
                _divWarning3DivTblmodalContentTableReasonTrrow1TdCell1.Id = "divWarning3Div_tblmodalContentTableReason_trrow1_tdCell1";
                _divWarning3DivTblmodalContentTableReasonTrrow1TdCell1.CssClass = "Label VerticalAlignTop";
                _divWarning3DivTblmodalContentTableReasonTrrow1TdCell1.ParentElement = _divWarning3DivTblmodalContentTableReasonTrrow1;
                _divWarning3DivTblmodalContentTableReasonTrrow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeProceedProcedurePublishingReasonLabelElement();
                _divWarning3DivTblmodalContentTableReasonTrrow1TdCell1.ChildElements.Add(_lblProceedProcedurePublishingReasonLabel);
            }
        }
        
        /// <summary>
        /// Builds the "Reason" caption label, using the same shared-text and sentence-value pattern
        /// as the spans.
        /// </summary>
        public virtual void InitializeProceedProcedurePublishingReasonLabelElement() {
            if ((this._lblProceedProcedurePublishingReasonLabel == null)) {
                StringValueWrapper proceedProcedurePublishingReasonLabelhelpText = new StringValueWrapper("Reason");
                MVCViewLabel __newViewComponent;
                __newViewComponent = new MVCViewLabel("BusinessLine.Tendering.BasePriceHigherThanContractLimit.lblProceedProcedurePubl" +
                        "ishingReasonLabel");
                __newViewComponent.Controller = this;
                __newViewComponent.Id = "lblProceedProcedurePublishingReasonLabel";
                __newViewComponent.ParentElement = _divWarning3DivTblmodalContentTableReasonTrrow1TdCell1;
                __newViewComponent.HelpText = proceedProcedurePublishingReasonLabelhelpText;
                __newViewComponent.Title = proceedProcedurePublishingReasonLabelhelpText;
                __newViewComponent.Text = proceedProcedurePublishingReasonLabelhelpText;
                this._lblProceedProcedurePublishingReasonLabel = __newViewComponent;
                if ((this._lblProceedProcedurePublishingReasonLabel.Text is StringFormatValueWrapper)) {
                    List<object> __values2 = new List<object>();
                    StringFormatValueWrapper __format;
                    __format = (_lblProceedProcedurePublishingReasonLabel.Text as StringFormatValueWrapper);
                    foreach (StringValueWrapper __sentenceParam in __format.Values) {
                        __values2.Add(new {
                                text = ""
,
                                id = (__sentenceParam.HasValue ? __sentenceParam.Value : "")});
                    }
                    _lblProceedProcedurePublishingReasonLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(__values2);
                }
            }
        }
        
        /// <summary>
        /// Field cell holding the reason text area.
        /// </summary>
        public virtual void InitializeWarning3DivmodalContentTableReasonrow1Cell2Element() {
            if ((_divWarning3DivTblmodalContentTableReasonTrrow1TdCell2 == null)) {
                _divWarning3DivTblmodalContentTableReasonTrrow1TdCell2 = new MVCViewTableCell(null);
                _divWarning3DivTblmodalContentTableReasonTrrow1TdCell2.Controller = this;
                _divWarning3DivTblmodalContentTableReasonTrrow1TdCell2.Id = "divWarning3Div_tblmodalContentTableReason_trrow1_tdCell2";
                _divWarning3DivTblmodalContentTableReasonTrrow1TdCell2.CssClass = "Field";
                _divWarning3DivTblmodalContentTableReasonTrrow1TdCell2.ParentElement = _divWarning3DivTblmodalContentTableReasonTrrow1;
                _divWarning3DivTblmodalContentTableReasonTrrow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeProceedProcedurePublishingReasonReasonElement();
                _divWarning3DivTblmodalContentTableReasonTrrow1TdCell2.ChildElements.Add(_txaProceedProcedurePublishingReasonReason);
            }
        }
        
        /// <summary>
        /// Builds the reason text area. It binds the text area to
        /// BasePriceHigherThanContactLimitReason both lazily through ValueNode and directly through
        /// Value, and uses the string-value-node render mode with four rows.
        /// </summary>
        public virtual void InitializeProceedProcedurePublishingReasonReasonElement() {
            if ((this._txaProceedProcedurePublishingReasonReason == null)) {
                StringValueWrapper proceedProcedurePublishingReasonReasonhelpText = new StringValueWrapper("");
                MVCViewTextArea __newViewComponent;
                __newViewComponent = new MVCViewTextArea(("BusinessLine.Tendering.BasePriceHigherThanContractLimit.txaProceedProcedureP" +
                        "ublishingReasonReason"));
                __newViewComponent.Controller = this;
                __newViewComponent.Id = "txaProceedProcedurePublishingReasonReason";
                __newViewComponent.Name = "txaProceedProcedurePublishingReasonReason";
                __newViewComponent.ValueNode = () => Model.BasePriceHigherThanContactLimitReason;
                __newViewComponent.ParentElement = _divWarning3DivTblmodalContentTableReasonTrrow1TdCell2;
                __newViewComponent.HelpText = proceedProcedurePublishingReasonReasonhelpText;
                __newViewComponent.Title = proceedProcedurePublishingReasonReasonhelpText;
                // Unlike the ValueNode lambda, this assignment reads the model node once, when the
                // element is built.
                __newViewComponent.Value = Model.BasePriceHigherThanContactLimitReason;
                __newViewComponent.ValueMode = Fenlalio.CommonLibrary.MvcLib.Helpers.RenderValueMode.StringValueNode;
                __newViewComponent.Rows = new ShortValueWrapper(((short)(4)));
                this._txaProceedProcedurePublishingReasonReason = __newViewComponent;
                // Same identifier registration as the radio group: the node gets an identifier
                // named like the text area only when the node is non-null and enabled.
                if (((Model.BasePriceHigherThanContactLimitReason != null) 
                            && Model.BasePriceHigherThanContactLimitReason.IsEnabled)) {
                    MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(Model.BasePriceHigherThanContactLimitReason);
                    identifier.Name = "txaProceedProcedurePublishingReasonReason";
                    Model.BasePriceHigherThanContactLimitReason.NodeId = identifier;
                }
            }
        }
        
        /// <summary>
        /// Validation cell that holds only the red required marker.
        /// </summary>
        public virtual void InitializeWarning3DivmodalContentTableReasonrow1Cell3Element() {
            if ((_divWarning3DivTblmodalContentTableReasonTrrow1TdCell3 == null)) {
                _divWarning3DivTblmodalContentTableReasonTrrow1TdCell3 = new MVCViewTableCell(null);
                _divWarning3DivTblmodalContentTableReasonTrrow1TdCell3.Controller = this;
                _divWarning3DivTblmodalContentTableReasonTrrow1TdCell3.Id = "divWarning3Div_tblmodalContentTableReason_trrow1_tdCell3";
                _divWarning3DivTblmodalContentTableReasonTrrow1TdCell3.CssClass = "Validation";
                _divWarning3DivTblmodalContentTableReasonTrrow1TdCell3.ParentElement = _divWarning3DivTblmodalContentTableReasonTrrow1;
                _divWarning3DivTblmodalContentTableReasonTrrow1TdCell3.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializespanRedYearElement();
                _divWarning3DivTblmodalContentTableReasonTrrow1TdCell3.ChildElements.Add(_spnspanRedYear);
            }
        }
        
        /// <summary>
        /// Builds the " *" marker in red text next to the reason input; the marker itself does no
        /// validation.
        /// </summary>
        public virtual void InitializespanRedYearElement() {
            if ((this._spnspanRedYear == null)) {
                StringValueWrapper spanRedYearhelpText = new StringValueWrapper(" *");
                MVCViewSpan __newViewComponent;
                __newViewComponent = new MVCViewSpan("BusinessLine.Tendering.BasePriceHigherThanContractLimit.spnspanRedYear");
                __newViewComponent.Controller = this;
                __newViewComponent.Id = "spnspanRedYear";
                __newViewComponent.CssClass = "RedText";
                __newViewComponent.ParentElement = _divWarning3DivTblmodalContentTableReasonTrrow1TdCell3;
                __newViewComponent.HelpText = spanRedYearhelpText;
                __newViewComponent.Title = spanRedYearhelpText;
                __newViewComponent.Text = spanRedYearhelpText;
                this._spnspanRedYear = __newViewComponent;
                if ((this._spnspanRedYear.Text is StringFormatValueWrapper)) {
                    List<object> __values2 = new List<object>();
                    StringFormatValueWrapper __format;
                    __format = (_spnspanRedYear.Text as StringFormatValueWrapper);
                    foreach (StringValueWrapper __sentenceParam in __format.Values) {
                        __values2.Add(new {
                                text = ""
,
                                id = (__sentenceParam.HasValue ? __sentenceParam.Value : "")});
                    }
                    _spnspanRedYear.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(__values2);
                }
            }
        }
        
        /// <summary>
        /// Button line under the dialog content. Buttons are added in this order: the hidden
        /// button, Cancel, then Confirm.
        /// </summary>
        public virtual void InitializeBasePriceHigherThanContractLimitButtonsElement() {
            if ((_divBasePriceHigherThanContractLimitButtons == null)) {
                _divBasePriceHigherThanContractLimitButtons = new MVCViewDiv(null);
                _divBasePriceHigherThanContractLimitButtons.Controller = this;
                _divBasePriceHigherThanContractLimitButtons.Id = "divBasePriceHigherThanContractLimitButtons";
                _divBasePriceHigherThanContractLimitButtons.CssClass = "FenlalioButtonLine";
                _divBasePriceHigherThanContractLimitButtons.ParentElement = _frmMainFormTblmodalContentTableTrrow1Tdcell1;
                _divBasePriceHigherThanContractLimitButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeHiddenGenElement();
                _divBasePriceHigherThanContractLimitButtons.ChildElements.Add(_btnHiddenGen);
                this.InitializeCancelGenElement();
                _divBasePriceHigherThanContractLimitButtons.ChildElements.Add(_btnCancelGen);
                this.InitializeConfirmBasePriceHigherThanContactLimitButonElement();
                _divBasePriceHigherThanContractLimitButtons.ChildElements.Add(_btnConfirmBasePriceHigherThanContactLimitButon);
            }
        }
        
        /// <summary>
        /// Builds a button that is never visible but still carries an Ajax postback trigger and its
        /// action configuration.
        /// </summary>
        public virtual void InitializeHiddenGenElement() {
            if ((this._btnHiddenGen == null)) {
                StringValueWrapper hiddenGenhelpText = new StringValueWrapper("Hidden");
                MVCViewButton __newViewComponent;
                __newViewComponent = new MVCViewButton("BusinessLine.Tendering.BasePriceHigherThanContractLimit.btnHiddenGen");
                __newViewComponent.Controller = this;
                __newViewComponent.Id = "btnHiddenGen";
                // The lambda returns false on every evaluation, so this button stays hidden
                // whatever the model holds.
                __newViewComponent.IsVisible = new DelegateValueWrapper<Nullable<bool>>(() => (false));
                __newViewComponent.ParentElement = this._divBasePriceHigherThanContractLimitButtons;
                __newViewComponent.HelpText = hiddenGenhelpText;
                __newViewComponent.Title = hiddenGenhelpText;
                __newViewComponent.Text = hiddenGenhelpText;
                this._btnHiddenGen = __newViewComponent;
                if ((this._btnHiddenGen.Text is StringFormatValueWrapper)) {
                    List<object> __values2 = new List<object>();
                    StringFormatValueWrapper __format;
                    __format = (_btnHiddenGen.Text as StringFormatValueWrapper);
                    foreach (StringValueWrapper __sentenceParam in __format.Values) {
                        __values2.Add(new {
                                text = ""
,
                                id = (__sentenceParam.HasValue ? __sentenceParam.Value : "")});
                    }
                    _btnHiddenGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(__values2);
                }
                // Posts the form through Ajax to an action named HiddenAction on this controller's
                // route, with the form blocked during the request.
                this._btnHiddenGen.OnClick.Add(new MVCViewElementPostBackTrigger() {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "HiddenAction",
                    UseAjax = true,
                    BlockForm = true});
                // The configuration key follows the same
                // "BasePriceHigherThanContractLimitSupport.<action>" pattern as the other buttons.
                this.GetServiceActionConfiguration(new string[] {
                            "BasePriceHigherThanContractLimitSupport.HiddenAction"}, this._btnHiddenGen);
            }
        }
        
        /// <summary>
        /// Builds the Cancel button. It has no server action and only runs client script.
        /// </summary>
        public virtual void InitializeCancelGenElement() {
            if ((this._btnCancelGen == null)) {
                StringValueWrapper cancelGenhelpText = new StringValueWrapper("Cancel");
                MVCViewButton __newViewComponent;
                __newViewComponent = new MVCViewButton("BusinessLine.Tendering.BasePriceHigherThanContractLimit.btnCancelGen");
                __newViewComponent.Controller = this;
                __newViewComponent.Id = "btnCancelGen";
                __newViewComponent.CssClass = "FenlalioBlueButton HeaderUnderline";
                __newViewComponent.ParentElement = this._divBasePriceHigherThanContractLimitButtons;
                __newViewComponent.HelpText = cancelGenhelpText;
                __newViewComponent.Title = cancelGenhelpText;
                __newViewComponent.Text = cancelGenhelpText;
                this._btnCancelGen = __newViewComponent;
                if ((this._btnCancelGen.Text is StringFormatValueWrapper)) {
                    List<object> __values2 = new List<object>();
                    StringFormatValueWrapper __format;
                    __format = (_btnCancelGen.Text as StringFormatValueWrapper);
                    foreach (StringValueWrapper __sentenceParam in __format.Values) {
                        __values2.Add(new {
                                text = ""
,
                                id = (__sentenceParam.HasValue ? __sentenceParam.Value : "")});
                    }
                    _btnCancelGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(__values2);
                }
                // Clicking calls the client-side function CloseModalSupportView, so cancelling
                // posts nothing and leaves the model as the server last saw it.
                this._btnCancelGen.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() {
                    MethodName = "CloseModalSupportView"});
            }
        }
        
        /// <summary>
        /// Builds the Confirm button, which submits the dialog to
        /// ConfirmBasePriceHigherThanContactLimit.
        /// </summary>
        public virtual void InitializeConfirmBasePriceHigherThanContactLimitButonElement() {
            if ((this._btnConfirmBasePriceHigherThanContactLimitButon == null)) {
                StringValueWrapper confirmBasePriceHigherThanContactLimitButonhelpText = new StringValueWrapper("Confirm");
                MVCViewButton __newViewComponent;
                __newViewComponent = new MVCViewButton("BusinessLine.Tendering.BasePriceHigherThanContractLimit.btnConfirmBasePriceHi" +
                        "gherThanContactLimitButon");
                __newViewComponent.Controller = this;
                __newViewComponent.Id = "btnConfirmBasePriceHigherThanContactLimitButon";
                __newViewComponent.CssClass = "ModalDialogBlueButton";
                __newViewComponent.ParentElement = this._divBasePriceHigherThanContractLimitButtons;
                __newViewComponent.HelpText = confirmBasePriceHigherThanContactLimitButonhelpText;
                __newViewComponent.Title = confirmBasePriceHigherThanContactLimitButonhelpText;
                __newViewComponent.Text = confirmBasePriceHigherThanContactLimitButonhelpText;
                this._btnConfirmBasePriceHigherThanContactLimitButon = __newViewComponent;
                if ((this._btnConfirmBasePriceHigherThanContactLimitButon.Text is StringFormatValueWrapper)) {
                    List<object> __values2 = new List<object>();
                    StringFormatValueWrapper __format;
                    __format = (_btnConfirmBasePriceHigherThanContactLimitButon.Text as StringFormatValueWrapper);
                    foreach (StringValueWrapper __sentenceParam in __format.Values) {
                        __values2.Add(new {
                                text = ""
,
                                id = (__sentenceParam.HasValue ? __sentenceParam.Value : "")});
                    }
                    _btnConfirmBasePriceHigherThanContactLimitButon.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(__values2);
                }
                // The form is submitted (BypassFormSubmit is false), so the radio answer and the
                // reason text travel with the request and reach the model through
                // UpdateValueNodes.
                this._btnConfirmBasePriceHigherThanContactLimitButon.OnClick.Add(new MVCViewElementPostBackTrigger() {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "ConfirmBasePriceHigherThanContactLimit",
                    UseAjax = true,
                    BlockForm = true});
                // The key matches the one ConfirmBasePriceHigherThanContactLimit checks credits
                // against.
                this.GetServiceActionConfiguration(new string[] {
                            "BasePriceHigherThanContractLimitSupport.ConfirmBasePriceHigherTh" +
                                "anContactLimit"}, this._btnConfirmBasePriceHigherThanContactLimitButon);
            }
        }
        
        /// <summary>
        /// The base initialization runs first and the element tree second, so
        /// OnAfterInitializeElements runs when every element field in this class is already built.
        /// A repeated call rebuilds nothing because of the null guards.
        /// </summary>
        public override void InitializeElements() {
            base.InitializeElements();
            this.InitializeMainFormElement();
            this.OnAfterInitializeElements();
        }
        
        /// <summary>
        /// Resets every element field to null so that the next InitializeElements builds a fresh
        /// tree. It does not touch ViewData or the screen-code cache.
        /// </summary>
        protected virtual void CleanElements() {
            _frmMainForm = null;
            _frmMainFormTblmodalContentTable = null;
            _frmMainFormTblmodalContentTableTrrow1 = null;
            _frmMainFormTblmodalContentTableTrrow1Tdcell1 = null;
            _frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning1 = null;
            _spnBasePriceHigherThanContractLimitSpan = null;
            _spnBasePriceHigherThanContractLimitMinimaCuantiaSpan = null;
            _spnBasePriceHigherThanAquisitionsValueSpan = null;
            _frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2 = null;
            _frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTable = null;
            _frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTableTrradioButtonTableRow1 = null;
            _frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTableTrradioButtonTableRow1TdradioCell1 = null;
            _spnProceedProcedureCreateSpan = null;
            _spnProceedProcedurePublishSpan = null;
            _frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTableTrradioButtonTableRow1TdradioCell2 = null;
            _rdbgDefineReasonSupportP2Gen = null;
            _divWarning3Div = null;
            _divWarning3DivTblmodalContentTableReason = null;
            _divWarning3DivTblmodalContentTableReasonTrrow1 = null;
            _divWarning3DivTblmodalContentTableReasonTrrow1TdCell1 = null;
            _lblProceedProcedurePublishingReasonLabel = null;
            _divWarning3DivTblmodalContentTableReasonTrrow1TdCell2 = null;
            _txaProceedProcedurePublishingReasonReason = null;
            _divWarning3DivTblmodalContentTableReasonTrrow1TdCell3 = null;
            _spnspanRedYear = null;
            _divBasePriceHigherThanContractLimitButtons = null;
            _btnHiddenGen = null;
            _btnCancelGen = null;
            _btnConfirmBasePriceHigherThanContactLimitButon = null;
        }
        
        /// <summary>
        /// Fills model values only where HasValue is false, so values that are already present are
        /// kept and only unset ones receive these defaults.
        /// </summary>
        protected override void SetModelDefaultValues() {
            if ((this.Model.IsOpened.HasValue == false)) {
                this.Model.IsOpened.Value = false;
            }
            // The availability mode depends on InitAction: Amendment gives Modifying, View and
            // Edit both give View, and any other action leaves it unset.
            if ((this.Model.InitAction == ProcedureEditInitActionEnum.Amendment)) {
                if ((this.Model.DataSheetQuestionsAvailabilityMode.HasValue == false)) {
                    this.Model.DataSheetQuestionsAvailabilityMode.Value = AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetQuestionsAvailabilityModeDataContract.Modifying;
                }
            }
            else {
                if ((this.Model.InitAction == ProcedureEditInitActionEnum.View)) {
                    if ((this.Model.DataSheetQuestionsAvailabilityMode.HasValue == false)) {
                        this.Model.DataSheetQuestionsAvailabilityMode.Value = AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetQuestionsAvailabilityModeDataContract.View;
                    }
                }
                else {
                    if ((this.Model.InitAction == ProcedureEditInitActionEnum.Edit)) {
                        if ((this.Model.DataSheetQuestionsAvailabilityMode.HasValue == false)) {
                            this.Model.DataSheetQuestionsAvailabilityMode.Value = AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetQuestionsAvailabilityModeDataContract.View;
                        }
                    }
                }
            }
            if ((this.Model.OnLotImport.HasValue == false)) {
                this.Model.OnLotImport.Value = false;
            }
            if ((this.Model.UseDataSheetSummary.HasValue == false)) {
                this.Model.UseDataSheetSummary.Value = true;
            }
            if ((this.Model.OnPostItEdition.HasValue == false)) {
                this.Model.OnPostItEdition.Value = false;
            }
            if ((this.Model.BiddersGridListEndIndex.HasValue == false)) {
                // Reads the page size from the DefaultGridPageSize application setting. int.Parse
                // throws if the setting is missing or not an integer. With a setting of "20",
                // EndIndex becomes 20, while StartIndex defaults to 1 and PageNumber to 0 below.
                this.Model.BiddersGridListEndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
            if ((this.Model.IsEditActionAvailable.HasValue == false)) {
                this.Model.IsEditActionAvailable.Value = true;
            }
            if ((this.Model.ValidateProcedureTeam.HasValue == false)) {
                this.Model.ValidateProcedureTeam.Value = false;
            }
            if ((this.Model.LotsEnabled.HasValue == false)) {
                this.Model.LotsEnabled.Value = true;
            }
            if ((this.Model.IsRegisterToReplyAvailable.HasValue == false)) {
                this.Model.IsRegisterToReplyAvailable.Value = false;
            }
            if ((this.Model.DataSheetIsInStepManager.HasValue == false)) {
                this.Model.DataSheetIsInStepManager.Value = true;
            }
            if ((this.Model.HasAccessToManageTeam.HasValue == false)) {
                this.Model.HasAccessToManageTeam.Value = false;
            }
            // FlatTreeSort defaults to true for Amendment, View and Edit, and to false for any
            // other InitAction, including one that matches none of the three.
            if ((this.Model.InitAction == ProcedureEditInitActionEnum.Amendment)) {
                if ((this.Model.FlatTreeSort.HasValue == false)) {
                    this.Model.FlatTreeSort.Value = true;
                }
            }
            else {
                if ((this.Model.InitAction == ProcedureEditInitActionEnum.View)) {
                    if ((this.Model.FlatTreeSort.HasValue == false)) {
                        this.Model.FlatTreeSort.Value = true;
                    }
                }
                else {
                    if ((this.Model.InitAction == ProcedureEditInitActionEnum.Edit)) {
                        if ((this.Model.FlatTreeSort.HasValue == false)) {
                            this.Model.FlatTreeSort.Value = true;
                        }
                    }
                    else {
                        if ((this.Model.FlatTreeSort.HasValue == false)) {
                            this.Model.FlatTreeSort.Value = false;
                        }
                    }
                }
            }
            if ((this.Model.AssociateAquisitionsWithProcedure.HasValue == false)) {
                this.Model.AssociateAquisitionsWithProcedure.Value = true;
            }
            if ((this.Model.HasPriceListQuestions.HasValue == false)) {
                this.Model.HasPriceListQuestions.Value = true;
            }
            if ((this.Model.IsViewAsSupplierActionAvailable.HasValue == false)) {
                this.Model.IsViewAsSupplierActionAvailable.Value = true;
            }
            if ((this.Model.IsPrintPdfActionAvailable.HasValue == false)) {
                this.Model.IsPrintPdfActionAvailable.Value = true;
            }
            if ((this.Model.CustomSupplierBusinessCardName.HasValue == false)) {
                this.Model.CustomSupplierBusinessCardName.Value = "RequestViewBusinessCard";
            }
            if ((this.Model.IsCopyRequestActionAvailable.HasValue == false)) {
                this.Model.IsCopyRequestActionAvailable.Value = false;
            }
            if ((this.Model.BiddersGridListPageNumber.HasValue == false)) {
                this.Model.BiddersGridListPageNumber.Value = 0;
            }
            if ((this.Model.SupplierBusinessCardLocation.HasValue == false)) {
                this.Model.SupplierBusinessCardLocation.Value = Fenlalio.CommonLibrary.Services.Contracts.Businesscards.CardLocationDataContract.Down;
            }
            if ((this.Model.SummaryMode.HasValue == false)) {
                this.Model.SummaryMode.Value = AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetSummaryModeDataContract.Missing;
            }
            if ((this.Model.IsPublicityAmendment.HasValue == false)) {
                this.Model.IsPublicityAmendment.Value = false;
            }
            if ((this.Model.SupplierBusinessCardType.HasValue == false)) {
                this.Model.SupplierBusinessCardType.Value = Fenlalio.CommonLibrary.Services.Contracts.Businesscards.CardTypeDataContract.LARGE;
            }
            if ((this.Model.ItemBoxVisible.HasValue == false)) {
                this.Model.ItemBoxVisible.Value = false;
            }
            if ((this.Model.BiddersGridListStartIndex.HasValue == false)) {
                this.Model.BiddersGridListStartIndex.Value = 1;
            }
            // Dereferences CurrentDossier.Value, so it needs that value to be non-null;
            // InitializeModelAttributes is where this class assigns it a new dossier model.
            if ((this.Model.CurrentDossier.Value.ContractingAuthorityIsTheManagingAuthority.HasValue == false)) {
                this.Model.CurrentDossier.Value.ContractingAuthorityIsTheManagingAuthority.Value = true;
            }
            if ((this.Model.IsOnPrintMode.HasValue == false)) {
                this.Model.IsOnPrintMode.Value = false;
            }
            if ((this.Model.TaskOwnersValidation.HasValue == false)) {
                this.Model.TaskOwnersValidation.Value = false;
            }
            if ((this.Model.NoAcquisitionsProceedProcedureCreation.HasValue == false)) {
                this.Model.NoAcquisitionsProceedProcedureCreation.Value = true;
            }
            if ((this.Model.IsCreateAmendmentActionAvailable.HasValue == false)) {
                this.Model.IsCreateAmendmentActionAvailable.Value = false;
            }
            // False here keeps the reason block hidden until the user picks Yes, because that
            // block's visibility requires exactly true.
            if ((this.Model.BasePriceHigherThanContactLimitProcedurePublishing.HasValue == false)) {
                this.Model.BasePriceHigherThanContactLimitProcedurePublishing.Value = false;
            }
            if ((this.Model.DataSheetSummaryDisplayed.HasValue == false)) {
                this.Model.DataSheetSummaryDisplayed.Value = true;
            }
            if ((this.Model.IsExportableToExcel.HasValue == false)) {
                this.Model.IsExportableToExcel.Value = false;
            }
            if ((this.Model.UseDataSheetManagerItemBox.HasValue == false)) {
                this.Model.UseDataSheetManagerItemBox.Value = true;
            }
            if ((this.Model.SuggestDatesAvailable.HasValue == false)) {
                this.Model.SuggestDatesAvailable.Value = false;
            }
            // False here makes the two contract-limit warnings the candidates to show and hides
            // the acquisitions warning.
            if ((this.Model.BasePriceHigherThanAquisitionsValue.HasValue == false)) {
                this.Model.BasePriceHigherThanAquisitionsValue.Value = false;
            }
            if ((this.Model.IsTeamEditable.HasValue == false)) {
                this.Model.IsTeamEditable.Value = false;
            }
            if ((this.Model.IsExportAllActionAvailable.HasValue == false)) {
                this.Model.IsExportAllActionAvailable.Value = true;
            }
        }
        
        /// <summary>
        /// Assigns fresh instances to model attributes unconditionally, replacing whatever they
        /// held. InitializeChildNodes is called on most collection nodes, but not on
        /// FoundBusinessOperations, FoundDossiers, FoundBuyerCatalogs or FoundFrameworkAgreements.
        /// </summary>
        protected override void InitializeModelAttributes() {
            this.Model.CurrentDossier.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModel();
            this.Model.FoundBusinessOperations.Value = new NodeBase<AlneDex.Mvc.Marketplace.Operations.Models.OperationModelValueNode>();
            this.Model.FoundDossiers.Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerRelatedDossierSearchQueryResultSetModelValueNode>();
            this.Model.FoundLocations.Value = new NodeBase<AlneDex.Mvc.Community.Common.Models.LocationModelValueNode>();
            this.Model.FoundLocations.Value.InitializeChildNodes();
            this.Model.OperationSearchCriteria.Value = new AlneDex.Mvc.Marketplace.Operations.Models.OperationSupportSearchQueryParametersModel();
            this.Model.DossierSearchCriteria.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.BuyerRelatedDossierSearchQueryParametersModel();
            this.Model.DocumentsList.Value = new NodeBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode>();
            this.Model.DocumentsList.Value.InitializeChildNodes();
            this.Model.DisplayLanguageRefData.Value = new Fenlalio.ReferenceData.Mvc.Core.Models.LanguageRefDataModel();
            this.Model.SelectedLanguageRefData.Value = new Fenlalio.ReferenceData.Mvc.Core.Models.LanguageRefDataModel();
            this.Model.LanguageOptionsSelected.Value = new NodeBase<StringValueNode>();
            this.Model.LanguageOptionsSelected.Value.InitializeChildNodes();
            this.Model.AdditionalLocationsList.Value = new NodeBase<AlneDex.Mvc.Community.Common.Models.LocationModelValueNode>();
            this.Model.AdditionalLocationsList.Value.InitializeChildNodes();
            this.Model.PhasesInEdition.Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseConfigModelValueNode>();
            this.Model.PhasesInEdition.Value.InitializeChildNodes();
            this.Model.FoundBuyerCatalogs.Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogSimpleSearchQueryResultSetModelValueNode>();
            this.Model.DeliveryConditions.Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.DeliveryConditionsValueNode>();
            this.Model.DeliveryConditions.Value.InitializeChildNodes();
            this.Model.StandardDeliveryOptions.Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.StandardDeliveryConditionsValueNode>();
            this.Model.StandardDeliveryOptions.Value.InitializeChildNodes();
            this.Model.IncotermsDeliveryOptions.Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.IncotermsValueNode>();
            this.Model.IncotermsDeliveryOptions.Value.InitializeChildNodes();
            this.Model.PaymentMethods.Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.PaymentMethodsValueNode>();
            this.Model.PaymentMethods.Value.InitializeChildNodes();
            this.Model.PaymentTerms.Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.PaymentTermsValueNode>();
            this.Model.PaymentTerms.Value.InitializeChildNodes();
            this.Model.CurrentLots.Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.LotModelValueNode>();
            this.Model.CurrentLots.Value.InitializeChildNodes();
            this.Model.EditingLot.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.LotModel();
            this.Model.CurrentRequestData.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.RequestDataModel();
            this.Model.QuestionsList.Value = new NodeBase<AlneDex.Mvc.Marketplace.TenderingSupport.Models.QuestionHelperModelValueNode>();
            this.Model.QuestionsList.Value.InitializeChildNodes();
            this.Model.RequestAttestationDocs.Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.RequestAttestationModelValueNode>();
            this.Model.RequestAttestationDocs.Value.InitializeChildNodes();
            this.Model.CompaniesSearchResults.Value = new NodeBase<AlneDex.Mvc.Community.Companies.Models.GetAllGroupCompaniesQueryResultSetModelValueNode>();
            this.Model.CompaniesSearchResults.Value.InitializeChildNodes();
            this.Model.FoundFrameworkAgreements.Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogCategoryMappingQueryResultSetModelValueNode>();
            this.Model.FinancialSettingsDoc.Value = new Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModel();
            // Converts an empty StringValueNode to string through the cast, so the result depends
            // on the node type's conversion operator.
            this.Model.CountryRootCode.Value = (string)new StringValueNode();
            this.Model.CurrentEAuctionRequest.Value = new AlneDex.Mvc.Marketplace.Eauctions.Models.EAuctionRequestModel();
            this.Model.CurrentUser.Value = new AlneDex.Mvc.Marketplace.References.Models.UserRefModel();
            this.Model.CurrentEAuctionCurrency.Value = new Fenlalio.ReferenceData.Mvc.Core.Models.CurrencyRefDataModel();
            this.Model.WarrantyDocuments.Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.WarrantyDocumentModelValueNode>();
            this.Model.WarrantyDocuments.Value.InitializeChildNodes();
            this.Model.AmendmentWarrantyDocuments.Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.WarrantyDocumentModelValueNode>();
            this.Model.AmendmentWarrantyDocuments.Value.InitializeChildNodes();
        }
        
        /// <summary>
        /// Ajax target of the yes/no radio. If no stored model is available it creates one, then
        /// applies the posted form values, checks credits and the before-meta action, and runs the
        /// Internal method. The credit is charged only when the action reports success.
        /// </summary>
        public ActionResult SelectOptionProceedProcedurePublishing(FormCollection frmData) {
            // The model is created here only when model storage is off and no model exists; with
            // storage on, the stored model is used as is.
            if (((this.ModelStorageEnabled == false) 
                        && (this.Model == null))) {
                this.InitializeModel(false);
            }
            // Posted values, including the radio answer, are applied before the credit check and
            // the Internal method, so both already see the user's choice.
            this.UpdateValueNodes(frmData);
            this.MainFormUpdateReferenceDataVersionNorm();
            ActionResult actionResult = new EmptyResult();
            // The key is
            // "BasePriceHigherThanContractLimitSupport.SelectOptionProceedProcedurePublishing",
            // the same key the radio group gets in its service-action configuration.
            if (this.HasCreditsToPerformAction("BasePriceHigherThanContractLimitSupport.SelectOptionProceedProcedurePublish" +
                    "ing")) {
                if (this.ExecuteBeforeActionMetaAction("SelectOptionProceedProcedurePublishing")) {
                    actionResult = this.SelectOptionProceedProcedurePublishingInternal(frmData);
                    this.ExecuteAfterActionMetaAction("SelectOptionProceedProcedurePublishing");
                    if (IsActionSuccesful()) {
                        // Charges under ScreenCode plus the action suffix, giving
                        // "BusinessLine.Tendering.BasePriceHigherThanContractLimit.BasePriceHigherThanContractLimitSupport.SelectOptionProceedProcedurePublishing".
                        CreditManagementHelper.CreditViewAction(this, (this.ScreenCode
                                        + (".BasePriceHigherThanContractLimitSupport.SelectOptionProceedProcedurePublish" +
                                        "ing"))
                                , CONTROLLER_NAME, "BusinessLine");
                    }
                } else {
                    // On a refused before-meta action, a message is queued. Only a non-Ajax
                    // request gets the full view; an Ajax request gets the EmptyResult set above.
                    this.AddExecuteBeforeActionFailedMessage("SelectOptionProceedProcedurePublishing");
                    if ((Request.IsAjaxRequest() == false)) {
                        this.InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            } else {
                // Same split when credits are insufficient: the message is always added, but only
                // a non-Ajax request re-renders the view.
                this.AddCreditsInsufficientMessage();
                if ((Request.IsAjaxRequest() == false)) {
                    this.InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }
            return actionResult;
        }
        
        /// <summary>
        /// Default handling rebuilds the elements and renders the view, which re-evaluates every
        /// visibility lambda against the updated model. Overriding it changes what both the radio
        /// postback and its credit charge depend on.
        /// </summary>
        protected virtual ActionResult SelectOptionProceedProcedurePublishingInternal(FormCollection frmData) {
            this.InitializeElements();
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Target of the Confirm button. It follows the same steps as the radio postback: optional
        /// model creation, form update, credit check, before-meta action, Internal method,
        /// after-meta action and a credit charge on success.
        /// </summary>
        public ActionResult ConfirmBasePriceHigherThanContactLimit(FormCollection frmData) {
            if (((this.ModelStorageEnabled == false) 
                        && (this.Model == null))) {
                this.InitializeModel(false);
            }
            // The posted radio value and reason text reach the model here, before
            // ConfirmBasePriceHigherThanContactLimitInternal runs.
            this.UpdateValueNodes(frmData);
            this.MainFormUpdateReferenceDataVersionNorm();
            ActionResult actionResult = new EmptyResult();
            if (this.HasCreditsToPerformAction("BasePriceHigherThanContractLimitSupport.ConfirmBasePriceHigherThanContac" +
                    "tLimit")) {
                if (this.ExecuteBeforeActionMetaAction("ConfirmBasePriceHigherThanContactLimit")) {
                    actionResult = this.ConfirmBasePriceHigherThanContactLimitInternal(frmData);
                    this.ExecuteAfterActionMetaAction("ConfirmBasePriceHigherThanContactLimit");
                    if (IsActionSuccesful()) {
                        // Credited key: ScreenCode followed by
                        // ".BasePriceHigherThanContractLimitSupport.ConfirmBasePriceHigherThanContactLimit".
                        CreditManagementHelper.CreditViewAction(this, (this.ScreenCode
                                        + (".BasePriceHigherThanContractLimitSupport.ConfirmBasePriceHigherThanContac" +
                                        "tLimit"))
                                , CONTROLLER_NAME, "BusinessLine");
                    }
                } else {
                    this.AddExecuteBeforeActionFailedMessage("ConfirmBasePriceHigherThanContactLimit");
                    if ((Request.IsAjaxRequest() == false)) {
                        this.InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            } else {
                this.AddCreditsInsufficientMessage();
                if ((Request.IsAjaxRequest() == false)) {
                    this.InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }
            return actionResult;
        }
        
        /// <summary>
        /// Default confirm handling only rebuilds the elements and re-renders the dialog; any work
        /// done on confirmation has to come from an override.
        /// </summary>
        protected virtual ActionResult ConfirmBasePriceHigherThanContactLimitInternal(FormCollection frmData) {
            this.InitializeElements();
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Public virtual member with an empty body here; it has effect only where a subclass
        /// overrides it.
        /// </summary>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData) {
        }
        
        /// <summary>
        /// Called by both postback actions right after UpdateValueNodes and before the credit
        /// check.
        /// </summary>
        private void MainFormUpdateReferenceDataVersionNorm() {
        }
        
        private void MainFormExtensibleAttributesUpdate() {
        }
        
        /// <summary>
        /// Initial GET that opens the dialog. It does not create a model: when none is available it
        /// closes the modal instead. Otherwise it runs the same credit and meta-action pipeline as
        /// the postbacks.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index() {
            if ((Model == null)) {
                // Returns straight away, so no credit check, meta action or credit charge happens
                // when the model is null.
                return CloseModal();
            }
            ActionResult actionResult = new EmptyResult();
            if (this.HasCreditsToPerformAction("BasePriceHigherThanContractLimitSupport.Index")) {
                if (this.ExecuteBeforeActionMetaAction("Index")) {
                    actionResult = this.IndexInternal();
                    this.ExecuteAfterActionMetaAction("Index");
                    if (IsActionSuccesful()) {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode
                                        + ".BasePriceHigherThanContractLimitSupport.Index"
                                , CONTROLLER_NAME, "BusinessLine");
                    }
                } else {
                    this.AddExecuteBeforeActionFailedMessage("Index");
                    if ((Request.IsAjaxRequest() == false)) {
                        this.InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            } else {
                this.AddCreditsInsufficientMessage();
                if ((Request.IsAjaxRequest() == false)) {
                    this.InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }
            return actionResult;
        }
        
        /// <summary>
        /// Unlike the postback Internal methods, this one also calls InitializeViewActions after
        /// building the element tree.
        /// </summary>
        protected virtual ActionResult IndexInternal() {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Always true: this controller serves a support dialog rather than a full screen.
        /// </summary>
        public override bool IsSupportController {
            get {
                return true;
            }
        }
        
        /// <summary>
        /// Resolves the two path strings used by this dialog's bound inputs to their model nodes.
        /// Any other path, or a value that is not an INode, gives null.
        /// </summary>
        public override INode GetModelAttributeByPath(string modelAttributePath, bool searchInsideIncludes = true) {
            object returnValue = null;
            switch (modelAttributePath) {
                case "Model_BasePriceHigherThanContactLimitProcedurePublishing":
                    returnValue = Model.BasePriceHigherThanContactLimitProcedurePublishing;
                    break;
                case "Model_BasePriceHigherThanContactLimitReason":
                    returnValue = Model.BasePriceHigherThanContactLimitReason;
                    break;
            }
            // The switch stores its result as an object, so this type check decides what is
            // returned; a null from an unmatched path also fails the check and gives null.
            if ((returnValue is INode)) {
                return (returnValue as INode);
            }
            return null;
        }
    }
}
