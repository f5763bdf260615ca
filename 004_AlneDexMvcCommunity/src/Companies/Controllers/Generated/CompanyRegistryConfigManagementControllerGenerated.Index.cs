/*
 * Handles the GET entry action of the company registry config management screen. It copies the
 * query-bound search, paging and perspective values into instance fields, builds or initializes
 * the model, and then runs the action through a credit check and before/after hooks.
 * ProcessIndexBoundArguments moves those fields into the model and its search criteria, so the
 * fields must be set before any model construction calls it. GetHyperLink and GetIndexHyperLink go
 * the other way, rebuilding a query-string link from the model's current values. A parameterless
 * overload supplies the LastModified perspective and null for every other argument.
 */
#pragma warning disable 1591
using System.Web.Mvc;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    
    /// <summary>
    /// Community
    /// </summary>
    public abstract partial class CompanyRegistryConfigManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Companies.Models.CompanyRegistryConfigManagementModel>
    {
        #region Generated Context Variables
        #endregion
        
        #region Generated ViewName
        #endregion
        
        #region Generated ScreenCode
        #endregion
        
        #region Generated ModelStorageEnabled
        #endregion
        
        #region Generated Index
        /// <summary>
        /// Entry point to controller. HTTP methods allowed: GET.
        /// </summary>
        /// <param name="perspective">Perspective parameter.</param>
        /// <param name="allWords2Search">SearchCriteria.AllWords2Search parameter.</param>
        /// <param name="pageNumber">PageNumber parameter.</param>
        /// <param name="startIdx">SearchCriteria.StartIdx parameter.</param>
        /// <param name="endIdx">SearchCriteria.EndIdx parameter.</param>
        /// <param name="currentPagingStyle">CurrentPagingStyle parameter.</param>
        /// <param name="displayAdvancedParams">DisplayAdvancedParams parameter.</param>
        /// <param name="orderParam">SearchCriteria.OrderParam parameter.</param>
        /// <param name="searchExecuted">SearchExecuted parameter.</param>
        /// <param name="id">SearchCriteria.Id parameter.</param>
        /// <param name="portalCode">SearchCriteria.PortalCode parameter.</param>
        /// <param name="portalCodeText">PortalCodeText parameter.</param>
        /// <param name="state">SearchCriteria.State parameter.</param>
        /// <param name="createDateFrom">SearchCriteria.CreateDateFrom parameter.</param>
        /// <param name="createDateTo">SearchCriteria.CreateDateTo parameter.</param>
        /// <param name="versionDateFrom">SearchCriteria.VersionDateFrom parameter.</param>
        /// <param name="versionDateTo">SearchCriteria.VersionDateTo parameter.</param>
        /// <returns>The action's result.</returns>
        [System.Web.Mvc.AcceptVerbsAttribute(System.Web.Mvc.HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult Index(System.Nullable<AlneDex.Mvc.Community.Companies.Models.CompanyRegistryConfigManagementPerspectiveEnum> perspective, System.String allWords2Search, System.Nullable<System.Int32> pageNumber, System.Nullable<System.Int64> startIdx, System.Nullable<System.Int64> endIdx, System.Nullable<System.Int32> currentPagingStyle, System.Nullable<System.Boolean> displayAdvancedParams, System.Nullable<AlneDex.Services.Community.Contracts.Companies.CompanyRegistryConfigSearchOrderParamDataContract> orderParam, System.Nullable<System.Boolean> searchExecuted, System.Nullable<System.Int64> id, System.String portalCode, System.String portalCodeText, System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract> state, System.String createDateFrom, System.String createDateTo, System.String versionDateFrom, System.String versionDateTo)
        {
            // Each argument is stored in an instance field first because
            // ProcessIndexBoundArguments reads these fields later. It is called either directly
            // below or as a callback from InitializeModel, so these assignments must come before
            // either model-building branch.
            _currentPerspective = perspective;
            _indexAllWords2Search = allWords2Search;
            _indexPageNumber = pageNumber;
            _indexStartIdx = startIdx;
            _indexEndIdx = endIdx;
            _indexCurrentPagingStyle = currentPagingStyle;
            _indexDisplayAdvancedParams = displayAdvancedParams;
            _indexOrderParam = orderParam;
            _indexSearchExecuted = searchExecuted;
            _indexId = id;
            _indexPortalCode = portalCode;
            _indexPortalCodeText = portalCodeText;
            _indexState = state;
            // The four date arguments arrive as raw strings and are parsed with DateTime.TryParse
            // under the current culture. A null, empty or unparsable value such as "abc" does not
            // throw. It leaves the matching field null, so the search criterion is cleared rather
            // than rejected.
            System.DateTime CreateDateFromProcResult;
            if (System.DateTime.TryParse(createDateFrom, out CreateDateFromProcResult))
            {
                _indexCreateDateFrom = CreateDateFromProcResult;
            }
            else
            {
                _indexCreateDateFrom = null;
            }
            System.DateTime CreateDateToProcResult;
            if (System.DateTime.TryParse(createDateTo, out CreateDateToProcResult))
            {
                _indexCreateDateTo = CreateDateToProcResult;
            }
            else
            {
                _indexCreateDateTo = null;
            }
            System.DateTime VersionDateFromProcResult;
            if (System.DateTime.TryParse(versionDateFrom, out VersionDateFromProcResult))
            {
                _indexVersionDateFrom = VersionDateFromProcResult;
            }
            else
            {
                _indexVersionDateFrom = null;
            }
            System.DateTime VersionDateToProcResult;
            if (System.DateTime.TryParse(versionDateTo, out VersionDateToProcResult))
            {
                _indexVersionDateTo = VersionDateToProcResult;
            }
            else
            {
                _indexVersionDateTo = null;
            }
            // When model storage is enabled, a new model is always created on this request,
            // replacing any existing one. It is created with the Index init action and the given
            // perspective, or LastModified when none was passed. The following calls then run in a
            // fixed order: hooks around instantiation, attribute setup, copying of the bound
            // arguments, defaults, and the context URL update.
            if (this.ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                this.Model = new AlneDex.Mvc.Community.Companies.Models.CompanyRegistryConfigManagementModel(AlneDex.Mvc.Community.Companies.Models.CompanyRegistryConfigManagementInitActionEnum.Index, _currentPerspective.HasValue ? _currentPerspective.Value : AlneDex.Mvc.Community.Companies.Models.CompanyRegistryConfigManagementPerspectiveEnum.LastModified);
                this.AfterModelInstanciation();
                this.InitializeModelAttributes();
                this.ProcessIndexBoundArguments();
                // SetModelDefaultValues runs after the bound arguments are copied, so what it
                // assigns can overwrite values that came from the request.
                this.SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }
            // Without model storage, a model is only built when none exists yet. If one is already
            // present, this block is skipped entirely and the bound arguments from this request
            // are not copied into it here.
            if ((this.ModelStorageEnabled == false)
                        && (this.Model == null))
            {
                // Without model storage, a missing perspective is written back into
                // _currentPerspective itself, not only into the model. Code reading the field
                // afterwards therefore sees LastModified instead of null.
                if ((_currentPerspective.HasValue == false))
                {
                    _currentPerspective = AlneDex.Mvc.Community.Companies.Models.CompanyRegistryConfigManagementPerspectiveEnum.LastModified;
                }
                // ProcessIndexBoundArguments is passed as a delegate, so InitializeModel decides
                // when the request values are applied to the model it creates.
                this.InitializeModel(true, ProcessIndexBoundArguments, null, null);
                // The page title is taken from the screen label for the current ScreenCode, with
                // "Company Registry Config Management" passed as the label's default sentence.
                this.Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Company Registry Config Management"));
            }
            // EmptyResult is the fallback result. It is what an AJAX request receives when either
            // the credit check or the before-action hook fails, because only non-AJAX requests are
            // given a rendered view in those branches.
            System.Web.Mvc.ActionResult actionResult = new System.Web.Mvc.EmptyResult() ;
            // The credit check uses the key "CompanyRegistryConfigManagement.Index". If there are
            // not enough credits, neither the hooks nor IndexInternal run.
            if (this.HasCreditsToPerformAction("CompanyRegistryConfigManagement.Index"))
            {
                // IndexInternal runs only if the before-action hook for "Index" returns true. The
                // after-action hook then always runs once IndexInternal has returned, whether or
                // not the action succeeded.
                if (this.ExecuteBeforeActionMetaAction("Index"))
                {
                    actionResult =  this.IndexInternal() ;
                    this.ExecuteAfterActionMetaAction("Index");
                    // The view credit is recorded only after a successful action, using the key
                    // formed as ScreenCode + ".CompanyRegistryConfigManagement.Index". A failed
                    // action therefore consumes no view credit.
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".CompanyRegistryConfigManagement.Index", "CompanyRegistryConfigManagement", "Community");
                    }
                }
                else
                {
                    // When the before-action hook refuses, a failure message is added. Full page
                    // requests re-render the screen with the current model so the message can be
                    // shown, while AJAX requests get only the empty result.
                    this.AddExecuteBeforeActionFailedMessage("Index");
                    if (this.Request.IsAjaxRequest() == false)
                    {
                        this.InitializeElements();
                        actionResult = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                // When there are not enough credits, the same pattern applies: a message is added,
                // and only non-AJAX requests get the view rendered with ViewName and the current
                // model.
                this.AddCreditsInsufficientMessage();
                if (this.Request.IsAjaxRequest() == false)
                {
                    this.InitializeElements();
                    actionResult = this.View(this.ViewName, this.Model);
                }
            }
            
            return actionResult;
        }
        
        /// <summary>
        /// Entry point to controller. HTTP methods allowed: GET.
        /// </summary>
        /// <returns>The action's result.</returns>
        public System.Web.Mvc.ActionResult Index()
        {	
            // The parameterless overload passes LastModified and null for every other argument.
            // The null date strings fail TryParse, so all four date criteria end up null and the
            // search starts with no filters.
            return this.Index((AlneDex.Mvc.Community.Companies.Models.CompanyRegistryConfigManagementPerspectiveEnum?)AlneDex.Mvc.Community.Companies.Models.CompanyRegistryConfigManagementPerspectiveEnum.LastModified, ((string)null), ((System.Nullable<int>)null), ((System.Nullable<long>)null), ((System.Nullable<long>)null), ((System.Nullable<int>)null), ((System.Nullable<bool>)null), ((System.Nullable<AlneDex.Services.Community.Contracts.Companies.CompanyRegistryConfigSearchOrderParamDataContract>)null), ((System.Nullable<bool>)null), ((System.Nullable<long>)null), ((string)null), ((string)null), ((System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract>)null), ((string)null), ((string)null), ((string)null), ((string)null));
        }

        /// <summary>
        /// Handle model binder arguments handling.
        /// </summary>
        protected virtual void ProcessIndexBoundArguments()
        {	
            // The perspective is overwritten only when _givenPerspective has a value. Otherwise
            // the model keeps the perspective it was constructed with. Every other field is copied
            // unconditionally, so a null argument clears the corresponding model value.
            if (this._givenPerspective.HasValue) this.Model.CurrentPerspective = this._givenPerspective.Value;
            // This method dereferences SearchCriteria.Value without checking
            // SearchCriteria.HasValue. It relies on the model having created its search criteria
            // before the method is called.
            this.Model.SearchCriteria.Value.AllWords2Search.Value = this._indexAllWords2Search;
            this.Model.PageNumber.Value = this._indexPageNumber;
            this.Model.SearchCriteria.Value.StartIdx.Value = this._indexStartIdx;
            this.Model.SearchCriteria.Value.EndIdx.Value = this._indexEndIdx;
            this.Model.CurrentPagingStyle.Value = this._indexCurrentPagingStyle;
            this.Model.DisplayAdvancedParams.Value = this._indexDisplayAdvancedParams;
            this.Model.SearchCriteria.Value.OrderParam.Value = this._indexOrderParam;
            this.Model.SearchExecuted.Value = this._indexSearchExecuted;
            this.Model.SearchCriteria.Value.Id.Value = this._indexId;
            this.Model.SearchCriteria.Value.PortalCode.Value = this._indexPortalCode;
            this.Model.PortalCodeText.Value = this._indexPortalCodeText;
            this.Model.SearchCriteria.Value.State.Value = this._indexState;
            this.Model.SearchCriteria.Value.CreateDateFrom.Value = this._indexCreateDateFrom;
            this.Model.SearchCriteria.Value.CreateDateTo.Value = this._indexCreateDateTo;
            this.Model.SearchCriteria.Value.VersionDateFrom.Value = this._indexVersionDateFrom;
            this.Model.SearchCriteria.Value.VersionDateTo.Value = this._indexVersionDateTo;
        }

        /// <summary>
        /// Gets the index action's hyperlink.
        /// </summary>
        /// <returns>The hyperlink.</returns>
        protected virtual string GetIndexHyperLink()
        {
            // The link is relative and always starts with the Index path followed by
            // "?Perspective=" and the perspective's text form. For the LastModified perspective
            // this gives
            // "Companies/CompanyRegistryConfigManagement/Index?Perspective=LastModified".
            System.Text.StringBuilder hyperLinkBuilder = new System.Text.StringBuilder();
            hyperLinkBuilder.Append(@"Companies/CompanyRegistryConfigManagement/Index");
            hyperLinkBuilder.AppendFormat(@"?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            // nextParm starts as false and is only ever set back to false, so every optional
            // parameter is joined with '&'. This matches the link because Perspective has already
            // opened the query with '?'.
            bool nextParm = false;
            // Each criterion stored in the search criteria is checked both for the criteria object
            // itself and for the individual value. Only parameters that are actually set are
            // appended, so an unset criterion leaves no empty "Name=" pair in the link.
            if ((this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.AllWords2Search.HasValue))
            {
                hyperLinkBuilder.Append(nextParm ? '?' : '&');
                // Only AllWords2Search, PortalCode and PortalCodeText are passed through
                // Uri.EscapeDataString, which encodes reserved characters such as '&' and spaces.
                // All other values, including the dates, are appended in their default formatted
                // text form without escaping.
                hyperLinkBuilder.AppendFormat(@"AllWords2Search={0}", System.Uri.EscapeDataString(System.Convert.ToString(this.Model.SearchCriteria.Value.AllWords2Search)));
                nextParm = false;
            }
            if (this.Model.PageNumber.HasValue)
            {
                hyperLinkBuilder.Append(nextParm ? '?' : '&');
                hyperLinkBuilder.AppendFormat(@"PageNumber={0}", this.Model.PageNumber);
                nextParm = false;
            }
            if ((this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.StartIdx.HasValue))
            {
                hyperLinkBuilder.Append(nextParm ? '?' : '&');
                hyperLinkBuilder.AppendFormat(@"StartIdx={0}", this.Model.SearchCriteria.Value.StartIdx);
                nextParm = false;
            }
            if ((this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.EndIdx.HasValue))
            {
                hyperLinkBuilder.Append(nextParm ? '?' : '&');
                hyperLinkBuilder.AppendFormat(@"EndIdx={0}", this.Model.SearchCriteria.Value.EndIdx);
                nextParm = false;
            }
            if (this.Model.CurrentPagingStyle.HasValue)
            {
                hyperLinkBuilder.Append(nextParm ? '?' : '&');
                hyperLinkBuilder.AppendFormat(@"CurrentPagingStyle={0}", this.Model.CurrentPagingStyle);
                nextParm = false;
            }
            if (this.Model.DisplayAdvancedParams.HasValue)
            {
                hyperLinkBuilder.Append(nextParm ? '?' : '&');
                hyperLinkBuilder.AppendFormat(@"DisplayAdvancedParams={0}", this.Model.DisplayAdvancedParams);
                nextParm = false;
            }
            if ((this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.OrderParam.HasValue))
            {
                hyperLinkBuilder.Append(nextParm ? '?' : '&');
                hyperLinkBuilder.AppendFormat(@"OrderParam={0}", this.Model.SearchCriteria.Value.OrderParam);
                nextParm = false;
            }
            if (this.Model.SearchExecuted.HasValue)
            {
                hyperLinkBuilder.Append(nextParm ? '?' : '&');
                hyperLinkBuilder.AppendFormat(@"SearchExecuted={0}", this.Model.SearchExecuted);
                nextParm = false;
            }
            if ((this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.Id.HasValue))
            {
                hyperLinkBuilder.Append(nextParm ? '?' : '&');
                hyperLinkBuilder.AppendFormat(@"Id={0}", this.Model.SearchCriteria.Value.Id);
                nextParm = false;
            }
            if ((this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.PortalCode.HasValue))
            {
                hyperLinkBuilder.Append(nextParm ? '?' : '&');
                hyperLinkBuilder.AppendFormat(@"PortalCode={0}", System.Uri.EscapeDataString(System.Convert.ToString(this.Model.SearchCriteria.Value.PortalCode)));
                nextParm = false;
            }
            if (this.Model.PortalCodeText.HasValue)
            {
                hyperLinkBuilder.Append(nextParm ? '?' : '&');
                hyperLinkBuilder.AppendFormat(@"PortalCodeText={0}", System.Uri.EscapeDataString(System.Convert.ToString(this.Model.PortalCodeText)));
                nextParm = false;
            }
            if ((this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.State.HasValue))
            {
                hyperLinkBuilder.Append(nextParm ? '?' : '&');
                hyperLinkBuilder.AppendFormat(@"State={0}", this.Model.SearchCriteria.Value.State);
                nextParm = false;
            }
            if ((this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.CreateDateFrom.HasValue))
            {
                hyperLinkBuilder.Append(nextParm ? '?' : '&');
                // The date criteria are formatted with AppendFormat's default conversion, which
                // uses the current culture. The resulting text is then parsed again by
                // DateTime.TryParse when the link is requested, and the two only agree under the
                // same culture.
                hyperLinkBuilder.AppendFormat(@"CreateDateFrom={0}", this.Model.SearchCriteria.Value.CreateDateFrom);
                nextParm = false;
            }
            if ((this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.CreateDateTo.HasValue))
            {
                hyperLinkBuilder.Append(nextParm ? '?' : '&');
                hyperLinkBuilder.AppendFormat(@"CreateDateTo={0}", this.Model.SearchCriteria.Value.CreateDateTo);
                nextParm = false;
            }
            if ((this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.VersionDateFrom.HasValue))
            {
                hyperLinkBuilder.Append(nextParm ? '?' : '&');
                hyperLinkBuilder.AppendFormat(@"VersionDateFrom={0}", this.Model.SearchCriteria.Value.VersionDateFrom);
                nextParm = false;
            }
            if ((this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.VersionDateTo.HasValue))
            {
                hyperLinkBuilder.Append(nextParm ? '?' : '&');
                hyperLinkBuilder.AppendFormat(@"VersionDateTo={0}", this.Model.SearchCriteria.Value.VersionDateTo);
                nextParm = false;
            }
            return hyperLinkBuilder.ToString();
        }
        #endregion
        
        #region Generated GetHyperLink
        /// <summary>
        /// Gets the current action's hyperlink.
        /// </summary>
        /// <returns>The hyperlink.</returns>
        protected override string GetHyperLink()
        {
            // The result is null when there is no model or when the model was not initialized by
            // the Index action. Callers therefore need to handle a null link.
            string hyperLink = null;
            if (this.Model != null)
            {
                if ((this.Model.InitAction == AlneDex.Mvc.Community.Companies.Models.CompanyRegistryConfigManagementInitActionEnum.Index))
                {
                    hyperLink = GetIndexHyperLink();
                }
            }
            return hyperLink;
        }
        #endregion
        
        #region Generated IsMvcManagement
        /// <summary>
        /// Gets a value indicating whether the current controller is a management controller (one that renders management tools and not inline tools).
        /// </summary>
        /// <returns>True if the current controller is a management controller or false otherwise.</returns>
        protected override bool IsMvcManagement()
        {
            // This always returns true, so this controller is always treated as a management
            // controller whatever the request.
            return true;
        }
        #endregion
    }
}
#pragma warning restore 1591
