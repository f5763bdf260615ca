/*
 * Builds, on first call only, the view elements that show an opportunity's main category and a
 * selected amendment (label, read-only date, spacer and a link that opens a modal), and registers
 * each one with the controller. Every initializer does work only while its backing field is still
 * null, so repeated calls leave existing elements alone. The amendment container initializer
 * creates its own div first and then calls the four child initializers in a fixed order, so that
 * each child's ParentElement already points at that div. Visibility and value delegates read the
 * model when they are evaluated, while titles, dates and arguments are captured once at
 * construction.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MetaModels;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine;
using AlneDex.CommonBusiness;
using AlneDex.Mvc.Marketplace;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Mvc.Community;
using AlneDex.Services.Community.Contracts;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.DataSheetManager;
using AlneDex.BusinessItemLibrary.MVC;
using AlneDex.ReferenceData.Mvc.Client;
using Fenlalio.ReferenceData.Mvc;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.Archive.Client;
using AlneDex.Archive.Azure.Storage;
using System.Linq;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    /// <summary>
    /// 
    ///         Generated MVC OpportunityWorkArea base Controller for BusinessLine: Tendering.
    ///         This file is auto-generated every time the model is compiled
    ///         This file implements all auto-gen views related to the root view.
    ///         For this to work then individual view controller must inherit from this base Controller
    /// </summary>
    public abstract partial class OpportunityWorkAreaControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityWorkAreaModel> {
        
        /// <summary>
        /// Initializes the <see cref="_divDossierMainInfoDetailBoxContainerLeftArea_OpportunityCategory"/> instance.
        /// </summary>
        public virtual void InitializeDossierMainInfoDetailBoxContainerLeftArea_OpportunityCategory_ValueElement() {
            #region Element's initialization Code
            
            // <summary>
            //             The View controls declarations
            //             These controls are common child controls of an HIERARCHICAL auto-gen controls. They are here only to support the java script AJAX PARTIAL REFRESH mechanism:
            //             - Allow View Controls with multiple levels of Linked automatic controls refreshes
            //             
            // </summary>
            if ((this._spnDossierMainInfoDetailBoxContainerLeftArea_OpportunityCategory_Value == null)) {
                // The ParentElement initializer reads the OpportunityCategory div field as it is
                // now, so that div must be initialized before this method runs or the span gets a
                // null parent; the span is built with a null resource key and takes its text
                // straight from the model.
                this._spnDossierMainInfoDetailBoxContainerLeftArea_OpportunityCategory_Value = new MVCViewSpan(null) {
                        Controller = this,
                        Id = "spnDossierMainInfoDetailBoxContainerLeftArea_OpportunityCategory_Value",
                        ValueNode = delegate() {
                    // ValueNode is a delegate, so the bound node is looked up on the model each
                    // time it is asked for, not fixed at construction.
                    return this.Model.MainCategory;
                },
                        ParentElement = this._divDossierMainInfoDetailBoxContainerLeftArea_OpportunityCategory};
                // Text holds the MainCategory node itself when it reports a value and null
                // otherwise; a null Text also fails the StringFormatValueWrapper test below, so no
                // sentence values are written in that case.
                this._spnDossierMainInfoDetailBoxContainerLeftArea_OpportunityCategory_Value.Text = ((this.Model.MainCategory.HasValue == true) 
                            ? this.Model.MainCategory
                            : null);
                // Only a StringFormatValueWrapper text has placeholder values, which are sent to
                // the client as a JSON attribute for the partial refresh script; any other text
                // type skips this block.
                if ((this._spnDossierMainInfoDetailBoxContainerLeftArea_OpportunityCategory_Value.Text is StringFormatValueWrapper)) {
                    List<object> _sentenceValues = new List<object>();
                    StringFormatValueWrapper _sentenceValuesBase = (this._spnDossierMainInfoDetailBoxContainerLeftArea_OpportunityCategory_Value.Text as StringFormatValueWrapper);
                    // Each placeholder becomes one object with an empty key and its string value,
                    // with an empty string for a wrapper without a value; for example, wrappers
                    // "North" and one with no value give
                    // [{key:"",value:"North"},{key:"",value:""}], in the same order as Values.
                    foreach (IValueWrapper<string> _stringValueWrapper in _sentenceValuesBase.Values) {
                        _sentenceValues.Add(new {
                                    key = string.Empty, 
                                    value = (_stringValueWrapper.HasValue ? _stringValueWrapper.Value : string.Empty)});
                    }
                    // JsonHelper.SerializeToHtmlAttribute produces the attribute text, and the
                    // indexer overwrites any earlier data-sentencevalues entry rather than adding
                    // a second one.
                    this._spnDossierMainInfoDetailBoxContainerLeftArea_OpportunityCategory_Value.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentenceValues);
                }
                // The node identifier is only attached to an enabled category node; a disabled or
                // null node keeps whatever NodeId it had.
                if (((this.Model.MainCategory != null) 
                            && this.Model.MainCategory.IsEnabled)) {
                    // Naming the identifier with the span's exact Id links the model node to this
                    // element, which the partial refresh relies on to find the element to update.
                    MVCViewElementNodeIdentifier _nodeIndentifier = new MVCViewElementNodeIdentifier(this.Model.MainCategory);
                    _nodeIndentifier.Name = "spnDossierMainInfoDetailBoxContainerLeftArea_OpportunityCategory_Value";
                    this.Model.MainCategory.NodeId = _nodeIndentifier;
                }
                // Registration happens last, after text, attributes and node id are set, and only
                // on the first call because of the null check above.
                this.AddViewElementInstance("DossierMainInfoDetailBoxContainerLeftArea_OpportunityCategory_Value", this._spnDossierMainInfoDetailBoxContainerLeftArea_OpportunityCategory_Value);
            }
            #endregion
        }
        
        /// <summary>
        /// Initializes the <see cref="_divDossierMainInfoDetailBoxContainerLeftArea_Amendment"/> instance.
        /// </summary>
        public virtual void InitializeDossierMainInfoDetailBoxContainerLeftArea_AmendmentElement() {
            #region Element's initialization Code
            
            // <summary>
            //             The View controls declarations
            //             These controls are common child controls of an HIERARCHICAL auto-gen controls. They are here only to support the java script AJAX PARTIAL REFRESH mechanism:
            //             - Allow View Controls with multiple levels of Linked automatic controls refreshes
            //             
            // </summary>
            if ((this._divDossierMainInfoDetailBoxContainerLeftArea_Amendment == null)) {
                // The div is assigned to its field before any child initializer runs, because each
                // child copies this field into its ParentElement; the container's own parent is
                // the top-left area div, which must exist already for the link to be set.
                this._divDossierMainInfoDetailBoxContainerLeftArea_Amendment = new MVCViewDiv(null) {
                        Controller = this,
                        Id = "divDossierMainInfoDetailBoxContainerLeftArea_Amendment",
                        CssClass = "DossierMainInfoDetailBoxAmendment DossierMainInfoDetailBoxMarginTopBottom",
                        IsVisible = new DelegateValueWrapper<bool?>(delegate() {
                    // Visibility is re-evaluated from the model on demand, so the whole amendment
                    // block hides whenever no amendment identifier is selected, without rebuilding
                    // the elements.
                    return this.Model.SelectedAmendmentUniqueIdentifier.HasValue;
                }),
                        ParentElement = this._divDossierMainInfoDetailBoxContainerTopLeftArea};
                // ChildElements must be created before the Adds below; the collection is replaced
                // here, but only on the first call.
                this._divDossierMainInfoDetailBoxContainerLeftArea_Amendment.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each initializer is followed by adding its field, and this order of label, date,
                // spacer and link is the order the children are stored in. If a child was already
                // built earlier, its initializer returns at once and the existing instance is
                // still added here.
                this.InitializeDossierMainInfoDetailBoxContainerLeftArea_Amendment_LabelElement();
                this._divDossierMainInfoDetailBoxContainerLeftArea_Amendment.ChildElements.Add(this._spnDossierMainInfoDetailBoxContainerLeftArea_Amendment_Label);
                this.InitializeDossierMainInfoDetailBoxContainerLeftArea_Amendment_DateElement();
                this._divDossierMainInfoDetailBoxContainerLeftArea_Amendment.ChildElements.Add(this._dtmbDossierMainInfoDetailBoxContainerLeftArea_Amendment_Date);
                this.InitializeDossierMainInfoDetailBoxContainerLeftArea_Amendment_Space2Element();
                this._divDossierMainInfoDetailBoxContainerLeftArea_Amendment.ChildElements.Add(this._spnDossierMainInfoDetailBoxContainerLeftArea_Amendment_Space2);
                this.InitializeDossierMainInfoDetailBoxContainerLeftArea_Amendment_LinkElement();
                this._divDossierMainInfoDetailBoxContainerLeftArea_Amendment.ChildElements.Add(this._lnkDossierMainInfoDetailBoxContainerLeftArea_Amendment_Link);
                // The container is registered only after all four children are attached, so the
                // instance handed over is already complete.
                this.AddViewElementInstance("DossierMainInfoDetailBoxContainerLeftArea_Amendment", this._divDossierMainInfoDetailBoxContainerLeftArea_Amendment);
            }
            #endregion
        }
        
        /// <summary>
        /// Initializes the <see cref="_spnDossierMainInfoDetailBoxContainerLeftArea_Amendment_Label"/> instance.
        /// </summary>
        public virtual void InitializeDossierMainInfoDetailBoxContainerLeftArea_Amendment_LabelElement() {
            #region Element's initialization Code
            
            // <summary>
            //             The View controls declarations
            //             These controls are common child controls of an HIERARCHICAL auto-gen controls. They are here only to support the java script AJAX PARTIAL REFRESH mechanism:
            //             - Allow View Controls with multiple levels of Linked automatic controls refreshes
            //             
            // </summary>
            if ((this._spnDossierMainInfoDetailBoxContainerLeftArea_Amendment_Label == null)) {
                // One wrapper object is shared by HelpText, Title and Text, so all three show the
                // same default string "Amendment " with its trailing space kept as a separator
                // before the date.
                StringValueWrapper _helpTextAndTitleControl = new StringValueWrapper("Amendment ");
                // The first constructor argument is a resource key built from business line, work
                // area and element id; the wrapped string above serves as the default text for
                // that key.
                this._spnDossierMainInfoDetailBoxContainerLeftArea_Amendment_Label = new MVCViewSpan("BusinessLine.Tendering.OpportunityWorkArea.spnDossierMainInfoDetailBoxContainerLeftArea_Amendment_Label") {
                        Controller = this,
                        Id = "spnDossierMainInfoDetailBoxContainerLeftArea_Amendment_Label",
                        ParentElement = this._divDossierMainInfoDetailBoxContainerLeftArea_Amendment,
                        HelpText = _helpTextAndTitleControl,
                        Title = _helpTextAndTitleControl,
                        Text = _helpTextAndTitleControl};
                // The same sentence-values step as in the other spans; it only runs if the text
                // assigned above is a StringFormatValueWrapper.
                if ((this._spnDossierMainInfoDetailBoxContainerLeftArea_Amendment_Label.Text is StringFormatValueWrapper)) {
                    List<object> _sentenceValues = new List<object>();
                    StringFormatValueWrapper _sentenceValuesBase = (this._spnDossierMainInfoDetailBoxContainerLeftArea_Amendment_Label.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> _stringValueWrapper in _sentenceValuesBase.Values) {
                        _sentenceValues.Add(new {
                                    key = string.Empty, 
                                    value = (_stringValueWrapper.HasValue ? _stringValueWrapper.Value : string.Empty)});
                    }
                    this._spnDossierMainInfoDetailBoxContainerLeftArea_Amendment_Label.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentenceValues);
                }
                this.AddViewElementInstance("DossierMainInfoDetailBoxContainerLeftArea_Amendment_Label", this._spnDossierMainInfoDetailBoxContainerLeftArea_Amendment_Label);
            }
            #endregion
        }
        
        /// <summary>
        /// Initializes the <see cref="_dtmbDossierMainInfoDetailBoxContainerLeftArea_Amendment_Date"/> instance.
        /// </summary>
        public virtual void InitializeDossierMainInfoDetailBoxContainerLeftArea_Amendment_DateElement() {
            #region Element's initialization Code
            
            // <summary>
            //             The View controls declarations
            //             These controls are common child controls of an HIERARCHICAL auto-gen controls. They are here only to support the java script AJAX PARTIAL REFRESH mechanism:
            //             - Allow View Controls with multiple levels of Linked automatic controls refreshes
            //             
            // </summary>
            if ((this._dtmbDossierMainInfoDetailBoxContainerLeftArea_Amendment_Date == null)) {
                // An empty string is used as the help text and title, so the date box shows no
                // tooltip text of its own.
                StringValueWrapper _helpTextAndTitleControl = new StringValueWrapper("");
                // The box is read-only through IsEnabled = false; Value is read from the model
                // once here, while ValueNode re-reads SelectedAmendmentDate on each call, and
                // TimeZoneCode and the DateTime1 pattern control how that value is shown.
                this._dtmbDossierMainInfoDetailBoxContainerLeftArea_Amendment_Date = new MVCViewDateTimeBox("BusinessLine.Tendering.OpportunityWorkArea.dtmbDossierMainInfoDetailBoxContainerLeftArea_Amendment_Date") {
                        Controller = this,
                        Id = "dtmbDossierMainInfoDetailBoxContainerLeftArea_Amendment_Date",
                        Name = "null",
                        ValueNode = delegate() {
                    return this.Model.SelectedAmendmentDate;
                },
                        IsEnabled = false,
                        ParentElement = this._divDossierMainInfoDetailBoxContainerLeftArea_Amendment,
                        HelpText = _helpTextAndTitleControl,
                        Title = _helpTextAndTitleControl,
                        Value = this.Model.SelectedAmendmentDate,
                        TimeZoneCode = this.Model.TimeZoneCode,
                        Pattern = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateBox.DatePattern.DateTime1};
                // ValidateWorkingHours is computed once from the built element and the model path
                // "Model_SelectedAmendmentDate" and then frozen in a BooleanValueWrapper, unlike
                // the delegate properties, so later changes to what that method would return are
                // not picked up.
                this._dtmbDossierMainInfoDetailBoxContainerLeftArea_Amendment_Date.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(this._dtmbDossierMainInfoDetailBoxContainerLeftArea_Amendment_Date, "Model_SelectedAmendmentDate"));
                // As with the category, only an enabled, non-null date node gets a node
                // identifier.
                if (((this.Model.SelectedAmendmentDate != null) 
                            && this.Model.SelectedAmendmentDate.IsEnabled)) {
                    MVCViewElementNodeIdentifier _nodeIndentifier = new MVCViewElementNodeIdentifier(this.Model.SelectedAmendmentDate);
                    // The identifier name ends in "_txt" instead of matching the element Id, so
                    // the node is tied to the box's text input part, not to the outer element id.
                    _nodeIndentifier.Name = "dtmbDossierMainInfoDetailBoxContainerLeftArea_Amendment_Date_txt";
                    this.Model.SelectedAmendmentDate.NodeId = _nodeIndentifier;
                }
                // Registered under the key without the "dtmb" prefix, following the same key
                // pattern as the other elements.
                this.AddViewElementInstance("DossierMainInfoDetailBoxContainerLeftArea_Amendment_Date", this._dtmbDossierMainInfoDetailBoxContainerLeftArea_Amendment_Date);
            }
            #endregion
        }
        
        /// <summary>
        /// Initializes the <see cref="_spnDossierMainInfoDetailBoxContainerLeftArea_Amendment_Space2"/> instance.
        /// </summary>
        public virtual void InitializeDossierMainInfoDetailBoxContainerLeftArea_Amendment_Space2Element() {
            #region Element's initialization Code
            
            // <summary>
            //             The View controls declarations
            //             These controls are common child controls of an HIERARCHICAL auto-gen controls. They are here only to support the java script AJAX PARTIAL REFRESH mechanism:
            //             - Allow View Controls with multiple levels of Linked automatic controls refreshes
            //             
            // </summary>
            if ((this._spnDossierMainInfoDetailBoxContainerLeftArea_Amendment_Space2 == null)) {
                // The spacer span has no resource key and no value node, so its text is fixed and
                // never bound to the model.
                this._spnDossierMainInfoDetailBoxContainerLeftArea_Amendment_Space2 = new MVCViewSpan(null) {
                        Controller = this,
                        Id = "spnDossierMainInfoDetailBoxContainerLeftArea_Amendment_Space2",
                        ParentElement = this._divDossierMainInfoDetailBoxContainerLeftArea_Amendment};
                // "&nbsp;" is given as literal markup so the space between the date and the link
                // does not collapse when rendered.
                this._spnDossierMainInfoDetailBoxContainerLeftArea_Amendment_Space2.Text = new StringValueWrapper("&nbsp;");
                // Same sentence-values step as the other spans; it only runs if the text is a
                // StringFormatValueWrapper.
                if ((this._spnDossierMainInfoDetailBoxContainerLeftArea_Amendment_Space2.Text is StringFormatValueWrapper)) {
                    List<object> _sentenceValues = new List<object>();
                    StringFormatValueWrapper _sentenceValuesBase = (this._spnDossierMainInfoDetailBoxContainerLeftArea_Amendment_Space2.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> _stringValueWrapper in _sentenceValuesBase.Values) {
                        _sentenceValues.Add(new {
                                    key = string.Empty, 
                                    value = (_stringValueWrapper.HasValue ? _stringValueWrapper.Value : string.Empty)});
                    }
                    this._spnDossierMainInfoDetailBoxContainerLeftArea_Amendment_Space2.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentenceValues);
                }
                // The spacer is registered like any other element so it can take part in the
                // partial refresh of its container.
                this.AddViewElementInstance("DossierMainInfoDetailBoxContainerLeftArea_Amendment_Space2", this._spnDossierMainInfoDetailBoxContainerLeftArea_Amendment_Space2);
            }
            #endregion
        }
        
        /// <summary>
        /// Initializes the <see cref="_lnkDossierMainInfoDetailBoxContainerLeftArea_Amendment_Link"/> instance.
        /// </summary>
        public virtual void InitializeDossierMainInfoDetailBoxContainerLeftArea_Amendment_LinkElement() {
            #region Element's initialization Code
            
            // <summary>
            //             The View controls declarations
            //             These controls are common child controls of an HIERARCHICAL auto-gen controls. They are here only to support the java script AJAX PARTIAL REFRESH mechanism:
            //             - Allow View Controls with multiple levels of Linked automatic controls refreshes
            //             
            // </summary>
            if ((this._lnkDossierMainInfoDetailBoxContainerLeftArea_Amendment_Link == null)) {
                // "purpose" is the default string shared by help text, title and visible link
                // text, while Alt below carries the longer description.
                StringValueWrapper _helpTextAndTitleControl = new StringValueWrapper("purpose");
                // The link has the same visibility condition as its container div, so it is also
                // hidden when no amendment identifier is selected, even if rendered on its own.
                this._lnkDossierMainInfoDetailBoxContainerLeftArea_Amendment_Link = new MVCViewLink("BusinessLine.Tendering.OpportunityWorkArea.lnkDossierMainInfoDetailBoxContainerLeftArea_Amendment_Link") {
                        Controller = this,
                        Id = "lnkDossierMainInfoDetailBoxContainerLeftArea_Amendment_Link",
                        CssClass = "DossierMainInfoDetailBoxAmendmentLink HeaderUnderline",
                        IsVisible = new DelegateValueWrapper<bool?>(delegate() {
                    return this.Model.SelectedAmendmentUniqueIdentifier.HasValue;
                }),
                        Alt = new StringValueWrapper("Purpose of the Amendment"),
                        ParentElement = this._divDossierMainInfoDetailBoxContainerLeftArea_Amendment,
                        HelpText = _helpTextAndTitleControl,
                        Title = _helpTextAndTitleControl,
                        Text = _helpTextAndTitleControl,
                        OpenInNewWindow = new DelegateValueWrapper<bool>(delegate() {
                    // The delegate always returns false; the link does not navigate a window, and
                    // the click trigger added below opens a modal dialog instead.
                    return false;
                })};
                // Same sentence-values step as the spans, used only if the link text is a
                // StringFormatValueWrapper.
                if ((this._lnkDossierMainInfoDetailBoxContainerLeftArea_Amendment_Link.Text is StringFormatValueWrapper)) {
                    List<object> _sentenceValues = new List<object>();
                    StringFormatValueWrapper _sentenceValuesBase = (this._lnkDossierMainInfoDetailBoxContainerLeftArea_Amendment_Link.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> _stringValueWrapper in _sentenceValuesBase.Values) {
                        _sentenceValues.Add(new {
                                    key = string.Empty, 
                                    value = (_stringValueWrapper.HasValue ? _stringValueWrapper.Value : string.Empty)});
                    }
                    this._lnkDossierMainInfoDetailBoxContainerLeftArea_Amendment_Link.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentenceValues);
                }
                // The trigger's Title is read from RequestAmendmentModalTitle.Value once, at
                // construction, so later changes to that model value do not change the dialog
                // title; the dialog loads the CommunityView action of RequestAmendmentView in the
                // current area inside the "ViewLinkModal" frame.
                this._lnkDossierMainInfoDetailBoxContainerLeftArea_Amendment_Link.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger() {
                            ModalDialogId = "ViewLinkModal", 
                            Title = this.Model.RequestAmendmentModalTitle.Value, 
                            ScrollBar = false, 
                            EscClose = false, 
                            ModalClose = true, 
                            ShowTitle = true, 
                            IframeScrollBar = true, 
                            AreaName = AREA_NAME, 
                            ControllerName = "RequestAmendmentView", 
                            ActionName = "CommunityView", 
                            Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                    new MVCViewArgument() {
                                        // The argument passes the model's
                                        // SelectedAmendmentUniqueIdentifier member itself, not its
                                        // Value, under the name "docUniqueIdentifier" that the
                                        // target action receives.
                                        Name = "docUniqueIdentifier", 
                                        Value = this.Model.SelectedAmendmentUniqueIdentifier}
                                })});
                // The service action is named as "Controller.Action", matching the controller and
                // action used by the click trigger, so this configuration lookup covers the same
                // action the link opens.
                this.GetServiceActionConfiguration(new string[] {
                            "RequestAmendmentView.CommunityView"}, this._lnkDossierMainInfoDetailBoxContainerLeftArea_Amendment_Link);
                // Registration comes last, after the trigger and service action configuration have
                // been attached to the link.
                this.AddViewElementInstance("DossierMainInfoDetailBoxContainerLeftArea_Amendment_Link", this._lnkDossierMainInfoDetailBoxContainerLeftArea_Amendment_Link);
            }
            #endregion
        }
    }
}
