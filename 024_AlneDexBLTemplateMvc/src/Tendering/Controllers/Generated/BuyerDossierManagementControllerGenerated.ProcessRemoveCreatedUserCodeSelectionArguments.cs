/*
 * Backs several actions of the buyer dossier management screen: copying grid selections into the
 * model, running the guarded remove-published-user-code action, and the quick search, advanced
 * search, paging, reset and save-search steps. RemovePublishedUserCode copies the posted selection
 * into the model when model storage is enabled, then checks credits and a before-action hook
 * before calling the overridable internal method. It charges a view credit only when the action
 * reports success. The Ajax internals return an EmptyResult, so any response content comes from
 * the write and render calls they make before returning. SaveSearchAjaxInternal builds a search
 * folder from the current context URL, persists it and renders the folder widgets straight into
 * the response.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class BuyerDossierManagementControllerGenerated : BusinessLineManagementControllerBase<BuyerDossierManagementModel>
    {
        /// <summary>
        /// Parses the raw grid selection string with ParseGridSelection and stores the resulting
        /// list in CreatedUserCodeSelectionToRemove, replacing any earlier selection value.
        /// </summary>
        protected virtual void ProcessRemoveCreatedUserCodeSelectionArguments(BuyerDossierManagementPerspectiveEnum? perspective, string grdSelectedCreatedUserCodeSelection)
        {
            base.Model.CreatedUserCodeSelectionToRemove.SetValueFromSelectionList(base.ParseGridSelection(grdSelectedCreatedUserCodeSelection));
        }

        [HttpPost]
        public ActionResult RemovePublishedUserCode(BuyerDossierManagementPerspectiveEnum? perspective, string grdSelectedPublishedUserCodeSelection)
        {
            // The perspective is stored before the credit and hook checks, so it is set on every
            // path, including the failure views.
            this._currentPerspective = perspective;
            // When model storage is disabled, the posted selection is ignored and the context URL
            // is not updated.
            if (base.ModelStorageEnabled)
            {
                this.ProcessRemovePublishedUserCodeSelectionArguments(perspective, grdSelectedPublishedUserCodeSelection);
                this.UpdateCurrentContextUrl();
            }
            // Stays an EmptyResult on the failure paths of Ajax requests, where only a panel
            // message is added.
            ActionResult result = new EmptyResult();
            // The credit check uses the key without a screen prefix, while the charge below
            // prefixes it with ScreenCode.
            if (base.HasCreditsToPerformAction("BuyerDossierManagement.RemovePublishedUserCode"))
            {
                if (this.ExecuteBeforeActionMetaAction("RemovePublishedUserCode"))
                {
                    result = this.RemovePublishedUserCodeInternal();
                    // The after-action hook runs whenever the internal action ran, whether or not
                    // it succeeded.
                    this.ExecuteAfterActionMetaAction("RemovePublishedUserCode");
                    if (base.IsActionSuccesful())
                    {
                        // With a screen code of "S", the charged key is
                        // "S.BuyerDossierManagement.RemovePublishedUserCode".
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".BuyerDossierManagement.RemovePublishedUserCode", "BuyerDossierManagement", "BusinessLine");
                    }
                }
                else
                {
                    base.AddExecuteBeforeActionFailedMessage("RemovePublishedUserCode");
                    // Non-Ajax requests get the full view rebuilt, with the failure message, so
                    // the page is not left blank.
                    if (!base.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = base.View(ViewName, base.Model);
                    }
                }
            }
            else
            {
                base.AddCreditsInsufficientMessage();
                if (!base.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = base.View(ViewName, base.Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Overload for requests without a posted selection: it uses the Default perspective and
        /// passes a null selection string, which reaches ParseGridSelection when model storage is
        /// enabled.
        /// </summary>
        public ActionResult RemovePublishedUserCode()
        {
            return this.RemovePublishedUserCode(new BuyerDossierManagementPerspectiveEnum?(BuyerDossierManagementPerspectiveEnum.Default), null);
        }

        /// <summary>
        /// Builds the elements and view actions and renders the screen view; subclasses override
        /// this to change what the action produces.
        /// </summary>
        protected virtual ActionResult RemovePublishedUserCodeInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return base.View(ViewName, base.Model);
        }

        protected virtual void ProcessRemovePublishedUserCodeSelectionArguments(BuyerDossierManagementPerspectiveEnum? perspective, string grdSelectedPublishedUserCodeSelection)
        {
            base.Model.PublishedUserCodeSelectionToRemove.SetValueFromSelectionList(base.ParseGridSelection(grdSelectedPublishedUserCodeSelection));
        }

        protected virtual ActionResult IndexInternal()
        {
            // The model is initialised before the elements are built and the title fields cleaned,
            // so the first view reflects a freshly initialised model.
            base.InitModel();
            this.InitializeElements();
            this.CleanUpTitleFields();
            return base.View(ViewName, base.Model);
        }

        protected virtual ActionResult QuickSearchAjaxInternal()
        {
            // A new quick search always starts on page 0, showing rows 1 to 10, with the advanced
            // parameters hidden.
            base.Model.DisplayAdvancedParams.Value = new bool?(false);
            base.Model.PageNumber.Value = new int?(0);
            base.Model.StartIndex.Value = new int?(1);
            base.Model.EndIndex.Value = new int?(10);
            // If validation fails, no search runs, and the message is formatted with the
            // configured minimum character count.
            if (!this.ValidateSearchModel())
            {
                base.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }
            this.PerformSearch(false);
            this.InitializeFieldsPartial();
            this.RefreshMatchingResultsGrid(0);
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
            // Appends the searched words to the existing title text; a title of "Quick search" and
            // the words "pipe" give "Quick search 'pipe' (".
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value + " '" + base.Model.SearchCriteria.Value.AllWords2Search + "' (");
            this.UpdateSearchWidget();
            this.WriteFieldsPartial();
            return new EmptyResult();
        }

        protected virtual ActionResult AdvancedSearchAjaxInternal()
        {
            // Same flow as the quick search, except that the advanced parameters are shown and the
            // quick search title is cleared instead of extended.
            base.Model.DisplayAdvancedParams.Value = new bool?(true);
            base.Model.PageNumber.Value = new int?(0);
            base.Model.StartIndex.Value = new int?(1);
            base.Model.EndIndex.Value = new int?(10);
            if (!this.ValidateSearchModel())
            {
                base.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }
            this.PerformSearch(false);
            this.InitializeFieldsPartial();
            this.RefreshMatchingResultsGrid(0);
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
            this.UpdateSearchWidget();
            this.WriteFieldsPartial();
            return new EmptyResult();
        }

        protected virtual ActionResult ToggleAdvancedSearchInternal()
        {
            // Flips a non-null flag and leaves null as null. The flag must be non-null here,
            // because the next line reads its value directly.
            base.Model.DisplayAdvancedParams.Value = (base.Model.DisplayAdvancedParams.Value == null) ? null : new bool?(!base.Model.DisplayAdvancedParams.Value.GetValueOrDefault());
            this.InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = base.Model.DisplayAdvancedParams.Value.Value;
            this.WriteSearchWidget();
            return new EmptyResult();
        }

        protected virtual ActionResult ChangePagingStyleInternal()
        {
            base.Model.PageNumber.Value = new int?(0);
            int? num = base.Model.CurrentPagingStyle.Value;
            // Toggles between two styles: style 0 becomes 1, while 1, any other value or null
            // becomes 0. The page was reset to 0 first, so the grid refreshes from the first page.
            if ((num.GetValueOrDefault() == 0 && num != null))
            {
                base.Model.CurrentPagingStyle.Value = new int?(1);
            }
            else
            {
                base.Model.CurrentPagingStyle.Value = new int?(0);
            }
            this.RefreshMatchingResultsGrid(base.Model.PageNumber.Value.Value);
            return new EmptyResult();
        }

        protected virtual ActionResult ResetSearchAjaxInternal()
        {
            // The criteria are replaced when they are null or when model storage is enabled.
            // Otherwise the existing criteria object is kept and only ResetManagement runs.
            if (base.Model.SearchCriteria.Value == null || base.ModelStorageEnabled)
            {
                base.Model.SearchCriteria.Value = new BuyerDossierSearchQueryParametersModel();
            }
            this.ResetManagement(false);
            return new EmptyResult();
        }

        protected virtual ActionResult SaveSearchAjaxInternal()
        {
            FolderEditModel modelInstance = base.GetModelInstance<FolderEditModel>(this.SaveSearchAjaxPopupModelKey);
            FolderModel value = modelInstance.NewFolder.Value;
            // Owner types other than User and Company leave OwnerCode as it was posted. OwnerType
            // must be set, since its value is read directly.
            switch (value.Owner.Value.OwnerType.Value.Value)
            {
                case OwnerTypeDataContract.User:
                    value.Owner.Value.OwnerCode.Value = base.CurrentUserContext.UserCode;
                    break;
                case OwnerTypeDataContract.Company:
                    value.Owner.Value.OwnerCode.Value = base.CurrentUserContext.CurrentCompanyCode;
                    break;
            }
            // Every save gets a fresh GUID code, so saving the same search twice creates two
            // folders.
            value.FolderCode.Value = Guid.NewGuid().ToString();
            value.ScreenCode.Value = this.ScreenCode;
            value.FolderType.Value = FolderTypeDataContract.SearchFolder;
            // A folder without a label is labelled with its name.
            value.Label.Value = (value.Label.HasValue ? value.Label.Value : value.Name.Value);
            // The folder stores the arguments of the current context URL, which is why the actions
            // above keep that URL up to date. Each argument value must be a StringValueWrapper for
            // the cast below to succeed.
            List<MVCViewArgument> urlArguments = MVCHelper.GetUrlArguments(this.CurrentContextUrl.Value);
            if (urlArguments != null)
            {
                value.Arguments.Value = new NodeBase<FolderArgumentModelValueNode>();
                foreach (MVCViewArgument item in urlArguments)
                {
                    FolderArgumentModel model = new FolderArgumentModel();
                    model.Name.Value = item.Name;
                    model.Value.Value = ((StringValueWrapper)item.Value).Value;
                    FolderArgumentModelValueNode child = new FolderArgumentModelValueNode(model);
                    value.Arguments.Value.AddChildNode(child);
                }
            }
            // The folder is persisted before the success message and the widget update, so the
            // widgets show a saved folder.
            value.Persist();
            base.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Success, string.Format(this.GetGlobalSentenceValue("Global.Messages.CreatedFolder", "Folder {0} created."), value.Name.Value));
            this.InitializeFolderWidgets();
            // ExtraFolders is created on first use, then the new folder is appended and the extra
            // folder widgets are rebuilt.
            if (!base.Model.ExtraFolders.HasValue)
            {
                base.Model.ExtraFolders.Value = new NodeBase<FolderModelValueNode>();
            }
            base.Model.ExtraFolders.Value.AddChildNode(new FolderModelValueNode(value));
            this.AddExtraFolders();
            // Both folder widgets are rendered directly into the response output; the EmptyResult
            // that follows adds nothing after them.
            using (HtmlTextWriter htmlTextWriter = new HtmlTextWriter(base.ControllerContext.HttpContext.Response.Output))
            {
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(htmlTextWriter);
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(htmlTextWriter);
            }
            return new EmptyResult();
        }
    }
}
