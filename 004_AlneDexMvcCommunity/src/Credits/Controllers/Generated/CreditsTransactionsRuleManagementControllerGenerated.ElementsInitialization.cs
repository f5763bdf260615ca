/*
 * Lazily builds two view elements for the credits transaction rule search page: a search button
 * and a link back to simple search. Each initializer does its work only while its backing field is
 * null, so later calls reuse the same element. Each one sets the element's text, wires its click
 * triggers, stores it in ViewData under its Id, and then hands the element and its action name to
 * GetServiceActionConfiguration. The search button sends the advanced form fields to
 * AdvancedSearch, and the link calls ToggleAdvancedSearch; both requests are AJAX GETs.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Mvc.Community.Credits.Models;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Binding;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Services.Exceptions;
using Fenlalio.CommonLibrary.Types;
using Fenlalio.CommonLibrary.Filters;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.ReferenceData.Services.Contracts;

namespace AlneDex.Mvc.Community.Credits.Controllers.Generated
{	
    public abstract partial class CreditsTransactionsRuleManagementControllerGenerated : CommunityControllerBase<CreditsTransactionsRuleManagementModel>
    {
        #region Elements initialization
		        
        /// <summary>
        /// Builds the search button whose click reveals the result text and then runs the advanced
        /// search with every advanced filter field as a query argument.
        /// </summary>
        public virtual void InitializeSearchButtonElement()
        {
            // Because of this null guard, calling the method again keeps the first button with its
            // triggers and does not add a second set of click handlers.
            if (_btnSearchButton == null)
            {
                // The same wrapper instance is shared by the help text, the title and the visible
                // text, so all three show the same label.
                var StringValueWrapper = new StringValueWrapper("Go");

                _btnSearchButton = new MVCViewButton("Community.Credits.CreditsTransactionsRuleManagement.btnSearchButton")
                {
                    Controller = this,
                    Id = "btnSearchButton",
                    CssClass = "btn btn-sm btn-main",
                    HelpText = StringValueWrapper,
                    Title = StringValueWrapper,
                    Text = StringValueWrapper
				};

                // This branch runs only when the assigned Text is a StringFormatValueWrapper. It
                // stores the format values in the data-sentencevalues attribute as JSON, for the
                // page to read.
                if (_btnSearchButton.Text is StringFormatValueWrapper)
                {
					var sentenceValues = new List<object>();

					var valueWrapper = _btnSearchButton.Text as StringFormatValueWrapper;

					foreach (var value in valueWrapper.Values)
					{
						// Each value gets an empty key, and a value without content becomes an
						// empty string; for example, values "5" and none become
						// [{key:"",value:"5"},{key:"",value:""}].
						sentenceValues.Add(new { key = string.Empty, value = value.HasValue ? value.Value : string.Empty });
					}
					
					_btnSearchButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				
                // This trigger is added first, so in the handler list the client call
                // setVisibility("searchResultFriendlyText", true) comes before the search request.
                _btnSearchButton.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "setVisibility",
                    Arguments = new MVCViewArgumentCollection(new[] {
						new MVCViewArgument()
						{
							Value = new MVCViewLiteralArgumentValue()
							{
                                Value = "searchResultFriendlyText"
							}
						},
						new MVCViewArgument()
						{
							Value = new MVCViewLiteralArgumentValue()
							{
                                Value = true
							}
						}
					})
                });

                // Each argument Name must match a parameter of the AdvancedSearch action. The form
                // fields are given as lambdas, so each field is read when its value is needed, not
                // when the button is built. orderParam, in contrast, is copied from
                // Model.SearchCriteria at this moment, and that copy stays fixed while the button
                // is reused.
                _btnSearchButton.OnClick.Add(new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
                    ControllerName = "CreditsTransactionsRuleManagement",
                    ActionName = "AdvancedSearch",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Get,
					Arguments = new MVCViewArgumentCollection(new[] { 
						new MVCViewArgument() 
						{
							// AddEncodeUri asks for the field value to be URI-encoded, since these
							// values travel in a GET query string.
							Name = "allWords2Search",
							Value = new MVCViewFormElementArgumentValue()
							{
								Element = () => _txtAllWords2SearchAdvanced,
								AddEncodeUri = true
							}
						},new MVCViewArgument() 
						{
							Name = "exactPhrase2Search",
							Value = new MVCViewFormElementArgumentValue()
							{
								Element = () => _txtExactPhrase2Search,
								AddEncodeUri = true
							}
						},new MVCViewArgument() 
						{
							Name = "oneOrMoreWords2Search",
							Value = new MVCViewFormElementArgumentValue()
							{
								Element = () => _txtOneOrMoreWords2Search,
								AddEncodeUri = true
							}
						},new MVCViewArgument() 
						{
							Name = "wordsToExclude2Search",
							Value = new MVCViewFormElementArgumentValue()
							{
								Element = () => _txtWordsToExclude2Search,
								AddEncodeUri = true
							}
						},new MVCViewArgument() 
						{
							Name = "creditTransactionRuleEvent",
							Value = new MVCViewFormElementArgumentValue()
							{
								Element = () => _txtCreditTransactionRuleEvent,
								AddEncodeUri = true
							}
						},new MVCViewArgument() 
						{
							Name = "nrCreditsLower",
							Value = new MVCViewFormElementArgumentValue()
							{
								Element = () => _txtNrCreditsLower,
								AddEncodeUri = true
							}
						},new MVCViewArgument() 
						{
							Name = "nrCreditsUpper",
							Value = new MVCViewFormElementArgumentValue()
							{
								Element = () => _txtNrCreditsUpper,
								AddEncodeUri = true
							}
						},new MVCViewArgument() 
						{
							Name = "creditsType",
							Value = new MVCViewFormElementArgumentValue()
							{
								Element = () => _selCreditsType,
								AddEncodeUri = true
							}
						},new MVCViewArgument() 
						{
							Name = "state",
							Value = new MVCViewFormElementArgumentValue()
							{
								Element = () => _selState,
								AddEncodeUri = true
							}
						},new MVCViewArgument() 
						{
							Name = "transactionType",
							Value = new MVCViewFormElementArgumentValue()
							{
								Element = () => _selTransactionType,
								AddEncodeUri = true
							}
						},new MVCViewArgument() 
						{
							Name = "noCharge",
							Value = new MVCViewFormElementArgumentValue()
							{
								Element = () => _chkNoCharge,
								AddEncodeUri = true
							}
						},new MVCViewArgument() 
						{
							Name = "lastModifiedFrom",
							Value = new MVCViewFormElementArgumentValue()
							{
								Element = () => _dtbLastModifiedFrom,
								AddEncodeUri = true
							}
						},new MVCViewArgument() 
						{
							Name = "lastModifiedTo",
							Value = new MVCViewFormElementArgumentValue()
							{
								Element = () => _dtbLastModifiedTo,
								AddEncodeUri = true
							}
						},new MVCViewArgument() 
						{
							Name = "orderParam", 
							Value = Model.SearchCriteria.Value.OrderParam
						}
					})
                });				
				
                // The ViewData key matches the element Id, which lets the view find the button
                // under the same name.
                ViewData["btnSearchButton"] = _btnSearchButton;

                // The action name passed here is the one the button triggers, so the configuration
                // that is applied belongs to AdvancedSearch.
                GetServiceActionConfiguration(new List<String> { "CreditsTransactionsRuleManagement.AdvancedSearch" }, _btnSearchButton);
            }
        }
        
        /// <summary>
        /// Builds the link that returns the page from the advanced to the simple search form; it
        /// follows the same lazy, build-once pattern as the search button.
        /// </summary>
        public virtual void InitializeCollapseFieldsElement()
        {
            if (_lnkCollapseFields == null)
            {
                var StringValueWrapper = new StringValueWrapper("(Back to simple search)");

                _lnkCollapseFields = new MVCViewLink("Community.Credits.CreditsTransactionsRuleManagement.lnkCollapseFields")
                {
                    Controller = this,
                    Id = "lnkCollapseFields",
                    HelpText = StringValueWrapper,
                    Title = StringValueWrapper,
                    Text = StringValueWrapper,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
					{
						// The delegate always returns false, so the link opens in the current
						// window.
						return false;
					})
				};

                // As with the search button, the format values are stored in data-sentencevalues
                // only when the Text is a StringFormatValueWrapper.
                if (_lnkCollapseFields.Text is StringFormatValueWrapper)
                {
					var sentenceValues = new List<object>();

					var valueWrapper = _lnkCollapseFields.Text as StringFormatValueWrapper;

					foreach (var value in valueWrapper.Values)
					{
						sentenceValues.Add(new { key = string.Empty, value = value.HasValue ? value.Value : string.Empty });
					}
					
					_lnkCollapseFields.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				
                // The request carries no arguments; the ToggleAdvancedSearch action receives only
                // the AJAX GET itself, and the form is blocked while it runs.
                _lnkCollapseFields.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "CreditsTransactionsRuleManagement",
                    ActionName = "ToggleAdvancedSearch",
				UseAjax = true,
				BlockForm = true,
				Method = HttpVerbs.Get
                });

                // The link is stored under its Id in ViewData so the view can render it.
                ViewData["lnkCollapseFields"] = _lnkCollapseFields;

                // The configuration is looked up for ToggleAdvancedSearch, the action this link
                // calls.
                GetServiceActionConfiguration(new List<String> { "CreditsTransactionsRuleManagement.ToggleAdvancedSearch" }, _lnkCollapseFields);
            }
        }

        #endregion
    }
}
