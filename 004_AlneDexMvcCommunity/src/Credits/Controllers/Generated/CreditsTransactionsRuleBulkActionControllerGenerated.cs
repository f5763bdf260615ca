/*
 * Builds, on demand, the view elements of a bulk-action screen for credit transaction rules. The
 * elements are a main form, a reset-search link, several title spans and a back button. Each
 * Initialize...Element method creates its element only while the matching protected field is null,
 * fills in its Id, texts and click triggers, and publishes it into ViewData under that same Id.
 * Repeated calls on one controller instance therefore return and reuse a single element. Separate
 * groups of private fields hold filter criteria for the activate, deactivate, delete, quick search
 * and advanced search operations. The name properties and ScreenCode give the
 * Community.Credits.CreditsTransactionsRuleBulkAction prefix that the localized element keys use.
 */
#pragma warning disable 1591 // Ignore missing xml comments

namespace AlneDex.Mvc.Community.Credits.Controllers.Generated {
    using System;
    using System.Collections.Generic;
    using System.Web.Mvc;
    using AlneDex.Mvc.Community;
    using AlneDex.Mvc.Community.Credits.Models;
    using AlneDex.Services.Community.Contracts.Credits;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Logging;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Filters;
    using Fenlalio.CommonLibrary.MvcLib.ValidationRules;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.Translator.Services.Contracts.Common;
    
    
    /// <summary>
    /// Defines the generated part of the CreditsTransactionsRuleBulkActionController controller class.
    /// </summary>
    public abstract partial class CreditsTransactionsRuleBulkActionControllerGenerated : CommunityControllerBase<CreditsTransactionsRuleBulkActionModel> {
        
        /// <summary>
        /// Returned by AreaName, so the reset-search call trigger, which reads AreaName, routes
        /// into the Credits area.
        /// </summary>
        private const string AREA_NAME = "Credits";
        
        /// <summary>
        /// Holds the same text that the ControllerName property returns as a literal.
        /// </summary>
        private const string CONTROLLER_NAME = "CreditsTransactionsRuleBulkAction";
        
        /// <summary>
        /// Holds the same text that the ViewName property returns as a literal.
        /// </summary>
        private const string VIEW_NAME = "CreditsTransactionsRuleBulkAction";
        
        /// <summary>
        /// Nullable, so a perspective that has not been set stays distinct from every enum value,
        /// including the one whose value is zero.
        /// </summary>
        private CreditsTransactionsRuleBulkActionPerspectiveEnum? _currentPerspective;
        
        /// <summary>
        /// Nullable for the same reason as the perspective: an unset init action is null rather
        /// than the zero enum value.
        /// </summary>
        private CreditsTransactionsRuleBulkActionInitActionEnum? _currentInitAction;
        
        /// <summary>
        /// Every protected element field below starts null and is filled only by its own Initialize
        /// method, which uses the null check to avoid building the element twice.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        
        protected MVCViewLink _lnkResetSearch;
        
        protected MVCViewSpan _spnPageTitle;
        
        protected MVCViewSpan _spnAdvancedSearchTitle;
        
        protected MVCViewSpan _spnQuickSearchTitle;
        
        protected MVCViewSpan _spnGridTitleEnd;
        
        protected MVCViewSpan _spnGridTitle;
        
        protected MVCViewSpan _spnFilteringOver;
        
        protected MVCViewButton _btnTopBack;
        
        protected MVCViewButton _btnTopActivate;
        
        protected MVCViewButton _btnTopDeactivate;
        
        protected MVCViewButton _btnTopDelete;
        
        protected MVCViewButton _btnBack;
        
        protected MVCViewButton _btnActivate;
        
        protected MVCViewButton _btnDeactivate;
        
        protected MVCViewButton _btnDelete;
        
        protected MVCViewGrid _grdMatchingResults;
        
        protected MVCViewSearchWidget _srchSearchCreditsTransactionsRule;
        
        protected MVCViewTextBox _txtAllWords2Search;
        
        protected MVCViewTextBox _txtAllWords2SearchAdvanced;
        
        protected MVCViewTextBox _txtExactPhrase2Search;
        
        protected MVCViewTextBox _txtOneOrMoreWords2Search;
        
