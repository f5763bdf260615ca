/*
 * Builds the contract notice search button once per controller, caches it in a field and in
 * ViewData, and wires its click to an AJAX POST to the AdvancedSearchAjax action. The click
 * arguments mix two kinds of values: some are taken from the model as text when the button is
 * built, and others are read from form elements. The form elements are reached through lambdas, so
 * each field is looked up only when the lambda runs. All the work, including the service action
 * configuration, sits behind the null check on the cached button, so calls after the first do
 * nothing.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

using Fenlalio.Translator.Mvc;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

using Fenlalio.CommonLibrary.MvcLib;

using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;


using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.Services.Community.Contracts;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class ContractNoticeManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Tendering.Models.ContractNoticeManagementModel>
    {

        
		/// <summary>
		/// Initializes the SearchButton element.
		/// </summary>
		public virtual void InitializeSearchButtonElement()
		{
			// The cached button is the guard: once it is set, no second trigger is added, ViewData
			// is not written again and the action configuration is not repeated.
			if (this._btnSearchButton == null)
			{
			    // One wrapper instance is shared by the help text, title and text, so all three
			    // show the same "Go" string.
			    var stringValueWrapper = new StringValueWrapper(@"Go");
				
				this._btnSearchButton = new MVCViewButton("Community.Tendering.ContractNoticeManagement.btnSearchButton")
				{
                    Controller = this,
					Id = @"btnSearchButton",
					CssClass = @"btn btn-main btn-sm",
					HelpText = stringValueWrapper,
					Title = stringValueWrapper,
					Text = stringValueWrapper
				};

				// This runs only when the text wrapper is a format wrapper, and it exposes each
				// format value to the client.
				if(this._btnSearchButton.Text is StringFormatValueWrapper)
				{
					var stringValues = new List<object>();
					var stringFormat = this._btnSearchButton.Text as StringFormatValueWrapper;

					// The foreach casts each value to IValueWrapper<string>, so a value of another
					// type throws InvalidCastException.
					foreach (IValueWrapper<string> stringFormatValue in stringFormat.Values) 
					{


						// Each entry pairs an empty help text with the value, or with an empty
						// string when the wrapper has no value. For example, the values "A" and an
						// unset one give two entries with Value "A" and Value "".
						stringValues.Add(
						    new
						    {
						        HelpText = string.Empty,
						        Value = stringFormatValue.HasValue ? stringFormatValue.Value : string.Empty
						    });

					}

					// The list is serialized for use as an HTML attribute, so client script can
					// read it from data-sentencevalues.
					_btnSearchButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(stringValues);
				}
				// BlockForm and UseAjax together make the click post the arguments below without a
				// full page load.
				var btnSearchButtonTrigger2538713746 = new MVCViewElementCallActionTrigger
				{
					AreaName = AREA_NAME,
					ControllerName = "ContractNoticeManagement",
					ActionName = "AdvancedSearchAjax",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Post,
					Arguments = new MVCViewArgumentCollection
					{
						new MVCViewArgument
						{
							// Model values are turned into strings now, while the form-element
							// arguments further down are read from their fields through lambdas.
							// Because the button is cached, a later model change (PageNumber going
							// from 1 to 2, for example) does not reach these string values. The
							// displayAdvancedParams argument is a literal jQuery expression that
							// tests whether trAdvancedSearchParams is visible, and it is marked to
							// skip encoding.
							Name = "perspective",
							Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
						},
						new MVCViewArgument
						{
							Name = "initAction",
							Value = new StringValueWrapper(this.Model.InitAction.ToString())
						},
						new MVCViewArgument
						{
							Name = "externalId",
							Value = this.Model.ExternalId
						},
						new MVCViewArgument
						{
							Name = "logicalId",
							Value = this.Model.LogicalId
						},
						new MVCViewArgument
						{
							Name = "fromMarketplace",
							Value = this.Model.FromMarketplace
						},
						new MVCViewArgument
						{
							Name = "authorityVat",
							Value = this.Model.AuthorityVatNumbers
						},
						new MVCViewArgument
						{
							Name = "allWords2Search",
							Value = new MVCViewFormElementArgumentValue { Element = () => this._txtAllWords2SearchAdvanced, AddEncodeUri = true }
						},
						new MVCViewArgument
						{
							Name = "pageNumber",
							Value = new StringValueWrapper(this.Model.PageNumber.ToString())
						},
						new MVCViewArgument
						{
							Name = "startIndex",
							Value = new StringValueWrapper(this.Model.StartIndex.ToString())
						},
						new MVCViewArgument
						{
							Name = "endIndex",
							Value = new StringValueWrapper(this.Model.EndIndex.ToString())
						},
						new MVCViewArgument
						{
							Name = "currentPagingStyle",
							Value = new StringValueWrapper(this.Model.CurrentPagingStyle.ToString())
						},
						new MVCViewArgument
						{
							Name = "displayAdvancedParams",
							Value = new MVCViewLiteralArgumentValue(@"$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true },
							AvoidEncode = true
						},
						new MVCViewArgument
						{
							Name = "orderParam",
							Value = new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString())
						},
						new MVCViewArgument
						{
							Name = "searchExecuted",
							Value = new StringValueWrapper(this.Model.SearchExecuted.ToString())
						},
						new MVCViewArgument
						{
							Name = "reference",
							Value = new MVCViewFormElementArgumentValue { Element = () => this._txtReference, AddEncodeUri = true }
						},
						new MVCViewArgument
						{
							Name = "description",
							Value = new MVCViewFormElementArgumentValue { Element = () => this._txtDescription, AddEncodeUri = true }
						},
						new MVCViewArgument
						{
							Name = "mainCategory",
							Value = new MVCViewFormElementArgumentValue { Element = () => this._hdnMainCategoryHidden, AddEncodeUri = true }
						},
						new MVCViewArgument
						{
							Name = "mainCategoryText",
							Value = new MVCViewFormElementArgumentValue { Element = () => this._txtMainCategoryText, AddEncodeUri = true }
						},
						new MVCViewArgument
						{
							Name = "categorizationSystemCode",
							Value = new MVCViewFormElementArgumentValue { Element = () => this._hdnCategorizationSystemCode, AddEncodeUri = true }
						},
						new MVCViewArgument
						{
							Name = "region",
							Value = new MVCViewFormElementArgumentValue { Element = () => this._txtRegion, AddEncodeUri = true }
						},
						new MVCViewArgument
						{
							Name = "regulation",
							Value = new MVCViewFormElementArgumentValue { Element = () => this._txtRegulation, AddEncodeUri = true }
						},
						new MVCViewArgument
						{
							Name = "requestStatus",
							Value = new MVCViewFormElementArgumentValue { Element = () => this._selRequestStatus, AddEncodeUri = true }
						},
						new MVCViewArgument
						{
							Name = "publishDateFrom",
							Value = new MVCViewFormElementArgumentValue { Element = () => this._dtmbPublishDateFrom, AddEncodeUri = true }
						},
						new MVCViewArgument
						{
							Name = "publishDateTo",
							Value = new MVCViewFormElementArgumentValue { Element = () => this._dtmbPublishDateTo, AddEncodeUri = true }
						},
						new MVCViewArgument
						{
							Name = "tendersDeadlineFrom",
							Value = new MVCViewFormElementArgumentValue { Element = () => this._dtmbTendersDeadlineFrom, AddEncodeUri = true }
						},
						new MVCViewArgument
						{
							Name = "tendersDeadlineTo",
							Value = new MVCViewFormElementArgumentValue { Element = () => this._dtmbTendersDeadlineTo, AddEncodeUri = true }
						},
						new MVCViewArgument
						{
							Name = "openDateFrom",
							Value = new MVCViewFormElementArgumentValue { Element = () => this._dtmbOpenDateFrom, AddEncodeUri = true }
						},
						new MVCViewArgument
						{
							Name = "openDateTo",
							Value = new MVCViewFormElementArgumentValue { Element = () => this._dtmbOpenDateTo, AddEncodeUri = true }
						}
					}
				};

				// The trigger is added only on the first build, so a click fires a single
				// AdvancedSearchAjax call.
				this._btnSearchButton.OnClick.Add(btnSearchButtonTrigger2538713746);


				// The ViewData key matches the button Id, which lets the view find the same
				// instance.
				this.ViewData["btnSearchButton"] = this._btnSearchButton;

			// The button is configured against the same action key that its trigger calls.
			this.GetServiceActionConfiguration(new []{ @"ContractNoticeManagement.AdvancedSearchAjax" }, this._btnSearchButton);

			}
		}
    }
}
