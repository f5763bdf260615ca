/*
 * Builds the administration screen for editing a skin's HTML content item and handles its two
 * actions. The view is a tree of elements that is built lazily. A main form holds a language
 * section, which has a caption and a language select, and an HTML section, which has a rich editor
 * and a read-only text area; Model.Editing decides which of the two is visible. Edit (GET) creates
 * the model when model storage is enabled, checks credits and the before-action meta action, then
 * loads the model and builds the elements. Changing the select posts by ajax to
 * MultiLanguageChange, which copies the posted values into the model and re-renders both HTML
 * elements. Each Initialize*Element method builds its element only while the backing field is
 * null, and parents are assigned before their children are built. CleanElements resets every field
 * so that the tree can be built again.
 */
using AlneDex.Mvc.Community.Administration.Models;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Administration.Generated;
using System.Collections.Generic;
using System.Text;
using System.Web.Mvc;
using System.Web.UI;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Business;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.MetaActions;
using Fenlalio.CommonLibrary.MetaModels.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validation;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts.Messages;
using Fenlalio.Services.Contracts;

namespace AlneDex.Mvc.Community.Administration.Controllers.Generated {
    /// <summary>
    /// Base class for the controller SkinEditionContentItemController. Do not, in any circumstance, update this class manually
    /// </summary>
    public abstract class SkinEditionContentItemControllerGenerated : AlneDex.Mvc.Community.CommunityControllerBase<AlneDex.Mvc.Community.Administration.Models.SkinEditionContentItemModel> {
        
        /// <summary>
        /// Returned by AreaName, which is also copied into the language select's postback trigger,
        /// so the ajax call is routed to this area.
        /// </summary>
        private const string AREA_NAME = "Administration";
        
        /// <summary>
        /// Returned by ControllerName and copied into the postback trigger, so the select's change
        /// event posts back to this same controller.
        /// </summary>
        private const string CONTROLLER_NAME = "SkinEditionContentItem";
        
        /// <summary>
        /// Returned by ViewName, which every View(...) call in this class uses, including the
        /// fallbacks after a failed credit or meta-action check.
        /// </summary>
        private const string VIEW_NAME = "SkinEditionContentItem";
        
        /// <summary>
        /// Perspective handed to the model: CreateModel passes it through unchanged, even when it
        /// has no value, while Edit substitutes SkinContentItemEditingPerspective when it is empty.
        /// </summary>
        private System.Nullable<AlneDex.Mvc.Community.Administration.Models.SkinEditionContentItemPerspectiveEnum> _currentPerspective;
        
        /// <summary>
        /// Element frmMainForm. Represeting in the page as frmMainForm
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;

        /// <summary>
        /// Element divSkinContentItemLanguage_Container. Represeting in the page as divSkinContentItemLanguage_Container
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divSkinContentItemLanguage_Container;

        /// <summary>
        /// Element divMultiLanguageElementsContainer. Represeting in the page as divMultiLanguageElementsContainer
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divMultiLanguageElementsContainer;

        /// <summary>
        /// Element spnMultiLanguageChangeSpan. Represeting in the page as spnMultiLanguageChangeSpan
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnMultiLanguageChangeSpan;

        /// <summary>
        /// Element selMultiLanguageSelect. Represeting in the page as selMultiLanguageSelect
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect _selMultiLanguageSelect;

        /// <summary>
        /// Element divSkinContentItemHtmlCode_Container. Represeting in the page as divSkinContentItemHtmlCode_Container
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divSkinContentItemHtmlCode_Container;

        /// <summary>
        /// Element brkBreakline. Represeting in the page as brkBreakline
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline _brkBreakline;

        /// <summary>
        /// Element rtxaHTMLCode. Represeting in the page as rtxaHTMLCode
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRichTextArea _rtxaHTMLCode;

        /// <summary>
        /// Element txaHTMLCodeView. Represeting in the page as txaHTMLCodeView
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextArea _txaHTMLCodeView;
        
