/*
 * Lazily builds two view elements for the email content management search screen and stores each
 * in ViewData under its id. The search button's click sends an AJAX GET to the AdvancedSearchAjax
 * action of the EmailContentManagement controller. It passes model state captured when the button
 * is built, plus advanced search field values resolved through lambdas. The collapse link's click
 * calls the client function toggleVisibility for the quick search row, then the advanced search
 * row. Model and its SearchCriteria must be populated before InitializeSearchButtonElement runs,
 * because their values are read at that moment.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
    /// <summary>
    /// Contains generated code for the corresponding controller public definition
    /// </summary>
    public abstract partial class EmailContentManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Events.Models.EmailContentManagementModel>
    {
        #region Controller Views Ini Methods

        /// <summary>
        /// Initializes the framework element: _btnSearchButton
        /// </summary>
        public virtual void InitializeSearchButtonElement()
        {
            // The null guard makes repeated calls harmless: once built, the button keeps its
            // triggers and is not added to ViewData again.
            if (_btnSearchButton == null)
            {
				// One wrapper instance is shared by help text, title and text, so all three show
				// "Go".
				StringValueWrapper valueBtnSearchButtonText = new StringValueWrapper("Go");
                _btnSearchButton = new MVCViewButton("Community.Events.EmailContentManagement.btnSearchButton"){ Controller = this, Id = "btnSearchButton", CssClass = "btn btn-main btn-sm", HelpText = valueBtnSearchButtonText, Title = valueBtnSearchButtonText, Text = valueBtnSearchButtonText };
				// Only format-style text takes this branch: each part becomes an entry with an
				// empty Culture, and a part without a value becomes an empty string.
				if (_btnSearchButton.Text is StringFormatValueWrapper)
				{
					var textValues = new List<object>();
					var listText = _btnSearchButton.Text as StringFormatValueWrapper;

					foreach (IValueWrapper<string> cultureValue in listText.Values)
					{ 
						textValues.Add(new { Culture = string.Empty, Value = cultureValue.HasValue ? cultureValue.Value : string.Empty }); 
					}

					// The collected entries are serialized into the data-sentencevalues HTML
					// attribute as JSON.
					_btnSearchButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(textValues);
				}
                // The click collection is fetched here, but the action trigger is added only after
                // its argument list is complete.
                MVCViewElementTriggerCollection eventTriggersdd_btnSearchButtonClickEvent = _btnSearchButton.OnClick;
                MVCViewElementCallActionTrigger mvcViewElementTriggerActionConfigdd_btnSearchButtonClickEvent = new MVCViewElementCallActionTrigger ();
                mvcViewElementTriggerActionConfigdd_btnSearchButtonClickEvent.AreaName = AREA_NAME;
                mvcViewElementTriggerActionConfigdd_btnSearchButtonClickEvent.ControllerName = "EmailContentManagement";
                mvcViewElementTriggerActionConfigdd_btnSearchButtonClickEvent.ActionName = "AdvancedSearchAjax";
                // The click is sent as an asynchronous request using the GET verb rather than as a
                // full page post.
                mvcViewElementTriggerActionConfigdd_btnSearchButtonClickEvent.UseAjax = true;
                mvcViewElementTriggerActionConfigdd_btnSearchButtonClickEvent.BlockForm = true;
                mvcViewElementTriggerActionConfigdd_btnSearchButtonClickEvent.Method = System.Web.Mvc.HttpVerbs.Get;
				// Two kinds of argument are mixed here. StringValueWrapper values are snapshots of
				// the model taken now, such as the page number and index range, so they reflect
				// server state when the page was built. MVCViewFormElementArgumentValue entries
				// reach their fields through lambdas, so a field is looked up only when that value
				// is resolved, and AddEncodeUri is set on each of them.
				mvcViewElementTriggerActionConfigdd_btnSearchButtonClickEvent.Arguments = new MVCViewArgumentCollection (new MVCViewArgument[]{
					new MVCViewArgument (){ Name = "perspective", Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString()) },
					new MVCViewArgument (){ Name = "initAction", Value = new StringValueWrapper(this.Model.InitAction.ToString()) },
					new MVCViewArgument (){ Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue () { Element = () => _txtAllWords2SearchAdvanced, AddEncodeUri = true } },
					new MVCViewArgument (){ Name = "pageNumber", Value = new StringValueWrapper(this.Model.PageNumber.ToString()) },
					new MVCViewArgument (){ Name = "startIndex", Value = new StringValueWrapper(this.Model.StartIndex.ToString()) },
					new MVCViewArgument (){ Name = "endIndex", Value = new StringValueWrapper(this.Model.EndIndex.ToString()) },
					new MVCViewArgument (){ Name = "currentPagingStyle", Value = new StringValueWrapper(this.Model.CurrentPagingStyle.ToString()) },
					new MVCViewArgument (){ Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue(@"$('#trAdvancedSearchParams').is(':visible')"){ AvoidCommas = true}, AvoidEncode = true },
					new MVCViewArgument (){ Name = "orderParam", Value = new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString()) },
					new MVCViewArgument (){ Name = "searchExecuted", Value = new StringValueWrapper(this.Model.SearchExecuted.ToString()) },
					new MVCViewArgument (){ Name = "name", Value = new MVCViewFormElementArgumentValue () { Element = () => _txtName, AddEncodeUri = true } },
					new MVCViewArgument (){ Name = "description", Value = new MVCViewFormElementArgumentValue () { Element = () => _txtDescription, AddEncodeUri = true } },
					new MVCViewArgument (){ Name = "bodyHTMLCode", Value = new MVCViewFormElementArgumentValue () { Element = () => _txtBodyHTMLCode, AddEncodeUri = true } },
					new MVCViewArgument (){ Name = "templateName", Value = new MVCViewFormElementArgumentValue () { Element = () => _txtTemplateName, AddEncodeUri = true } },
					new MVCViewArgument (){ Name = "language", Value = new MVCViewFormElementArgumentValue () { Element = () => _txtLanguage, AddEncodeUri = true } },
					new MVCViewArgument (){ Name = "titleHTMLCode", Value = new MVCViewFormElementArgumentValue () { Element = () => _txtTitleHTMLCode, AddEncodeUri = true } },
					new MVCViewArgument (){ Name = "createDate", Value = new MVCViewFormElementArgumentValue () { Element = () => _dtmbCreateDate, AddEncodeUri = true } },
					new MVCViewArgument (){ Name = "versionDate", Value = new MVCViewFormElementArgumentValue () { Element = () => _dtmbVersionDate, AddEncodeUri = true } },
				});
                eventTriggersdd_btnSearchButtonClickEvent.Add (mvcViewElementTriggerActionConfigdd_btnSearchButtonClickEvent);
                
                // Views look the button up by the key "btnSearchButton", which matches its Id.
                ViewData["btnSearchButton"] = _btnSearchButton;
				
                // This call receives the same controller-qualified action name that the click
                // trigger targets, together with the built button.
                GetServiceActionConfiguration(new string[] { "EmailContentManagement.AdvancedSearchAjax" }, _btnSearchButton);
            }
        }
        
        /// <summary>
        /// Initializes the framework element: _lnkCollapseFields
        /// </summary>
        public virtual void InitializeCollapseFieldsElement()
        {
            // The same lazy guard applies here: the link and its two click triggers are created
            // once per controller instance.
            if (_lnkCollapseFields == null)
            {
				StringValueWrapper valueLnkCollapseFieldsText = new StringValueWrapper("(Back to simple search)");
				// OpenInNewWindow is a delegate that always returns false.
				_lnkCollapseFields = new MVCViewLink("Community.Events.EmailContentManagement.lnkCollapseFields"){ Controller = this, Id = "lnkCollapseFields", HelpText = valueLnkCollapseFieldsText, Title = valueLnkCollapseFieldsText, Text = valueLnkCollapseFieldsText, OpenInNewWindow = new DelegateValueWrapper<bool>(() => false) };
				if (_lnkCollapseFields.Text is StringFormatValueWrapper)
				{
					var textValues = new List<object>();
					var listText = _lnkCollapseFields.Text as StringFormatValueWrapper;

					foreach (IValueWrapper<string> cultureValue in listText.Values)
					{ 
						textValues.Add(new { Culture = string.Empty, Value = cultureValue.HasValue ? cultureValue.Value : string.Empty }); 
					}

					_lnkCollapseFields.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(textValues);
				}
                // Triggers run in the order they are added, so the quick search row is toggled
                // first and then the advanced search row. Each trigger passes a single unnamed
                // literal argument that holds a selector.
                _lnkCollapseFields.OnClick.Add (new MVCViewElementJavascriptMethodCallTrigger
                {
					MethodName = "toggleVisibility", 
					Arguments = new MVCViewArgumentCollection (new MVCViewArgument[]{
						new MVCViewArgument 
						{
							Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams")
						}
					})	
				});
				
                _lnkCollapseFields.OnClick.Add (new MVCViewElementJavascriptMethodCallTrigger
                {
					MethodName = "toggleVisibility", 
					Arguments = new MVCViewArgumentCollection (new MVCViewArgument[]{
						new MVCViewArgument 
						{
							Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams")
						}
					})	
				});
				
                GetServiceActionConfiguration(new string[] { "toggleadvancedsearch" }, _lnkCollapseFields);

                // The link goes into ViewData after its service action configuration is requested,
                // which is the reverse of the order used for the search button.
                ViewData["lnkCollapseFields"] = _lnkCollapseFields;
            }
        }
        #endregion Controller Views Ini Methods
    }
}
