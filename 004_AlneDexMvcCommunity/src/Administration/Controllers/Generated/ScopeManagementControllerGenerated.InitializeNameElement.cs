/*
 * Builds, on first use, the search controls of a scope-management page: two text boxes bound to
 * the model's name and code search criteria, each with a label, and two buttons that call search
 * actions through Ajax. Every initializer runs only while its backing field is null, so repeated
 * calls reuse the first element and do not register it twice. Built elements are stored in
 * ViewData under their Id. The advanced search button reads the name and code text boxes through
 * delegates, so its request values come from the fields that InitializeNameElement and
 * InitializeCodeElement fill, whenever those delegates are invoked.
 */
namespace AlneDex.Mvc.Community.Administration.Controllers.Generated {
    public abstract partial class ScopeManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Administration.Models.ScopeManagementModel> {
        
        public virtual void InitializeNameElement() {
            // The null check makes the method idempotent: a second call leaves the existing text
            // box, its label and its ViewData entry untouched.
            if ((this._txtName == null)) {
                // One wrapper holding an empty string is shared by HelpText and Title, so both
                // hold the same instance.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpTextWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                this._txtName = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("Community.Administration.ScopeManagement.txtName") {
                    Controller = this,
                    Id = "txtName",
                    Name = "txtName",
                    ValueNode = delegate () {
                        return base.Model.SearchCriteria.Value.Name;
                    },
                    HelpText = helpTextWrapper,
                    Title = helpTextWrapper,
                    Value = base.Model.SearchCriteria.Value.Name,
                    MaxLength = new System.Nullable<int>(100)
                };
                // The node identifier wraps the model's Name value, and the next lines store it
                // back on that value as NodeId, so the model field and the txtName element point
                // at the same identifier.
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier txtNametxtNameNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(base.Model.SearchCriteria.Value.Name);
                txtNametxtNameNodeIdentifier.Name = "txtName";
                base.Model.SearchCriteria.Value.Name.NodeId = txtNametxtNameNodeIdentifier;
                // This wrapper is both the identifier's Label and the label element's Text, so the
                // two share one instance holding "Name".
                txtNametxtNameNodeIdentifier.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Name");
                // The label uses the same key string as the text box, differing only in its Id.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel NameLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Administration.ScopeManagement.txtName") {
                    Id = "NameLabel",
                    Controller = this,
                    Text = txtNametxtNameNodeIdentifier.Label
                };
                // The label is attached before the text box is put in ViewData, so the stored
                // element already has its label.
                this._txtName.AssociatedLabel = NameLabel;
                this.ViewData["txtName"] = this._txtName;
            }
        }
        
        public virtual void InitializeCodeElement() {
            // Same lazy pattern as InitializeNameElement, applied to the Code search criterion and
            // the txtCode field.
            if ((this._txtCode == null)) {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpTextWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                this._txtCode = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("Community.Administration.ScopeManagement.txtCode") {
                    Controller = this,
                    Id = "txtCode",
                    Name = "txtCode",
                    ValueNode = delegate () {
                        // Read on every invocation of ValueNode, unlike Value, which snapshots
                        // Code at creation.
                        return base.Model.SearchCriteria.Value.Code;
                    },
                    HelpText = helpTextWrapper,
                    Title = helpTextWrapper,
                    Value = base.Model.SearchCriteria.Value.Code,
                    MaxLength = new System.Nullable<int>(100)
                };
                // Links model field and element in both directions: the identifier wraps Code, and
                // Code.NodeId is set to the identifier.
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier txtCodetxtCodeNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(base.Model.SearchCriteria.Value.Code);
                txtCodetxtCodeNodeIdentifier.Name = "txtCode";
                base.Model.SearchCriteria.Value.Code.NodeId = txtCodetxtCodeNodeIdentifier;
                txtCodetxtCodeNodeIdentifier.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Code");
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel CodeLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Administration.ScopeManagement.txtCode") {
                    Id = "CodeLabel",
                    Controller = this,
                    Text = txtCodetxtCodeNodeIdentifier.Label
                };
                // Label and text box are paired before the ViewData entry is written under
                // "txtCode".
                this._txtCode.AssociatedLabel = CodeLabel;
                this.ViewData["txtCode"] = this._txtCode;
            }
        }
        
        public virtual void InitializeGoButtonElement() {
            if ((this._btnGoButton == null)) {
                // One "Search" wrapper supplies HelpText, Title and Text alike.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper valueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Search");
                this._btnGoButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("Community.Administration.ScopeManagement.btnGoButton") {
                    Controller = this,
                    Id = "btnGoButton",
                    CssClass = "btn btn-main btn-sm",
                    HelpText = valueWrapper,
                    Title = valueWrapper,
                    Text = valueWrapper
                };
                // Runs only when Text holds a StringFormatValueWrapper; each of its values becomes
                // a CustomDictionary with an empty key, and a value without HasValue becomes an
                // empty string. For example, values "a" and one with no value give two entries,
                // "a" and "".
                if ((this._btnGoButton.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                    System.Collections.Generic.List<object> dictionaryList = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper valueList = (this._btnGoButton.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> valueData in valueList.Values) {
                        dictionaryList.Add(new Fenlalio.CommonLibrary.Collections.CustomDictionary(string.Empty, (valueData.HasValue ? valueData.Value : string.Empty)));
                    }
                    // The list of entries goes into the data-sentencevalues attribute as the
                    // result of JsonHelper.SerializeToHtmlAttribute.
                    this._btnGoButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(dictionaryList);
                }
                // Clicking sends a GET to the QuickSearchAjax action of ScopeManagement in
                // AREA_NAME through Ajax, with BlockForm set.
                this._btnGoButton.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger() {
                    AreaName = AREA_NAME,
                    ControllerName = "ScopeManagement",
                    ActionName = "QuickSearchAjax",
                    UseAjax = true,
                    BlockForm = true,
                    Method = System.Web.Mvc.HttpVerbs.Get,
                    Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                            // The perspective and initAction values are turned
                                            // into strings here, at initialization, so the request
                                            // carries the model state of that moment rather than
                                            // of the click.
                                            Name = "perspective",
                                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.Model.CurrentPerspective.ToString())},
                                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                            Name = "initAction",
                                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.Model.InitAction.ToString())},
                                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                            Name = "allWords2Search",
                                            Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                                                    Element = delegate () {
                                                        // The delegate defers reading _txtAllWords2Search
                                                        // until it is invoked, so this method does not need
                                                        // that text box to exist when it runs.
                                                        return this._txtAllWords2Search;
                                                    },
                                                    AddEncodeUri = true}},
                                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                            Name = "displayAdvancedParams",
                                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("false")}})});
                // The button is stored in ViewData before GetServiceActionConfiguration receives
                // it with the "ScopeManagement.QuickSearchAjax" name, which matches the controller
                // and action of the trigger above.
                this.ViewData["btnGoButton"] = this._btnGoButton;
                this.GetServiceActionConfiguration(new string[] {
                            "ScopeManagement.QuickSearchAjax"}, this._btnGoButton);
            }
        }
        
        public virtual void InitializeSearchButtonElement() {
            if ((this._btnSearchButton == null)) {
                // This button carries the text "Go" and calls AdvancedSearchAjax, while
                // btnGoButton carries "Search" and calls QuickSearchAjax.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper valueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Go");
                this._btnSearchButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("Community.Administration.ScopeManagement.btnSearchButton") {
                    Controller = this,
                    Id = "btnSearchButton",
                    CssClass = "btn btn-main btn-sm",
                    HelpText = valueWrapper,
                    Title = valueWrapper,
                    Text = valueWrapper
                };
                // Same conversion as for btnGoButton: values of a format wrapper become
                // empty-keyed entries, and missing values become empty strings.
                if ((this._btnSearchButton.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                    System.Collections.Generic.List<object> dictionaryList = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper valueList = (this._btnSearchButton.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> valueData in valueList.Values) {
                        dictionaryList.Add(new Fenlalio.CommonLibrary.Collections.CustomDictionary(string.Empty, (valueData.HasValue ? valueData.Value : string.Empty)));
                    }
                    this._btnSearchButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(dictionaryList);
                }
                // Triggers a GET Ajax call to AdvancedSearchAjax with BlockForm set and the fuller
                // argument set of the advanced search.
                this._btnSearchButton.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger() {
                    AreaName = AREA_NAME,
                    ControllerName = "ScopeManagement",
                    ActionName = "AdvancedSearchAjax",
                    UseAjax = true,
                    BlockForm = true,
                    Method = System.Web.Mvc.HttpVerbs.Get,
                    Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                            // Perspective, initAction, paging values, orderParam
                                            // and searchExecuted are all converted to strings
                                            // once, when the button is built, so later changes to
                                            // the model do not reach this trigger.
                                            Name = "perspective",
                                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.Model.CurrentPerspective.ToString())},
                                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                            Name = "initAction",
                                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.Model.InitAction.ToString())},
                                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                            Name = "allWords2Search",
                                            Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                                                    Element = delegate () {
                                                        // Reads the advanced all-words box, not the
                                                        // quick-search box that btnGoButton uses, and only
                                                        // when the delegate is invoked.
                                                        return this._txtAllWords2SearchAdvanced;
                                                    },
                                                    AddEncodeUri = true}},
                                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                            Name = "pageNumber",
                                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.Model.PageNumber.ToString())},
                                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                            Name = "startIndex",
                                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.Model.StartIndex.ToString())},
                                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                            Name = "endIndex",
                                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.Model.EndIndex.ToString())},
                                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                            Name = "currentPagingStyle",
                                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.Model.CurrentPagingStyle.ToString())},
                                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                            Name = "displayAdvancedParams",
                                            Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue("$(\'#trAdvancedSearchParams\').is(\':visible\')") {
                                                    AvoidCommas = true},
                                            AvoidEncode = true},
                                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                            Name = "orderParam",
                                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.Model.SearchCriteria.Value.OrderParam.ToString())},
                                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                            Name = "searchExecuted",
                                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.Model.SearchExecuted.ToString())},
                                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                            Name = "name",
                                            Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                                                    Element = delegate () {
                                                        // The name and code arguments come from the fields
                                                        // set by InitializeNameElement and
                                                        // InitializeCodeElement; the delegates defer the
                                                        // read, so the call order of the initializers does
                                                        // not matter here.
                                                        return this._txtName;
                                                    },
                                                    AddEncodeUri = true}},
                                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                            Name = "code",
                                            Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                                                    Element = delegate () {
                                                        return this._txtCode;
                                                    },
                                                    AddEncodeUri = true}}})});
                // Registered under its Id, then passed to GetServiceActionConfiguration with
                // "ScopeManagement.AdvancedSearchAjax", which matches the action its trigger
                // calls.
                this.ViewData["btnSearchButton"] = this._btnSearchButton;
                this.GetServiceActionConfiguration(new string[] {
                            "ScopeManagement.AdvancedSearchAjax"}, this._btnSearchButton);
            }
        }
    }
}