        protected MVCViewTextBox _txtWordsToExclude2Search;
        
        protected MVCViewTextBox _txtCreditTransactionRuleEvent;
        
        protected MVCViewTextBox _txtNrCreditsLower;
        
        protected MVCViewTextBox _txtNrCreditsUpper;
        
        protected MVCViewSelect _selCreditsType;
        
        protected MVCViewSelect _selTransactionType;
        
        protected MVCViewCheckBox _chkNoCharge;
        
        protected MVCViewDateBox _dtbLastModifiedFrom;
        
        protected MVCViewDateBox _dtbLastModifiedTo;
        
        protected MVCViewButton _btnGoButton;
        
        protected MVCViewButton _btnSearchButton;
        
        protected MVCViewLink _lnkCollapseFields;
        
        protected MVCViewLink _lnkAdvancedSearch;
        
        protected MVCViewSpan _spnScreenNumber;
        
        protected MVCViewLink _lnkHelp;
        
        /// <summary>
        /// Criteria kept for the activate operation. The nullable value types let an absent
        /// criterion be told apart from zero, false or the first enum value.
        /// </summary>
        private string _activateAllWords2Search;
        
        private string _activateExactPhrase2Search;
        
        private string _activateOneOrMoreWords2Search;
        
        private string _activateWordsToExclude2Search;
        
        private string _activateCreditTransactionRuleEvent;
        
        /// <summary>
        /// Nullable enum, so a null credit pack type is distinct from any actual pack type.
        /// </summary>
        private CreditPackTypeDataContract? _activateCreditsType;
        
        private int? _activateNrCreditsLower;
        
        private int? _activateNrCreditsUpper;
        
        private DateTime? _activateLastModifiedFrom;
        
        private DateTime? _activateLastModifiedTo;
        
        /// <summary>
        /// Nullable state, so a null value stays distinct from every defined state, including the
        /// zero value.
        /// </summary>
        private BaseStateDataContract? _activateState;
        
        private CreditsTransactionsRuleTransactionTypeDataContract? _activateTransactionType;
        
        /// <summary>
        /// Three-valued flag: null, true or false, so an unset no-charge filter is not read as
        /// false.
        /// </summary>
        private bool? _activateNoCharge;
        
        /// <summary>
        /// Criteria kept for the deactivate operation. The fields mirror the activate group one for
        /// one, from the four word-search strings to the no-charge flag.
        /// </summary>
        private string _deactivateAllWords2Search;
        
        private string _deactivateExactPhrase2Search;
        
        private string _deactivateOneOrMoreWords2Search;
        
        private string _deactivateWordsToExclude2Search;
        
        private string _deactivateCreditTransactionRuleEvent;
        
        private CreditPackTypeDataContract? _deactivateCreditsType;
        
        private int? _deactivateNrCreditsLower;
        
        private int? _deactivateNrCreditsUpper;
        
        private DateTime? _deactivateLastModifiedFrom;
        
        private DateTime? _deactivateLastModifiedTo;
        
        private BaseStateDataContract? _deactivateState;
        
        private CreditsTransactionsRuleTransactionTypeDataContract? _deactivateTransactionType;
        
        private bool? _deactivateNoCharge;
        
        /// <summary>
        /// Criteria kept for the delete operation. The fields mirror the activate and deactivate
        /// groups one for one.
        /// </summary>
        private string _deleteAllWords2Search;
        
        private string _deleteExactPhrase2Search;
        
        private string _deleteOneOrMoreWords2Search;
        
        private string _deleteWordsToExclude2Search;
        
        private string _deleteCreditTransactionRuleEvent;
        
        private CreditPackTypeDataContract? _deleteCreditsType;
        
        private int? _deleteNrCreditsLower;
        
        private int? _deleteNrCreditsUpper;
        
        private DateTime? _deleteLastModifiedFrom;
        
        private DateTime? _deleteLastModifiedTo;
        
        private BaseStateDataContract? _deleteState;
        
        private CreditsTransactionsRuleTransactionTypeDataContract? _deleteTransactionType;
        
        private bool? _deleteNoCharge;
        
