/*
 * Holds the action-level MVC logic for a companies management screen. Each public action follows
 * one pipeline: it stores its route arguments in fields, and only when model storage is enabled
 * does it copy them into the model and update the context URL. It then checks credits, runs the
 * before meta-action, the internal body and the after meta-action, and charges a view credit only
 * on success. On a failed check it adds a message and renders the full view for normal requests,
 * or returns an empty result for AJAX requests. The search, paging and reset bodies change the
 * model and write partial output instead of returning a view.
 */
namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    using Fenlalio.CommonLibrary.Messages;
    using Fenlalio.CommonLibrary.Common;
    using System;
    using System.Configuration;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Lists;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using System.ServiceModel;
    using AlneDex.CommonBusiness.Services.Contracts.DataContracts;
    using Fenlalio.ReferenceData.Services.Contracts;
    using Fenlalio.ReferenceData.Services.Contracts.DataContracts;
    using AlneDex.ReferenceData.Mvc.Client;
    using Fenlalio.CommonLibrary.Services.Contracts.DataContracts;
    using Newtonsoft.Json;
    using Fenlalio.CommonLibrary.Common.Helpers;
    using Fenlalio.Translator.Services.Contracts;
    using AlneDex.Services.Community.Contracts;
    using Fenlalio.Receiver.Services.Contracts.DataContracts;
    using AlneDex.Archive.Client;
    using Fenlalio.CommonLibrary.DocumentsManager.Common;
    using System.IO.Compression;
    using Fenlalio.CommonLibrary.MetaModels;
    public abstract partial class CompaniesManagementControllerGenerated : CommunityManagementControllerBase<Models.CompaniesManagementModel>
    {
		#region Local Variables

        #endregion
        #region Default Controller Functionality



        #endregion
		
		#region Action-Specific MVC Logic

        /// <summary>
        /// Copies the request values held in the advanced-search fields into the model's search
        /// criteria and paging state, overwriting what the model held; a null field value is
        /// assigned as is.
        /// </summary>
        protected virtual void ProcessAdvancedSearchAjaxBoundArguments()
        {
            this.Model.SearchCriteria.Value.AllWords2Search.Value = _advancedSearchAjaxAllWords2Search;
            this.Model.PageNumber.Value = _advancedSearchAjaxPageNumber;
            this.Model.SearchCriteria.Value.StartIdx.Value = _advancedSearchAjaxStartIdx;
            this.Model.SearchCriteria.Value.EndIdx.Value = _advancedSearchAjaxEndIdx;
            this.Model.CurrentPagingStyle.Value = _advancedSearchAjaxCurrentPagingStyle;
            this.Model.DisplayAdvancedParams.Value = _advancedSearchAjaxDisplayAdvancedParams;
            this.Model.SearchCriteria.Value.OrderParam.Value = _advancedSearchAjaxOrderParam;
            this.Model.SearchExecuted.Value = _advancedSearchAjaxSearchExecuted;
            this.Model.SearchCriteria.Value.CreateDateFrom.Value = _advancedSearchAjaxCreateDateFrom;
            this.Model.SearchCriteria.Value.CreateDateTo.Value = _advancedSearchAjaxCreateDateTo;
            this.Model.SearchCriteria.Value.Country.Value = _advancedSearchAjaxCountry;
            this.Model.SearchCriteria.Value.VAT.Value = _advancedSearchAjaxVAT;
            this.Model.SearchCriteria.Value.CreationType.Value = _advancedSearchAjaxCreationType;
        }
		
        /// <summary>
        /// Accepts GET and POST; the perspective and folder arguments are kept in fields so the
        /// internal body and overrides can read them whether or not model storage is on.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult Folder(Nullable<AlneDex.Mvc.Community.Companies.Models.CompaniesManagementPerspectiveEnum> perspective, string folderName, string folderCode)
        {
            _currentPerspective = perspective;
            _folderFolderName = folderName;
            _folderFolderCode = folderCode;
            // Bound arguments reach the model, and the context URL is refreshed, only when model
            // storage is enabled; otherwise the model keeps its earlier state.
            if (this.ModelStorageEnabled)
            {
                this.ProcessFolderBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            // Stays the result when a check fails on an AJAX request, so the caller gets no body
            // and only the queued message.
            ActionResult result = new EmptyResult();
            // The credit key is the controller name plus the action name; each action in this
            // class checks its own key.
            if (this.HasCreditsToPerformAction("CompaniesManagement.Folder"))
            {
                if (ExecuteBeforeActionMetaAction("Folder"))
                {
                    result = this.FolderInternal();
                    // The after meta-action runs once the internal body has produced its result,
                    // before the success check decides whether to charge credits.
                    this.ExecuteAfterActionMetaAction("Folder");
                    if (IsActionSuccesful())
                    {
                        // The charged key is prefixed with the screen code, so the same action can
                        // be credited separately per screen.
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".CompaniesManagement.Folder", "CompaniesManagement", "Community");
                    }
                }
                else
                {
                    // The failure message is queued first so that a full view rendered below can
                    // show it.
                    this.AddExecuteBeforeActionFailedMessage("Folder");
                    if (!this.Request.IsAjaxRequest())
                    {
                        // Elements are built before rendering because the view needs them; AJAX
                        // requests skip this and keep the empty result.
                        InitializeElements();
                        result = this.View(ViewName, this.Model);
                    }
                }
            }
            else
            {
                // Runs when credits are insufficient, so neither meta-action nor the internal body
                // executes.
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = this.View(ViewName, this.Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Parameterless overload: it uses the default perspective and passes null for both folder
        /// arguments, which then land in the fields as null.
        /// </summary>
        public ActionResult Folder()
        {
            return Folder(AlneDex.Mvc.Community.Companies.Models.CompaniesManagementPerspectiveEnum.Default, null, null);
        }
		
        /// <summary>
        /// Empty hook that overrides can fill to copy the folder arguments into the model; it is
        /// called only when model storage is enabled.
        /// </summary>
        protected virtual void ProcessFolderBoundArguments()
        {
        }
		
        /// <summary>
        /// Same pipeline as the folder action, with its own fields, credit key and meta-action
        /// name.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult DeleteFolder(Nullable<AlneDex.Mvc.Community.Companies.Models.CompaniesManagementPerspectiveEnum> perspective, string folderName, string folderCode)
        {
            _currentPerspective = perspective;
            _deleteFolderFolderName = folderName;
            _deleteFolderFolderCode = folderCode;
            if (this.ModelStorageEnabled)
            {
                this.ProcessDeleteFolderBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            if (this.HasCreditsToPerformAction("CompaniesManagement.DeleteFolder"))
            {
                if (ExecuteBeforeActionMetaAction("DeleteFolder"))
                {
                    result = this.DeleteFolderInternal();
                    this.ExecuteAfterActionMetaAction("DeleteFolder");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".CompaniesManagement.DeleteFolder", "CompaniesManagement", "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("DeleteFolder");
                    if (!this.Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = this.View(ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = this.View(ViewName, this.Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Uses the default perspective with null folder name and code.
        /// </summary>
        public ActionResult DeleteFolder()
        {
            return DeleteFolder(AlneDex.Mvc.Community.Companies.Models.CompaniesManagementPerspectiveEnum.Default, null, null);
        }
		
        protected virtual void ProcessDeleteFolderBoundArguments()
        {
        }
		
        /// <summary>
        /// Only GET is accepted here, unlike the folder actions; the popup model key is kept in a
        /// field for the internal body.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ImportBuyersTemplate(Nullable<AlneDex.Mvc.Community.Companies.Models.CompaniesManagementPerspectiveEnum> perspective, string popupModelKey)
        {
            _currentPerspective = perspective;
            _importBuyersTemplatepopupModelKey = popupModelKey;
            if (this.ModelStorageEnabled)
            {
                this.ProcessImportBuyersTemplateBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            if (this.HasCreditsToPerformAction("CompaniesManagement.ImportBuyersTemplate"))
            {
                if (ExecuteBeforeActionMetaAction("ImportBuyersTemplate"))
                {
                    result = this.ImportBuyersTemplateInternal();
                    this.ExecuteAfterActionMetaAction("ImportBuyersTemplate");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".CompaniesManagement.ImportBuyersTemplate", "CompaniesManagement", "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("ImportBuyersTemplate");
                    if (!this.Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = this.View(ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = this.View(ViewName, this.Model);
                }
            }
            return result;
        }

        public ActionResult ImportBuyersTemplate()
        {
            // Uses the default perspective and a null popup model key.
            return ImportBuyersTemplate(AlneDex.Mvc.Community.Companies.Models.CompaniesManagementPerspectiveEnum.Default, null);
        }
		
        /// <summary>
        /// Default body builds the elements and view actions before rendering the full view, since
        /// the view uses both.
        /// </summary>
        protected virtual ActionResult ImportBuyersTemplateInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return this.View(this.ViewName, this.Model);
        }
		
        protected virtual void ProcessImportBuyersTemplateBoundArguments()
        {
        }
		
        /// <summary>
        /// Mirrors the buyers template action for suppliers, with its own field and credit key.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ImportSuppliersTemplate(Nullable<AlneDex.Mvc.Community.Companies.Models.CompaniesManagementPerspectiveEnum> perspective, string popupModelKey)
        {
            _currentPerspective = perspective;
            _importSuppliersTemplatepopupModelKey = popupModelKey;
            if (this.ModelStorageEnabled)
            {
                this.ProcessImportSuppliersTemplateBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            if (this.HasCreditsToPerformAction("CompaniesManagement.ImportSuppliersTemplate"))
            {
                if (ExecuteBeforeActionMetaAction("ImportSuppliersTemplate"))
                {
                    result = this.ImportSuppliersTemplateInternal();
                    this.ExecuteAfterActionMetaAction("ImportSuppliersTemplate");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".CompaniesManagement.ImportSuppliersTemplate", "CompaniesManagement", "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("ImportSuppliersTemplate");
                    if (!this.Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = this.View(ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = this.View(ViewName, this.Model);
                }
            }
            return result;
        }

        public ActionResult ImportSuppliersTemplate()
        {
            return ImportSuppliersTemplate(AlneDex.Mvc.Community.Companies.Models.CompaniesManagementPerspectiveEnum.Default, null);
        }
		
        /// <summary>
        /// Same default body as the buyers template: elements and view actions first, then the full
        /// view.
        /// </summary>
        protected virtual ActionResult ImportSuppliersTemplateInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return this.View(this.ViewName, this.Model);
        }
		
        protected virtual void ProcessImportSuppliersTemplateBoundArguments()
        {
        }
		
        /// <summary>
        /// The model is initialised before the elements are built, so they reflect fresh state;
        /// title fields are cleaned afterwards, just before rendering.
        /// </summary>
        protected virtual ActionResult IndexInternal()
        {
            InitModel();
            InitializeElements();
            CleanUpTitleFields();
            return this.View(this.ViewName, this.Model);
        }

        /// <summary>
        /// A quick search always starts from the first page with the advanced panel hidden.
        /// </summary>
        protected virtual ActionResult QuickSearchAjaxInternal()
        {
            this.Model.DisplayAdvancedParams.Value = false;
            this.Model.PageNumber.Value = 0;
            this.Model.StartIndex.Value = 1;
            // The end index comes from the DefaultGridPageSize setting; with "20" the range is 1
            // to 20. int.Parse throws if the setting is absent or not a number.
            this.Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            // If the search model fails validation, an information message with the minimum
            // character count is queued and nothing is searched or written.
            if (!ValidateSearchModel())
            {
                AddMessageToPanel(MessageType.Information, string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }
            // The search runs before the fields partial and grid are prepared, so the grid refresh
            // on page 0 shows the new results.
            PerformSearch(false);
            InitializeFieldsPartial();
            RefreshMatchingResultsGrid(0);
            // Only one title is shown: the advanced title is cleared and the quick title gets the
            // search term appended. For example, a title "Search" and term "acme" give "Search
            // 'acme' (".
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value + " '" + (string)this.Model.SearchCriteria.Value.AllWords2Search + "' (");
            // The widget is updated before the fields partial is written, so the written output
            // includes the widget state.
            UpdateSearchWidget();
            WriteFieldsPartial();
            return new EmptyResult();
        }

        /// <summary>
        /// Same flow as the quick search but with the advanced panel shown and the quick title
        /// cleared; the advanced title is not set here.
        /// </summary>
        protected virtual ActionResult AdvancedSearchAjaxInternal()
        {
            this.Model.DisplayAdvancedParams.Value = true;
            this.Model.PageNumber.Value = 0;
            this.Model.StartIndex.Value = 1;
            this.Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            if (!ValidateSearchModel())
            {
                AddMessageToPanel(MessageType.Information, string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters));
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
            // Flips the panel flag; the search widget element is then rebuilt so the new flag is
            // applied to a fresh element before it is written.
            this.Model.DisplayAdvancedParams.Value = !this.Model.DisplayAdvancedParams.Value;
            InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch =
this.Model.DisplayAdvancedParams.Value.Value;
            WriteSearchWidget();
            return new EmptyResult();
        }

        protected virtual ActionResult ChangePagingStyleInternal()
        {
            // Switching the paging style always returns to the first page.
            this.Model.PageNumber.Value = 0;
            // Style 0 becomes 1. Any other value, null included, becomes 0. For example, 1 goes to
            // 0 and 2 goes to 0.
            if (this.Model.CurrentPagingStyle.Value == 0 && this.Model.CurrentPagingStyle.Value.HasValue)
            {
                this.Model.CurrentPagingStyle.Value = 1;
            } else
            {
                this.Model.CurrentPagingStyle.Value = 0;
            }
            // The grid is redrawn at page 0, just set above, using the new style.
            RefreshMatchingResultsGrid(this.Model.PageNumber.Value.Value);
            return new EmptyResult();
        }

        protected virtual ActionResult ResetSearchAjaxInternal()
        {
            // The criteria are replaced with a new empty instance when they are missing or when
            // model storage is enabled. Otherwise the existing criteria object is kept, and the
            // reset below works on it.
            if (this.Model.SearchCriteria.Value == null || this.ModelStorageEnabled)
            {
                this.Model.SearchCriteria.Value = new AlneDex.Mvc.Community.Companies.Models.CompanySearchAllCompaniesQueryParametersModel();
            }
            ResetManagement(false);
            return new EmptyResult();
        }
		
		#endregion
    }
}
