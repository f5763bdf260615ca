/*
 * Binds query-string arguments for the skin bulk-action screen into its model, builds a link back
 * to the Activate action, and serves the Deactivate GET action. Each action stores its incoming
 * arguments in fields prefixed with its own name. A bound-argument method later copies those
 * fields into the model. Deactivate rebuilds the model only when model storage is enabled, then
 * runs the action through a credit check and before and after meta actions. The link builder reads
 * the current model, not the stored fields, so it reflects the state after binding and defaults.
 */
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.Mvc.Community.Administration.Models;
using AlneDex.Services.Community.Contracts.Administration;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
using AlneDex.ReferenceData.Mvc.Client;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Common.Log;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
    public abstract partial class SkinManagementBulkActionControllerGenerated : CommunityManagementControllerBase<
                SkinManagementBulkActionModel>
    {
        #region Method bindings helpers

        /// <summary>
        /// Copies each stored Activate argument onto its model property. A null argument is
        /// assigned too, not skipped. Criteria members are reached through SearchCriteria.Value
        /// with no HasValue check, so SearchCriteria must already hold a value when this runs.
        /// </summary>
        protected virtual void ProcessActivateBoundArguments()
        {
            // Search-criteria members go into the nested criteria object, while paging, display
            // and search-state values sit directly on the model.
            Model.SearchCriteria.Value.AllWords2Search.Value = _activateAllWords2Search;


            Model.PageNumber.Value = _activatePageNumber;


            Model.SearchCriteria.Value.StartIdx.Value = _activateStartIdx;


            Model.SearchCriteria.Value.EndIdx.Value = _activateEndIdx;


            Model.CurrentPagingStyle.Value = _activateCurrentPagingStyle;


            Model.DisplayAdvancedParams.Value = _activateDisplayAdvancedParams;


            Model.SearchCriteria.Value.OrderParam.Value = _activateOrderParam;


            Model.SearchExecuted.Value = _activateSearchExecuted;



            Model.SearchCriteria.Value.Code.Value = _activateCode;


            Model.SearchCriteria.Value.Name.Value = _activateName;


            Model.SearchCriteria.Value.Description.Value = _activateDescription;


            Model.SearchCriteria.Value.State.Value = _activateState;


            Model.SearchCriteria.Value.CompanyId.Value = _activateCompanyId;


            // The display text for a company lives on the model itself, beside the company id
            // stored in the criteria.
            Model.CompanyIdText.Value = _activateCompanyIdText;


            Model.SearchCriteria.Value.MarketId.Value = _activateMarketId;


            Model.MarketIdText.Value = _activateMarketIdText;


            Model.SearchCriteria.Value.PortalName.Value = _activatePortalName;

        }

        /// <summary>
        /// Builds a relative Activate URL from the model's current values. Each pair is added only
        /// when its value is present, always in this fixed order. Example: with only Name set to
        /// "red skin", the result is the path, then ?Perspective= with the current perspective,
        /// then &amp;Name=red+skin.
        /// </summary>
        protected virtual string GetActivateHyperLink()
        {
            StringBuilder sb = new StringBuilder();

            // No leading slash, so the caller decides what this path is relative to.
            sb.Append("Administration/SkinManagementBulkAction/Activate");

            // Perspective is written unconditionally, even when null, in which case its value is
            // empty. This opens the query string, so every later pair must start with '&'.
            sb.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            // The flag is never set to true, so each ternary below yields '&'.
            bool useAmpAppend = false;
            // SearchCriteria.HasValue is tested first, so criteria members are only read when the
            // container itself is present.
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.AllWords2Search.HasValue)
            {
                sb.Append(useAmpAppend ? '?' : '&');
                // Free-text values pass through HttpUtility.UrlEncode, so characters such as '&',
                // '=' or spaces in the search words cannot break the query string.
                sb.AppendFormat("AllWords2Search={0}", HttpUtility.UrlEncode(Model.SearchCriteria.Value.AllWords2Search.ToString()));
                useAmpAppend = false;
            }

            if (Model.PageNumber.HasValue)
            {
                sb.Append(useAmpAppend ? '?' : '&');
                // Numeric, boolean and enum values are formatted directly, without encoding.
                sb.AppendFormat("PageNumber={0}", Model.PageNumber);
                useAmpAppend = false;
            }

            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.StartIdx.HasValue)
            {
                sb.Append(useAmpAppend ? '?' : '&');
                sb.AppendFormat("StartIdx={0}", Model.SearchCriteria.Value.StartIdx);
                useAmpAppend = false;
            }

            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.EndIdx.HasValue)
            {
                sb.Append(useAmpAppend ? '?' : '&');
                sb.AppendFormat("EndIdx={0}", Model.SearchCriteria.Value.EndIdx);
                useAmpAppend = false;
            }

            if (Model.CurrentPagingStyle.HasValue)
            {
                sb.Append(useAmpAppend ? '?' : '&');
                sb.AppendFormat("CurrentPagingStyle={0}", Model.CurrentPagingStyle);
                useAmpAppend = false;
            }

            if (Model.DisplayAdvancedParams.HasValue)
            {
                sb.Append(useAmpAppend ? '?' : '&');
                sb.AppendFormat("DisplayAdvancedParams={0}", Model.DisplayAdvancedParams);
                useAmpAppend = false;
            }

            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.OrderParam.HasValue)
            {
                sb.Append(useAmpAppend ? '?' : '&');
                sb.AppendFormat("OrderParam={0}", Model.SearchCriteria.Value.OrderParam);
                useAmpAppend = false;
            }

            if (Model.SearchExecuted.HasValue)
            {
                sb.Append(useAmpAppend ? '?' : '&');
                sb.AppendFormat("SearchExecuted={0}", Model.SearchExecuted);
                useAmpAppend = false;
            }

            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Code.HasValue)
            {
                sb.Append(useAmpAppend ? '?' : '&');
                sb.AppendFormat("Code={0}", HttpUtility.UrlEncode(Model.SearchCriteria.Value.Code.ToString()));
                useAmpAppend = false;
            }

            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Name.HasValue)
            {
                sb.Append(useAmpAppend ? '?' : '&');
                sb.AppendFormat("Name={0}", HttpUtility.UrlEncode(Model.SearchCriteria.Value.Name.ToString()));
                useAmpAppend = false;
            }

            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Description.HasValue)
            {
                sb.Append(useAmpAppend ? '?' : '&');
                sb.AppendFormat("Description={0}", HttpUtility.UrlEncode(Model.SearchCriteria.Value.Description.ToString()));
                useAmpAppend = false;
            }

            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.State.HasValue)
            {
                sb.Append(useAmpAppend ? '?' : '&');
                sb.AppendFormat("State={0}", Model.SearchCriteria.Value.State);
                useAmpAppend = false;
            }

            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.CompanyId.HasValue)
            {
                sb.Append(useAmpAppend ? '?' : '&');
                sb.AppendFormat("CompanyId={0}", Model.SearchCriteria.Value.CompanyId);
                useAmpAppend = false;
            }

            if (Model.CompanyIdText.HasValue)
            {
                sb.Append(useAmpAppend ? '?' : '&');
                // The company and market display texts are free text and are encoded like the
                // other strings.
                sb.AppendFormat("CompanyIdText={0}", HttpUtility.UrlEncode(Model.CompanyIdText.ToString()));
                useAmpAppend = false;
            }

            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.MarketId.HasValue)
            {
                sb.Append(useAmpAppend ? '?' : '&');
                sb.AppendFormat("MarketId={0}", Model.SearchCriteria.Value.MarketId);
                useAmpAppend = false;
            }

            if (Model.MarketIdText.HasValue)
            {
                sb.Append(useAmpAppend ? '?' : '&');
                sb.AppendFormat("MarketIdText={0}", HttpUtility.UrlEncode(Model.MarketIdText.ToString()));
                useAmpAppend = false;
            }

            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.PortalName.HasValue)
            {
                sb.Append(useAmpAppend ? '?' : '&');
                sb.AppendFormat("PortalName={0}", HttpUtility.UrlEncode(Model.SearchCriteria.Value.PortalName.ToString()));
                useAmpAppend = false;
            }
            // An empty model still yields the path plus the Perspective pair.
            return sb.ToString();
        }

        #endregion



        /// <summary>
        /// Deactivate GET action: records the incoming arguments, optionally rebuilds the model,
        /// then runs the action behind credit and meta-action checks.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]

        public ActionResult Deactivate(SkinManagementBulkActionPerspectiveEnum? perspective, SkinManagementBulkActionInitActionEnum? currentInitAction, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, SkinSearchOrderParamDataContract? orderParam, bool? searchExecuted, string code, string name, string description, BaseStateDataContract? state, long? companyId, string companyIdText, long? marketId, string marketIdText, string portalName)
        {
            // Arguments are kept in fields first, because the model construction below happens
            // afterwards and only under a condition.
            _currentPerspective = perspective;

            _deactivateAllWords2Search = allWords2Search;


            _deactivatePageNumber = pageNumber;


            _deactivateStartIdx = startIdx;


            _deactivateEndIdx = endIdx;


            _deactivateCurrentPagingStyle = currentPagingStyle;


            _deactivateDisplayAdvancedParams = displayAdvancedParams;


            _deactivateOrderParam = orderParam;


            _deactivateSearchExecuted = searchExecuted;



            _deactivateCode = code;


            _deactivateName = name;


            _deactivateDescription = description;


            _deactivateState = state;


            _deactivateCompanyId = companyId;


            _deactivateCompanyIdText = companyIdText;


            _deactivateMarketId = marketId;


            _deactivateMarketIdText = marketIdText;


            _deactivatePortalName = portalName;

            // When model storage is off, the model is not rebuilt here, and the later view calls
            // use whatever Model already holds.
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();

                // The init action is fixed to Deactivate, and the perspective falls back to
                // Deactivate when none was passed.
                Model = new SkinManagementBulkActionModel(SkinManagementBulkActionInitActionEnum.Deactivate,
                                 _currentPerspective ?? SkinManagementBulkActionPerspectiveEnum.Deactivate);

                AfterModelInstanciation();

                // Attributes are initialized before bound arguments are applied, and defaults are
                // set afterwards. Changing this order changes which values win.
                InitializeModelAttributes();

                ProcessDeactivateBoundArguments();

                SetModelDefaultValues();

                UpdateCurrentContextUrl();
            }
            // The result stays an EmptyResult on any failure during an AJAX request, so AJAX
            // callers only get the added message, not a view.
            ActionResult actionResult = new EmptyResult();

            // The credit check uses the controller and action name as its key.
            if (HasCreditsToPerformAction("SkinManagementBulkAction.Deactivate"))
            {
                if (ExecuteBeforeActionMetaAction("Deactivate"))
                {
                    actionResult = DeactivateInternal();
                    // The after meta action runs whenever the before step succeeded, regardless of
                    // whether the action itself succeeded.
                    ExecuteAfterActionMetaAction("Deactivate");
                    // Credit use is recorded only when the action reports success.
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SkinManagementBulkAction.Deactivate", "SkinManagementBulkAction", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Deactivate");
                    // Non-AJAX requests re-render the screen with the current model, after
                    // elements are initialized, so the failure message can be shown.
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                // The insufficient-credit path mirrors the failed-meta-action path: add a message,
                // then re-render only for non-AJAX requests.
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }

            return actionResult;
        }
    }
}
