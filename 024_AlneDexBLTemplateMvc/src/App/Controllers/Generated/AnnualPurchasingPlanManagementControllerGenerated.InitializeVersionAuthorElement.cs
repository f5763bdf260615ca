/*
 * Builds two view elements for the annual purchasing plan search form on first use: a text box
 * bound to the search criteria's version author, with its label, and a Search button that starts
 * an Ajax quick search. Each initializer does its work only while its backing field is null, so
 * later calls keep the first element. Each finished element is stored in ViewData under its id.
 * The button's click trigger names the free-text search box through a lambda, so that field is
 * read when the trigger is evaluated, not when the button is built.
 */
namespace  AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{

	using System.Collections.Generic;
	using System.ServiceModel;
	using Fenlalio.CommonLibrary.Context;
	using Fenlalio.CommonLibrary.MvcLib.Context;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validation;
	using Fenlalio.CommonLibrary.MetaModels;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.BusinessLogic;
	using Fenlalio.CommonLibrary.MvcLib;

	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Base;
	using Fenlalio.CommonLibrary.Filtering;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.Exceptions;
	using Fenlalio.CommonLibrary.MvcLib.Styles;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Data;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.Web;

	using System.Collections.Generic;
	using AlneDex.BLTemplate.Mvc.App.Models;
	using AlneDex.Mvc.Marketplace.App.Models.Generated;
	using System.Web.Mvc;
	using AlneDex.Mvc.Marketplace.App.Models;

	public abstract partial class AnnualPurchasingPlanManagementControllerGenerated: AlneDex.BLTemplate.Mvc.BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanManagementModel>{

		public virtual void InitializeVersionAuthorElement() {
			if (_txtVersionAuthor == null) {
				StringValueWrapper helpText = new StringValueWrapper("");

				// ValueNode is a lambda that returns the criteria node each time it runs, while
				// Value holds the node read now. Help text and title share one empty wrapper
				// instance. Input is capped at 100 characters.
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox textBox = _txtVersionAuthor = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("BusinessLine.App.AnnualPurchasingPlanManagement.txtVersionAuthor") { Controller = this, Id = "txtVersionAuthor", Name = "txtVersionAuthor", ValueNode = () => Model.SearchCriteria.Value.VersionAuthor, HelpText = helpText, Title = helpText, Value = Model.SearchCriteria.Value.VersionAuthor, MaxLength = 100 };
				Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeIdentifier = null;
				// The identifier wraps the same criteria node and is written back as that node's
				// NodeId. It carries the element name and the "Modifier" label.
				Model.SearchCriteria.Value.VersionAuthor.NodeId = (nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.VersionAuthor) { Name = "txtVersionAuthor", Label = new StringValueWrapper("Modifier") });
				// The label's Text is the identifier's own Label wrapper instance, so the label
				// and the node identifier share one text object.
				var label = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.App.AnnualPurchasingPlanManagementBulkAction.txtVersionAuthor") { Id = "VersionAuthorLabel", Controller = this, Text = nodeIdentifier.Label };
				_txtVersionAuthor.AssociatedLabel = label;


				// The text box is published only after its label is attached, so whatever reads
				// ViewData gets the element complete.
				ViewData["txtVersionAuthor"] = _txtVersionAuthor;
			}
		}

		public virtual void InitializeGoButtonElement() {
			if (_btnGoButton == null) {
				// One wrapper instance serves as help text, title and caption.
				StringValueWrapper buttonText = new StringValueWrapper("Search");

				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton button = _btnGoButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.App.AnnualPurchasingPlanManagement.btnGoButton") { Controller = this, Id = "btnGoButton", CssClass = "btn btn-main btn-sm", HelpText = buttonText, Title = buttonText, Text = buttonText };
				// Only a format wrapper gets the data-sentencevalues attribute. Each of its values
				// becomes an entry with an empty Key, and a value without HasValue is written as
				// an empty string. For example, values "a" and one without a value give entries
				// with Values "a" and "".
				if (_btnGoButton.Text is StringFormatValueWrapper) {
					var sentenceValues = new List<object>();
					var formatWrapper = (_btnGoButton.Text as StringFormatValueWrapper);
					foreach(var value in formatWrapper.Values) {
						sentenceValues.Add(new {
							Key = string.Empty,
							Value = (value.HasValue ? value.Value : string.Empty),
						});
					}
					_btnGoButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}

				// Clicking sends a blocking Ajax GET to QuickSearchAjax. Perspective and init
				// action are copied as strings now, the search words come from the free-text box
				// with URI encoding requested, and displayAdvancedParams is always "false".
				_btnGoButton.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger { AreaName = AREA_NAME, ControllerName = "AnnualPurchasingPlanManagement", ActionName = "QuickSearchAjax", UseAjax = true, BlockForm = true, Method = HttpVerbs.Get, Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(
				new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) }, 
				new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) }, 
				new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "allWords2Search", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue {
								Element = () => _txtAllWords2Search, AddEncodeUri = true
							}
				}, 
				new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "displayAdvancedParams", Value = new StringValueWrapper("false") }
				) });


				ViewData["btnGoButton"] = _btnGoButton;

				// The button and the one action key it calls are passed on after the button has
				// been stored in ViewData.
				GetServiceActionConfiguration(new string[] { "AnnualPurchasingPlanManagement.QuickSearchAjax" }, _btnGoButton);
			}
		}

	}
}