        public override string ReleaseName {
            get {
                return "Community";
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
        /// Used as the prefix of the credit keys and as the lookup key for the page-name label. For
        /// example, a successful Edit credits "Community.Administration.SkinEditionContentItem" +
        /// ".SkinEditionContentItem.Edit".
        /// </summary>
        public override string ScreenCode {
            get {
                return "Community.Administration.SkinEditionContentItem";
            }
        }
        
        /// <summary>
        /// Backing list for BreadCrumbAvailabledScreenCodes. It is created on first use, and
        /// nothing in this class adds to it.
        /// </summary>
        private System.Collections.Generic.List<string> availableScreenCodes;
        
        /// <summary>
        /// Override this method in the derived controller in order to rewrite the BreadCrumb avaliable screen codes list.
        /// </summary>
        public override System.Collections.Generic.List<string> BreadCrumbAvailabledScreenCodes() {
            // Allocated on the first call, with the same instance returned afterwards. A caller
            // that adds codes to the returned list therefore changes what every later call sees.
            if ((this.availableScreenCodes == null)) {
                this.availableScreenCodes = new System.Collections.Generic.List<string>();
            }
            return this.availableScreenCodes;
        }
        
        #region InitializeMainFormElement
        /// <summary>
        /// Generator for the element frmMainForm. Do not, in any circumstance, update this method manually
        /// </summary>
        public virtual void InitializeMainFormElement() {
            // The null guard makes repeated calls do nothing, so the ViewData entry and the
            // element registration happen once per built tree; CleanElements clears the field and
            // allows a rebuild.
            if ((this._frmMainForm == null)) {
                // The form field is assigned before its children are built, because each child
                // initializer reads this._frmMainForm as its ParentElement.
                this._frmMainForm = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm();
                this._frmMainForm.Controller = this;
                this._frmMainForm.Id = "frmMainForm";
                this._frmMainForm.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
                // The order of the Add calls sets the child order: the language section comes
                // before the HTML code section.
                this.InitializeSkinContentItemLanguage_ContainerElement();
                this._frmMainForm.ChildElements.Add(this._divSkinContentItemLanguage_Container);
                this.InitializeSkinContentItemHtmlCode_ContainerElement();
                this._frmMainForm.ChildElements.Add(this._divSkinContentItemHtmlCode_Container);
                // The form is exposed to the view under the key "frmMainForm" and registered with
                // the controller under the separate key "MainForm".
                this.ViewData["frmMainForm"] = this._frmMainForm;
                this.AddViewElementInstance("MainForm", this._frmMainForm);
            }
        }

        /// <summary>
        /// Generator for the element divSkinContentItemLanguage_Container. Do not, in any circumstance, update this method manually
        /// </summary>
        public virtual void InitializeSkinContentItemLanguage_ContainerElement() {
            // Built only while its field is null. When the main form built it, ParentElement
            // points to the form; when it is called on its own first, it takes whatever
            // _frmMainForm holds at that moment.
            if ((this._divSkinContentItemLanguage_Container == null)) {
                this._divSkinContentItemLanguage_Container = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv();
                this._divSkinContentItemLanguage_Container.Controller = this;
                this._divSkinContentItemLanguage_Container.Id = "divSkinContentItemLanguage_Container";
                this._divSkinContentItemLanguage_Container.ParentElement = this._frmMainForm;
                this._divSkinContentItemLanguage_Container.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
                // The inner language div is built and added as this section's only child.
                this.InitializeMultiLanguageElementsContainerElement();
                this._divSkinContentItemLanguage_Container.ChildElements.Add(this._divMultiLanguageElementsContainer);
            }
        }

        /// <summary>
        /// Generator for the element divMultiLanguageElementsContainer. Do not, in any circumstance, update this method manually
        /// </summary>
        public virtual void InitializeMultiLanguageElementsContainerElement() {
            // Holds the caption span and the select, in that order. The "MultiLanguageSelector"
            // CSS class is set on this div, not on the select.
            if ((this._divMultiLanguageElementsContainer == null)) {
                this._divMultiLanguageElementsContainer = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv();
                this._divMultiLanguageElementsContainer.Controller = this;
                this._divMultiLanguageElementsContainer.Id = "divMultiLanguageElementsContainer";
                this._divMultiLanguageElementsContainer.CssClass = "MultiLanguageSelector";
                this._divMultiLanguageElementsContainer.ParentElement = this._divSkinContentItemLanguage_Container;
                this._divMultiLanguageElementsContainer.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
                this.InitializeMultiLanguageChangeSpanElement();
                this._divMultiLanguageElementsContainer.ChildElements.Add(this._spnMultiLanguageChangeSpan);
                this.InitializeMultiLanguageSelectElement();
                this._divMultiLanguageElementsContainer.ChildElements.Add(this._selMultiLanguageSelect);
            }
        }

        /// <summary>
        /// Generator for the element spnMultiLanguageChangeSpan. Do not, in any circumstance, update this method manually
        /// </summary>
        public virtual void InitializeMultiLanguageChangeSpanElement() {
            if ((this._spnMultiLanguageChangeSpan == null)) {
                // One wrapper instance serves as help text, title and text, so the span shows
                // "Select editing language: " in all three places.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _spnMultiLanguageChangeSpan_helpTextOrTitle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Select editing language: ");
                this._spnMultiLanguageChangeSpan = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Administration.SkinEditionContentItem.spnMultiLanguageChangeSpan");
                this._spnMultiLanguageChangeSpan.Controller = this;
                this._spnMultiLanguageChangeSpan.Id = "spnMultiLanguageChangeSpan";
                this._spnMultiLanguageChangeSpan.ParentElement = this._divMultiLanguageElementsContainer;
                this._spnMultiLanguageChangeSpan.HelpText = _spnMultiLanguageChangeSpan_helpTextOrTitle;
                this._spnMultiLanguageChangeSpan.Title = _spnMultiLanguageChangeSpan_helpTextOrTitle;
                this._spnMultiLanguageChangeSpan.Text = _spnMultiLanguageChangeSpan_helpTextOrTitle;
                // The data-sentencevalues attribute is written only when the text is a format
                // wrapper. Each format value becomes an entry with an empty LabelType and its
                // value, or an empty string when that value is unset. For example, values "en" and
                // an unset one serialize as two entries with Value "en" and "".
                if ((this._spnMultiLanguageChangeSpan.Text is StringFormatValueWrapper)) {
                    System.Collections.Generic.List<object> _spnMultiLanguageChangeSpan_dynamicSentenceParameters = new System.Collections.Generic.List<object>();
                    StringFormatValueWrapper _spnMultiLanguageChangeSpan_strWrapper = (this._spnMultiLanguageChangeSpan.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> itemStr in _spnMultiLanguageChangeSpan_strWrapper.Values) {
                        string itemStrValue = (itemStr.HasValue ? itemStr.Value : string.Empty);
                        _spnMultiLanguageChangeSpan_dynamicSentenceParameters.Add(new { LabelType = string.Empty, Value = itemStrValue });
                    }
                    this._spnMultiLanguageChangeSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_spnMultiLanguageChangeSpan_dynamicSentenceParameters);
                }
            }
        }

        /// <summary>
        /// Generator for the element selMultiLanguageSelect. Do not, in any circumstance, update this method manually
        /// </summary>
        public virtual void InitializeMultiLanguageSelectElement() {
            if ((this._selMultiLanguageSelect == null)) {
                // An empty wrapper is shared as help text and title, so the select carries
                // neither.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _selMultiLanguageSelect_helpTextOrTitle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                this._selMultiLanguageSelect = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect("Community.Administration.SkinEditionContentItem.selMultiLanguageSelect");
                this._selMultiLanguageSelect.Controller = this;
                this._selMultiLanguageSelect.Id = "selMultiLanguageSelect";
                this._selMultiLanguageSelect.Name = "selMultiLanguageSelect";
                // The delegate is read on demand, so the select stays bound to whatever node
                // Model.MultiLanguageSelected holds when it is read.
                this._selMultiLanguageSelect.ValueNode = () => {
                    return this.Model.MultiLanguageSelected;
                };
                // A Unit parsed from "100" with no suffix defaults to pixels, so the select is
                // 100px wide.
                this._selMultiLanguageSelect.Width = new System.Web.UI.WebControls.Unit("100");
                this._selMultiLanguageSelect.ParentElement = this._divMultiLanguageElementsContainer;
                this._selMultiLanguageSelect.HelpText = _selMultiLanguageSelect_helpTextOrTitle;
                this._selMultiLanguageSelect.Title = _selMultiLanguageSelect_helpTextOrTitle;
                this._selMultiLanguageSelect.LoadMSDropdownScript = false;
                this._selMultiLanguageSelect.DropDownOrientation = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewEnumDropDownOrientation.LTR;
                // No blank entry is added, so the options are exactly the language nodes and one
                // language is always displayed.
                this._selMultiLanguageSelect.AddDefaultOption = false;
                // One option is made per string node in Model.MultiLanguages, with the node as
                // both text and value. An option is marked Selected only when
                // MultiLanguageSelected has a value equal to the node's value; with "fr" selected,
                // only the "fr" option is marked.
                this._selMultiLanguageSelect.ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionPrimitiveValueNodeCollectionCreator<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode, string>(this.Model.MultiLanguages, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionCreator<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>((itemMultiLanguageSelect) => {
                    return new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption() {
                            Text = itemMultiLanguageSelect, 
                            Value = itemMultiLanguageSelect, 
                            Selected = (this.Model.MultiLanguageSelected.HasValue && this.Model.MultiLanguageSelected.Value.Equals(itemMultiLanguageSelect.Value))};
                }));
                // A change posts to MultiLanguageChange on this controller by ajax. The form is
                // submitted with the request, since BypassFormSubmit is false, and is blocked
                // until the call completes.
                this._selMultiLanguageSelect.OnChange.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger() {
                        AreaName = this.AreaName, 
                        ControllerName = this.ControllerName, 
                        BypassFormSubmit = false, 
                        ActionName = "MultiLanguageChange", 
                        UseAjax = true, 
                        BlockForm = true});
                // A node identifier is attached to the model's MultiLanguageSelected node. It
                // carries the same name as the select's Name and the label "Data Language".
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier _selMultiLanguageSelect_nodeIdBootstrap = null;
                _selMultiLanguageSelect_nodeIdBootstrap = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.MultiLanguageSelected);
                _selMultiLanguageSelect_nodeIdBootstrap.Name = "selMultiLanguageSelect";
                this.Model.MultiLanguageSelected.NodeId = _selMultiLanguageSelect_nodeIdBootstrap;
                _selMultiLanguageSelect_nodeIdBootstrap.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Data Language");
                // The associated label reuses the identifier's label wrapper, so its text is "Data
                // Language". Its Id is "MultiLanguageSelectLabel", which is separate from the
                // select's own Id.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _selMultiLanguageSelect_assocLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Administration.SkinEditionContentItem.selMultiLanguageSelect");
                _selMultiLanguageSelect_assocLabel.Id = "MultiLanguageSelectLabel";
                _selMultiLanguageSelect_assocLabel.Controller = this;
                _selMultiLanguageSelect_assocLabel.Text = _selMultiLanguageSelect_nodeIdBootstrap.Label;
                this._selMultiLanguageSelect.AssociatedLabel = _selMultiLanguageSelect_assocLabel;
                // Configuration is requested under the key
                // "SkinEditionContentItem.MultiLanguageChange", the same key that
                // MultiLanguageChange uses for its credit check.
                this.GetServiceActionConfiguration(new string[] {
                            "SkinEditionContentItem.MultiLanguageChange"}, this._selMultiLanguageSelect);
            }
        }

