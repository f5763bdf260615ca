/*
 * Lazily builds two view elements for the credits transaction rule bulk-action page: a "Go" search
 * button and a "(Back to simple search)" link. Each initializer does its work only while its
 * backing field is null, so later calls keep the element from the first call. Each one creates the
 * element with one wrapper used for help text, title and text, and copies format values into a
 * data attribute when the text is a format wrapper. It then adds click triggers, stores the
 * element in ViewData under its id, and passes it with its action key to
 * GetServiceActionConfiguration.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Data;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tables;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.DataContracts;
using Fenlalio.Translator.Mvc;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Credits.Models;
using AlneDex.Mvc.Community.Credits.Controllers;

namespace AlneDex.Mvc.Community.Credits.Controllers.Generated
{
    public abstract partial class CreditsTransactionsRuleBulkActionControllerGenerated : CommunityControllerBase<CreditsTransactionsRuleBulkActionModel>
    {
        #region TypeInitializers
        /// <summary>
        /// Initializes the search button element.
        /// </summary>
        public virtual void InitializeSearchButtonElement()
        {
            // The null check makes repeat calls do nothing, so the OnClick list is not filled
            // again with duplicate triggers.
            if (_btnSearchButton == null)
            {
                // One wrapper feeds HelpText, Title and Text, so the tooltip, title and label all
                // show "Go".
                StringValueWrapper valueWrapper = new StringValueWrapper("Go");
                _btnSearchButton = new MVCViewButton("Community.Credits.CreditsTransactionsRuleBulkAction.btnSearchButton") {Controller = this, Id = "btnSearchButton", CssClass = "btn btn-sm btn-main", HelpText = valueWrapper, Title = valueWrapper, Text = valueWrapper};
                // This branch runs only when the Text wrapper is a StringFormatValueWrapper, and
                // its output is a JSON list placed in the data-sentencevalues attribute.
                if (_btnSearchButton.Text is StringFormatValueWrapper)
                {
                    List<object> textObjects = new List<object>();
                    var textWrapper = _btnSearchButton.Text as StringFormatValueWrapper;
                    foreach (var tempWrapper in textWrapper.Values)
                    {
                        // Each format value becomes an object with an empty TitleRule. A value
                        // whose HasValue is false is stored as an empty string rather than
                        // skipped, so the list keeps one entry per value in the same order.
                        textObjects.Add(new {TitleRule = String.Empty, Value = tempWrapper.HasValue ? tempWrapper.Value : String.Empty});
                    }
                    _btnSearchButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(textObjects);
                }
                // The first trigger calls the page script setVisibility with the literal arguments
                // "searchResultFriendlyText" and true. It is added before the Ajax trigger, so it
                // comes first in the OnClick list.
                _btnSearchButton.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger { MethodName = "setVisibility", Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument { Value = new MVCViewLiteralArgumentValue { Value = "searchResultFriendlyText" } }, new MVCViewArgument { Value = new MVCViewLiteralArgumentValue { Value = true } } }) });
                // Sends an Ajax GET to AdvancedSearch with twelve named, URI-encoded arguments,
                // each read from a form element, and sets BlockForm. The elements are supplied as
                // lambdas, so the fields are read only when a lambda is invoked and need not be
                // built before this button. In ASP.NET MVC, query values bind to action parameters
                // by name, so renaming a parameter of AdvancedSearch means changing the matching
                // name here.
                _btnSearchButton.OnClick.Add(new MVCViewElementCallActionTrigger { AreaName = AREA_NAME, ControllerName = "CreditsTransactionsRuleBulkAction", ActionName = "AdvancedSearch", UseAjax = true, BlockForm = true, Method = HttpVerbs.Get, Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue { Element = () => _txtAllWords2SearchAdvanced, AddEncodeUri = true } }, new MVCViewArgument { Name = "exactPhrase2Search", Value = new MVCViewFormElementArgumentValue { Element = () => _txtExactPhrase2Search, AddEncodeUri = true } }, new MVCViewArgument { Name = "oneOrMoreWords2Search", Value = new MVCViewFormElementArgumentValue { Element = () => _txtOneOrMoreWords2Search, AddEncodeUri = true } }, new MVCViewArgument { Name = "wordsToExclude2Search", Value = new MVCViewFormElementArgumentValue { Element = () => _txtWordsToExclude2Search, AddEncodeUri = true } }, new MVCViewArgument { Name = "creditTransactionRuleEvent", Value = new MVCViewFormElementArgumentValue { Element = () => _txtCreditTransactionRuleEvent, AddEncodeUri = true } }, new MVCViewArgument { Name = "nrCreditsLower", Value = new MVCViewFormElementArgumentValue { Element = () => _txtNrCreditsLower, AddEncodeUri = true } }, new MVCViewArgument { Name = "nrCreditsUpper", Value = new MVCViewFormElementArgumentValue { Element = () => _txtNrCreditsUpper, AddEncodeUri = true } }, new MVCViewArgument { Name = "creditsType", Value = new MVCViewFormElementArgumentValue { Element = () => _selCreditsType, AddEncodeUri = true } }, new MVCViewArgument { Name = "transactionType", Value = new MVCViewFormElementArgumentValue { Element = () => _selTransactionType, AddEncodeUri = true } }, new MVCViewArgument { Name = "noCharge", Value = new MVCViewFormElementArgumentValue { Element = () => _chkNoCharge, AddEncodeUri = true } }, new MVCViewArgument { Name = "lastModifiedFrom", Value = new MVCViewFormElementArgumentValue { Element = () => _dtbLastModifiedFrom, AddEncodeUri = true } }, new MVCViewArgument { Name = "lastModifiedTo", Value = new MVCViewFormElementArgumentValue { Element = () => _dtbLastModifiedTo, AddEncodeUri = true } } })});
                // The ViewData key matches the element Id, so the view can fetch the button by
                // that name.
                ViewData["btnSearchButton"] = _btnSearchButton;
                // Runs after every trigger is attached, handing over the fully built button
                // together with the AdvancedSearch action key.
                GetServiceActionConfiguration(new List<string> { "CreditsTransactionsRuleBulkAction.AdvancedSearch" }, _btnSearchButton);
            }
        }

        /// <summary>
        /// Initializes the collapse fields element.
        /// </summary>
        public virtual void InitializeCollapseFieldsElement()
        {
            if (_lnkCollapseFields == null)
            {
                StringValueWrapper valueWrapper = new StringValueWrapper("(Back to simple search)");
                // OpenInNewWindow is a delegate that returns false each time it is read, so the
                // link opens in the same window.
                _lnkCollapseFields = new MVCViewLink("Community.Credits.CreditsTransactionsRuleBulkAction.lnkCollapseFields") {Controller = this, Id = "lnkCollapseFields", HelpText = valueWrapper, Title = valueWrapper, Text = valueWrapper, OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)};
                if (_lnkCollapseFields.Text is StringFormatValueWrapper)
                {
                    List<object> textObjects = new List<object>();
                    var textWrapper = _lnkCollapseFields.Text as StringFormatValueWrapper;
                    foreach (var tempWrapper in textWrapper.Values)
                    {
                        textObjects.Add(new {TitleRule = String.Empty, Value = tempWrapper.HasValue ? tempWrapper.Value : String.Empty});
                    }
                    _lnkCollapseFields.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(textObjects);
                }
                // Unlike the search button, this Ajax GET to ToggleAdvancedSearch sends no
                // arguments, because switching the view does not depend on form values.
                _lnkCollapseFields.OnClick.Add(new MVCViewElementCallActionTrigger { AreaName = AREA_NAME, ControllerName = "CreditsTransactionsRuleBulkAction", ActionName = "ToggleAdvancedSearch", UseAjax = true, BlockForm = true, Method = HttpVerbs.Get});
                ViewData["lnkCollapseFields"] = _lnkCollapseFields;
                // The action key passed here names ToggleAdvancedSearch, the same action the
                // trigger above calls.
                GetServiceActionConfiguration(new List<string> { "CreditsTransactionsRuleBulkAction.ToggleAdvancedSearch" }, _lnkCollapseFields);
            }
        }
        #endregion TypeInitializers
    }
}
