/*
 * Handles several contract-notice management actions: folder display and deletion, company VAT
 * number deletion, procedure type change and a second advanced search, plus copying stored
 * advanced-search arguments into the model. Every public action follows one pipeline. It stores
 * its bound arguments in instance fields. When model storage is enabled, it pushes some of them
 * into the model through a virtual ProcessXBoundArguments hook and refreshes the context URL. It
 * then checks credits and a before-action meta action, runs the matching XInternal method, runs
 * the after-action meta action and records credit use only on success. Parameterless overloads
 * forward the Default perspective with every other argument null.
 */
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using System.Web.Mvc;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.CommonBusiness.Mvc;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class ContractNoticeManagementControllerGenerated : CommunityManagementControllerBase<ContractNoticeManagementModel>
    {
        /// <summary>
        /// Copies the stored advanced-search fields into the model, each value assigned as it
        /// stands, nulls included. Paging state, identifiers and MainCategoryText go onto top-level
        /// model properties, while the search terms, index range, ordering and date bounds go into
        /// the nested SearchCriteria.Value object. That object must already be non-null, or the
        /// first nested assignment throws a NullReferenceException.
        /// </summary>
        protected virtual void ProcessAdvancedSearchAjaxBoundArguments()
        {
            this.Model.ExternalId.Value = this._advancedSearchAjaxExternalId;
            this.Model.LogicalId.Value = this._advancedSearchAjaxLogicalId;
            this.Model.FromMarketplace.Value = this._advancedSearchAjaxFromMarketplace;
            // The single authorityVat value lands in the model property named AuthorityVatNumbers.
            this.Model.AuthorityVatNumbers.Value = this._advancedSearchAjaxAuthorityVat;
            this.Model.SearchCriteria.Value.AllWords2Search.Value = this._advancedSearchAjaxAllWords2Search;
            // PageNumber lives on the model itself, but the StartIdx and EndIdx range it
            // accompanies is kept on the search criteria.
            this.Model.PageNumber.Value = this._advancedSearchAjaxPageNumber;
            this.Model.SearchCriteria.Value.StartIdx.Value = this._advancedSearchAjaxStartIdx;
            this.Model.SearchCriteria.Value.EndIdx.Value = this._advancedSearchAjaxEndIdx;
            this.Model.CurrentPagingStyle.Value = this._advancedSearchAjaxCurrentPagingStyle;
            this.Model.DisplayAdvancedParams.Value = this._advancedSearchAjaxDisplayAdvancedParams;
            this.Model.SearchCriteria.Value.OrderParam.Value = this._advancedSearchAjaxOrderParam;
            this.Model.SearchExecuted.Value = this._advancedSearchAjaxSearchExecuted;
            this.Model.SearchCriteria.Value.Reference.Value = this._advancedSearchAjaxReference;
            this.Model.SearchCriteria.Value.Description.Value = this._advancedSearchAjaxDescription;
            this.Model.SearchCriteria.Value.MainCategory.Value = this._advancedSearchAjaxMainCategory;
            this.Model.MainCategoryText.Value = this._advancedSearchAjaxMainCategoryText;
            this.Model.SearchCriteria.Value.CategorizationSystemCode.Value = this._advancedSearchAjaxCategorizationSystemCode;
            this.Model.SearchCriteria.Value.Region.Value = this._advancedSearchAjaxRegion;
            this.Model.SearchCriteria.Value.Regulation.Value = this._advancedSearchAjaxRegulation;
            this.Model.SearchCriteria.Value.RequestStatus.Value = this._advancedSearchAjaxRequestStatus;
            // The date bounds are stored as raw strings; nothing here parses or validates them, so
            // an unreadable date reaches the criteria unchanged.
            this.Model.SearchCriteria.Value.PublishDateFrom.Value = this._advancedSearchAjaxPublishDateFrom;
            this.Model.SearchCriteria.Value.PublishDateTo.Value = this._advancedSearchAjaxPublishDateTo;
            this.Model.SearchCriteria.Value.TendersDeadlineFrom.Value = this._advancedSearchAjaxTendersDeadlineFrom;
            this.Model.SearchCriteria.Value.TendersDeadlineTo.Value = this._advancedSearchAjaxTendersDeadlineTo;
            this.Model.SearchCriteria.Value.OpenDateFrom.Value = this._advancedSearchAjaxOpenDateFrom;
            this.Model.SearchCriteria.Value.OpenDateTo.Value = this._advancedSearchAjaxOpenDateTo;
        }

        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult Folder(ContractNoticeManagementPerspectiveEnum? perspective, string externalId, string logicalId, bool? fromMarketplace, string authorityVat, string folderName, string folderCode)
        {
            // The arguments are parked in fields so the parameterless hooks
            // ProcessFolderBoundArguments and FolderInternal can read them later.
            this._currentPerspective = perspective;
            this._folderExternalId = externalId;
            this._folderLogicalId = logicalId;
            this._folderFromMarketplace = fromMarketplace;
            this._folderAuthorityVat = authorityVat;
            this._folderFolderName = folderName;
            this._folderFolderCode = folderCode;

            // Only with model storage enabled are the arguments written into the model and the
            // context URL refreshed; otherwise the model keeps its previous state and the
            // arguments exist only in the fields.
            if (this.ModelStorageEnabled)
            {
                ProcessFolderBoundArguments();
                UpdateCurrentContextUrl();
            }
            // An EmptyResult is the fallback, and Ajax requests get it back unchanged whenever a
            // gate below fails.
            ActionResult result = new EmptyResult();
            // The credit check uses the key without the ScreenCode prefix, whereas the credit
            // recording further down prefixes it.
            if (this.HasCreditsToPerformAction("ContractNoticeManagement.Folder"))
            {
                // If the before-action meta action returns false, neither FolderInternal nor the
                // after-action meta action runs.
                if (this.ExecuteBeforeActionMetaAction("Folder"))
                {
                    result = FolderInternal();
                    // Runs every time the internal step returns, before the success test and
                    // whatever its outcome.
                    this.ExecuteAfterActionMetaAction("Folder");
                    if (this.IsActionSuccesful())
                    {
                        // Credits are recorded only for a successful action; with a ScreenCode of
                        // "S" the recorded key is "S.ContractNoticeManagement.Folder".
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ContractNoticeManagement.Folder", "ContractNoticeManagement", "Community");
                    }

                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Folder");
                    // Non-Ajax callers get the full view re-rendered so the failure message can be
                    // shown. Unlike the Internal methods in this file, this path calls
                    // InitializeElements but not InitializeViewActions.
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                // Same re-render rule as the meta-action failure, but with the
                // insufficient-credits message.
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(this.ViewName, this.Model);
                }
            }
            return result;
        }

        public ActionResult Folder()
        { 
            // Delegates with the Default perspective and null for every identifier and folder
            // value, so the model receives nulls when storage is enabled.
            return Folder(ContractNoticeManagementPerspectiveEnum.Default,null,null,null,null,null,null);
        }

        /// <summary>
        /// Only the four identifying values reach the model; folderName and folderCode stay in
        /// their fields.
        /// </summary>
        protected virtual void ProcessFolderBoundArguments()
        {
            this.Model.ExternalId.Value = this._folderExternalId;
            this.Model.LogicalId.Value = this._folderLogicalId;
            this.Model.FromMarketplace.Value = this._folderFromMarketplace;
            this.Model.AuthorityVatNumbers.Value = this._folderAuthorityVat;
        }


        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult DeleteFolder(ContractNoticeManagementPerspectiveEnum? perspective, string externalId, string logicalId, bool? fromMarketplace, string authorityVat, string folderName, string folderCode)
        {
            // Same field-parking step as Folder, but into the DeleteFolder-specific fields so the
            // two actions never share argument state.
            this._currentPerspective = perspective;
            this._deleteFolderExternalId = externalId;
            this._deleteFolderLogicalId = logicalId;
            this._deleteFolderFromMarketplace = fromMarketplace;
            this._deleteFolderAuthorityVat = authorityVat;
            this._deleteFolderFolderName = folderName;
            this._deleteFolderFolderCode = folderCode;

            if (this.ModelStorageEnabled)
            {
                ProcessDeleteFolderBoundArguments();
                UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            // The credit key is specific to DeleteFolder, so folder display and deletion are
            // charged and gated separately.
            if (this.HasCreditsToPerformAction("ContractNoticeManagement.DeleteFolder"))
            {
                if (this.ExecuteBeforeActionMetaAction("DeleteFolder"))
                {
                    // The deletion work and its result come from DeleteFolderInternal; this method
                    // only wraps it in the gating pipeline.
                    result = DeleteFolderInternal();
                    this.ExecuteAfterActionMetaAction("DeleteFolder");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ContractNoticeManagement.DeleteFolder", "ContractNoticeManagement", "Community");
                    }

                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("DeleteFolder");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                // On insufficient credits nothing is deleted; Ajax callers receive the empty
                // result with only the message added.
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(this.ViewName, this.Model);
                }
            }
            return result;
        }

        public ActionResult DeleteFolder()
        { 
            // Forwards Default and nulls just as the Folder overload does.
            return DeleteFolder(ContractNoticeManagementPerspectiveEnum.Default,null,null,null,null,null,null);
        }

        /// <summary>
        /// Mirrors ProcessFolderBoundArguments, but reads the DeleteFolder fields.
        /// </summary>
        protected virtual void ProcessDeleteFolderBoundArguments()
        {
            this.Model.ExternalId.Value = this._deleteFolderExternalId;
            this.Model.LogicalId.Value = this._deleteFolderLogicalId;
            this.Model.FromMarketplace.Value = this._deleteFolderFromMarketplace;
            this.Model.AuthorityVatNumbers.Value = this._deleteFolderAuthorityVat;
        }


        /// <summary>
        /// Restricted to GET, unlike the Folder actions, which accept both GET and POST.
        /// </summary>
        [HttpGet]
        public ActionResult DeleteCompanyDataVATNumber(ContractNoticeManagementPerspectiveEnum? perspective, string selected)
        {
            this._currentPerspective = perspective;
            // The selected value is stored only in this field; nothing in this file copies it into
            // the model.
            this._deleteCompanyDataVATNumberSelected = selected;

            if (this.ModelStorageEnabled)
            {
                ProcessDeleteCompanyDataVATNumberBoundArguments();
                UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            if (this.HasCreditsToPerformAction("ContractNoticeManagement.DeleteCompanyDataVATNumber"))
            {
                if (this.ExecuteBeforeActionMetaAction("DeleteCompanyDataVATNumber"))
                {
                    // The Internal step shown below only rebuilds the page, so any work on the
                    // selected VAT number depends on the meta actions or on an override.
                    result = DeleteCompanyDataVATNumberInternal();
                    this.ExecuteAfterActionMetaAction("DeleteCompanyDataVATNumber");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ContractNoticeManagement.DeleteCompanyDataVATNumber", "ContractNoticeManagement", "Community");
                    }

                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("DeleteCompanyDataVATNumber");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(this.ViewName, this.Model);
                }
            }
            return result;
        }

        public ActionResult DeleteCompanyDataVATNumber()
        { 
            // Forwards the Default perspective and a null selection.
            return DeleteCompanyDataVATNumber(ContractNoticeManagementPerspectiveEnum.Default,null);
        }

        /// <summary>
        /// Rebuilds the page elements and view actions, then re-renders the current view with the
        /// model as it stands; the selected value is not read.
        /// </summary>
        protected virtual ActionResult DeleteCompanyDataVATNumberInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(this.ViewName, this.Model);
        }

        /// <summary>
        /// An empty hook, so with storage enabled this action leaves the model untouched unless a
        /// subclass overrides it.
        /// </summary>
        protected virtual void ProcessDeleteCompanyDataVATNumberBoundArguments()
        {
        }


        /// <summary>
        /// Restricted to POST, so the procedure type name must arrive in the request body or route
        /// rather than through a plain link.
        /// </summary>
        [HttpPost]
        public ActionResult ProcedureTypeChange(ContractNoticeManagementPerspectiveEnum? perspective, string name)
        {
            this._currentPerspective = perspective;
            // The name is held only in this field for later hooks; the empty
            // ProcessProcedureTypeChangeBoundArguments does not copy it.
            this._procedureTypeChangeName = name;

            if (this.ModelStorageEnabled)
            {
                ProcessProcedureTypeChangeBoundArguments();
                UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            if (this.HasCreditsToPerformAction("ContractNoticeManagement.ProcedureTypeChange"))
            {
                if (this.ExecuteBeforeActionMetaAction("ProcedureTypeChange"))
                {
                    // ProcedureTypeChangeInternal re-renders the current view, so a successful
                    // call returns the full page even for Ajax requests.
                    result = ProcedureTypeChangeInternal();
                    this.ExecuteAfterActionMetaAction("ProcedureTypeChange");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ContractNoticeManagement.ProcedureTypeChange", "ContractNoticeManagement", "Community");
                    }

                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("ProcedureTypeChange");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(this.ViewName, this.Model);
                }
            }
            return result;
        }

        public ActionResult ProcedureTypeChange()
        { 
            // Forwards the Default perspective and a null name.
            return ProcedureTypeChange(ContractNoticeManagementPerspectiveEnum.Default,null);
        }

        /// <summary>
        /// Identical to DeleteCompanyDataVATNumberInternal: element and view-action rebuild
        /// followed by a re-render of the current view.
        /// </summary>
        protected virtual ActionResult ProcedureTypeChangeInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(this.ViewName, this.Model);
        }

        /// <summary>
        /// An empty hook, left virtual so a subclass can push the procedure type name into the
        /// model.
        /// </summary>
        protected virtual void ProcessProcedureTypeChangeBoundArguments()
        {
        }


        /// <summary>
        /// Takes 28 bound arguments; every scalar is nullable, so a value missing from the request
        /// binds as null rather than failing model binding.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult AdvancedSearchAjax2(ContractNoticeManagementPerspectiveEnum? perspective, string externalId, string logicalId, bool? fromMarketplace, string authorityVat, string companyData, string procedureData, int? pageNumber, int? startIdx, int? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, int? orderParam, bool? searchExecuted, string reference, string description, string mainCategory, string mainCategoryText, string categorizationSystemCode, string region, string regulation, int? requestStatus, string publishDateFrom, string publishDateTo, string tendersDeadlineFrom, string tendersDeadlineTo, string openDateFrom, string openDateTo)
        {
            this._currentPerspective = perspective;
            // These fields use the AdvancedSearchAjax2 prefix, separate from the
            // _advancedSearchAjax fields that ProcessAdvancedSearchAjaxBoundArguments reads, so
            // the two searches keep independent argument state.
            this._advancedSearchAjax2ExternalId = externalId;
            this._advancedSearchAjax2LogicalId = logicalId;
            this._advancedSearchAjax2FromMarketplace = fromMarketplace;
            this._advancedSearchAjax2AuthorityVat = authorityVat;
            // companyData and procedureData have no counterpart among the assignments in
            // ProcessAdvancedSearchAjaxBoundArguments.
            this._advancedSearchAjax2CompanyData = companyData;
            this._advancedSearchAjax2ProcedureData = procedureData;
            this._advancedSearchAjax2PageNumber = pageNumber;
            this._advancedSearchAjax2StartIdx = startIdx;
            this._advancedSearchAjax2EndIdx = endIdx;
            this._advancedSearchAjax2CurrentPagingStyle = currentPagingStyle;
            this._advancedSearchAjax2DisplayAdvancedParams = displayAdvancedParams;
            this._advancedSearchAjax2OrderParam = orderParam;
            this._advancedSearchAjax2SearchExecuted = searchExecuted;
            this._advancedSearchAjax2Reference = reference;
            this._advancedSearchAjax2Description = description;
            this._advancedSearchAjax2MainCategory = mainCategory;
            this._advancedSearchAjax2MainCategoryText = mainCategoryText;
            this._advancedSearchAjax2CategorizationSystemCode = categorizationSystemCode;
            this._advancedSearchAjax2Region = region;
            this._advancedSearchAjax2Regulation = regulation;
            // requestStatus is bound as an int while the date bounds that follow stay as strings.
            this._advancedSearchAjax2RequestStatus = requestStatus;
            this._advancedSearchAjax2PublishDateFrom = publishDateFrom;
            this._advancedSearchAjax2PublishDateTo = publishDateTo;
            this._advancedSearchAjax2TendersDeadlineFrom = tendersDeadlineFrom;
            this._advancedSearchAjax2TendersDeadlineTo = tendersDeadlineTo;
            this._advancedSearchAjax2OpenDateFrom = openDateFrom;
            this._advancedSearchAjax2OpenDateTo = openDateTo;

            // Only with model storage enabled are the search arguments handed to
            // ProcessAdvancedSearchAjax2BoundArguments and the context URL refreshed.
            if (this.ModelStorageEnabled)
            {
                ProcessAdvancedSearchAjax2BoundArguments();
                UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            // Same credit gate as the other actions, under a key specific to AdvancedSearchAjax2.
            if (this.HasCreditsToPerformAction("ContractNoticeManagement.AdvancedSearchAjax2"))
            {
                if (this.ExecuteBeforeActionMetaAction("AdvancedSearchAjax2"))
                {
                    result = AdvancedSearchAjax2Internal();
                    this.ExecuteAfterActionMetaAction("AdvancedSearchAjax2");
                    if (this.IsActionSuccesful())
                    {
                        // Records credit use under the ScreenCode-prefixed AdvancedSearchAjax2
                        // key, and only after a successful action.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ContractNoticeManagement.AdvancedSearchAjax2", "ContractNoticeManagement", "Community");
                    }

                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("AdvancedSearchAjax2");
                    // For Ajax requests the failure message is added but the empty result is
                    // returned, so the calling script receives no markup.
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                // Insufficient credits skip the search entirely; only non-Ajax callers get the
                // page re-rendered.
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(this.ViewName, this.Model);
                }
            }
            return result;
        }
    }
}
