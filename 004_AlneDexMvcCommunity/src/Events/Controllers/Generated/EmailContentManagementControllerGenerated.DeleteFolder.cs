/*
 * Handles the delete-folder action and supplies the default bodies for the management screen's
 * index, search, paging, reset and save-search actions. DeleteFolder saves its arguments into
 * controller fields, optionally processes bound arguments, then passes a credit check and a
 * before-action meta action before calling DeleteFolderInternal, and charges credits only on
 * success. The Ajax search methods reset paging, validate the criteria, search, refresh the
 * results grid and write the updated parts of the page, then return an EmptyResult.
 * SaveSearchAjaxInternal builds a folder from the popup model and the current URL arguments,
 * persists it and renders the folder widgets straight into the response.
 */
using System;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Validators;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Templates;

namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
    public abstract partial class EmailContentManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Events.Models.EmailContentManagementModel>
    {
        #region Controller Action Methods

        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult DeleteFolder(AlneDex.Mvc.Community.Events.Models.EmailContentManagementPerspectiveEnum? perspective, string folderName, string folderCode)
        {
            // Arguments are kept in fields rather than passed on, so
            // ProcessDeleteFolderBoundArguments and DeleteFolderInternal read them from there;
            // they must be set before either of those runs.
            _currentPerspective = perspective;
            _deleteFolderFolderName = folderName;
            _deleteFolderFolderCode = folderCode;

            // Bound-argument processing and the context URL update happen only when model storage
            // is enabled; otherwise the arguments stay only in the fields.
            if (ModelStorageEnabled)
            {
                ProcessDeleteFolderBoundArguments();
                UpdateCurrentContextUrl();
            }

            // This default is returned when a check fails on an Ajax request, so the client
            // receives nothing but the messages added to the panel.
            ActionResult resultActionResult = new EmptyResult();
            if (HasCreditsToPerformAction(@"EmailContentManagement.DeleteFolder"))
            {
                if (ExecuteBeforeActionMetaAction(@"DeleteFolder"))
                {
                    resultActionResult = DeleteFolderInternal();
                    // The after-action meta action runs whenever the internal action ran, whether
                    // or not it succeeded; credits are charged only when IsActionSuccesful reports
                    // success.
                    ExecuteAfterActionMetaAction(@"DeleteFolder");

                    if (IsActionSuccesful())
                    {
                        // The credit code is prefixed with the screen code, so a ScreenCode of "S"
                        // gives "S.EmailContentManagement.DeleteFolder".
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + @".EmailContentManagement.DeleteFolder", @"EmailContentManagement",@"Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage(@"DeleteFolder");
                    // Non-Ajax requests get the full view rebuilt so the failure message is shown,
                    // while Ajax requests fall through to the empty result.
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        return View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    return View(ViewName, Model);
                }
            }
            return resultActionResult;
        }

        //Parameterless method needed
        public ActionResult DeleteFolder()
        {
            // Delegates with the Default perspective and null folder name and code, so the main
            // overload always receives a perspective.
            return DeleteFolder(AlneDex.Mvc.Community.Events.Models.EmailContentManagementPerspectiveEnum.Default, null, null);
        }

        #endregion

        /// <summary>
        /// Empty hook that runs only when model storage is enabled and can be overridden to use the
        /// stored folder arguments.
        /// </summary>
        protected virtual void ProcessDeleteFolderBoundArguments()
        {
        }

        protected virtual ActionResult IndexInternal()
        {
            // The model is initialized before the elements, which are built from it.
            InitModel();
            InitializeElements();

            CleanUpTitleFields();

            return View(ViewName, Model);
        }

        protected virtual ActionResult QuickSearchAjaxInternal()
        {
            Model.DisplayAdvancedParams.Value = false;

            // Searching always restarts on the first page, covering rows 1 through the
            // DefaultGridPageSize app setting; int.Parse throws if that setting is missing or not
            // an integer.
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            if (!ValidateSearchModel())
            {
                // The warning is filled with CommonSettings.SimpleSearchMinCharacters, and
                // returning early leaves the current results untouched.
                AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Warning, string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }

            // The order matters: the search fills the model, the fields partial is initialized,
            // and the grid is refreshed from page 0 before anything is written.
            PerformSearch(false);

            InitializeFieldsPartial();
            RefreshMatchingResultsGrid(0);

            
            // The advanced title is cleared and the quoted search words are appended to the quick
            // title, so a title "Results" with the words mail gives "Results 'mail' (".
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value + @" '" + (string)Model.SearchCriteria.Value.AllWords2Search + @"' (");
            

            UpdateSearchWidget();
            WriteFieldsPartial();

            return new EmptyResult();
        }

        protected virtual ActionResult AdvancedSearchAjaxInternal()
        {
            Model.DisplayAdvancedParams.Value = true;

            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            if (!ValidateSearchModel())
            {
                AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Warning, string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }

            PerformSearch(false);

            InitializeFieldsPartial();
            RefreshMatchingResultsGrid(0);

            // Only the quick-search title is cleared here, so an earlier quick-search caption does
            // not stay on screen after an advanced search.
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();

            UpdateSearchWidget();
            WriteFieldsPartial();

            return new EmptyResult();
        }

        protected virtual ActionResult ToggleAdvancedSearchInternal()
        {
            Model.DisplayAdvancedParams.Value = !Model.DisplayAdvancedParams.Value;
            // The search widget is initialized again before its ShowAdvancedSearch flag is set,
            // and only that widget is written back.
            InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
            WriteSearchWidget();
            return new EmptyResult();
        }
        
        protected virtual ActionResult ChangePagingStyleInternal()
        {
            Model.PageNumber.Value = 0;

            // Only a paging style of exactly 0 becomes 1; any other value, including null or 1,
            // becomes 0.
            if (Model.CurrentPagingStyle.Value == 0 && Model.CurrentPagingStyle.Value != null)
            {
                Model.CurrentPagingStyle.Value = 1;
            }
            else
            {
                Model.CurrentPagingStyle.Value = 0;
            }

            // PageNumber was set to 0 above, so the grid always reloads from its first page after
            // a style change.
            RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);
            return new EmptyResult();
        }

        protected virtual ActionResult ResetSearchAjaxInternal()
        {
            // Criteria are replaced when they are missing or when model storage is enabled;
            // otherwise the existing criteria object is kept.
            if (Model.SearchCriteria.Value == null || ModelStorageEnabled)
            {
                Model.SearchCriteria.Value = new AlneDex.CommonBusiness.Mvc.Events.Models.EmailContentIndexedSearchQueryParametersModel();
            }

            ResetManagement(false);

            return new EmptyResult();
        }

        protected virtual ActionResult SaveSearchAjaxInternal()
        {
            Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderEditModel popupModel = GetModelInstance<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderEditModel>(SaveSearchAjaxPopupModelKey);
            Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModel folder = popupModel.NewFolder.Value;

            // The owner code comes from the current user or the current company, depending on the
            // owner type; any other owner type leaves the code as it was.
            switch (folder.Owner.Value.OwnerType.Value.Value)
            {
                case Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerTypeDataContract.User:
                    folder.Owner.Value.OwnerCode.Value = CurrentUserContext.UserCode;
                    break;
                case Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerTypeDataContract.Company:
                    folder.Owner.Value.OwnerCode.Value = CurrentUserContext.CurrentCompanyCode;
                    break;
            }

            // Each saved search gets a new GUID as its code and the AdvancedSearch type, and its
            // label falls back to the name when no label is set.
            folder.FolderCode.Value = Guid.NewGuid().ToString();
            folder.ScreenCode.Value = ScreenCode;
            folder.FolderType.Value = Fenlalio.CommonLibrary.Services.Contracts.Common.FolderTypeDataContract.AdvancedSearch;
            folder.Label.Value = folder.Label.HasValue ? folder.Label.Value : folder.Name.Value;

            // The current context URL's arguments are stored with the folder so the search can be
            // rebuilt from them; when there are none, Arguments is left unset.
            var urlArguments = Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.GetUrlArguments(CurrentContextUrl.Value);

            if (urlArguments != null)
            {
                folder.Arguments.Value = new NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderArgumentModelValueNode>();
                foreach (var urlArgument in urlArguments)
                {
                    var folderArgument = new Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderArgumentModel();
                    folderArgument.Name.Value = urlArgument.Name;
                    // Each argument value is read as the string inside a StringValueWrapper.
                    folderArgument.Value.Value = (urlArgument.Value as StringValueWrapper).Value;

                    var node = new Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderArgumentModelValueNode(folderArgument);
                    folder.Arguments.Value.AddChildNode(node);
                }
            }

            // The folder is persisted before the success message is added and before it is added
            // to the model's extra folders.
            folder.Persist();

            AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Success, string.Format(GetGlobalSentenceValue("Global.Messages.CreatedFolder", "Folder {0} created."), folder.Name.Value));

            InitializeFolderWidgets();

            if (!Model.ExtraFolders.HasValue)
            {
                // ExtraFolders is created on first use so that the new node can be appended.
                Model.ExtraFolders.Value = new NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode>();
            }

            Model.ExtraFolders.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode(folder));

            AddExtraFolders();

            // Both folder elements are rendered straight into the response output, and the
            // EmptyResult then adds nothing more to the response.
            using (HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(writer);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(writer);
            }
            return new EmptyResult();
        }
    }

}
