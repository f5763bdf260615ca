/*
 * Builds navigation data for a bulk-action screen over company type profiles and handles two
 * paging requests on it. GetHyperLink chooses a link builder from Model.InitAction, and the Delete
 * builder turns the current perspective, paging state and search criteria into a query string.
 * GetPageId and GetPackageId map Model.CurrentPerspective to fixed identifiers. ChangePagingStyle
 * and ResultListGoToPage follow one pattern: store the request arguments in per-action fields,
 * push them into the model, then run the action behind a credit check and before/after meta
 * actions. ProcessChangePagingStyleBoundArguments reads those fields, so they must be assigned
 * before it runs.
 */
using System;
using System.Linq;
using System.Text;
using System.Web.Configuration;
using System.Web.Mvc;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Transactions;
using System.Web;
using System.Web.Security;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Base;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using System.CodeDom.Compiler;
using Fenlalio.CommonLibrary.Services.Contracts.Dynamic;
using Fenlalio.ReferenceData.Services.Contracts.ReferenceType;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Array;
using Fenlalio.CommonLibrary.Services.Contracts.Generic;
using Fenlalio.CommonLibrary.Services.Contracts.AttributeValue;
using Fenlalio.CommonLibrary.Services.Contracts.Metamodel;
using Fenlalio.CommonLibrary.Metamodels;
using Fenlalio.ReferenceData.Services.Contracts.MetaData;
using Fenlalio.CommonLibrary.Services.Contracts.Page;
using Fenlalio.CommonLibrary.Services.Contracts.Attachment;
using AlneDex.CommonBusiness.Services.Contracts.CommonSiteMap;
using Fenlalio.CommonLibrary.Services.Contracts.Translator;
using ValueWrapper=Fenlalio.CommonLibrary.MvcLib.Expressions.ValueWrapper;
using Fenlalio.CommonLibrary.Services.Contracts.ParameterStorage;
using ValueList=Fenlalio.CommonLibrary.MvcLib.Expressions.ValueList;
using ModelException=Fenlalio.CommonLibrary.Common.ModelException;
using System.Web.Caching;
using Fenlalio.CommonLibrary.MvcLib.Helpers;	
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ServiceGeneration;
using Fenlalio.CommonLibrary.MetaModels.MetaDataGeneration;
using Fenlalio.CommonLibrary.MetaModels.Metamodel.Common;
using Fenlalio.CommonLibrary.MetaModels.AttributeExpression.Constants;
using Contracts=Fenlalio.CommonLibrary.MetaModels.Contracts;
using Fenlalio.CommonLibrary.Metamodels.TranslationTable;	
using static Fenlalio.CommonLibrary.Common.IdentityExpressions;
using Fenlalio.CommonLibrary.MvcBase.Elements;
using static Fenlalio.CommonLibrary.Services.Contracts.ParameterStorage.                                                                   ParameterInstanceDataContractExtensionMethods;
using Fenlalio.CommonLibrary.Services.Contracts.ParameterStorage;
using AlneDex.Mvc.Community.Companies.Elements;
using AlneDex.Mvc.Community.Companies.Models.Entity;
using Fenlalio.CommonLibrary.MvcLib.Menu.Internal;
using Fenlalio.CommonLibrary.MvcLib.Menu;
using Fenlalio.CommonLibrary.MvcLib.Menu.Abstract;
using AlneDex.Mvc.Community.Companies.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.Services.Contracts.ReferenceData.ScreenData;
using WatchManager = Fenlalio.CommonLibrary.MvcBase.Helpers.WatchManager;
using QueryWatchHolder = Fenlalio.CommonLibrary.MvcLib.Helpers.WatchManager.QueryWatchHolder;
using Fenlalio.CommonLibrary.MvcBase.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Navigation.Constants;
using Fenlalio.CommonLibrary.MvcBase.Elements.SiteMap;
using AlneDex.Mvc.Community.Companies.Constants;
using AlneDex.Mvc.Community.Companies.ViewModels;
using AlneDex.Mvc.Community.Companies.ViewModels.Constants;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Services.Community.Contracts.Companies.Constants;
using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.Services.Community.Contracts.Companies.Types;
namespace AlneDex.Mvc.Community.Companies.Controllers.Generated{
	public abstract partial class CompanyTypeProfileManagementBulkActionControllerGenerated : CommunityManagementControllerBase<CompanyTypeProfileManagementBulkActionModel>
	{
					/// <summary>
					/// Method responsible for getting the hyperlink related to Delete functionality.
					/// </summary>
					/// <returns>A string containing a hyperlink.</returns>
					  
