/*
 * Builds, at most once per controller instance, the two buttons of the procedure profile instance
 * search screen: one posts a quick search and the other an advanced search. Each initializer works
 * only while its backing field is null. It creates the button, copies any label placeholder keys
 * into a data attribute and attaches an Ajax POST trigger to a search action on this controller.
 * It then publishes the button in ViewData and applies the service action configuration for that
 * action. Model and _txtAllWords2Search must already be set, because their values are read while
 * the trigger is built.
 */
#region

using System.Collections.Generic;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Analysis;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.WebControls;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Notifications;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Input;
using Fenlalio.Translator.Services.Contracts.Translation.Enums;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.ReferenceData.Mvc.Aggregate;
using Fenlalio.ReferenceData.Mvc.Aggregate.Metadata;
using Fenlalio.ReferenceData.Mvc.Aggregate.Services.Proxies;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.DataSheetManager.Proxies;
using AlneDex.DataSheetManager.Proxies.Generic;
using AlneDex.DataSheetManager.Contracts;

using AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Services.Proxies.Generated;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Services.Contracts;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile.Generated;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Services.Converters.Generated;

using AlneDex.Services.Community.Contracts;
using AlneDex.Mvc.Community;

using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;



#endregion


namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated {
	public abstract partial class ProcedureProfileInstanceManagementControllerGenerated : BusinessLineManagementControllerBase<ProcedureProfileInstanceManagementModel> {
		
		#region overridable methods (list)
		
		/// <summary>
		/// initializes Go button element
		/// </summary>
		public virtual void InitializeGoButtonElement() {
		    // initialize elements
			if(this._btnGoButton == null) {
                
				// The null check makes repeated calls harmless: a later call neither rebuilds the
				// button nor adds a second click trigger. Label, title and help text all read
				// "Search".
				this._btnGoButton = new MVCViewButton("BusinessLine.ProcedureProfile.ProcedureProfileInstanceManagement.btnGoButton"){
                    Controller = this,
                    Id = "btnGoButton",
                    CssClass = "btn btn-main btn-sm",
                    HelpText = new StringValueWrapper("Search"),
                    Title = new StringValueWrapper("Search"), 
				    Text = new StringValueWrapper("Search"),
		        };

                // This branch runs only when the label is a format wrapper. It lets client script
                // fill in the label's placeholder values.
                if (this._btnGoButton.Text is StringFormatValueWrapper)
                {
                    // Holds one entry per placeholder value, in the wrapper's order.
                    List<object> _resources = new List<object>();
                    var stringWrapper = this._btnGoButton.Text as StringFormatValueWrapper;
                    foreach (var v in stringWrapper.Values)
                    {
                        // A placeholder with no value still gets an entry, with an empty key, so
                        // positions stay aligned. For example, values A and (none) give
                        // [{text:"",key:"A"},{text:"",key:""}].
                        _resources.Add(new
                        {
                            text = string.Empty,
                            key = v.HasValue ? v.Value : string.Empty
                        });
                    }
                    // Serialized in attribute-safe form so the list can sit inside an HTML
                    // attribute.
                    _btnGoButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(_resources);
                }
			    

                #region Button: On Click

                // Quick search posts by Ajax to QuickSearchAjax and blocks the form while the call
                // runs. Perspective and initAction are turned into fixed strings now, so later
                // model changes do not reach this button. The search text is fetched through a
                // delegate and URI-encoded, and displayAdvancedParams is always "false" for this
                // button.
                _btnGoButton.OnClick.Add(
                  
                  new MVCViewElementCallActionTrigger()
                  {
                      AreaName = AREA_NAME,
                      ControllerName = "ProcedureProfileInstanceManagement",
                      ActionName = "QuickSearchAjax",
                      UseAjax = true,
                      BlockForm = true,
                      Method = HttpVerbs.Post,
                      Arguments = new MVCViewArgumentCollection() {
                            new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) },
                            new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) },
					        new MVCViewArgument() { Name = _txtAllWords2Search.Name, Value = new MVCViewFormElementArgumentValue{ AddEncodeUri = true, Element = delegate { return this._txtAllWords2Search; } } },
					        new MVCViewArgument() { Name = "displayAdvancedParams", Value = new StringValueWrapper("false") },
                      }
                   });
                #endregion On Click event
			    // The ViewData key equals the button Id, which is how the view can pick the button
			    // up.
			    ViewData["btnGoButton"] = _btnGoButton;
                // The concatenated key is "ProcedureProfileInstanceManagement.QuickSearchAjax",
                // the same action that the trigger above calls.
                GetServiceActionConfiguration(new[] { "ProcedureProfile" + "InstanceManagement" + "." + "QuickSearchAjax" }, this._btnGoButton);
            }
		}
		/// <summary>
		/// initializes Search button element
		/// </summary>
		public virtual void InitializeSearchButtonElement() {
		    // initialize elements
			if(this._btnSearchButton == null) {
                
				// Whatever the field name suggests, this button shows the text "Go" and posts to
				// the advanced search action. It is built only once, under the same null check as
				// the other button.
				this._btnSearchButton = new MVCViewButton("BusinessLine.ProcedureProfile.ProcedureProfileInstanceManagement.btnSearchButton"){
                    Controller = this,
                    Id = "btnSearchButton",
                    CssClass = "btn btn-main btn-sm",
                    HelpText = new StringValueWrapper("Go"),
                    Title = new StringValueWrapper("Go"), 
				    Text = new StringValueWrapper("Go"),
		        };

                // Same placeholder handling as for the other button: the list is filled only when
                // the label is a format wrapper.
                if (this._btnSearchButton.Text is StringFormatValueWrapper)
                {
                    // One entry per placeholder value, in order.
                    List<object> _resources = new List<object>();
                    var stringWrapper = this._btnSearchButton.Text as StringFormatValueWrapper;
                    foreach (var v in stringWrapper.Values)
                    {
                        // Missing values become empty keys, so each entry keeps its position.
                        _resources.Add(new
                        {
                            text = string.Empty,
                            key = v.HasValue ? v.Value : string.Empty
                        });
                    }
                    // Stored as an HTML-safe JSON attribute for client script.
                    _btnSearchButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(_resources);
                }
			    

                #region Button: On Click

                // The advanced search sends the text of _txtAllWords2SearchAdvanced under the
                // parameter name of _txtAllWords2Search, so the server reads both boxes through
                // one name. Paging, order and searchExecuted values are copied from the model as
                // strings when the button is built. displayAdvancedParams is a literal jQuery
                // expression left unencoded, so the browser works it out at click time: it is true
                // when the #trAdvancedSearchParams row is visible. The identifier, catalog and
                // date fields are read through delegates and URI-encoded.
                _btnSearchButton.OnClick.Add(
                  
                  new MVCViewElementCallActionTrigger()
                  {
                      AreaName = AREA_NAME,
                      ControllerName = "ProcedureProfileInstanceManagement",
                      ActionName = "AdvancedSearchAjax",
                      UseAjax = true,
                      BlockForm = true,
                      Method = HttpVerbs.Post,
                      Arguments = new MVCViewArgumentCollection() {
                            new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) },
                            new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) },
					        new MVCViewArgument() { Name = _txtAllWords2Search.Name, Value = new MVCViewFormElementArgumentValue{ AddEncodeUri = true, Element = delegate { return this._txtAllWords2SearchAdvanced; } } },
					        new MVCViewArgument() { Name = "pageNumber", Value = new StringValueWrapper(Model.PageNumber.ToString()) },
					        new MVCViewArgument() { Name = "startIndex", Value = new StringValueWrapper(Model.StartIndex.ToString()) },
					        new MVCViewArgument() { Name = "endIndex", Value = new StringValueWrapper(Model.EndIndex.ToString()) },
					        new MVCViewArgument() { Name = "currentPagingStyle", Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString()) },
					        new MVCViewArgument() { Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true },  AvoidEncode = true, },
					        new MVCViewArgument() { Name = "orderParam", Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString()) },
					        new MVCViewArgument() { Name = "searchExecuted", Value = new StringValueWrapper(Model.SearchExecuted.ToString()) },
					        new MVCViewArgument() { Name = _txtUniqueIdentifier.Name, Value = new MVCViewFormElementArgumentValue{ AddEncodeUri = true, Element = delegate { return this._txtUniqueIdentifier; } } },
					        new MVCViewArgument() { Name = _txtCatalogName.Name, Value = new MVCViewFormElementArgumentValue{ AddEncodeUri = true, Element = delegate { return this._txtCatalogName; } } },
					        new MVCViewArgument() { Name = _txtCatalogVersion.Name, Value = new MVCViewFormElementArgumentValue{ AddEncodeUri = true, Element = delegate { return this._txtCatalogVersion; } } },
					        new MVCViewArgument() { Name = _txtDocumentsCatalogVersion.Name, Value = new MVCViewFormElementArgumentValue{ AddEncodeUri = true, Element = delegate { return this._txtDocumentsCatalogVersion; } } },
					        new MVCViewArgument() { Name = _dtmbCreateDateFrom.Name, Value = new MVCViewFormElementArgumentValue{ AddEncodeUri = true, Element = delegate { return this._dtmbCreateDateFrom; } } },
					        new MVCViewArgument() { Name = _dtmbCreateDateTo.Name, Value = new MVCViewFormElementArgumentValue{ AddEncodeUri = true, Element = delegate { return this._dtmbCreateDateTo; } } },
                      }
                   });
                #endregion On Click event
			    // Stored under the same name as the button Id, for the view.
			    ViewData["btnSearchButton"] = _btnSearchButton;
                // Resolves to "ProcedureProfileInstanceManagement.AdvancedSearchAjax", which
                // matches the action in this button's trigger.
                GetServiceActionConfiguration(new[] { "ProcedureProfile" + "InstanceManagement" + "." + "AdvancedSearchAjax" }, this._btnSearchButton);
            }
		}
		#endregion

	}
}