        /// <summary>
        /// Quick search keeps a single text criterion, unlike the advanced search group that
        /// follows.
        /// </summary>
        private string _quickSearchAllWords2Search;
        
        /// <summary>
        /// Advanced search criteria. This group mirrors the operation groups above and adds a
        /// search order parameter at the end.
        /// </summary>
        private string _advancedSearchAllWords2Search;
        
        private string _advancedSearchExactPhrase2Search;
        
        private string _advancedSearchOneOrMoreWords2Search;
        
        private string _advancedSearchWordsToExclude2Search;
        
        private string _advancedSearchCreditTransactionRuleEvent;
        
        private CreditPackTypeDataContract? _advancedSearchCreditsType;
        
        private int? _advancedSearchNrCreditsLower;
        
        private int? _advancedSearchNrCreditsUpper;
        
        private DateTime? _advancedSearchLastModifiedFrom;
        
        private DateTime? _advancedSearchLastModifiedTo;
        
        private BaseStateDataContract? _advancedSearchState;
        
        private CreditsTransactionsRuleTransactionTypeDataContract? _advancedSearchTransactionType;
        
        private bool? _advancedSearchNoCharge;
        
        /// <summary>
        /// Nullable, so a search with no chosen ordering stays distinct from the zero enum value.
        /// </summary>
        private CreditsTransactionsRuleSearchOrderParamDataContract? _advancedSearchOrderParam;
        
        /// <summary>
        /// Created lazily by BreadCrumbAvailabledScreenCodes and null until that method first runs.
        /// </summary>
        private List<string> availableScreenCodes;
        
        /// <summary>
        /// Gets a value indicating the release name.
        /// </summary>
        public override string ReleaseName {
            get {
                // Fixed release name. It matches the first segment of ScreenCode.
                return "Community";
            }
        }
        
        /// <summary>
        /// Gets a value indicating the area name.
        /// </summary>
        public override string AreaName {
            get {
                // Returns the constant rather than a literal, so the area name is defined in one
                // place.
                return AREA_NAME;
            }
        }
        
        /// <summary>
        /// Gets a value indicating the controller name.
        /// </summary>
        public override string ControllerName {
            get {
                // The same text appears as the ControllerName of the reset-search call trigger.
                return "CreditsTransactionsRuleBulkAction";
            }
        }

        /// <summary>
        /// Gets a value indicating the view name.
        /// </summary>
        public override string ViewName {
            get {
                // Same text as the controller name, so the view shares its name with the
                // controller.
                return "CreditsTransactionsRuleBulkAction";
            }
        }

        /// <summary>
        /// Gets the screen code for BreadCumb
        /// </summary>
        public override string ScreenCode {
            get {
                // Release, area and controller joined by dots. Element resource keys such as the
                // one for lnkResetSearch extend this string with the element Id.
                return "Community.Credits.CreditsTransactionsRuleBulkAction";
            }
        }
        
        public override List<string> BreadCrumbAvailabledScreenCodes() {
            // Creates the list on first call only. Every later call returns that same instance, so
            // anything a caller adds to it is seen by later callers on the same controller.
            if ((availableScreenCodes == null)) {
                availableScreenCodes = new List<string>();
            }
            return availableScreenCodes;
        }

        /// <summary>
        /// Initializes the mainForm element.
        /// </summary>
        public virtual void InitializeMainFormElement() {
            // Null check makes the method safe to call more than once; only the first call builds
            // the form.
            if ((_frmMainForm == null)) {
                _frmMainForm = new MVCViewForm();
                _frmMainForm.Controller = this;
                _frmMainForm.Id = "frmMainForm";
                // The ViewData key equals the element Id, which is how the view can look the form
                // up. Every initializer below follows this same rule.
                @ViewData["frmMainForm"] = _frmMainForm;
            }
        }

