/*
 * Builds the view elements for a credit-rule management page: two clickable links and several
 * title and label spans. Each Initialize method does its work only while its backing field is
 * null, so repeated calls on the same controller reuse the element built first. Each one sets ids
 * and texts, adds any click triggers, and stores the element in ViewData under the same string as
 * its Id so a view can look it up. The links queue script calls and then an Ajax GET to a
 * controller action, and pass that action's key to GetServiceActionConfiguration. The search-title
 * spans end with an open parenthesis, and the grid-title-end span supplies the closing ")".
 */
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.CommonBusiness.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Session;
using AlneDex.Mvc.Community.Credits.Models;
using Fenlalio.CommonLibrary.Helpers;

namespace AlneDex.Mvc.Community.Credits.Controllers.Generated
{
    public abstract partial class CreditsTransactionsRuleManagementControllerGenerated : CommunityControllerBase<CreditsTransactionsRuleManagementModel>
    {
        /// <summary>
        /// Builds the link that switches the page to inactive credit rules: it resets the
        /// highlighted tab spans and then calls the ShowInactiveCreditsTransactionRules action over
        /// Ajax.
        /// </summary>
        public virtual void InitializeLinkInactiveCreditRulesElement()
        {
            // The null check makes later calls do nothing, so triggers are not added twice to
            // OnClick.
            if (_lnkLinkInactiveCreditRules == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so the tooltip, help
                // text and visible label all show the same sentence.
                var sentenceStringLnkLinkInactiveCreditRules = new StringValueWrapper("Inactive Credit Rules");
                // OpenInNewWindow is a delegate that always returns false, so the link opens in
                // the current window.
                _lnkLinkInactiveCreditRules = new MVCViewLink("Community.Credits.CreditsTransactionsRuleManagement.lnkLinkInactiveCreditRules") { Controller = this, Id = "lnkLinkInactiveCreditRules", HelpText = sentenceStringLnkLinkInactiveCreditRules, Title = sentenceStringLnkLinkInactiveCreditRules, Text = sentenceStringLnkLinkInactiveCreditRules, OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; }) };
                // This branch runs only when Text holds a format wrapper; it turns the wrapper's
                // values into a data attribute for client-side use.
                if (_lnkLinkInactiveCreditRules.Text is StringFormatValueWrapper)
                {
                    var sentenceValuedataSentencevaluesLnkLinkInactiveCreditRules = new List<object>();
                    var stringFormatValueWrapperValue = _lnkLinkInactiveCreditRules.Text as StringFormatValueWrapper;
                    // Each format value becomes an entry with an empty key, and a value with no
                    // content becomes an empty string; for example, values "5" and (none) give two
                    // entries whose values are "5" and "".
                    foreach(var formatElement in stringFormatValueWrapperValue.Values)
                    {
                        sentenceValuedataSentencevaluesLnkLinkInactiveCreditRules.Add(new
                        {
                             key = string.Empty,
                             value = formatElement.HasValue ? formatElement.Value : string.Empty
                        });
                    }
                    // The entry list is serialized for an HTML attribute and stored as
                    // data-sentencevalues on the link.
                    _lnkLinkInactiveCreditRules.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuedataSentencevaluesLnkLinkInactiveCreditRules);
                }
                // The first click trigger calls the script function setVisibility with the element
                // name "searchResultFriendlyText" and false.
                _lnkLinkInactiveCreditRules.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger 
                                                        {MethodName = "setVisibility",
                                                         Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                                                                                                                {
                                                                                                            new MVCViewArgument { Value = new MVCViewLiteralArgumentValue { Value  = "searchResultFriendlyText" }},
                                                                                                            new MVCViewArgument { Value = new MVCViewLiteralArgumentValue { Value  = false }}
                                                                                    })});
                // The next three triggers call changeCssClass on the tab spans for last modified,
                // all items and active rules, each with "Selected" as the second argument and ""
                // as the third.
                _lnkLinkInactiveCreditRules.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger 
                                                        {MethodName = "changeCssClass",
                                                         Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                                                                                                                {
                                                                                                            new MVCViewArgument { Value = new MVCViewLiteralArgumentValue { Value  = "spanLinkTopLastModified" }},
                                                                                                            new MVCViewArgument { Value = new MVCViewLiteralArgumentValue { Value  = "Selected" }},
                                                                                                            new MVCViewArgument { Value = new MVCViewLiteralArgumentValue { Value  = "" }}
                                                                                    })});
                _lnkLinkInactiveCreditRules.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger 
                                                        {MethodName = "changeCssClass",
                                                         Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                                                                                                                {
                                                                                                            new MVCViewArgument { Value = new MVCViewLiteralArgumentValue { Value  = "spanLinkTopAllItems" }},
                                                                                                            new MVCViewArgument { Value = new MVCViewLiteralArgumentValue { Value  = "Selected" }},
                                                                                                            new MVCViewArgument { Value = new MVCViewLiteralArgumentValue { Value  = "" }}
                                                                                    })});
                _lnkLinkInactiveCreditRules.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger 
                                                        {MethodName = "changeCssClass",
                                                         Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                                                                                                                {
                                                                                                            new MVCViewArgument { Value = new MVCViewLiteralArgumentValue { Value  = "spanLinkTopActiveCreditRules" }},
                                                                                                            new MVCViewArgument { Value = new MVCViewLiteralArgumentValue { Value  = "Selected" }},
                                                                                                            new MVCViewArgument { Value = new MVCViewLiteralArgumentValue { Value  = "" }}
                                                                                    })});
                // For the inactive-rules span the two class arguments are reversed, "" then
                // "Selected", so this span gets the opposite pair from the three before it.
                _lnkLinkInactiveCreditRules.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger 
                                                        {MethodName = "changeCssClass",
                                                         Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                                                                                                                {
                                                                                                            new MVCViewArgument { Value = new MVCViewLiteralArgumentValue { Value  = "spanLinkTopInactiveCreditRules" }},
                                                                                                            new MVCViewArgument { Value = new MVCViewLiteralArgumentValue { Value  = "" }},
                                                                                                            new MVCViewArgument { Value = new MVCViewLiteralArgumentValue { Value  = "Selected" }}
                                                                                    })});
                // Added last, after the script triggers: a GET to
                // ShowInactiveCreditsTransactionRules in the area AREA_NAME, sent with Ajax and
                // with BlockForm set.
                _lnkLinkInactiveCreditRules.OnClick.Add(new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = "CreditsTransactionsRuleManagement",
                    ActionName = "ShowInactiveCreditsTransactionRules",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get
                });
                // The ViewData key matches the link's Id, so views fetch the link by that same
                // string.
                ViewData["lnkLinkInactiveCreditRules"] = _lnkLinkInactiveCreditRules;
                // The "Controller.Action" key passed here names the same action as the call-action
                // trigger above; keep the two in step if the action is renamed.
                GetServiceActionConfiguration(new List<string>{"CreditsTransactionsRuleManagement.ShowInactiveCreditsTransactionRules"}, _lnkLinkInactiveCreditRules);
            }
        }

        /// <summary>
        /// Builds the reset-search link, which hides the friendly search-result text and then calls
        /// the ResetSearch action over Ajax.
        /// </summary>
        public virtual void InitializeResetSearchElement()
        {
            // Same once-only guard as the other elements: nothing happens if the link already
            // exists.
            if (_lnkResetSearch == null)
            {
                // As with the inactive-rules link, the one wrapper holds the label, tooltip and
                // help text.
                var sentenceStringLnkResetSearch = new StringValueWrapper("Reset search");
                _lnkResetSearch = new MVCViewLink("Community.Credits.CreditsTransactionsRuleManagement.lnkResetSearch") { Controller = this, Id = "lnkResetSearch", HelpText = sentenceStringLnkResetSearch, Title = sentenceStringLnkResetSearch, Text = sentenceStringLnkResetSearch, OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; }) };
                // Format values are written to data-sentencevalues in the same way as for the
                // inactive-rules link.
                if (_lnkResetSearch.Text is StringFormatValueWrapper)
                {
                    var sentenceValuedataSentencevaluesLnkResetSearch = new List<object>();
                    var stringFormatValueWrapperValue = _lnkResetSearch.Text as StringFormatValueWrapper;
                    foreach(var formatElement in stringFormatValueWrapperValue.Values)
                    {
                        sentenceValuedataSentencevaluesLnkResetSearch.Add(new
                        {
                             key = string.Empty,
                             value = formatElement.HasValue ? formatElement.Value : string.Empty
                        });
                    }
                    _lnkResetSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuedataSentencevaluesLnkResetSearch);
                }
                // Only setVisibility runs before the action call here; unlike the inactive-rules
                // link, this link does not change the tab CSS classes.
                _lnkResetSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger 
                                                        {MethodName = "setVisibility",
                                                         Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                                                                                                                {
                                                                                                            new MVCViewArgument { Value = new MVCViewLiteralArgumentValue { Value  = "searchResultFriendlyText" }},
                                                                                                            new MVCViewArgument { Value = new MVCViewLiteralArgumentValue { Value  = false }}
                                                                                    })});
                // GET to ResetSearch in the area AREA_NAME, sent with Ajax and with BlockForm set.
                _lnkResetSearch.OnClick.Add(new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = "CreditsTransactionsRuleManagement",
                    ActionName = "ResetSearch",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get
                });
                // The link goes into ViewData under its Id, and its action key
                // "CreditsTransactionsRuleManagement.ResetSearch" goes to
                // GetServiceActionConfiguration to match the trigger.
                ViewData["lnkResetSearch"] = _lnkResetSearch;
                GetServiceActionConfiguration(new List<string>{"CreditsTransactionsRuleManagement.ResetSearch"}, _lnkResetSearch);
            }
        }

        /// <summary>
        /// Builds the page-title span. Its help text, tooltip and text all come from the
        /// perspective placeholder named "PageTitle" instead of a fixed sentence.
        /// </summary>
        public virtual void InitializePageTitleElement()
        {
            if (_spnPageTitle == null)
            {
                // The span is given a null first argument, unlike the fixed-text elements, which
                // pass a dotted name. Help text and tooltip come from separate placeholder
                // lookups.
                _spnPageTitle = new MVCViewSpan(null) { Controller = this, Id = "spnPageTitle", HelpText = InitializePerspectivePlaceholderHelpText("PageTitle"), Title = InitializePerspectivePlaceholderToolTip("PageTitle") };
                // The span is passed in so the placeholder lookup can work on the element it
                // fills; the result becomes the span's text.
                _spnPageTitle.Text = InitializePerspectivePlaceholderValue("PageTitle", _spnPageTitle);
                    InitializePerspectivePlaceholderValue("PageTitle", _spnPageTitle);
                ViewData["spnPageTitle"] = _spnPageTitle;
            }
        }

        /// <summary>
        /// Builds the heading span for advanced-search results. It has no click triggers and is
        /// only stored in ViewData.
        /// </summary>
        public virtual void InitializeAdvancedSearchTitleElement()
        {
            if (_spnAdvancedSearchTitle == null)
            {
                // The text ends with "(" and the grid-title-end span supplies the matching ")"; a
                // count or other content is expected to be rendered between them.
                var sentenceStringSpnAdvancedSearchTitle = new StringValueWrapper("SEARCH RESULTS (");
                _spnAdvancedSearchTitle = new MVCViewSpan("Community.Credits.CreditsTransactionsRuleManagement.spnAdvancedSearchTitle") { Controller = this, Id = "spnAdvancedSearchTitle", HelpText = sentenceStringSpnAdvancedSearchTitle, Title = sentenceStringSpnAdvancedSearchTitle, Text = sentenceStringSpnAdvancedSearchTitle };
                // Format values, if any, go to data-sentencevalues with empty keys, as for the
                // links.
                if (_spnAdvancedSearchTitle.Text is StringFormatValueWrapper)
                {
                    var sentenceValuedataSentencevaluesSpnAdvancedSearchTitle = new List<object>();
                    var stringFormatValueWrapperValue = _spnAdvancedSearchTitle.Text as StringFormatValueWrapper;
                    foreach(var formatElement in stringFormatValueWrapperValue.Values)
                    {
                        sentenceValuedataSentencevaluesSpnAdvancedSearchTitle.Add(new
                        {
                             key = string.Empty,
                             value = formatElement.HasValue ? formatElement.Value : string.Empty
                        });
                    }
                    _spnAdvancedSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuedataSentencevaluesSpnAdvancedSearchTitle);
                }
            // This runs inside the null check, so ViewData is written only when the span is first
            // built.
            ViewData["spnAdvancedSearchTitle"] = _spnAdvancedSearchTitle;
            }
        }

        /// <summary>
        /// Builds the heading span for quick-search results, which has the same structure as the
        /// advanced-search heading.
        /// </summary>
        public virtual void InitializeQuickSearchTitleElement()
        {
            if (_spnQuickSearchTitle == null)
            {
                // The "{0}" and the escaped quotes are part of the literal sentence handed to
                // StringValueWrapper; the text again ends with an open "(".
                var sentenceStringSpnQuickSearchTitle = new StringValueWrapper("SEARCH RESULTS FOR \"{0}\" (");
                _spnQuickSearchTitle = new MVCViewSpan("Community.Credits.CreditsTransactionsRuleManagement.spnQuickSearchTitle") { Controller = this, Id = "spnQuickSearchTitle", HelpText = sentenceStringSpnQuickSearchTitle, Title = sentenceStringSpnQuickSearchTitle, Text = sentenceStringSpnQuickSearchTitle };
                // This branch is taken only if Text is a format wrapper; it then lists the format
                // values in the data attribute.
                if (_spnQuickSearchTitle.Text is StringFormatValueWrapper)
                {
                    var sentenceValuedataSentencevaluesSpnQuickSearchTitle = new List<object>();
                    var stringFormatValueWrapperValue = _spnQuickSearchTitle.Text as StringFormatValueWrapper;
                    foreach(var formatElement in stringFormatValueWrapperValue.Values)
                    {
                        sentenceValuedataSentencevaluesSpnQuickSearchTitle.Add(new
                        {
                             key = string.Empty,
                             value = formatElement.HasValue ? formatElement.Value : string.Empty
                        });
                    }
                    _spnQuickSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuedataSentencevaluesSpnQuickSearchTitle);
                }
            ViewData["spnQuickSearchTitle"] = _spnQuickSearchTitle;
            }
        }

        /// <summary>
        /// Builds the span that closes the parenthesis opened by the search-title spans.
        /// </summary>
        public virtual void InitializeGridTitleEndElement()
        {
            if (_spnGridTitleEnd == null)
            {
                // It is built with a null first argument and no help text or tooltip, and Text is
                // set after construction instead of in the initializer.
                _spnGridTitleEnd = new MVCViewSpan(null) { Controller = this, Id = "spnGridTitleEnd" };
                // The text is just ")", which pairs with the "(" at the end of the advanced and
                // quick search titles.
                _spnGridTitleEnd.Text = new StringValueWrapper(")");
                // The format-value check and the data-sentencevalues step are kept in the same
                // form as in every other element.
                if (_spnGridTitleEnd.Text is StringFormatValueWrapper)
                {
                    var sentenceValuedataSentencevaluesSpnGridTitleEnd = new List<object>();
                    var stringFormatValueWrapperValue = _spnGridTitleEnd.Text as StringFormatValueWrapper;
                    foreach(var formatElement in stringFormatValueWrapperValue.Values)
                    {
                        sentenceValuedataSentencevaluesSpnGridTitleEnd.Add(new
                        {
                             key = string.Empty,
                             value = formatElement.HasValue ? formatElement.Value : string.Empty
                        });
                    }
                    _spnGridTitleEnd.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuedataSentencevaluesSpnGridTitleEnd);
                }
                // Stored under "spnGridTitleEnd", matching the Id set above.
                ViewData["spnGridTitleEnd"] = _spnGridTitleEnd;
            }
        }

        /// <summary>
        /// Builds the grid-title span from the "GridTitle" perspective placeholder in the same way
        /// as the page title, so it shows no fixed text.
        /// </summary>
        public virtual void InitializeGridTitleElement()
        {
            if (_spnGridTitle == null)
            {
                // Help text and tooltip come from two separate placeholder lookups keyed by
                // "GridTitle".
                _spnGridTitle = new MVCViewSpan(null) { Controller = this, Id = "spnGridTitle", HelpText = InitializePerspectivePlaceholderHelpText("GridTitle"), Title = InitializePerspectivePlaceholderToolTip("GridTitle") };
                // The placeholder value, resolved against this span, becomes its text.
                _spnGridTitle.Text = InitializePerspectivePlaceholderValue("GridTitle", _spnGridTitle);
                    InitializePerspectivePlaceholderValue("GridTitle", _spnGridTitle);
                ViewData["spnGridTitle"] = _spnGridTitle;
            }
        }

        /// <summary>
        /// Builds the "Filtering over: " label span. It is the only element here that also sets a
        /// CSS class.
        /// </summary>
        public virtual void InitializeFilteringOverElement()
        {
            if (_spnFilteringOver == null)
            {
                var sentenceStringSpnFilteringOver = new StringValueWrapper("Filtering over: ");
                // CssClass "FilteringOver" is set in the initializer together with the shared
                // sentence wrapper used for help text, tooltip and text.
                _spnFilteringOver = new MVCViewSpan("Community.Credits.CreditsTransactionsRuleManagement.spnFilteringOver") { Controller = this, Id = "spnFilteringOver", CssClass ="FilteringOver" , HelpText = sentenceStringSpnFilteringOver, Title = sentenceStringSpnFilteringOver, Text = sentenceStringSpnFilteringOver };
                // Format values, if present, are written to data-sentencevalues in the same way as
                // for the other spans.
                if (_spnFilteringOver.Text is StringFormatValueWrapper)
                {
                    var sentenceValuedataSentencevaluesSpnFilteringOver = new List<object>();
                    var stringFormatValueWrapperValue = _spnFilteringOver.Text as StringFormatValueWrapper;
                    foreach(var formatElement in stringFormatValueWrapperValue.Values)
                    {
                        sentenceValuedataSentencevaluesSpnFilteringOver.Add(new
                        {
                             key = string.Empty,
                             value = formatElement.HasValue ? formatElement.Value : string.Empty
                        });
                    }
                    _spnFilteringOver.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuedataSentencevaluesSpnFilteringOver);
                }
            // The span is written to ViewData under its Id inside the null check, so this happens
            // only the first time it is built.
            ViewData["spnFilteringOver"] = _spnFilteringOver;
            }
        }


    }
}
