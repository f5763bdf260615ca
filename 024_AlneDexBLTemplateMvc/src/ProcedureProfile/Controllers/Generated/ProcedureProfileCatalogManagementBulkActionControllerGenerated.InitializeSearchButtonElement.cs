/*
 * Lazily builds three view elements for the search area of the procedure profile catalog
 * bulk-action page: a search button that sends an AJAX GET to AdvancedSearchAjax, and two links
 * that each toggle the quick and advanced search parameter rows. Each Initialize method does its
 * work only while its backing field is null, so later calls reuse the first element. Each method
 * creates the element with one text wrapper, attaches click triggers, stores it in ViewData under
 * its Id and hands it to GetServiceActionConfiguration with an action key. The search button
 * copies several Model values when it is built, so the Model and its SearchCriteria must already
 * be set before it is called.
 */
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
	#region using

	using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
	using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.Generated;
	using System.Web.Mvc;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

	#endregion

	public abstract partial class ProcedureProfileCatalogManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<ProcedureProfileCatalogManagementBulkActionModel>
	{
		/// <summary>
		/// Builds the search button whose click posts the whole search state, both Model snapshots
		/// and live form-field values, to AdvancedSearchAjax.
		/// </summary>
		public virtual void InitializeSearchButtonElement() {
			// The null guard makes a repeated call a no-op, so Model values captured on the first
			// call stay in the trigger even if the Model changes afterwards; clear
			// _btnSearchButton to rebuild with fresh values.
			if((_btnSearchButton == null))
			{
				// One wrapper instance is shared by HelpText, Title and Text, so all three always
				// show the same string.
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper __stringWrapper_0 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Go");
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton __object_0 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.ProcedureProfile.ProcedureProfileCatalogManagementBulkAction.btnSearchButton"){Controller = this , Id = "btnSearchButton" , CssClass = "btn btn-main btn-sm" , HelpText = __stringWrapper_0 , Title = __stringWrapper_0 , Text = __stringWrapper_0};
				this._btnSearchButton = __object_0;
				// Runs only when the text is a StringFormatValueWrapper; it then exposes the
				// format's values to client script as a JSON data-sentencevalues attribute.
				if((this._btnSearchButton.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
				{
					System.Collections.Generic.List<object> __list_0 = new System.Collections.Generic.List<object>();
					Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper __object_1 = (this._btnSearchButton.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
					foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> __control_wrapper_0 in __object_1.Values) {
						// Each entry has an empty name, and a value with no content becomes an
						// empty string; for example, values "a" and an unset one give [{name:"",
						// value:"a"}, {name:"", value:""}].
						__list_0.Add(new{name = string.Empty , value = (__control_wrapper_0.HasValue ? __control_wrapper_0.Value : string.Empty)});
					}
					this._btnSearchButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(__list_0);
				}
				// Argument values come in two kinds: StringValueWrapper values call ToString on
				// Model properties now, while MVCViewFormElementArgumentValue lambdas read the
				// form element fields only when the trigger is evaluated, with URI encoding.
				// displayAdvancedParams is a client-side jQuery expression sent unencoded, so the
				// server learns whether the advanced row was visible at click time. The orderParam
				// cast throws if SearchCriteria.Value is null or of another type. BlockForm and
				// Method = Get apply to the AJAX call.
				this._btnSearchButton.OnClick.Add((new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger(){AreaName = ProcedureProfileCatalogManagementBulkActionControllerGenerated.AREA_NAME , ControllerName = "ProcedureProfileCatalogManagementBulkAction" , ActionName = "AdvancedSearchAjax" , UseAjax = true , BlockForm = true , Method = HttpVerbs.Get , Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
									new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name = "perspective" , Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.CurrentPerspective.ToString())} , 
									new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name = "initAction" , Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.InitAction.ToString())} , 
									new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name = "allWords2Search" , Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue(){Element = () => _txtAllWords2SearchAdvanced , AddEncodeUri = true}} , 
									new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name = "pageNumber" , Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.PageNumber.ToString())} , 
									new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name = "startIndex" , Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.StartIndex.ToString())} , 
									new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name = "endIndex" , Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.EndIndex.ToString())} , 
									new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name = "currentPagingStyle" , Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.CurrentPagingStyle.ToString())} , 
									new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name = "displayAdvancedParams" , Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(@"$('#trAdvancedSearchParams').is(':visible')"){ AvoidCommas = true} , AvoidEncode = true} , 
									new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name = "orderParam" , Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.ProcedureProfileCatalogIndexedSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).OrderParam.ToString())} , 
									new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name = "searchExecuted" , Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.SearchExecuted.ToString())} , 
									new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name = "name" , Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue(){Element = () => _txtName , AddEncodeUri = true}} , 
									new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name = "state" , Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue(){Element = () => _selState , AddEncodeUri = true}} , 
									new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name = "catalogVersion" , Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue(){Element = () => _txtCatalogVersion , AddEncodeUri = true}} , 
									new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name = "documentsCatalogVersion" , Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue(){Element = () => _txtDocumentsCatalogVersion , AddEncodeUri = true}} , 
									new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name = "createDateFrom" , Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue(){Element = () => _dtmbCreateDateFrom , AddEncodeUri = true}} , 
									new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name = "createDateTo" , Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue(){Element = () => _dtmbCreateDateTo , AddEncodeUri = true}}})}));
				// The ViewData key matches the element Id, which is the key used to store it here.
				this.ViewData["btnSearchButton"] = this._btnSearchButton;
				// Links the button to the configuration for the AdvancedSearchAjax service action
				// it calls.
				this.GetServiceActionConfiguration(new[] {@"ProcedureProfileCatalogManagementBulkAction.AdvancedSearchAjax"}, _btnSearchButton);
			}
		}

		/// <summary>
		/// Builds the link that returns from advanced to simple search by toggling both parameter
		/// rows.
		/// </summary>
		public virtual void InitializeCollapseFieldsElement() {
			// As with the search button, the element is built once per controller instance and
			// reused afterwards.
			if((_lnkCollapseFields == null))
			{
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper __stringWrapper_0 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("(Back to simple search)");
				// OpenInNewWindow is a delegate that always yields false, so the link opens in the
				// same window.
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink __object_0 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("BusinessLine.ProcedureProfile.ProcedureProfileCatalogManagementBulkAction.lnkCollapseFields"){Controller = this , Id = "lnkCollapseFields" , HelpText = __stringWrapper_0 , Title = __stringWrapper_0 , Text = __stringWrapper_0 , OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => false)};
				this._lnkCollapseFields = __object_0;
				if((this._lnkCollapseFields.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
				{
					System.Collections.Generic.List<object> __list_0 = new System.Collections.Generic.List<object>();
					Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper __object_1 = (this._lnkCollapseFields.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
					foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> __control_wrapper_0 in __object_1.Values) {
						__list_0.Add(new{name = string.Empty , value = (__control_wrapper_0.HasValue ? __control_wrapper_0.Value : string.Empty)});
					}
					this._lnkCollapseFields.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(__list_0);
				}
				// Two toggleVisibility calls run in sequence, first on the quick row and then on
				// the advanced row; if one row is visible and the other hidden, each click swaps
				// them.
				this._lnkCollapseFields.OnClick.Add((new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger(){MethodName = "toggleVisibility" , Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
									new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue("#trQuickSearchParams")}})}));
				this._lnkCollapseFields.OnClick.Add((new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger(){MethodName = "toggleVisibility" , Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
									new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue("#trAdvancedSearchParams")}})}));
				// The key "toggleadvancedsearch" is shared with lnkAdvancedSearch, so both links
				// get the same service action configuration.
				this.GetServiceActionConfiguration(new[] {@"toggleadvancedsearch"}, _lnkCollapseFields);
				this.ViewData["lnkCollapseFields"] = this._lnkCollapseFields;
			}
		}

		/// <summary>
		/// Builds the link that opens advanced search; its triggers match lnkCollapseFields, and it
		/// differs only in text and the AdvancedSearchText CSS class.
		/// </summary>
		public virtual void InitializeAdvancedSearchElement() {
			if((_lnkAdvancedSearch == null))
			{
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper __stringWrapper_0 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("(Advanced search)");
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink __object_0 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("BusinessLine.ProcedureProfile.ProcedureProfileCatalogManagementBulkAction.lnkAdvancedSearch"){Controller = this , Id = "lnkAdvancedSearch" , CssClass = "AdvancedSearchText" , HelpText = __stringWrapper_0 , Title = __stringWrapper_0 , Text = __stringWrapper_0 , OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => false)};
				this._lnkAdvancedSearch = __object_0;
				if((this._lnkAdvancedSearch.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
				{
					System.Collections.Generic.List<object> __list_0 = new System.Collections.Generic.List<object>();
					Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper __object_1 = (this._lnkAdvancedSearch.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
					foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> __control_wrapper_0 in __object_1.Values) {
						__list_0.Add(new{name = string.Empty , value = (__control_wrapper_0.HasValue ? __control_wrapper_0.Value : string.Empty)});
					}
					this._lnkAdvancedSearch.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(__list_0);
				}
				// Toggling the same two rows in the same order as the collapse link means either
				// link reverses the other's effect.
				this._lnkAdvancedSearch.OnClick.Add((new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger(){MethodName = "toggleVisibility" , Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
									new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue("#trQuickSearchParams")}})}));
				this._lnkAdvancedSearch.OnClick.Add((new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger(){MethodName = "toggleVisibility" , Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
									new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue("#trAdvancedSearchParams")}})}));
				// Registers under the same "toggleadvancedsearch" key as the collapse link before
				// the element is placed in ViewData.
				this.GetServiceActionConfiguration(new[] {@"toggleadvancedsearch"}, _lnkAdvancedSearch);
				this.ViewData["lnkAdvancedSearch"] = this._lnkAdvancedSearch;
			}
		}
	}
}
