/*
 * Builds three search-form controls, each at most once per controller instance: a quick-search
 * button, an advanced-search button and a link that swaps the two search panels. Each initializer
 * returns early when its backing field is already set, so a repeated call reuses the element and
 * keeps the argument values captured on the first call. The buttons post via AJAX to
 * QuickSearchAjax and AdvancedSearchAjax, mixing model values fixed at build time with form fields
 * read through lambdas. The link only runs client-side script. Every element is stored in ViewData
 * under its id and passed with its action key to GetServiceActionConfiguration.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.AlriTo.Mvc.Financial.Models;

namespace AlneDex.AlriTo.Mvc.Financial.Controllers.Generated
{
    public abstract partial class SalesContractIntegrationControllerGenerated : AlriToManagementControllerBase<SalesContractIntegrationModel>
    {
		/// <summary>
		/// Does nothing when _btnGoButton already exists, so the model values below are read only
		/// once, on the first call.
		/// </summary>
		public virtual void InitializeGoButtonElement()
		{
			if (this._btnGoButton == null)
			{
				// One wrapper instance serves as help text, title and visible text, so all three
				// always show the same label.
				var txtTextValue = new StringValueWrapper("Search");
				this._btnGoButton = new MVCViewButton($"AlriTo.Financial.SalesContractIntegration.btnGoButton")
				{
					Controller = this,
					Id = "btnGoButton",
					CssClass = "btn btn-main btn-sm",
					HelpText = txtTextValue,
					Title = txtTextValue,
					Text = txtTextValue
				};

				// The sentence-values attribute is written only when the text is a
				// StringFormatValueWrapper. Each format value becomes one entry, with an empty
				// TranslationStatus when the value has none.
				if (this._btnGoButton.Text is StringFormatValueWrapper txtTextFormattedValue)
				{
					List<object> sentenceVals = new List<object>();
					foreach (var item in txtTextFormattedValue.Values)
						sentenceVals.Add(new
						{
							TranslationOrigin = string.Empty,
							TranslationStatus = item.HasValue ? item.Value : string.Empty
						});
					// The JSON is serialized for use inside an HTML attribute, so it can sit in
					// the element's markup as data-sentencevalues.
					this._btnGoButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceVals);
				}
				// Posts by AJAX with the form blocked while the request runs. perspective and
				// initAction are turned into strings now, from the model. allWords2Search reads
				// _txtAllWords2Search through a lambda, so the field is looked up when the
				// argument is evaluated, and its value is URI-encoded. displayAdvancedParams is
				// always the literal "false" for this button.
				this._btnGoButton.OnClick.Add(new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = "SalesContractIntegration",
					ActionName = "QuickSearchAjax",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Post,
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
						new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())},
						new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(this.Model.InitAction.ToString())},
						new MVCViewArgument() { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue() { Element = () => this._txtAllWords2Search, AddEncodeUri = true }},
						new MVCViewArgument() { Name = "displayAdvancedParams", Value = new StringValueWrapper("false")}
					}),
				});

				// Registering the button under "btnGoButton" lets the view fetch it by that id.
				this.ViewData["btnGoButton"] = this._btnGoButton;
				// The action key handed over with the button must match the action the trigger
				// calls.
				GetServiceActionConfiguration(
					new[]
					{
						"SalesContractIntegration.QuickSearchAjax"
					}, this._btnGoButton);
			}
		}
		/// <summary>
		/// Follows the same once-only pattern as the quick-search button, but targets
		/// AdvancedSearchAjax and sends the full criteria set.
		/// </summary>
		public virtual void InitializeSearchButtonElement()
		{
			if (this._btnSearchButton == null)
			{
				var txtTextValue = new StringValueWrapper("Go");
				this._btnSearchButton = new MVCViewButton($"AlriTo.Financial.SalesContractIntegration.btnSearchButton")
				{
					Controller = this,
					Id = "btnSearchButton",
					CssClass = "btn btn-main btn-sm",
					HelpText = txtTextValue,
					Title = txtTextValue,
					Text = txtTextValue
				};

				// Same sentence-values handling as the quick-search button; it is skipped unless
				// the text is a StringFormatValueWrapper.
				if (this._btnSearchButton.Text is StringFormatValueWrapper txtTextFormattedValue)
				{
					List<object> sentenceVals = new List<object>();
					foreach (var item in txtTextFormattedValue.Values)
						sentenceVals.Add(new
						{
							TranslationOrigin = string.Empty,
							TranslationStatus = item.HasValue ? item.Value : string.Empty
						});
					this._btnSearchButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceVals);
				}
				// The paging values, orderParam and searchExecuted are snapshots of the model
				// taken at build time. The text, date and state criteria are read from their form
				// elements through lambdas. displayAdvancedParams is a jQuery visibility check
				// evaluated in the browser and marked AvoidEncode and AvoidCommas. orderParam
				// casts SearchCriteria.Value, so any other type throws InvalidCastException and a
				// null value throws NullReferenceException.
				this._btnSearchButton.OnClick.Add(new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = "SalesContractIntegration",
					ActionName = "AdvancedSearchAjax",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Post,
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
						new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())},
						new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(this.Model.InitAction.ToString())},
						new MVCViewArgument() { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue() { Element = () => this._txtAllWords2SearchAdvanced, AddEncodeUri = true }},
						new MVCViewArgument() { Name = "pageNumber", Value = new StringValueWrapper(this.Model.PageNumber.ToString())},
						new MVCViewArgument() { Name = "startIndex", Value = new StringValueWrapper(this.Model.StartIndex.ToString())},
						new MVCViewArgument() { Name = "endIndex", Value = new StringValueWrapper(this.Model.EndIndex.ToString())},
						new MVCViewArgument() { Name = "currentPagingStyle", Value = new StringValueWrapper(this.Model.CurrentPagingStyle.ToString())},
						new MVCViewArgument() { Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") {AvoidCommas = true}, AvoidEncode = true},
						new MVCViewArgument() { Name = "orderParam", Value = new StringValueWrapper(((SalesContractIntegrationSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).OrderParam.ToString())},
						new MVCViewArgument() { Name = "searchExecuted", Value = new StringValueWrapper(this.Model.SearchExecuted.ToString())},
						new MVCViewArgument() { Name = "reference", Value = new MVCViewFormElementArgumentValue() { Element = () => this._txtReference, AddEncodeUri = true }},
						new MVCViewArgument() { Name = "state", Value = new MVCViewFormElementArgumentValue() { Element = () => this._txtState, AddEncodeUri = true }},
						new MVCViewArgument() { Name = "createdFrom", Value = new MVCViewFormElementArgumentValue() { Element = () => this._dtmbCreatedFrom, AddEncodeUri = true }},
						new MVCViewArgument() { Name = "createdTo", Value = new MVCViewFormElementArgumentValue() { Element = () => this._dtmbCreatedTo, AddEncodeUri = true }},
					}),
				});

				// Registers the button under "btnSearchButton" for the view.
				this.ViewData["btnSearchButton"] = this._btnSearchButton;
				// Uses the advanced action key, matching the trigger's AdvancedSearchAjax target.
				GetServiceActionConfiguration(
					new[]
					{
						"SalesContractIntegration.AdvancedSearchAjax"
					}, this._btnSearchButton);
			}
		}
		
        /// <summary>
        /// Builds the link that returns from advanced to simple search, again only while
        /// _lnkCollapseFields is null.
        /// </summary>
        public virtual void InitializeCollapseFieldsElement()
        {
            if (this._lnkCollapseFields == null)
            {
                var txtTextValue = new StringValueWrapper("(Back to simple search)");
                this._lnkCollapseFields = new MVCViewLink($"AlriTo.Financial.SalesContractIntegration.lnkCollapseFields")
                {
                    Controller = this,
                    Id = "lnkCollapseFields",
                    HelpText = txtTextValue, 
                    Title = txtTextValue,
                    Text = txtTextValue,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
				};

                // Same sentence-values handling as the two buttons.
                if (this._lnkCollapseFields.Text is StringFormatValueWrapper txtTextFormattedValue)
                {
                    List<object> sentenceVals = new List<object>();
                    foreach (var item in txtTextFormattedValue.Values)
                        sentenceVals.Add(new
                        {
                            TranslationOrigin = string.Empty,
                            TranslationStatus = item.HasValue ? item.Value : string.Empty 
                        });
                    this._lnkCollapseFields.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceVals);
                }
				
				// The link adds two toggleVisibility calls, one per panel row. Each click flips
				// both rows, so a visible advanced panel and a hidden quick panel trade places.
				// This works only while exactly one of the two rows is shown.
				this._lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() 
                { 
                    MethodName = "toggleVisibility",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                    {
                        new MVCViewArgument(){ Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams") }
                    })
                });
                // Toggles the advanced row, the same row whose visibility the advanced button
                // reports as displayAdvancedParams.
                this._lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() 
                { 
                    MethodName = "toggleVisibility",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                    {
                        new MVCViewArgument(){ Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams") }
                    })
                });
                // Unlike the buttons, the link is configured before it is stored in ViewData,
                // under the key "toggleadvancedsearch".
                GetServiceActionConfiguration(new[] { "toggleadvancedsearch"}, this._lnkCollapseFields);
                
                // Registers the link under "lnkCollapseFields" for the view.
                this.ViewData["lnkCollapseFields"] = this._lnkCollapseFields;
            }
        }
    }
}
