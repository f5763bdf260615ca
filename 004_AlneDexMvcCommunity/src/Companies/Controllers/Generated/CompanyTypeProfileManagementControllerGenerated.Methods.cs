/*
 * Serves a paged, searchable list screen for company type profiles. It rebuilds the list's Index
 * URL from the current model and maps the model's perspective to the page and package identifiers.
 * It also exposes two actions, one that changes the paging style and one that jumps to a result
 * page. Both actions follow the same order: copy the request arguments into per-action fields,
 * push them into the model, then check credits, run the before-action meta-action, the internal
 * implementation and the after-action meta-action, and record a credit view only on success. The
 * arguments reach the model either directly, when model storage is on, or through a callback
 * handed to InitializeModel, when there is no model yet. The per-action fields are the only link
 * between an action and its Process...BoundArguments method, so they must be assigned before that
 * method runs.
 */
#region Imports

using System;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.Resources;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.MetaExpressions;
using Fenlalio.CommonLibrary.MvcLib.Navigation;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.Translator.Services.Contracts;

using System.Web;
using AlneDex.Mvc.Community.Companies.Controllers.Generated;
using AlneDex.CommonBusiness.Services.Contracts.Countries;
using AlneDex.CommonBusiness.Services.Contracts.Common;
using AlneDex.CommonBusiness.Mvc.Models.Common;
using AlneDex.CommonBusiness.Mvc.Models.Countries;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Services.Community.Contracts.Companies;

