/*
 * Builds return links for the bulk-action screen and handles its Delete request. The link builders
 * take the current perspective and any search, paging and display values the model holds, and turn
 * them into a relative query-string URL. GetHyperLink picks the builder that matches the model's
 * init action. The Delete action stores its bound arguments in instance fields and rebuilds the
 * model, which the Delete link builder and the page and package lookups then read. It runs the
 * delete only after a credit check and a before-action hook have both passed.
 */
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Services.Community.Contracts.Companies;
using System;
using System.Linq;
using System.Web;
using System.Text;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.DataContracts;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    public abstract partial class CompanyRegistrationConfirmationManagementBulkActionControllerGenerated : CommunityManagementControllerBase<CompanyRegistrationConfirmationManagementBulkActionModel>
    {
        /// <summary>
        /// Returns a relative URL that repeats the current screen state for the Deactivate action,
        /// so a later request can restore the same search and paging. Each optional value is added
        /// only when the model holds one.
        /// </summary>
        protected virtual string GetDeactivateHyperLink()
        {
            StringBuilder sb = new StringBuilder();

            sb.Append("Companies/CompanyRegistrationConfirmationManagementBulkAction/Deactivate");
            // Perspective is always written first and opens the query with '?', so every parameter
            // after it must be joined with '&'.
            sb.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            // Nothing sets this flag to true, so each separator below comes out as '&'. That is
            // the right choice because Perspective has already used '?'.
            bool isFirstParameter = false;
            // SearchCriteria is checked before its members are read, so a model with no criteria
            // adds none of the criteria parameters.
            if (Model.SearchCriteria.HasValue)
            {
                if (Model.SearchCriteria.Value.AllWords2Search.HasValue)
                {
                    sb.Append(isFirstParameter ? '?' : '&');
                    // Free text is escaped here. If the wrapper's string form is "a b", the query
                    // gets AllWords2Search=a%20b. Name is treated the same way further down.
                    sb.AppendFormat("AllWords2Search={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.AllWords2Search)));
                    isFirstParameter = false;
                }
            }
            if (Model.PageNumber.HasValue)
            {
                sb.Append(isFirstParameter ? '?' : '&');
                // Numbers, enums and booleans are written through their string form without
                // escaping.
                sb.AppendFormat("PageNumber={0}", Model.PageNumber);
                isFirstParameter = false;
            }
            if (Model.SearchCriteria.HasValue)
            {
                if (Model.SearchCriteria.Value.StartIdx.HasValue)
                {
                    sb.Append(isFirstParameter ? '?' : '&');
                    sb.AppendFormat("StartIdx={0}", Model.SearchCriteria.Value.StartIdx);
                    isFirstParameter = false;
                }
            }
            if (Model.SearchCriteria.HasValue)
            {
                if (Model.SearchCriteria.Value.EndIdx.HasValue)
                {
                    sb.Append(isFirstParameter ? '?' : '&');
                    sb.AppendFormat("EndIdx={0}", Model.SearchCriteria.Value.EndIdx);
                    isFirstParameter = false;
                }
            }
            if (Model.CurrentPagingStyle.HasValue)
            {
                sb.Append(isFirstParameter ? '?' : '&');
                sb.AppendFormat("CurrentPagingStyle={0}", Model.CurrentPagingStyle);
                isFirstParameter = false;
            }
            if (Model.DisplayAdvancedParams.HasValue)
            {
                sb.Append(isFirstParameter ? '?' : '&');
                sb.AppendFormat("DisplayAdvancedParams={0}", Model.DisplayAdvancedParams);
                isFirstParameter = false;
            }
            if (Model.SearchCriteria.HasValue)
            {
                if (Model.SearchCriteria.Value.OrderParam.HasValue)
                {
                    sb.Append(isFirstParameter ? '?' : '&');
                    sb.AppendFormat("OrderParam={0}", Model.SearchCriteria.Value.OrderParam);
                    isFirstParameter = false;
                }
            }
            if (Model.SearchExecuted.HasValue)
            {
                sb.Append(isFirstParameter ? '?' : '&');
                sb.AppendFormat("SearchExecuted={0}", Model.SearchExecuted);
                isFirstParameter = false;
            }
            if (Model.SearchCriteria.HasValue)
            {
                if (Model.SearchCriteria.Value.Name.HasValue)
                {
                    sb.Append(isFirstParameter ? '?' : '&');
                    sb.AppendFormat("Name={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.Name)));
                    isFirstParameter = false;
                }
            }
            if (Model.SearchCriteria.HasValue)
            {
                if (Model.SearchCriteria.Value.State.HasValue)
                {
                    sb.Append(isFirstParameter ? '?' : '&');
                    sb.AppendFormat("State={0}", Model.SearchCriteria.Value.State);
                    isFirstParameter = false;
                }
            }
                        
            // Example: with only PageNumber set, rendering as 2, and perspective Deactivate, the
            // result is the Deactivate path followed by ?Perspective=Deactivate&PageNumber=2.
            return sb.ToString();
        }

        /// <summary>
        /// Handles the Delete request. Query values arrive as nullable arguments, so an absent
        /// parameter binds as null instead of failing the request.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Delete(CompanyRegistrationConfirmationManagementBulkActionPerspectiveEnum? perspective, CompanyRegistrationConfirmationManagementBulkActionInitActionEnum? currentInitAction, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, CompanyRegistrationConfirmationIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name, BaseStateDataContract? state)
        {
            // The arguments are stored in fields first because the model does not exist yet.
            // ProcessDeleteBoundArguments copies them into the model once it has been built.
            _currentPerspective = perspective;

            _deleteAllWords2Search = allWords2Search;
            _deletePageNumber = pageNumber;
            _deleteStartIdx = startIdx;
            _deleteEndIdx = endIdx;
            _deleteCurrentPagingStyle = currentPagingStyle;
            _deleteDisplayAdvancedParams = displayAdvancedParams;
            _deleteOrderParam = orderParam;
            _deleteSearchExecuted = searchExecuted;
            _deleteName = name;
            _deleteState = state;
            
            // When model storage is off, this method neither builds a new model nor copies in the
            // bound values, and the code below uses the existing Model.
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                // The init action is always Delete here. When no perspective is supplied, the
                // Delete perspective is used, which in turn selects the Delete page and package
                // ids below.
                Model = new CompanyRegistrationConfirmationManagementBulkActionModel(
                     constructorInitAction: CompanyRegistrationConfirmationManagementBulkActionInitActionEnum.Delete /* init action from action name */
                    ,constructorPerspective: _currentPerspective.HasValue ? _currentPerspective.Value : CompanyRegistrationConfirmationManagementBulkActionPerspectiveEnum.Delete /* default perspective */
                    );
                AfterModelInstanciation();

                // The order matters. The bound values are written after the attributes are
                // initialised and before the defaults are set, and the context URL is updated
                // last, once the model holds its final state.
                InitializeModelAttributes();
                ProcessDeleteBoundArguments();
                SetModelDefaultValues();
                UpdateCurrentContextUrl();              
            }

            // This empty result is what comes back for an AJAX request that fails the credit check
            // or the before-action hook. In that case the only output is the message added to the
            // response.
            ActionResult returnedValue = new EmptyResult();

            // This is a credit check keyed on the action, and it comes before any hook or delete
            // logic runs.
            if (HasCreditsToPerformAction("CompanyRegistrationConfirmationManagementBulkAction.Delete"))
            {

                if(ExecuteBeforeActionMetaAction("Delete"))
                {

                    // The actual delete result comes from DeleteInternal. The before-action hook
                    // decides whether it runs at all.
                    returnedValue = DeleteInternal();

                    // The after-action hook runs once DeleteInternal returns, whether or not the
                    // action succeeded.
                    ExecuteAfterActionMetaAction("Delete");

                    if(IsActionSuccesful())
                    {
                        // Credits are charged only on success. The key is the screen code joined
                        // to the action key with a dot.
                        CreditManagementHelper.CreditViewAction(this, String.Concat(this.ScreenCode, ".", "CompanyRegistrationConfirmationManagementBulkAction.Delete"), "CompanyRegistrationConfirmationManagementBulkAction", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Delete");

                    // Non-AJAX callers get the full view again, so that the failure message can be
                    // shown alongside the current model.
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        returnedValue = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // When credits are short, the failure path is the same as a failed hook but with a
                // different message.
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    returnedValue = View(ViewName, Model);
                }
            }

            return returnedValue;

        }

        /// <summary>
        /// Writes every captured argument into the model's wrappers, including nulls, so a
        /// parameter missing from the request leaves its wrapper's value null. It dereferences
        /// SearchCriteria.Value directly, so it must run after the model and its attributes exist.
        /// </summary>
        protected virtual void ProcessDeleteBoundArguments()
        {
            Model.SearchCriteria.Value.AllWords2Search.Value = _deleteAllWords2Search;
            Model.PageNumber.Value = _deletePageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = _deleteStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _deleteEndIdx;
            Model.CurrentPagingStyle.Value = _deleteCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _deleteDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _deleteOrderParam;
            Model.SearchExecuted.Value = _deleteSearchExecuted;
            Model.SearchCriteria.Value.Name.Value = _deleteName;
            Model.SearchCriteria.Value.State.Value = _deleteState;
            
        }

        /// <summary>
        /// Works like GetDeactivateHyperLink but targets the Delete action, with the same parameter
        /// order and the same escaping rules.
        /// </summary>
        protected virtual string GetDeleteHyperLink()
        {
            StringBuilder sb = new StringBuilder();

            sb.Append("Companies/CompanyRegistrationConfirmationManagementBulkAction/Delete");
            // The current perspective is written first. Because of that, the parameters after it
            // are joined with '&', since this flag also stays false throughout.
            sb.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            bool isFirstParameter = false;
            if (Model.SearchCriteria.HasValue)
            {
                if (Model.SearchCriteria.Value.AllWords2Search.HasValue)
                {
                    sb.Append(isFirstParameter ? '?' : '&');
                    sb.AppendFormat("AllWords2Search={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.AllWords2Search)));
                    isFirstParameter = false;
                }
            }
            if (Model.PageNumber.HasValue)
            {
                sb.Append(isFirstParameter ? '?' : '&');
                sb.AppendFormat("PageNumber={0}", Model.PageNumber);
                isFirstParameter = false;
            }
            if (Model.SearchCriteria.HasValue)
            {
                if (Model.SearchCriteria.Value.StartIdx.HasValue)
                {
                    sb.Append(isFirstParameter ? '?' : '&');
                    sb.AppendFormat("StartIdx={0}", Model.SearchCriteria.Value.StartIdx);
                    isFirstParameter = false;
                }
            }
            if (Model.SearchCriteria.HasValue)
            {
                if (Model.SearchCriteria.Value.EndIdx.HasValue)
                {
                    sb.Append(isFirstParameter ? '?' : '&');
                    sb.AppendFormat("EndIdx={0}", Model.SearchCriteria.Value.EndIdx);
                    isFirstParameter = false;
                }
            }
            if (Model.CurrentPagingStyle.HasValue)
            {
                sb.Append(isFirstParameter ? '?' : '&');
                sb.AppendFormat("CurrentPagingStyle={0}", Model.CurrentPagingStyle);
                isFirstParameter = false;
            }
            if (Model.DisplayAdvancedParams.HasValue)
            {
                sb.Append(isFirstParameter ? '?' : '&');
                sb.AppendFormat("DisplayAdvancedParams={0}", Model.DisplayAdvancedParams);
                isFirstParameter = false;
            }
            if (Model.SearchCriteria.HasValue)
            {
                if (Model.SearchCriteria.Value.OrderParam.HasValue)
                {
                    sb.Append(isFirstParameter ? '?' : '&');
                    sb.AppendFormat("OrderParam={0}", Model.SearchCriteria.Value.OrderParam);
                    isFirstParameter = false;
                }
            }
            if (Model.SearchExecuted.HasValue)
            {
                sb.Append(isFirstParameter ? '?' : '&');
                sb.AppendFormat("SearchExecuted={0}", Model.SearchExecuted);
                isFirstParameter = false;
            }
            if (Model.SearchCriteria.HasValue)
            {
                if (Model.SearchCriteria.Value.Name.HasValue)
                {
                    sb.Append(isFirstParameter ? '?' : '&');
                    sb.AppendFormat("Name={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.Name)));
                    isFirstParameter = false;
                }
            }
            if (Model.SearchCriteria.HasValue)
            {
                if (Model.SearchCriteria.Value.State.HasValue)
                {
                    sb.Append(isFirstParameter ? '?' : '&');
                    sb.AppendFormat("State={0}", Model.SearchCriteria.Value.State);
                    isFirstParameter = false;
                }
            }
                        
            // The result is relative, with no leading slash, exactly as it was assembled above.
            return sb.ToString();
        }

        /// <summary>
        /// Selects the link for the model's init action. The checks are independent, but the three
        /// enum values are distinct, so at most one of them matches. The result is null when there
        /// is no model or when the init action is none of Activate, Deactivate or Delete.
        /// </summary>
        protected override string GetHyperLink()
        {
            string hyperLink = null;

            if (Model != null)
            {
                if (Model.InitAction == CompanyRegistrationConfirmationManagementBulkActionInitActionEnum.Activate)
                {
                    
                    hyperLink = GetActivateHyperLink();
                }
                if (Model.InitAction == CompanyRegistrationConfirmationManagementBulkActionInitActionEnum.Deactivate)
                {
                    
                    hyperLink = GetDeactivateHyperLink();
                }
                if (Model.InitAction == CompanyRegistrationConfirmationManagementBulkActionInitActionEnum.Delete)
                {
                    
                    hyperLink = GetDeleteHyperLink();
                }
            }

            return hyperLink;
        }

        /// <summary>
        /// Maps the current perspective to a page id string, where each of the four perspectives
        /// has its own id.
        /// </summary>
        protected override string GetPageId()
        {
            string pageId = null;

            if (Model != null)
            {
                // If a model is present but its perspective matches none of the four cases, pageId
                // stays null.
                if (Model.CurrentPerspective == CompanyRegistrationConfirmationManagementBulkActionPerspectiveEnum.CompanyRegistrationConfirmationManagementBulkAction)
                {
                    pageId = "12002393";
                }
                if (Model.CurrentPerspective == CompanyRegistrationConfirmationManagementBulkActionPerspectiveEnum.Activate)
                {
                    pageId = "12002409";
                }
                if (Model.CurrentPerspective == CompanyRegistrationConfirmationManagementBulkActionPerspectiveEnum.Deactivate)
                {
                    pageId = "12002418";
                }
                if (Model.CurrentPerspective == CompanyRegistrationConfirmationManagementBulkActionPerspectiveEnum.Delete)
                {
                    pageId = "12002427";
                }
	
            }
            else
            {
                // With no model, the id of the base bulk-action perspective is used as the
                // fallback.
                pageId = "12002393";
            }

            return pageId;
        }

        /// <summary>
        /// Same perspective mapping as GetPageId, with each id prefixed by "companies.". For
        /// example, the Delete perspective gives "companies.12002427".
        /// </summary>
        protected override string GetPackageId()
        {
            string packageId = null;

            // Unlike GetPageId, there is no fallback here, so a null model gives a null package
            // id.
            if (Model != null)
            {
                if (Model.CurrentPerspective == CompanyRegistrationConfirmationManagementBulkActionPerspectiveEnum.CompanyRegistrationConfirmationManagementBulkAction)
                {
                    packageId = "companies.12002393";
                }
                if (Model.CurrentPerspective == CompanyRegistrationConfirmationManagementBulkActionPerspectiveEnum.Activate)
                {
                    packageId = "companies.12002409";
                }
                if (Model.CurrentPerspective == CompanyRegistrationConfirmationManagementBulkActionPerspectiveEnum.Deactivate)
                {
                    packageId = "companies.12002418";
                }
                if (Model.CurrentPerspective == CompanyRegistrationConfirmationManagementBulkActionPerspectiveEnum.Delete)
                {
                    packageId = "companies.12002427";
                }
	
            }

            // This is also null for a perspective outside the four mapped cases.
            return packageId;
        }

    }
}
