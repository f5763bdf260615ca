/*
 * Lazily builds three view elements for the request amendment search screen of this partial
 * controller. The first is a "Go" button whose click sends an AJAX GET to AdvancedSearchAjax with
 * paging, ordering and filter arguments. The other two are links that each flip the visibility of
 * the quick and advanced search parameter rows. Each initializer does its work only while its
 * backing field is null, stores the element in ViewData under its Id and hands it to
 * GetServiceActionConfiguration with an action key. The button reads Model and SearchCriteria when
 * it is built, so both must be set before InitializeSearchButtonElement runs.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{	
	using AlneDex.BLTemplate.Mvc.Tendering.Models;
	using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.Utils;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Managers;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.EntitiesBase;
	using System.Collections.Generic;
	using System;
	using System.ComponentModel.DataAnnotations;
	using System.Linq;
	using System.Web;
	using System.Web.Mvc;
	using System.Web.Security;
	using Fenlalio.CommonLibrary.MvcLib;
			
	/// <summary>
	/// Controller abstract class generated from ControllerClassGenerator for RequestAmendmentManagement
	/// BusinessLine controller.
	/// </summary>
	public abstract partial class RequestAmendmentManagementControllerGenerated : BusinessLineManagementControllerBase<RequestAmendmentManagementModel>
    {
		/// <summary>
		/// Initialize method for Searchbutton element
		/// </summary>
		/// <remarks>
		/// Element button type button of the RequestAmendmentManagement controller
		/// </remarks>
		public virtual void InitializeSearchButtonElement()
		{			
			// Because of this null guard, later calls reuse the first button, and every Model
			// value turned into a string below is fixed at the first call even if the model
			// changes afterwards.
			if(_btnSearchButton == null)
			{
				// One wrapper instance is shared by the help text, the title and the visible text,
				// so all three show the same "Go" string.
				StringValueWrapper buttonText = new StringValueWrapper("Go"); 
				_btnSearchButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.Tendering.RequestAmendmentManagement.btnSearchButton");
				_btnSearchButton.Controller = this;
				_btnSearchButton.Id = "btnSearchButton";
				_btnSearchButton.CssClass = "btn btn-main btn-sm";
				_btnSearchButton.HelpText = buttonText;
				_btnSearchButton.Title = buttonText;
				_btnSearchButton.Text = buttonText;
				// When the text is a format wrapper, each of its values becomes a {Key, Value}
				// pair with an empty Key, and the list is serialized into the data-sentencevalues
				// attribute. A value without HasValue becomes an empty string, so values "a" and
				// an unset one give [{Key:"",Value:"a"},{Key:"",Value:""}].
				if(this._btnSearchButton.Text is StringFormatValueWrapper)
				{
					List<Object> values = new List<Object>();
					StringFormatValueWrapper sFormatVW = this._btnSearchButton.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> value in sFormatVW.Values)
					{
						values.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
					}
					this._btnSearchButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<Object>>(values);
				}
        // This trigger targets the AdvancedSearchAjax action of RequestAmendmentManagement in
        // AREA_NAME as an AJAX GET, with BlockForm set on the form during the call.
        MVCViewElementCallActionTrigger action4btnSearchButtonFenlalio4CommonLibrary4MvcLib4MVCControllersRequestAmendmentManagementControllerOnClick = new MVCViewElementCallActionTrigger();
				action4btnSearchButtonFenlalio4CommonLibrary4MvcLib4MVCControllersRequestAmendmentManagementControllerOnClick.AreaName = AREA_NAME;
				action4btnSearchButtonFenlalio4CommonLibrary4MvcLib4MVCControllersRequestAmendmentManagementControllerOnClick.ControllerName = "RequestAmendmentManagement";
				action4btnSearchButtonFenlalio4CommonLibrary4MvcLib4MVCControllersRequestAmendmentManagementControllerOnClick.ActionName = "AdvancedSearchAjax";				
				action4btnSearchButtonFenlalio4CommonLibrary4MvcLib4MVCControllersRequestAmendmentManagementControllerOnClick.UseAjax = true;
				action4btnSearchButtonFenlalio4CommonLibrary4MvcLib4MVCControllersRequestAmendmentManagementControllerOnClick.BlockForm = true;
				action4btnSearchButtonFenlalio4CommonLibrary4MvcLib4MVCControllersRequestAmendmentManagementControllerOnClick.Method = HttpVerbs.Get;
				// Three kinds of argument are mixed here. StringValueWrapper values are snapshots
				// of the Model taken now. MVCViewFormElementArgumentValue entries read the form
				// element returned by their lambda, with AddEncodeUri set; the field is read only
				// when the lambda is invoked, not at construction. displayAdvancedParams is a
				// literal jQuery expression that is not encoded and has AvoidCommas set, so the
				// request carries whether #trAdvancedSearchParams is visible at that moment, which
				// the two links below change. The orderParam entry casts SearchCriteria.Value: an
				// object of another type throws InvalidCastException, and a null value throws
				// NullReferenceException when OrderParam is read.
				action4btnSearchButtonFenlalio4CommonLibrary4MvcLib4MVCControllersRequestAmendmentManagementControllerOnClick.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
	new MVCViewArgument(){Name="perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString())},
	new MVCViewArgument(){Name="initAction", Value = new StringValueWrapper(Model.InitAction.ToString())},
	new MVCViewArgument(){Name="docUniqueIdentifier", Value = Model.DocUniqueIdentifier},
	new MVCViewArgument(){
		Name="allWords2Search", Value = new MVCViewFormElementArgumentValue() {
			Element = () => { return _txtAllWords2SearchAdvanced; },
			AddEncodeUri = true
		}
	},
    new MVCViewArgument(){Name="pageNumber", Value = new StringValueWrapper(Model.PageNumber.ToString())},
	new MVCViewArgument(){Name="startIndex", Value = new StringValueWrapper(Model.StartIndex.ToString())},
	new MVCViewArgument(){Name="endIndex", Value = new StringValueWrapper(Model.EndIndex.ToString())},
	new MVCViewArgument(){Name="currentPagingStyle", Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())},
	new MVCViewArgument(){Name="displayAdvancedParams", AvoidEncode = true, Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true }},
	new MVCViewArgument(){Name="orderParam", Value = new StringValueWrapper(((RequestAmendmentIndexedSearchQueryParametersModelGenerated)(this.Model.SearchCriteria).Value).OrderParam.ToString())},
	new MVCViewArgument(){Name="searchExecuted", Value = new StringValueWrapper(Model.SearchExecuted.ToString())},
	new MVCViewArgument(){
		Name="uniqueIdentifier", Value = new MVCViewFormElementArgumentValue() {
			Element = () => { return _txtUniqueIdentifier; },
			AddEncodeUri = true
		}
	},
	new MVCViewArgument(){
		Name="procedureRequestRef", Value = new MVCViewFormElementArgumentValue() {
			Element = () => { return _txtProcedureRequestRef; },
			AddEncodeUri = true
		}
	},
	new MVCViewArgument(){
		Name="requestTitle", Value = new MVCViewFormElementArgumentValue() {
			Element = () => { return _txtRequestTitle; },
			AddEncodeUri = true
		}
	},
	new MVCViewArgument(){
		Name="createDateFrom", Value = new MVCViewFormElementArgumentValue() {
			Element = () => { return _dtmbCreateDateFrom; },
			AddEncodeUri = true
		}
	},
	new MVCViewArgument(){
		Name="createDateTo", Value = new MVCViewFormElementArgumentValue() {
			Element = () => { return _dtmbCreateDateTo; },
			AddEncodeUri = true
		}
	},
	new MVCViewArgument(){
		Name="baseState", Value = new MVCViewFormElementArgumentValue() {
			Element = () => { return _selBaseState; },
			AddEncodeUri = true
		}
	}});
				// The trigger takes effect only once it is added to the button's OnClick
				// collection.
				_btnSearchButton.OnClick.Add(action4btnSearchButtonFenlalio4CommonLibrary4MvcLib4MVCControllersRequestAmendmentManagementControllerOnClick);
				
				// The ViewData key is the same as the element Id, so the view can find the button
				// under that name.
				ViewData["btnSearchButton"] = _btnSearchButton;
				
				// The key names the controller and action that the trigger calls.
				GetServiceActionConfiguration(new[] { "RequestAmendmentManagement.AdvancedSearchAjax" }, _btnSearchButton);
			}
		}
		/// <summary>
		/// Initialize method for Collapsefields element
		/// </summary>
		/// <remarks>
		/// Element reference type link of the RequestAmendmentManagement controller
		/// </remarks>
		public virtual void InitializeCollapseFieldsElement()
		{			
			// The same lazy guard applies here: the link is built once per controller instance,
			// and later calls return without change.
			if(_lnkCollapseFields == null)
			{
				StringValueWrapper referenceText = new StringValueWrapper("(Back to simple search)"); 
				_lnkCollapseFields = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("BusinessLine.Tendering.RequestAmendmentManagement.lnkCollapseFields");
				_lnkCollapseFields.Controller = this;
				_lnkCollapseFields.Id = "lnkCollapseFields";
				_lnkCollapseFields.HelpText = referenceText;
				_lnkCollapseFields.Title = referenceText;
				_lnkCollapseFields.Text = referenceText;
				// The delegate always returns false, so the link never opens in a new window.
				_lnkCollapseFields.OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; });
				// This is the same data-sentencevalues serialization as for the button, here
				// applied to the link text.
				if(this._lnkCollapseFields.Text is StringFormatValueWrapper)
				{
					List<Object> values = new List<Object>();
					StringFormatValueWrapper sFormatVW = this._lnkCollapseFields.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> value in sFormatVW.Values)
					{
						values.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
					}
					this._lnkCollapseFields.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<Object>>(values);
				}
        // Two client-side calls are queued in order: toggleVisibility is passed the quick search
        // row selector first and the advanced search row selector second, so one click flips both
        // rows.
        _lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() {
					MethodName = "toggleVisibility",
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
new MVCViewArgument() { Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams") }})});
_lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() {
					MethodName = "toggleVisibility",
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
new MVCViewArgument() { Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams") }})});
				// This key is the same one the advanced search link uses, so both links get the
				// same service action configuration. Here configuration happens before the
				// ViewData store, the reverse of the button's order.
				GetServiceActionConfiguration(new string[] { "toggleadvancedsearch" }, _lnkCollapseFields);				
				ViewData["lnkCollapseFields"] = _lnkCollapseFields;
			}
		}
		/// <summary>
		/// Initialize method for Advancedsearch element
		/// </summary>
		/// <remarks>
		/// Element reference type link of the RequestAmendmentManagement controller
		/// </remarks>
		public virtual void InitializeAdvancedSearchElement()
		{			
			// The guard follows the same build-once rule as the other two initializers.
			if(_lnkAdvancedSearch == null)
			{
				StringValueWrapper referenceText = new StringValueWrapper("(Advanced search)"); 
				_lnkAdvancedSearch = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("BusinessLine.Tendering.RequestAmendmentManagement.lnkAdvancedSearch");
				_lnkAdvancedSearch.Controller = this;
				_lnkAdvancedSearch.Id = "lnkAdvancedSearch";
				// The AdvancedSearchText CSS class is the only styling set on either link. The
				// collapse link gets no class.
				_lnkAdvancedSearch.CssClass = "AdvancedSearchText";
				_lnkAdvancedSearch.HelpText = referenceText;
				_lnkAdvancedSearch.Title = referenceText;
				_lnkAdvancedSearch.Text = referenceText;
				// As with the collapse link, the delegate always returns false, so the link never
				// opens in a new window.
				_lnkAdvancedSearch.OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; });
				if(this._lnkAdvancedSearch.Text is StringFormatValueWrapper)
				{
					List<Object> values = new List<Object>();
					StringFormatValueWrapper sFormatVW = this._lnkAdvancedSearch.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> value in sFormatVW.Values)
					{
						values.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
					}
					this._lnkAdvancedSearch.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<Object>>(values);
				}
        // These triggers are identical to the collapse link's. The two links differ only in text,
        // Id and CssClass, and both flip the same two rows in the same order.
        _lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() {
					MethodName = "toggleVisibility",
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
new MVCViewArgument() { Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams") }})});
_lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() {
					MethodName = "toggleVisibility",
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
new MVCViewArgument() { Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams") }})});
				// The element is passed to GetServiceActionConfiguration with the shared
				// toggleadvancedsearch key before it is stored in ViewData under its Id.
				GetServiceActionConfiguration(new string[] { "toggleadvancedsearch" }, _lnkAdvancedSearch);				
				ViewData["lnkAdvancedSearch"] = _lnkAdvancedSearch;
			}
		}
	}
}
