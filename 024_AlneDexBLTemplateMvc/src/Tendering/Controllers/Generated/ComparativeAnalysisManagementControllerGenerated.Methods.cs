/*
 * Builds the two buttons of the comparative analysis management page that start an Ajax search,
 * and does so once per controller instance. Each initializer checks its backing field and creates
 * the button with a translated caption. It then turns a formatted caption into a JSON attribute
 * and attaches a GET call-action trigger. Finally it puts the button in ViewData and hands it to
 * GetServiceActionConfiguration. The Go button sends the quick-search words and page context to
 * QuickSearchAjax, while the Search button sends the advanced criteria, paging and sort order to
 * AdvancedSearchAjax. Both read the controller's Model, so Model must be set before either
 * initializer runs.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.ViewElements.Constants;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers.Buttons;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers.ButtonElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers.GridTrees;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers.Panels;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers.Reports;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers.TabControl;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
using Fenlalio.CommonLibrary.PList;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers.FlowLayoutPanel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers.ToggleControl;
using Fenlalio.CommonLibrary.MvcLib.RequestResponse;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Internal;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.ListBoxes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.AutocompleteControl;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System.Linq.Expressions;
#line hidden

#pragma warning disable 1591
#pragma warning disable 162
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
	using AlneDex.Mvc.Marketplace.Tendering.Models;
	using Fenlalio.CommonLibrary.Reporting.DataSerialization;
	using Fenlalio.CommonLibrary.Reporting;
	using AlneDex.CommonBusiness.Mvc.MvcBase;
	using Fenlalio.CommonLibrary.Translation;
	using Fenlalio.CommonLibrary.Globalization;
	using Fenlalio.ReferenceData.Mvc.Models;
	using Fenlalio.CommonLibrary.MetaModel.Meta;
	using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
	
	/// <summary>
	/// Auto-generated class used as base for the <see cref="ComparativeAnalysisManagementController" /> partial class.
	/// All modifications to this class will be lost when Fenlalio Framework is updated.
	/// To modify the <see cref="ComparativeAnalysisManagementController" /> partial class, go to ComparativeAnalysisManagementController.cs.
	/// </summary>
	
	public abstract partial class ComparativeAnalysisManagementControllerGenerated: AlneDex.BLTemplate.Mvc.BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeAnalysisManagementModel>
	{
		#region Methods
		
		/// <summary>
		/// Initializes the button element for Go button.
		/// </summary>
		public virtual void InitializeGoButtonElement()
		{
			// The brace opened here closes only after GetServiceActionConfiguration, so the whole
			// setup runs only while the field is still null. That includes the trigger and the
			// ViewData entry. A second call does nothing, so it cannot add a second click trigger.
			if (_btnGoButton == null)
			{
				// One wrapper for the translated caption is shared by the help text, title and
				// visible text, so all three show the same string from the model's resource group.
				var textbtnGoButton = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Fenlalio.CommonLibrary.Translation.TranslationHelper.GetTranslation(ComparativeAnalysisManagementModel.ResourceGroup, "ResX_Caption_BtnGoButton_Text", this));
	
				// The dotted string passed to the constructor is the element's full key, while Id
				// is the short name that is also used as the ViewData key below.
				var btnGoButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.Tendering.ComparativeAnalysisManagement.btnGoButton")
				{
					Controller = this,
					Id = "btnGoButton",
					CssClass = "btn btn-main btn-sm",
					HelpText = textbtnGoButton,
					Title = textbtnGoButton,
																							Text = textbtnGoButton
				};
				// The button is stored in the field here, so the null check above fails on any
				// later call and the button is built only once.
				_btnGoButton = btnGoButton;


			// Only a formatted caption gets the sentence-values attribute; a caption that is not a
			// StringFormatValueWrapper skips this block.
			if (this._btnGoButton.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
				var sentenceValues = new List<object>();
				var stringFormatValue = this._btnGoButton.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
				foreach (var value in stringFormatValue.Values)
				{
					// Each format value becomes an object with an empty keyClass, and a value
					// without HasValue is sent as an empty string. For example, the values "5" and
					// none serialize as two entries, the second with value "".
					sentenceValues.Add(new { keyClass = string.Empty, value = value.HasValue ? value.Value : string.Empty });
				}
		
				// The list is serialized with the helper meant for HTML attributes and stored
				// under data-sentencevalues, where it sits beside the caption text.
				this._btnGoButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
				// The trigger is added to the button's existing click collection rather than
				// replacing it, so any trigger already placed there stays in front of it.
				var _OnClickBtnGoButton = _btnGoButton.OnClick; 
				//EventDescription: Call action: ComparativeAnalysisManagement - QuickSearchAjax 
				var callActionQuickSearchAjax = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME, 
					ControllerName = "ComparativeAnalysisManagement", 
					ActionName = "QuickSearchAjax", 
					UseAjax = true, 
					BlockForm = true, 
					Method = System.Web.Mvc.HttpVerbs.Get, 
					Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] { new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "perspective", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.CurrentPerspective.ToString()) }, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "initAction", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.InitAction.ToString()) }, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "docUniqueIdentifier", Value = Model.DocUniqueIdentifier }, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "allWords2Search", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue {Element = () => _txtAllWords2Search, AddEncodeUri = true, AvoidCommas = false} }, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name= "displayAdvancedParams", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("false")} }) 
				};

				// Perspective and init action were turned into strings when the trigger was built,
				// so they hold the model's values at initialization, not at click time. The search
				// words come from the text box through the lambda, URI-encoded, only when the
				// argument is evaluated. displayAdvancedParams is always the literal "false" for
				// this button.
				_OnClickBtnGoButton.Add(callActionQuickSearchAjax);
				// The key matches the Id, so the view finds the button under the same name.
				ViewData["btnGoButton"] = _btnGoButton;

			// The "Controller.Action" string names the same action the trigger calls, so renaming
			// QuickSearchAjax means changing both places.
			GetServiceActionConfiguration(new string[]{"ComparativeAnalysisManagement.QuickSearchAjax"}, _btnGoButton);
		
			}
		}
		
		/// <summary>
		/// Initializes the button element for Search button.
		/// </summary>
		public virtual void InitializeSearchButtonElement()
		{
			if (_btnSearchButton == null)
			{
				// Uses the same caption pattern as the Go button, with its own resource key.
				var textbtnSearchButton = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Fenlalio.CommonLibrary.Translation.TranslationHelper.GetTranslation(ComparativeAnalysisManagementModel.ResourceGroup, "ResX_Caption_BtnSearchButton_Text", this));
	
				// This button has its own element key and Id, so it never collides with the Go
				// button in ViewData.
				var btnSearchButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.Tendering.ComparativeAnalysisManagement.btnSearchButton")
				{
					Controller = this,
					Id = "btnSearchButton",
					CssClass = "btn btn-main btn-sm",
					HelpText = textbtnSearchButton,
					Title = textbtnSearchButton,
																								Text = textbtnSearchButton
				};
				// The button is stored in its field before the trigger is attached, so a repeated
				// call leaves the setup untouched.
				_btnSearchButton = btnSearchButton;


			// As with the Go button, only a formatted caption produces the sentence-values
			// attribute.
			if (this._btnSearchButton.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
				var sentenceValues = new List<object>();
				var stringFormatValue = this._btnSearchButton.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
				foreach (var value in stringFormatValue.Values)
				{
					// Missing format values become empty strings and keyClass is always empty,
					// matching the Go button's output.
					sentenceValues.Add(new { keyClass = string.Empty, value = value.HasValue ? value.Value : string.Empty });
				}
		
				// The attribute is written only inside the formatted-caption branch.
				this._btnSearchButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
				// Form-element arguments read their element when evaluated: the advanced words
				// field, unique identifier, name, PPI and the two create dates. Page number, start
				// and end index, paging style and search-executed are fixed from the model now.
				// displayAdvancedParams is a jQuery expression sent unencoded and evaluated in the
				// browser; it gives true or false by whether the advanced parameters row is
				// visible. orderParam needs Model.SearchCriteria.Value to be non-null and of the
				// indexed search query parameters type, or building the trigger throws.
				var _OnClickBtnSearchButton = _btnSearchButton.OnClick; 
				//EventDescription: Call action: ComparativeAnalysisManagement - AdvancedSearchAjax 
				var callActionAdvancedSearchAjax = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME, 
					ControllerName = "ComparativeAnalysisManagement", 
					ActionName = "AdvancedSearchAjax", 
					UseAjax = true, 
					BlockForm = true, 
					Method = System.Web.Mvc.HttpVerbs.Get, 
					Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] { new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "perspective", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.CurrentPerspective.ToString()) }, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "initAction", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.InitAction.ToString()) }, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "docUniqueIdentifier", Value = Model.DocUniqueIdentifier }, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "allWords2Search", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue {Element = () => _txtAllWords2SearchAdvanced, AddEncodeUri = true, AvoidCommas = false} }, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "pageNumber", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.PageNumber.ToString()) }, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "startIndex", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.StartIndex.ToString()) }, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "endIndex", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.EndIndex.ToString()) }, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "currentPagingStyle", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.CurrentPagingStyle.ToString()) }, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "displayAdvancedParams", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue($"$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true }, AvoidEncode = true}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "orderParam", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ComparativeAnalysisIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).OrderParam.ToString()) }, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "searchExecuted", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.SearchExecuted.ToString()) }, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "uniqueIdentifier", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue {Element = () => _txtUniqueIdentifier, AddEncodeUri = true, AvoidCommas = false} }, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "name", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue {Element = () => _txtName, AddEncodeUri = true, AvoidCommas = false} }, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "createDateFrom", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue {Element = () => _dtmbCreateDateFrom, AddEncodeUri = true, AvoidCommas = false} }, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "createDateTo", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue {Element = () => _dtmbCreateDateTo, AddEncodeUri = true, AvoidCommas = false} }, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "pPI", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue {Element = () => _txtPPI, AddEncodeUri = true, AvoidCommas = false} } }) 
				};

				// The trigger is appended to the button's click collection, after any trigger
				// already there.
				_OnClickBtnSearchButton.Add(callActionAdvancedSearchAjax);
				// ViewData is keyed by the button's Id, as for the Go button.
				ViewData["btnSearchButton"] = _btnSearchButton;

			// This string must keep naming the AdvancedSearchAjax action that the trigger above
			// calls.
			GetServiceActionConfiguration(new string[]{"ComparativeAnalysisManagement.AdvancedSearchAjax"}, _btnSearchButton);
		
			}
		}
		#endregion

#pragma warning restore 1591
#pragma warning restore 162
	}
}
