using System;
using System.Web.Mvc;
using System.Configuration;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.Common.Constants;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Finder;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Serializer;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Messages;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.PageStructure;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tables;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Managers;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Translations;
using Fenlalio.Translator.Mvc.Attributes;
using Fenlalio.Translator.Mvc.TreeModel.ValueNodes;
using Fenlalio.Translator.Services.Contracts;

using AlneDex.Archive.Client;
using AlneDex.CommonBusiness.Archive;
using AlneDex.Mvc.Community.Tendering.Controllers;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.ViewElementSerializersGenerated;
using AlneDex.Mvc.Community.Tendering.ViewElementsSerializersGenerated;
using AlneDex.Mvc.Community.Tendering.ViewElements;
using AlneDex.Services.Community.Contracts.OAuthSTSModule;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Services.Community.Contracts.Tendering.MetadataService;
using AlneDex.Services.Community.Proxies.Tendering;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.CommonBusiness.Mvc.ViewElements;
using AlneDex.CommonBusiness.Mvc.ViewElementsSerializers;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    /// <summary>
    /// Base controller. This controller is generated code.
    /// </summary>
    public abstract partial class PageRedirectionManagementControllerGenerated : CommunityManagementControllerBase<PageRedirectionManagementModel>
    {
        #region Bind input parameters


        #endregion

        #region Actions

        /// <summary>
        /// Invokes the controller action corresponding to the Folder service operation.
        /// </summary>
        /// <param name="perspective">The perspective of this view.</param>
        /// <param name="folderName">An input parameter, provided through URL or POST. Corresponds to the 'folderName' service operation parameter, of type 'String' (.NET framework type). No information available on user interface.</param>
        /// <param name="folderCode">An input parameter, provided through URL or POST. Corresponds to the 'folderCode' service operation parameter, of type 'String' (.NET framework type). No information available on user interface.</param>
        /// <returns>The result of the action.</returns>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult Folder(PageRedirectionManagementPerspectiveEnum? perspective, string folderName, string folderCode)
        {
            this._currentPerspective = perspective;
            this._folderFolderName = folderName;
            this._folderFolderCode = folderCode;

            // With model storage on, the stored model is reused and only the bound arguments are
            // applied to it; the context URL is refreshed so later requests resolve against this
            // action.
            if (this.ModelStorageEnabled)
            {
                ProcessFolderBoundArguments();

                this.UpdateCurrentContextUrl();
            }
            
            // Runs only when the model is not held in storage between requests and none is loaded
            // yet; the model is then rebuilt from scratch with the bound-argument callback, so
            // Folder always sees a model with a page name set.
            if (!this.ModelStorageEnabled && Model == null)
            {
                // _currentPerspective was already assigned from the same argument above, so this
                // branch changes nothing.
                if (!this._currentPerspective.HasValue)
                {
                    this._currentPerspective = perspective;
                }

                InitializeModel(false, ProcessFolderBoundArguments, null, null);

                this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Page Redirection Management"));
            }

            ActionResult actionResult = new EmptyResult();

            // The credit check gates the whole action: without credits FolderInternal never runs
            // and no credit is charged.
            if (this.HasCreditsToPerformAction("PageRedirectionManagement.Folder"))
            {
                // execute the before action meta action
                if (this.ExecuteBeforeActionMetaAction("Folder"))
                {
                    actionResult = this.FolderInternal();
                    this.ExecuteAfterActionMetaAction("Folder");

                    // Credits are charged only after a successful run, after the after-action meta
                    // action, so a failed action costs nothing.
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".PageRedirectionManagement.Folder", "PageRedirectionManagement", "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Folder");

                    // An Ajax caller gets an EmptyResult and sees only the message panel; a
                    // full-page request needs the elements initialised before the view is
                    // rendered, or the view has nothing to show.
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        actionResult = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                // Same fallback as a failed before-action check: add the message, and render the
                // full view only for non-Ajax requests.
                this.AddCreditsInsufficientMessage();

                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    actionResult = View(this.ViewName, Model);

                }
            }

            return actionResult;
        }

        /// <summary>
        /// Invokes the controller action corresponding to the Folder service operation.
        /// </summary>
        /// <returns>The result of the action.</returns>
        public ActionResult Folder()
        {
            // Parameterless overload for plain navigation: uses the default perspective and no
            // folder name or code.
            return this.Folder(PageRedirectionManagementPerspectiveEnum.Default, null, null);
        }

        /// <summary>
        /// Binds the arguments to the Model before the actual invocation of the Folder operation
        /// </summary>
        protected virtual void ProcessFolderBoundArguments()
        {
            // this method is intentionally left blank
        }

        /// <summary>
        /// Invokes the controller action corresponding to the DeleteFolder service operation.
        /// </summary>
        /// <param name="perspective">The perspective of this view.</param>
        /// <param name="folderName">An input parameter, provided through URL or POST. Corresponds to the 'folderName' service operation parameter, of type 'String' (.NET framework type). No information available on user interface.</param>
        /// <param name="folderCode">An input parameter, provided through URL or POST. Corresponds to the 'folderCode' service operation parameter, of type 'String' (.NET framework type). No information available on user interface.</param>
        /// <returns>The result of the action.</returns>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult DeleteFolder(PageRedirectionManagementPerspectiveEnum? perspective, string folderName, string folderCode)
        {
            this._currentPerspective = perspective;
            this._deleteFolderFolderName = folderName;
            this._deleteFolderFolderCode = folderCode;

            if (this.ModelStorageEnabled)
            {
                ProcessDeleteFolderBoundArguments();

                this.UpdateCurrentContextUrl();
            }
            
            // Mirrors Folder: the model is rebuilt only when storage is off and no model exists
            // yet.
            if (!this.ModelStorageEnabled && Model == null)
            {
                if (!this._currentPerspective.HasValue)
                {
                    this._currentPerspective = perspective;
                }

                InitializeModel(false, ProcessDeleteFolderBoundArguments, null, null);

                this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Page Redirection Management"));
            }

            ActionResult actionResult = new EmptyResult();

            // DeleteFolder has its own credit key, separate from Folder, so the two actions are
            // gated and charged independently.
            if (this.HasCreditsToPerformAction("PageRedirectionManagement.DeleteFolder"))
            {
                // execute the before action meta action
                if (this.ExecuteBeforeActionMetaAction("DeleteFolder"))
                {
                    actionResult = this.DeleteFolderInternal();
                    this.ExecuteAfterActionMetaAction("DeleteFolder");

                    // Credits are charged only on success, after the after-action meta action has
                    // run.
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".PageRedirectionManagement.DeleteFolder", "PageRedirectionManagement", "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("DeleteFolder");

                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        actionResult = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();

                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    actionResult = View(this.ViewName, Model);

                }
            }

            return actionResult;
        }

        /// <summary>
        /// Invokes the controller action corresponding to the DeleteFolder service operation.
        /// </summary>
        /// <returns>The result of the action.</returns>
        public ActionResult DeleteFolder()
        {
            // Parameterless overload: default perspective, no folder name or code.
            return this.DeleteFolder(PageRedirectionManagementPerspectiveEnum.Default, null, null);
        }

        /// <summary>
        /// Binds the arguments to the Model before the actual invocation of the DeleteFolder operation
        /// </summary>
        protected virtual void ProcessDeleteFolderBoundArguments()
        {
            // this method is intentionally left blank
        }


        /// <summary>
        /// This controller has a normal view.
        /// </summary>
        /// <returns>The view result.</returns>
        protected virtual ActionResult IndexInternal()
        {
            // The model must exist before InitializeElements reads it, and title fields are
            // cleaned only after the elements are built.
            InitModel();

            this.InitializeElements();

            this.CleanUpTitleFields();

            return View(this.ViewName, Model);
        }

        /// <summary>
        /// Groups the actions required to perform a quick search and update the grid.
        /// </summary>
        /// <returns>Renders the view.</returns>
        protected virtual ActionResult QuickSearchAjaxInternal()
        {
            // A quick search always hides the advanced parameters and restarts at the first page.
            Model.DisplayAdvancedParams.Value = false;
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            // Throws if the DefaultGridPageSize app setting is missing or not an integer. With a
            // setting of 20 the first page covers rows 1 to 20.
            Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);


            // On failure the search is not run, and the message shows the configured minimum
            // number of characters.
            if (!ValidateSearchModel())
            {
                AddMessageToPanel(MessageType.Error, string.Format(Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }

            this.PerformSearch(false);
            this.InitializeFieldsPartial();
            // The grid is refreshed at page 0, matching the PageNumber reset above.
            this.RefreshMatchingResultsGrid(0);

            // Only one title is shown at a time: the advanced title is cleared and the quick title
            // gets the keywords appended. For a title "Results for" and keywords "rail", the text
            // becomes "Results for 'rail' (", ending in an open bracket.
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value + " '" + (string)Model.SearchCriteria.Value.AllWords2Search + "' (");
            this.UpdateSearchWidget();
            this.WriteFieldsPartial();

            return new EmptyResult();
        }

        /// <summary>
        /// Groups the actions required to perform an advanced search and update the grid.
        /// </summary>
        /// <returns>Renders the view.</returns>
        protected virtual ActionResult AdvancedSearchAjaxInternal()
        {
            // Same steps as the quick search, but with the advanced parameters shown.
            Model.DisplayAdvancedParams.Value = true;
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);


            if (!ValidateSearchModel())
            {
                AddMessageToPanel(MessageType.Error, string.Format(Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }

            this.PerformSearch(false);
            this.InitializeFieldsPartial();
            this.RefreshMatchingResultsGrid(0);

            // The quick-search title is cleared so only the advanced title remains.
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
            this.UpdateSearchWidget();
            this.WriteFieldsPartial();

            return new EmptyResult();
        }

        /// <summary>
        /// Toggles the simple/advanced parameters area
        /// </summary>
        protected virtual ActionResult ToggleAdvancedSearchInternal()
        {
            // DisplayAdvancedParams must hold a value here; the .Value.Value read below throws if
            // it is null.
            Model.DisplayAdvancedParams.Value = !Model.DisplayAdvancedParams.Value;
            // The widget is rebuilt before its ShowAdvancedSearch flag is set, so the flag stays
            // in step with the toggled model.
            this.InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;

            this.WriteSearchWidget();

            return new EmptyResult();
        }

        /// <summary>
        /// Changes the paging style.
        /// </summary>
        protected virtual ActionResult ChangePagingStyleInternal()
        {
            // Changing the paging style always goes back to the first page.
            Model.PageNumber.Value = 0;

            // Only a stored value of 0 switches to 1. Null, 1 or any other value falls to 0, so
            // the style only ever alternates between 0 and 1.
            if (Model.CurrentPagingStyle.Value == 0 && Model.CurrentPagingStyle.Value != null)
            {
                Model.CurrentPagingStyle.Value = 1;
            }
            else
            {
                Model.CurrentPagingStyle.Value = 0;
            }

            this.RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);

            return new EmptyResult();
        }

        /// <summary>
        /// Action bound to the ResetSearch operation. Groups the actions required to reset the search.
        /// </summary>
        /// <returns>Renders the view.</returns>
        protected virtual ActionResult ResetSearchAjaxInternal()
        {
            // A fresh criteria model is created when none exists, or whenever model storage is on,
            // so values kept from earlier requests are dropped before ResetManagement runs.
            if (Model.SearchCriteria.Value == null || this.ModelStorageEnabled)
            {
                Model.SearchCriteria.Value = new SearchQueryParametersModel();
            }

            this.ResetManagement(false);
            return new EmptyResult();
        }

        #endregion
    }
}
