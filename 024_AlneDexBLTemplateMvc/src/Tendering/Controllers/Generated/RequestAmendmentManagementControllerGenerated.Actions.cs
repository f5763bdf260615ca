/*
 * Controller actions for a management screen covering folders, searches and paging on a single
 * shared Model. DeleteFolder stores its arguments in fields, gets a model (from storage or newly
 * initialized), and ProcessDeleteFolderBoundArguments later copies those fields into it. It then
 * runs credit and before/after-action checks around DeleteFolderInternal. The search and paging
 * Internal methods each reset paging fields, act, and write partial HTML, returning EmptyResult.
 * SaveSearchAjaxInternal builds a folder from the popup model and the current URL's arguments,
 * persists it, and renders the folder widgets into the response.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Validation;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Managers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.Base;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Validation;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	///  Controller Generated Class</summary>
	public abstract partial class RequestAmendmentManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.RequestAmendmentManagementModel>
	{
        #region Actions

        #region Folder Actions

        /// <summary>
        /// Copies the stored _folderDocUniqueIdentifier into the model. It dereferences Model, so
        /// it can only run once the model exists.
        /// </summary>
        protected virtual void ProcessFolderBoundArguments()
        {
            Model.DocUniqueIdentifier.Value = _folderDocUniqueIdentifier;
        }


        #endregion

        #region DeleteFolder Actions

        /// <summary>
        /// Deletes the selected folder.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult DeleteFolder(RequestAmendmentManagementPerspectiveEnum? perspective, String docUniqueIdentifier, String folderName, String folderCode)
        {
            // Arguments are kept in fields because the model may not exist yet.
            // ProcessDeleteFolderBoundArguments applies them later, whichever way the model is
            // obtained.
            _currentPerspective = perspective;
            _deleteFolderDocUniqueIdentifier = docUniqueIdentifier;
            _deleteFolderFolderName = folderName;
            _deleteFolderFolderCode = folderCode;

            // With storage enabled, the stored model must already be loaded here, since the
            // bound-argument step writes into Model. The context URL is refreshed right after.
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
                
                // ProcessDeleteFolderBoundArguments is passed as the callback, so the new model
                // receives the identifier while it is being built.
                InitializeModel(false, ProcessDeleteFolderBoundArguments);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Procedure Requests Management"));
            }

            // EmptyResult is the default, so an AJAX request that fails a check gets an empty body
            // and only the panel message.
            ActionResult actionResult = new EmptyResult();
            
            // The order is: credit check, before-action hook, the work itself, then the
            // after-action hook. Credits are charged only when IsActionSuccesful reports success,
            // using ScreenCode joined with ".RequestAmendmentManagement.DeleteFolder".
            if (HasCreditsToPerformAction("RequestAmendmentManagement.DeleteFolder"))
            {
                if (ExecuteBeforeActionMetaAction("DeleteFolder"))
                {
                    actionResult = DeleteFolderInternal();
                    ExecuteAfterActionMetaAction("DeleteFolder");
                    
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode+".RequestAmendmentManagement.DeleteFolder", "RequestAmendmentManagement", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("DeleteFolder");
                    // A non-AJAX request needs a full page, so elements are initialized before the
                    // view is rendered with the current model.
                    if (!this.Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }
            return actionResult;
        }
        /// <summary>
        /// Deletes the selected folder.
        /// </summary>
        public ActionResult DeleteFolder()
        {
            // Delegates with the Default perspective and null strings, so when the model is built
            // or loaded, DocUniqueIdentifier becomes null.
            return DeleteFolder(RequestAmendmentManagementPerspectiveEnum.Default, null, null, null);
        }

        /// <summary>
        /// Writes the stored delete identifier into the model. Only the identifier is applied here;
        /// the folder name and code stay in their fields.
        /// </summary>
        protected virtual void ProcessDeleteFolderBoundArguments()
        {
            Model.DocUniqueIdentifier.Value = _deleteFolderDocUniqueIdentifier;
        }


        #endregion

        #region Index Actions

        protected virtual ActionResult IndexInternal()
        {
            
            // The model is initialized first so that InitializeElements sees it, and the title
            // fields are cleaned before rendering.
            InitModel();
            
            InitializeElements();
            CleanUpTitleFields();
            return View(ViewName, Model);
        }
        


        #endregion

        #region QuickSearchAjax Actions
        
        /// <summary>
        /// A quick search always restarts at the first page. For example, a DefaultGridPageSize of
        /// "20" gives rows 1 to 20 on page 0. Int32.Parse throws if the setting is missing or not
        /// an integer.
        /// </summary>
        protected virtual ActionResult QuickSearchAjaxInternal()
        {
            Model.DisplayAdvancedParams.Value = false;
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = Int32.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            
            // When validation fails, the error shows the minimum-character setting, and no search
            // or partial write happens.
            if (!ValidateSearchModel())
            {
                AddMessageToPanel(MessageType.Error, string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }

            PerformSearch(false);
            
            InitializeFieldsPartial();
            RefreshMatchingResultsGrid(0);
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
            // Clears the advanced title and appends the searched words to the quick title. For
            // example, "Results" with words pump becomes "Results 'pump' (". The cast throws if
            // SearchCriteria is another type.
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value + " '" + ((Fenlalio.CommonLibrary.MvcLib.Models.MVCManSearchQueryParametersModelBase)(Model.SearchCriteria.Value)).AllWords2Search + "' (");

            UpdateSearchWidget();
            WriteFieldsPartial();
            return new EmptyResult();
        }



        #endregion

        #region AdvancedSearchAjax Actions

        /// <summary>
        /// Mirrors the quick search but sets DisplayAdvancedParams to true and clears the quick
        /// title instead of extending it.
        /// </summary>
        protected virtual ActionResult AdvancedSearchAjaxInternal()
        {
            Model.DisplayAdvancedParams.Value = true;
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = Int32.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            
            if (!ValidateSearchModel())
            {
                AddMessageToPanel(MessageType.Error, string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters));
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
        


        #endregion

        #region ToggleAdvancedSearch Actions

        protected virtual ActionResult ToggleAdvancedSearchInternal()
        {
            // The flag is expected to hold a value, because the widget below reads its underlying
            // bool through Value.Value. The widget is rebuilt before being written so it reflects
            // the new state.
            Model.DisplayAdvancedParams.Value = !Model.DisplayAdvancedParams.Value;
            
            InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
            WriteSearchWidget();
			return new EmptyResult();
        }
        


        #endregion

        #region ChangePagingStyle Actions

        protected virtual ActionResult ChangePagingStyleInternal()
        {
            // The page is reset to 0 so the regrid starts at the first page. The style alternates:
            // 0 becomes 1, and any other value becomes 0.
            Model.PageNumber.Value = 0;
            if (Model.CurrentPagingStyle.Value == 0)
                Model.CurrentPagingStyle.Value = 1;
            else
                Model.CurrentPagingStyle.Value = 0;
            RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);
            return new EmptyResult();
        }
        


        #endregion

        #region ResetSearchAjax Actions

        protected virtual ActionResult ResetSearchAjaxInternal()
        {
            // A fresh criteria object replaces the old one when none exists or when storage is
            // enabled. Otherwise the existing object is kept before ResetManagement runs.
            if (Model.SearchCriteria.Value == null || ModelStorageEnabled)
            {
                Model.SearchCriteria.Value = new RequestAmendmentIndexedSearchQueryParametersModel();
            }
            
            ResetManagement(false);
            return new EmptyResult();
        }


        #endregion

        #region SaveSearchAjax Actions

        protected virtual ActionResult SaveSearchAjaxInternal()
        {
            // The popup model is fetched by SaveSearchAjaxPopupModelKey. Its NewFolder holds the
            // name, label and owner type entered by the user.
            FolderEditModel model = GetModelInstance<FolderEditModel>(SaveSearchAjaxPopupModelKey);


            FolderModel folder = model.NewFolder.Value;
	        // User-owned folders get the user code and company-owned folders get the company code.
	        // Other owner types keep whatever code they had. A null owner type throws on
	        // Value.Value.
	        switch (folder.Owner.Value.OwnerType.Value.Value)
	        {
		        case (OwnerTypeDataContract.User):
					folder.Owner.Value.OwnerCode.Value = CurrentUserContext.UserCode;
			        break;
				case (OwnerTypeDataContract.Company):
					folder.Owner.Value.OwnerCode.Value = CurrentUserContext.CurrentCompanyCode;
			        break;
	        }

            // A new GUID gives every save its own folder code, even for repeated names. The label
            // falls back to the name when none was entered.
            folder.FolderCode.Value = Guid.NewGuid().ToString();
            folder.ScreenCode.Value = ScreenCode;
            folder.FolderType.Value = FolderTypeDataContract.UserFolder;
            folder.Label.Value = (folder.Label.HasValue) ? folder.Label.Value : folder.Name.Value;

            // The current context URL's arguments become folder arguments, each value cast to
            // StringValueWrapper, which throws for other types. A null list leaves Arguments
            // untouched.
            IEnumerable<MVCViewArgument> arguments = MVCHelper.GetUrlArguments(CurrentContextUrl.Value);
            if (arguments != null)
            {
                folder.Arguments.Value = new NodeBase<FolderArgumentModelValueNode>();
                foreach (var argument in arguments)
                {
                    FolderArgumentModel folderArgument = new FolderArgumentModel();
                    folderArgument.Name.Value = argument.Name;
                    folderArgument.Value.Value = ((StringValueWrapper)argument.Value).Value;

                    FolderArgumentModelValueNode folderArgumentNode = new FolderArgumentModelValueNode(folderArgument);
                    folder.Arguments.Value.AddChildNode(folderArgumentNode);
                }
            }

            // The folder is persisted before the success message and widget refresh, so the
            // message follows a completed save.
            folder.Persist();

            AddMessageToPanel(MessageType.Success, string.Format(GetGlobalSentenceValue("Global.Messages.CreatedFolder", "Folder {0} created."), folder.Name.Value));
            InitializeFolderWidgets();

            // ExtraFolders is created on first use, then the new folder is appended before
            // AddExtraFolders runs.
            if (!Model.ExtraFolders.HasValue)
            {
                Model.ExtraFolders.Value = new NodeBase<FolderModelValueNode>();
            }
            Model.ExtraFolders.Value.AddChildNode(new FolderModelValueNode(folder));

            AddExtraFolders();
            
	        // Both folder widgets are rendered straight into the response output. The AJAX caller
	        // receives that HTML, and EmptyResult adds nothing more.
	        using (HtmlTextWriter html = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
	        {
		        _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(html);
		        _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(html);
	        }

            return new EmptyResult();
        }


        #endregion

        #endregion
	}
}