#endregion

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    /// <summary>
    /// Company Type Profile Management MVC controller class
    /// </summary>
    public abstract partial class CompanyTypeProfileManagementControllerGenerated
        : CommunityManagementControllerBase<CompanyTypeProfileManagementModel>
    {
        #region Methods

            #region Public

            #endregion

            #region Protected/Internal

              #region Initialize Methods

              /// <summary>
              /// Builds a relative Index URL that restores the list state. The perspective always
              /// comes right after '?', and each search, paging and display value is then appended
              /// as "&amp;name=value" only when it is present. Model must not be null; GetHyperLink
              /// checks this before calling. For example, with only PageNumber set to 3, the result
              /// is "Companies/CompanyTypeProfileManagement/Index?Perspective=" followed by the
              /// perspective, then "&amp;PageNumber=3".
              /// </summary>
              protected virtual string GetIndexHyperLink()
              {
                StringBuilder sb = new StringBuilder();
                
                sb.Append("Companies/CompanyTypeProfileManagement/Index");

                    // The perspective is written unconditionally, so the query string always has
                    // at least one parameter and everything after it needs '&' as its separator.
                    sb.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
                // Starts false because '?' has already been written, so every block below appends
                // '&'; resetting it to false inside each block keeps that so.
                bool first = false;
                                    // The SearchCriteria wrapper is tested before any of its
                                    // members, so a missing criteria object skips every criteria
                                    // parameter instead of reaching into it.
                                    if( Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.AllWords2Search.HasValue )
                    {
                        sb.Append(first ? '?' : '&');
                        // Only the free-text values (AllWords2Search, Reference and Name) are
                        // converted to strings and percent-escaped with Uri.EscapeDataString; the
                        // numeric, boolean and enum values below are written unescaped.
                        sb.AppendFormat("{0}={1}", "AllWords2Search", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.AllWords2Search)));
                        first = false;
                    }
                                    if( Model.PageNumber.HasValue )
                    {
                        sb.Append(first ? '?' : '&');
                        // The PageNumber wrapper object itself is formatted, not its Value, so the
                        // text comes from that type's own string conversion; the same holds for
                        // the other non-criteria values below.
                        sb.AppendFormat("{0}={1}", "PageNumber", Model.PageNumber);
                        first = false;
                    }
                                    if( Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.StartIdx.HasValue )
                    {
                        sb.Append(first ? '?' : '&');
                        sb.AppendFormat("{0}={1}", "StartIdx", Model.SearchCriteria.Value.StartIdx);
                        first = false;
                    }
                                    if( Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.EndIdx.HasValue )
                    {
                        sb.Append(first ? '?' : '&');
                        sb.AppendFormat("{0}={1}", "EndIdx", Model.SearchCriteria.Value.EndIdx);
                        first = false;
                    }
                                    if( Model.CurrentPagingStyle.HasValue )
                    {
                        sb.Append(first ? '?' : '&');
                        sb.AppendFormat("{0}={1}", "CurrentPagingStyle", Model.CurrentPagingStyle);
                        first = false;
                    }
                                    if( Model.DisplayAdvancedParams.HasValue )
                    {
                        sb.Append(first ? '?' : '&');
                        sb.AppendFormat("{0}={1}", "DisplayAdvancedParams", Model.DisplayAdvancedParams);
                        first = false;
                    }
                                    if( Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.OrderParam.HasValue )
                    {
                        sb.Append(first ? '?' : '&');
                        sb.AppendFormat("{0}={1}", "OrderParam", Model.SearchCriteria.Value.OrderParam);
                        first = false;
                    }
                                    if( Model.SearchExecuted.HasValue )
                    {
                        sb.Append(first ? '?' : '&');
                        sb.AppendFormat("{0}={1}", "SearchExecuted", Model.SearchExecuted);
                        first = false;
                    }
                                    if( Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Reference.HasValue )
                    {
                        sb.Append(first ? '?' : '&');
                        sb.AppendFormat("{0}={1}", "Reference", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.Reference)));
                        first = false;
                    }
                                    if( Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Name.HasValue )
                    {
                        sb.Append(first ? '?' : '&');
                        sb.AppendFormat("{0}={1}", "Name", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.Name)));
                        first = false;
                    }
                                    if( Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.State.HasValue )
                    {
                        sb.Append(first ? '?' : '&');
                        // State is written last; the order of these blocks fixes the order of the
                        // parameters in the URL.
                        sb.AppendFormat("{0}={1}", "State", Model.SearchCriteria.Value.State);
                        first = false;
                    }
    
                return sb.ToString();
              }

              /// <summary>
              /// Returns the Index URL only when a model exists and was initialized by the Index
              /// action. For any other init action, or with no model, the result is null.
              /// </summary>
              protected override string GetHyperLink()
              {
                  string auxHyperLink = null;

                  if( Model != null && Model.InitAction == CompanyTypeProfileManagementInitActionEnum.Index )
                  {
                    auxHyperLink = GetIndexHyperLink();
                  }

                  return auxHyperLink;
              }

              #endregion

              #region  Controller Members

              /// <summary>
              /// Determines if this controller is handling an MVC721 Management
              /// </summary>
              protected override bool IsMvcManagement()
              {
                  // Unconditional: every instance of this controller answers true, whatever the
                  // model or perspective.
                  return true;
              }

              #endregion

              #region  Credits Members

              #endregion

            #endregion

            #region " External Actions "

              #region " ChangePagingStyle (from controller) - Implementation (Automatic and Custom Members) "
  
              /// <summary>
              /// Get the current Page Id to be used on Actions' credit validations
              /// </summary>
              protected override string GetPageId()
              {
                  // Each of the five known perspectives maps to its own fixed page id. With no
                  // model, the Default perspective's id is returned. With a model whose
                  // perspective matches none of the five cases, the result stays null.
                  string auxPageId = null;
  
                  if( Model != null )
                  {
                      if( Model.CurrentPerspective == CompanyTypeProfileManagementPerspectiveEnum.Default )
                      {
                          auxPageId = "12002065";
                      }
                      else if( Model.CurrentPerspective == CompanyTypeProfileManagementPerspectiveEnum.LastModified )
                      {
                          auxPageId = "12002074";
                      }
                      else if( Model.CurrentPerspective == CompanyTypeProfileManagementPerspectiveEnum.All )
                      {
                          auxPageId = "12002083";
                      }
                      else if( Model.CurrentPerspective == CompanyTypeProfileManagementPerspectiveEnum.Active )
                      {
                          auxPageId = "12002092";
                      }
                      else if( Model.CurrentPerspective == CompanyTypeProfileManagementPerspectiveEnum.Inactive )
                      {
                          auxPageId = "12002108";
                      }
                  }
                  else
                  {
                      // Same id as the Default branch, so a request that has no model yet is
                      // treated as the Default page.
                      auxPageId = "12002065";
                  }
                  return auxPageId;
              }
  
              /// <summary>
              /// Get the current Package Id to be used on Actions' credit validations
              /// </summary>
              protected override string GetPackageId()
              {
                  // Uses the same five perspective cases as GetPageId, each id prefixed with
                  // "companies.". Unlike GetPageId there is no fallback: with no model, or with an
                  // unmatched perspective, the result is null.
                  string auxPackageId = null;
  
                  if( Model != null )
                  {
                      if( Model.CurrentPerspective == CompanyTypeProfileManagementPerspectiveEnum.Default )
                      {
                          auxPackageId = "companies.12002065";
                      }
                      else if( Model.CurrentPerspective == CompanyTypeProfileManagementPerspectiveEnum.LastModified )
                      {
                          auxPackageId = "companies.12002074";
                      }
                      else if( Model.CurrentPerspective == CompanyTypeProfileManagementPerspectiveEnum.All )
                      {
                          auxPackageId = "companies.12002083";
                      }
                      else if( Model.CurrentPerspective == CompanyTypeProfileManagementPerspectiveEnum.Active )
                      {
                          auxPackageId = "companies.12002092";
                      }
                      else if( Model.CurrentPerspective == CompanyTypeProfileManagementPerspectiveEnum.Inactive )
                      {
                          auxPackageId = "companies.12002108";
                      }
                  }
                  return auxPackageId;
              }



              /// <summary>
              /// Takes the whole list state as optional arguments, so both query-string links and
              /// form posts can drive it. When storage is off and a model already exists, the
              /// arguments are kept in fields but this method does not apply them. The result is
              /// EmptyResult unless the internal action supplies one. Ajax requests that fail the
              /// credit or before-action check also get EmptyResult, while non-Ajax ones get
              /// ViewName re-rendered with the current model.
              /// </summary>
              [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
              public ActionResult ChangePagingStyle( CompanyTypeProfileManagementPerspectiveEnum? perspective, string allWords2Search, 
int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, CompanyTypeProfileSearchOrderParamDataContract? orderParam, 
bool? searchExecuted, string reference, string name, BaseStateDataContract? state  )
              {
                  // These assignments must come first: ProcessChangePagingStyleBoundArguments
                  // reads only these fields, both when called directly below and when
                  // InitializeModel invokes it as a callback.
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
                  // With model storage on, the arguments overwrite the stored model's values at
                  // once, and UpdateCurrentContextUrl is called only after the model holds them.
                  if(  ModelStorageEnabled )
                  {
                     ProcessChangePagingStyleBoundArguments();
                     UpdateCurrentContextUrl();
                  }
                  
                  // Without storage the model is built here on first use. Passing
                  // ProcessChangePagingStyleBoundArguments lets InitializeModel apply the
                  // arguments as part of initialization.
                  if( !ModelStorageEnabled && this.Model == null )
                  {
                     if( !_currentPerspective.HasValue ){ _currentPerspective = perspective; };

                     InitializeModel(false, ProcessChangePagingStyleBoundArguments, null, null);
                     // Runs after InitializeModel because Model exists only once that call
                     // returns.
                     Model.CurrentPageName = new StringValueWrapper( GetScreenLabelSentenceValue( ScreenCode, "Company Type Profile Management" ) );
                  }

                  // Stays the result for Ajax requests on both failure paths below.
                  ActionResult auxResult = new EmptyResult();

                  // The credit key is controller name plus action name; without enough credits,
                  // neither meta-action nor the internal action runs.
                  if( HasCreditsToPerformAction( "CompanyTypeProfileManagement.ChangePagingStyle" ) == true )
                  {
                      if( ExecuteBeforeActionMetaAction("ChangePagingStyle") == true )
                      {
                          auxResult = ChangePagingStyleInternal();

                          // Runs whether or not the internal action succeeded; only the credit
                          // view below depends on IsActionSuccesful.
                          ExecuteAfterActionMetaAction("ChangePagingStyle");
                          
                          if( IsActionSuccesful() == true )
                          {
	                          // The recorded key is prefixed with ScreenCode, unlike the key
	                          // checked by HasCreditsToPerformAction.
	                          CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".CompanyTypeProfileManagement.ChangePagingStyle" , "CompanyTypeProfileManagement" , "Community");
                          }
                      }
                      else
                      {
                          // The failure message is added for Ajax and non-Ajax requests alike;
                          // only non-Ajax requests then get a view.
                          AddExecuteBeforeActionFailedMessage("ChangePagingStyle");

                          if( Request.IsAjaxRequest() == false )
                          {
                              // InitializeElements is called before the view is built from
                              // this.Model, on both failure paths.
                              InitializeElements();
                              auxResult = View(ViewName, this.Model);
                          }
                      }
                  }
                  else
                  {
                      // Reached when credits are lacking; the before-action meta-action is never
                      // executed on this path.
                      AddCreditsInsufficientMessage();

                      if( Request.IsAjaxRequest() == false )
                      {
                          InitializeElements();
                          auxResult = View(ViewName, this.Model);
                      }
                  }

                  return auxResult;
              }

              /// <summary>
              /// Parameterless overload: forwards to the full action with the Default perspective
              /// and every other argument null, so all the bound fields end up null.
              /// </summary>
              public ActionResult ChangePagingStyle()
              {
                  return ChangePagingStyle(CompanyTypeProfileManagementPerspectiveEnum.Default, null, null, 
null, null, null, null, null, 
null, null, null, null  );
              }
              
              /// <summary>
              /// Copies the stored arguments into the model's wrappers, overwriting each Value,
              /// with null wherever an argument was omitted. Requires Model and its SearchCriteria
              /// to exist. The perspective is not written here; it is carried by
              /// _currentPerspective.
              /// </summary>
              protected virtual void ProcessChangePagingStyleBoundArguments()
              {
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

              #endregion

              #region " ResultListGoToPage (from controller) - Implementation (Automatic and Custom Members) "

              /// <summary>
              /// Same flow as ChangePagingStyle, with its own fields, credit key and meta-action
              /// name. The only other difference is that AvoidCallingInitTransaction is raised
              /// before the model is initialized.
              /// </summary>
              [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
              public ActionResult ResultListGoToPage( CompanyTypeProfileManagementPerspectiveEnum? perspective, string allWords2Search, 
int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, CompanyTypeProfileSearchOrderParamDataContract? orderParam, 
bool? searchExecuted, string reference, string name, BaseStateDataContract? state  )
              {
                  // As in ChangePagingStyle, the fields must be set before
                  // ProcessResultListGoToPageBoundArguments can run, directly or as the
                  // InitializeModel callback.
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
                  // With storage on, the stored model takes the new page and search values before
                  // UpdateCurrentContextUrl is called.
                  if(  ModelStorageEnabled )
                  {
                     ProcessResultListGoToPageBoundArguments();
                     UpdateCurrentContextUrl();
                  }
                  
                  if( !ModelStorageEnabled && this.Model == null )
                  {
                     if( !_currentPerspective.HasValue ){ _currentPerspective = perspective; };
                    // Set only on this path, just before InitializeModel; ChangePagingStyle never
                    // sets it, and the storage-enabled path above leaves it as it was.
                    AvoidCallingInitTransaction = true;

                     // The callback applies the page arguments while the model is being
                     // initialized.
                     InitializeModel(false, ProcessResultListGoToPageBoundArguments, null, null);
                     Model.CurrentPageName = new StringValueWrapper( GetScreenLabelSentenceValue( ScreenCode, "Company Type Profile Management" ) );
                  }

                  // Stays the result for Ajax requests when the credit or before-action check
                  // fails.
                  ActionResult auxResult = new EmptyResult();

                  // Without credits for this key, ResultListGoToPageInternal is never reached.
                  if( HasCreditsToPerformAction( "CompanyTypeProfileManagement.ResultListGoToPage" ) == true )
                  {
                      if( ExecuteBeforeActionMetaAction("ResultListGoToPage") == true )
                      {
                          auxResult = ResultListGoToPageInternal();

                          ExecuteAfterActionMetaAction("ResultListGoToPage");
                          
                          if( IsActionSuccesful() == true )
                          {
	                          // Recorded only after the after-action meta-action has run and the
	                          // action reported success.
	                          CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".CompanyTypeProfileManagement.ResultListGoToPage" , "CompanyTypeProfileManagement" , "Community");
                          }
                      }
                      else
                      {
                          // Non-Ajax requests then re-render the current model; Ajax requests get
                          // only the empty result.
                          AddExecuteBeforeActionFailedMessage("ResultListGoToPage");

                          if( Request.IsAjaxRequest() == false )
                          {
                              InitializeElements();
                              auxResult = View(ViewName, this.Model);
                          }
                      }
                  }
                  else
                  {
                      // Reached when credits are lacking; the before-action meta-action is never
                      // executed on this path.
                      AddCreditsInsufficientMessage();

                      if( Request.IsAjaxRequest() == false )
                      {
                          InitializeElements();
                          auxResult = View(ViewName, this.Model);
                      }
                  }

                  return auxResult;
              }

              public ActionResult ResultListGoToPage()
              {
                  // Jumps with the Default perspective and every other argument null, so the
                  // model's page and search values are cleared to null when they are applied.
                  return ResultListGoToPage(CompanyTypeProfileManagementPerspectiveEnum.Default, null, null, 
null, null, null, null, null, 
null, null, null, null  );
              }

              #endregion

              
            #endregion

        #endregion
    }
}
