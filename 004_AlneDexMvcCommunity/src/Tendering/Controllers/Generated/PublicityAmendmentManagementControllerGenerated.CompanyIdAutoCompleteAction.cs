/*
 * Handles the company-id autocomplete GET action and the internal bodies of the screen's index,
 * search, paging, reset and save-search requests. The public action stores its perspective and
 * input string in controller fields and binds arguments, or builds the model when none is stored.
 * It then runs the internal body only after a credit check and a before-action hook pass, and
 * records a credit afterwards if the action succeeded. The search, paging, reset and save-search
 * bodies change model state, call shared helpers and return an EmptyResult rather than a view.
 * Save-search builds a folder from a popup model and the current URL arguments, persists it and
 * renders the folder widgets into the response.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Runtime.CompilerServices;
using System.Web.Mvc;
using System.Web.UI;
using Newtonsoft.Json;
using AlneDex.Archive.Client;
using AlneDex.CommonBusiness.Services.Contracts.Generated;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Contracts.DataContracts;
using Fenlalio.CommonLibrary.MvcBase.Base;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.WidgetManagement;
using Fenlalio.CommonLibrary.MvcLib.WidgetManagement.Attributes;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Payloads.Generated;
using Fenlalio.Receiver.Services.Contracts.DataContracts.Tasks.Generated;
using Fenlalio.Translator.Services.Contracts.Generated.CommonServiceData.DataContracts;
using Fenlalio.Translator.Services.Contracts.Generated.DataContracts;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    /// <summary>
    /// Auto-generated base for PublicityAmendmentManagementController.
    /// </summary>
    public abstract partial class PublicityAmendmentManagementControllerGenerated : CommunityManagementControllerBase<PublicityAmendmentManagementModel>
    {
        /// <summary>
        /// The fields are set first so the bound-argument hook and the internal body can read them.
        /// The result starts as an EmptyResult and becomes a view only when the internal body runs,
        /// or when a gate fails on a non-AJAX request. An AJAX request that lacks credits therefore
        /// gets an empty response and a panel message.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult CompanyIdAutoCompleteAction(PublicityAmendmentManagementPerspectiveEnum? perspective, string inputString)
        {
            this._currentPerspective = perspective;
            this._companyIdAutoCompleteActionInputString = inputString;
            // With model storage enabled, arguments are bound directly and the context URL is
            // refreshed; the InitializeModel branch below runs only when storage is disabled and
            // no model exists yet.
            if (ModelStorageEnabled)
            {
                this.ProcessCompanyIdAutoCompleteActionBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            if (!ModelStorageEnabled && this.Model == null)
            {
                if (this._currentPerspective == null)
                {
                    this._currentPerspective = perspective;
                }
                // The binding hook is passed as a callback here, so in this branch argument
                // binding happens inside model initialization rather than by a direct call.
                base.InitializeModel(false, ProcessCompanyIdAutoCompleteActionBoundArguments, null);
                this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Publicity Amendment Management"));
            }
            ActionResult result = new EmptyResult();
            // The credit check uses the unprefixed action key, while the credit recorded below is
            // prefixed with ScreenCode.
            if (this.HasCreditsToPerformAction("PublicityAmendmentManagement.CompanyIdAutoCompleteAction"))
            {
                if (this.ExecuteBeforeActionMetaAction("CompanyIdAutoCompleteAction"))
                {
                    result = this.CompanyIdAutoCompleteActionInternal();
                    // The after-action hook runs whenever the internal body returns, whether it
                    // succeeded or not; only the credit recording depends on IsActionSuccesful.
                    this.ExecuteAfterActionMetaAction("CompanyIdAutoCompleteAction");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".PublicityAmendmentManagement.CompanyIdAutoCompleteAction", "PublicityAmendmentManagement", "Community");
                    }
                }
                else
                {
                    // On a failed before-action hook the message is always queued, but a view is
                    // rendered only for non-AJAX requests.
                    this.AddExecuteBeforeActionFailedMessage("CompanyIdAutoCompleteAction");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Parameterless overload that delegates with the Default perspective and a null input
        /// string.
        /// </summary>
        public ActionResult CompanyIdAutoCompleteAction()
        {
            return this.CompanyIdAutoCompleteAction(PublicityAmendmentManagementPerspectiveEnum.Default, null);
        }

        /// <summary>
        /// Override point for the action body; by default it builds the elements and view actions
        /// and then renders the full view with the current model.
        /// </summary>
        protected virtual ActionResult CompanyIdAutoCompleteActionInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return this.View(this.ViewName, this.Model);
        }

        /// <summary>
        /// Implement in controller.
        /// </summary>
        protected virtual void ProcessCompanyIdAutoCompleteActionBoundArguments()
        {
        }

        /// <summary>
        /// The model is initialized before the elements are built, and the title fields are cleaned
        /// up before the full view is rendered.
        /// </summary>
        protected virtual ActionResult IndexInternal()
        {
            InitModel();
            InitializeElements();
            CleanUpTitleFields();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Paging is reset to the first page, with StartIndex 1 and EndIndex equal to the
        /// DefaultGridPageSize setting. For example, a setting of 20 gives rows 1 to 20.
        /// Int32.Parse throws if that setting is missing or not numeric. These model changes are
        /// made before validation, so they remain even when validation fails and no search runs.
        /// </summary>
        protected virtual ActionResult QuickSearchAjaxInternal()
        {
            Model.DisplayAdvancedParams.Value = false;
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            if (!ValidateSearchModel())
            {
                // The warning is filled with the configured minimum character count, and the
                // method returns without searching.
                AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Warning, string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }
            PerformSearch(false);
            InitializeFieldsPartial();
            RefreshMatchingResultsGrid(0);
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
            // The advanced title is cleared so only the quick title shows. The quick title is its
            // current text followed by the search words in single quotes and an opening
            // parenthesis.
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value + " '" + (string)Model.SearchCriteria.Value.AllWords2Search + "' (");
            UpdateSearchWidget();
            WriteFieldsPartial();
            return new EmptyResult();
        }

        /// <summary>
        /// Same sequence as the quick search, except that the advanced parameters are marked
        /// visible and the quick-search title is cleared while the advanced title is left as it is.
        /// </summary>
        protected virtual ActionResult AdvancedSearchAjaxInternal()
        {
            Model.DisplayAdvancedParams.Value = true;
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            if (!ValidateSearchModel())
            {
                AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Warning, string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters));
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

        protected virtual ActionResult ToggleAdvancedSearchInternal()
        {
            // DisplayAdvancedParams is a nullable flag. If it holds null, the negation stays null
            // and the .Value.Value read below throws InvalidOperationException.
            this.Model.DisplayAdvancedParams.Value = !this.Model.DisplayAdvancedParams.Value;
            InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = this.Model.DisplayAdvancedParams.Value.Value;
            WriteSearchWidget();
            return new EmptyResult();
        }

        /// <summary>
        /// The page number is reset before the refresh so the grid shows the first page in the new
        /// style.
        /// </summary>
        protected virtual ActionResult ChangePagingStyleInternal()
        {
            Model.PageNumber.Value = 0;
            // Only 0 maps to 1; every other value, for example 2, becomes 0.
            if (Model.CurrentPagingStyle.Value == 0)
            {
                Model.CurrentPagingStyle.Value = 1;
            }
            else
            {
                Model.CurrentPagingStyle.Value = 0;
            }
            RefreshMatchingResultsGrid((int)Model.PageNumber.Value);
            return new EmptyResult();
        }

        protected virtual ActionResult ResetSearchAjaxInternal()
        {
            // A fresh criteria object is created when none exists or when model storage is
            // enabled. Otherwise the existing instance is kept and clearing is left to
            // ResetManagement.
            if (this.Model.SearchCriteria.Value == null || this.ModelStorageEnabled)
            {
                this.Model.SearchCriteria.Value = new AlneDex.Mvc.Community.Tendering.Models.PublicityAmendmentSearchQueryParametersModel();
            }
            ResetManagement(false);
            return new EmptyResult();
        }

        protected virtual ActionResult SaveSearchAjaxInternal()
        {
            // The popup model is fetched by its key. Its NewFolder value is changed in place and
            // then persisted.
            FolderEditModel saveSearchEditModel = base.GetModelInstance<FolderEditModel>(this.SaveSearchAjaxPopupModelKey);
            FolderModel folder = saveSearchEditModel.NewFolder.Value;

            // The owner code comes from the current user or the current company depending on the
            // owner type; any other type keeps whatever code it already has.
            switch (folder.Owner.Value.OwnerType.Value.Value)
            {
                case OwnerTypeDataContract.User:
                    folder.Owner.Value.OwnerCode.Value = this.CurrentUserContext.UserCode;
                    break;
                case OwnerTypeDataContract.Company:
                    folder.Owner.Value.OwnerCode.Value = this.CurrentUserContext.CurrentCompanyCode;
                    break;
                default:
                    break;
            }
            
            // A new GUID is used on every call, so saving the same search twice creates two
            // separate folders.
            folder.FolderCode.Value = Guid.NewGuid().ToString();
            folder.ScreenCode.Value = this.ScreenCode;
            folder.FolderType.Value = Fenlalio.CommonLibrary.Services.Contracts.Common.FolderTypeDataContract.AdvancedSearch;
            // The folder name is used as the label when no label was given.
            folder.Label.Value = folder.Label.HasValue ? folder.Label.Value :folder.Name.Value;
            IList<MVCViewArgument> arguments = MVCHelper.GetUrlArguments(CurrentContextUrl.Value);
            
            // When the URL yields no argument list, the folder's Arguments are left untouched.
            // Each argument value is cast to StringValueWrapper, so an argument of any other type
            // throws InvalidCastException.
            if (arguments != null)
            {
                folder.Arguments.Value = new NodeBase<FolderArgumentModelValueNode>();
                FolderArgumentModelValueNode folderArgumentModelValueNode;     
                FolderArgumentModel folderArgument;        
                foreach (MVCViewArgument argument in arguments)
                {
                    folderArgument = new FolderArgumentModel();    
                    folderArgument.Name.Value = argument.Name;
                    folderArgument.Value.Value = ((StringValueWrapper)argument.Value).Value;
                    folderArgumentModelValueNode = new FolderArgumentModelValueNode(folderArgument);                    
                    folder.Arguments.Value.AddChildNode(folderArgumentModelValueNode);  
                }
            }               

            // The folder is persisted before the confirmation message and widget refresh, so a
            // failure while persisting skips both.
            folder.Persist();
            AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Inform, string.Format(this.GetGlobalSentenceValue("Global.Messages.CreatedFolder", "Folder {0} created."), folder.Name.Value));
            InitializeFolderWidgets();
            // The extra-folders node is created on first use, and each saved folder is then
            // appended as a child.
            if(!Model.ExtraFolders.HasValue)
            {
                Model.ExtraFolders.Value = new NodeBase<FolderModelValueNode>();
            }
            Model.ExtraFolders.Value.AddChildNode(new FolderModelValueNode(folder));
            AddExtraFolders();
            // Both folder widgets are rendered straight into the response output, so the
            // EmptyResult returned after this adds nothing to the HTML sent back.
            using (HtmlTextWriter htmlWriter = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(htmlWriter);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(htmlWriter);
            }

            return new EmptyResult();
        }
    }
}
