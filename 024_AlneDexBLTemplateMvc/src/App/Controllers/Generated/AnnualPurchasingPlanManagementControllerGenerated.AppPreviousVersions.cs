/*
 * Handles the AppPreviousVersions GET action and the internal handlers behind the management
 * screen's search, paging, reset and saved-search requests. AppPreviousVersions stores its
 * arguments in controller fields and, when model storage is enabled, processes them and updates
 * the context URL. It then runs the work only if a credit check and a before-action meta action
 * both pass, and hands off to the overridable AppPreviousVersionsInternal. The search handlers
 * reset paging on the shared Model, validate the criteria, search, write partial output straight
 * to the response and return an EmptyResult. SaveSearchAjaxInternal builds a folder from a popup
 * model and the current URL arguments, persists it and re-renders the folder widgets.
 */
using System;
using System.Configuration;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.BLTemplate.Mvc.App.Models;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcBase.Models.Generated;
using AlneDex.Mvc.Marketplace.App.Models;
namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    public abstract partial class AnnualPurchasingPlanManagementControllerGenerated : BusinessLineManagementControllerBase<AnnualPurchasingPlanManagementModel>
    {
        #region AppPreviousVersions

        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult AppPreviousVersions(AnnualPurchasingPlanManagementPerspectiveEnum? perspective, long? id, bool? hidePreviousVersionsStep)
        {
            // The arguments are stored before the storage check so that
            // ProcessAppPreviousVersionsBoundArguments and the later steps can read them from
            // fields.
            this._currentPerspective = perspective;
            this._appPreviousVersionsid = id;
            this._appPreviousVersionsHidePreviousVersionsStep = hidePreviousVersionsStep;
            if (this.ModelStorageEnabled)
            {
                ProcessAppPreviousVersionsBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            // An Ajax request that fails the credit check or the before-action check keeps this
            // empty result, so it receives only the added message and no view.
            ActionResult result = new EmptyResult();
            if (this.HasCreditsToPerformAction("AnnualPurchasingPlanManagement.AppPreviousVersions"))
            {
                if (this.ExecuteBeforeActionMetaAction("AppPreviousVersions"))
                {
                    result = this.AppPreviousVersionsInternal();
                    this.ExecuteAfterActionMetaAction("AppPreviousVersions");
                    // Credits are charged only after the after-action meta action has run and only
                    // when the action reports success. The key used here is prefixed with
                    // ScreenCode, unlike the key checked above.
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AnnualPurchasingPlanManagement.AppPreviousVersions", "AnnualPurchasingPlanManagement", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("AppPreviousVersions");
                    if (!this.Request.IsAjaxRequest())
                    {
                        // Elements are initialized so the full view can render the failure
                        // message.
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                // Same fallback as the failed before-action path, but with the
                // insufficient-credits message.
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
        /// Overload with no arguments. It forwards the Default perspective and null id and flag,
        /// and carries no AcceptVerbs attribute.
        /// </summary>
        public ActionResult AppPreviousVersions()
        {
            return AppPreviousVersions(AnnualPurchasingPlanManagementPerspectiveEnum.Default, null, null);
        }

        /// <summary>
        /// Execute AppPreviousVersions Action 
        /// </summary>
        protected virtual ActionResult AppPreviousVersionsInternal()
        {
            // Only this success path calls InitializeViewActions; the failure paths above render
            // the view with elements alone.
            InitializeElements();
            InitializeViewActions();

            return View(this.ViewName, this.Model);
        }

        /// <summary>
        /// Empty hook that a derived class can override to act on the stored arguments. It is
        /// called only when model storage is enabled.
        /// </summary>
        protected virtual void ProcessAppPreviousVersionsBoundArguments()
        {
        }
        #endregion

        protected virtual ActionResult IndexInternal()
        {
            // The model is initialized before the elements, which read from it.
            this.InitModel();
            this.InitializeElements();
            this.CleanUpTitleFields();
            return this.View(ViewName, Model);
        }

        protected virtual ActionResult QuickSearchAjaxInternal()
        {
            // Quick search hides the advanced parameters and resets to the first page, with
            // indices running from 1 to the configured page size. Int32.Parse throws if
            // DefaultGridPageSize is missing or not an integer.
            this.Model.DisplayAdvancedParams.Value = false;
            this.Model.PageNumber.Value = 0;
            this.Model.StartIndex.Value = 1;
            this.Model.EndIndex.Value = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            // When validation fails, a warning quoting the minimum character count is shown and no
            // search runs.
            if (!this.ValidateSearchModel())
            {
                this.AddMessageToPanel(MessageType.WARN,
                    string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }
            this.PerformSearch(false);
            this.InitializeFieldsPartial();
            this.RefreshMatchingResultsGrid(0);
            // The advanced title is cleared, and the search words are appended to the quick title.
            // For example, a title "Quick search" with words "pump" becomes "Quick search 'pump'
            // (", ending in an open parenthesis.
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper(
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value 
                + " '" + this.Model.SearchCriteria.Value.AllWords2Search + "' (");
            UpdateSearchWidget();
            this.WriteFieldsPartial();
            return new EmptyResult();
        }

        /// <summary>
        /// Same flow as quick search, except the advanced parameters are shown and the quick-search
        /// title is cleared instead.
        /// </summary>
        protected virtual ActionResult AdvancedSearchAjaxInternal()
        {
            this.Model.DisplayAdvancedParams.Value = true;
            this.Model.PageNumber.Value = 0;
            this.Model.StartIndex.Value = 1;
            this.Model.EndIndex.Value = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            if (!this.ValidateSearchModel())
            {
                this.AddMessageToPanel(MessageType.WARN, 
                    string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }
            this.PerformSearch(false);
            this.InitializeFieldsPartial();
            this.RefreshMatchingResultsGrid(0);
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
            UpdateSearchWidget();
            this.WriteFieldsPartial();
            return new EmptyResult();
        }

        protected virtual ActionResult ToggleAdvancedSearchInternal()
        {
            this.Model.DisplayAdvancedParams.Value = !this.Model.DisplayAdvancedParams.Value;
            // The widget is re-initialized and then given the new flag value. Only the widget is
            // written, not the whole field set.
            this.InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = (bool)this.Model.DisplayAdvancedParams.Value;
            this.WriteSearchWidget();
            return new EmptyResult();
        }

        protected virtual ActionResult ChangePagingStyleInternal()
        {
            this.Model.PageNumber.Value = 0;
            // Toggles between styles 0 and 1; any value other than 0 becomes 0.
            if (this.Model.CurrentPagingStyle.Value == 0)
            {
                this.Model.CurrentPagingStyle.Value = 1;
            }
            else
            {
                this.Model.CurrentPagingStyle.Value = 0;
            }
            // PageNumber was just set to 0, so this call always refreshes the grid at page 0.
            RefreshMatchingResultsGrid(this.Model.PageNumber.Value == null ? 0 : (int)this.Model.PageNumber.Value);
            return new EmptyResult();
        }

        protected virtual ActionResult ResetSearchAjaxInternal()
        {
            // A fresh criteria object replaces the existing one when none exists or model storage
            // is enabled; otherwise the existing object is kept and passed to ResetManagement.
            if (this.Model.SearchCriteria.Value == null || ModelStorageEnabled)
            {
                this.Model.SearchCriteria.Value = new AnnualPurchasingPlanSearchQueryParametersModel();
            }
            ResetManagement(false);
            return new EmptyResult();
        }

        protected virtual ActionResult SaveSearchAjaxInternal()
        {
            // The new folder comes from the model stored under the save-search popup key.
            FolderEditModel folderEditModel = GetModelInstance<FolderEditModel>(SaveSearchAjaxPopupModelKey);
            FolderModel folder= folderEditModel.NewFolder.Value;

            // The owner code is set to the current user or company according to the owner type.
            // Other owner types leave the code unchanged.
            switch (folder.Owner.Value.OwnerType.Value.Value)
            {
                case OwnerTypeDataContract.User:
                    folder.Owner.Value.OwnerCode.Value = this.CurrentUserContext.UserCode;
                    break;
                case OwnerTypeDataContract.Company:
                    folder.Owner.Value.OwnerCode.Value = this.CurrentUserContext.CurrentCompanyCode;
                    break;
            }
            // Each save gets a new GUID code, so saving the same name twice creates two separate
            // folders.
            folder.FolderCode.Value = Guid.NewGuid().ToString();
            folder.ScreenCode.Value = ScreenCode;
            folder.FolderType.Value = FolderTypeDataContract.Search;
            // The label falls back to the name when no label was given.
            folder.Label.Value = folder.Label.HasValue ? folder.Label.Value : folder.Name.Value;

            // The current context URL's arguments are copied into the folder so the search can be
            // replayed. When there are none, Arguments stays unset.
            var urlArguments = MVCHelper.GetUrlArguments(this.CurrentContextUrl.Value);
            if (urlArguments != null)
            {
                folder.Arguments.Value = new NodeBase<FolderArgumentModelValueNode>();
                foreach (var argument in urlArguments)
                {
                    var fa = new FolderArgumentModel();
                    fa.Name.Value = argument.Name;
                    // The argument value is cast through object to StringValueWrapper and its
                    // inner string is stored.
                    fa.Value.Value = ((StringValueWrapper)(object)argument.Value).Value;
                    var value = new FolderArgumentModelValueNode(fa);
                    folder.Arguments.Value.AddChildNode(value);
                }
            }
            // The folder is persisted before the confirmation message and before the widgets are
            // refreshed.
            folder.Persist();
            AddMessageToPanel(MessageType.INFO, string.Format(this.GetGlobalSentenceValue("Global.Messages.CreatedFolder", "Folder {0} created."), folder.Name.Value));
            this.InitializeFolderWidgets();
            // The extra-folders collection is created the first time a search is saved.
            if (!this.Model.ExtraFolders.HasValue)
            {
                this.Model.ExtraFolders.Value = new NodeBase<FolderModelValueNode>();
            }
            this.Model.ExtraFolders.Value.AddChildNode(new FolderModelValueNode(folder));
            AddExtraFolders();
            //refresh widget with folders
            using (HtmlTextWriter writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                // Both folder widgets are rendered in this order directly into the response
                // output, which is why the method returns an empty result.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(writer);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(writer);
            }
            {
                return new EmptyResult();
            }
        }
    }
}