        /// <summary>
        /// Generator for the element divSkinContentItemHtmlCode_Container. Do not, in any circumstance, update this method manually
        /// </summary>
        public virtual void InitializeSkinContentItemHtmlCode_ContainerElement() {
            // Children are built and added in this order: the line break, the rich editor, then
            // the read-only view.
            if ((this._divSkinContentItemHtmlCode_Container == null)) {
                this._divSkinContentItemHtmlCode_Container = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv();
                this._divSkinContentItemHtmlCode_Container.Controller = this;
                this._divSkinContentItemHtmlCode_Container.Id = "divSkinContentItemHtmlCode_Container";
                this._divSkinContentItemHtmlCode_Container.ParentElement = this._frmMainForm;
                this._divSkinContentItemHtmlCode_Container.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
                this.InitializeBreaklineElement();
                this._divSkinContentItemHtmlCode_Container.ChildElements.Add(this._brkBreakline);
                this.InitializeHTMLCodeElement();
                this._divSkinContentItemHtmlCode_Container.ChildElements.Add(this._rtxaHTMLCode);
                this.InitializeHTMLCodeViewElement();
                this._divSkinContentItemHtmlCode_Container.ChildElements.Add(this._txaHTMLCodeView);
            }
        }

        /// <summary>
        /// Generator for the element brkBreakline. Do not, in any circumstance, update this method manually
        /// </summary>
        public virtual void InitializeBreaklineElement() {
            // Has no children and no model binding; it only adds spacing above the two HTML
            // elements.
            if ((this._brkBreakline == null)) {
                this._brkBreakline = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline();
                this._brkBreakline.Controller = this;
                this._brkBreakline.Id = "brkBreakline";
                this._brkBreakline.ParentElement = this._divSkinContentItemHtmlCode_Container;
            }
        }

