/*
 * Copies the arguments captured from an advanced-search ajax request into the model's search
 * criteria. It also handles bulk activate and deactivate requests for data sheet templates: each
 * one restores or builds the model, applies the grid selection, checks credits and a before-action
 * hook, runs the internal action and then charges credits. Helper methods render the activate and
 * deactivate perspectives, run quick and advanced ajax searches from the first page, toggle the
 * advanced search panel and switch the paging style. All of them share state through this.Model
 * and the controller's underscore fields, and the ajax handlers write their output directly and
 * return an EmptyResult.
 */
namespace AlneDex.BLTemplate.Mvc.DataSheet.Controllers.Generated {
    // ReSharper disable InheritdocConsiderUsage

    using System;
    using System.Configuration;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Common;
    using AlneDex.BLTemplate.Mvc.DataSheet.Models;
    using AlneDex.CommonBusiness.Mvc.Helpers.Marketplace;
    using AlneDex.Mvc.Marketplace.DataSheet.Models;
    using AlneDex.Mvc.Marketplace.DataSheet.Models.Generated;
    using AlneDex.Services.Marketplace.Contracts.DataSheet;
    using AlneDex.Services.Marketplace.DataContracts.EngineActionParameters.BLTemplate.DataSheet;
    using AlneDex.Services.Marketplace.DataContracts.EngineResults.BLTemplate.DataSheet;
    using AlneDex.Services.Marketplace.DataContracts.Managers.BLTemplate.DataSheet;
    using Fenlalio.CommonLibrary.Messages;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.DataTransfer;
    using Fenlalio.CommonLibrary.MvcBase.Validations;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Controls;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Services.DataContracts.EngineResults.Common;
    using Fenlalio.CommonLibrary.Services.DataContracts.Managers.Common;
    using Fenlalio.CommonLibrary.Services.Exceptions;
    using DataSheetManager.ServiceContracts.FeatureInterfaces.DataSheet;
    using AlneDex.BLTemplate.Mvc.DataSheet.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;

    /// <summary>
    /// The data sheet template management bulk action controller.
    /// </summary>
    public abstract partial class DataSheetTemplateManagementBulkActionControllerGenerated : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCManagementControllerBase<DataSheetTemplateManagementBulkActionModel>
    {
        #region Overrides of ManagementControlerBase

        /// <summary>
        /// Process advanced search ajax bound arguments
        /// </summary>
        protected virtual void ProcessAdvancedSearchAjaxBoundArguments()
        {
            // Each captured ajax field overwrites its model counterpart, whatever the model held
            // before. Paging and display flags sit on the model itself, while search terms go into
            // SearchCriteria.Value, so SearchCriteria.Value must be non-null before this runs.
            this.Model.SearchCriteria.Value.AllWords2Search.Value = this._advancedSearchAjaxAllWords2Search;
            this.Model.PageNumber.Value = this._advancedSearchAjaxPageNumber;
            this.Model.SearchCriteria.Value.StartIdx.Value = this._advancedSearchAjaxStartIdx;
            this.Model.SearchCriteria.Value.EndIdx.Value = this._advancedSearchAjaxEndIdx;
            this.Model.CurrentPagingStyle.Value = this._advancedSearchAjaxCurrentPagingStyle;
            this.Model.DisplayAdvancedParams.Value = this._advancedSearchAjaxDisplayAdvancedParams;
            this.Model.SearchCriteria.Value.OrderParam.Value = this._advancedSearchAjaxOrderParam;
            this.Model.SearchExecuted.Value = this._advancedSearchAjaxSearchExecuted;
            this.Model.SearchCriteria.Value.Name.Value = this._advancedSearchAjaxName;
            this.Model.SearchCriteria.Value.Description.Value = this._advancedSearchAjaxDescription;
            this.Model.SearchCriteria.Value.Type.Value = this._advancedSearchAjaxType;
            this.Model.SearchCriteria.Value.CreateDateFrom.Value = this._advancedSearchAjaxCreateDateFrom;
            this.Model.SearchCriteria.Value.CreateDateTo.Value = this._advancedSearchAjaxCreateDateTo;
            this.Model.SearchCriteria.Value.DivisionName.Value = this._advancedSearchAjaxDivisionName;
            this.Model.SearchCriteria.Value.State.Value = this._advancedSearchAjaxState;
        }
        #endregion


