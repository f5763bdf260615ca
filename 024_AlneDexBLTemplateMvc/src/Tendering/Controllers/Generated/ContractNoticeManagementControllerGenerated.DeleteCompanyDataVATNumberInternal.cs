/*
 * Holds action handlers for the contract notice management screen, all working on the shared Model
 * and on the view elements built from it. The public ProcedureTypeChange and AdvancedSearchAjax2
 * actions copy their bound arguments into fields and check credits and a before-action meta
 * action. They then call an overridable Internal method, run the after-action meta action, and
 * charge credits when the action succeeded. The search, paging and reset Internal handlers change
 * paging or search state on the Model, refresh grids and widgets, and return an EmptyResult.
 * SaveSearchAjaxInternal turns a popup folder model and the current URL arguments into a saved
 * search folder, persists it, and renders the folder widgets straight into the response.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.Labels;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Authentication;
using Fenlalio.CommonLibrary.MvcBase.ControllerActions;
using Fenlalio.CommonLibrary.MvcBase.Enums;
using Fenlalio.CommonLibrary.MvcBase.Extensions;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.PagingStyles;
using Fenlalio.CommonLibrary.MvcBase.Queries.SearchCriteria;
using Fenlalio.CommonLibrary.MvcBase.Widgets.FormWidget;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Enumerations;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Messages;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Actions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Menus;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.OutputElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.OutputElements.Lists;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Perspectives;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validators;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ViewElements.Validators;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BusinessItemLibrary.Mvc.Common.Widgets;
using AlneDex.BusinessItemLibrary.Mvc.ExternalAccess.Widgets;
using Fenlalio.CommonLibrary.MvcBase.TreeWidget;
using AlneDex.BusinessItemLibrary.Mvc.TreeWidget;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Widgets.CommonWidgets;
using AlneDex.BusinessItemLibrary.Mvc.BackOffice.Widgets;
using Fenlalio.CommonLibrary.MvcBase.Common.Perspectives;
using Fenlalio.CommonLibrary.MvcBase.Settings;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Surveys;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts.DataContract;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Common.Widgets.ProcessStep;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Widgets;
using AlneDex.ProcurementProcedureDocuments.MetaModel.ProcurementProcedureDocuments;
using AlneDex.DataSheetManager.MVC.DynamicWidgets;
using System;
using System.Web.Mvc;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.Configuration;
using Microsoft.Web.WebContentOptimization;
using Fenlalio.CommonLibrary.Common.XmlModel;
using Fenlalio.CommonLibrary.Common.Enumerations;
using Fenlalio.CommonLibrary.MvcLib.Parsers;
using System.Web.UI;
using Fenlalio.CommonLibrary.CommonBase.Collections;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcLib.Helpers.Url;
using Fenlalio.CommonLibrary.MvcBase.Common.UrlParameters;
using Fenlalio.CommonLibrary.Services.Contracts.CommonMessageProperties;
using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    ///  Description:  Contract Notice Management
    /// </summary>
    public abstract partial class ContractNoticeManagementControllerGenerated : BusinessLineManagementControllerBase<ContractNoticeManagementModel>
    {
        /// <summary>
        /// Default body builds the view elements and their view actions, then renders the full view
        /// with the current Model; overriding it replaces the whole result.
        /// </summary>
        protected virtual ActionResult DeleteCompanyDataVATNumberInternal()
        {	
            InitializeElements();
            this.InitializeViewActions();
            return View(this.ViewName, this.Model);
        }

        /// <summary>
        /// Empty overridable hook for bound-argument handling; the default does nothing.
        /// </summary>
        protected virtual void ProcessDeleteCompanyDataVATNumberBoundArguments()
        {
        }

        /// <summary>
        /// POST only. The perspective and name are stored in fields first so the hook, the Internal
        /// method and element setup can read them during this request.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult ProcedureTypeChange(ContractNoticeManagementPerspectiveEnum? perspective, string name)
        {
            _currentPerspective = perspective;
            _procedureTypeChangeName = name;

            // The argument hook and the context URL update run only when model storage is enabled;
            // otherwise both are skipped.
            if (ModelStorageEnabled)
            {
                ProcessProcedureTypeChangeBoundArguments();
                this.UpdateCurrentContextUrl();
            }

            // EmptyResult is the fallback, so an Ajax request that fails the credit or
            // before-action check gets an empty body plus the queued message instead of a view.
            ActionResult result = new EmptyResult();
            // The credit check uses the key without the ScreenCode prefix.
            if (this.HasCreditsToPerformAction("ContractNoticeManagement.ProcedureTypeChange"))
            {
                if (this.ExecuteBeforeActionMetaAction("ProcedureTypeChange"))
                {
                    result = ProcedureTypeChangeInternal();

                    // Runs whenever the before-action passed, whether or not the Internal method
                    // succeeded; only the credit charge below depends on success.
                    this.ExecuteAfterActionMetaAction("ProcedureTypeChange");
                    if (this.IsActionSuccesful())
                    {
                        // The charge key is built as ScreenCode plus
                        // ".ContractNoticeManagement.ProcedureTypeChange", e.g. ScreenCode "S1"
                        // gives "S1.ContractNoticeManagement.ProcedureTypeChange".
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ContractNoticeManagement.ProcedureTypeChange", "ContractNoticeManagement", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("ProcedureTypeChange");
                    // For a normal page request the full view is rebuilt so the failure message is
                    // shown; Ajax callers keep the EmptyResult.
                    if (!this.Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                // Same split as the before-action failure: full view for page requests, empty body
                // for Ajax.
                if (!this.Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(this.ViewName, this.Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Overload with no verb attribute; it goes through the same credit and meta-action checks,
        /// using the Default perspective and a null name.
        /// </summary>
        public ActionResult ProcedureTypeChange()
        {
            return ProcedureTypeChange(ContractNoticeManagementPerspectiveEnum.Default, null);
        }

        /// <summary>
        /// Default body matches the other Internal actions: it builds the elements and view actions
        /// and returns the full view.
        /// </summary>
        protected virtual ActionResult ProcedureTypeChangeInternal()
        {	
            InitializeElements();
            this.InitializeViewActions();
            return View(this.ViewName, this.Model);
        }

        protected virtual void ProcessProcedureTypeChangeBoundArguments()
        {
        }

        /// <summary>
        /// Accepts GET and POST. Every search, paging and date-range parameter is optional and may
        /// arrive as null.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult AdvancedSearchAjax2(ContractNoticeManagementPerspectiveEnum? perspective, string companyData, string procedureData, int? pageNumber, int? startIdx, int? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, int? orderParam, bool? searchExecuted, string requestReference, string requestName, string requestDescription, string mainCategory, string mainCategoryText, string region, int? requestStatus, string market, string publishDateFrom, string publishDateTo, string repliesDeadlineFrom, string repliesDeadlineTo, string publishDateDrFrom, string publishDateDrTo, string publishDateJoueFrom, string publishDateJoueTo, string estimatedOpeningDateFrom, string estimatedOpeningDateTo)
        {
            // Each argument goes into its own field before any check runs, so the hook and
            // AdvancedSearchAjax2Internal read these fields rather than the parameters.
            _currentPerspective = perspective;
            _advancedSearchAjax2CompanyData = companyData;
            _advancedSearchAjax2ProcedureData = procedureData;
            _advancedSearchAjax2PageNumber = pageNumber;
            _advancedSearchAjax2StartIdx = startIdx;
            _advancedSearchAjax2EndIdx = endIdx;
            _advancedSearchAjax2CurrentPagingStyle = currentPagingStyle;
            _advancedSearchAjax2DisplayAdvancedParams = displayAdvancedParams;
            _advancedSearchAjax2OrderParam = orderParam;
            _advancedSearchAjax2SearchExecuted = searchExecuted;
            _advancedSearchAjax2RequestReference = requestReference;
            _advancedSearchAjax2RequestName = requestName;
            _advancedSearchAjax2RequestDescription = requestDescription;
            _advancedSearchAjax2MainCategory = mainCategory;
            _advancedSearchAjax2MainCategoryText = mainCategoryText;
            _advancedSearchAjax2Region = region;
            _advancedSearchAjax2RequestStatus = requestStatus;
            _advancedSearchAjax2Market = market;
            _advancedSearchAjax2PublishDateFrom = publishDateFrom;
            _advancedSearchAjax2PublishDateTo = publishDateTo;
            _advancedSearchAjax2RepliesDeadlineFrom = repliesDeadlineFrom;
            _advancedSearchAjax2RepliesDeadlineTo = repliesDeadlineTo;
            _advancedSearchAjax2PublishDateDrFrom = publishDateDrFrom;
            _advancedSearchAjax2PublishDateDrTo = publishDateDrTo;
            _advancedSearchAjax2PublishDateJoueFrom = publishDateJoueFrom;
            _advancedSearchAjax2PublishDateJoueTo = publishDateJoueTo;
            _advancedSearchAjax2EstimatedOpeningDateFrom = estimatedOpeningDateFrom;
            _advancedSearchAjax2EstimatedOpeningDateTo = estimatedOpeningDateTo;

            // As in ProcedureTypeChange, the argument hook and the URL update happen only with
            // model storage enabled.
            if (ModelStorageEnabled)
            {
                ProcessAdvancedSearchAjax2BoundArguments();
                this.UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();
            // Same gate as ProcedureTypeChange, checked under the key
            // "ContractNoticeManagement.AdvancedSearchAjax2".
            if (this.HasCreditsToPerformAction("ContractNoticeManagement.AdvancedSearchAjax2"))
            {
                if (this.ExecuteBeforeActionMetaAction("AdvancedSearchAjax2"))
                {
                    result = AdvancedSearchAjax2Internal();

                    this.ExecuteAfterActionMetaAction("AdvancedSearchAjax2");
                    if (this.IsActionSuccesful())
                    {
                        // The charge key is ScreenCode plus
                        // ".ContractNoticeManagement.AdvancedSearchAjax2" and is used only after
                        // IsActionSuccesful.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ContractNoticeManagement.AdvancedSearchAjax2", "ContractNoticeManagement", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("AdvancedSearchAjax2");
                    // Ajax callers get the EmptyResult; other requests get the full view with the
                    // failure message.
                    if (!this.Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(this.ViewName, this.Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Forwards to the full overload with the Default perspective and null for every other
        /// argument, so no search value is bound.
        /// </summary>
        public ActionResult AdvancedSearchAjax2()
        {
            return AdvancedSearchAjax2(ContractNoticeManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
        }

        /// <summary>
        /// Default body builds the elements and view actions and returns the full view.
        /// </summary>
        protected virtual ActionResult AdvancedSearchAjax2Internal()
        {	
            InitializeElements();
            this.InitializeViewActions();
            return View(this.ViewName, this.Model);
        }

        protected virtual void ProcessAdvancedSearchAjax2BoundArguments()
        {
        }

        /// <summary>
        /// InitModel runs before InitializeElements, so the elements are built from the freshly set
        /// up Model before the title fields are cleaned up.
        /// </summary>
        protected virtual ActionResult IndexInternal()
        {
            InitModel();
            InitializeElements();
            CleanUpTitleFields();
            return View(this.ViewName, this.Model);
        }

        protected virtual ActionResult QuickSearchAjaxInternal()
        {
            // A quick search starts with advanced parameters hidden and the grid on page 0 showing
            // rows 1 to the configured page size, e.g. DefaultGridPageSize "20" gives rows 1 to
            // 20.
            Model.DisplayAdvancedParams.Value = false;
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            // int.Parse throws if the DefaultGridPageSize setting is missing or not a whole
            // number.
            Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            // If validation fails, a warning carrying the configured minimum character count is
            // queued and the method returns before any search or grid refresh.
            if (!ValidateSearchModel())
            {
                AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Warning, String.Format(Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }
            // The search runs before the fields and the grid are refreshed, and the grid is
            // redrawn at page 0 to match the reset PageNumber.
            PerformSearch(false);
            InitializeFieldsPartial();
            RefreshMatchingResultsGrid(0);
            // The advanced title is emptied and the quick title gets the search words in quotes
            // plus an opening bracket, e.g. "Results" with words road gives "Results 'road' (".
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value + " \'" + Model.SearchCriteria.Value.AllWords2Search + "\' (");
            UpdateSearchWidget();
            // The search widget is updated before the fields partial is written; the method itself
            // returns an EmptyResult.
            WriteFieldsPartial();
            return new EmptyResult();
        }

        protected virtual ActionResult AdvancedSearchAjaxInternal()
        {
            // Same steps as the quick search, but with advanced parameters shown and only the
            // quick search title emptied.
            Model.DisplayAdvancedParams.Value = true;
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            // Uses the same validation and the same minimum-characters warning as the quick
            // search.
            if (!ValidateSearchModel())
            {
                AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Warning, String.Format(Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters));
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
			// Needs the flag to hold a value: negating a null nullable bool gives null, and the
			// .Value.Value read two lines down would then throw.
			Model.DisplayAdvancedParams.Value = !Model.DisplayAdvancedParams.Value;
            // The search widget is rebuilt, given the toggled flag, and written back; no other
            // element is refreshed.
            InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
            WriteSearchWidget();
            return new EmptyResult();
		}

        protected virtual ActionResult ChangePagingStyleInternal()
        {
            // Changing the paging style restarts at page 0.
            Model.PageNumber.Value = 0;
            // Toggles between style 0 and style 1: 0 becomes 1, and any other value, including no
            // value or e.g. 2, becomes 0.
            if (Model.CurrentPagingStyle.Value == 0 && Model.CurrentPagingStyle.HasValue)
            {
                Model.CurrentPagingStyle.Value = 1;
            }
            else
            {
                Model.CurrentPagingStyle.Value = 0;
            }
            // Reads PageNumber after it was set to 0, so the grid is redrawn on the first page.
            RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);
            return new EmptyResult();
        }

        protected virtual ActionResult ResetSearchAjaxInternal()
        {
            // Criteria are replaced with an empty query when none exist or whenever model storage
            // is enabled; otherwise the existing criteria object is kept for ResetManagement.
            if (Model.SearchCriteria.Value == null || ModelStorageEnabled)
            {
                Model.SearchCriteria.Value = new ContractIndexedSearchQueryQueryParametersModel();
            }
            ResetManagement(false);
            return new EmptyResult();
        }

        protected virtual ActionResult SaveSearchAjaxInternal()
        {
            // The folder to save comes from the popup model stored under
            // SaveSearchAjaxPopupModelKey.
            FolderEditModel currentFolderModel = GetModelInstance<FolderEditModel>(SaveSearchAjaxPopupModelKey);
            FolderModel folder = currentFolderModel.NewFolder.Value;

            // The owner code comes from the user context according to the chosen owner type: User
            // uses the user code and Company uses the current company code. Any other owner type
            // keeps whatever owner code the popup held.
            switch (folder.Owner.Value.OwnerType.Value.Value)
            {
                case OwnerTypeDataContract.User:
                    folder.Owner.Value.OwnerCode.Value = CurrentUserContext.UserCode;
                    break;
                case OwnerTypeDataContract.Company:
                    folder.Owner.Value.OwnerCode.Value = CurrentUserContext.CurrentCompanyCode;
                    break;
            }

            // A new GUID for each save, so saving the same search twice creates two separate
            // folders.
            folder.FolderCode.Value = Guid.NewGuid().ToString();
            folder.ScreenCode.Value = ScreenCode;
            folder.FolderType.Value = FolderTypeDataContract.Search;
            // With no label set, the folder name is used as the label.
            folder.Label.Value = folder.Label.HasValue ? folder.Label.Value : folder.Name.Value;

            // The saved arguments come from the current context URL. If there are none,
            // folder.Arguments is left as it came from the popup.
            List<MVCViewArgument> urlArguments = MVCHelper.GetUrlArguments(CurrentContextUrl.Value);
            if (urlArguments != null)
            {
                folder.Arguments.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<FolderArgumentModelValueNode>();
                foreach (MVCViewArgument argument in urlArguments)
                {
                    FolderArgumentModel folderArgument = new FolderArgumentModel();
                    folderArgument.Name.Value = argument.Name;
                    // Each argument value is cast to StringValueWrapper; a value of another type
                    // throws InvalidCastException and the folder is not persisted.
                    folderArgument.Value.Value = ((StringValueWrapper)argument.Value).Value;
                    FolderArgumentModelValueNode folderArgumentModelValueNode = new FolderArgumentModelValueNode(folderArgument);
                    folder.Arguments.Value.AddChildNode(folderArgumentModelValueNode);
                }
            }
            // The folder is persisted before the success message and the widget updates, so a
            // failure here leaves the panel and the folder lists unchanged.
            folder.Persist();

            AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Success, string.Format(GetGlobalSentenceValue("Global.Messages.CreatedFolder", "Folder {0} created."), folder.Name.Value));
            InitializeFolderWidgets();

            // ExtraFolders is created on first use, then the new folder is appended and
            // AddExtraFolders is called.
            if (!Model.ExtraFolders.HasValue)
            {
                Model.ExtraFolders.Value = new NodeBase<FolderModelValueNode>();
            }
            Model.ExtraFolders.Value.AddChildNode(new FolderModelValueNode(folder));
            AddExtraFolders();

            // The perspective folder tab and the folders box are rendered in that order straight
            // into the response output, which is why the method returns an EmptyResult.
            using (HtmlTextWriter htmlTextWriter = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(htmlTextWriter);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(htmlTextWriter);
            }
            return new EmptyResult();
        }
    }
}
