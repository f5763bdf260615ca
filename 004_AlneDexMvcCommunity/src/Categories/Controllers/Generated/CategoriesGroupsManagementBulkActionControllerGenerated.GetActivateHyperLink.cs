/*
 * Builds return links for bulk actions on category groups and handles the Deactivate and Delete
 * GET actions. Each action copies its bound query values into fields, then, when model storage is
 * on, rebuilds the model for its init action and perspective and writes those values back in
 * through its Process…BoundArguments method. It then checks credits and the before-action hook and
 * runs the matching …Internal method. When a check fails, it adds a message and, for non-Ajax
 * requests, re-renders the view. The link builders read the same search, paging and order state
 * from the model and write it as query keys named like the actions' parameters.
 */
using System.Web;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.Linq;
using System.Text;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.MvcLib;

namespace AlneDex.Mvc.Community.Categories.Controllers.Generated
{
    public abstract partial class CategoriesGroupsManagementBulkActionControllerGenerated : AlneDex.Mvc.Community.CommunityManagementControllerBase<AlneDex.Mvc.Community.Categories.Models.CategoriesGroupsManagementBulkActionModel>
    {
        /// <summary>
        /// Builds a relative URL to the Activate action that carries the model's current
        /// perspective and every search, paging and order value the model holds.
        /// </summary>
        protected virtual string GetActivateHyperLink()
        {
            StringBuilder out_sb = new StringBuilder();
            out_sb.Append("Categories/CategoriesGroupsManagementBulkAction/Activate");
            // Perspective is always written and opens the query string, so every later key is
            // joined with '&'; with perspective Activate and only Name set, the result has the
            // form
            // Categories/CategoriesGroupsManagementBulkAction/Activate?Perspective=Activate&Name=….
            out_sb.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            // first starts false and is never set true, so the ternaries below always add '&',
            // which is right because '?' was already written above.
            bool first = false;
            // Keys read from SearchCriteria are skipped whenever SearchCriteria itself has no
            // value, whatever its inner fields hold.
            if (Model.SearchCriteria.HasValue)
            {
                if (Model.SearchCriteria.Value.AllWords2Search.HasValue)
                {
                    out_sb.Append(first ? '?' : '&');
                    // The free-text values AllWords2Search and Name go through
                    // Uri.EscapeDataString so spaces, '&' and '=' in user input cannot break the
                    // query string; the numeric, boolean and enum keys are written without
                    // escaping.
                    out_sb.AppendFormat("AllWords2Search={0}", System.Uri.EscapeDataString(System.Convert.ToString(Model.SearchCriteria.Value.AllWords2Search)));
                    first = false;
                }
            }
            // Keys follow the same order as the action parameters, and MVC binds query keys to
            // parameters by name, so each key here reaches the like-named parameter.
            if (Model.PageNumber.HasValue)
            {
                out_sb.Append(first ? '?' : '&');
                out_sb.AppendFormat("PageNumber={0}", Model.PageNumber);
                first = false;
            }
            if (Model.SearchCriteria.HasValue)
            {
                if (Model.SearchCriteria.Value.StartIdx.HasValue)
                {
                    out_sb.Append(first ? '?' : '&');
                    out_sb.AppendFormat("StartIdx={0}", Model.SearchCriteria.Value.StartIdx);
                    first = false;
                }
            }
            if (Model.SearchCriteria.HasValue)
            {
                if (Model.SearchCriteria.Value.EndIdx.HasValue)
                {
                    out_sb.Append(first ? '?' : '&');
                    out_sb.AppendFormat("EndIdx={0}", Model.SearchCriteria.Value.EndIdx);
                    first = false;
                }
            }
            if (Model.CurrentPagingStyle.HasValue)
            {
                out_sb.Append(first ? '?' : '&');
                out_sb.AppendFormat("CurrentPagingStyle={0}", Model.CurrentPagingStyle);
                first = false;
            }
            if (Model.DisplayAdvancedParams.HasValue)
            {
                out_sb.Append(first ? '?' : '&');
                out_sb.AppendFormat("DisplayAdvancedParams={0}", Model.DisplayAdvancedParams);
                first = false;
            }
            if (Model.SearchCriteria.HasValue)
            {
                if (Model.SearchCriteria.Value.OrderParam.HasValue)
                {
                    out_sb.Append(first ? '?' : '&');
                    out_sb.AppendFormat("OrderParam={0}", Model.SearchCriteria.Value.OrderParam);
                    first = false;
                }
            }
            if (Model.SearchExecuted.HasValue)
            {
                out_sb.Append(first ? '?' : '&');
                out_sb.AppendFormat("SearchExecuted={0}", Model.SearchExecuted);
                first = false;
            }
            if (Model.SearchCriteria.HasValue)
            {
                if (Model.SearchCriteria.Value.Name.HasValue)
                {
                    out_sb.Append(first ? '?' : '&');
                    out_sb.AppendFormat("Name={0}", System.Uri.EscapeDataString(System.Convert.ToString(Model.SearchCriteria.Value.Name)));
                    first = false;
                }
            }
            // Values the model lacks are simply left out, and the receiving action then gets null
            // for those parameters.
            return out_sb.ToString();
        }

