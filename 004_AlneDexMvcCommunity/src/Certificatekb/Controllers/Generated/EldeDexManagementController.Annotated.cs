/*
 * Handles a folder-delete action and the internal bodies of the search, paging and save-search
 * actions of a management screen controller. The public action copies its arguments into fields
 * and applies them either to a stored model or to a newly built one. It then runs the work only
 * after a credit check and a before-action meta action pass, and credits the view only on success.
 * The internal methods change the shared Model (paging window, advanced-search flag, criteria,
 * folders) and mostly write their HTML fragments straight to the response, returning an
 * EmptyResult.
 */
#pragma warning disable CS0109
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.AJAX;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Plugins;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.Translator.Services.Contracts.Models;
using AlneDex.Mvc.Community.Certificatekb.Models;
using AlneDex.Mvc.Community.Certificatekb.Controllers.Generated;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Queries;
using AlneDex.Services.Community.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts.Models;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.Receiver.Services.Contracts.Models;
using Fenlalio.Receiver.Services.Contracts.Queries;
using Fenlalio.CommonLibrary.DocumentsManager.Services.Contracts;


namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
    public abstract partial class EldeDexManagementControllerGenerated: CommunityManagementControllerBase<AlneDex.Mvc.Community.Certificatekb.Models.EldeDexManagementModel>
    {
        #region Main Section DeleteFolder

        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult DeleteFolder(System.Nullable<AlneDex.Mvc.Community.Certificatekb.Models.EldeDexManagementPerspectiveEnum> perspective, string folderName, string folderCode)
        {
            // The arguments are stored in fields first because ProcessDeleteFolderBoundArguments
            // takes no parameters and is called from both branches below, so it can only see them
            // through these fields.
            _currentPerspective = perspective;
            _deleteFolderFolderName = folderName;
            _deleteFolderFolderCode = folderCode;

            // With model storage the existing model is reused, the bound arguments are applied to
            // it and the context URL is refreshed to match.
            if(ModelStorageEnabled)
            {
				ProcessDeleteFolderBoundArguments();
                UpdateCurrentContextUrl();
            }

            // Without storage a model is built only when none exists yet, passing the
            // bound-argument step as a callback so the arguments shape the new model.
            if(!ModelStorageEnabled
                && Model == null)
            {
                if(!_currentPerspective.HasValue)
                    _currentPerspective = perspective;

                InitializeModel(false, ProcessDeleteFolderBoundArguments);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Certificate Authority Data Visualizer"));
            }

            // This stays the result when a check fails on an AJAX request, since only full-page
            // requests get the view re-rendered with the failure message.
            ActionResult result = new EmptyResult();

            // The credit key combines the controller and action names; if credits are short, the
            // else branch only adds a message and nothing is executed.
            if(base.HasCreditsToPerformAction("EldeDexManagement.DeleteFolder"))
            {
				if(ExecuteBeforeActionMetaAction("DeleteFolder"))
				{
					result = DeleteFolderInternal();
                    // Call the generated ExecuteAfterActionMetaAction
                    ExecuteAfterActionMetaAction("DeleteFolder");
                    // Credits are charged after the after-action meta action has run and only if
                    // the action succeeded; with a ScreenCode of "X" the key is
                    // "X.EldeDexManagement.DeleteFolder".
                    if(IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".EldeDexManagement.DeleteFolder", "EldeDexManagement", "Community");
					}
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("DeleteFolder");
                    if(!Request.IsAjaxRequest())
                    {
                        // Elements are initialized before View so the page rendered with the
                        // failure message has its widgets populated.
                        InitializeElements();
                        result = View(ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, this.Model);
                }
            }

            return result;
        }
        /// <summary>
        /// The parameterless overload runs the full action with the Default perspective and null
        /// folder name and code.
        /// </summary>
        public ActionResult DeleteFolder()
        {
            return DeleteFolder(EldeDexManagementPerspectiveEnum.Default, null, null);
        }

        #region ProcessDeleteFolder Bound Arguments

        /// <summary>
        /// This method is used to process the arguments bound to 
        /// the current action and are used to initialize the 
        ///  data model. 
        /// This represents a virtual method and needs to
        /// manually be overridden in order to be used.
        /// </summary>
        protected virtual void ProcessDeleteFolderBoundArguments()
        {
        }

        #endregion

        #region Web Method Execution

        #region Index
        protected virtual ActionResult IndexInternal()
        {
            InitModel();
            InitializeElements();
            CleanUpTitleFields();
            return View(ViewName, this.Model);
        }
        #endregion Index
        #region QuickSearchAjax
        /// <summary>
        /// Each quick search restarts at the first page: PageNumber 0 and rows 1 to the configured
        /// page size, so a DefaultGridPageSize of 20 gives rows 1 to 20; Int32.Parse throws if that
        /// setting is missing or not numeric.
        /// </summary>
        protected virtual ActionResult QuickSearchAjaxInternal()
        {
            Model.DisplayAdvancedParams.Value = false;
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            // When validation fails the search never runs and only a warning carrying the minimum
            // character count is added.
            if(!ValidateSearchModel())
            {
                AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Warning, string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }
            PerformSearch(false);
            InitializeFieldsPartial();
            RefreshMatchingResultsGrid(0);
            // The advanced title is cleared and the quick title gets the searched words appended
            // in quotes with an opening parenthesis, so "Results" and "cert" give "Results 'cert'
            // (".
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value + " '" + this.Model.SearchCriteria.Value.AllWords2Search + "' (");
            UpdateSearchWidget();
            WriteFieldsPartial();
            return new EmptyResult();
        }
        #endregion QuickSearchAjax
        #region AdvancedSearchAjax
        /// <summary>
        /// Same flow as the quick search except the advanced flag is set to true and only the
        /// quick-search title is cleared.
        /// </summary>
        protected virtual ActionResult AdvancedSearchAjaxInternal()
        {
            Model.DisplayAdvancedParams.Value = true;
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            if(!ValidateSearchModel())
            {
                AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Warning, string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }
            PerformSearch(false);
            InitializeFieldsPartial();
            RefreshMatchingResultsGrid(0);
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
            UpdateSearchWidget();
            WriteFieldsPartial();
            return new EmptyResult();
        }
        #endregion AdvancedSearchAjax
        #region ToggleAdvancedSearch
        /// <summary>
        /// The flag is flipped before the widget is rebuilt, and ShowAdvancedSearch is set from it
        /// afterwards, so the rewritten widget shows the new mode.
        /// </summary>
        protected virtual ActionResult ToggleAdvancedSearchInternal()
        {
            Model.DisplayAdvancedParams.Value = !Model.DisplayAdvancedParams.Value;
            InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = this.Model.DisplayAdvancedParams.Value.Value;
            WriteSearchWidget();
            return new EmptyResult();
        }
        #endregion ToggleAdvancedSearch
        #region ChangePagingStyle
        protected virtual ActionResult ChangePagingStyleInternal()
        {
            // Switching paging style always goes back to page 0 before the grid is refreshed.
            Model.PageNumber.Value = 0;
            // Only a current style of 0 becomes 1; 1, null or any other value becomes 0.
            if(Model.CurrentPagingStyle.Value == 0
                && Model.CurrentPagingStyle.Value != null)
                Model.CurrentPagingStyle.Value = 1;
            else
                Model.CurrentPagingStyle.Value = 0;
            RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);
            return new EmptyResult();
        }
        #endregion ChangePagingStyle
        #region ResetSearchAjax
        protected virtual ActionResult ResetSearchAjaxInternal()
        {
            // Criteria are replaced with an empty object when missing, and always when model
            // storage is on; otherwise the existing criteria object is kept for ResetManagement.
            if(this.Model.SearchCriteria.Value == null
                || ModelStorageEnabled)
                this.Model.SearchCriteria.Value = new EldeDexLoggingSearchQueryParametersModel();
            ResetManagement(false);
            return new EmptyResult();
        }
        #endregion ResetSearchAjax
        #region SaveSearchAjax
        protected virtual ActionResult SaveSearchAjaxInternal()
        {
            // The folder details come from the save-search popup's model, looked up by its key.
            var model = GetModelInstance<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderEditModel>(this.SaveSearchAjaxPopupModelKey);
            var folder = model.NewFolder.Value;

            // User-owned folders take the current user code and company-owned ones the current
            // company code; any other owner type keeps the owner code it arrived with.
            switch(folder.Owner.Value.OwnerType.Value)
            {
                case Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerTypeDataContract.User:
                    folder.Owner.Value.OwnerCode.Value = CurrentUserContext.UserCode;
                    break;
                case Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerTypeDataContract.Company:
                    folder.Owner.Value.OwnerCode.Value = CurrentUserContext.CurrentCompanyCode;
                    break;
            }
            // A new GUID is used for every save, so saving the same search twice creates two
            // separate folders.
            folder.FolderCode.Value = Guid.NewGuid().ToString();
            folder.ScreenCode.Value = this.ScreenCode;
            folder.FolderType.Value = Fenlalio.CommonLibrary.Services.Contracts.Common.FolderTypeDataContract.SearchFolder;
            // An empty label falls back to the folder name.
            folder.Label.Value = (folder.Label.HasValue ? folder.Label.Value : folder.Name.Value);
            // The search is captured as the arguments of the current context URL; each becomes a
            // name and value child node, and when there are none the folder's arguments are left
            // as the popup set them.
            List<MVCViewArgument> currentArguments = MVCHelper.GetUrlArguments(CurrentContextUrl.Value);
            if(currentArguments != null)
            {
                folder.Arguments.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<FolderArgumentModelValueNode>();

                foreach(var argument in currentArguments)
                {
                    FolderArgumentModel folderArgument = new FolderArgumentModel();
                    folderArgument.Name.Value = argument.Name;
                    folderArgument.Value.Value = (argument.Value as StringValueWrapper).Value;
                    FolderArgumentModelValueNode wrappedElement = new FolderArgumentModelValueNode(folderArgument);
                    folder.Arguments.Value.AddChildNode(wrappedElement);
                }
            }
            // The folder is persisted before the success message and the widget refresh, so the
            // refreshed widgets can include it.
            folder.Persist();
            AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Success, string.Format(GetGlobalSentenceValue("Global.Messages.CreatedFolder", "Folder {0} created."), folder.Name.Value));

            InitializeFolderWidgets();

            // The new folder is also added to the model's extra folders, creating their root node
            // on first use, before AddExtraFolders places them in the widgets.
            if(!this.Model.ExtraFolders.HasValue)
                this.Model.ExtraFolders.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<FolderModelValueNode>();
            this.Model.ExtraFolders.Value.AddChildNode(new FolderModelValueNode(folder));

            AddExtraFolders();

            // The folder tab strip and the folders box are rendered straight into the response
            // output, which is the HTML the AJAX caller receives; the returned EmptyResult adds
            // nothing further.
            using(HtmlTextWriter writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output) as HtmlTextWriter)
            {
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(writer);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(writer);
            }
            return new EmptyResult();
        }
        #endregion SaveSearchAjax
        #endregion

        #endregion
    }
}
#pragma warning restore CS0109
