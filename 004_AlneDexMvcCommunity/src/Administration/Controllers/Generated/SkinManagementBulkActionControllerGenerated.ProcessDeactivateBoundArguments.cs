/*
 * Copies the arguments of a Deactivate request into the skin bulk-action model, and rebuilds a
 * relative Deactivate link whose query string carries the model's current search and paging state.
 * GetHyperLink picks that link or the Activate one by the model's InitAction, and GetPageId and
 * GetPackageId map the current perspective to fixed identifiers. ChangePagingStyle first stores
 * its arguments in _changePagingStyle fields and, when model storage is on, applies them to the
 * model before any work is done. It then checks credits, runs the before-action meta step, the
 * internal action and the after-action meta step, and records a credit view only on success.
 */
#region Usings

using System;
using System.Text;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Enums;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.Mvc.Community.Administration.Models;
using AlneDex.Services.Community.Contracts.Administration;

#endregion

namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
    /// <summary>
	/// The class is responsible for providing the functionality for <see cref="SkinManagementBulkActionModel"/> MVC model.
	/// </summary>
    public abstract partial class SkinManagementBulkActionControllerGenerated : CommunityManagementControllerBase<SkinManagementBulkActionModel>
    {
        #region Process Bound Arguments

        /// <summary>
        /// Used to process <see cref="OperationEnum.Deactivate"/> operation related arguments sent to controller.
        /// </summary>
        protected virtual void ProcessDeactivateBoundArguments()
        {
            // Each assignment is unconditional, so whatever the matching _deactivate field holds,
            // including null, replaces the model value. Nested criteria go into
            // SearchCriteria.Value, which must already exist or these lines throw.
            Model.SearchCriteria.Value.AllWords2Search.Value = _deactivateAllWords2Search;
            Model.PageNumber.Value = _deactivatePageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = _deactivateStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _deactivateEndIdx;
            Model.CurrentPagingStyle.Value = _deactivateCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _deactivateDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _deactivateOrderParam;
            Model.SearchExecuted.Value = _deactivateSearchExecuted;
            Model.SearchCriteria.Value.Code.Value = _deactivateCode;
            Model.SearchCriteria.Value.Name.Value = _deactivateName;
            Model.SearchCriteria.Value.Description.Value = _deactivateDescription;
            Model.SearchCriteria.Value.State.Value = _deactivateState;
            // The company and market ids go into the search criteria, while their display texts go
            // on the model itself; GetDeactivateHyperLink writes both back, so a link restores the
            // id and its text together.
            Model.SearchCriteria.Value.CompanyId.Value = _deactivateCompanyId;
            Model.CompanyIdText.Value = _deactivateCompanyIdText;
            Model.SearchCriteria.Value.MarketId.Value = _deactivateMarketId;
            Model.MarketIdText.Value = _deactivateMarketIdText;
            Model.SearchCriteria.Value.PortalName.Value = _deactivatePortalName;
        }

        #endregion

        #region Generate Hyperlink

        /// <summary>
        /// Used to generate hyperlink for <see cref="OperationEnum.Deactivate"/> operation.
        /// </summary>
        protected virtual String GetDeactivateHyperLink()
        {
            // The link is relative and always starts with the route and the Perspective argument.
            // With perspective Deactivate and only a page number of 2 set, the result is
            // "Administration/SkinManagementBulkAction/Deactivate?Perspective=Deactivate&PageNumber=2".
            StringBuilder link = new StringBuilder();
            link.Append("Administration/SkinManagementBulkAction/Deactivate");
            // The perspective is added first with '?' and without any HasValue check, so every
            // later argument can safely begin with '&'.
            link.AppendFormat("?{0}={1}", "Perspective" , Model.CurrentPerspective);
            // isFirst is never set to true, so every Append below writes '&'; this matches the '?'
            // already written for Perspective.
            bool isFirst = false;

            // The SearchCriteria.HasValue test comes first so that its nested members are read
            // only when the criteria are present; when the criteria are absent, every
            // criteria-based argument is left out of the link.
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.AllWords2Search.HasValue)
            {
                link.Append(isFirst ? '?' : '&');
			    // Values are inserted with their default string form, URL-encoded where they are text,
			    // as the bound arguments will read them back. For example, a page number of 3 gives "&PageNumber=3".
			    link.AppendFormat("AllWords2Search={0}", HttpUtility.UrlEncode(Model.SearchCriteria.Value.AllWords2Search.ToString()));
			    isFirst = false;
            }
            // Model-level values such as PageNumber need only their own HasValue check; numbers,
            // booleans and enums are written in default format without URL encoding.
            if (Model.PageNumber.HasValue) {
                link.Append(isFirst ? '?' : '&');
                link.AppendFormat("PageNumber={0}", Model.PageNumber);
                isFirst = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.StartIdx.HasValue)
            {
                link.Append(isFirst ? '?' : '&');
			    link.AppendFormat("StartIdx={0}", Model.SearchCriteria.Value.StartIdx);
			    isFirst = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.EndIdx.HasValue)
            {
                link.Append(isFirst ? '?' : '&');
			    link.AppendFormat("EndIdx={0}", Model.SearchCriteria.Value.EndIdx);
			    isFirst = false;
            }
            if (Model.CurrentPagingStyle.HasValue) {
                link.Append(isFirst ? '?' : '&');
                link.AppendFormat("CurrentPagingStyle={0}", Model.CurrentPagingStyle);
                isFirst = false;
            }
            if (Model.DisplayAdvancedParams.HasValue) {
                link.Append(isFirst ? '?' : '&');
                link.AppendFormat("DisplayAdvancedParams={0}", Model.DisplayAdvancedParams);
                isFirst = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.OrderParam.HasValue)
            {
                link.Append(isFirst ? '?' : '&');
			    link.AppendFormat("OrderParam={0}", Model.SearchCriteria.Value.OrderParam);
			    isFirst = false;
            }
            if (Model.SearchExecuted.HasValue) {
                link.Append(isFirst ? '?' : '&');
                link.AppendFormat("SearchExecuted={0}", Model.SearchExecuted);
                isFirst = false;
            }
            // Free-text criteria (Code, Name, Description, PortalName and the search words) are
            // URL-encoded, so characters such as '&' or spaces cannot break the query string.
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Code.HasValue)
            {
                link.Append(isFirst ? '?' : '&');
			    link.AppendFormat("Code={0}", HttpUtility.UrlEncode(Model.SearchCriteria.Value.Code.ToString()));
			    isFirst = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Name.HasValue)
            {
                link.Append(isFirst ? '?' : '&');
			    link.AppendFormat("Name={0}", HttpUtility.UrlEncode(Model.SearchCriteria.Value.Name.ToString()));
			    isFirst = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Description.HasValue)
            {
                link.Append(isFirst ? '?' : '&');
			    link.AppendFormat("Description={0}", HttpUtility.UrlEncode(Model.SearchCriteria.Value.Description.ToString()));
			    isFirst = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.State.HasValue)
            {
                link.Append(isFirst ? '?' : '&');
			    link.AppendFormat("State={0}", Model.SearchCriteria.Value.State);
			    isFirst = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.CompanyId.HasValue)
            {
                link.Append(isFirst ? '?' : '&');
			    link.AppendFormat("CompanyId={0}", Model.SearchCriteria.Value.CompanyId);
			    isFirst = false;
            }
            // CompanyIdText is written only when it has its own value, even when CompanyId is
            // present, so the two can appear separately.
            if (Model.CompanyIdText.HasValue) {
                link.Append(isFirst ? '?' : '&');
                link.AppendFormat("CompanyIdText={0}", HttpUtility.UrlEncode(Model.CompanyIdText.ToString()));
                isFirst = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.MarketId.HasValue)
            {
                link.Append(isFirst ? '?' : '&');
			    link.AppendFormat("MarketId={0}", Model.SearchCriteria.Value.MarketId);
			    isFirst = false;
            }
            if (Model.MarketIdText.HasValue) {
                link.Append(isFirst ? '?' : '&');
                link.AppendFormat("MarketIdText={0}", HttpUtility.UrlEncode(Model.MarketIdText.ToString()));
                isFirst = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.PortalName.HasValue)
            {
                link.Append(isFirst ? '?' : '&');
			    link.AppendFormat("PortalName={0}", HttpUtility.UrlEncode(Model.SearchCriteria.Value.PortalName.ToString()));
			    isFirst = false;
            }
			// The link keeps the argument order used in ProcessDeactivateBoundArguments; arguments
			// without a value are simply missing, not sent empty.
			return link.ToString();
		}

        /// <summary>
        /// Used to get the hyperlink which should be displayed in case of the failure.
        /// </summary>
        /// <returns>Returns the desired hyperlink.</returns>
        protected override String GetHyperLink()
        {
            // Stays null when there is no model or when InitAction is neither Activate nor
            // Deactivate, so callers must handle a null link.
            String hyperLink = null;
            if (Model != null)
            {
                // InitAction, not CurrentPerspective, chooses the link, so the failure link goes
                // back to the action that started the flow.
                if (Model.InitAction == SkinManagementBulkActionInitActionEnum.Activate)
                {
                    hyperLink = GetActivateHyperLink();
                }
                else if (Model.InitAction == SkinManagementBulkActionInitActionEnum.Deactivate)
                {
                    hyperLink = GetDeactivateHyperLink();
                }
            }

            return hyperLink;
        }
        #endregion


        #region PageId Methods

         
        /// <summary>
        /// Used to get the Page ID for this controller for the specified <see cref="OperationEnum"/> and <see cref="Model"/>.
        /// </summary>
        protected override String GetPageId()
        {
            // Stays null for a perspective value other than the three listed.
            String pageId = null;

            // Without a model the Default page id is returned, while GetPackageId returns null in
            // the same case.
            if(Model != null)
            {
                if (Model.CurrentPerspective == SkinManagementBulkActionPerspectiveEnum.Default)
                {
                    pageId = "12000003";
                }
                else if (Model.CurrentPerspective == SkinManagementBulkActionPerspectiveEnum.Activate)
                {
                    pageId = "12000012";
                }
                else if (Model.CurrentPerspective == SkinManagementBulkActionPerspectiveEnum.Deactivate)
                {
                    pageId = "12000021";
                }
            }
            else pageId = "12000003";

            return pageId;
        }

        /// <summary>
        /// Used to get the Package ID for this controller for the specified <see cref="OperationEnum"/> and <see cref="Model"/>.
        /// </summary>
        protected override String GetPackageId()
        {
            // Each package id is "administration." followed by the page id that GetPageId gives
            // for the same perspective; it stays null when there is no model or the perspective is
            // not listed.
            String packageId = null;

            if (Model != null)
            {
                if (Model.CurrentPerspective == SkinManagementBulkActionPerspectiveEnum.Default)
                {
                    packageId = "administration.12000003";
                }
                else if (Model.CurrentPerspective == SkinManagementBulkActionPerspectiveEnum.Activate)
                {
                    packageId = "administration.12000012";
                }
                else if (Model.CurrentPerspective == SkinManagementBulkActionPerspectiveEnum.Deactivate)
                {
                    packageId = "administration.12000021";
                }
            }

            return packageId;
        }

         #endregion


        #region ChangePagingStyle Action

        /// <summary>
        /// Used for retrieving the response for ChangePagingStyle action.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post | HttpVerbs.Get)]
        public ActionResult ChangePagingStyle(SkinManagementBulkActionPerspectiveEnum? perspective, SkinManagementBulkActionInitActionEnum? currentInitAction, String allWords2Search, Int32? pageNumber, Int64? startIdx, Int64? endIdx, Int32? currentPagingStyle, Boolean? displayAdvancedParams, SkinSearchOrderParamDataContract? orderParam, Boolean? searchExecuted, String code, String name, String description, BaseStateDataContract? state, Int64? companyId, String companyIdText, Int64? marketId, String marketIdText, String portalName)
        {
            // The arguments are kept in fields first, so ProcessChangePagingStyleBoundArguments
            // and later steps can read them after this method has returned from binding.
            _currentPerspective = perspective;
			// The currentInitAction parameter is not stored in any field.
			_changePagingStyleAllWords2Search = allWords2Search;
			_changePagingStylePageNumber = pageNumber;
			_changePagingStyleStartIdx = startIdx;
			_changePagingStyleEndIdx = endIdx;
			_changePagingStyleCurrentPagingStyle = currentPagingStyle;
			_changePagingStyleDisplayAdvancedParams = displayAdvancedParams;
			_changePagingStyleOrderParam = orderParam;
			_changePagingStyleSearchExecuted = searchExecuted;
			_changePagingStyleCode = code;
			_changePagingStyleName = name;
			_changePagingStyleDescription = description;
			_changePagingStyleState = state;
			_changePagingStyleCompanyId = companyId;
			_changePagingStyleCompanyIdText = companyIdText;
			_changePagingStyleMarketId = marketId;
			_changePagingStyleMarketIdText = marketIdText;
			_changePagingStylePortalName = portalName;

            // Applying the bound arguments before UpdateCurrentContextUrl lets the stored context
            // URL reflect the new paging state; when model storage is off, both steps are skipped
            // and the model is not updated here.
            if(ModelStorageEnabled)
            {
                ProcessChangePagingStyleBoundArguments();
                UpdateCurrentContextUrl();
            }

            // EmptyResult is the default, so an AJAX request that fails either check gets an empty
            // response, with only the added message as feedback.
            ActionResult actionResult = new EmptyResult();
            // The credit check comes before any other step; without enough credits, neither meta
            // step nor the internal action runs.
            if (HasCreditsToPerformAction("SkinManagementBulkAction.ChangePagingStyle"))
            {
                // If the before-action meta step refuses, ChangePagingStyleInternal and the
                // after-action step are both skipped.
                if (ExecuteBeforeActionMetaAction("ChangePagingStyle"))
                {
                    actionResult = ChangePagingStyleInternal();
                    ExecuteAfterActionMetaAction("ChangePagingStyle");

                    // The after-action step has already run; the credit view is recorded only when
                    // the action reports success, under the key formed from ScreenCode plus
                    // ".SkinManagementBulkAction.ChangePagingStyle".
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SkinManagementBulkAction.ChangePagingStyle", "SkinManagementBulkAction", "Community");
                    }
                }
                else 
                {
                    // For a full-page request, the failure message is shown by rendering the view
                    // again with the current model after InitializeElements has prepared its
                    // elements.
                    AddExecuteBeforeActionFailedMessage("ChangePagingStyle");

                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                        
                }
            }
            else
            {
                // This path mirrors the before-action failure one: it adds a message and
                // re-renders the view only for requests that are not AJAX.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }

            // The result is the internal action's result on the main path, otherwise the
            // re-rendered view or the empty result.
            return actionResult;
        }

        #endregion

    }
}