        /// <summary>
        /// Generator for the element rtxaHTMLCode. Do not, in any circumstance, update this method manually
        /// </summary>
        public virtual void InitializeHTMLCodeElement() {
            if ((this._rtxaHTMLCode == null)) {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _rtxaHTMLCode_helpTextOrTitle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                this._rtxaHTMLCode = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRichTextArea("Community.Administration.SkinEditionContentItem.rtxaHTMLCode");
                this._rtxaHTMLCode.Controller = this;
                this._rtxaHTMLCode.Id = "rtxaHTMLCode";
                this._rtxaHTMLCode.Name = "rtxaHTMLCode";
                // Bound lazily to CurrentSkin.Value.HTMLLoginCode, so CurrentSkin must hold a
                // value whenever the binding is read.
                this._rtxaHTMLCode.ValueNode = () => {
                    return this.Model.CurrentSkin.Value.HTMLLoginCode;
                };
                this._rtxaHTMLCode.Width = new System.Web.UI.WebControls.Unit("100%");
                this._rtxaHTMLCode.Height = new System.Web.UI.WebControls.Unit("300px");
                // Visibility is computed on each read from Model.Editing, which must have a value.
                // The read-only area uses the negated condition, so Editing true shows this editor
                // and false shows the text area.
                this._rtxaHTMLCode.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() => {
                    return new System.Nullable<bool>(this.Model.Editing.Value.Value);
                });
                this._rtxaHTMLCode.ParentElement = this._divSkinContentItemHtmlCode_Container;
                this._rtxaHTMLCode.HelpText = _rtxaHTMLCode_helpTextOrTitle;
                this._rtxaHTMLCode.Title = _rtxaHTMLCode_helpTextOrTitle;
                // The displayed text is a snapshot of GetValueFromCulture(true) taken when the
                // element is built. A later language change does not reach this Value unless the
                // element is rebuilt after its field is cleared.
                this._rtxaHTMLCode.Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.CurrentSkin.Value.HTMLLoginCode.GetValueFromCulture(true));
                this._rtxaHTMLCode.AllowHtmlContent = true;
                // Sets full editor mode and allows HTML markup, which the login HTML content
                // needs.
                this._rtxaHTMLCode.Mode = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRichTextAreaModeEnum.Full;
                // A node identifier is attached only when a skin is loaded, its HTMLLoginCode node
                // exists and that node is enabled; otherwise the node keeps its current NodeId.
                if (((this.Model.CurrentSkin.HasValue 
                            && (this.Model.CurrentSkin.Value.HTMLLoginCode != null))
                            && (this.Model.CurrentSkin.Value.HTMLLoginCode.IsEnabled == true))) {
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier _rtxaHTMLCode_nodeIdBootstrap = null;
                    _rtxaHTMLCode_nodeIdBootstrap = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentSkin.Value.HTMLLoginCode);
                    _rtxaHTMLCode_nodeIdBootstrap.Name = "rtxaHTMLCode";
                    // The read-only area assigns NodeId on this same node afterwards. After the
                    // container builds both elements, the node therefore carries the name
                    // "txaHTMLCodeView".
                    this.Model.CurrentSkin.Value.HTMLLoginCode.NodeId = _rtxaHTMLCode_nodeIdBootstrap;
                }
            }
        }

        /// <summary>
        /// Generator for the element txaHTMLCodeView. Do not, in any circumstance, update this method manually
        /// </summary>
        public virtual void InitializeHTMLCodeViewElement() {
            if ((this._txaHTMLCodeView == null)) {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _txaHTMLCodeView_helpTextOrTitle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                this._txaHTMLCodeView = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextArea("Community.Administration.SkinEditionContentItem.txaHTMLCodeView");
                this._txaHTMLCodeView.Controller = this;
                this._txaHTMLCodeView.Id = "txaHTMLCodeView";
                this._txaHTMLCodeView.Name = "txaHTMLCodeView";
                this._txaHTMLCodeView.ValueNode = () => {
                    return this.Model.CurrentSkin.Value.HTMLLoginCode;
                };
                // Uses the same HTMLLoginCode binding as the rich editor, so both elements show
                // one model value.
                this._txaHTMLCodeView.CssClass = "TinyMCEFenlalioTextArea";
                this._txaHTMLCodeView.Width = new System.Web.UI.WebControls.Unit("100%");
                this._txaHTMLCodeView.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() => {
                    return new System.Nullable<bool>(!this.Model.Editing.Value.Value);
                });
                // Disabled, so the text is displayed but cannot be edited while Model.Editing is
                // false.
                this._txaHTMLCodeView.IsEnabled = false;
                this._txaHTMLCodeView.ParentElement = this._divSkinContentItemHtmlCode_Container;
                this._txaHTMLCodeView.HelpText = _txaHTMLCodeView_helpTextOrTitle;
                this._txaHTMLCodeView.Title = _txaHTMLCodeView_helpTextOrTitle;
                // Also a snapshot taken at build time, with the same culture lookup as the rich
                // editor.
                this._txaHTMLCodeView.Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.CurrentSkin.Value.HTMLLoginCode.GetValueFromCulture(true));
                if (((this.Model.CurrentSkin.HasValue 
                            && (this.Model.CurrentSkin.Value.HTMLLoginCode != null))
                            && (this.Model.CurrentSkin.Value.HTMLLoginCode.IsEnabled == true))) {
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier _txaHTMLCodeView_nodeIdBootstrap = null;
                    _txaHTMLCodeView_nodeIdBootstrap = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentSkin.Value.HTMLLoginCode);
                    _txaHTMLCodeView_nodeIdBootstrap.Name = "txaHTMLCodeView";
                    // This assignment runs after the rich editor's, because the container builds
                    // this element last, so this identifier is the one left on the node.
                    this.Model.CurrentSkin.Value.HTMLLoginCode.NodeId = _txaHTMLCodeView_nodeIdBootstrap;
                }
            }
        }
        #endregion
        
        /// <summary>
        /// The base elements are built first, then the whole main-form tree.
        /// OnAfterInitializeElements runs last, so the hook sees every element already built.
        /// </summary>
        public override void InitializeElements() {
            // Autogenerated
            base.InitializeElements();
            this.InitializeMainFormElement();
            this.OnAfterInitializeElements();
        }

        /// <summary>
        /// Reads the current perspective but returns null for any key and element. A derived
        /// controller can override it to supply a value per perspective.
        /// </summary>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement element) {
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> mvcViewElementValueSetter = null;            
            AlneDex.Mvc.Community.Administration.Models.SkinEditionContentItemPerspectiveEnum currentPerspective = this.Model.CurrentPerspective;
            return mvcViewElementValueSetter;
        }
        
        /// <summary>
        /// Like the value placeholder, it returns null for any key unless overridden.
        /// </summary>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key) {
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> mvcViewElementHelpTextSetter = null;            
            AlneDex.Mvc.Community.Administration.Models.SkinEditionContentItemPerspectiveEnum currentPerspective = this.Model.CurrentPerspective;
            return mvcViewElementHelpTextSetter;
        }
        
        /// <summary>
        /// Returns null for any key unless a derived controller overrides it.
        /// </summary>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key) {
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> mvcViewElementToolTipSetter = null;            
            AlneDex.Mvc.Community.Administration.Models.SkinEditionContentItemPerspectiveEnum currentPerspective = this.Model.CurrentPerspective;
            return mvcViewElementToolTipSetter;
        }
        
        /// <summary>
        /// Clears every element field. Because each initializer builds only while its field is
        /// null, the next InitializeElements call rebuilds and re-registers the whole tree.
        /// </summary>
        protected virtual void CleanElements() {
            this._frmMainForm = null;
            this._divSkinContentItemLanguage_Container = null;
            this._divMultiLanguageElementsContainer = null;
            this._spnMultiLanguageChangeSpan = null;
            this._selMultiLanguageSelect = null;
            this._divSkinContentItemHtmlCode_Container = null;
            this._brkBreakline = null;
            this._rtxaHTMLCode = null;
            this._txaHTMLCodeView = null;
        }
        
        /// <summary>
        /// Generator for the SetModelDefaultValues call, set all properties default values to null values
        /// </summary>
        protected override void SetModelDefaultValues() {
        }
        
        /// <summary>
        /// Generator for the InitializeModelAttributes call, set all model value nodes that doesn't come via parameters.
        /// </summary>
        protected override void InitializeModelAttributes() {
            // The selected language is overwritten with the current UI language name on every
            // call, so any earlier selection is replaced.
            this.Model.MultiLanguageSelected.Value = Fenlalio.CommonLibrary.MvcLib.Helpers.MvcCultureHelper.CurrentLanguage.Name;
            // The language list is filled only when it is missing, with one StringValueNode per
            // allowed language code in enumeration order, so repeated calls add no duplicates.
            if ((this.Model.MultiLanguages.HasValue == false)) {
                this.Model.MultiLanguages.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
                foreach (string item in Fenlalio.CommonLibrary.Helpers.CommonCultureHelper.AllowedLanguageCodes) {
                    this.Model.MultiLanguages.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode(item));
                }
            }
        }

        /// <summary>
        /// The model is initialized here only when storage is disabled and no model exists. The
        /// posted form values, including the new language from the select, are then copied into the
        /// model before any check runs.
        /// </summary>
        public System.Web.Mvc.ActionResult MultiLanguageChange(FormCollection frmData) {
            if (((this.ModelStorageEnabled == false) 
                        && (this.Model == null))) {
                this.InitializeModel(false, null, null, null);
            }
            this.UpdateValueNodes(frmData);
            this.MainFormUpdateReferenceDataVersionNorm();
            ActionResult mvcActionResult = new EmptyResult();
            // Without enough credits, a message is added. Ajax requests then get the EmptyResult,
            // while other requests get the full view with freshly built elements.
            if (this.HasCreditsToPerformAction("SkinEditionContentItem.MultiLanguageChange")) {
                // The internal action runs only if the before-action meta action succeeds. Credits
                // are recorded only after the after-action hook runs and the action is reported
                // successful.
                if (this.ExecuteBeforeActionMetaAction("MultiLanguageChange")) {
                    mvcActionResult = this.MultiLanguageChangeInternal(frmData);
                    this.ExecuteAfterActionMetaAction("MultiLanguageChange");
                    if (this.IsActionSuccesful()) {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".SkinEditionContentItem.MultiLanguageChange"), "SkinEditionContentItem", "Community");
                    }
                } else {
                    // An ajax caller gets EmptyResult and the message. A normal request rebuilds
                    // the elements and renders the full view.
                    this.AddExecuteBeforeActionFailedMessage("MultiLanguageChange");
                    if (!this.Request.IsAjaxRequest()) {
                        this.InitializeElements();
                        mvcActionResult = View(this.ViewName, Model);
                    }
                }
            } else {
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest()) {
                    this.InitializeElements();
                    mvcActionResult = View(this.ViewName, Model);
                }
            }
            return mvcActionResult;
        }
        
        /// <summary>
        /// Ensures both HTML elements exist (each is built only if its field is null) and renders
        /// the editor, then the read-only view, into one writer. The writer is disposed after both
        /// renders, and the returned EmptyResult adds no content of its own.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult MultiLanguageChangeInternal(FormCollection frmData) {
            this.InitializeHTMLCodeElement();
            this.InitializeHTMLCodeViewElement();
            using (HtmlTextWriter htmlTextWriter = this.CreateHtmlTextWriter()) {
                this._rtxaHTMLCode.Render(htmlTextWriter);
                this._txaHTMLCodeView.Render(htmlTextWriter);
            }
            return new System.Web.Mvc.EmptyResult();
        }
        
        public virtual void FillModelWithMainFormFormData(System.Web.Mvc.FormCollection frmData) {
        }
        
        private void MainFormUpdateReferenceDataVersionNorm() {
        }
        
        private void MainFormExtensibleAttributesUpdate() {
        }
        
        /// <summary>
        /// Passes _currentPerspective unchanged, without the fallback perspective that Edit
        /// applies.
        /// </summary>
        protected override AlneDex.Mvc.Community.Administration.Models.SkinEditionContentItemModel CreateModel() {
            return new AlneDex.Mvc.Community.Administration.Models.SkinEditionContentItemModel(AlneDex.Mvc.Community.Administration.Models.SkinEditionContentItemInitActionEnum.Edit, _currentPerspective);
        }
        
        /// <summary>
        /// With model storage enabled, a fresh Edit model is built and the hooks run in a fixed
        /// order: BeforeModelInstanciation, construction, AfterModelInstanciation,
        /// InitializeModelAttributes, SetModelDefaultValues. With storage disabled, this method
        /// creates no model itself.
        /// </summary>
        [System.Web.Mvc.AcceptVerbsAttribute(System.Web.Mvc.HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult Edit() {
            if (this.ModelStorageEnabled) {
                this.BeforeModelInstanciation();
                this.Model = new AlneDex.Mvc.Community.Administration.Models.SkinEditionContentItemModel(
                    AlneDex.Mvc.Community.Administration.Models.SkinEditionContentItemInitActionEnum.Edit
                    , (this._currentPerspective.HasValue ? 
                            this._currentPerspective.Value
                            : AlneDex.Mvc.Community.Administration.Models.SkinEditionContentItemPerspectiveEnum.SkinContentItemEditingPerspective));
                this.AfterModelInstanciation();
                this.InitializeModelAttributes();
                this.SetModelDefaultValues();
            }
            ActionResult mvcActionResult = new EmptyResult();
            // Credits are checked under "SkinEditionContentItem.Edit". The failure branches mirror
            // MultiLanguageChange: ajax requests get EmptyResult, other requests get the full
            // view.
            if (this.HasCreditsToPerformAction("SkinEditionContentItem.Edit")) {
                if (this.ExecuteBeforeActionMetaAction("Edit")) {
                    mvcActionResult = this.EditInternal();
                    this.ExecuteAfterActionMetaAction("Edit");
                    if (this.IsActionSuccesful()) {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".SkinEditionContentItem.Edit"), "SkinEditionContentItem", "Community");
                    }
                } else {
                    this.AddExecuteBeforeActionFailedMessage("Edit");
                    if (!this.Request.IsAjaxRequest()) {
                        this.InitializeElements();
                        mvcActionResult = View(this.ViewName, Model);
                    }
                }
            } else {
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest()) {
                    this.InitializeElements();
                    mvcActionResult = View(this.ViewName, Model);
                }
            }
            return mvcActionResult;
        }

        /// <summary>
        /// Loads the model first. If loading started a redirect, the method returns at once and
        /// skips element construction. AvoidInitializingElements lets a caller render the view
        /// without building elements or view actions.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult EditInternal() {
            this.InitModel();
            if (this.IsRequestBeingRedirected) {
                return new EmptyResult();
            }
            if (!this.AvoidInitializingElements) {
                this.InitializeElements();
                this.InitializeViewActions();
            }
            return View(this.ViewName, Model);
        }
        
        /// <summary>
        /// Builds a relative link from the perspective's enum name. For example,
        /// SkinContentItemEditingPerspective gives
        /// "Administration/SkinEditionContentItem/Edit?Perspective=SkinContentItemEditingPerspective".
        /// </summary>
        protected virtual string GetEditHyperLink() {
            StringBuilder sb = new StringBuilder();
            sb.Append("Administration/SkinEditionContentItem/Edit");
            sb.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            return sb.ToString();
        }
        
        /// <summary>
        /// Returns null when there is no model or its init action is not Edit; only the Edit case
        /// produces a link.
        /// </summary>
        protected override string GetHyperLink() {
            string hyperLink = null;
            if ((Model != null)) {
                if ((Model.InitAction == AlneDex.Mvc.Community.Administration.Models.SkinEditionContentItemInitActionEnum.Edit)) {
                    hyperLink = GetEditHyperLink();
                }
            }
            return hyperLink;
        }
        
        /// <summary>
        /// A missing model and a model in the editing perspective both give "12000067". Any other
        /// perspective leaves the result null.
        /// </summary>
        protected override string GetPageId() {
            string pageId = null;
            if ((Model != null)) {
      if ((Model.CurrentPerspective == AlneDex.Mvc.Community.Administration.Models.SkinEditionContentItemPerspectiveEnum.SkinContentItemEditingPerspective)) {
        pageId = "12000067";
      }
            }
            else {
                pageId = "12000067";
            }
            return pageId;
        }
        
        /// <summary>
        /// Unlike GetPageId, a missing model gives null here. Only the editing perspective yields
        /// "administration.12000067".
        /// </summary>
        protected override string GetPackageId() {
            string packageId = null;
            if ((Model != null)) {
                if ((Model.CurrentPerspective == AlneDex.Mvc.Community.Administration.Models.SkinEditionContentItemPerspectiveEnum.SkinContentItemEditingPerspective)) {
                    packageId = "administration.12000067";
                }
            }
            return packageId;
        }
        
        /// <summary>
        /// Skipped entirely when AvoidCallingInitTransaction is set. The request is built from the
        /// current user context and passed to FillInitModelRequestMessage so that a derived class
        /// can add to it before the call. The service client is disposed before the response is
        /// applied to the model.
        /// </summary>
        protected override void InitModelInternal() {
            if ((this.AvoidCallingInitTransaction == false)) {
                AlneDex.Services.Community.Contracts.Administration.InitSkinEditionContentItemModelResponseMessage resp = null;
                using (AlneDex.Services.Community.Contracts.Administration.AdministrationServiceClient svc = new AlneDex.Services.Community.Contracts.Administration.AdministrationServiceClient()) {
                    AlneDex.Services.Community.Contracts.Administration.InitSkinEditionContentItemModelRequestMessage req = new AlneDex.Services.Community.Contracts.Administration.InitSkinEditionContentItemModelRequestMessage(this.CurrentUserContext);
                    this.FillInitModelRequestMessage(req);
                    resp = svc.InitSkinEditionContentItemModel(req);
                }
                this.FillModel(resp);
                // The page name is taken from the screen label for ScreenCode, with the text "Skin
                // Edition Content Item" passed alongside the code.
                this.Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Skin Edition Content Item"));
            }
        }
        
        /// <summary>
        /// Each field is copied only when the response carries it, so an absent value leaves the
        /// model's existing value. After each copy, OriginalValue is set equal to Value, so the
        /// loaded state is recorded as the starting point.
        /// </summary>
        protected virtual void FillModel(AlneDex.Services.Community.Contracts.Administration.InitSkinEditionContentItemModelResponseMessage resp) {
            if ((resp.Editing.HasValue == true)) {
                this.Model.Editing.Value = resp.Editing;
                this.Model.Editing.OriginalValue = this.Model.Editing.Value;
            }
            if ((resp.CurrentSkin != null)) {
                // The adapter receives the current skin value together with the response skin, and
                // its result replaces the model's value.
                this.Model.CurrentSkin.Value = AlneDex.Mvc.Community.Administration.Models.AdministrationModelsAdapter.Transform(this.Model.CurrentSkin.Value, resp.CurrentSkin);
                this.Model.CurrentSkin.OriginalValue = this.Model.CurrentSkin.Value;
            }
            if ((resp.MultiLanguageSelectedContentItem != null)) {
                this.Model.MultiLanguageSelectedContentItem.Value = resp.MultiLanguageSelectedContentItem;
                this.Model.MultiLanguageSelectedContentItem.OriginalValue = this.Model.MultiLanguageSelectedContentItem.Value;
            }
            // Runs after all three fields are applied, so the hook sees the fully loaded model.
            this.OnAfterFillModel();
        }
        
        /// <summary>
        /// Empty here; a derived controller overrides it to set request fields before
        /// InitSkinEditionContentItemModel is called.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(AlneDex.Services.Community.Contracts.Administration.InitSkinEditionContentItemModelRequestMessage req) {
        }
    }
}