        /// <summary>
        /// Initializes the resetSearch element.
        /// </summary>
        public virtual void InitializeResetSearchElement() {
            if ((_lnkResetSearch == null)) {
                // One wrapper is shared by the help text, the tooltip and the visible text, so all
                // three show "Reset search".
                StringValueWrapper tempStringValueWrapper1 = new StringValueWrapper("Reset search");
                // The constructor key is ScreenCode followed by the element Id, for example
                // Community.Credits.CreditsTransactionsRuleBulkAction plus lnkResetSearch.
                _lnkResetSearch = new MVCViewLink("Community.Credits.CreditsTransactionsRuleBulkAction.lnkResetSearch");
                _lnkResetSearch.Controller = this;
                _lnkResetSearch.Id = "lnkResetSearch";
                _lnkResetSearch.HelpText = tempStringValueWrapper1;
                _lnkResetSearch.Title = tempStringValueWrapper1;
                _lnkResetSearch.Text = tempStringValueWrapper1;
                // The value is supplied through a delegate rather than as a plain value, and this
                // delegate always yields false, so the link never opens a new window.
                _lnkResetSearch.OpenInNewWindow = new DelegateValueWrapper<bool>(() => {
                    return false;
                });
                // Runs only when Text is a StringFormatValueWrapper. Each format value becomes a
                // pair with an empty Key, and any value without HasValue is sent as an empty
                // string. For example, values "a" and an unset value serialize to two pairs with
                // values "a" and "".
                if (_lnkResetSearch.Text is StringFormatValueWrapper) {
                    var l_sentenceValues = new List<object>();
                    var swf = _lnkResetSearch.Text as StringFormatValueWrapper;
                    foreach(var f in swf.Values) {
                        l_sentenceValues.Add(new { Key = string.Empty, Value = f.HasValue? f.Value : string.Empty });
                    }

                    _lnkResetSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(l_sentenceValues);
                }
                // Click triggers run in the order they are added. This client-side call to
                // setVisibility, with the element name searchResultFriendlyText and false, comes
                // before the server call added below.
                _lnkResetSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() {MethodName="setVisibility", Arguments= new MVCViewArgumentCollection(
                    new MVCViewArgument() { Value = new MVCViewLiteralArgumentValue() {
                        Value = "searchResultFriendlyText"
                } },
                    new MVCViewArgument() { Value = new MVCViewLiteralArgumentValue() {
                        Value = false
                } }
                )});
                // Second click step: an Ajax GET to the ResetSearch action of this controller in
                // the current area. BlockForm is set to true for the duration of the call.
                var callAction1 = new MVCViewElementCallActionTrigger();
                callAction1.AreaName = AreaName;
                callAction1.ControllerName = "CreditsTransactionsRuleBulkAction";
                callAction1.ActionName = "ResetSearch";
                callAction1.UseAjax = true;
                callAction1.BlockForm = true;
                callAction1.Method = HttpVerbs.Get;
                _lnkResetSearch.OnClick.Add(callAction1);
                @ViewData["lnkResetSearch"] = _lnkResetSearch;
                // Runs after the link is in ViewData. It passes the link together with the service
                // action name it depends on, CreditsTransactionsRuleBulkAction.ResetSearch.
                GetServiceActionConfiguration(new string[] {
                        "CreditsTransactionsRuleBulkAction.ResetSearch"}, _lnkResetSearch);
            }
        }

        /// <summary>
        /// Initializes the pageTitle element.
        /// </summary>
        public virtual void InitializePageTitleElement() {
            if ((_spnPageTitle == null)) {
                _spnPageTitle = new MVCViewSpan();
                _spnPageTitle.Controller = this;
                _spnPageTitle.Id = "spnPageTitle";
                // The page title texts are not fixed strings; all three come from the perspective
                // placeholder helpers, keyed by "PageTitle".
                _spnPageTitle.HelpText = InitializePerspectivePlaceholderHelpText("PageTitle");
                _spnPageTitle.Title = InitializePerspectivePlaceholderToolTip("PageTitle");
                _spnPageTitle.Text = InitializePerspectivePlaceholderValue("PageTitle", _spnPageTitle);
                InitializePerspectivePlaceholderValue("PageTitle", _spnPageTitle);
                @ViewData["spnPageTitle"] = _spnPageTitle;
            }
        }

