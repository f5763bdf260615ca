/*
 * Builds the query-string link to this bulk action's Deactivate route and handles the GET Delete
 * action. The link starts with the current perspective, then adds each search, paging and display
 * value the model holds, in a fixed order, URL-encoding the free-text ones. Delete copies its
 * arguments into the controller's _delete* fields and builds or initializes the Model so
 * ProcessDeleteBoundArguments can apply them. It then runs DeleteInternal only after a credit
 * check and the before-action hook both pass. On failure it adds a message and re-renders the
 * view, except for AJAX requests.
 */
using System;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using CommonWSModel = Fenlalio.CommonLibrary.Services.Contracts.Common;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.UserManagement;
using Fenlalio.CommonLibrary.MvcLib.Providers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using System.Web;

using WS =Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated { 
	/// <summary>
	/// Generic ProcedureProfileCatalogTeamManagementBulkActionControllerGenerated class, for ProcedureProfileCatalogTeamManagementBulkActionController.cs
	/// </summary>
	public abstract partial class ProcedureProfileCatalogTeamManagementBulkActionControllerGenerated: AlneDex.BLTemplate.Mvc.BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogTeamManagementBulkActionModel>
	{
        /// <summary>
        /// Returns a relative URL string built from Model. For example, with only PageNumber set to
        /// 3 and perspective P, the result is
        /// "ProcedureProfile/ProcedureProfileCatalogTeamManagementBulkAction/Deactivate?Perspective=P&amp;PageNumber=3".
        /// </summary>
        protected virtual string GetDeactivateHyperLink() { System.Text.StringBuilder deactivateHrefReturnUrl = new System.Text.StringBuilder();
            deactivateHrefReturnUrl.Append(@"ProcedureProfile/ProcedureProfileCatalogTeamManagementBulkAction/Deactivate");
            // Perspective is written on every call and always first, so it opens the query with
            // '?'. Every later parameter then needs '&', which is why useQuestionMark stays false
            // throughout.
            deactivateHrefReturnUrl.AppendFormat(@"?{0}={1}",@"Perspective",base.Model.CurrentPerspective);
            bool useQuestionMark = false;
            // The SearchCriteria.HasValue test short-circuits, so the cast of SearchCriteria.Value
            // runs only when criteria exist. If Value is not a
            // ProcedureTeamIndexedSearchQueryParametersModelGenerated, the cast throws
            // InvalidCastException.
            if (base.Model.SearchCriteria.HasValue && ((AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated.ProcedureTeamIndexedSearchQueryParametersModelGenerated)base.Model.SearchCriteria.Value).CatalogName.HasValue)
            {
                // useQuestionMark is false at every append point, so this always writes '&'.
                deactivateHrefReturnUrl.Append(useQuestionMark ? '?' : '&');
                // Text values are URL-encoded, so a catalog name containing '&', '=' or spaces
                // does not change how the query string splits.
                deactivateHrefReturnUrl.AppendFormat(@"{0}={1}",@"CatalogName",HttpUtility.UrlEncode(Convert.ToString(((AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated.ProcedureTeamIndexedSearchQueryParametersModelGenerated)base.Model.SearchCriteria.Value).CatalogName)));
                useQuestionMark = false;
            }
            if (base.Model.SearchCriteria.HasValue && ((AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated.ProcedureTeamIndexedSearchQueryParametersModelGenerated)base.Model.SearchCriteria.Value).CatalogVersion.HasValue)
            {
                deactivateHrefReturnUrl.Append(useQuestionMark ? '?' : '&');
                // Numeric, enum and boolean values are written through AppendFormat's default
                // ToString formatting without URL-encoding. Only the text criteria (CatalogName,
                // AllWords2Search, Name, Description) go through HttpUtility.UrlEncode.
                deactivateHrefReturnUrl.AppendFormat(@"{0}={1}",@"CatalogVersion",((AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated.ProcedureTeamIndexedSearchQueryParametersModelGenerated)base.Model.SearchCriteria.Value).CatalogVersion);
                useQuestionMark = false;
            }
            if (base.Model.SearchCriteria.HasValue && ((AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated.ProcedureTeamIndexedSearchQueryParametersModelGenerated)base.Model.SearchCriteria.Value).AllWords2Search.HasValue)
            {
                deactivateHrefReturnUrl.Append(useQuestionMark ? '?' : '&');
                // AllWords2Search is read through a cast to MVCManSearchQueryParametersModelBase,
                // while the HasValue test above uses the ProcedureTeam search type. Both casts act
                // on the same SearchCriteria.Value.
                deactivateHrefReturnUrl.AppendFormat(@"{0}={1}",@"AllWords2Search",HttpUtility.UrlEncode(Convert.ToString(((Fenlalio.CommonLibrary.MvcLib.Models.MVCManSearchQueryParametersModelBase)base.Model.SearchCriteria.Value).AllWords2Search)));
                useQuestionMark = false;
            }
            // PageNumber is read from the model itself, not from SearchCriteria, so it is appended
            // even when there are no search criteria.
            if (base.Model.PageNumber.HasValue)
            {
                deactivateHrefReturnUrl.Append(useQuestionMark ? '?' : '&');
                deactivateHrefReturnUrl.AppendFormat(@"{0}={1}",@"PageNumber",base.Model.PageNumber);
                useQuestionMark = false;
            }
            if (base.Model.SearchCriteria.HasValue && ((AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated.ProcedureTeamIndexedSearchQueryParametersModelGenerated)base.Model.SearchCriteria.Value).StartIdx.HasValue)
            {
                deactivateHrefReturnUrl.Append(useQuestionMark ? '?' : '&');
                deactivateHrefReturnUrl.AppendFormat(@"{0}={1}",@"StartIdx",((AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated.ProcedureTeamIndexedSearchQueryParametersModelGenerated)base.Model.SearchCriteria.Value).StartIdx);
                useQuestionMark = false;
            }
            if (base.Model.SearchCriteria.HasValue && ((AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated.ProcedureTeamIndexedSearchQueryParametersModelGenerated)base.Model.SearchCriteria.Value).EndIdx.HasValue)
            {
                deactivateHrefReturnUrl.Append(useQuestionMark ? '?' : '&');
                deactivateHrefReturnUrl.AppendFormat(@"{0}={1}",@"EndIdx",((AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated.ProcedureTeamIndexedSearchQueryParametersModelGenerated)base.Model.SearchCriteria.Value).EndIdx);
                useQuestionMark = false;
            }
            // CurrentPagingStyle and DisplayAdvancedParams also come straight from the model. They
            // are interleaved with criteria values, so the parameter order in the URL follows the
            // order of these checks, not the data's origin.
            if (base.Model.CurrentPagingStyle.HasValue)
            {
                deactivateHrefReturnUrl.Append(useQuestionMark ? '?' : '&');
                deactivateHrefReturnUrl.AppendFormat(@"{0}={1}",@"CurrentPagingStyle",base.Model.CurrentPagingStyle);
                useQuestionMark = false;
            }
            if (base.Model.DisplayAdvancedParams.HasValue)
            {
                deactivateHrefReturnUrl.Append(useQuestionMark ? '?' : '&');
                deactivateHrefReturnUrl.AppendFormat(@"{0}={1}",@"DisplayAdvancedParams",base.Model.DisplayAdvancedParams);
                useQuestionMark = false;
            }
            if (base.Model.SearchCriteria.HasValue && ((AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated.ProcedureTeamIndexedSearchQueryParametersModelGenerated)base.Model.SearchCriteria.Value).OrderParam.HasValue)
            {
                deactivateHrefReturnUrl.Append(useQuestionMark ? '?' : '&');
                deactivateHrefReturnUrl.AppendFormat(@"{0}={1}",@"OrderParam",((AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated.ProcedureTeamIndexedSearchQueryParametersModelGenerated)base.Model.SearchCriteria.Value).OrderParam);
                useQuestionMark = false;
            }
            // SearchExecuted is a model-level flag, written as the boolean's ToString text, for
            // example "True".
            if (base.Model.SearchExecuted.HasValue)
            {
                deactivateHrefReturnUrl.Append(useQuestionMark ? '?' : '&');
                deactivateHrefReturnUrl.AppendFormat(@"{0}={1}",@"SearchExecuted",base.Model.SearchExecuted);
                useQuestionMark = false;
            }
            if (base.Model.SearchCriteria.HasValue && ((AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated.ProcedureTeamIndexedSearchQueryParametersModelGenerated)base.Model.SearchCriteria.Value).Name.HasValue)
            {
                deactivateHrefReturnUrl.Append(useQuestionMark ? '?' : '&');
                deactivateHrefReturnUrl.AppendFormat(@"{0}={1}",@"Name",HttpUtility.UrlEncode(Convert.ToString(((AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated.ProcedureTeamIndexedSearchQueryParametersModelGenerated)base.Model.SearchCriteria.Value).Name)));
                useQuestionMark = false;
            }
            if (base.Model.SearchCriteria.HasValue && ((AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated.ProcedureTeamIndexedSearchQueryParametersModelGenerated)base.Model.SearchCriteria.Value).Description.HasValue)
            {
                deactivateHrefReturnUrl.Append(useQuestionMark ? '?' : '&');
                deactivateHrefReturnUrl.AppendFormat(@"{0}={1}",@"Description",HttpUtility.UrlEncode(Convert.ToString(((AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated.ProcedureTeamIndexedSearchQueryParametersModelGenerated)base.Model.SearchCriteria.Value).Description)));
                useQuestionMark = false;
            }
            // State and OriginSide are enum values, written by name through ToString without
            // encoding.
            if (base.Model.SearchCriteria.HasValue && ((AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated.ProcedureTeamIndexedSearchQueryParametersModelGenerated)base.Model.SearchCriteria.Value).State.HasValue)
            {
                deactivateHrefReturnUrl.Append(useQuestionMark ? '?' : '&');
                deactivateHrefReturnUrl.AppendFormat(@"{0}={1}",@"State",((AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated.ProcedureTeamIndexedSearchQueryParametersModelGenerated)base.Model.SearchCriteria.Value).State);
                useQuestionMark = false;
            }
            if (base.Model.SearchCriteria.HasValue && ((AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated.ProcedureTeamIndexedSearchQueryParametersModelGenerated)base.Model.SearchCriteria.Value).OriginSide.HasValue)
            {
                deactivateHrefReturnUrl.Append(useQuestionMark ? '?' : '&');
                deactivateHrefReturnUrl.AppendFormat(@"{0}={1}",@"OriginSide",((AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated.ProcedureTeamIndexedSearchQueryParametersModelGenerated)base.Model.SearchCriteria.Value).OriginSide);
                useQuestionMark = false;
            }
            if (base.Model.SearchCriteria.HasValue && ((AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated.ProcedureTeamIndexedSearchQueryParametersModelGenerated)base.Model.SearchCriteria.Value).TeamDefault.HasValue)
            {
                deactivateHrefReturnUrl.Append(useQuestionMark ? '?' : '&');
                deactivateHrefReturnUrl.AppendFormat(@"{0}={1}",@"TeamDefault",((AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated.ProcedureTeamIndexedSearchQueryParametersModelGenerated)base.Model.SearchCriteria.Value).TeamDefault);
                useQuestionMark = false;
            }
            // An unset value leaves no key in the URL at all, rather than an empty "key=" pair.
            return deactivateHrefReturnUrl.ToString();
        }

        /// <summary>
        /// Only GET requests are routed here.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Delete(Nullable<ProcedureProfileCatalogTeamManagementBulkActionPerspectiveEnum> perspective, Nullable<ProcedureProfileCatalogTeamManagementBulkActionInitActionEnum> currentInitAction, string catalogName, Nullable<Int32> catalogVersion, string allWords2Search, Nullable<Int32> pageNumber, Nullable<Int64> startIdx, Nullable<Int64> endIdx, Nullable<Int32> currentPagingStyle, Nullable<Boolean> displayAdvancedParams, Nullable<global::AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamIndexedSearchOrderParamDataContract> orderParam, Nullable<Boolean> searchExecuted, string name, string description, Nullable<CommonWSModel::BaseStateDataContract> state, Nullable<global::AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureOriginSideDataContract> originSide, Nullable<Boolean> teamDefault)
        {
            // Each argument is kept in a field so that ProcessDeleteBoundArguments can copy it
            // onto the model. It runs later in either initialization branch. currentInitAction is
            // not stored here.
            _currentPerspective = perspective;
            _deleteCatalogName = catalogName;
            _deleteCatalogVersion = catalogVersion;
            _deleteAllWords2Search = allWords2Search;
            _deletePageNumber = pageNumber;
            _deleteStartIdx = startIdx;
            _deleteEndIdx = endIdx;
            _deleteCurrentPagingStyle = currentPagingStyle;
            _deleteDisplayAdvancedParams = displayAdvancedParams;
            _deleteOrderParam = orderParam;
            _deleteSearchExecuted = searchExecuted;
            _deleteName = name;
            _deleteDescription = description;
            _deleteState = state;
            _deleteOriginSide = originSide;
            _deleteTeamDefault = teamDefault;
            // With model storage enabled, a new model is always built, replacing any existing one.
            // It uses init action Delete, and the perspective falls back to Delete when the
            // request has none. The hooks and initializers run in a fixed sequence: the bound
            // arguments are applied before SetModelDefaultValues, and the context URL is updated
            // last.
            if(ModelStorageEnabled)
            {
            	BeforeModelInstanciation();
                Model = new ProcedureProfileCatalogTeamManagementBulkActionModel(ProcedureProfileCatalogTeamManagementBulkActionInitActionEnum.Delete, (AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogTeamManagementBulkActionPerspectiveEnum)(_currentPerspective??ProcedureProfileCatalogTeamManagementBulkActionPerspectiveEnum.Delete));
            	AfterModelInstanciation();
                InitializeModelAttributes();
                ProcessDeleteBoundArguments();
                SetModelDefaultValues();
            	UpdateCurrentContextUrl();
            }

            // Without model storage, a model is initialized only if none exists yet. An already
            // present Model is used unchanged, and the Delete arguments captured above are not
            // applied to it.
            if(!ModelStorageEnabled && (Model == null))
            {
            	// The same Delete fallbacks are set in the fields here because InitializeModel
            	// reads the controller's state rather than taking them as parameters.
            	_currentPerspective = _currentPerspective ?? ProcedureProfileCatalogTeamManagementBulkActionPerspectiveEnum.Delete;
            	_currentInitAction = ProcedureProfileCatalogTeamManagementBulkActionInitActionEnum.Delete;
                // ProcessDeleteBoundArguments is passed as a delegate, so InitializeModel decides
                // when the bound arguments are applied.
                InitializeModel(true, ProcessDeleteBoundArguments);
                // The page title comes from the screen label lookup for ScreenCode, with
                // "Procedure Team Bulk Action" passed as the sentence argument.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Procedure Team Bulk Action"));
            }

            // Starts as an empty result, so an AJAX request that fails the credit or before-action
            // check gets an empty response instead of a view.
            ActionResult res = new EmptyResult();
            // The credit check key is the bare
            // "ProcedureProfileCatalogTeamManagementBulkAction.Delete", without ScreenCode.
            if (HasCreditsToPerformAction(string.Format(@"{0}.{1}",@"ProcedureProfileCatalogTeamManagementBulkAction",@"Delete")))
            {
                // A false result from the before-action hook skips DeleteInternal and the
                // after-action hook entirely.
                if (ExecuteBeforeActionMetaAction(@"Delete"))
                {
                    res = DeleteInternal();
                    // The after-action hook runs whatever DeleteInternal returned, and before
                    // success is evaluated, so it can affect IsActionSuccesful.
                    ExecuteAfterActionMetaAction(@"Delete");
                    if (IsActionSuccesful())
                    {
                        // Credit recording uses a key prefixed with ScreenCode. For example, a
                        // screen code "S" gives
                        // "S.ProcedureProfileCatalogTeamManagementBulkAction.Delete". It runs only
                        // after a successful action.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, string.Concat(ScreenCode, ".ProcedureProfileCatalogTeamManagementBulkAction.Delete"), "ProcedureProfileCatalogTeamManagementBulkAction", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage(@"Delete");
                    // For a normal request, the elements are initialized before rendering ViewName
                    // with the current Model. An AJAX request keeps the EmptyResult and receives
                    // only the queued message state.
                    if(!Request.IsAjaxRequest())
                    {
                    	InitializeElements();
                        res = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Insufficient credits lead to the same handling as a failed before-action hook,
                // with a different message.
                AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    res = View(ViewName, Model);
                }
            }
            // The result is the outcome of DeleteInternal, a re-rendered view, or the initial
            // EmptyResult.
            return res;
        }
	}
}
