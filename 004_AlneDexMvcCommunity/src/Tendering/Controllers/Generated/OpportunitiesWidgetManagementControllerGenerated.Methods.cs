/*
 * Builds three view elements for the opportunities widget management screen: a search button and
 * two links that switch between the quick and advanced search rows. Each initializer builds its
 * element at most once per controller instance, attaches click triggers, passes it to
 * GetServiceActionConfiguration with a service action key, and stores it in ViewData under its id
 * for the view to render. The button sends model state and form values to the AdvancedSearchAjax
 * action as an AJAX GET. Both links run the same client-side toggles on the same two rows.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	///<summary>
	/// Controller base class that contains the 'Generated' controller methods used by "OpportunitiesWidgetManagementController" derived classes
	///</summary>
	public abstract partial class OpportunitiesWidgetManagementControllerGenerated:  CommunityManagementControllerBase<AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetManagementModel>
    { 
		#region Methods

		#region Elements

		/// <summary>Initializes the SearchButton element</summary>
		public virtual void InitializeSearchButtonElement()
		{
			// The early return reuses the button already built and stored in ViewData, so repeated
			// calls do not create a second instance with its own triggers.
			if (_btnSearchButton != null) return;
			// One wrapper serves as help text, title and text, so all three show the same caption.
			StringValueWrapper staticText = new StringValueWrapper("Go");
			_btnSearchButton = new MVCViewButton("Community.Tendering.OpportunitiesWidgetManagement.btnSearchButton")
			{
				Controller = this, Id = "btnSearchButton", 
				CssClass = "btn btn-main btn-sm", 
				HelpText = staticText, 
				Title = staticText, 
				Text = staticText
			};

			// Runs only when the text is a StringFormatValueWrapper. Each format value becomes an
			// entry with an empty text and that value, or an empty string when the value is unset.
			// The list is serialized as JSON into the data-sentencevalues attribute.
			if (_btnSearchButton.Text is StringFormatValueWrapper)
			{
				var sentenceValues = new List<object>();
				var strFormat = _btnSearchButton.Text as StringFormatValueWrapper;
				foreach (IValueWrapper<string> val in strFormat.Values)
				{				
					sentenceValues.Add(new { text = string.Empty, value = val.HasValue ? val.Value : string.Empty});
				}

				_btnSearchButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}

			// Model-based arguments such as perspective, page number, start and end index, paging
			// style and order are turned into strings now, so later model changes are not sent.
			// Form-element arguments are lambdas that read the fields when the request is built,
			// so those fields may be initialized after this method. Their values are URI-encoded.
			// displayAdvancedParams is a jQuery expression evaluated in the browser and sent
			// unencoded; it reports whether the advanced row is visible.
			_btnSearchButton.OnClick.Add(new MVCViewElementCallActionTrigger()
			{ AreaName = AREA_NAME,
				ControllerName = "OpportunitiesWidgetManagement",
				ActionName = "AdvancedSearchAjax",
				UseAjax = true,
				BlockForm = true,
				Method = HttpVerbs.Get,
				Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { 
					new MVCViewArgument { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) },
					new MVCViewArgument { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) },
					new MVCViewArgument { Name = "allWords2Search", Value =  new MVCViewFormElementArgumentValue { Element = () => _txtAllWords2SearchAdvanced , AddEncodeUri=true } },
					new MVCViewArgument { Name = "pageNumber", Value = new StringValueWrapper(Model.PageNumber.ToString()) },
					new MVCViewArgument { Name = "startIndex", Value =  new StringValueWrapper(Model.StartIndex.ToString())  },
					new MVCViewArgument { Name = "endIndex", Value =  new StringValueWrapper(Model.EndIndex.ToString())  },
					new MVCViewArgument { Name = "currentPagingStyle", Value =  new StringValueWrapper(Model.CurrentPagingStyle.ToString())  },
					new MVCViewArgument { Name = "displayAdvancedParams", Value =  new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true}, AvoidEncode=true },
					new MVCViewArgument { Name = "orderParam", Value =  new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())  },
					new MVCViewArgument { Name = "searchExecuted", Value =  new StringValueWrapper(Model.SearchExecuted.ToString())  },
					new MVCViewArgument { Name = "title", Value = new MVCViewFormElementArgumentValue { Element = () => _txtTitle, AddEncodeUri=true} },
					new MVCViewArgument { Name = "description", Value = new MVCViewFormElementArgumentValue { Element = () => _txtDescription, AddEncodeUri=true} },
					new MVCViewArgument { Name = "widgetCode", Value = new MVCViewFormElementArgumentValue { Element = () => _txtWidgetCode, AddEncodeUri=true} },
					new MVCViewArgument { Name = "companyCode", Value = new MVCViewFormElementArgumentValue { Element = () => _hdnCompanyCodeHidden, AddEncodeUri=true} },
					new MVCViewArgument { Name = "companyCodeText", Value = new MVCViewFormElementArgumentValue { Element = () => _txtCompanyCodeText, AddEncodeUri=true} },
					new MVCViewArgument { Name = "marketCode", Value = new MVCViewFormElementArgumentValue { Element = () => _selMarketCode, AddEncodeUri=true} },
					new MVCViewArgument { Name = "procedureProfileName", Value = new MVCViewFormElementArgumentValue { Element = () => _selProcedureProfileName, AddEncodeUri=true} },
				})
			});
			// The view finds the element by the key btnSearchButton.
			ViewData["btnSearchButton"] = _btnSearchButton;
			// The key names the action that the click trigger calls.
			GetServiceActionConfiguration(new string[] { "OpportunitiesWidgetManagement.AdvancedSearchAjax" }, _btnSearchButton);
		}

		/// <summary>
		/// Builds the link that returns from advanced to simple search.
		/// </summary>
		public virtual void InitializeCollapseFieldsElement()
		{
			if (_lnkCollapseFields != null) return;
			StringValueWrapper staticText = new StringValueWrapper("(Back to simple search)");
			_lnkCollapseFields = new MVCViewLink("Community.Tendering.OpportunitiesWidgetManagement.lnkCollapseFields")
			{
				Controller = this,
				Id = "lnkCollapseFields",
				HelpText = staticText,
				Title = staticText,
				Text = staticText,
				OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
				{
					// The delegate always yields false, so the link never opens in a new window.
					return false;
				})
			};

			if (_lnkCollapseFields.Text is StringFormatValueWrapper)
			{
				var sentenceValues = new List<object>();
				var strFormat = _lnkCollapseFields.Text as StringFormatValueWrapper;
				foreach (IValueWrapper<string> val in strFormat.Values)
				{
					sentenceValues.Add(new { text = string.Empty, value = val.HasValue ? val.Value : string.Empty});
				}

				_lnkCollapseFields.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
			// Two separate toggleVisibility calls flip the quick row and the advanced row in turn.
			// Which row ends up shown depends on their visibility before the click.
			_lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger { MethodName = "toggleVisibility", Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
							new MVCViewArgument{Value =new MVCViewLiteralArgumentValue("#trQuickSearchParams")},
						})
			});
			_lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger { MethodName = "toggleVisibility", Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
							new MVCViewArgument{Value =new MVCViewLiteralArgumentValue("#trAdvancedSearchParams")},
						})
			});
			// Shares the toggleadvancedsearch key with the advanced search link. Here the
			// configuration call comes before the ViewData store, the reverse of the button's
			// order.
			GetServiceActionConfiguration(new string[] { "toggleadvancedsearch" }, _lnkCollapseFields);
			ViewData["lnkCollapseFields"] = _lnkCollapseFields;
		}

		/// <summary>
		/// Mirrors the collapse link, with its own caption, id and the AdvancedSearchText CSS
		/// class.
		/// </summary>
		public virtual void InitializeAdvancedSearchElement()
		{
			if (_lnkAdvancedSearch != null) return;
			StringValueWrapper staticText = new StringValueWrapper("(Advanced search)");
			_lnkAdvancedSearch = new MVCViewLink("Community.Tendering.OpportunitiesWidgetManagement.lnkAdvancedSearch")
			{
				Controller = this, 
				Id = "lnkAdvancedSearch", 
				CssClass="AdvancedSearchText",
				HelpText = staticText, 
				Title = staticText, 
				Text = staticText,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
                {
                   // Always false, as for the collapse link.
                   return false;
                })
			};

			if (_lnkAdvancedSearch.Text is StringFormatValueWrapper)
			{
				var sentenceValues = new List<object>();
				var strFormat = _lnkAdvancedSearch.Text as StringFormatValueWrapper;
				foreach (IValueWrapper<string> val in strFormat.Values)
				{				
					sentenceValues.Add(new { text = string.Empty, value = val.HasValue ? val.Value : string.Empty});
				}

				_lnkAdvancedSearch.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
			// Adds the same pair of toggles as the collapse link. Either link therefore flips both
			// rows, so one link can stand in for the other if the row states get out of step.
			_lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger { MethodName = "toggleVisibility", Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
							new MVCViewArgument{Value =new MVCViewLiteralArgumentValue("#trQuickSearchParams")},
						})
			});
			_lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger { MethodName = "toggleVisibility", Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
							new MVCViewArgument{Value =new MVCViewLiteralArgumentValue("#trAdvancedSearchParams")},
						})
			});
			GetServiceActionConfiguration(new string[] { "toggleadvancedsearch" }, _lnkAdvancedSearch);
			// The view finds the element by the key lnkAdvancedSearch.
			ViewData["lnkAdvancedSearch"] = _lnkAdvancedSearch;
		}

		#endregion Elements

		#endregion Methods
    }
}
