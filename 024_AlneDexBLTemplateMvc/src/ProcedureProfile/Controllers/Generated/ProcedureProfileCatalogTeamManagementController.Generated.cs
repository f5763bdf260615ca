/*
 * Builds three view elements for a catalog team search page, each on first request, and puts each
 * into ViewData under its Id: a "Go" search button and two links. Each Initialize method creates
 * its element only while its backing field is null, then sets its texts and styling and attaches
 * click triggers. The button's trigger makes a GET AJAX call to this controller's
 * AdvancedSearchAjax action. That call carries paging, ordering and catalog values taken from
 * Model when the method runs, plus form element values looked up through the element fields. Both
 * links call the client-side toggleVisibility for the quick-search row and the advanced-search
 * row. Model and Model.SearchCriteria must be set before InitializeSearchButtonElement runs.
 */
#pragma warning disable 1591 

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
	
	
    public abstract partial class ProcedureProfileCatalogTeamManagementControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineManagementControllerBase<global::AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogTeamManagementModel>
	{
		/// <summary>
		/// Creates the search button and wires its click to an AJAX search that sends the current
		/// model state and the search form fields as named arguments.
		/// </summary>
		public virtual void InitializeSearchButtonElement()
        {
			// The null check makes the method idempotent, so a second call keeps the existing
			// button and its triggers rather than adding a second OnClick trigger.
			if ((this._btnSearchButton == null))
            {
				// One wrapper instance serves as help text, title and visible text, so all three
				// always show the same "Go" string.
				global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper text = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Go");
				// The dotted string passed to the constructor is separate from Id, which is the
				// "btnSearchButton" key used for ViewData below.
				this._btnSearchButton = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagement.btnSearchButton");
				// The element keeps a reference back to this controller.
				this._btnSearchButton.Controller = this;
				this._btnSearchButton.Id = "btnSearchButton";
				this._btnSearchButton.CssClass = "btn btn-main btn-sm";
				this._btnSearchButton.HelpText = text;
				this._btnSearchButton.Title = text;
				this._btnSearchButton.Text = text;
				// This block runs only when Text is a StringFormatValueWrapper; for other wrapper
				// types no data-sentencevalues attribute is written.
				if ((this._btnSearchButton.Text is global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    
                    global::System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
                    global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormat= this._btnSearchButton.Text as global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> sValue in stringFormat.Values){
                        // Each format value becomes an object with an empty Name and its value, or
                        // an empty string when it has none; for example values "3" and an unset
                        // value give [{Name:"",Value:"3"},{Name:"",Value:""}].
                        sentenceValues.Add(new {Name = string.Empty, Value= sValue.HasValue ? sValue.Value : string.Empty });
                    }
                    // The list is serialized through SerializeToHtmlAttribute so it can sit inside
                    // an HTML attribute.
                    this._btnSearchButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
					// UseAjax with BlockForm and HttpVerbs.Get sends the arguments as a GET
					// request to AdvancedSearchAjax under AREA_NAME. The argument order in the
					// collection is the order in which they are built.
					this._btnSearchButton.OnClick.Add(new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger() {
							// The cast of Model.SearchCriteria.Value to
							// ProcedureTeamIndexedSearchQueryParametersModelGenerated is a direct
							// cast, so any other type throws InvalidCastException while this
							// method runs, and a null value throws when CatalogName is read.
							AreaName = AREA_NAME,
							ControllerName = "ProcedureProfileCatalogTeamManagement",
							ActionName = "AdvancedSearchAjax",
							UseAjax = true,
							BlockForm = true,
							Method = global::System.Web.Mvc.HttpVerbs.Get,
							Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new [] {
								new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
										// Perspective, initAction, pageNumber, startIndex,
										// endIndex, currentPagingStyle, orderParam and
										// searchExecuted are fixed strings taken from Model when
										// the trigger is built, so later changes to Model are not
										// reflected. The text boxes, state, originSide and
										// teamDefault go through lambdas that return the field
										// when they are invoked, so those fields may still be null
										// at this point, and their values get AddEncodeUri.
										// displayAdvancedParams is a raw jQuery expression with
										// AvoidEncode and AvoidCommas, which asks whether
										// #trAdvancedSearchParams is visible.
										Name = "perspective",
										Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.CurrentPerspective.ToString())
								}
								,
								new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
										Name = "initAction",
										Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.InitAction.ToString())
								}
								,
								new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
										Name = "catalogName",
										Value = ((AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated.ProcedureTeamIndexedSearchQueryParametersModelGenerated)(Model.SearchCriteria.Value)).CatalogName
								}
								,
								new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
										Name = "catalogVersion",
										Value = ((AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated.ProcedureTeamIndexedSearchQueryParametersModelGenerated)(Model.SearchCriteria.Value)).CatalogVersion
								}
								,
								new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
										Name = "allWords2Search",
										Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
											Element = () => {return _txtAllWords2SearchAdvanced;},
											AddEncodeUri = true
										}
								}
								,
								new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
										Name = "pageNumber",
										Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.PageNumber.ToString())
								}
								,
								new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
										Name = "startIndex",
										Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.StartIndex.ToString())
								}
								,
								new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
										Name = "endIndex",
										Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.EndIndex.ToString())
								}
								,
								new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
										Name = "currentPagingStyle",
										Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.CurrentPagingStyle.ToString())
								}
								,
								new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
										Name = "displayAdvancedParams",
										Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue("$(\'#trAdvancedSearchParams\').is(\':visible\')") {AvoidCommas = true},
										AvoidEncode = true
								}
								,
								new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
										Name = "orderParam",
										Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(((AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated.ProcedureTeamIndexedSearchQueryParametersModelGenerated)(Model.SearchCriteria.Value)).OrderParam.ToString())
								}
								,
								new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
										Name = "searchExecuted",
										Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.SearchExecuted.ToString())
								}
								,
								new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
										Name = "name",
										Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
											Element = () => {return _txtName;},
											AddEncodeUri = true
										}
								}
								,
								new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
										Name = "description",
										Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
											Element = () => {return _txtDescription;},
											AddEncodeUri = true
										}
								}
								,
								new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
										Name = "state",
										Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
											Element = () => {return _selState;},
											AddEncodeUri = true
										}
								}
								,
								new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
										Name = "originSide",
										Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
											Element = () => {return _selOriginSide;},
											AddEncodeUri = true
										}
								}
								,
								new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
										Name = "teamDefault",
										Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
											Element = () => {return _rdbgTeamDefault;},
											AddEncodeUri = true
										}
								}}),
					});
					// ViewData is filled before the service action configuration call here,
					// whereas the two links below make that call first.
					this.ViewData["btnSearchButton"] = this._btnSearchButton;
					// Passes the "ProcedureProfileCatalogTeamManagement.AdvancedSearchAjax" key
					// together with the button to GetServiceActionConfiguration.
					this.GetServiceActionConfiguration(new string[] {
							"ProcedureProfileCatalogTeamManagement.AdvancedSearchAjax"}, this._btnSearchButton);
			}

		}
		
		/// <summary>
		/// Creates the "(Back to simple search)" link, which runs only client-side toggles and no
		/// server call.
		/// </summary>
		public virtual void InitializeCollapseFieldsElement()
        {
			// Like the button, this link is built once per field lifetime, and repeat calls do not
			// add extra toggle triggers.
			if ((this._lnkCollapseFields == null))
            {
				// The same wrapper instance is used for help text, title and visible text.
				global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper text = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"(Back to simple search)");
				this._lnkCollapseFields = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagement.lnkCollapseFields");
				this._lnkCollapseFields.Controller = this;
				this._lnkCollapseFields.Id = "lnkCollapseFields";
				this._lnkCollapseFields.HelpText = text;
				this._lnkCollapseFields.Title = text;
				this._lnkCollapseFields.Text = text;
				// OpenInNewWindow is a delegate that always yields false, so the link opens in the
				// same window.
				this._lnkCollapseFields.OpenInNewWindow = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => {return false;});
				// This is the same data-sentencevalues block as on the button, and it applies only
				// when Text is a StringFormatValueWrapper.
				if ((this._lnkCollapseFields.Text is global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    
                    global::System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
                    global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormat= this._lnkCollapseFields.Text as global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> sValue in stringFormat.Values){
                        sentenceValues.Add(new {Name = string.Empty, Value= sValue.HasValue ? sValue.Value : string.Empty });
                    }
                    this._lnkCollapseFields.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
				// The first trigger calls toggleVisibility on #trQuickSearchParams, and the second
				// trigger, added after it, calls it on #trAdvancedSearchParams.
				this._lnkCollapseFields.OnClick.Add(new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger() {
							MethodName = "toggleVisibility",
							Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new [] {
								new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
										// The selector is passed as a literal argument value to
										// the JavaScript method.
										Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue("#trQuickSearchParams")
								}}),
					});
				// With both rows toggled in a single click, the two rows change state together.
				this._lnkCollapseFields.OnClick.Add(new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger() {
							MethodName = "toggleVisibility",
							Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new [] {
								new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
										Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue("#trAdvancedSearchParams")
								}}),
					});
					// Passes the key "toggleadvancedsearch" to GetServiceActionConfiguration, and
					// the advanced search link uses the same key.
					this.GetServiceActionConfiguration(new string[] {
							"toggleadvancedsearch"}, this._lnkCollapseFields);
					// The link becomes available to the view under its Id "lnkCollapseFields".
					this.ViewData["lnkCollapseFields"] = this._lnkCollapseFields;
			}

		}
		
		/// <summary>
		/// Creates the "(Advanced search)" link, which toggles the same two rows in the same order
		/// as the collapse link and differs mainly in its text and CSS class.
		/// </summary>
		public virtual void InitializeAdvancedSearchElement()
        {
			// The null check keeps the link and its two triggers from being rebuilt on repeat
			// calls.
			if ((this._lnkAdvancedSearch == null))
            {
				global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper text = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"(Advanced search)");
				this._lnkAdvancedSearch = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagement.lnkAdvancedSearch");
				this._lnkAdvancedSearch.Controller = this;
				this._lnkAdvancedSearch.Id = "lnkAdvancedSearch";
				// AdvancedSearchText is the only CSS class set on this link, and the collapse link
				// sets none.
				this._lnkAdvancedSearch.CssClass = "AdvancedSearchText";
				this._lnkAdvancedSearch.HelpText = text;
				this._lnkAdvancedSearch.Title = text;
				this._lnkAdvancedSearch.Text = text;
				// A delegate that always returns false keeps the link in the same window.
				this._lnkAdvancedSearch.OpenInNewWindow = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => {return false;});
				if ((this._lnkAdvancedSearch.Text is global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    
                    global::System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
                    global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormat= this._lnkAdvancedSearch.Text as global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> sValue in stringFormat.Values){
                        sentenceValues.Add(new {Name = string.Empty, Value= sValue.HasValue ? sValue.Value : string.Empty });
                    }
                    this._lnkAdvancedSearch.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
				// The click first toggles #trQuickSearchParams, matching the first trigger of the
				// collapse link.
				this._lnkAdvancedSearch.OnClick.Add(new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger() {
							MethodName = "toggleVisibility",
							Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new [] {
								new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
										Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue("#trQuickSearchParams")
								}}),
					});
				// Then it toggles #trAdvancedSearchParams, the row whose visibility the search
				// button reads through its displayAdvancedParams argument.
				this._lnkAdvancedSearch.OnClick.Add(new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger() {
							MethodName = "toggleVisibility",
							Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new [] {
								new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
										Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue("#trAdvancedSearchParams")
								}}),
					});
					// It shares the "toggleadvancedsearch" configuration key with the collapse
					// link.
					this.GetServiceActionConfiguration(new string[] {
							"toggleadvancedsearch"}, this._lnkAdvancedSearch);
					// The link is stored in ViewData under "lnkAdvancedSearch", which matches its
					// Id.
					this.ViewData["lnkAdvancedSearch"] = this._lnkAdvancedSearch;
			}

		}
		}
}
#pragma warning restore 1591