        #region Action: TryActivate

        /// <summary>
        /// Activates data sheet templatess.
        /// </summary>
        /// <returns>The action result.</returns>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ActivateDataSheetTemplates(DataSheetTemplateManagementBulkActionPerspectiveEnum? perspective, DataSheetTemplateManagementBulkActionInitActionEnum? currentInitAction, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
        {
            // The perspective is stored before either model branch, so both the storage path and
            // the fresh-model path see it.
            this._currentPerspective = perspective;

            // ModelStateInit
            if (this.ModelStorageEnabled)
            {
                // This branch reads this.Model directly, so with model storage enabled the model
                // must already exist when the action is called. The selection is parsed into it
                // and the context URL is refreshed.
                this.ProcessActivateDataSheetTemplatesSelectionArguments(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
                this.UpdateCurrentContextUrl();
            }

            // A new model is built only when storage is off and there is no model yet; with
            // storage on, the model from the branch above is used as it is.
            if (!this.ModelStorageEnabled && this.Model == null)
            {
                if (!this._currentPerspective.HasValue)
                {
                    this._currentPerspective = perspective;
                }

                this._currentInitAction = currentInitAction;

                // The selection processor and the raw selection string are passed to
                // InitializeModel as a callback and its argument, instead of being applied here to
                // a model that does not exist yet.
                this.InitializeModel(false, null, this.ProcessActivateDataSheetTemplatesSelectionArguments, tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);

                // The page name is looked up from the screen labels for this screen code.
                this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Data Sheet Template Bulk Action"));
            }

            // EmptyResult is the default, so an ajax request that fails the credit or
            // before-action check returns nothing and relies on the added message; only non-ajax
            // requests get the full view re-rendered.
            ActionResult result = new EmptyResult();
            // The credit check uses the key
            // "DataSheetTemplateManagementBulkAction.ActivateDataSheetTemplates", without the
            // screen code.
            if (HasCreditsToPerformAction("DataSheetTemplateManagementBulkAction.ActivateDataSheetTemplates"))
            {
                // BeforeActionHandler
                if (this.ExecuteBeforeActionMetaAction("ActivateDataSheetTemplates"))
                {
                    // The after-action hook runs whether or not the action succeeded, but credits
                    // are charged only when IsActionSuccesful returns true. The charge key is
                    // prefixed with ScreenCode, so with a screen code "S" it becomes
                    // "S.DataSheetTemplateManagementBulkAction.ActivateDataSheetTemplates", unlike
                    // the unprefixed key used in the check.
                    result = this.ActivateDataSheetTemplatesInternal();
                    this.ExecuteAfterActionMetaAction("ActivateDataSheetTemplates");
                if (this.IsActionSuccesful())
                {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".DataSheetTemplateManagementBulkAction.ActivateDataSheetTemplates", "DataSheetTemplateManagementBulkAction", "BusinessLine");
                    }
                }
                else
                {
                    // When the before-action hook refuses, no internal action runs; a failure
                    // message is queued and non-ajax callers get the current model re-rendered
                    // with freshly initialized elements.
                    this.AddExecuteBeforeActionFailedMessage("ActivateDataSheetTemplates");

                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                // With insufficient credits, neither hook nor action runs; the handling otherwise
                // matches the refused-hook branch above.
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
        /// Process ActivateDataSheetTemplates selector arguments
        /// </summary>
        protected virtual void ProcessActivateDataSheetTemplatesSelectionArguments(string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
        {
            // ParseGridSelection turns the raw grid selection string into a selection list, which
            // replaces the model's selected templates instead of merging with them.
            this.Model.DataSheetTemplatesSelected.SetValueFromSelectionList(this.ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));
        }

        #endregion

        #region Action: TryDeactivate

        /// <summary>
        /// Deactivates data sheet templatess.
        /// </summary>
        /// <returns>The action result.</returns>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult DeactivateDataSheetTemplates(DataSheetTemplateManagementBulkActionPerspectiveEnum? perspective, DataSheetTemplateManagementBulkActionInitActionEnum? currentInitAction, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
        {
            // Same flow as ActivateDataSheetTemplates, with the deactivate selection processor,
            // credit keys, hooks and internal action.
            this._currentPerspective = perspective;

            // ModelStateInit
            if (this.ModelStorageEnabled)
            {
                this.ProcessDeactivateDataSheetTemplatesSelectionArguments(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
                this.UpdateCurrentContextUrl();
            }

            if (!this.ModelStorageEnabled && this.Model == null)
            {
                if (!this._currentPerspective.HasValue)
                {
                    this._currentPerspective = perspective;
                }

                this._currentInitAction = currentInitAction;

                this.InitializeModel(false, null, this.ProcessDeactivateDataSheetTemplatesSelectionArguments, tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);

                this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Data Sheet Template Bulk Action"));
            }

            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("DataSheetTemplateManagementBulkAction.DeactivateDataSheetTemplates"))
            {
                // BeforeActionHandler
                if (this.ExecuteBeforeActionMetaAction("DeactivateDataSheetTemplates"))
                {
                    result = this.DeactivateDataSheetTemplatesInternal();
                    this.ExecuteAfterActionMetaAction("DeactivateDataSheetTemplates");
                if (this.IsActionSuccesful())
                {
                        // The charged key is prefixed with ScreenCode, while the check on the
                        // credit line above used the unprefixed key.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".DataSheetTemplateManagementBulkAction.DeactivateDataSheetTemplates", "DataSheetTemplateManagementBulkAction", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("DeactivateDataSheetTemplates");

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
        /// Process DeactivateDataSheetTemplates selector arguments
        /// </summary>
        protected virtual void ProcessDeactivateDataSheetTemplatesSelectionArguments(string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
        {
            // The selection replaces the model's selected templates, exactly as in the activate
            // selection processor.
            this.Model.DataSheetTemplatesSelected.SetValueFromSelectionList(this.ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));
        }

        #endregion

        #region Methods


        /// <summary>
        /// The activate internal.
        /// </summary>
        /// <returns>
        /// The <see cref="ActionResult"/>.
        /// </returns>
        protected virtual ActionResult ActivateInternal()
        {
            // If InitModel starts a redirect, an EmptyResult is returned so no view is rendered on
            // top of it.
            this.InitModel();

            if (this.IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }

            if (!this.AvoidInitializingElements)
            {
                this.InitializeElements();
            }

            // The grid title is set up before CurrentPerspective is assigned, so SetUpGridTitle
            // sees the perspective the model held beforehand.
            this.SetUpGridTitle();
            this.Model.CurrentPerspective = DataSheetTemplateManagementBulkActionPerspectiveEnum.Activate;
            
            return this.View(this.ViewName, this.Model);
        }

        /// <summary>
        /// The deactivate internal.
        /// </summary>
        /// <returns>
        /// The <see cref="ActionResult"/>.
        /// </returns>
        protected virtual ActionResult DeactivateInternal()
        {
            // Mirrors ActivateInternal; only the perspective assigned below differs.
            this.InitModel();

            if (this.IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }

            if (!this.AvoidInitializingElements)
            {
                this.InitializeElements();
            }

            this.SetUpGridTitle();
            this.Model.CurrentPerspective = DataSheetTemplateManagementBulkActionPerspectiveEnum.Deactivate;
            
            return this.View(this.ViewName, this.Model);
        }

        /// <summary>
        /// The quick search ajax internal.
        /// </summary>
        /// <returns>
        /// The <see cref="ActionResult"/>.
        /// </returns>
        protected virtual ActionResult QuickSearchAjaxInternal()
        {
            // A quick search hides the advanced parameters and restarts at page 0 with rows 1 to
            // DefaultGridPageSize. For example, a setting of "20" gives StartIndex 1 and EndIndex
            // 20. int.Parse throws if the setting is missing or not numeric.
            this.Model.DisplayAdvancedParams.Value = false;
            this.Model.PageNumber.Value = 0;
            this.Model.StartIndex.Value  = 1;
            this.Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            // If validation fails, a warning naming the minimum character count is shown and no
            // search is run.
            if (!this.ValidateSearchModel())
            {
                this.AddMessageToPanel(MessageType.Warning, string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }

            // The search runs before the fields and grid are refreshed, and the grid is redrawn
            // from page 0 to match the reset PageNumber.
            this.PerformSearch(false);
            this.InitializeFieldsPartial();

            this.RefreshMatchingResultsGrid(0);

            // The advanced title is blanked and the search words are appended to the current
            // quick-search title. For example, a title "Results" with words "pump" becomes
            // "Results 'pump' (".
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value + " '" + (string)this.Model.SearchCriteria.Value.AllWords2Search + "' (");
            // The widget and fields are written to the response here, which is why the method
            // returns an empty result.
            this.UpdateSearchWidget();
            this.WriteFieldsPartial();

            return new EmptyResult();
        }

        /// <summary>
        /// The advanced search ajax internal.
        /// </summary>
        /// <returns>
        /// The <see cref="ActionResult"/>.
        /// </returns>
        protected virtual ActionResult AdvancedSearchAjaxInternal()
        {
            // Same steps as the quick search, but it shows the advanced parameters and blanks the
            // quick-search title while leaving the advanced title as it is.
            this.Model.DisplayAdvancedParams.Value = true;
            this.Model.PageNumber.Value = 0;
            this.Model.StartIndex.Value = 1;
            this.Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            // Failed validation shows the same minimum-character warning as the quick search and
            // stops before searching.
            if (!this.ValidateSearchModel())
            {
                this.AddMessageToPanel(MessageType.Warning, string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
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

        /// <summary>
        /// The toggle advanced search internal.
        /// </summary>
        /// <returns>
        /// The <see cref="ActionResult"/>.
        /// </returns>
        protected virtual ActionResult ToggleAdvancedSearchInternal()
        {
            // DisplayAdvancedParams must hold a value here. Negating a null leaves it null, and
            // reading .Value.Value on the next assignment would then throw.
            this.Model.DisplayAdvancedParams.Value = !this.Model.DisplayAdvancedParams.Value;

            // The search widget element is rebuilt before ShowAdvancedSearch is set, so the flag
            // lands on the fresh element.
            this.InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = this.Model.DisplayAdvancedParams.Value.Value;

            // The State filter is locked to the state the current perspective works on: Inactive
            // templates are listed for Activate and Active ones for Deactivate. Any other
            // perspective leaves State editable and unchanged.
            switch (this.Model.CurrentPerspective)
            {
                case DataSheetTemplateManagementBulkActionPerspectiveEnum.Activate:
                    this.Model.SearchCriteria.Value.State.IsEnabled = false;
                    this.Model.SearchCriteria.Value.State.Value = BaseStateDataContract.Inactive;
                    break;
                case DataSheetTemplateManagementBulkActionPerspectiveEnum.Deactivate:
                    this.Model.SearchCriteria.Value.State.IsEnabled = false;
                    this.Model.SearchCriteria.Value.State.Value = BaseStateDataContract.Active;
                    break;
            }

            // Only the search widget is written back; the grid and other fields are not refreshed
            // by a toggle.
            this.WriteSearchWidget();

            return new EmptyResult();
        }

        /// <summary>
        /// The change paging style internal.
        /// </summary>
        /// <returns>
        /// The <see cref="ActionResult"/>.
        /// </returns>
        protected virtual ActionResult ChangePagingStyleInternal()
        {
            // Changing the paging style always returns to page 0 and switches 0 to 1. Any other
            // value, including 1, null or 2, becomes 0.
            this.Model.PageNumber.Value = 0;
            if (this.Model.CurrentPagingStyle.Value == 0 && this.Model.CurrentPagingStyle.Value != null)
            {
                this.Model.CurrentPagingStyle.Value = 1;
            }
            else
            {
                this.Model.CurrentPagingStyle.Value = 0;
            }

            // The grid is refreshed at the page just reset, which is always page 0 here.
            this.RefreshMatchingResultsGrid(this.Model.PageNumber.Value.Value);

            return new EmptyResult();
        }

        #endregion
    }
}
