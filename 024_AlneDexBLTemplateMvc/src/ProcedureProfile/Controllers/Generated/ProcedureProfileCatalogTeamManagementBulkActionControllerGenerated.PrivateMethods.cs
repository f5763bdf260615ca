/*
 * Builds two search buttons for a bulk-action team management page. Each is built once, cached in
 * its field, stored in ViewData and passed to GetServiceActionConfiguration. Clicking a button
 * sends an AJAX GET to an action on this controller, with arguments taken from the model and from
 * form elements. The first button sends a short set of arguments to QuickSearchAjax. The second
 * sends paging, ordering and filter arguments to AdvancedSearchAjax. Field form elements are
 * looked up through lambdas, so they can be set up before or after these buttons, as long as that
 * happens before the arguments are evaluated.
 */
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using System.Collections.Generic;
using System.Web.UI.WebControls;

using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.BI.MvcLib;


// CommonLibrary Imports
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Enums;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewData;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.ServiceContracts;
using Fenlalio.CommonLibrary.Types;


// Custom Controller Namespace Imports
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.BI.MvcLib;


// CommonLibrary Imports
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Enums;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewData;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.ServiceContracts;
using Fenlalio.CommonLibrary.Types;


// Custom Controller Namespace Imports
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;


namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated {	
	#region Class ProcedureProfileCatalogTeamManagementBulkActionControllerGenerated
	
	public abstract partial class ProcedureProfileCatalogTeamManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<ProcedureProfileCatalogTeamManagementBulkActionModel>
	{	
		#region Private Methods

		/// <summary>
		/// Builds the button only while _btnGoButton is null. A repeated call leaves the cached
		/// button alone, so no second click trigger or ViewData write happens, although the text
		/// wrapper is still created each time.
		/// </summary>
		public virtual void InitializeGoButtonElement()
		{		
			// One wrapper instance serves as help text, title and label, so all three always show
			// the same string.
			IValueWrapper<string> _btnGoButton_text = new StringValueWrapper("Search");
			if (this._btnGoButton == null)
			{		
				this._btnGoButton = new MVCViewButton("BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagementBulkAction.btnGoButton")
				{					Controller = this,
					Id = "btnGoButton",
					CssClass = "btn btn-main btn-sm",
					HelpText = _btnGoButton_text,
					
					Title = _btnGoButton_text,
					
					Text = _btnGoButton_text
				};
																					
				// The sentence-values attribute is written only when the label is a format
				// wrapper. Each format value becomes an object with an empty rel and its value,
				// and a value without HasValue becomes an empty string. For example, values "a"
				// and an empty wrapper serialize as [{rel:"",value:"a"},{rel:"",value:""}].
				if (this._btnGoButton.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var text = this._btnGoButton.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> stringWrapper in text.Values)
					{
						sentenceValues.Add(new { rel = string.Empty, value = stringWrapper.HasValue ? stringWrapper.Value : string.Empty });
					}
					
					this._btnGoButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}							
			
				// Perspective and init action are turned into strings now, so the request carries
				// the model state from build time. The catalog name and version wrappers are
				// passed as they are. The lambda reads _txtAllWords2Search only when the argument
				// is evaluated, and AddEncodeUri asks for the value to be URI-encoded.
				// displayAdvancedParams is always the literal "false" here. BlockForm and UseAjax
				// send the request as AJAX while the form is blocked.
				this._btnGoButton.OnClick.Add(new MVCViewElementCallActionTrigger
				{
					AreaName = AREA_NAME,
					ControllerName = "ProcedureProfileCatalogTeamManagementBulkAction",
					ActionName = "QuickSearchAjax",
					
					UseAjax = true,
					BlockForm = true,
					Method = System.Web.Mvc.HttpVerbs.Get,
					
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
					{
						new MVCViewArgument { Name = "perspective", Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString()) },	
						new MVCViewArgument { Name = "initAction", Value = new StringValueWrapper(this.Model.InitAction.ToString()) },	
						new MVCViewArgument { Name = "catalogName", Value = this.Model.SearchCriteria.Value.CatalogName },	
						new MVCViewArgument { Name = "catalogVersion", Value = this.Model.SearchCriteria.Value.CatalogVersion },	
						new MVCViewArgument
						{
							Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue
							{
							  	Element = () => this._txtAllWords2Search,
								AddEncodeUri = true
							}
						},	
						new MVCViewArgument { Name = "displayAdvancedParams", Value = new StringValueWrapper("false") }
					}),
				});
				
				// Stores the button under the same key as its Id so the view can fetch it by that
				// name.
				this.ViewData["btnGoButton"] = _btnGoButton;
										
                // Runs after the trigger is attached and hands over the action key in the form
                // "Controller.Action", tying the button's service configuration to
                // QuickSearchAjax.
                GetServiceActionConfiguration(new List<string> { "ProcedureProfileCatalogTeamManagementBulkAction.QuickSearchAjax" }, _btnGoButton);
			}		
		}
		/// <summary>
		/// Follows the same build-once pattern as the quick-search button, but its label wrapper
		/// holds "Go" and it targets AdvancedSearchAjax.
		/// </summary>
		public virtual void InitializeSearchButtonElement()
		{		
			IValueWrapper<string> _btnSearchButton_text = new StringValueWrapper("Go");
			if (this._btnSearchButton == null)
			{		
				this._btnSearchButton = new MVCViewButton("BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagementBulkAction.btnSearchButton")
				{					Controller = this,
					Id = "btnSearchButton",
					CssClass = "btn btn-main btn-sm",
					HelpText = _btnSearchButton_text,
					
					Title = _btnSearchButton_text,
					
					Text = _btnSearchButton_text
				};
																					
				// Serializes the label's format values into data-sentencevalues the same way as
				// the quick-search button, and is skipped for any other wrapper type.
				if (this._btnSearchButton.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var text = this._btnSearchButton.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> stringWrapper in text.Values)
					{
						sentenceValues.Add(new { rel = string.Empty, value = stringWrapper.HasValue ? stringWrapper.Value : string.Empty });
					}
					
					this._btnSearchButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}							
			
				// Paging values (page number, start index, end index, paging style), order
				// parameter and the search-executed flag are turned into strings now, so they
				// reflect the model when the button was built. The free-text argument reads
				// _txtAllWords2SearchAdvanced rather than the quick-search box.
				// displayAdvancedParams is a literal expression with AvoidEncode set, so it
				// reports whether the advanced-parameters row is visible at click time. The name,
				// description, state, origin side and team default filters are each read through a
				// lambda from their form element with URI encoding.
				this._btnSearchButton.OnClick.Add(new MVCViewElementCallActionTrigger
				{
					AreaName = AREA_NAME,
					ControllerName = "ProcedureProfileCatalogTeamManagementBulkAction",
					ActionName = "AdvancedSearchAjax",
					
					UseAjax = true,
					BlockForm = true,
					Method = System.Web.Mvc.HttpVerbs.Get,
					
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
					{
						new MVCViewArgument { Name = "perspective", Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString()) },	
						new MVCViewArgument { Name = "initAction", Value = new StringValueWrapper(this.Model.InitAction.ToString()) },	
						new MVCViewArgument { Name = "catalogName", Value = this.Model.SearchCriteria.Value.CatalogName },	
						new MVCViewArgument { Name = "catalogVersion", Value = this.Model.SearchCriteria.Value.CatalogVersion },	
						new MVCViewArgument
						{
							Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue
							{
							  	Element = () => this._txtAllWords2SearchAdvanced,
								AddEncodeUri = true
							}
						},	
						new MVCViewArgument { Name = "pageNumber", Value = new StringValueWrapper(this.Model.PageNumber.ToString()) },	
						new MVCViewArgument { Name = "startIndex", Value = new StringValueWrapper(this.Model.StartIndex.ToString()) },	
						new MVCViewArgument { Name = "endIndex", Value = new StringValueWrapper(this.Model.EndIndex.ToString()) },	
						new MVCViewArgument { Name = "currentPagingStyle", Value = new StringValueWrapper(this.Model.CurrentPagingStyle.ToString()) },	
						new MVCViewArgument { Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") {AvoidCommas = true} , AvoidEncode = true},	
						new MVCViewArgument { Name = "orderParam", Value = new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString()) },	
						new MVCViewArgument { Name = "searchExecuted", Value = new StringValueWrapper(this.Model.SearchExecuted.ToString()) },	
						new MVCViewArgument
						{
							Name = "name", Value = new MVCViewFormElementArgumentValue
							{
							  	Element = () => this._txtName,
								AddEncodeUri = true
							}
						},	
						new MVCViewArgument
						{
							Name = "description", Value = new MVCViewFormElementArgumentValue
							{
							  	Element = () => this._txtDescription,
								AddEncodeUri = true
							}
						},	
						new MVCViewArgument
						{
							Name = "state", Value = new MVCViewFormElementArgumentValue
							{
							  	Element = () => this._selState,
								AddEncodeUri = true
							}
						},	
						new MVCViewArgument
						{
							Name = "originSide", Value = new MVCViewFormElementArgumentValue
							{
							  	Element = () => this._selOriginSide,
								AddEncodeUri = true
							}
						},	
						new MVCViewArgument
						{
							Name = "teamDefault", Value = new MVCViewFormElementArgumentValue
							{
							  	Element = () => this._rdbgTeamDefault,
								AddEncodeUri = true
							}
						}
					}),
				});
				
				// Publishes the advanced-search button under its Id key, matching the quick-search
				// button's convention.
				this.ViewData["btnSearchButton"] = _btnSearchButton;
										
                // Registers the AdvancedSearchAjax action key for this button once its trigger is
                // in place, in the same order as the quick-search button.
                GetServiceActionConfiguration(new List<string> { "ProcedureProfileCatalogTeamManagementBulkAction.AdvancedSearchAjax" }, _btnSearchButton);
			}		
		}

		#endregion
	}
	#endregion	
}