        /// <summary>
        /// Initializes the advancedSearchTitle element.
        /// </summary>
        public virtual void InitializeAdvancedSearchTitleElement() {
            if ((_spnAdvancedSearchTitle == null)) {
                // The text opens a parenthesis it does not close. The separate spnGridTitleEnd
                // span holds a lone ")".
                StringValueWrapper tempStringValueWrapper1 = new StringValueWrapper("SEARCH RESULTS (");
                _spnAdvancedSearchTitle = new MVCViewSpan("Community.Credits.CreditsTransactionsRuleBulkAction.spnAdvancedSearchTitle");
                _spnAdvancedSearchTitle.Controller = this;
                _spnAdvancedSearchTitle.Id = "spnAdvancedSearchTitle";
                _spnAdvancedSearchTitle.HelpText = tempStringValueWrapper1;
                _spnAdvancedSearchTitle.Title = tempStringValueWrapper1;
                _spnAdvancedSearchTitle.Text = tempStringValueWrapper1;
                // Same sentence-values step as for the reset-search link, applied to this span's
                // text.
                if (_spnAdvancedSearchTitle.Text is StringFormatValueWrapper) {
                    var l_sentenceValues = new List<object>();
                    var swf = _spnAdvancedSearchTitle.Text as StringFormatValueWrapper;
                    foreach(var f in swf.Values) {
                        l_sentenceValues.Add(new { Key = string.Empty, Value = f.HasValue? f.Value : string.Empty });
                    }

                    _spnAdvancedSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(l_sentenceValues);
                }
                @ViewData["spnAdvancedSearchTitle"] = _spnAdvancedSearchTitle;
            }
        }

        /// <summary>
        /// Initializes the quickSearchTitle element.
        /// </summary>
        public virtual void InitializeQuickSearchTitleElement() {
            if ((_spnQuickSearchTitle == null)) {
                // The {0} placeholder stays in the text as written; nothing in this method
                // supplies a value for it.
                StringValueWrapper tempStringValueWrapper1 = new StringValueWrapper("SEARCH RESULTS FOR \"{0}\" (");
                _spnQuickSearchTitle = new MVCViewSpan("Community.Credits.CreditsTransactionsRuleBulkAction.spnQuickSearchTitle");
                _spnQuickSearchTitle.Controller = this;
                _spnQuickSearchTitle.Id = "spnQuickSearchTitle";
                _spnQuickSearchTitle.HelpText = tempStringValueWrapper1;
                _spnQuickSearchTitle.Title = tempStringValueWrapper1;
                _spnQuickSearchTitle.Text = tempStringValueWrapper1;
                // Same sentence-values step as for the reset-search link. It adds the attribute
                // only if the text wrapper is a StringFormatValueWrapper.
                if (_spnQuickSearchTitle.Text is StringFormatValueWrapper) {
                    var l_sentenceValues = new List<object>();
                    var swf = _spnQuickSearchTitle.Text as StringFormatValueWrapper;
                    foreach(var f in swf.Values) {
                        l_sentenceValues.Add(new { Key = string.Empty, Value = f.HasValue? f.Value : string.Empty });
                    }

                    _spnQuickSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(l_sentenceValues);
                }
                @ViewData["spnQuickSearchTitle"] = _spnQuickSearchTitle;
            }
        }

        /// <summary>
        /// Initializes the gridTitleEnd element.
        /// </summary>
        public virtual void InitializeGridTitleEndElement() {
            if ((_spnGridTitleEnd == null)) {
                // Built without a resource key, unlike the fixed-text spans, and only Text is set.
                // Help text and tooltip are left at whatever the span defaults to.
                _spnGridTitleEnd = new MVCViewSpan();
                _spnGridTitleEnd.Controller = this;
                _spnGridTitleEnd.Id = "spnGridTitleEnd";
                // The closing parenthesis that pairs with the "(" left open in the advanced and
                // quick search titles.
                _spnGridTitleEnd.Text = new StringValueWrapper(")");
                if (_spnGridTitleEnd.Text is StringFormatValueWrapper) {
                    var l_sentenceValues = new List<object>();
                    var swf = _spnGridTitleEnd.Text as StringFormatValueWrapper;
                    foreach(var f in swf.Values) {
                        l_sentenceValues.Add(new { Key = string.Empty, Value = f.HasValue? f.Value : string.Empty });
                    }

                    _spnGridTitleEnd.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(l_sentenceValues);
                }
                @ViewData["spnGridTitleEnd"] = _spnGridTitleEnd;
            }
        }