					protected virtual String GetDeleteHyperLink() 
					{
						// The path is relative and has no leading slash, so the caller decides how
						// it is rooted.
						StringBuilder linkBuilder = new StringBuilder();
						linkBuilder.Append("Companies/CompanyTypeProfileManagementBulkAction/Delete");
						// Perspective is always written and opens the query with '?', so every
						// later parameter only has to add '&'; its value is formatted without URL
						// escaping.
						linkBuilder.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
						// The flag starts false and is only ever set to false, so each separator
						// chosen below is '&'. For example, if only PageNumber is set, the result
						// has the shape
						// Companies/CompanyTypeProfileManagementBulkAction/Delete?Perspective=<perspective>&PageNumber=<page>.
						bool first = false;
						// Each criteria field is checked through SearchCriteria first, so an
						// absent criteria object drops all criteria parameters instead of failing
						// on the inner wrapper.
						if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.AllWords2Search.HasValue)
						{
							linkBuilder.Append(first ? '?' : '&');
							// Free-text values such as the search words, Reference and Name go
							// through Convert.ToString and Uri.EscapeDataString, so spaces, '&'
							// and '=' in user input cannot split the query. Values that are not
							// free text are formatted as they are.
							linkBuilder.AppendFormat("{0}={1}", "AllWords2Search", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.AllWords2Search)));
							first = false;
						}
						// Paging and display settings live on the model itself rather than in
						// SearchCriteria, so they need only their own HasValue check.
						if(Model.PageNumber.HasValue)
						{
							linkBuilder.Append(first ? '?' : '&');
							linkBuilder.AppendFormat("{0}={1}", "PageNumber", Model.PageNumber);
							first = false;
						}
						if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.StartIdx.HasValue)
						{
							linkBuilder.Append(first ? '?' : '&');
							linkBuilder.AppendFormat("{0}={1}", "StartIdx", Model.SearchCriteria.Value.StartIdx);
							first = false;
						}
						if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.EndIdx.HasValue)
						{
							linkBuilder.Append(first ? '?' : '&');
							linkBuilder.AppendFormat("{0}={1}", "EndIdx", Model.SearchCriteria.Value.EndIdx);
							first = false;
						}
						if(Model.CurrentPagingStyle.HasValue)
						{
							linkBuilder.Append(first ? '?' : '&');
							linkBuilder.AppendFormat("{0}={1}", "CurrentPagingStyle", Model.CurrentPagingStyle);
							first = false;
						}
						if(Model.DisplayAdvancedParams.HasValue)
						{
							linkBuilder.Append(first ? '?' : '&');
							linkBuilder.AppendFormat("{0}={1}", "DisplayAdvancedParams", Model.DisplayAdvancedParams);
							first = false;
						}
						if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.OrderParam.HasValue)
						{
							linkBuilder.Append(first ? '?' : '&');
							linkBuilder.AppendFormat("{0}={1}", "OrderParam", Model.SearchCriteria.Value.OrderParam);
							first = false;
						}
						if(Model.SearchExecuted.HasValue)
						{
							linkBuilder.Append(first ? '?' : '&');
							linkBuilder.AppendFormat("{0}={1}", "SearchExecuted", Model.SearchExecuted);
							first = false;
						}
						// Reference is free text typed by the user, so it is escaped like
						// AllWords2Search.
						if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Reference.HasValue)
						{
							linkBuilder.Append(first ? '?' : '&');
							linkBuilder.AppendFormat("{0}={1}", "Reference", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.Reference)));
							first = false;
						}
						if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Name.HasValue)
						{
							linkBuilder.Append(first ? '?' : '&');
							linkBuilder.AppendFormat("{0}={1}", "Name", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.Name)));
							first = false;
						}
						// State is written unescaped, using whatever text its wrapper formats to.
						if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.State.HasValue)
						{
							linkBuilder.Append(first ? '?' : '&');
							linkBuilder.AppendFormat("{0}={1}", "State", Model.SearchCriteria.Value.State);
							first = false;
						}
						// Parameters whose wrappers have no value are left out entirely, not sent
						// as empty keys.
						return linkBuilder.ToString();
					}
				/// <summary>
				/// Method responsible for getting related to HyperLink functionality.
				/// </summary>
				/// <returns>A string containing a hyperlink.</returns>
				  
				protected override String GetHyperLink() 
				{
					// Stays null when there is no model, or when InitAction is none of the three
					// bulk actions, so callers must handle a null link.
					String result = null;
				  
                  			if (Model != null)
                  			{
                                      			// Only the Delete builder is shown here. Activate
                                      			// and Deactivate are dispatched the same way, one
                                      			// builder per InitAction value.
                                      			if(Model.InitAction == CompanyTypeProfileManagementBulkActionInitActionEnum.Activate)
                            			{
                               
                  			result = GetActivateHyperLink();
                              
                  			}
                                           			
                  			else if(Model.InitAction == CompanyTypeProfileManagementBulkActionInitActionEnum.Deactivate)
                            			{
                               
                  			result = GetDeactivateHyperLink();
                              
                  			}
                                           			
                  			else if(Model.InitAction == CompanyTypeProfileManagementBulkActionInitActionEnum.Delete)
                            			{
                               
                  			result = GetDeleteHyperLink();
                              
                  			}
                            
                  			}
                  
					return result;
				}
		/// <summary>
		/// This method receives the specific pageId
		/// </summary>
		/// <returns>Specific page id</returns>
		protected override String GetPageId()
		{
			// The perspective chosen here must match the one GetPackageId uses, because each page
			// id is paired with a package id carrying the same digits after the "companies."
			// prefix.
			String pageId = null;
		  
                  			if (Model != null)
                  			{
                                      			// A perspective outside these four leaves pageId
                                      			// null even though a model exists.
                                      			if(Model.CurrentPerspective == CompanyTypeProfileManagementBulkActionPerspectiveEnum.Search)
                            			{
                               
                  			pageId = "12001899";
                              
                  			}
                                           			
                  			else if(Model.CurrentPerspective == CompanyTypeProfileManagementBulkActionPerspectiveEnum.Activate)
                            			{
                               
                  			pageId = "12001905";
                              
                  			}
                                           			
                  			else if(Model.CurrentPerspective == CompanyTypeProfileManagementBulkActionPerspectiveEnum.Deactivate)
                            			{
                               
                  			pageId = "12001914";
                              
                  			}
                                           			
                  			else if(Model.CurrentPerspective == CompanyTypeProfileManagementBulkActionPerspectiveEnum.Delete)
                            			{
                               
                  			pageId = "12001923";
                              
                  			}
                            
                  			}
                  			else
                  			{
                  			// Without a model, the Search page id is returned as the default, so a
                  			// page id is still available before the model is initialized.
                  			pageId = "12001899";
                  
                  			}
                  
			return pageId;
		}
		/// <summary>
		/// This method receives the specific packageId
		/// </summary>
		/// <returns>specific package id</returns>
		  
		protected override string GetPackageId()
		{
			// Unlike GetPageId, this has no default for a missing model, so the result is null
			// when Model is null.
			string packageId = null;
		  
                  			if (Model != null)
                  			{
                                      			if(Model.CurrentPerspective == CompanyTypeProfileManagementBulkActionPerspectiveEnum.Search)
                            			{
                               
                  			packageId = "companies.12001899";
                              
                  			}
                                           			
                  			else if(Model.CurrentPerspective == CompanyTypeProfileManagementBulkActionPerspectiveEnum.Activate)
                            			{
                               
                  			packageId = "companies.12001905";
                              
                  			}
                                           			
                  			else if(Model.CurrentPerspective == CompanyTypeProfileManagementBulkActionPerspectiveEnum.Deactivate)
                            			{
                               
                  			packageId = "companies.12001914";
                              
                  			}
                                           			
                  			else if(Model.CurrentPerspective == CompanyTypeProfileManagementBulkActionPerspectiveEnum.Delete)
                            			{
                               
                  			packageId = "companies.12001923";
                              
                  			}
                            
                  			}
                  
			// Returns null for a missing model or an unlisted perspective.
			return packageId;
		}
		/// <summary>
		/// ChangePagingStyle method.
		/// This method will respond to an action that was invoked by a HTTP request. The respective route: {controller}/{action}/{id}, where {controller} = "CompanyTypeProfileManagementBulkAction", {action} = "ChangePagingStyle" and {id} = UrlParameter.Optional.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		
		public ActionResult ChangePagingStyle(CompanyTypeProfileManagementBulkActionPerspectiveEnum? perspective, CompanyTypeProfileManagementBulkActionInitActionEnum? currentInitAction, String allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, CompanyTypeProfileSearchOrderParamDataContract? orderParam, bool? searchExecuted, String reference, String name, BaseStateDataContract? state)
		{
			// The arguments are kept in fields because ProcessChangePagingStyleBoundArguments
			// takes no parameters. It is either called directly or handed to InitializeModel as a
			// callback, and both routes read these fields.
			_currentPerspective = perspective;
			_changePagingStyleAllWords2Search = allWords2Search;
			_changePagingStylePageNumber = pageNumber;
			_changePagingStyleStartIdx = startIdx;
			_changePagingStyleEndIdx = endIdx;
			_changePagingStyleCurrentPagingStyle = currentPagingStyle;
			_changePagingStyleDisplayAdvancedParams = displayAdvancedParams;
			_changePagingStyleOrderParam = orderParam;
			_changePagingStyleSearchExecuted = searchExecuted;
			_changePagingStyleReference = reference;
			_changePagingStyleName = name;
			_changePagingStyleState = state;
		
			// With model storage enabled, the model is expected to exist already, so the arguments
			// are written straight into it and the current context URL is refreshed to reflect the
			// new state.
			if (ModelStorageEnabled)
			{
				ProcessChangePagingStyleBoundArguments();
				UpdateCurrentContextUrl();
			}
		
			// Without storage, a model is built only when none exists yet. The bound-argument
			// callback is passed to InitializeModel so the request values reach the newly built
			// model.
			if (!ModelStorageEnabled && Model == null)
			{
				if (!_currentPerspective.HasValue)
				{
					_currentPerspective = perspective;
				}
				// The init action is stored before InitializeModel so that model creation can see
				// which bulk action the screen was opened for.
				_currentInitAction = currentInitAction;
				
                  				// After initialization, the page name is set from the screen label
                  				// for ScreenCode, using "CompanyTypeProfile Bulk Action" as the
                  				// key text.
                  				InitializeModel(false, ProcessChangePagingStyleBoundArguments);Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "CompanyTypeProfile Bulk Action"));
			}
		
			// EmptyResult is what an Ajax request receives when the credit check or the
			// before-action meta action fails, because only non-Ajax requests re-render the view.
			ActionResult ret = new EmptyResult();
		
			// The credit key joins the controller and action names, and the same pair is used when
			// the view action is credited after success.
			if (HasCreditsToPerformAction("CompanyTypeProfileManagementBulkAction.ChangePagingStyle"))
			{
				if (ExecuteBeforeActionMetaAction("ChangePagingStyle"))
				{
					// The work happens in ChangePagingStyleInternal, which is bracketed by the
					// before and after meta actions for the same action name. The after action
					// runs whatever the internal result is.
					ret = ChangePagingStyleInternal();
					ExecuteAfterActionMetaAction("ChangePagingStyle");
					// Credits are charged only when the action reports success, so a failed action
					// costs nothing.
					if(IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CompanyTypeProfileManagementBulkAction.ChangePagingStyle", "CompanyTypeProfileManagementBulkAction", "Community");
					}
				}
				else
				{
					// A failed before-action check skips the internal action and the after action
					// altogether and only records a message.
					AddExecuteBeforeActionFailedMessage("ChangePagingStyle");
					if(!Request.IsAjaxRequest())
					{
						InitializeElements();
						ret = View(ViewName, Model);
					}
				}
			}
			else
			{
				// With insufficient credits neither meta action nor the internal action runs. A
				// full request gets the current view back, with its elements initialized, so the
				// message can be shown.
				AddCreditsInsufficientMessage();
				if(!Request.IsAjaxRequest())
				{
					InitializeElements();
					ret = View(ViewName, Model);
				}
			}
	
			return ret;
		}
		
		/// <summary>
		/// This methods processes the search action parameters
		/// </summary>
		protected virtual void ProcessChangePagingStyleBoundArguments()
		{
			// Every assignment goes through Model.SearchCriteria.Value or another wrapper, so
			// Model and those wrappers must already exist. Null request arguments are copied in as
			// null and clear earlier values, rather than keeping them.
			Model.SearchCriteria.Value.AllWords2Search.Value = _changePagingStyleAllWords2Search;
			Model.PageNumber.Value = _changePagingStylePageNumber;
			Model.SearchCriteria.Value.StartIdx.Value = _changePagingStyleStartIdx;
			Model.SearchCriteria.Value.EndIdx.Value = _changePagingStyleEndIdx;
			Model.CurrentPagingStyle.Value = _changePagingStyleCurrentPagingStyle;
			Model.DisplayAdvancedParams.Value = _changePagingStyleDisplayAdvancedParams;
			Model.SearchCriteria.Value.OrderParam.Value = _changePagingStyleOrderParam;
			Model.SearchExecuted.Value = _changePagingStyleSearchExecuted;
			Model.SearchCriteria.Value.Reference.Value = _changePagingStyleReference;
			Model.SearchCriteria.Value.Name.Value = _changePagingStyleName;
			Model.SearchCriteria.Value.State.Value = _changePagingStyleState;
		}
		
		/// <summary>
		/// ResultListGoToPage method.
		/// This method will respond to an action that was invoked by a HTTP request. The respective route: {controller}/{action}/{id}, where {controller} = "CompanyTypeProfileManagementBulkAction", {action} = "ResultListGoToPage" and {id} = UrlParameter.Optional.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		
		public ActionResult ResultListGoToPage(CompanyTypeProfileManagementBulkActionPerspectiveEnum? perspective, CompanyTypeProfileManagementBulkActionInitActionEnum? currentInitAction, String allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, CompanyTypeProfileSearchOrderParamDataContract? orderParam, bool? searchExecuted, String reference, String name, BaseStateDataContract? state)
		{
			// Same argument-capture pattern as ChangePagingStyle, with its own set of fields, so
			// the two actions do not overwrite each other's pending values.
			_currentPerspective = perspective;
			_resultListGoToPageAllWords2Search = allWords2Search;
			_resultListGoToPagePageNumber = pageNumber;
			_resultListGoToPageStartIdx = startIdx;
			_resultListGoToPageEndIdx = endIdx;
			_resultListGoToPageCurrentPagingStyle = currentPagingStyle;
			_resultListGoToPageDisplayAdvancedParams = displayAdvancedParams;
			_resultListGoToPageOrderParam = orderParam;
			_resultListGoToPageSearchExecuted = searchExecuted;
			_resultListGoToPageReference = reference;
			_resultListGoToPageName = name;
			_resultListGoToPageState = state;
		
			if (ModelStorageEnabled)
			{
				ProcessResultListGoToPageBoundArguments();
				UpdateCurrentContextUrl();
			}
		
			// This branch differs from ChangePagingStyle only in setting
			// AvoidCallingInitTransaction before the model is built.
			if (!ModelStorageEnabled && Model == null)
			{
				if (!_currentPerspective.HasValue)
				{
					_currentPerspective = perspective;
				}
				_currentInitAction = currentInitAction;
				// Set before InitializeModel so the flag is already in place while the model is
				// created for this page change.
				AvoidCallingInitTransaction = true;
                  				// ProcessResultListGoToPageBoundArguments is the callback that
                  				// carries the go-to-page fields into the new model. The page name
                  				// is then set from the same screen label as in ChangePagingStyle.
                  				InitializeModel(false, ProcessResultListGoToPageBoundArguments);Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "CompanyTypeProfile Bulk Action"));
			}
		
			ActionResult ret = new EmptyResult();
		
			// The success, failure and credit handling below mirrors ChangePagingStyle, keyed on
			// the ResultListGoToPage action name.
			if (HasCreditsToPerformAction("CompanyTypeProfileManagementBulkAction.ResultListGoToPage"))
			{
				if (ExecuteBeforeActionMetaAction("ResultListGoToPage"))
				{
					ret = ResultListGoToPageInternal();
					ExecuteAfterActionMetaAction("ResultListGoToPage");
					if(IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CompanyTypeProfileManagementBulkAction.ResultListGoToPage", "CompanyTypeProfileManagementBulkAction", "Community");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("ResultListGoToPage");
					if(!Request.IsAjaxRequest())
					{
						InitializeElements();
						ret = View(ViewName, Model);
					}
				}
			}
			else
			{
				// Ajax callers get only the recorded message with an empty result, while full
				// requests get the current view re-rendered.
				AddCreditsInsufficientMessage();
				if(!Request.IsAjaxRequest())
				{
					InitializeElements();
					ret = View(ViewName, Model);
				}
			}
	
			return ret;
		}
	}
}
