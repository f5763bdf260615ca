/*
 * Builds the navigation URL and the security identifiers for the award management screen, and runs
 * its ChangePagingStyle action. GetHyperLink returns the URL from GetIndexHyperLink only for a
 * model initialised with the Read action. That URL writes the model's perspective and each
 * populated search and paging value into a query string. GetPageId and GetPackageId map the
 * model's current perspective to matching identifiers. ChangePagingStyle stores its request
 * arguments in controller fields, copies them into the model through
 * ProcessChangePagingStyleBoundArguments, and then checks credits and the before-action hook
 * before calling ChangePagingStyleInternal.
 */
#pragma warning disable 1591

using System;
using System.Web.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    

    /// <summary>
    /// Defines the generated controller for: <see cref="AwardManagement"/>.
    /// </summary>
    /// <remarks>
    /// This is a generated code. If any custom methods should be defined please use <see cref="AwardManagementController"/>,
    /// since the partial methods are intended to be defined there.
    /// </remarks>
    public abstract partial class AwardManagementControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.AwardManagementModel>
    { 
        #region GetIndexHyperLink

        /// <summary>
        /// Returns value safe for building URLs.
        /// </summary>
        /// <returns>the component that should be used to distinct hyperlink urls</returns>
        /// <remarks>that value will only be used when the controller hyperlink is not defined</remarks>
        protected virtual string GetIndexHyperLink()
        {           
            // The URL starts as a relative path with no leading slash, and every later step only
            // appends to it.
            System.Text.StringBuilder directUrl = new System.Text.StringBuilder();
            directUrl.Append("Tendering/AwardManagement/Index");
            
            // Perspective is always written first and opens the query with '?', so every optional
            // parameter below needs '&'; the perspective is formatted directly, without UrlEncode.
            directUrl.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            // With isFirstParameter false from here on, each check below picks '&'. The flag is
            // set back to false after each append, so the separator stays the same whichever
            // parameters are present.
            bool isFirstParameter = false;

            // Each search-criteria parameter tests SearchCriteria.HasValue first, so a model
            // without search criteria adds none of the criteria parameters and the inner wrapper
            // is never read. For example, with the Default perspective and only AllWords2Search
            // converting to "red car", the result is
            // Tendering/AwardManagement/Index?Perspective=Default&AllWords2Search=red+car.
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.AllWords2Search.HasValue)
            {
                directUrl.Append(isFirstParameter ? '?' : '&');
                // Free-text values pass through HttpUtility.UrlEncode, which turns spaces into '+'
                // and reserved characters such as '&' and '=' into percent escapes, so a search
                // phrase cannot split into extra query parameters; a text converting to "a&b" is
                // written as AllWords2Search=a%26b.
                directUrl.AppendFormat("AllWords2Search={0}", System.Web.HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.AllWords2Search)));
                isFirstParameter = false;
            }


            // PageNumber, CurrentPagingStyle, DisplayAdvancedParams and SearchExecuted are read
            // from the model itself rather than from SearchCriteria, so they are written even when
            // no search criteria exist.
            if (Model.PageNumber.HasValue)
            {
                directUrl.Append(isFirstParameter ? '?' : '&');
                directUrl.AppendFormat("PageNumber={0}", Model.PageNumber);
                isFirstParameter = false;
            }

            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.StartIdx.HasValue)
            {
                directUrl.Append(isFirstParameter ? '?' : '&');
                // The numeric, enum and date values are handed to AppendFormat as they are,
                // without UrlEncode, so their text is whatever formatting those values produce.
                directUrl.AppendFormat("StartIdx={0}", Model.SearchCriteria.Value.StartIdx);
                isFirstParameter = false;
            }

            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.EndIdx.HasValue)
            {
                directUrl.Append(isFirstParameter ? '?' : '&');
                directUrl.AppendFormat("EndIdx={0}", Model.SearchCriteria.Value.EndIdx);
                isFirstParameter = false;
            }

            if (Model.CurrentPagingStyle.HasValue)
            {
                directUrl.Append(isFirstParameter ? '?' : '&');
                directUrl.AppendFormat("CurrentPagingStyle={0}", Model.CurrentPagingStyle);
                isFirstParameter = false;
            }

            if (Model.DisplayAdvancedParams.HasValue)
            {
                directUrl.Append(isFirstParameter ? '?' : '&');
                directUrl.AppendFormat("DisplayAdvancedParams={0}", Model.DisplayAdvancedParams);
                isFirstParameter = false;
            }

            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.OrderParam.HasValue)
            {
                directUrl.Append(isFirstParameter ? '?' : '&');
                directUrl.AppendFormat("OrderParam={0}", Model.SearchCriteria.Value.OrderParam);
                isFirstParameter = false;
            }

            if (Model.SearchExecuted.HasValue)
            {
                directUrl.Append(isFirstParameter ? '?' : '&');
                directUrl.AppendFormat("SearchExecuted={0}", Model.SearchExecuted);
                isFirstParameter = false;
            }

            // The three identifier values are URL-encoded like the free-text search, so any
            // characters they contain reach the query string as escapes.
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.UniqueIdentifier.HasValue)
            {
                directUrl.Append(isFirstParameter ? '?' : '&');
                directUrl.AppendFormat("UniqueIdentifier={0}", System.Web.HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.UniqueIdentifier)));
                isFirstParameter = false;
            }

            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.BuyerDossierUniqueIdentifier.HasValue)
            {
                directUrl.Append(isFirstParameter ? '?' : '&');
                directUrl.AppendFormat("BuyerDossierUniqueIdentifier={0}", System.Web.HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.BuyerDossierUniqueIdentifier)));
                isFirstParameter = false;
            }

            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.RequestUniqueIdentifier.HasValue)
            {
                directUrl.Append(isFirstParameter ? '?' : '&');
                directUrl.AppendFormat("RequestUniqueIdentifier={0}", System.Web.HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.RequestUniqueIdentifier)));
                isFirstParameter = false;
            }

            // The two creation-date bounds are written as AppendFormat renders them.
            // ChangePagingStyle later reads such text back with DateTime.TryParse, and any text it
            // cannot parse becomes null there.
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.CreateDateFrom.HasValue)
            {
                directUrl.Append(isFirstParameter ? '?' : '&');
                directUrl.AppendFormat("CreateDateFrom={0}", Model.SearchCriteria.Value.CreateDateFrom);
                isFirstParameter = false;
            }

            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.CreateDateTo.HasValue)
            {
                directUrl.Append(isFirstParameter ? '?' : '&');
                directUrl.AppendFormat("CreateDateTo={0}", Model.SearchCriteria.Value.CreateDateTo);
                isFirstParameter = false;
            }
            
                   
            // The order of parameters in the result is fixed by the order of the checks above, not
            // by which values were set.
            return directUrl.ToString();
        }
        #endregion GetIndexHyperLink

        #region GetHyperLink

        /// <summary>
        /// Returns value safe for building URLs.
        /// </summary>
        /// <returns>the component that should be used to distinct hyperlink urls</returns>
        /// <remarks>that value will only be used when the controller hyperlink is not defined</remarks>
        protected override string GetHyperLink()
        {
            // Null stays the result for every case other than a Read-initialised model, including
            // a null model.
            string url = null;

            // The null check comes first, so a missing model yields null instead of an exception.
            // InitAction is cast to CrudActionTypeEnum before the comparison, and only the Read
            // value selects the index URL.
            if (this.Model != null && (Fenlalio.CommonLibrary.Common.CrudActionTypeEnum)this.Model.InitAction == Fenlalio.CommonLibrary.Common.CrudActionTypeEnum.Read)
            {
                url = this.GetIndexHyperLink();
            }

            return url;
        }
        #endregion GetHyperLink

        #region IsMvcManagement

        /// <summary>
        /// Returns whether the actual controller is a manager.
        /// </summary>
        /// <returns>true when the actual controller is a manager, false otherwise</returns>
        protected override bool IsMvcManagement()
        {
            // The result is constant, so every instance of this controller reports itself as a
            // management controller.
            return true;
        }
        #endregion IsMvcManagement
        
        #region GetPageId
    
        /// <summary>
        /// Gets the associated page id with the performing base action.
        /// </summary>
        /// <returns>the associated security page id</returns>
        protected override string GetPageId()
        {
            // Each of the eight named perspectives maps to its own page id; a non-null model whose
            // perspective matches none of them leaves pageId null.
            string pageId = null;
            if (this.Model != null)
            {
                if (this.Model.CurrentPerspective == global::AlneDex.BLTemplate.Mvc.Tendering.Models.AwardManagementPerspectiveEnum.Default)
                {
                    pageId = "10006137";
                }
                else if (this.Model.CurrentPerspective == global::AlneDex.BLTemplate.Mvc.Tendering.Models.AwardManagementPerspectiveEnum.LastModifiedAwards)
                {
                    pageId = "10006146";
                }
                else if (this.Model.CurrentPerspective == global::AlneDex.BLTemplate.Mvc.Tendering.Models.AwardManagementPerspectiveEnum.AllAwards)
                {
                    pageId = "10006155";
                }
                else if (this.Model.CurrentPerspective == global::AlneDex.BLTemplate.Mvc.Tendering.Models.AwardManagementPerspectiveEnum.DraftAward)
                {
                    pageId = "10006164";
                }
                else if (this.Model.CurrentPerspective == global::AlneDex.BLTemplate.Mvc.Tendering.Models.AwardManagementPerspectiveEnum.UnderApprovalAward)
                {
                    pageId = "10006173";
                }
                else if (this.Model.CurrentPerspective == global::AlneDex.BLTemplate.Mvc.Tendering.Models.AwardManagementPerspectiveEnum.ActiveApprovalAward)
                {
                    pageId = "10006182";
                }
                else if (this.Model.CurrentPerspective == global::AlneDex.BLTemplate.Mvc.Tendering.Models.AwardManagementPerspectiveEnum.FinishedAward)
                {
                    pageId = "10006191";
                }
                else if (this.Model.CurrentPerspective == global::AlneDex.BLTemplate.Mvc.Tendering.Models.AwardManagementPerspectiveEnum.CanceledAward)
                {
                    pageId = "10006207";
                }                             
            }
            else
            {
                // Without a model, the Default perspective's page id is returned, so a page id
                // exists even before a model is built.
                pageId = "10006137";
            }
            return pageId;
        }
        #endregion GetPageId
    
        #region GetPackageId
        
        /// <summary>
        /// Gets the associated package id with the performing base action.
        /// </summary>
        /// <returns>the associated security package id</returns>
        protected override string GetPackageId()
        {
            // Each package id is the matching page id number behind a "tendering." prefix; for
            // example, the Default perspective gives page id 10006137 and package id
            // tendering.10006137.
            string packageId = null;
            if (this.Model != null)
            {

                if (this.Model.CurrentPerspective == global::AlneDex.BLTemplate.Mvc.Tendering.Models.AwardManagementPerspectiveEnum.Default)
                {
                     packageId = "tendering.10006137";
                }
                else if (this.Model.CurrentPerspective == global::AlneDex.BLTemplate.Mvc.Tendering.Models.AwardManagementPerspectiveEnum.LastModifiedAwards)
                {
                     packageId = "tendering.10006146";
                }
                else if (this.Model.CurrentPerspective == global::AlneDex.BLTemplate.Mvc.Tendering.Models.AwardManagementPerspectiveEnum.AllAwards)
                {
                     packageId = "tendering.10006155";
                }
                else if (this.Model.CurrentPerspective == global::AlneDex.BLTemplate.Mvc.Tendering.Models.AwardManagementPerspectiveEnum.DraftAward)
                {
                     packageId = "tendering.10006164";
                }
                else if (this.Model.CurrentPerspective == global::AlneDex.BLTemplate.Mvc.Tendering.Models.AwardManagementPerspectiveEnum.UnderApprovalAward)
                {
                     packageId = "tendering.10006173";
                }
                else if (this.Model.CurrentPerspective == global::AlneDex.BLTemplate.Mvc.Tendering.Models.AwardManagementPerspectiveEnum.ActiveApprovalAward)
                {
                     packageId = "tendering.10006182";
                }
                else if (this.Model.CurrentPerspective == global::AlneDex.BLTemplate.Mvc.Tendering.Models.AwardManagementPerspectiveEnum.FinishedAward)
                {
                     packageId = "tendering.10006191";
                }
                else if (this.Model.CurrentPerspective == global::AlneDex.BLTemplate.Mvc.Tendering.Models.AwardManagementPerspectiveEnum.CanceledAward)
                {
                     packageId = "tendering.10006207";
                }

           }
            // Unlike GetPageId, this method has no fallback for a null model and returns null, as
            // it also does for a perspective outside the eight listed.
            return packageId;
        }
        #endregion GetPackageId
    
        #region ExecuteChangePagingStyle

        /// <summary>
        /// Entry point for executing action: <see cref="AwardManagement.do_ChangePagingStyle"/>, responsible for the
        /// interaction between view and the busines logic (converts the data from the web supported types to the business logic supported types and vice versa).
        /// </summary>
        /// <returns>the view that needs to be rendered</returns>
        [System.Web.Mvc.AcceptVerbsAttribute(System.Web.Mvc.HttpVerbs.Get | System.Web.Mvc.HttpVerbs.Post)]
        public System.Web.Mvc.ActionResult ChangePagingStyle(
                global::System.Nullable<AlneDex.BLTemplate.Mvc.Tendering.Models.AwardManagementPerspectiveEnum> perspective
                , string allWords2Search
                , global::System.Nullable<int> pageNumber
                , global::System.Nullable<long> startIdx
                , global::System.Nullable<long> endIdx
                , global::System.Nullable<int> currentPagingStyle
                , global::System.Nullable<bool> displayAdvancedParams
                , global::System.Nullable<global::AlneDex.Services.Marketplace.Contracts.Tendering.AwardSearchOrderParamDataContract> orderParam
                , global::System.Nullable<bool> searchExecuted
                , string uniqueIdentifier
                , string buyerDossierUniqueIdentifier
                , string requestUniqueIdentifier
                , string createDateFrom
                , string createDateTo
            )
        {
            // The arguments are kept in fields because ProcessChangePagingStyleBoundArguments
            // takes no parameters and is also handed to InitializeModel as a delegate. Every field
            // is overwritten on each request, with null when the argument is missing.
            this._currentPerspective = perspective;
            this._changePagingStyleAllWords2Search = allWords2Search;
            this._changePagingStylePageNumber = pageNumber;
            this._changePagingStyleStartIdx = startIdx;
            this._changePagingStyleEndIdx = endIdx;
            this._changePagingStyleCurrentPagingStyle = currentPagingStyle;
            this._changePagingStyleDisplayAdvancedParams = displayAdvancedParams;
            this._changePagingStyleOrderParam = orderParam;
            this._changePagingStyleSearchExecuted = searchExecuted;
            this._changePagingStyleUniqueIdentifier = uniqueIdentifier;
            this._changePagingStyleBuyerDossierUniqueIdentifier = buyerDossierUniqueIdentifier;
            this._changePagingStyleRequestUniqueIdentifier = requestUniqueIdentifier;

            // DateTime.TryParse returns false for null, empty or malformed text, so such a bound
            // becomes null instead of failing the request. Parsing follows the current culture's
            // date formats.
            DateTime? createDateFrom_parsed = null;
            if (DateTime.TryParse(createDateFrom, out DateTime resultCreateDateFrom_))
            {
                createDateFrom_parsed = resultCreateDateFrom_;
                this._changePagingStyleCreateDateFrom = createDateFrom_parsed;
            }                 
            else
            {
                this._changePagingStyleCreateDateFrom = null; 
            }
                                 
            DateTime? createDateTo_parsed = null;
            if (DateTime.TryParse(createDateTo, out DateTime resultCreateDateTo_))
            {
                createDateTo_parsed = resultCreateDateTo_;
                this._changePagingStyleCreateDateTo = createDateTo_parsed;
            }                 
            else
            {
                this._changePagingStyleCreateDateTo = null; 
            }
                                 
            // With model storage enabled, the model must already exist, because the arguments are
            // copied into it at once, before the current context URL is refreshed.
            if (this.ModelStorageEnabled)
            {
                this.ProcessChangePagingStyleBoundArguments();
                this.UpdateCurrentContextUrl();
            }

            // Otherwise a model is built only when none exists yet. With storage disabled and a
            // model already present, the stored arguments are not copied into the model on this
            // path.
            if (!this.ModelStorageEnabled && this.Model == null)
            {
                if(!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }

                // InitializeModel receives ProcessChangePagingStyleBoundArguments as a delegate
                // rather than its result, so the copy of the stored arguments is left to it.
                InitializeModel(false, ProcessChangePagingStyleBoundArguments);
                // The page name is set only on this initialisation path, from the screen label
                // lookup for ScreenCode.
                this.Model.CurrentPageName = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Procedure Awards Management"));
            }
                                                 
            // EmptyResult stays the outcome for an AJAX request whose credit check or
            // before-action check fails, because the view is rendered only for non-AJAX requests.
            global::System.Web.Mvc.ActionResult result = new global::System.Web.Mvc.EmptyResult();
             
            // The credit check gates everything: without credits, neither the before-action hook
            // nor ChangePagingStyleInternal runs.
            if (this.HasCreditsToPerformAction("AwardManagement.ChangePagingStyle"))
            {
                
                // A false result from ExecuteBeforeActionMetaAction skips both the internal action
                // and the after-action hook.
                if (this.ExecuteBeforeActionMetaAction("ChangePagingStyle"))
                {
                    result = this.ChangePagingStyleInternal();
                    this.ExecuteAfterActionMetaAction("ChangePagingStyle");

                    // Credit is recorded only after the after-action hook has run, and only when
                    // IsActionSuccesful reports success. The action key joins ScreenCode with
                    // ".AwardManagement.ChangePagingStyle".
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(
                                this
                                , $"{this.ScreenCode}.AwardManagement.ChangePagingStyle"
                                , "AwardManagement"
                                , "BusinessLine"
                            );
                    }
                }
                else
                {
                    // The failure message is added for AJAX and non-AJAX requests alike; only the
                    // rendering below depends on the request type.
                    this.AddExecuteBeforeActionFailedMessage("ChangePagingStyle");
                    
                    // InitializeElements is called before View on each failure path that renders a
                    // page, here and in the credit branch below.
                    if (!this.Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }

                }
            }
            else
            {
                 // Insufficient credits are handled like a failed before-action check: a message
                 // is added, and the view is re-rendered only for non-AJAX requests.
                 this.AddCreditsInsufficientMessage();
                
                 if (!this.Request.IsAjaxRequest())
                 {
                    InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                 }

            }
                
            
            // The result is the internal action's result on the success path, otherwise either the
            // re-rendered view or the initial EmptyResult.
            return result;
            
        }

        /// <summary>
        /// Entry point for executing action: <see cref="AwardManagement.do_ChangePagingStyle"/>, responsible for the
        /// interaction between view and the busines logic (converts the data from the web supported types to the business logic supported types and vice versa).
        /// </summary>
        /// <returns>the view that needs to be rendered</returns>
        public System.Web.Mvc.ActionResult ChangePagingStyle()
        {                     
            // The parameterless overload forwards the Default perspective and null for all
            // thirteen other arguments. Both dates therefore become null through TryParse, and any
            // copy into the model sets each bound value to null.
            return this.ChangePagingStyle(
                    global::AlneDex.BLTemplate.Mvc.Tendering.Models.AwardManagementPerspectiveEnum.Default
                    , null
                    , null
                    , null
                    , null
                    , null
                    , null
                    , null
                    , null
                    , null
                    , null
                    , null
                    , null
                    , null
                );
        }

        /// <summary>
        /// Method responsible for the action processing logic of: <see cref="AwardManagement.do_ChangePagingStyle"/>.
        /// </summary>        
        protected virtual void ProcessChangePagingStyleBoundArguments()
        {
            
            // Every assignment dereferences Model and SearchCriteria.Value, so the model and its
            // search criteria must exist before this runs. A null field overwrites the model value
            // with null rather than keeping the previous value.
            this.Model.SearchCriteria.Value.AllWords2Search.Value = this._changePagingStyleAllWords2Search;
            
            this.Model.PageNumber.Value = this._changePagingStylePageNumber;
            
            this.Model.SearchCriteria.Value.StartIdx.Value = this._changePagingStyleStartIdx;
            
            this.Model.SearchCriteria.Value.EndIdx.Value = this._changePagingStyleEndIdx;
            
            this.Model.CurrentPagingStyle.Value = this._changePagingStyleCurrentPagingStyle;
            
            this.Model.DisplayAdvancedParams.Value = this._changePagingStyleDisplayAdvancedParams;
            
            this.Model.SearchCriteria.Value.OrderParam.Value = this._changePagingStyleOrderParam;
            
            this.Model.SearchExecuted.Value = this._changePagingStyleSearchExecuted;
            
            this.Model.SearchCriteria.Value.UniqueIdentifier.Value = this._changePagingStyleUniqueIdentifier;
            
            this.Model.SearchCriteria.Value.BuyerDossierUniqueIdentifier.Value = this._changePagingStyleBuyerDossierUniqueIdentifier;
            
            this.Model.SearchCriteria.Value.RequestUniqueIdentifier.Value = this._changePagingStyleRequestUniqueIdentifier;
            
            // The date fields hold the TryParse results from ChangePagingStyle, so an input that
            // could not be parsed arrives here as null.
            this.Model.SearchCriteria.Value.CreateDateFrom.Value = this._changePagingStyleCreateDateFrom;
            
            this.Model.SearchCriteria.Value.CreateDateTo.Value = this._changePagingStyleCreateDateTo;
                   
        }

        #endregion ExecuteChangePagingStyle

    }
}

#pragma warning restore 1591