        /// <summary>
        /// Query values are bound into nullable parameters, so a missing key arrives as null rather
        /// than failing the request.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Deactivate(AlneDex.Mvc.Community.Categories.Models.CategoriesGroupsManagementBulkActionPerspectiveEnum? perspective, AlneDex.Mvc.Community.Categories.Models.CategoriesGroupsManagementBulkActionInitActionEnum? currentInitAction, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AlneDex.Services.Community.Contracts.Categories.CategoriesGroupsSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name)
        {
            // The raw bound values are kept in fields first, so ProcessDeactivateBoundArguments
            // can copy them into the model once it has been rebuilt.
            _currentPerspective = perspective;
            _deactivateAllWords2Search = allWords2Search;
            _deactivatePageNumber = pageNumber;
            _deactivateStartIdx = startIdx;
            _deactivateEndIdx = endIdx;
            _deactivateCurrentPagingStyle = currentPagingStyle;
            _deactivateDisplayAdvancedParams = displayAdvancedParams;
            _deactivateOrderParam = orderParam;
            _deactivateSearchExecuted = searchExecuted;
            _deactivateName = name;
            // When model storage is off, the fields are still set but the model is not rebuilt,
            // and the action runs on whatever Model already holds.
            if (ModelStorageEnabled) {
                this.BeforeModelInstanciation();
                // Builds a fresh model for the Deactivate init action; if no perspective came in
                // the request, it falls back to the Deactivate perspective.
                this.Model = new AlneDex.Mvc.Community.Categories.Models.CategoriesGroupsManagementBulkActionModel(new AlneDex.Mvc.Community.Categories.Models.CategoriesGroupsManagementBulkActionInitActionEnum?(AlneDex.Mvc.Community.Categories.Models.CategoriesGroupsManagementBulkActionInitActionEnum.Deactivate), new AlneDex.Mvc.Community.Categories.Models.CategoriesGroupsManagementBulkActionPerspectiveEnum?((_currentPerspective.HasValue ? _currentPerspective : AlneDex.Mvc.Community.Categories.Models.CategoriesGroupsManagementBulkActionPerspectiveEnum.Deactivate).Value));
                this.AfterModelInstanciation();
                this.InitializeModelAttributes();
                // Writes through Model.SearchCriteria.Value and the other model wrappers, so it
                // has to run after the model is built; it runs before SetModelDefaultValues.
                ProcessDeactivateBoundArguments();
                this.SetModelDefaultValues();
            
                // Runs last in this block, after the model holds the request's values.
                this.UpdateCurrentContextUrl();
            }
            // Stays an EmptyResult when a check fails on an Ajax request, so Ajax callers get an
            // empty body and no view.
            ActionResult ret_val = new EmptyResult();

            // The credit key combines the controller and action names; without enough credits,
            // DeactivateInternal never runs.
            if (this.HasCreditsToPerformAction("CategoriesGroupsManagementBulkAction.Deactivate"))
            {
                // A false result from the before-action hook also stops the action, and then no
                // after-action hook runs.
                if (this.ExecuteBeforeActionMetaAction("Deactivate"))
                {
                    ret_val = DeactivateInternal();
                    // The after-action hook runs whether or not the action succeeded; only the
                    // credit charge below depends on IsActionSuccesful.
                    this.ExecuteAfterActionMetaAction("Deactivate");
                    if (this.IsActionSuccesful())
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CategoriesGroupsManagementBulkAction.Deactivate", "CategoriesGroupsManagementBulkAction", "Community");
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Deactivate");
                    // Non-Ajax requests get the screen re-rendered with the current model, so the
                    // message added above can be shown; InitializeElements runs before View so the
                    // page's elements are ready.
                    if (!Request.IsAjaxRequest()) {
                        this.InitializeElements();
                        ret_val = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                // Same fallback as the failed-hook branch, but with the insufficient-credits
                // message.
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
                    this.InitializeElements();
                    ret_val = View(this.ViewName, this.Model);
                }
            }
            return ret_val;
        }
        
        /// <summary>
        /// Copies every stored Deactivate argument onto the model, including nulls, so a key
        /// missing from the request clears the matching model value.
        /// </summary>
        protected virtual void ProcessDeactivateBoundArguments() {
            Model.SearchCriteria.Value.AllWords2Search.Value = _deactivateAllWords2Search;
            Model.PageNumber.Value = _deactivatePageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = _deactivateStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _deactivateEndIdx;
            Model.CurrentPagingStyle.Value = _deactivateCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _deactivateDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _deactivateOrderParam;
            Model.SearchExecuted.Value = _deactivateSearchExecuted;
            Model.SearchCriteria.Value.Name.Value = _deactivateName;
        }

        /// <summary>
        /// Same as GetActivateHyperLink, but the path points at the Deactivate action; keys, order
        /// and escaping are identical.
        /// </summary>
        protected virtual string GetDeactivateHyperLink()
        {
            StringBuilder out_sb = new StringBuilder();
            out_sb.Append("Categories/CategoriesGroupsManagementBulkAction/Deactivate");
            out_sb.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            bool first = false;
            if (Model.SearchCriteria.HasValue)
            {
                if (Model.SearchCriteria.Value.AllWords2Search.HasValue)
                {
                    out_sb.Append(first ? '?' : '&');
                    out_sb.AppendFormat("AllWords2Search={0}", System.Uri.EscapeDataString(System.Convert.ToString(Model.SearchCriteria.Value.AllWords2Search)));
                    first = false;
                }
            }
            if (Model.PageNumber.HasValue)
            {
                out_sb.Append(first ? '?' : '&');
                out_sb.AppendFormat("PageNumber={0}", Model.PageNumber);
                first = false;
            }
            if (Model.SearchCriteria.HasValue)
            {
                if (Model.SearchCriteria.Value.StartIdx.HasValue)
                {
                    out_sb.Append(first ? '?' : '&');
                    out_sb.AppendFormat("StartIdx={0}", Model.SearchCriteria.Value.StartIdx);
                    first = false;
                }
            }
            if (Model.SearchCriteria.HasValue)
            {
                if (Model.SearchCriteria.Value.EndIdx.HasValue)
                {
                    out_sb.Append(first ? '?' : '&');
                    out_sb.AppendFormat("EndIdx={0}", Model.SearchCriteria.Value.EndIdx);
                    first = false;
                }
            }
            if (Model.CurrentPagingStyle.HasValue)
            {
                out_sb.Append(first ? '?' : '&');
                out_sb.AppendFormat("CurrentPagingStyle={0}", Model.CurrentPagingStyle);
                first = false;
            }
            if (Model.DisplayAdvancedParams.HasValue)
            {
                out_sb.Append(first ? '?' : '&');
                out_sb.AppendFormat("DisplayAdvancedParams={0}", Model.DisplayAdvancedParams);
                first = false;
            }
            if (Model.SearchCriteria.HasValue)
            {
                if (Model.SearchCriteria.Value.OrderParam.HasValue)
                {
                    out_sb.Append(first ? '?' : '&');
                    out_sb.AppendFormat("OrderParam={0}", Model.SearchCriteria.Value.OrderParam);
                    first = false;
                }
            }
            if (Model.SearchExecuted.HasValue)
            {
                out_sb.Append(first ? '?' : '&');
                out_sb.AppendFormat("SearchExecuted={0}", Model.SearchExecuted);
                first = false;
            }
            if (Model.SearchCriteria.HasValue)
            {
                if (Model.SearchCriteria.Value.Name.HasValue)
                {
                    out_sb.Append(first ? '?' : '&');
                    out_sb.AppendFormat("Name={0}", System.Uri.EscapeDataString(System.Convert.ToString(Model.SearchCriteria.Value.Name)));
                    first = false;
                }
            }
            return out_sb.ToString();
        }

        /// <summary>
        /// Mirrors Deactivate step for step, using its own _delete… fields, the Delete init action
        /// and perspective, and the Delete credit key.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Delete(AlneDex.Mvc.Community.Categories.Models.CategoriesGroupsManagementBulkActionPerspectiveEnum? perspective, AlneDex.Mvc.Community.Categories.Models.CategoriesGroupsManagementBulkActionInitActionEnum? currentInitAction, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AlneDex.Services.Community.Contracts.Categories.CategoriesGroupsSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name)
        {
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
            if (ModelStorageEnabled) {
                this.BeforeModelInstanciation();
                // With no perspective in the request, the model gets the Delete perspective, which
                // the init request later maps to a search over active groups.
                this.Model = new AlneDex.Mvc.Community.Categories.Models.CategoriesGroupsManagementBulkActionModel(new AlneDex.Mvc.Community.Categories.Models.CategoriesGroupsManagementBulkActionInitActionEnum?(AlneDex.Mvc.Community.Categories.Models.CategoriesGroupsManagementBulkActionInitActionEnum.Delete), new AlneDex.Mvc.Community.Categories.Models.CategoriesGroupsManagementBulkActionPerspectiveEnum?((_currentPerspective.HasValue ? _currentPerspective : AlneDex.Mvc.Community.Categories.Models.CategoriesGroupsManagementBulkActionPerspectiveEnum.Delete).Value));
                this.AfterModelInstanciation();
                this.InitializeModelAttributes();
                ProcessDeleteBoundArguments();
                this.SetModelDefaultValues();
            
                this.UpdateCurrentContextUrl();
            }
            ActionResult ret_val = new EmptyResult();

            // Credits are checked under the Delete key, so delete rights are counted apart from
            // deactivate rights.
            if (this.HasCreditsToPerformAction("CategoriesGroupsManagementBulkAction.Delete"))
            {
                if (this.ExecuteBeforeActionMetaAction("Delete"))
                {
                    ret_val = DeleteInternal();
                    this.ExecuteAfterActionMetaAction("Delete");
                    if (this.IsActionSuccesful())
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CategoriesGroupsManagementBulkAction.Delete", "CategoriesGroupsManagementBulkAction", "Community");
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Delete");
                    if (!Request.IsAjaxRequest()) {
                        this.InitializeElements();
                        ret_val = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
                    this.InitializeElements();
                    ret_val = View(this.ViewName, this.Model);
                }
            }
            // Returns the result from DeleteInternal, a re-rendered view, or an EmptyResult for
            // Ajax requests that failed a check.
            return ret_val;
        }
    }
}
