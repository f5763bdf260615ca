/*
 * Lazily builds the search button for the opportunity dossier management screen and wires it to
 * the AdvancedSearchAjax action. Clicking it issues a blocking AJAX GET whose arguments combine
 * two kinds of values: paging, perspective and ordering state copied from Model as strings when
 * the button is created, and the current values of the search form fields, reached through
 * lambdas. The finished button is published in ViewData and then passed, with its action key, to
 * the service action configuration. Model and Model.SearchCriteria.Value must already be set
 * before the method runs, because their members are read while the trigger is built.
 */
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Paging;
using Fenlalio.ReferenceData.Mvc;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Helpers;
using Model = AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierManagementModel;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class OpportunityDossierManagementControllerGenerated : BusinessLineManagementControllerBase<Model>
	{
		#region Initialize MVC Elements

		public virtual void InitializeSearchButtonElement()
		{
			// The null guard makes later calls reuse the first button, so the Model snapshot taken
			// in its arguments is never refreshed by calling this method again.
			if(_btnSearchButton == null)
			{
				// One wrapper instance backs HelpText, Title and Text, so all three show the same
				// string.
				StringValueWrapper helpText = new StringValueWrapper("Go");
				_btnSearchButton = new MVCViewButton("BusinessLine.Tendering.OpportunityDossierManagement.btnSearchButton")
					{
						Controller = this,
						Id = "btnSearchButton",
						CssClass = "btn btn-main btn-sm",
						HelpText = helpText,
						Title = helpText,
						Text = helpText
					};
				
				// Only a format-style text gets a data-sentencevalues attribute. Each placeholder
				// becomes an entry with an empty Key, and a placeholder without a value becomes an
				// empty string. For example, values "5" and a missing one serialize as
				// [{Key:"",Value:"5"},{Key:"",Value:""}].
				if(_btnSearchButton.Text is StringFormatValueWrapper)
				{
					List<Object> sentenceValues = new List<object>();
					StringFormatValueWrapper btnSearchButtonStringValue = _btnSearchButton.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> format in btnSearchButtonStringValue.Values)
						sentenceValues.Add(new { Key = String.Empty, Value = format.HasValue ? format.Value : String.Empty });
					_btnSearchButton.Attributes["data-sentencevalues"] = 
						JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				
				// The Model-based arguments are fixed strings from this moment. The form-field
				// arguments hold lambdas, so the text boxes, date boxes and state select can be
				// created after this method and are looked up only when the lambda is called;
				// AddEncodeUri marks their values for URI encoding. displayAdvancedParams is a
				// jQuery expression passed as a literal and marked AvoidEncode, so the flag
				// reflects whether the advanced parameter row is visible at click time.
				_btnSearchButton.OnClick.Add(new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = "OpportunityDossierManagement",
					ActionName = "AdvancedSearchAjax",
					UseAjax = true,	
					BlockForm = true,
					Method = HttpVerbs.Get,
					Arguments = new MVCViewArgumentCollection(
						new []{			
							new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString())},
							new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString())},
							new MVCViewArgument() { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue() {Element = () => _txtAllWords2SearchAdvanced, AddEncodeUri = true }},
							new MVCViewArgument() { Name = "pageNumber", Value = new StringValueWrapper(Model.PageNumber.ToString())},
							new MVCViewArgument() { Name = "startIndex", Value = new StringValueWrapper(Model.StartIndex.ToString())},
							new MVCViewArgument() { Name = "endIndex", Value = new StringValueWrapper(Model.EndIndex.ToString())},
							new MVCViewArgument() { Name = "currentPagingStyle", Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())},
							new MVCViewArgument() { Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue( "$('#trAdvancedSearchParams').is(':visible')" ){ AvoidCommas = true }, AvoidEncode = true},
							new MVCViewArgument() { Name = "orderParam", Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())},
							new MVCViewArgument() { Name = "searchExecuted", Value = new StringValueWrapper(Model.SearchExecuted.ToString())},
							new MVCViewArgument() { Name = "uniqueIdentifier", Value = new MVCViewFormElementArgumentValue() {Element = () => _txtUniqueIdentifier, AddEncodeUri = true }},
							new MVCViewArgument() { Name = "reference", Value = new MVCViewFormElementArgumentValue() {Element = () => _txtReference, AddEncodeUri = true }},
							new MVCViewArgument() { Name = "name", Value = new MVCViewFormElementArgumentValue() {Element = () => _txtName, AddEncodeUri = true }},
							new MVCViewArgument() { Name = "description", Value = new MVCViewFormElementArgumentValue() {Element = () => _txtDescription, AddEncodeUri = true }},
							new MVCViewArgument() { Name = "procedureProfileLabel", Value = new MVCViewFormElementArgumentValue() {Element = () => _txtProcedureProfileLabel, AddEncodeUri = true }},
							new MVCViewArgument() { Name = "managingAuthorityCompanyName", Value = new MVCViewFormElementArgumentValue() {Element = () => _txtManagingAuthorityCompanyName, AddEncodeUri = true }},
							new MVCViewArgument() { Name = "location", Value = new MVCViewFormElementArgumentValue() {Element = () => _txtLocation, AddEncodeUri = true }},
							new MVCViewArgument() { Name = "replySubmissionDeadlineFrom", Value = new MVCViewFormElementArgumentValue() {Element = () => _dtmbReplySubmissionDeadlineFrom, AddEncodeUri = true }},
							new MVCViewArgument() { Name = "replySubmissionDeadlineTo", Value = new MVCViewFormElementArgumentValue() {Element = () => _dtmbReplySubmissionDeadlineTo, AddEncodeUri = true }},
							new MVCViewArgument() { Name = "createDateFrom", Value = new MVCViewFormElementArgumentValue() {Element = () => _dtmbCreateDateFrom, AddEncodeUri = true }},
							new MVCViewArgument() { Name = "createDateTo", Value = new MVCViewFormElementArgumentValue() {Element = () => _dtmbCreateDateTo, AddEncodeUri = true }},
							new MVCViewArgument() { Name = "baseState", Value = new MVCViewFormElementArgumentValue() {Element = () => _selBaseState, AddEncodeUri = true }},
						}
					)
				});
				
				// The ViewData key equals the button Id, which is the name the view uses to find
				// the element.
				ViewData["btnSearchButton"] = _btnSearchButton;
				
				#region Service configuration
				
				// This call comes last, so it receives the button after its trigger is attached
				// and it has been added to ViewData. The action key matches the controller and
				// action named in the trigger.
				GetServiceActionConfiguration(new String []{ "OpportunityDossierManagement.AdvancedSearchAjax" }, _btnSearchButton);
				
				#endregion
			}
		}
		#endregion
		
	}
}
