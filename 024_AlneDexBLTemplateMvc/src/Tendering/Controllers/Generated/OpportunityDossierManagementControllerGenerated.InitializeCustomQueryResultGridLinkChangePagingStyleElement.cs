/*
 * Lazily builds the grid's change-paging-style link the first time it is requested and keeps it in
 * a controller field, so later calls reuse the same element. The link gets its label, visibility
 * and parent grid, and then one click trigger. That trigger posts by Ajax to the ChangePagingStyle
 * action, carrying the current paging and search state from the model and the values of the search
 * form fields. Finally the link and its action name are passed to the base controller's service
 * action configuration.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Services.Contracts.Tendering.DTO;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Util;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Translator;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.Services.Contracts.Configuration;
using Newtonsoft.Json;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Community.Contracts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    ///    Controller for the Opportunity dossier management
    /// </summary>
    public abstract partial class OpportunityDossierManagementControllerGenerated : BusinessLineManagementControllerBase<OpportunityDossierManagementModel>
    {
		/// <summary>
		/// Virtual, so a derived controller can replace or extend how this link is built.
		/// </summary>
		public virtual void InitializeCustomQueryResultGridLinkChangePagingStyleElement()
    {
    
        
							// Idempotent: once the field is set, repeated calls neither rebuild
							// the link nor add a second click trigger to it.
							if (_grdCustomQueryResultGridLnkLinkChangePagingStyle == null)
			{
				// One wrapper instance backs Text, Title and HelpText, so all three show the same
				// label.
				var tmpDisplayValue = new StringValueWrapper("Change paging style");
				
		// IsVisible and OpenInNewWindow are delegates that return constants here, so the link is
		// always visible and never opens in a new window.
		_grdCustomQueryResultGridLnkLinkChangePagingStyle = new MVCViewLink("BusinessLine.Tendering.OpportunityDossierManagement.grdCustomQueryResultGrid_lnkLinkChangePagingStyle")	{
													
				Controller = this,
				Id = "grdCustomQueryResultGrid_lnkLinkChangePagingStyle",
				IsVisible = new DelegateValueWrapper<bool?>(
							() => 
							(true)),
				ParentElement = _grdCustomQueryResultGrid,
				HelpText = tmpDisplayValue, 
				Title = tmpDisplayValue,
				Text = tmpDisplayValue,OpenInNewWindow = new DelegateValueWrapper<bool>(
							() => 
							(false))};
				// Only a format-string label carries substitution values, and only in that case
				// are those values exposed to the client as a data attribute.
				if (_grdCustomQueryResultGridLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
				{
					var dict = new List<object>();
					var formatValue = _grdCustomQueryResultGridLnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
					foreach(var item in formatValue.Values)
					{
						// Each value becomes an entry with an empty Label, and a value without
						// HasValue becomes an empty string; values "3" and none give two entries
						// with Value "3" and "".
						dict.Add(new
						{ 
							Label = string.Empty,
							Value = item.HasValue ? item.Value : string.Empty
						});
					}
					
					// Written only in this branch, so a plain label leaves data-sentencevalues
					// unset on the link.
					_grdCustomQueryResultGridLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = dict.SerializeToHtmlAttribute();
				}
			
				// The click posts by Ajax with BlockForm set. Most arguments are plain strings.
				// displayAdvancedParams is instead a literal script expression, sent unencoded,
				// that reports whether the advanced-search row is visible at click time.
				_grdCustomQueryResultGridLnkLinkChangePagingStyle.OnClick.Add(
					new MVCViewElementCallActionTrigger()
					{
						AreaName = AREA_NAME,
						ControllerName = "OpportunityDossierManagement",
						ActionName = "ChangePagingStyle",
						Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
						{
						new MVCViewArgument()
						{
							// Model-based arguments call ToString now, so they hold the model
							// state from when the link was built, and the null guard stops later
							// calls from refreshing them. Form-element arguments use lambdas that
							// read their field when invoked, so they pick up the input element
							// even if it is assigned after this link.
							Name = "perspective",
							Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
						},
						new MVCViewArgument()
						{
							Name = "initAction",
							Value = new StringValueWrapper(Model.InitAction.ToString())
						},
						new MVCViewArgument()
						{
							Name = "allWords2Search",
							Value = new MVCViewFormElementArgumentValue()
							{
								Element = ()=> (_txtAllWords2SearchAdvanced)
							}
						},
						new MVCViewArgument()
						{
							Name = "pageNumber",
							Value = new StringValueWrapper(Model.PageNumber.ToString())
						},
						new MVCViewArgument()
						{
							Name = "startIndex",
							Value = new StringValueWrapper(Model.StartIndex.ToString())
						},
						new MVCViewArgument()
						{
							Name = "endIndex",
							Value = new StringValueWrapper(Model.EndIndex.ToString())
						},
						new MVCViewArgument()
						{
							Name = "currentPagingStyle",
							Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())
						},
						new MVCViewArgument()
						{
							Name = "displayAdvancedParams",
							Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')")
							{
								AvoidCommas = true
							},
							AvoidEncode = true
						},
						new MVCViewArgument()
						{
							Name = "orderParam",
							Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())
						},
						new MVCViewArgument()
						{
							Name = "searchExecuted",
							Value = new StringValueWrapper(Model.SearchExecuted.ToString())
						},
						new MVCViewArgument()
						{
							Name = "uniqueIdentifier",
							Value = new MVCViewFormElementArgumentValue()
							{
								Element = ()=> (_txtUniqueIdentifier)
							}
						},
						new MVCViewArgument()
						{
							Name = "reference",
							Value = new MVCViewFormElementArgumentValue()
							{
								Element = ()=> (_txtReference)
							}
						},
						new MVCViewArgument()
						{
							Name = "name",
							Value = new MVCViewFormElementArgumentValue()
							{
								Element = ()=> (_txtName)
							}
						},
						new MVCViewArgument()
						{
							Name = "description",
							Value = new MVCViewFormElementArgumentValue()
							{
								Element = ()=> (_txtDescription)
							}
						},
						new MVCViewArgument()
						{
							Name = "procedureProfileLabel",
							Value = new MVCViewFormElementArgumentValue()
							{
								Element = ()=> (_txtProcedureProfileLabel)
							}
						},
						new MVCViewArgument()
						{
							Name = "managingAuthorityCompanyName",
							Value = new MVCViewFormElementArgumentValue()
							{
								Element = ()=> (_txtManagingAuthorityCompanyName)
							}
						},
						new MVCViewArgument()
						{
							Name = "location",
							Value = new MVCViewFormElementArgumentValue()
							{
								Element = ()=> (_txtLocation)
							}
						},
						new MVCViewArgument()
						{
							Name = "replySubmissionDeadlineFrom",
							Value = new MVCViewFormElementArgumentValue()
							{
								Element = ()=> (_dtmbReplySubmissionDeadlineFrom)
							}
						},
						new MVCViewArgument()
						{
							Name = "replySubmissionDeadlineTo",
							Value = new MVCViewFormElementArgumentValue()
							{
								Element = ()=> (_dtmbReplySubmissionDeadlineTo)
							}
						},
						new MVCViewArgument()
						{
							Name = "createDateFrom",
							Value = new MVCViewFormElementArgumentValue()
							{
								Element = ()=> (_dtmbCreateDateFrom)
							}
						},
						new MVCViewArgument()
						{
							Name = "createDateTo",
							Value = new MVCViewFormElementArgumentValue()
							{
								Element = ()=> (_dtmbCreateDateTo)
							}
						},
						new MVCViewArgument()
						{
							Name = "baseState",
							Value = new MVCViewFormElementArgumentValue()
							{
								Element = ()=> (_selBaseState)
							}
						}
						}),UseAjax = true,
						BlockForm = true,
						Method = System.Web.Mvc.HttpVerbs.Post					
					});
				               // Reached only on first creation and after the trigger is attached,
				               // so the configuration receives a link that already has its click
				               // action.
				               base.GetServiceActionConfiguration(new string[] { "OpportunityDossierManagement.ChangePagingStyle" }, _grdCustomQueryResultGridLnkLinkChangePagingStyle);
			}
    
        
    
    }
    }
}
