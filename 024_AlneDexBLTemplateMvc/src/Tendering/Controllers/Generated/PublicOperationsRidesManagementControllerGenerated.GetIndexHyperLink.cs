/*
 * Builds the query-string link back to this screen's Index action from the page model, maps the
 * current perspective to page and package identifiers, and runs the ChangePagingStyle action.
 * GetHyperLink uses GetIndexHyperLink only when the model was set up by the Init action, and
 * GetIndexHyperLink adds one name=value pair for each model or search-criteria value that is
 * present. ChangePagingStyle first stores its arguments in controller fields. It then either runs
 * the bound-arguments hook against the stored model or builds a new model with that hook. Next it
 * checks credits and the pre-action rules, calls ChangePagingStyleInternal, runs the post-action
 * rules, and records credit use only when the action succeeded.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Resources;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Procurement;
using AlneDex.Mvc.Shared.Models;
using AlneDex.Services.Community.Contracts.Rides;
using System;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Entities;
using Fenlalio.CommonLibrary.EntitiesBase.Enums;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// The PublicOperationsRidesManagementControllerGenerated controller class.
    /// </summary>
    public abstract partial class PublicOperationsRidesManagementControllerGenerated : BusinessLineManagementControllerBase<PublicOperationsRidesManagementModel>
    {
      #region Methods
      #region Initialize Model Methods
        /// <summary>
        /// The GetIndexHyperLink method.
        /// </summary>
        protected virtual string GetIndexHyperLink()
        {
          // The path is relative, with no leading slash, so whoever uses the returned link decides
          // what it is resolved against.
          var urlBuilder = new System.Text.StringBuilder();
          urlBuilder.Append("Tendering/PublicOperationsRidesManagement/Index");

          // The format string puts its third argument first, so this writes "?Perspective="
          // followed by the perspective's string form. For the Default perspective that gives
          // "Tendering/PublicOperationsRidesManagement/Index?Perspective=Default".
          urlBuilder.AppendFormat("{2}{0}={1}", "Perspective", Model.CurrentPerspective, "?");
          
          // The perspective pair has already opened the query, so hadParam starts true and every
          // later pair is joined with '&'. The '?' arm of the ternaries below is never taken in
          // this method.
          bool hadParam = true;

          // Every criterion test checks SearchCriteria.HasValue before reading Value, so no
          // criterion is read when the criteria object is absent. Free-text values are
          // URL-encoded; for example, the words "bus night" become "bus+night".
          if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.AllWords2Search.HasValue)
          {
            urlBuilder.Append(hadParam ? '&' : '?');
            urlBuilder.AppendFormat("{0}={1}", "AllWords2Search", HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.AllWords2Search)));
            hadParam = true;
          }
          // The wrapper itself is passed to the format rather than its Value, so the text written
          // depends on the wrapper's string conversion. Numbers are not URL-encoded.
          if (Model.PageNumber.HasValue)
          {
            urlBuilder.Append(hadParam ? '&' : '?');
            urlBuilder.AppendFormat("{0}={1}", "PageNumber", Model.PageNumber);
            hadParam = true;
          }
          // StartIdx and EndIdx come from the search criteria, not from the model's StartIndex and
          // EndIndex fields that FillModel and the quick search set.
          if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.StartIdx.HasValue)
          {
            urlBuilder.Append(hadParam ? '&' : '?');
            urlBuilder.AppendFormat("{0}={1}", "StartIdx", Model.SearchCriteria.Value.StartIdx);
            hadParam = true;
          }
          if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.EndIdx.HasValue)
          {
            urlBuilder.Append(hadParam ? '&' : '?');
            urlBuilder.AppendFormat("{0}={1}", "EndIdx", Model.SearchCriteria.Value.EndIdx);
            hadParam = true;
          }
          if (Model.CurrentPagingStyle.HasValue)
          {
            urlBuilder.Append(hadParam ? '&' : '?');
            urlBuilder.AppendFormat("{0}={1}", "CurrentPagingStyle", Model.CurrentPagingStyle);
            hadParam = true;
          }
          // HasValue tests for presence, so a false flag is still written to the link and not
          // dropped.
          if (Model.DisplayAdvancedParams.HasValue)
          {
            urlBuilder.Append(hadParam ? '&' : '?');
            urlBuilder.AppendFormat("{0}={1}", "DisplayAdvancedParams", Model.DisplayAdvancedParams);
            hadParam = true;
          }
          // The order parameter is written in its string form without encoding.
          if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.OrderParam.HasValue)
          {
            urlBuilder.Append(hadParam ? '&' : '?');
            urlBuilder.AppendFormat("{0}={1}", "OrderParam", Model.SearchCriteria.Value.OrderParam);
            hadParam = true;
          }
          if (Model.SearchExecuted.HasValue)
          {
            urlBuilder.Append(hadParam ? '&' : '?');
            urlBuilder.AppendFormat("{0}={1}", "SearchExecuted", Model.SearchExecuted);
            hadParam = true;
          }
          // Name-like criteria go through Convert.ToString and then UrlEncode, so characters such
          // as '&' or '=' in user text cannot split the query into extra pairs.
          if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.PublicOperationName.HasValue)
          {
            urlBuilder.Append(hadParam ? '&' : '?');
            urlBuilder.AppendFormat("{0}={1}", "PublicOperationName", HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.PublicOperationName)));
            hadParam = true;
          }
          if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.POCompanyCode.HasValue)
          {
            urlBuilder.Append(hadParam ? '&' : '?');
            urlBuilder.AppendFormat("{0}={1}", "POCompanyCode", HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.POCompanyCode)));
            hadParam = true;
          }
          // The company code display text is a model field, not a criterion, so only its own
          // HasValue guards it. The code and its text are written as separate pairs.
          if (Model.POCompanyCodeText.HasValue)
          {
            urlBuilder.Append(hadParam ? '&' : '?');
            urlBuilder.AppendFormat("{0}={1}", "POCompanyCodeText", HttpUtility.UrlEncode(Convert.ToString(Model.POCompanyCodeText)));
            hadParam = true;
          }
          if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Name.HasValue)
          {
            urlBuilder.Append(hadParam ? '&' : '?');
            urlBuilder.AppendFormat("{0}={1}", "Name", HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.Name)));
            hadParam = true;
          }
          if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Description.HasValue)
          {
            urlBuilder.Append(hadParam ? '&' : '?');
            urlBuilder.AppendFormat("{0}={1}", "Description", HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.Description)));
            hadParam = true;
          }
          // Dates are formatted without an explicit culture and are not encoded, so their text is
          // whatever the current culture produces, which can include spaces, slashes or colons.
          if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.PublishDateFrom.HasValue)
          {
            urlBuilder.Append(hadParam ? '&' : '?');
            urlBuilder.AppendFormat("{0}={1}", "PublishDateFrom", Model.SearchCriteria.Value.PublishDateFrom);
            hadParam = true;
          }
          if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.PublishDateTo.HasValue)
          {
            urlBuilder.Append(hadParam ? '&' : '?');
            urlBuilder.AppendFormat("{0}={1}", "PublishDateTo", Model.SearchCriteria.Value.PublishDateTo);
            hadParam = true;
          }
          if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.RideCompanyCode.HasValue)
          {
            urlBuilder.Append(hadParam ? '&' : '?');
            urlBuilder.AppendFormat("{0}={1}", "RideCompanyCode", HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.RideCompanyCode)));
            hadParam = true;
          }
          // Same pattern as the PO company code: the ride company code and its display text travel
          // as two independent pairs.
          if (Model.RideCompanyCodeText.HasValue)
          {
            urlBuilder.Append(hadParam ? '&' : '?');
            urlBuilder.AppendFormat("{0}={1}", "RideCompanyCodeText", HttpUtility.UrlEncode(Convert.ToString(Model.RideCompanyCodeText)));
            hadParam = true;
          }
          // Unlike the two company codes, the category code has no matching display-text pair in
          // the link.
          if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.CategoryCode.HasValue)
          {
            urlBuilder.Append(hadParam ? '&' : '?');
            urlBuilder.AppendFormat("{0}={1}", "CategoryCode", HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.CategoryCode)));
            hadParam = true;
          }
      
          // The link always holds at least the perspective pair, even when no other value is
          // present.
          return urlBuilder.ToString();
        }
        
        /// <summary>
        /// The GetHyperLink method.
        /// </summary>
        protected override string GetHyperLink()
        {
          // Null is the result whenever the model is missing or was not set up by the Init action.
          string hyperLink = null;
          
          // The Model null check comes first, so InitAction is never read on a null model.
          if (Model != null && Model.InitAction == PublicOperationsRidesManagementInitActionEnum.Init)
          {
            hyperLink = GetIndexHyperLink();
          }

          return hyperLink;
        }
        
        /// <summary>
        /// Always true for this controller, whatever the model or perspective.
        /// </summary>
        protected override bool IsMvcManagement()
        {
          return true;
        }

        /// <summary>
        /// Each of the three known perspectives maps to its own page id.
        /// </summary>
        protected override string GetPageId()
        {
          // A model whose perspective matches none of the three branches returns null.
          string result = null;

          if (Model != null)
          {
            if(Model.CurrentPerspective == PublicOperationsRidesManagementPerspectiveEnum.Default)
            {
              result = "10006890";
            }
            else if(Model.CurrentPerspective == PublicOperationsRidesManagementPerspectiveEnum.LastModifiedPublicOperationRides)
            {
              result = "10006906";
            }
            else if(Model.CurrentPerspective == PublicOperationsRidesManagementPerspectiveEnum.AllPublicOperationRides)
            {
              result = "10006915";
            }
          }
          else
          {
           // With no model yet, the Default perspective's page id is used as the fallback.
           result = "10006890"; 
          }

          return result;
        }

        /// <summary>
        /// Package ids are the page ids prefixed with "tendering.", but there is no fallback here:
        /// a null model returns null rather than the Default package.
        /// </summary>
        protected override string GetPackageId()
        { 
          string result = null;

          if (Model != null)
          {
            if(Model.CurrentPerspective == PublicOperationsRidesManagementPerspectiveEnum.Default)
            {
              result = "tendering.10006890";
            }
            else if(Model.CurrentPerspective == PublicOperationsRidesManagementPerspectiveEnum.LastModifiedPublicOperationRides)
            {
              result = "tendering.10006906";
            }
            else if(Model.CurrentPerspective == PublicOperationsRidesManagementPerspectiveEnum.AllPublicOperationRides)
            {
              result = "tendering.10006915";
            }
          }

          return result;
        }
        
                /// <summary>
                /// The ChangePagingStyle method.
                /// </summary>
                /// <param name="perspective" type="PublicOperationsRidesManagementPerspectiveEnum?">
                /// <para>
                /// The perspective parameter.
                /// </para>
                /// </param>
                /// <param name="allWords2Search" type="string">
                /// <para>
                /// The allWords2Search parameter.
                /// </para>
                /// </param>
                /// <param name="pageNumber" type="int?">
                /// <para>
                /// The pageNumber parameter.
                /// </para>
                /// </param>
                /// <param name="startIdx" type="long?">
                /// <para>
                /// The startIdx parameter.
                /// </para>
                /// </param>
                /// <param name="endIdx" type="long?">
                /// <para>
                /// The endIdx parameter.
                /// </para>
                /// </param>
                /// <param name="currentPagingStyle" type="int?">
                /// <para>
                /// The currentPagingStyle parameter.
                /// </para>
                /// </param>
                /// <param name="displayAdvancedParams" type="bool?">
                /// <para>
                /// The displayAdvancedParams parameter.
                /// </para>
                /// </param>
                /// <param name="orderParam" type="PublicOperationRidesSearchOrderParamDataContract?">
                /// <para>
                /// The orderParam parameter.
                /// </para>
                /// </param>
                /// <param name="searchExecuted" type="bool?">
                /// <para>
                /// The searchExecuted parameter.
                /// </para>
                /// </param>
                /// <param name="publicOperationName" type="string">
                /// <para>
                /// The publicOperationName parameter.
                /// </para>
                /// </param>
                /// <param name="pOCompanyCode" type="string">
                /// <para>
                /// The pOCompanyCode parameter.
                /// </para>
                /// </param>
                /// <param name="pOCompanyCodeText" type="string">
                /// <para>
                /// The pOCompanyCodeText parameter.
                /// </para>
                /// </param>
                /// <param name="name" type="string">
                /// <para>
                /// The name parameter.
                /// </para>
                /// </param>
                /// <param name="description" type="string">
                /// <para>
                /// The description parameter.
                /// </para>
                /// </param>
                /// <param name="publishDateFrom" type="string">
                /// <para>
                /// The publishDateFrom parameter.
                /// </para>
                /// </param>
                /// <param name="publishDateTo" type="string">
                /// <para>
                /// The publishDateTo parameter.
                /// </para>
                /// </param>
                /// <param name="rideCompanyCode" type="string">
                /// <para>
                /// The rideCompanyCode parameter.
                /// </para>
                /// </param>
                /// <param name="rideCompanyCodeText" type="string">
                /// <para>
                /// The rideCompanyCodeText parameter.
                /// </para>
                /// </param>
                /// <param name="categoryCode" type="string">
                /// <para>
                /// The categoryCode parameter.
                /// </para>
                /// </param>
                [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
                public ActionResult ChangePagingStyle(PublicOperationsRidesManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, PublicOperationRidesSearchOrderParamDataContract? orderParam, bool? searchExecuted, string publicOperationName, string pOCompanyCode, string pOCompanyCodeText, string name, string description, string publishDateFrom, string publishDateTo, string rideCompanyCode, string rideCompanyCodeText, string categoryCode)
                {
                  // Arguments are kept in fields because the bound-arguments hook and the internal
                  // action read them later and take no parameters.
                  _currentPerspective = perspective;
                  _changePagingStyleAllWords2Search = allWords2Search;
                  _changePagingStylePageNumber = pageNumber;
                  _changePagingStyleStartIdx = startIdx;
                  _changePagingStyleEndIdx = endIdx;
                  _changePagingStyleCurrentPagingStyle = currentPagingStyle;
                  _changePagingStyleDisplayAdvancedParams = displayAdvancedParams;
                  _changePagingStyleOrderParam = orderParam;
                  _changePagingStyleSearchExecuted = searchExecuted;
                  _changePagingStylePublicOperationName = publicOperationName;
                  _changePagingStylePOCompanyCode = pOCompanyCode;
                  _changePagingStylePOCompanyCodeText = pOCompanyCodeText;
                  _changePagingStyleName = name;
                  _changePagingStyleDescription = description;

                  // An empty, null or unparsable date string becomes null instead of throwing. For
                  // example, "abc" leaves the filter unset, while a string the current culture can
                  // parse is kept as a DateTime.
                  DateTime changePagingStylePublishDateFrom;
                  if(DateTime.TryParse(publishDateFrom, out changePagingStylePublishDateFrom))
                  {
                      _changePagingStylePublishDateFrom = changePagingStylePublishDateFrom;
                  }
                  else
                  {
                      _changePagingStylePublishDateFrom = null;
                  }
                  DateTime changePagingStylePublishDateTo;
                  if(DateTime.TryParse(publishDateTo, out changePagingStylePublishDateTo))
                  {
                      _changePagingStylePublishDateTo = changePagingStylePublishDateTo;
                  }
                  else
                  {
                      _changePagingStylePublishDateTo = null;
                  }
                  // The other string arguments are stored as given, so an empty string stays
                  // empty.
                  _changePagingStyleRideCompanyCode = rideCompanyCode;
                  _changePagingStyleRideCompanyCodeText = rideCompanyCodeText;
                  // Only the category code turns an empty string into null; an empty value from
                  // the form then counts the same as an absent one.
                  _changePagingStyleCategoryCode = string.IsNullOrEmpty(categoryCode) ? (string)null : categoryCode;

                  // With model storage the stored model is reused, so the hook applies the new
                  // arguments to it and the context URL is refreshed for later navigation.
                  if(ModelStorageEnabled){
                      ProcessChangePagingStyleBoundArguments();
                      UpdateCurrentContextUrl();
                  }

                  //Model is null only if model storage is disabled in elements controller, so initialize it locally
                  if (!ModelStorageEnabled && Model == null)
                  {
                    if (!_currentPerspective.HasValue)
                    {
                        _currentPerspective = perspective;
                    }
                    
                    // Persistence is off and the hook is passed as a delegate, so the bound
                    // arguments are applied while the fresh model is being built rather than in a
                    // separate call.
                    InitializeModel(isPersistenceEnabled: false, processBoundArgsDelegate: ProcessChangePagingStyleBoundArguments);
                    // The page name is a localized screen label, with "Public Operations Rides" as
                    // the text the label lookup is given.
                    Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Public Operations Rides"));
                  }
                  
                  // The result stays an EmptyResult on any path that does not render a view, such
                  // as an Ajax request that is refused.
                  ActionResult returnResult = new EmptyResult();
  
                  // The credit check runs before the pre-action rules, so a user without enough
                  // credits never triggers those rules.
                  if (HasCreditsToPerformAction("PublicOperationsRidesManagement.ChangePagingStyle"))
                  {
                    if (ExecuteBeforeActionMetaAction("ChangePagingStyle"))
                    {
                      returnResult = ChangePagingStyleInternal();
            
                      // The post-action rules run right after the internal action and before the
                      // success test, so they can still affect whether credits are recorded.
                      ExecuteAfterActionMetaAction("ChangePagingStyle");

                      // Credit use is recorded only after a successful action; a refused or failed
                      // action costs nothing.
                      if (IsActionSuccesful()) 
                      { 
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".PublicOperationsRidesManagement.ChangePagingStyle", "PublicOperationsRidesManagement", "BusinessLine");
                      }
                    }
                    else
                    {
                      AddExecuteBeforeActionFailedMessage("ChangePagingStyle");
                    
                      // A full request redraws the screen with the message; an Ajax request gets
                      // only the message and an empty result.
                      if (!Request.IsAjaxRequest()) 
                      { 
                        InitializeElements();
                        returnResult = View(ViewName, Model);
                      }                    
                    }
                  }
                  else
                  {
                    // Insufficient credits produce a panel message, not an error, and the same
                    // Ajax and full-page handling applies.
                    AddCreditsInsufficientMessage();
                    
                    if (!Request.IsAjaxRequest()) 
                    { 
                      InitializeElements();
                      returnResult = View(ViewName, Model);
                    }
                  }
  
                  return returnResult;
                }
        
                /// <summary>
                /// The ChangePagingStyle method.
                /// </summary>
                 public ActionResult ChangePagingStyle()
                 {
                   // The parameterless overload uses the Default perspective with every other
                   // argument null. The null date strings therefore fail to parse and are stored
                   // as null, and the category code is stored as null too.
                   return ChangePagingStyle((PublicOperationsRidesManagementPerspectiveEnum?)AlneDex.BLTemplate.Mvc.Tendering.Models.PublicOperationsRidesManagementPerspectiveEnum.Default
                                            , (string)null
                                            , default(int?)
                                            , default(long?)
                                            , default(long?)
                                            , default(int?)
                                            , default(bool?)
                                            , default(PublicOperationRidesSearchOrderParamDataContract?)
                                            , default(bool?)
                                            , (string)null
                                            , (string)null
                                            , (string)null
                                            , (string)null
                                            , (string)null
                                            , (string)null
                                            , (string)null
                                            , (string)null
                                            , (string)null
                                            , (string)null);
                 }
        #endregion
      #endregion
    }
}
