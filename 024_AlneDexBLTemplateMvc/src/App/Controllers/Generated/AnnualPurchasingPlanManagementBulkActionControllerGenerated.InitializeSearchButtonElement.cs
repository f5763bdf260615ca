/*
 * Lazily builds the search button for the annual purchasing plan bulk-action screen, keeps it in
 * the `_btnSearchButton` field and publishes it to the view. The button shows "Go" and gets one
 * click trigger that calls `AdvancedSearchAjax` on this controller with an Ajax GET while blocking
 * the form. Paging, perspective and ordering arguments are read from `base.Model` when the button
 * is built. Filter arguments point at the controller's form element fields through lambdas. The
 * finished button is put in `ViewData` and then passed with its service action name to
 * `GetServiceActionConfiguration`.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    public abstract partial class AnnualPurchasingPlanManagementBulkActionControllerGenerated : AlneDex.BLTemplate.Mvc.App.Controllers.BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanManagementBulkActionModel>
    {
        /// <summary>
		/// Initializes the 'btnSearchButton' view element.
		/// </summary>
		public virtual void InitializeSearchButtonElement()
		{
			// The null check builds the button only once per controller instance, so later calls
			// return at once. Model values read below are not refreshed on those calls.
			if (_btnSearchButton == null)
			{
				// The first argument is a dotted key for this element. The CSS classes and the
				// three "Go" wrappers only set how the button looks and what it says.
				_btnSearchButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.App.AnnualPurchasingPlanManagementBulkAction.btnSearchButton")
				{
					Controller = this,
					Id = "btnSearchButton",
					CssClass = "btn btn-main btn-sm",
					HelpText = ("Go").AsValueWrapper(),
					Title = ("Go").AsValueWrapper(),
					Text = ("Go").AsValueWrapper()
				};
				
				// This branch runs only when `Text` is a `StringFormatValueWrapper`. For any other
				// wrapper the `data-sentencevalues` attribute is never set.
				if (_btnSearchButton.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					// The list is filled in the same order as the wrapper's `Values`, so its
					// positions match theirs.
					var dataSentenceValues = new List<object>();
					// The `as` cast cannot give null here, because the `is` test above has already
					// passed.
					var dataSentence = _btnSearchButton.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					
					// If `Values` is empty the loop does nothing, and the attribute holds an empty
					// JSON array.
					foreach (var dataSentenceCustomValue in dataSentence.Values)
					{
						// Each entry has an empty `text` and falls back to an empty string when
						// there is no value. For example, the values [5, none] become [{text:"",
						// value:5}, {text:"", value:""}].
						dataSentenceValues.Add(new { text = string.Empty, value = dataSentenceCustomValue.HasValue ? dataSentenceCustomValue.Value : string.Empty });
					}
					
					// The list is serialised with the helper meant for HTML attributes, so the
					// JSON can sit inside a `data-` attribute of the button.
					_btnSearchButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(dataSentenceValues);
				}
				
				// Model-based arguments are turned into strings right now, so they hold the
				// model's state at build time. `base.Model` and `base.Model.SearchCriteria.Value`
				// must be set before this runs, or the dereferences fail. Form-element arguments
				// take lambdas, so the `_txt…`, `_sel…`, `_dtmb…`, `_hdn…` and `_nbx…` fields are
				// read only when the lambda is called, and each has `AddEncodeUri` set.
				// `displayAdvancedParams` is passed as literal jQuery text about
				// `#trAdvancedSearchParams` visibility, with `AvoidCommas` and `AvoidEncode` set,
				// not as a plain string value.
				_btnSearchButton.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger
				{
					AreaName = AlneDex.BLTemplate.Mvc.App.Controllers.Generated.AnnualPurchasingPlanManagementBulkActionControllerGenerated.AREA_NAME,
					ControllerName = "AnnualPurchasingPlanManagementBulkAction",
					ActionName = "AdvancedSearchAjax",
					UseAjax = true,
					BlockForm = true,
					Method = System.Web.Mvc.HttpVerbs.Get,
					Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection
                    {
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "perspective", Value = base.Model.CurrentPerspective.ToString().AsValueWrapper() },
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "initAction", Value = base.Model.InitAction.ToString().AsValueWrapper() },
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "allWords2Search", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue { Element = () => this._txtAllWords2SearchAdvanced, AddEncodeUri = true } },
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "pageNumber", Value = base.Model.PageNumber.ToString().AsValueWrapper() },
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "startIndex", Value = base.Model.StartIndex.ToString().AsValueWrapper() },
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "endIndex", Value = base.Model.EndIndex.ToString().AsValueWrapper() },
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "currentPagingStyle", Value = base.Model.CurrentPagingStyle.ToString().AsValueWrapper() },
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "displayAdvancedParams", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true }, AvoidEncode = true },
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "orderParam", Value = base.Model.SearchCriteria.Value.OrderParam.ToString().AsValueWrapper() },
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "searchExecuted", Value = base.Model.SearchExecuted.ToString().AsValueWrapper() },
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "year", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue { Element = () => this._selYear, AddEncodeUri = true } },
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "publishingDateFrom", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue { Element = () => this._dtmbPublishingDateFrom, AddEncodeUri = true } },
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "publishingDateTo", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue { Element = () => this._dtmbPublishingDateTo, AddEncodeUri = true } },
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "versionDateFrom", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue { Element = () => this._dtmbVersionDateFrom, AddEncodeUri = true } },
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "versionDateTo", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue { Element = () => this._dtmbVersionDateTo, AddEncodeUri = true } },
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "locationCode", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue { Element = () => this._hdnLocationCodeHidden, AddEncodeUri = true } },
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "locationCodeText", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue { Element = () => this._txtLocationCodeText, AddEncodeUri = true } },
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "businessOperationId", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue { Element = () => this._hdnBusinessOperationIdHidden, AddEncodeUri = true } },
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "businessOperationIdText", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue { Element = () => this._txtBusinessOperationIdText, AddEncodeUri = true } },
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "budgetGlobalValueFrom", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue { Element = () => this._nbxBudgetGlobalValueFrom, AddEncodeUri = true } },
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "budgetGlobalValueTo", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue { Element = () => this._nbxBudgetGlobalValueTo, AddEncodeUri = true } },
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "baseState", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue { Element = () => this._selBaseState, AddEncodeUri = true } },
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "createAuthor", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue { Element = () => this._txtCreateAuthor, AddEncodeUri = true } },
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "versionAuthor", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue { Element = () => this._txtVersionAuthor, AddEncodeUri = true } }
					}
				});
				
				#region ViewBag Misc
				// The `ViewData` key is the same as the button's `Id`. This step sits inside the
				// null guard, so it runs only when the button is first built.
				base.ViewData["btnSearchButton"] = _btnSearchButton;
				#endregion
							
				// The service action name is built from the same controller and action that the
				// click trigger calls. The call comes last, so it receives the button with its
				// trigger and attributes already in place.
				this.GetServiceActionConfiguration(new string[] { "AnnualPurchasingPlanManagementBulkAction.AdvancedSearchAjax" }, _btnSearchButton);
			}
		}
    }
}
