/*
 * Runs the DeleteFolder POST action and a set of protected, overridable action bodies for a team
 * management screen: first page render, quick and advanced search, toggling the advanced search
 * panel, switching paging style, resetting the search, and saving the current search as a folder.
 * DeleteFolder stores its arguments in fields and gets the Model ready. It then wraps
 * DeleteFolderInternal in a credit check and before/after meta-action hooks. The search bodies
 * share the Model's paging fields, which they reset to the first page before searching, and they
 * write partial output instead of returning a view. SaveSearchAjaxInternal builds a folder from
 * the current context URL arguments, persists it, and renders the folder widgets straight to the
 * response.
 */
namespace AlneDex.EvaluationManagement.Mvc.Teams.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Drawing.Design;
    using System.Web.Mvc;
    using System.Web.UI;
    using Fenlalio.BI.MvcLib.Attributes;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Contracts;
    using Fenlalio.CommonLibrary.Common.ExceptionHandling;
    using Fenlalio.CommonLibrary.Common.Security;
    using Fenlalio.CommonLibrary.Common.Security.Providers;
    using Fenlalio.CommonLibrary.Components;
    using Fenlalio.CommonLibrary.Components.Common;
    using Fenlalio.CommonLibrary.Messages;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcBase.Common.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models.Validation;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Common.Models;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Multilingual.Support.Enumerations;
    using Fenlalio.CommonLibrary.MvcLib.Security;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.ReferenceData.DataContracts;
    using Fenlalio.ReferenceData.DataContracts.Filters;
    using Fenlalio.ReferenceData.DataContracts.Filters.Enumerations;
    using Fenlalio.ReferenceData.Mvc.ClientAgents;
    using Fenlalio.ReferenceData.Mvc.Models;
    using Fenlalio.ReferenceData.ServiceContracts.Messages.Request;
    using Fenlalio.Translator.Services.Contracts.Messages.Request;
    using AlneDex.EvaluationManagement.Mvc.Teams.Controllers;
    using AlneDex.EvaluationManagement.Mvc.Teams.Models;
    using AlneDex.EvaluationManagement.Mvc.Teams.ViewsData;
    using AlneDex.Mvc.Marketplace.Search.Models;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
    using AlneDex.Services.Community.Contracts.Messages.Request;

    /// <summary>
    /// Defines the <see cref="EvaluationTeamManagementControllerGenerated" />
    /// </summary>
    public abstract partial class EvaluationTeamManagementControllerGenerated : EvaluationManagementManagementControllerBase<EvaluationTeamManagementModel>
    {
        /// <summary>
        /// The DeleteFolder
        /// </summary>
        /// <param name="perspective">The perspective<see cref="EvaluationTeamManagementPerspectiveEnum?"/></param>
        /// <param name="folderName">The folderName<see cref="string"/></param>
        /// <param name="folderCode">The folderCode<see cref="string"/></param>
        /// <returns>The <see cref="ActionResult"/></returns>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult DeleteFolder(EvaluationTeamManagementPerspectiveEnum? perspective, string folderName, string folderCode)
        {
            // The three fields are set before any model work, so ProcessDeleteFolderBoundArguments
            // and DeleteFolderInternal can read the perspective, folder name and folder code from
            // them.
            _currentPerspective = perspective;
            _deleteFolderFolderName = folderName;
            _deleteFolderFolderCode = folderCode;
            // When model storage is enabled, the bound-argument hook runs here and the context URL
            // is updated. The model initialisation branch below only applies when storage is off
            // and no Model exists yet.
            if (ModelStorageEnabled)
            {
                ProcessDeleteFolderBoundArguments();
                UpdateCurrentContextUrl();
            }
            if (!ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }
                // The hook is handed to InitializeModel instead of being called directly, so bound
                // arguments are applied during initialisation. The page name is then set on the
                // new Model, with "Evaluation Team Management" as the fallback label.
                InitializeModel(false, ProcessDeleteFolderBoundArguments, null, null);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Evaluation Team Management"));
            }
            // EmptyResult is the default, so an Ajax request that fails the credit or
            // before-action check gets only the added message. Only non-Ajax requests get the full
            // view.
            ActionResult actionResult = new EmptyResult();
            // The credit check uses the key "EvaluationTeamManagement.DeleteFolder", while the
            // credit charged on success below is prefixed with ScreenCode.
            if (HasCreditsToPerformAction("EvaluationTeamManagement.DeleteFolder"))
            {
                if (ExecuteBeforeActionMetaAction("DeleteFolder"))
                {
                    actionResult = DeleteFolderInternal();
                    // The after-action hook runs whenever the internal action ran, whatever its
                    // outcome. Credit is charged only when IsActionSuccesful reports success.
                    ExecuteAfterActionMetaAction("DeleteFolder");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EvaluationTeamManagement.DeleteFolder", "EvaluationTeamManagement", "EvaluationManagement");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("DeleteFolder");
                    if (!Request.IsAjaxRequest())
                    {
                        // Elements are initialised before the view is built, so the full page can
                        // render together with the failure message.
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }
            return actionResult;
        }

        /// <summary>
        /// The DeleteFolder
        /// </summary>
        /// <returns>The <see cref="ActionResult"/></returns>
        public ActionResult DeleteFolder()
        {
            // Delegates with the Default perspective and null folder name and code, so the
            // internal action sees nulls for both.
            return DeleteFolder(EvaluationTeamManagementPerspectiveEnum.Default, null, null);
        }

        /// <summary>
        /// The ProcessDeleteFolderBoundArguments
        /// </summary>
        protected virtual void ProcessDeleteFolderBoundArguments()
        {
        }

        /// <summary>
        /// The IndexInternal
        /// </summary>
        /// <returns>The <see cref="ActionResult"/></returns>
        protected virtual ActionResult IndexInternal()
        {
            // Initialises the model and elements, and cleans the title fields, before the full
            // view is returned.
            InitModel();
            InitializeElements();
            CleanUpTitleFields();
            return View(ViewName, Model);
        }

        /// <summary>
        /// The QuickSearchAjaxInternal
        /// </summary>
        /// <returns>The <see cref="ActionResult"/></returns>
        protected virtual ActionResult QuickSearchAjaxInternal()
        {
            // Quick search turns the advanced parameters off and restarts paging at the first
            // page. EndIndex comes from the DefaultGridPageSize app setting, so with a setting of
            // 20 the window is rows 1 to 20. int.Parse throws if the setting is missing or not a
            // number.
            Model.DisplayAdvancedParams.Value = false;
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            // When validation fails, a warning naming the minimum character count is shown and
            // nothing is searched. The paging fields stay reset.
            if (!ValidateSearchModel())
            {
                AddMessageToPanel(MessageType.Warning, string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }
            PerformSearch(false);
            InitializeFieldsPartial();
            RefreshMatchingResultsGrid(0);
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
            // The advanced title is cleared and the quick title has the search words appended in
            // quotes, followed by an opening parenthesis. For example, "Results" with words
            // "audit" becomes "Results 'audit' (".
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value + " '" + (string)Model.SearchCriteria.Value.AllWords2Search + "' (");
            UpdateSearchWidget();
            WriteFieldsPartial();
            return new EmptyResult();
        }

        /// <summary>
        /// The AdvancedSearchAjaxInternal
        /// </summary>
        /// <returns>The <see cref="ActionResult"/></returns>
        protected virtual ActionResult AdvancedSearchAjaxInternal()
        {
            // Mirrors the quick search, but with advanced parameters on. It clears only the quick
            // title and leaves the advanced title as it is.
            Model.DisplayAdvancedParams.Value = true;
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            if (!ValidateSearchModel())
            {
                AddMessageToPanel(MessageType.Warning, string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }
            PerformSearch(false);
            InitializeFieldsPartial();
            RefreshMatchingResultsGrid(0);
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
            UpdateSearchWidget();
            WriteFieldsPartial();
            return new EmptyResult();
        }

        /// <summary>
        /// The ToggleAdvancedSearchInternal
        /// </summary>
        /// <returns>The <see cref="ActionResult"/></returns>
        protected virtual ActionResult ToggleAdvancedSearchInternal()
        {
            // The search widget element is reinitialised before ShowAdvancedSearch is set and the
            // widget is written, so the output reflects the flipped flag.
            Model.DisplayAdvancedParams.Value = !Model.DisplayAdvancedParams.Value;
            InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
            WriteSearchWidget();
            return new EmptyResult();
        }

        /// <summary>
        /// The ChangePagingStyleInternal
        /// </summary>
        /// <returns>The <see cref="ActionResult"/></returns>
        protected virtual ActionResult ChangePagingStyleInternal()
        {
            // The page is reset to 0 so the grid reloads from the first page in the new style. The
            // style alternates: 0 becomes 1, and any other value becomes 0.
            Model.PageNumber.Value = 0;
            if (Model.CurrentPagingStyle.Value == 0)
            {
                Model.CurrentPagingStyle.Value = 1;
            }
            else
            {
                Model.CurrentPagingStyle.Value = 0;
            }
            RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);
            return new EmptyResult();
        }

        /// <summary>
        /// The ResetSearchAjaxInternal
        /// </summary>
        /// <returns>The <see cref="ActionResult"/></returns>
        protected virtual ActionResult ResetSearchAjaxInternal()
        {
            // A fresh criteria object replaces the existing one when it is null or when model
            // storage is enabled. Otherwise the current criteria object is kept as ResetManagement
            // runs.
            if (Model.SearchCriteria.Value == null || ModelStorageEnabled)
            {
                Model.SearchCriteria.Value = new EvaluationTeamSearchQueryParametersModel();
            }
            ResetManagement(false);
            return new EmptyResult();
        }

        /// <summary>
        /// The SaveSearchAjaxInternal
        /// </summary>
        /// <returns>The <see cref="ActionResult"/></returns>
        protected virtual ActionResult SaveSearchAjaxInternal()
        {
            // The folder being saved comes from the popup model stored under
            // SaveSearchAjaxPopupModelKey.
            FolderEditModel model = GetModelInstance<FolderEditModel>(SaveSearchAjaxPopupModelKey);
            FolderModel newFolder = model.NewFolder.Value;
            // The owner code is filled from the current user for User folders and from the current
            // company for Community folders. Any other owner type keeps whatever code was
            // submitted.
            switch (newFolder.Owner.Value.OwnerType.Value.Value)
            {
                case OwnerTypeDataContract.User:
                    newFolder.Owner.Value.OwnerCode.Value = CurrentUserContext.UserCode;
                    break;

                case OwnerTypeDataContract.Community:
                    newFolder.Owner.Value.OwnerCode.Value = CurrentUserContext.CurrentCompanyCode;
                    break;
            }
            // A new GUID is used for every save, so saving twice under the same name creates two
            // distinct folders. Each one is tied to this screen code as a perspective folder.
            newFolder.FolderCode.Value = Guid.NewGuid().ToString();
            newFolder.ScreenCode.Value = ScreenCode;
            newFolder.FolderType.Value = FolderTypeDataContract.PerspectiveFolder;
            // The label falls back to the folder name when no label was given.
            newFolder.Label.Value = newFolder.Label.HasValue ? newFolder.Label.Value : newFolder.Name.Value;
            // Every argument in the current context URL is copied as a name/value pair, so opening
            // the folder can restore the search. Each argument value must be a StringValueWrapper
            // or the cast throws. If no list is returned, Arguments is left untouched.
            List<MVCViewArgument> urlArguments = MVCHelper.GetUrlArguments(CurrentContextUrl.Value);
            if (urlArguments != null)
            {
                newFolder.Arguments.Value = new NodeBase<FolderArgumentModelValueNode>();
                foreach (MVCViewArgument argument in urlArguments)
                {
                    FolderArgumentModel folderArgument = new FolderArgumentModel();
                    folderArgument.Name.Value = argument.Name;
                    folderArgument.Value.Value = ((StringValueWrapper)argument.Value).Value;
                    FolderArgumentModelValueNode newfolderArgument = new FolderArgumentModelValueNode(folderArgument);
                    newFolder.Arguments.Value.AddChildNode(newfolderArgument);
                }
            }
            // The folder is persisted before the success message and the ExtraFolders update, so
            // the new folder is shown only after Persist returns.
            newFolder.Persist();
            AddMessageToPanel(MessageType.Success, string.Format(GetGlobalSentenceValue("Global.Messages.CreatedFolder", "Folder {0} created."), newFolder.Name.Value));
            InitializeFolderWidgets();
            // ExtraFolders is created on the first saved folder, and later saves append to it.
            if (!Model.ExtraFolders.HasValue)
            {
                Model.ExtraFolders.Value = new NodeBase<FolderModelValueNode>();
            }
            Model.ExtraFolders.Value.AddChildNode(new FolderModelValueNode(newFolder));
            AddExtraFolders();
            // Both folder widgets are rendered straight into the response output, and the writer
            // is disposed by the using block. EmptyResult stops MVC from writing anything further.
            using (HtmlTextWriter writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(writer);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(writer);
                return new EmptyResult();
            }
        }
    }
}
