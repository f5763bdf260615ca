/*
 * Lazily builds the two search buttons of the supplier evaluation quest bulk-action page and hands
 * each to the view. Each initializer runs its body only while its backing field is null, so it
 * builds the button once per controller instance. It then sets the button's text and optional
 * sentence values and attaches an AJAX GET click trigger to a search action of this controller.
 * That trigger's arguments are either strings taken from the model now or form elements read
 * later. Finally the button is stored in ViewData under its Id and passed with its action key to
 * GetServiceActionConfiguration.
 */
using System.Web.Mvc;
using System.Collections.Generic;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Providers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validation;

using AlneDex.CommonBusiness.Mvc.Services;
using AlneDex.BusinessItemLibrary.MVC.Services;

using Fenlalio.CommonLibrary.Web;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.Helpers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated  
{
    public abstract partial class SupplierEvaluationQuestManagementBulkActionControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineManagementControllerBase<SupplierEvaluationQuestManagementBulkActionModel>
    {
	    #region Element initialize methods
	
        /// <summary>
        /// Builds the button stored in _btnGoButton, labelled "Search", whose click runs the
        /// QuickSearchAjax action with only the quick-search text box and a few fixed values.
        /// </summary>
        public virtual void InitializeGoButtonElement()
        {
            // Later calls skip everything, so no second click trigger is added and ViewData keeps
            // the same instance.
            if (null == _btnGoButton)
            {
                // One wrapper instance serves as help text, title and text, so all three show the
                // same string.
                var baseSentence = new StringValueWrapper("Search");
                
                _btnGoButton = new MVCViewButton("BusinessLine.Tendering.SupplierEvaluationQuestManagementBulkAction.btnGoButton")
                {
                    Controller = this,
                    
                    Id = "btnGoButton",
                    
                    CssClass = "btn btn-main btn-sm",
                    
                    HelpText = baseSentence,
                    Title = baseSentence,
                    
                    Text = baseSentence
                };
                
                // The sentence-values attribute is written only when the text is a format wrapper;
                // with any other wrapper the button gets no such attribute.
                if (_btnGoButton.Text is StringFormatValueWrapper)
                {
                    var sentenceVector = new List<object>();
                    var sfvw = _btnGoButton.Text as StringFormatValueWrapper;

                    foreach (var val in sfvw.Values)
                    {
                        // Each format value becomes a pair with an empty Key, and a value without
                        // HasValue becomes an empty string, so the list keeps one entry per value:
                        // three values with the second missing give three entries, the second with
                        // an empty Value.
                        sentenceVector.Add(new {Key = string.Empty, Value = val.HasValue ? val.Value : string.Empty});
                    }
                     
                    // The list is serialized with JsonHelper.SerializeToHtmlAttribute so it can be
                    // stored as an HTML attribute value.
                    _btnGoButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceVector);
                }
                
                // The trigger sends a GET over AJAX to this controller's action inside AREA_NAME,
                // with BlockForm set to true.
                _btnGoButton.OnClick.Add(new MVCViewElementCallActionTrigger() 
                { 
                     AreaName = AREA_NAME, 
			         ControllerName = "SupplierEvaluationQuestManagementBulkAction", 
			         ActionName = "QuickSearchAjax", 
			         UseAjax = true, 
			         BlockForm = true,
			         Method = System.Web.Mvc.HttpVerbs.Get,
			         Arguments = new MVCViewArgumentCollection(new[] 
			         {
				       new MVCViewArgument() 
				       {
				           // perspective and initAction are turned into strings from the model at
				           // this point, so they keep the values the model had when the button was
				           // built. allWords2Search, by contrast, reads _txtAllWords2Search
				           // through a lambda, which fetches the field when it is evaluated rather
				           // than now. displayAdvancedParams is always the literal "false" for
				           // this button.
				           Name = "perspective", 
				           Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
				       },new MVCViewArgument() 
				       {
				           Name = "initAction", 
				           Value = new StringValueWrapper(Model.InitAction.ToString())
				       },new MVCViewArgument() 
				       {
				           Name = "allWords2Search", 
				           Value = new MVCViewFormElementArgumentValue()
				           {
				               Element = () => _txtAllWords2Search,
				               AddEncodeUri = true
				           }
				       },new MVCViewArgument() 
				       {
				           Name = "displayAdvancedParams", 
				           Value = new StringValueWrapper("false")
				       }
				     })
				});
				
				// The ViewData key equals the button's Id, so the view finds it under
				// "btnGoButton".
				base.ViewData["btnGoButton"] = _btnGoButton;
                // The action key names the same controller and action as the click trigger above.
                base.GetServiceActionConfiguration(new List<string> { "SupplierEvaluationQuestManagementBulkAction.QuickSearchAjax" }, _btnGoButton);
            }
        }
        /// <summary>
        /// Builds the button stored in _btnSearchButton, labelled "Go", whose click runs
        /// AdvancedSearchAjax with the advanced text box, the paging state, the ordering and the
        /// filter fields.
        /// </summary>
        public virtual void InitializeSearchButtonElement()
        {
            // Same once-only guard as the other button, so its arguments are fixed at the first
            // call.
            if (null == _btnSearchButton)
            {
                var baseSentence = new StringValueWrapper("Go");
                
                _btnSearchButton = new MVCViewButton("BusinessLine.Tendering.SupplierEvaluationQuestManagementBulkAction.btnSearchButton")
                {
                    Controller = this,
                    
                    Id = "btnSearchButton",
                    
                    CssClass = "btn btn-main btn-sm",
                    
                    HelpText = baseSentence,
                    Title = baseSentence,
                    
                    Text = baseSentence
                };
                
                if (_btnSearchButton.Text is StringFormatValueWrapper)
                {
                    var sentenceVector = new List<object>();
                    var sfvw = _btnSearchButton.Text as StringFormatValueWrapper;

                    foreach (var val in sfvw.Values)
                    {
                        sentenceVector.Add(new {Key = string.Empty, Value = val.HasValue ? val.Value : string.Empty});
                    }
                     
                    _btnSearchButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceVector);
                }
                
                // The trigger settings match the quick search apart from the action name and the
                // larger argument list.
                _btnSearchButton.OnClick.Add(new MVCViewElementCallActionTrigger() 
                { 
                     AreaName = AREA_NAME, 
			         ControllerName = "SupplierEvaluationQuestManagementBulkAction", 
			         ActionName = "AdvancedSearchAjax", 
			         UseAjax = true, 
			         BlockForm = true,
			         Method = System.Web.Mvc.HttpVerbs.Get,
			         Arguments = new MVCViewArgumentCollection(new[] 
			         {
				       new MVCViewArgument() 
				       {
				           // perspective, initAction, pageNumber, startIndex, endIndex,
				           // currentPagingStyle, orderParam and searchExecuted are converted to
				           // strings from the model at this point. displayAdvancedParams is a
				           // literal jQuery expression, with AvoidCommas and AvoidEncode set, that
				           // tests whether #trAdvancedSearchParams is visible. orderParam is read
				           // through a direct cast of Model.SearchCriteria.Value, which throws
				           // InvalidCastException if the value is of another type. The text and
				           // date filters are read from their elements through lambdas with
				           // AddEncodeUri set.
				           Name = "perspective", 
				           Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
				       },new MVCViewArgument() 
				       {
				           Name = "initAction", 
				           Value = new StringValueWrapper(Model.InitAction.ToString())
				       },new MVCViewArgument() 
				       {
				           Name = "allWords2Search", 
				           Value = new MVCViewFormElementArgumentValue()
				           {
				               Element = () => _txtAllWords2SearchAdvanced,
				               AddEncodeUri = true
				           }
				       },new MVCViewArgument() 
				       {
				           Name = "pageNumber", 
				           Value = new StringValueWrapper(Model.PageNumber.ToString())
				       },new MVCViewArgument() 
				       {
				           Name = "startIndex", 
				           Value = new StringValueWrapper(Model.StartIndex.ToString())
				       },new MVCViewArgument() 
				       {
				           Name = "endIndex", 
				           Value = new StringValueWrapper(Model.EndIndex.ToString())
				       },new MVCViewArgument() 
				       {
				           Name = "currentPagingStyle", 
				           Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())
				       },new MVCViewArgument() 
				       {
				           Name = "displayAdvancedParams", 
				           Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true }, 
				           AvoidEncode = true
				       },new MVCViewArgument() 
				       {
				           Name = "orderParam", 
				           Value = new StringValueWrapper(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.SupplierEvaluationQuestIndexedSearchQueryParametersModelGenerated)(Model.SearchCriteria.Value)).OrderParam.ToString())
				       },new MVCViewArgument() 
				       {
				           Name = "searchExecuted", 
				           Value = new StringValueWrapper(Model.SearchExecuted.ToString())
				       },new MVCViewArgument() 
				       {
				           Name = "uniqueIdentifier", 
				           Value = new MVCViewFormElementArgumentValue()
				           {
				               Element = () => _txtUniqueIdentifier,
				               AddEncodeUri = true
				           }
				       },new MVCViewArgument() 
				       {
				           Name = "reference", 
				           Value = new MVCViewFormElementArgumentValue()
				           {
				               Element = () => _txtReference,
				               AddEncodeUri = true
				           }
				       },new MVCViewArgument() 
				       {
				           Name = "description", 
				           Value = new MVCViewFormElementArgumentValue()
				           {
				               Element = () => _txtDescription,
				               AddEncodeUri = true
				           }
				       },new MVCViewArgument() 
				       {
				           Name = "createDateFrom", 
				           Value = new MVCViewFormElementArgumentValue()
				           {
				               Element = () => _dtmbCreateDateFrom,
				               AddEncodeUri = true
				           }
				       },new MVCViewArgument() 
				       {
				           Name = "createDateTo", 
				           Value = new MVCViewFormElementArgumentValue()
				           {
				               Element = () => _dtmbCreateDateTo,
				               AddEncodeUri = true
				           }
				       }
				     })
				});
				
				// Stored under the key "btnSearchButton", matching its Id.
				base.ViewData["btnSearchButton"] = _btnSearchButton;
                // The action key names AdvancedSearchAjax, the same action the trigger calls.
                base.GetServiceActionConfiguration(new List<string> { "SupplierEvaluationQuestManagementBulkAction.AdvancedSearchAjax" }, _btnSearchButton);
            }
        }
	    #endregion
    }
}
