/*
 * Lazily builds the advanced-search "Go" button for the contract notice management screen, wires
 * its click to an AJAX GET of AdvancedSearchAjax, and publishes it to the view through ViewData.
 * The button is kept in the _btnSearchButton field and built only once, so the first call fixes
 * its state. The request arguments come from two sources. Model values are turned into strings
 * when the button is built, so the model must already be set by then. The search form fields are
 * reached through lambdas, so their fields are read only when those lambdas are invoked.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.ViewResult;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Generation;
using Fenlalio.CommonLibrary.Enums;
using Fenlalio.CommonLibrary.MvcLib.ModelBinders;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Instances;
using Fenlalio.CommonLibrary.MvcLib.Mediators;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.ReferenceData.Mvc.MetaModels;
using AlneDex.Mvc.Community.CommonBusiness.Models;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using AlneDex.Mvc.Community.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Results.ViewResultForms;
using Fenlalio.CommonLibrary.MvcBase.ViewResult.Enums;
using Fenlalio.CommonLibrary.MvcLib.Results.ViewResultForms.FilterForms;
using Fenlalio.CommonLibrary.MvcLib.Results.ViewResultForms.FilterForms.MetaData;
using Fenlalio.CommonLibrary.MvcLib.Results.ViewResultForms.FilterForms.MetaData.Tagging;
using ModelLib=AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
		public abstract partial class ContractNoticeManagementControllerGenerated: BusinessLineManagementControllerBase<ModelLib.ContractNoticeManagementModel>
        {
            #region Generated Properties
            /// <summary>
            /// Virtual so a derived controller can replace how the search button is built.
            /// </summary>
            public virtual void InitializeSearchButtonElement()
            {                 
	            // The null guard makes repeated calls do nothing, so the click trigger is never
	            // added twice and ViewData keeps the first instance.
	            if (_btnSearchButton == null)
                {
		            // One wrapper instance backs HelpText, Title and Text, so the tooltip, title
		            // and label all show the same "Go" string.
		            StringValueWrapper textUI = new StringValueWrapper("Go");

		            _btnSearchButton = new MVCViewButton("BusinessLine.Tendering.ContractNoticeManagement.btnSearchButton")
                    {
                        Controller = this,
					    Id = "btnSearchButton",
					    CssClass = "btn btn-main btn-sm",
						HelpText = textUI,
						Title = textUI,
						Text = textUI						
		            };
                 
                    // This runs only when the label is a format wrapper. It exposes the format's
                    // parameter values to the client as a data attribute.
                    if (_btnSearchButton.Text is StringFormatValueWrapper)
                    {
                        // Each entry pairs an empty Reference with the parameter's value.
                        List<object> sentenceValues = new List<object>();
                        var sentence = _btnSearchButton.Text as StringFormatValueWrapper;
            
                        // A parameter without a value still takes a slot, so positions match the
                        // format. For parameters "x" and one with no value, the list becomes
                        // [{Reference:"",Value:"x"},{Reference:"",Value:""}].
                        foreach (IValueWrapper<string> param in sentence.Values)
                        {
                            sentenceValues.Add(new
                            {
                                Reference = string.Empty,
                                Value = param.HasValue ? param.Value : string.Empty
                            });
                        }

                        // The list is stored as HTML-attribute-safe JSON under
                        // data-sentencevalues.
                        _btnSearchButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                    }
	                MVCViewElementTriggerCollection triggers = _btnSearchButton.OnClick;
				
		            // The trigger targets ContractNoticeManagement.AdvancedSearchAjax in this area
		            // as a blocking AJAX GET. Paging, perspective, init action and sort order are
		            // fixed at build time from Model. The text, hidden and date fields are sent by
		            // reference and URI-encoded. displayAdvancedParams is a jQuery visibility test
		            // on #trAdvancedSearchParams, passed as a literal script value with encoding
		            // turned off. The orderParam cast requires Model.SearchCriteria.Value to be a
		            // ContractIndexedSearchQueryQueryParametersModelGenerated. A different type
		            // throws InvalidCastException, and null throws NullReferenceException.
		            MVCViewElementCallActionTrigger trigger = new MVCViewElementCallActionTrigger()
		            {
			            AreaName = AREA_NAME,
			            ControllerName = "ContractNoticeManagement",
			            ActionName = "AdvancedSearchAjax",
			            UseAjax = true,
			            BlockForm = true,
			            Method = System.Web.Mvc.HttpVerbs.Get,

			            Arguments = new MVCViewArgumentCollection(new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString())},new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString())},new MVCViewArgument() {Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtAllWords2SearchAdvanced, AddEncodeUri = true }},new MVCViewArgument() { Name = "pageNumber", Value = new StringValueWrapper(Model.PageNumber.ToString())},new MVCViewArgument() { Name = "startIndex", Value = new StringValueWrapper(Model.StartIndex.ToString())},new MVCViewArgument() { Name = "endIndex", Value = new StringValueWrapper(Model.EndIndex.ToString())},new MVCViewArgument() { Name = "currentPagingStyle", Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())},new MVCViewArgument() { Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')"){  AvoidCommas = true }, AvoidEncode = true},new MVCViewArgument() { Name = "orderParam", Value = new StringValueWrapper(((ContractIndexedSearchQueryQueryParametersModelGenerated)Model.SearchCriteria.Value).OrderParam.ToString())},new MVCViewArgument() { Name = "searchExecuted", Value = new StringValueWrapper(Model.SearchExecuted.ToString())},new MVCViewArgument() {Name = "requestReference", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtRequestReference, AddEncodeUri = true }},new MVCViewArgument() {Name = "requestName", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtRequestName, AddEncodeUri = true }},new MVCViewArgument() {Name = "requestDescription", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtRequestDescription, AddEncodeUri = true }},new MVCViewArgument() {Name = "mainCategory", Value = new MVCViewFormElementArgumentValue() { Element = () => _hdnMainCategoryHidden, AddEncodeUri = true }},new MVCViewArgument() {Name = "mainCategoryText", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtMainCategoryText, AddEncodeUri = true }},new MVCViewArgument() {Name = "region", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtRegion, AddEncodeUri = true }},new MVCViewArgument() {Name = "requestStatus", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtRequestStatus, AddEncodeUri = true }},new MVCViewArgument() {Name = "market", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtMarket, AddEncodeUri = true }},new MVCViewArgument() {Name = "publishDateFrom", Value = new MVCViewFormElementArgumentValue() { Element = () => _dtmbPublishDateFrom, AddEncodeUri = true }},new MVCViewArgument() {Name = "publishDateTo", Value = new MVCViewFormElementArgumentValue() { Element = () => _dtmbPublishDateTo, AddEncodeUri = true }},new MVCViewArgument() {Name = "repliesDeadlineFrom", Value = new MVCViewFormElementArgumentValue() { Element = () => _dtmbRepliesDeadlineFrom, AddEncodeUri = true }},new MVCViewArgument() {Name = "repliesDeadlineTo", Value = new MVCViewFormElementArgumentValue() { Element = () => _dtmbRepliesDeadlineTo, AddEncodeUri = true }},new MVCViewArgument() {Name = "publishDateDrFrom", Value = new MVCViewFormElementArgumentValue() { Element = () => _dtmbPublishDateDrFrom, AddEncodeUri = true }},new MVCViewArgument() {Name = "publishDateDrTo", Value = new MVCViewFormElementArgumentValue() { Element = () => _dtmbPublishDateDrTo, AddEncodeUri = true }},new MVCViewArgument() {Name = "publishDateJoueFrom", Value = new MVCViewFormElementArgumentValue() { Element = () => _dtmbPublishDateJoueFrom, AddEncodeUri = true }},new MVCViewArgument() {Name = "publishDateJoueTo", Value = new MVCViewFormElementArgumentValue() { Element = () => _dtmbPublishDateJoueTo, AddEncodeUri = true }},new MVCViewArgument() {Name = "estimatedOpeningDateFrom", Value = new MVCViewFormElementArgumentValue() { Element = () => _dtmbEstimatedOpeningDateFrom, AddEncodeUri = true }},new MVCViewArgument() {Name = "estimatedOpeningDateTo", Value = new MVCViewFormElementArgumentValue() { Element = () => _dtmbEstimatedOpeningDateTo, AddEncodeUri = true }})
		            };
 
		            // The trigger is appended to the button's OnClick collection, so the click
		            // runs it after any handlers already present.
		            _btnSearchButton.OnClick.Add(trigger);
		            
		            // The view finds the button under the key "btnSearchButton".
		            ViewData["btnSearchButton"] = _btnSearchButton;
		            
		            // This is called last, with the action key
		            // "ContractNoticeManagement.AdvancedSearchAjax", so the configuration step
		            // receives a button that already carries its label, CSS and click trigger.
		            GetServiceActionConfiguration(new[]{"ContractNoticeManagement.AdvancedSearchAjax"},_btnSearchButton);
	            }			
            }
        #endregion
        }
}
