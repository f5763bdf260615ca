namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Configuration;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.UI;

    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Messages;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    using AlneDex.Mvc.Community.Administration;
    using AlneDex.Mvc.Community.Administration.Controllers;
    using AlneDex.Mvc.Community.Administration.Models;
    using AlneDex.Services.Community.Contracts.Community;

    /// <summary>
    /// The generated class for controller SkinManagement.
    /// </summary>
    /// <remarks>
    /// This file has been automatically generated.
    /// DO NOT CHANGE ANY CODE in this file, as it can be regenerated at any time. Only the methods marked as GENERATED can be changed because they will not be regenerated later. Use inheritance (in a separate place) for others.
    /// </remarks>
    public abstract partial class SkinManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Administration.Models.SkinManagementModel>
    {
        #region Declare

        #endregion Declare

        #region Unique

        #endregion Unique

        #region ActionGenerated

        /// <summary>
        /// The generated action to process actions.
        /// </summary>
        /// <returns>
        /// The action result.
        /// </returns>
        protected virtual ActionResult CompanyIdAutoCompleteActionInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return this.View(this.ViewName, this.Model);
        }

        /// <summary>
        /// The generated method to process the arguments.
        /// </summary>
        protected virtual void ProcessCompanyIdAutoCompleteActionBoundArguments()
        {
        }

        /// <summary>
        /// The generated action to process actions.
        /// </summary>
        /// <param name="perspective">
        /// The perspective.
        /// </param>
        /// <param name="inputString">
        /// The input string.
        /// </param>
        /// <returns>
        /// The action result.
        /// </returns>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult MarketIdAutoCompleteAction(SkinManagementPerspectiveEnum? perspective, string inputString)
        {
            // Both arguments are kept in fields so the bound-argument hook and the internal action
            // can read them without parameters.
            _currentPerspective = perspective;
            _marketIdAutoCompleteActionInputString = inputString;

            // initializing, processing and creating the view.
            if (this.ModelStorageEnabled)
            {
                this.ProcessMarketIdAutoCompleteActionBoundArguments();
                this.UpdateCurrentContextUrl();
            }

            // EmptyResult stays the answer for Ajax calls that fail the credit check or the
            // before-action meta action; only full-page requests get the view rebuilt.
            ActionResult result = new EmptyResult();

            if (this.HasCreditsToPerformAction("SkinManagement.MarketIdAutoCompleteAction"))
            {
                if (this.ExecuteBeforeActionMetaAction("MarketIdAutoCompleteAction"))
                {
                    result = this.MarketIdAutoCompleteActionInternal();
                    this.ExecuteAfterActionMetaAction("MarketIdAutoCompleteAction");
                    // Credits are charged only when the action succeeds, so a failed autocomplete
                    // costs nothing.
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SkinManagement.MarketIdAutoCompleteAction", "SkinManagement", "Community");
                    }
                }
                else
                {
                    // Update view object
                    this.AddExecuteBeforeActionFailedMessage("MarketIdAutoCompleteAction");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                // Initializing widgets not present on post because of lack of credits.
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
        /// The generated action to process actions.
        /// </summary>
        /// <returns>
        /// The action result.
        /// </returns>
        public ActionResult MarketIdAutoCompleteAction()
        {
            // The parameterless overload answers non-POST requests with the default perspective
            // and no input string.
            return this.MarketIdAutoCompleteAction(SkinManagementPerspectiveEnum.Default, null);
        }

        /// <summary>
        /// The generated action to process actions.
        /// </summary>
        /// <returns>
        /// The action result.
        /// </returns>
        protected virtual ActionResult MarketIdAutoCompleteActionInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return this.View(this.ViewName, this.Model);
        }

        /// <summary>
        /// The generated method to process the arguments.
        /// </summary>
        protected virtual void ProcessMarketIdAutoCompleteActionBoundArguments()
        {
        }

        /// <summary>
        /// The generated action to process actions.
        /// </summary>
        /// <returns>
        /// The action result.
        /// </returns>
        protected virtual ActionResult IndexInternal()
        {
            this.InitModel();
            this.InitializeElements();
            this.CleanUpTitleFields();
            return View(this.ViewName, this.Model);
        }

        /// <summary>
        /// The generated action to process actions.
        /// </summary>
        /// <returns>
        /// The action result.
        /// </returns>
        protected virtual ActionResult QuickSearchAjaxInternal()
        {
            // Set search to quick search
            this.Model.DisplayAdvancedParams.Value = false;

            // Resetting pagination
            this.Model.PageNumber.Value = 0;
            this.Model.StartIndex.Value = 1;
            // The page size comes from the DefaultGridPageSize app setting; int.Parse throws if it
            // is missing or not a number. With 20, the first page spans items 1 to 20.
            this.Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            // Validating model.
            if (this.ValidateSearchModel())
            {
                this.PerformSearch(false);
                this.InitializeFieldsPartial();
                // The grid is redrawn from page 0, matching the pagination reset above.
                this.RefreshMatchingResultsGrid(0);

                // Update search label
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
                // The quick search title appends the searched words and an opening parenthesis,
                // with the advanced title blanked so only one title shows. With "Quick search" and
                // words "blue", the text becomes "Quick search 'blue' (".
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value + " '" + this.Model.SearchCriteria.Value.AllWords2Search + "' (");
                this.UpdateSearchWidget();
                this.WriteFieldsPartial();
            }
            else
            {
                // A failed validation is always reported as too few characters, formatted with
                // CommonSettings.SimpleSearchMinCharacters.
                this.AddMessageToPanel(MessageType.Error, string.Format(Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
            }

            return new EmptyResult();
        }

        /// <summary>
        /// The generated action to process actions.
        /// </summary>
        /// <returns>
        /// The action result.
        /// </returns>
        protected virtual ActionResult AdvancedSearchAjaxInternal()
        {
            // Set search to advanced search
            this.Model.DisplayAdvancedParams.Value = true;

            // Resetting pagination
            this.Model.PageNumber.Value = 0;
            this.Model.StartIndex.Value = 1;
            this.Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            // Validating model.
            if (this.ValidateSearchModel())
            {
                this.PerformSearch(false);
                this.InitializeFieldsPartial();
                this.RefreshMatchingResultsGrid(0);

                // Update search label
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
                this.UpdateSearchWidget();
                this.WriteFieldsPartial();
            }
            else
            {
                this.AddMessageToPanel(MessageType.Error, string.Format(Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
            }

            return new EmptyResult();
        }

        /// <summary>
        /// The generated action to process actions.
        /// </summary>
        /// <returns>
        /// The action result.
        /// </returns>
        protected virtual ActionResult ToggleAdvancedSearchInternal()
        {
            // Update the view object
            this.Model.DisplayAdvancedParams.Value = !this.Model.DisplayAdvancedParams.Value;
            // The search widget is re-initialized before its advanced flag is set, so the flag
            // reflects the toggled model value.
            this.InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();

            // The double Value unwrap throws if DisplayAdvancedParams was null before the toggle,
            // since negating a null bool? leaves it null.
            this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = this.Model.DisplayAdvancedParams.Value.Value;
            this.WriteSearchWidget();
            return new EmptyResult();
        }

        /// <summary>
        /// The generated action to process actions.
        /// </summary>
        /// <returns>
        /// The action result.
        /// </returns>
        protected virtual ActionResult ChangePagingStyleInternal()
        {
            // Resetting pagination and updating item count
            this.Model.PageNumber.Value = 0;
            // This switches the paging style between 0 and 1; any other value, including null,
            // goes to 0.
            if (this.Model.CurrentPagingStyle.Value == 0 && this.Model.CurrentPagingStyle.Value.HasValue)
            {
                this.Model.CurrentPagingStyle.Value = 1;
            }
            else
            {
                this.Model.CurrentPagingStyle.Value = 0;
            }

            // PageNumber was just set to 0, so the grid always reloads at the first page in the
            // new style.
            this.RefreshMatchingResultsGrid(this.Model.PageNumber.Value.Value);
            return new EmptyResult();
        }

        /// <summary>
        /// The generated action to process actions.
        /// </summary>
        /// <returns>
        /// The action result.
        /// </returns>
        protected virtual ActionResult ResetSearchAjaxInternal()
        {
            // Resetting model
            if (this.Model.SearchCriteria.Value == null || this.ModelStorageEnabled)
            {
                this.Model.SearchCriteria.Value = new AlneDex.Mvc.Community.Administration.Models.SkinSearchQueryParametersModel();
            }

            this.ResetManagement(false);
            return new EmptyResult();
        }

        /// <summary>
        /// The generated action to process actions.
        /// </summary>
        /// <returns>
        /// The action result.
        /// </returns>
        protected virtual ActionResult SaveSearchAjaxInternal()
        {
            // Creating folder
            FolderEditModel model = this.GetModelInstance<FolderEditModel>(this.SaveSearchAjaxPopupModelKey);
            FolderModel folder = model.NewFolder.Value;

            // Calculating folder owner
            switch (folder.Owner.Value.OwnerType.Value.Value)
            {
                case OwnerTypeDataContract.User:
                    folder.Owner.Value.OwnerCode.Value = this.CurrentUserContext.UserCode;
                    break;
                case OwnerTypeDataContract.Company:
                    folder.Owner.Value.OwnerCode.Value = this.CurrentUserContext.CurrentCompanyCode;
                    break;
            }
            
            // A fresh GUID per save means saving the same search twice yields two distinct folders
            // rather than overwriting one.
            folder.FolderCode.Value = Guid.NewGuid().ToString();
            folder.ScreenCode.Value = this.ScreenCode;
            folder.FolderType.Value = FolderTypeDataContract.Search;
            // An unset label falls back to the folder name, so the folder always has display text.
            folder.Label.Value = folder.Label.HasValue ? folder.Label.Value : folder.Name.Value;
            // The saved search is the current context URL's arguments; UpdateCurrentContextUrl in
            // the actions keeps this URL in step with the last search, so a stale URL would save
            // the wrong criteria.
            IList<MVCViewArgument> arguments = MVCHelper.GetUrlArguments(this.CurrentContextUrl.Value);

            // Add arguments
            if (arguments != null)
            {
                // The argument tree is only replaced when the URL yields arguments; on null any
                // existing Arguments value on the folder stays as it was.
                folder.Arguments.Value = new NodeBase<FolderArgumentModelValueNode>();
                foreach (MVCViewArgument argument in arguments)
                {
                    FolderArgumentModel argumentModel = new FolderArgumentModel();
                    argumentModel.Name.Value = argument.Name;
                    // The double cast assumes every URL argument value is a StringValueWrapper;
                    // any other type throws InvalidCastException here.
                    argumentModel.Value.Value = ((StringValueWrapper)(object)argument.Value).Value;

                    FolderArgumentModelValueNode node = new FolderArgumentModelValueNode(argumentModel);
                    folder.Arguments.Value.AddChildNode(node);
                }
            }

            // Persisting folder
            folder.Persist();
            // The message is shown once Persist returns, so it follows a save that did not throw.
            this.AddMessageToPanel(MessageType.Information, string.Format(this.GetGlobalSentenceValue("Global.Messages.CreatedFolder", "Folder {0} created."), folder.Name.Value));

            // Re-Initialize Folder Widgets
            this.InitializeFolderWidgets();

            // Recreate view
            if (!this.Model.ExtraFolders.HasValue)
            {
                this.Model.ExtraFolders.Value = new NodeBase<FolderModelValueNode>();
            }

            this.Model.ExtraFolders.Value.AddChildNode(new FolderModelValueNode(folder));
            // AddExtraFolders must run after the new folder is added and after
            // InitializeFolderWidgets, so the widgets rendered below include it.
            this.AddExtraFolders();

            // The widgets are written straight into the response stream and EmptyResult is
            // returned, so the client receives only these two fragments, toolbar first and then
            // the folder box.
            using (HtmlTextWriter writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(writer);
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(writer);
            }

            return new EmptyResult();
        }

        #endregion ActionGenerated
    }
}
