/*
 * Serves the opportunities widget management screen's search and folder requests through one
 * pattern shared by every action here. Each public action first stores its request arguments in
 * per-action fields and, when ModelStorageEnabled is set, copies them into Model through its
 * ProcessXxxBoundArguments method and refreshes the context URL. It then runs a fixed gate: credit
 * check, before-action meta action, the XxxInternal body, after-action meta action and, on
 * success, a credit charge. If a gate fails on a non-Ajax request the full view is re-rendered;
 * Ajax requests get an empty result.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Messages;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.Mvc.Community.Tendering.Models;
using System.Configuration;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using AlneDex.Services.Community.Contracts.Tendering;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class OpportunitiesWidgetManagementControllerGenerated : CommunityManagementControllerBase<OpportunitiesWidgetManagementModel>
    {
        #region SaveSearchAjaxInternal

        /// <summary>
        /// Copies the stored SaveSearchAjax arguments into Model, splitting them between the nested
        /// SearchCriteria values and the top-level paging and display values. The targets and their
        /// order match ProcessAdvancedSearchAjaxBoundArguments one for one. Every assignment is
        /// unconditional, so an argument that arrived as null clears the matching model value
        /// instead of keeping it.
        /// </summary>
        protected virtual void ProcessSaveSearchAjaxBoundArguments()
        {
            Model.SearchCriteria.Value.AllWords2Search.Value = _saveSearchAjaxAllWords2Search;
            Model.PageNumber.Value = _saveSearchAjaxPageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = _saveSearchAjaxStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _saveSearchAjaxEndIdx;
            Model.CurrentPagingStyle.Value = _saveSearchAjaxCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _saveSearchAjaxDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _saveSearchAjaxOrderParam;
            Model.SearchExecuted.Value = _saveSearchAjaxSearchExecuted;
            Model.SearchCriteria.Value.Title.Value = _saveSearchAjaxTitle;
            Model.SearchCriteria.Value.Description.Value = _saveSearchAjaxDescription;
            Model.SearchCriteria.Value.WidgetCode.Value = _saveSearchAjaxWidgetCode;
            Model.SearchCriteria.Value.CompanyCode.Value = _saveSearchAjaxCompanyCode;
            Model.CompanyCodeText.Value = _saveSearchAjaxCompanyCodeText;
            Model.SearchCriteria.Value.MarketCode.Value = _saveSearchAjaxMarketCode;
            Model.SearchCriteria.Value.ProcedureProfileName.Value = _saveSearchAjaxProcedureProfileName;
        }

        #endregion

        #region QuickSearchAjaxInternal

        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult QuickSearchAjax(OpportunitiesWidgetManagementPerspectiveEnum? perspective, string allWords2Search, bool? displayAdvancedParams)
        {
            // The arguments are stored before the ModelStorageEnabled check, so the fields hold
            // this request's values even when nothing is copied into Model.
            _currentPerspective = perspective;
            _quickSearchAjaxAllWords2Search = allWords2Search;
            _quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
			if(ModelStorageEnabled)
            {
                // Binding must come before UpdateCurrentContextUrl so the refreshed context
                // reflects the new search term and flag.
                ProcessQuickSearchAjaxBoundArguments();
                UpdateCurrentContextUrl();
            }

            // EmptyResult is the default, so an Ajax request that fails the credit or meta-action
            // gate returns an empty body; only the non-Ajax branches replace it with a view.
            var result = (ActionResult) new EmptyResult();

            // The credit check uses the bare action key, while the charge below prefixes it with
            // ScreenCode. For example, a ScreenCode of "S1" charges
            // "S1.OpportunitiesWidgetManagement.QuickSearchAjax".
            if (!HasCreditsToPerformAction("OpportunitiesWidgetManagement.QuickSearchAjax"))
            {
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    // Elements are initialised before the full view is rendered so the page can
                    // draw its controls along with the insufficient-credits message.
                    InitializeElements();

                    result = View(ViewName, Model);
                }
            }
            else
            {
                // The search only runs if the before-action meta action returns true. The
                // after-action meta action runs only on that path and always follows the internal
                // body.
                if (ExecuteBeforeActionMetaAction("QuickSearchAjax"))
                {
                    result = QuickSearchAjaxInternal();

                    ExecuteAfterActionMetaAction("QuickSearchAjax");

                    // Credits are charged only after both the body and the after-action step have
                    // run and the action reports success, so a failed search costs nothing.
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + "." + "OpportunitiesWidgetManagement.QuickSearchAjax", "OpportunitiesWidgetManagement", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("QuickSearchAjax");

                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();

                        result = View(ViewName, Model);
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Wrapper method with no Bound Arguments
        /// </summary>
        public ActionResult QuickSearchAjax()
        {
            // Passes the Default perspective rather than null, so _currentPerspective is always
            // set. The null term and flag are still copied into Model when model storage is on.
            return QuickSearchAjax(OpportunitiesWidgetManagementPerspectiveEnum.Default, null, null);
        }

        protected virtual void ProcessQuickSearchAjaxBoundArguments()
        {
            // The bound DisplayAdvancedParams value does not last: QuickSearchAjaxInternal
            // overwrites it with false before searching.
            Model.SearchCriteria.Value.AllWords2Search.Value = _quickSearchAjaxAllWords2Search;
            Model.DisplayAdvancedParams.Value = _quickSearchAjaxDisplayAdvancedParams;
        }

        #endregion

        #region AdvancedSearchAjaxInternal

        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult AdvancedSearchAjax(OpportunitiesWidgetManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, OpportunitiesWidgetIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string title, string description, string widgetCode, string companyCode, string companyCodeText, string marketCode, string procedureProfileName)
        {
            // Stores all sixteen arguments, perspective included. Only the remaining fifteen are
            // copied into Model by ProcessAdvancedSearchAjaxBoundArguments.
            _currentPerspective = perspective;
            _advancedSearchAjaxAllWords2Search = allWords2Search;
            _advancedSearchAjaxPageNumber = pageNumber;
            _advancedSearchAjaxStartIdx = startIdx;
            _advancedSearchAjaxEndIdx = endIdx;
            _advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
            _advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            _advancedSearchAjaxOrderParam = orderParam;
            _advancedSearchAjaxSearchExecuted = searchExecuted;
            _advancedSearchAjaxTitle = title;
            _advancedSearchAjaxDescription = description;
            _advancedSearchAjaxWidgetCode = widgetCode;
            _advancedSearchAjaxCompanyCode = companyCode;
            _advancedSearchAjaxCompanyCodeText = companyCodeText;
            _advancedSearchAjaxMarketCode = marketCode;
            _advancedSearchAjaxProcedureProfileName = procedureProfileName;
			if(ModelStorageEnabled)
            {
                ProcessAdvancedSearchAjaxBoundArguments();
                UpdateCurrentContextUrl();
            }

            // As in QuickSearchAjax, EmptyResult is what an Ajax caller receives when a gate
            // fails.
            var result = (ActionResult) new EmptyResult();

            if (!HasCreditsToPerformAction("OpportunitiesWidgetManagement.AdvancedSearchAjax"))
            {
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();

                    result = View(ViewName, Model);
                }
            }
            else
            {
                if (ExecuteBeforeActionMetaAction("AdvancedSearchAjax"))
                {
                    // AdvancedSearchAjaxInternal receives the search state through Model and the
                    // stored fields, not through parameters. With model storage off, it sees Model
                    // without this request's values.
                    result = AdvancedSearchAjaxInternal();

                    ExecuteAfterActionMetaAction("AdvancedSearchAjax");

                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + "." + "OpportunitiesWidgetManagement.AdvancedSearchAjax", "OpportunitiesWidgetManagement", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("AdvancedSearchAjax");

                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();

                        result = View(ViewName, Model);
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Wrapper method with no Bound Arguments
        /// </summary>
        public ActionResult AdvancedSearchAjax()
        {
            // Passes fifteen nulls after the Default perspective. With model storage on, every
            // search criterion, paging value and flag in Model is cleared.
            return AdvancedSearchAjax(OpportunitiesWidgetManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
        }

        protected virtual void ProcessAdvancedSearchAjaxBoundArguments()
        {
            // Each value is written even when null, so a request that omits a field resets it in
            // Model.
            Model.SearchCriteria.Value.AllWords2Search.Value = _advancedSearchAjaxAllWords2Search;
            Model.PageNumber.Value = _advancedSearchAjaxPageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = _advancedSearchAjaxStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _advancedSearchAjaxEndIdx;
            Model.CurrentPagingStyle.Value = _advancedSearchAjaxCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _advancedSearchAjaxDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _advancedSearchAjaxOrderParam;
            Model.SearchExecuted.Value = _advancedSearchAjaxSearchExecuted;
            Model.SearchCriteria.Value.Title.Value = _advancedSearchAjaxTitle;
            Model.SearchCriteria.Value.Description.Value = _advancedSearchAjaxDescription;
            Model.SearchCriteria.Value.WidgetCode.Value = _advancedSearchAjaxWidgetCode;
            Model.SearchCriteria.Value.CompanyCode.Value = _advancedSearchAjaxCompanyCode;
            Model.CompanyCodeText.Value = _advancedSearchAjaxCompanyCodeText;
            Model.SearchCriteria.Value.MarketCode.Value = _advancedSearchAjaxMarketCode;
            Model.SearchCriteria.Value.ProcedureProfileName.Value = _advancedSearchAjaxProcedureProfileName;
        }

        #endregion

        #region FolderInternal

        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult Folder(OpportunitiesWidgetManagementPerspectiveEnum? perspective, string folderName, string folderCode)
        {
            _currentPerspective = perspective;
            // folderName and folderCode are kept only in fields. ProcessFolderBoundArguments is
            // empty, so Model is unchanged by them.
            _folderFolderName = folderName;
            _folderFolderCode = folderCode;
			if(ModelStorageEnabled)
            {
                ProcessFolderBoundArguments();
                UpdateCurrentContextUrl();
            }

            var result = (ActionResult) new EmptyResult();

            if (!HasCreditsToPerformAction("OpportunitiesWidgetManagement.Folder"))
            {
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();

                    result = View(ViewName, Model);
                }
            }
            else
            {
                if (ExecuteBeforeActionMetaAction("Folder"))
                {
                    // FolderInternal is the only step that can act on the stored folder values.
                    result = FolderInternal();

                    ExecuteAfterActionMetaAction("Folder");

                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + "." + "OpportunitiesWidgetManagement.Folder", "OpportunitiesWidgetManagement", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Folder");

                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();

                        result = View(ViewName, Model);
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Wrapper method with no Bound Arguments
        /// </summary>
        public ActionResult Folder()
        {
            // Calls Folder with the Default perspective and null name and code, so
            // _folderFolderName and _folderFolderCode are set to null.
            return Folder(OpportunitiesWidgetManagementPerspectiveEnum.Default, null, null);
        }

        /// <summary>
        /// The body is empty, so under model storage only UpdateCurrentContextUrl runs for this
        /// action. Overriding this is the place to push the folder values into Model.
        /// </summary>
        protected virtual void ProcessFolderBoundArguments()
        {
        }

        #endregion

        #region DeleteFolderInternal

        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult DeleteFolder(OpportunitiesWidgetManagementPerspectiveEnum? perspective, string folderName, string folderCode)
        {
            _currentPerspective = perspective;
            // Same capture as Folder, but into the DeleteFolder fields, so the two actions never
            // share folder state.
            _deleteFolderFolderName = folderName;
            _deleteFolderFolderCode = folderCode;
			if(ModelStorageEnabled)
            {
                ProcessDeleteFolderBoundArguments();
                UpdateCurrentContextUrl();
            }

            var result = (ActionResult) new EmptyResult();

            if (!HasCreditsToPerformAction("OpportunitiesWidgetManagement.DeleteFolder"))
            {
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();

                    result = View(ViewName, Model);
                }
            }
            else
            {
                if (ExecuteBeforeActionMetaAction("DeleteFolder"))
                {
                    // DeleteFolderInternal runs only after the credit check and the before-action
                    // meta action both pass.
                    result = DeleteFolderInternal();

                    ExecuteAfterActionMetaAction("DeleteFolder");

                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + "." + "OpportunitiesWidgetManagement.DeleteFolder", "OpportunitiesWidgetManagement", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("DeleteFolder");

                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();

                        result = View(ViewName, Model);
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Wrapper method with no Bound Arguments
        /// </summary>
        public ActionResult DeleteFolder()
        {
            // With null name and code the stored DeleteFolder fields are cleared before the gate
            // runs.
            return DeleteFolder(OpportunitiesWidgetManagementPerspectiveEnum.Default, null, null);
        }

        /// <summary>
        /// Empty like ProcessFolderBoundArguments: with model storage on, only the context URL is
        /// refreshed.
        /// </summary>
        protected virtual void ProcessDeleteFolderBoundArguments()
        {
        }


        #endregion

        /// <summary>
        /// Model must be initialised before InitializeElements, and title fields are cleaned before
        /// the view is built from the same Model.
        /// </summary>
        protected virtual ActionResult IndexInternal()
        {
            InitModel();
            InitializeElements();
            CleanUpTitleFields();
            return View(ViewName, Model);
        }

        protected virtual ActionResult QuickSearchAjaxInternal()
        {
            // Quick search always resets to the simple layout and the first page, whatever flag or
            // page the request carried.
            Model.DisplayAdvancedParams.Value = false;
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            // The page end comes from the DefaultGridPageSize setting. If the setting were "20",
            // the window would be rows 1 to 20. Int32.Parse throws if the setting is absent or not
            // an integer, so the setting is a precondition of every quick search.
            Model.EndIndex.Value = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            // On validation failure the minimum length from CommonSettings is formatted into the
            // error message, and an empty result is returned before any search runs.
            if (!ValidateSearchModel())
            {
                AddMessageToPanel(MessageType.Error, string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }

            // The search runs on the criteria already in Model, including AllWords2Search from the
            // request when model storage is on.
            PerformSearch(false);

            InitializeFieldsPartial();
            // The grid is refreshed only after the fields are re-initialised, so it draws from the
            // new results.
            RefreshMatchingResultsGrid(0);

            // Clearing the advanced title while setting the quick title makes only one search
            // title show. The quick title appends the term in quotes plus " (". For example,
            // "Results" and "road" give "Results 'road' (".
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value + " '" + Model.SearchCriteria.Value.AllWords2Search.Value + "' (");
            UpdateSearchWidget();
            // Writing the fields last sends the updated title, widget and grid state. The action
            // itself returns an empty result, so the response content comes from what
            // WriteFieldsPartial writes.
            WriteFieldsPartial();

            return new EmptyResult();
        }
    }
}