        /// <summary>
        /// Initializes the gridTitle element.
        /// </summary>
        public virtual void InitializeGridTitleElement() {
            if ((_spnGridTitle == null)) {
                // Like the page title, built without a resource key; its texts come from the
                // perspective placeholders keyed "GridTitle".
                _spnGridTitle = new MVCViewSpan();
                _spnGridTitle.Controller = this;
                _spnGridTitle.Id = "spnGridTitle";
                // The help text, tooltip and text all come from the perspective placeholder
                // helpers rather than from a fixed string.
                _spnGridTitle.HelpText = InitializePerspectivePlaceholderHelpText("GridTitle");
                _spnGridTitle.Title = InitializePerspectivePlaceholderToolTip("GridTitle");
                _spnGridTitle.Text = InitializePerspectivePlaceholderValue("GridTitle", _spnGridTitle);
                InitializePerspectivePlaceholderValue("GridTitle", _spnGridTitle);
                @ViewData["spnGridTitle"] = _spnGridTitle;
            }
        }

        /// <summary>
        /// Initializes the filteringOver element.
        /// </summary>
        public virtual void InitializeFilteringOverElement() {
            if ((_spnFilteringOver == null)) {
                StringValueWrapper tempStringValueWrapper1 = new StringValueWrapper("Filtering over: ");
                _spnFilteringOver = new MVCViewSpan("Community.Credits.CreditsTransactionsRuleBulkAction.spnFilteringOver");
                _spnFilteringOver.Controller = this;
                _spnFilteringOver.Id = "spnFilteringOver";
                // The CSS class gives this label a stable name for styling, separate from its Id.
                _spnFilteringOver.CssClass = "FilteringOver";
                _spnFilteringOver.HelpText = tempStringValueWrapper1;
                _spnFilteringOver.Title = tempStringValueWrapper1;
                _spnFilteringOver.Text = tempStringValueWrapper1;
                // Same sentence-values step as for the reset-search link, applied to the
                // "Filtering over: " text.
                if (_spnFilteringOver.Text is StringFormatValueWrapper) {
                    var l_sentenceValues = new List<object>();
                    var swf = _spnFilteringOver.Text as StringFormatValueWrapper;
                    foreach(var f in swf.Values) {
                        l_sentenceValues.Add(new { Key = string.Empty, Value = f.HasValue? f.Value : string.Empty });
                    }

                    _spnFilteringOver.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(l_sentenceValues);
                }
                @ViewData["spnFilteringOver"] = _spnFilteringOver;
            }
        }

        /// <summary>
        /// Initializes the topBack element.
        /// </summary>
        public virtual void InitializeTopBackElement() {
            if ((_btnTopBack == null)) {
                // One wrapper for help text, tooltip and text, so the button reads "Back" in all
                // three places.
                StringValueWrapper tempStringValueWrapper1 = new StringValueWrapper("Back");
                _btnTopBack = new MVCViewButton("Community.Credits.CreditsTransactionsRuleBulkAction.btnTopBack");
                _btnTopBack.Controller = this;
                _btnTopBack.Id = "btnTopBack";
                _btnTopBack.HelpText = tempStringValueWrapper1;
                _btnTopBack.Title = tempStringValueWrapper1;
                _btnTopBack.Text = tempStringValueWrapper1;
                // Same sentence-values step as the other text elements; it adds the attribute only
                // when the text is a StringFormatValueWrapper.
                if (_btnTopBack.Text is StringFormatValueWrapper) {
                    var l_sentenceValues = new List<object>();
                    var swf = _btnTopBack.Text as StringFormatValueWrapper;
                    foreach(var f in swf.Values) {
                        l_sentenceValues.Add(new { Key = string.Empty, Value = f.HasValue? f.Value : string.Empty });
                    }

                    _btnTopBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(l_sentenceValues);
                }
                // The only click trigger is the client-side historyGoBack call, so pressing this
                // button sends no request to a controller action.
                _btnTopBack.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() {MethodName="historyGoBack"});
                @ViewData["btnTopBack"] = _btnTopBack;
            }
        }
    }
}
