/*
 * Lazily builds three view elements for the admin team management search page: a button that posts
 * a quick search by Ajax, a button that posts an advanced search with paging, ordering and filter
 * fields, and a link that runs a client-side toggleVisibility call on the quick and advanced
 * parameter rows. Each method creates its element only while its backing field is null, so later
 * calls reuse the first instance and add no further triggers. Argument values read from Model are
 * turned into strings when the element is built, so Model must be populated before the first call.
 * Each finished element is stored in ViewData under its id and passed to
 * GetServiceActionConfiguration with a configuration key.
 */
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Base;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Config;
using Fenlalio.CommonLibrary.ExceptionHandling;
using Fenlalio.CommonLibrary.ExecutionContext;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Masters;
using Fenlalio.CommonLibrary.MvcLib.ModelBinding;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Paging;
using Fenlalio.CommonLibrary.DocumentsManager.Models;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Globalization.Cultures;
using Fenlalio.CommonLibrary.Security.Authentication;
using Fenlalio.CommonLibrary.EntitiesBase.MetaModels;
using System.Security.Principal;
using System.Dynamic;
using System.Linq.Expressions;
using System.Web;
using System.Web.Routing;
using Fenlalio.CommonLibrary.Extensions;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
	public abstract partial class ProcedureProfileAdminTeamManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileAdminTeamManagementModel>
	{
		public virtual void InitializeGoButtonElement()
		{
			// The null guard makes repeated calls no-ops: the trigger is not added twice and
			// ViewData is not written again.
			if (_btnGoButton == null)
			{
				// One wrapper instance is shared by HelpText, Title and Text, so the tooltip and
				// the caption show the same string.
				var goButtonHelpText =   new StringValueWrapper("Search");
				this._btnGoButton = new MVCViewButton("BusinessLine.ProcedureProfile.ProcedureProfileAdminTeamManagement.btnGoButton")
			                   	{
			                   		Controller = this,
			                   		Id = "btnGoButton",
			                   		CssClass = "btn btn-main btn-sm",
			                   		HelpText = goButtonHelpText,
			                   		Title = goButtonHelpText,
			                   		Text =  goButtonHelpText,
			                   	};
			
			
				// When Text is a format wrapper, its values are serialized into a
				// data-sentencevalues attribute as objects with an empty name; a value without
				// HasValue is sent as an empty string. For example, values "3" and an unset one
				// give [{name:"",value:"3"},{name:"",value:""}].
				if(this._btnGoButton.Text is StringFormatValueWrapper)
				{
					List<object> paramValues = new List<object>();
					var panelTooltip = this._btnGoButton.Text as StringFormatValueWrapper;
					foreach(var valueParam in panelTooltip.Values)
						paramValues.Add(new { name = string.Empty, value = valueParam.HasValue ? valueParam.Value : string.Empty });

					this._btnGoButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(paramValues);
				}
			

				// perspective and initAction are snapshots of Model taken now. allWords2Search is
				// read from the text box through a lambda, so _txtAllWords2Search is looked up
				// when the argument is evaluated, not here, and is URI-encoded.
				// displayAdvancedParams is fixed to "false" because this is the quick search.
				this._btnGoButton.OnClick.Add(new MVCViewElementCallActionTrigger
                {
                  	AreaName = AREA_NAME,
                  	ControllerName = @"ProcedureProfileAdminTeamManagement",
                  	ActionName = @"QuickSearchAjax",
                  	UseAjax = true,
					BlockForm = true,
                  	Method = HttpVerbs.Post,
                   	Arguments = new MVCViewArgumentCollection(new []{ new MVCViewArgument {Name = "perspective", Value= new StringValueWrapper(this.Model.CurrentPerspective.ToString()) }, new MVCViewArgument {Name = "initAction", Value= new StringValueWrapper(this.Model.InitAction.ToString()) }, new MVCViewArgument {Name = "allWords2Search", Value=  new MVCViewFormElementArgumentValue { Element = () => _txtAllWords2Search, AddEncodeUri = true}  } ,new MVCViewArgument {Name = "displayAdvancedParams", Value= new StringValueWrapper("false") }, })
                   	}
                    );

				ViewData["btnGoButton"] = this._btnGoButton;
				// The key follows the Controller.Action form of the action that the trigger calls.
				this.GetServiceActionConfiguration(new [] { @"ProcedureProfileAdminTeamManagement.QuickSearchAjax" }, _btnGoButton);
			}
		}

		public virtual void InitializeSearchButtonElement()
		{
			if (_btnSearchButton == null)
			{
				// The shared wrapper again supplies help text, title and caption alike.
				var searchButtonHelpText =   new StringValueWrapper("Go");
				this._btnSearchButton = new MVCViewButton("BusinessLine.ProcedureProfile.ProcedureProfileAdminTeamManagement.btnSearchButton")
			                   	{
			                   		Controller = this,
			                   		Id = "btnSearchButton",
			                   		CssClass = "btn btn-main btn-sm",
			                   		HelpText = searchButtonHelpText,
			                   		Title = searchButtonHelpText,
			                   		Text =  searchButtonHelpText,
			                   	};
			
			
				// The same data-sentencevalues serialization as for the Go button, applied to this
				// button's text.
				if(this._btnSearchButton.Text is StringFormatValueWrapper)
				{
					List<object> paramValues = new List<object>();
					var panelTooltip = this._btnSearchButton.Text as StringFormatValueWrapper;
					foreach(var valueParam in panelTooltip.Values)
						paramValues.Add(new { name = string.Empty, value = valueParam.HasValue ? valueParam.Value : string.Empty });

					this._btnSearchButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(paramValues);
				}
			

				// Besides the quick-search arguments, this posts the paging state (pageNumber,
				// startIndex, endIndex, currentPagingStyle), orderParam and searchExecuted, all as
				// strings captured now. displayAdvancedParams is a jQuery expression that the
				// browser evaluates at click time, marked AvoidEncode and AvoidCommas so it is
				// passed as written. The filter fields name, description, reference and
				// procedureUniqueName are read from their elements through lambdas. The cast of
				// SearchCriteria.Value throws if that value is of another type, and a null value
				// leads to a NullReferenceException when OrderParam is read.
				this._btnSearchButton.OnClick.Add(new MVCViewElementCallActionTrigger
                {
                  	AreaName = AREA_NAME,
                  	ControllerName = @"ProcedureProfileAdminTeamManagement",
                  	ActionName = @"AdvancedSearchAjax",
                  	UseAjax = true,
					BlockForm = true,
                  	Method = HttpVerbs.Post,
                   	Arguments = new MVCViewArgumentCollection(new []{ new MVCViewArgument {Name = "perspective", Value= new StringValueWrapper(this.Model.CurrentPerspective.ToString()) }, new MVCViewArgument {Name = "initAction", Value= new StringValueWrapper(this.Model.InitAction.ToString()) }, new MVCViewArgument {Name = "allWords2Search", Value=  new MVCViewFormElementArgumentValue { Element = () => _txtAllWords2SearchAdvanced, AddEncodeUri = true}  } ,new MVCViewArgument {Name = "pageNumber", Value= new StringValueWrapper(this.Model.PageNumber.ToString()) }, new MVCViewArgument {Name = "startIndex", Value= new StringValueWrapper(this.Model.StartIndex.ToString()) }, new MVCViewArgument {Name = "endIndex", Value= new StringValueWrapper(this.Model.EndIndex.ToString()) }, new MVCViewArgument {Name = "currentPagingStyle", Value= new StringValueWrapper(this.Model.CurrentPagingStyle.ToString()) }, new MVCViewArgument {Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") {AvoidCommas = true},AvoidEncode = true }, new MVCViewArgument {Name = "orderParam", Value=  new StringValueWrapper(((ProcedureTeamIndexedSearchAllQueryParametersModelGenerated)this.Model.SearchCriteria.Value).OrderParam.ToString()) }, new MVCViewArgument {Name = "searchExecuted", Value= new StringValueWrapper(this.Model.SearchExecuted.ToString()) }, new MVCViewArgument {Name = "name", Value=  new MVCViewFormElementArgumentValue { Element = () => _txtName, AddEncodeUri = true}  } ,new MVCViewArgument {Name = "description", Value=  new MVCViewFormElementArgumentValue { Element = () => _txtDescription, AddEncodeUri = true}  } ,new MVCViewArgument {Name = "reference", Value=  new MVCViewFormElementArgumentValue { Element = () => _txtReference, AddEncodeUri = true}  } ,new MVCViewArgument {Name = "procedureUniqueName", Value=  new MVCViewFormElementArgumentValue { Element = () => _selProcedureUniqueName, AddEncodeUri = true}  } , })
                   	}
                    );

				ViewData["btnSearchButton"] = this._btnSearchButton;
				// The key names AdvancedSearchAjax, matching the action this button's trigger
				// posts to.
				this.GetServiceActionConfiguration(new [] { @"ProcedureProfileAdminTeamManagement.AdvancedSearchAjax" }, _btnSearchButton);
			}
		}

		public virtual void InitializeCollapseFieldsElement()
		{
			if (_lnkCollapseFields == null)
			{
				// The link's text, title and help text all come from this one wrapper.
				var lnkCollapseFieldsHelpText =   new StringValueWrapper("(Back to simple search)");
				// OpenInNewWindow is a delegate that always returns false, so the link never asks
				// for a new window.
				this._lnkCollapseFields = new MVCViewLink("BusinessLine.ProcedureProfile.ProcedureProfileAdminTeamManagement.lnkCollapseFields")
			                   	{
			                   		Controller = this,
			                   		Id = "lnkCollapseFields",
			                   		
			                   		HelpText = lnkCollapseFieldsHelpText,
			                   		Title = lnkCollapseFieldsHelpText,
			                   		Text =  lnkCollapseFieldsHelpText,
			                   		
									OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
			                   	};
			
			
				// The same optional data-sentencevalues serialization that the buttons use.
				if(this._lnkCollapseFields.Text is StringFormatValueWrapper)
				{
					List<object> paramValues = new List<object>();
					var panelTooltip = this._lnkCollapseFields.Text as StringFormatValueWrapper;
					foreach(var valueParam in panelTooltip.Values)
						paramValues.Add(new { name = string.Empty, value = valueParam.HasValue ? valueParam.Value : string.Empty });

					this._lnkCollapseFields.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(paramValues);
				}
			


				// The first click trigger passes the selector of the quick-search parameter row as
				// a literal argument to toggleVisibility.
				this._lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
		        		{
		           			MethodName = "toggleVisibility",
		           			Arguments = new MVCViewArgumentCollection(new[] {
		                   	new MVCViewArgument
		                       	{
		                       		Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams"),
		                       	}})
		                    });
				
					// The second trigger is added after the first and calls the same function on
					// the advanced-search row, so one click acts on both rows.
					this._lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
		        		{
		           			MethodName = "toggleVisibility",
		           			Arguments = new MVCViewArgumentCollection(new[] {
		                   	new MVCViewArgument
		                       	{
		                       		Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams"),
		                       	}})
		                    });
				
				
				// Unlike the buttons, the key here is a plain name rather than Controller.Action,
				// and configuration runs before the ViewData store. ViewData holds a reference to
				// the same object, so this order does not change what the view receives.
				this.GetServiceActionConfiguration(new [] { @"toggleadvancedsearch" }, _lnkCollapseFields);
				ViewData["lnkCollapseFields"] = this._lnkCollapseFields;
			}
		}
	}
}
