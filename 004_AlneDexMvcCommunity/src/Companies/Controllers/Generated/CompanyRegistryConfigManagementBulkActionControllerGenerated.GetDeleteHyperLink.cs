/*
 * Builds the browser URL, the page id and the package id for the company registry config
 * bulk-action screen from the current model, and handles the ChangePagingStyle request.
 * GetHyperLink picks one of three per-action URL builders by the model's InitAction.
 * GetDeleteHyperLink turns the model's perspective, paging and search criteria into a query
 * string. ChangePagingStyle copies its request arguments into controller fields and binds or
 * creates the model from them. It then runs ChangePagingStyleInternal only after both the credit
 * check and the before-action meta action pass, while the page and package ids depend only on
 * CurrentPerspective.
 */
namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    using System;
    using System.Linq;
    using System.Text;
    using System.Web;
    using System.Web.Mvc;
    using AlneDex.Mvc.Community.Companies.Models;
    using Fenlalio.CommonLibrary.Common.Classes;
    using Fenlalio.CommonLibrary.Common.Enums;
    using Fenlalio.CommonLibrary.Common.Helpers;
    using Fenlalio.CommonLibrary.Common.Messages;
    using Fenlalio.CommonLibrary.Common.Types;
    using Fenlalio.CommonLibrary.Common.Utilities;
    using Fenlalio.CommonLibrary.DocumentsManager.Managers;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Results;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Paging;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts.CommonLibrary;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using AlneDex.Archive.Client.ArchiveService;
    using AlneDex.Services.Community.Contracts.Companies;
    using Fenlalio.CommonLibrary.MvcBase.Extensions;
    using Fenlalio.CommonLibrary.MvcBase.Filter;
    
    
    /// <summary>
    /// This controller was generated to manage Screen CompanyRegistryConfigManagementBulkAction
    /// </summary>
    public abstract partial class CompanyRegistryConfigManagementBulkActionControllerGenerated : CommunityManagementControllerBase<CompanyRegistryConfigManagementBulkActionModel>
    {
        /// <summary>
        /// Builds the relative Delete URL for the current screen state. Perspective always opens
        /// the query, then each remaining value that is set is added in a fixed order, so the link
        /// carries only the filters and paging that are present on the model. For example, with
        /// perspective Delete, PageNumber 2 and nothing else set, the result is
        /// "Companies/CompanyRegistryConfigManagementBulkAction/Delete?Perspective=Delete&amp;PageNumber=2".
        /// The method reads base.Model without a null check, so it expects a loaded model;
        /// GetHyperLink only calls it when Model is non-null.
        /// </summary>
        protected virtual string GetDeleteHyperLink()
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append("Companies/CompanyRegistryConfigManagementBulkAction/Delete");
            // Perspective is written unconditionally and supplies the only '?', which is why every
            // later parameter can be joined with '&'.
            stringBuilder.AppendFormat("?{0}={1}", "Perspective", base.Model.CurrentPerspective);
            // appendAnd is never set to true anywhere in the method, so each separator expression
            // below evaluates to '&'.
            bool appendAnd = false;
            // The SearchCriteria.HasValue test comes first, so SearchCriteria.Value is only read
            // when criteria exist; the same short-circuit pattern guards every criteria field
            // below.
            if ((base.Model.SearchCriteria.HasValue && base.Model.SearchCriteria.Value.AllWords2Search.HasValue))
            {
                stringBuilder.Append((appendAnd ? '?' : '&'));
                // Free-text values pass through Uri.EscapeDataString, so spaces, '&' or '=' inside
                // the search words cannot split or end the query string; only AllWords2Search,
                // PortalCode and PortalCodeText are escaped this way.
                stringBuilder.AppendFormat("AllWords2Search={0}", Uri.EscapeDataString(Convert.ToString(base.Model.SearchCriteria.Value.AllWords2Search)));
                appendAnd = false;
            }
            if (base.Model.PageNumber.HasValue)
            {
                stringBuilder.Append((appendAnd ? '?' : '&'));
                // Numeric, enum and boolean values are appended with AppendFormat's default
                // formatting and are not escaped.
                stringBuilder.AppendFormat("PageNumber={0}", base.Model.PageNumber);
                appendAnd = false;
            }
            if ((base.Model.SearchCriteria.HasValue && base.Model.SearchCriteria.Value.StartIdx.HasValue))
            {
                stringBuilder.Append((appendAnd ? '?' : '&'));
                stringBuilder.AppendFormat("StartIdx={0}", base.Model.SearchCriteria.Value.StartIdx);
                appendAnd = false;
            }
            if ((base.Model.SearchCriteria.HasValue && base.Model.SearchCriteria.Value.EndIdx.HasValue))
            {
                stringBuilder.Append((appendAnd ? '?' : '&'));
                stringBuilder.AppendFormat("EndIdx={0}", base.Model.SearchCriteria.Value.EndIdx);
                appendAnd = false;
            }
            if (base.Model.CurrentPagingStyle.HasValue)
            {
                stringBuilder.Append((appendAnd ? '?' : '&'));
                stringBuilder.AppendFormat("CurrentPagingStyle={0}", base.Model.CurrentPagingStyle);
                appendAnd = false;
            }
            if (base.Model.DisplayAdvancedParams.HasValue)
            {
                stringBuilder.Append((appendAnd ? '?' : '&'));
                stringBuilder.AppendFormat("DisplayAdvancedParams={0}", base.Model.DisplayAdvancedParams);
                appendAnd = false;
            }
            if ((base.Model.SearchCriteria.HasValue && base.Model.SearchCriteria.Value.OrderParam.HasValue))
            {
                stringBuilder.Append((appendAnd ? '?' : '&'));
                stringBuilder.AppendFormat("OrderParam={0}", base.Model.SearchCriteria.Value.OrderParam);
                appendAnd = false;
            }
            if (base.Model.SearchExecuted.HasValue)
            {
                stringBuilder.Append((appendAnd ? '?' : '&'));
                stringBuilder.AppendFormat("SearchExecuted={0}", base.Model.SearchExecuted);
                appendAnd = false;
            }
            if ((base.Model.SearchCriteria.HasValue && base.Model.SearchCriteria.Value.Id.HasValue))
            {
                stringBuilder.Append((appendAnd ? '?' : '&'));
                stringBuilder.AppendFormat("Id={0}", base.Model.SearchCriteria.Value.Id);
                appendAnd = false;
            }
            if ((base.Model.SearchCriteria.HasValue && base.Model.SearchCriteria.Value.PortalCode.HasValue))
            {
                stringBuilder.Append((appendAnd ? '?' : '&'));
                stringBuilder.AppendFormat("PortalCode={0}", Uri.EscapeDataString(Convert.ToString(base.Model.SearchCriteria.Value.PortalCode)));
                appendAnd = false;
            }
            if (base.Model.PortalCodeText.HasValue)
            {
                stringBuilder.Append((appendAnd ? '?' : '&'));
                stringBuilder.AppendFormat("PortalCodeText={0}", Uri.EscapeDataString(Convert.ToString(base.Model.PortalCodeText)));
                appendAnd = false;
            }
            if ((base.Model.SearchCriteria.HasValue && base.Model.SearchCriteria.Value.State.HasValue))
            {
                stringBuilder.Append((appendAnd ? '?' : '&'));
                stringBuilder.AppendFormat("State={0}", base.Model.SearchCriteria.Value.State);
                appendAnd = false;
            }
            if ((base.Model.SearchCriteria.HasValue && base.Model.SearchCriteria.Value.CreateDateFrom.HasValue))
            {
                stringBuilder.Append((appendAnd ? '?' : '&'));
                // Date values are written by AppendFormat's default conversion, so their text
                // follows the current culture's date format, the same culture DateTime.TryParse
                // uses when ChangePagingStyle reads date arguments.
                stringBuilder.AppendFormat("CreateDateFrom={0}", base.Model.SearchCriteria.Value.CreateDateFrom);
                appendAnd = false;
            }
            if ((base.Model.SearchCriteria.HasValue && base.Model.SearchCriteria.Value.CreateDateTo.HasValue))
            {
                stringBuilder.Append((appendAnd ? '?' : '&'));
                stringBuilder.AppendFormat("CreateDateTo={0}", base.Model.SearchCriteria.Value.CreateDateTo);
                appendAnd = false;
            }
            if ((base.Model.SearchCriteria.HasValue && base.Model.SearchCriteria.Value.VersionDateFrom.HasValue))
            {
                stringBuilder.Append((appendAnd ? '?' : '&'));
                stringBuilder.AppendFormat("VersionDateFrom={0}", base.Model.SearchCriteria.Value.VersionDateFrom);
                appendAnd = false;
            }
            if ((base.Model.SearchCriteria.HasValue && base.Model.SearchCriteria.Value.VersionDateTo.HasValue))
            {
                stringBuilder.Append((appendAnd ? '?' : '&'));
                stringBuilder.AppendFormat("VersionDateTo={0}", base.Model.SearchCriteria.Value.VersionDateTo);
                appendAnd = false;
            }
            return stringBuilder.ToString();
        }
        /// <summary>
        /// This method will get the URL to display on the browser for the current screen state
        /// </summary>
        protected override string GetHyperLink()
        {
            // Stays null when there is no model or when InitAction matches none of the three
            // cases, so callers must handle a null URL.
            string requestedHypeLink = null;
            if ((base.Model != null))
            {
                // The Activate and Deactivate builders are selected the same way as
                // GetDeleteHyperLink, one builder per InitAction value.
                switch (base.Model.InitAction)
                {
                    case CompanyRegistryConfigManagementBulkActionInitActionEnum.Activate:
                        requestedHypeLink = this.GetActivateHyperLink();
                        break;
                    case CompanyRegistryConfigManagementBulkActionInitActionEnum.Deactivate:
                        requestedHypeLink = this.GetDeactivateHyperLink();
                        break;
                    case CompanyRegistryConfigManagementBulkActionInitActionEnum.Delete:
                        requestedHypeLink = this.GetDeleteHyperLink();
                        break;
                }
            }
            return requestedHypeLink;
        }
        
        /// <summary>
        /// This method will get the page id from the model parameters.
        /// </summary>
        /// <returns>The page Id or null.</returns>
        protected override string GetPageId()
        {
            string pageId = null;
            // Without a model the Read page id is returned, so the screen still resolves to a page
            // before any model is loaded; with a model, a perspective outside the four cases gives
            // null.
            if ((base.Model != null))
            {
                switch (base.Model.CurrentPerspective)
                {
                    case CompanyRegistryConfigManagementBulkActionPerspectiveEnum.Read:
                        pageId = "12001987";
                        break;
                    case CompanyRegistryConfigManagementBulkActionPerspectiveEnum.Activate:
                        pageId = "12001996";
                        break;
                    case CompanyRegistryConfigManagementBulkActionPerspectiveEnum.Deactivate:
                        pageId = "12002001";
                        break;
                    case CompanyRegistryConfigManagementBulkActionPerspectiveEnum.Delete:
                        pageId = "12002010";
                        break;
                }
            }
            else
            {
                pageId = "12001987";
            }
            return pageId;
        }
        
        /// <summary>
        /// This method will get the package id from the model parameters.
        /// </summary>
        /// <returns>The package Id or null.</returns>
        protected override string GetPackageId()
        {
            // Uses the same ids as GetPageId with a "companies." prefix, but unlike GetPageId it
            // returns null when there is no model instead of falling back to the Read id.
            string packageId = null;
            if ((base.Model != null))
            {
                switch (base.Model.CurrentPerspective)
                {
                    case CompanyRegistryConfigManagementBulkActionPerspectiveEnum.Read:
                        packageId = "companies.12001987";
                        break;
                    case CompanyRegistryConfigManagementBulkActionPerspectiveEnum.Activate:
                        packageId = "companies.12001996";
                        break;
                    case CompanyRegistryConfigManagementBulkActionPerspectiveEnum.Deactivate:
                        packageId = "companies.12002001";
                        break;
                    case CompanyRegistryConfigManagementBulkActionPerspectiveEnum.Delete:
                        packageId = "companies.12002010";
                        break;
                }
            }
            return packageId;
        }
        #region [Changed paginated advanced filter]
        /// <summary>
        /// This method is used to change the paging style
        /// </summary>
        /// <returns>The page result</returns>
        /// <param name="perspective">The selected Perspective</param>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ChangePagingStyle(Nullable<AlneDex.Mvc.Community.Companies.Models.CompanyRegistryConfigManagementBulkActionPerspectiveEnum> perspective, Nullable<AlneDex.Mvc.Community.Companies.Models.CompanyRegistryConfigManagementBulkActionInitActionEnum> currentInitAction, string allWords2Search, Nullable<int> pageNumber, Nullable<long> startIdx, Nullable<long> endIdx, Nullable<int> currentPagingStyle, Nullable<bool> displayAdvancedParams, Nullable<AlneDex.Services.Community.Contracts.Companies.CompanyRegistryConfigSearchOrderParamDataContract> orderParam, Nullable<bool> searchExecuted, Nullable<long> id, string portalCode, string portalCodeText, Nullable<BaseStateDataContract> state, string createDateFrom, string createDateTo, string versionDateFrom, string versionDateTo)
        {
            // Store arguments for posterior use
            this._currentPerspective = perspective;
            // Each argument is kept in a _changePagingStyle field so
            // ProcessChangePagingStyleBoundArguments can apply it to the model later;
            // currentInitAction is the exception and is only stored when a new model has to be
            // created.
            this._changePagingStyleAllWords2Search = allWords2Search;
            this._changePagingStylePageNumber = pageNumber;
            this._changePagingStyleStartIdx = startIdx;
            this._changePagingStyleEndIdx = endIdx;
            this._changePagingStyleCurrentPagingStyle = currentPagingStyle;
            this._changePagingStyleDisplayAdvancedParams = displayAdvancedParams;
            this._changePagingStyleOrderParam = orderParam;
            this._changePagingStyleSearchExecuted = searchExecuted;
            this._changePagingStyleId = id;
            this._changePagingStylePortalCode = portalCode;
            this._changePagingStylePortalCodeText = portalCodeText;
            this._changePagingStyleState = state;
            // Date filters arrive as strings and are parsed with DateTime.TryParse, which follows
            // the current culture; a null, empty or unparsable value makes it return false and the
            // field is set to null, so a bad date drops that filter instead of failing the
            // request.
            System.DateTime parsedCreateDateFrom;
            if (System.DateTime.TryParse(createDateFrom, out parsedCreateDateFrom))
            {
                this._changePagingStyleCreateDateFrom = parsedCreateDateFrom;
            }
            else
            {
                this._changePagingStyleCreateDateFrom = null;
            }
            System.DateTime parsedCreateDateTo;
            if (System.DateTime.TryParse(createDateTo, out parsedCreateDateTo))
            {
                this._changePagingStyleCreateDateTo = parsedCreateDateTo;
            }
            else
            {
                this._changePagingStyleCreateDateTo = null;
            }
            System.DateTime parsedVersionDateFrom;
            if (System.DateTime.TryParse(versionDateFrom, out parsedVersionDateFrom))
            {
                this._changePagingStyleVersionDateFrom = parsedVersionDateFrom;
            }
            else
            {
                this._changePagingStyleVersionDateFrom = null;
            }
            System.DateTime parsedVersionDateTo;
            if (System.DateTime.TryParse(versionDateTo, out parsedVersionDateTo))
            {
                this._changePagingStyleVersionDateTo = parsedVersionDateTo;
            }
            else
            {
                this._changePagingStyleVersionDateTo = null;
            }
            // Clear model if needed, e.g. if the view is not bounding any action, then the model must be created some how
            if (this.ModelStorageEnabled)
            {
                // Store arguments for posterior use inside the execute method.
                ProcessChangePagingStyleBoundArguments();
                // On Non Ajaxi Call This Controller might change view name so must update context
                this.UpdateCurrentContextUrl();
            }
            // When model storage is off and nothing was loaded, the model is built from scratch:
            // InitializeModel receives ProcessChangePagingStyleBoundArguments as its callback so
            // the stored arguments reach the new model, and the page name label is then set with
            // the given default text.
            if (((this.ModelStorageEnabled == false) 
                        && (base.Model == null)))
            {
                if ((this._currentPerspective.HasValue == false))
                {
                    this._currentPerspective = perspective;
                }
                // The init action is recorded before InitializeModel runs, so it is already in
                // place while the new model is created.
                this._currentInitAction = currentInitAction;
                // There was no model to load
                base.InitializeModel(false, this.ProcessChangePagingStyleBoundArguments, null);
                base.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, @"Company Registry Config Bulk Action"));
            }
            // Clear ActionResult instance that contains the return value for this method
            ActionResult toReturn = new EmptyResult();
            // The action only runs when the user has credits for this screen's ChangePagingStyle
            // key; otherwise a message is added and, for a full-page request, the current view is
            // rendered again.
            if (this.HasCreditsToPerformAction("CompanyRegistryConfigManagementBulkAction.ChangePagingStyle"))
            {
                // Ensure before action meta action processed with success
                if (this.ExecuteBeforeActionMetaAction("ChangePagingStyle"))
                {
                    // Execute method
                    toReturn = this.ChangePagingStyleInternal();
                    // Process after action meta action
                    this.ExecuteAfterActionMetaAction("ChangePagingStyle");
                    // The after-action meta action runs whatever the outcome, but a view credit is
                    // recorded only when the action reported success, under a key built from
                    // ScreenCode plus the screen and action names.
                    if (base.IsActionSuccesful())
                    {
                        // Generate credit
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".CompanyRegistryConfigManagementBulkAction.ChangePagingStyle", "CompanyRegistryConfigManagementBulkAction", "Community");
                    }
                }
                else
                {
                    // A failed before-action check skips ChangePagingStyleInternal entirely; a
                    // full-page request gets the view back with the failure message, while an Ajax
                    // request falls through to the EmptyResult.
                    base.AddExecuteBeforeActionFailedMessage("ChangePagingStyle");
                    if ((base.Request.IsAjaxRequest() == false))
                    {
                        // Both failure branches call InitializeElements before returning the view
                        // with the current model, so the re-rendered page is built the same way in
                        // each case.
                        this.InitializeElements();
                        return base.View(this.ViewName, base.Model);
                    }
                }
            }
            else
            {
                base.AddCreditsInsufficientMessage();
                if ((base.Request.IsAjaxRequest() == false))
                {
                    this.InitializeElements();
                    return base.View(this.ViewName, base.Model);
                }
            }
            // Here the value is either the internal result from the normal path or the EmptyResult
            // for an Ajax request that failed one of the checks.
            return toReturn;
        }
        #endregion
    }
}
