/*
 * Handles the search actions (reset, save, quick, advanced) and folder selection for the company
 * registration confirmation management screen. Each public action first stores the perspective and
 * its request arguments in instance fields. When ModelStorageEnabled is set, it then copies those
 * fields into the Model through a matching Process...BoundArguments method and calls
 * UpdateCurrentContextUrl. Every action then runs the same guarded sequence: a credit check, a
 * before-action hook, the action's ...Internal method, an after-action hook, and a credit charge
 * only when IsActionSuccesful reports success. If the credit check or the before hook refuses, a
 * message is added; a non-Ajax request gets the full view re-rendered, while an Ajax request
 * receives an EmptyResult. Each parameterless overload forwards with the Default perspective and
 * null arguments.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common.Enums;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.Translator.Mvc;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.Services.Community.Contracts;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    public abstract partial class CompanyRegistrationConfirmationManagementControllerGenerated : CommunityManagementControllerBase<CompanyRegistrationConfirmationManagementModel>
    {
        /// <summary>
        /// Copies the go-to-page fields into the model's search criteria, paging and display
        /// values. Every assignment is unconditional, so a null field sets the matching model value
        /// to null instead of leaving it unchanged. Being virtual, the mapping can be altered or
        /// extended by a derived controller.
        /// </summary>
        protected virtual void ProcessResultListGoToPageBoundArguments()
        {
            Model.SearchCriteria.Value.AllWords2Search.Value = _resultListGoToPageAllWords2Search;
            Model.PageNumber.Value = _resultListGoToPagePageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = _resultListGoToPageStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _resultListGoToPageEndIdx;
            Model.CurrentPagingStyle.Value = _resultListGoToPageCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _resultListGoToPageDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _resultListGoToPageOrderParam;
            Model.SearchExecuted.Value = _resultListGoToPageSearchExecuted;
            Model.SearchCriteria.Value.Name.Value = _resultListGoToPageName;
            Model.SearchCriteria.Value.State.Value = _resultListGoToPageState;
        }

        /// <summary>
        /// Answers both GET and POST. Unlike the other actions it binds no search arguments, so
        /// only the perspective is recorded and the model is not rewritten before
        /// ResetSearchAjaxInternal runs.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ResetSearchAjax(CompanyRegistrationConfirmationManagementPerspectiveEnum? perspective)
        {
            // Stored before any check, so the chosen perspective is in place both for the internal
            // method and for a view re-rendered after a refusal.
            _currentPerspective = perspective;
            // EmptyResult is the fallback result, returned unchanged when a check refuses an Ajax
            // request.
            ActionResult result = new EmptyResult();
            // The credit-check key is the controller and action names joined by a dot, without the
            // screen code. The charge below uses a different key that does include it.
            if (HasCreditsToPerformAction("CompanyRegistrationConfirmationManagement.ResetSearchAjax"))
            {
                if (this.ExecuteBeforeActionMetaAction("ResetSearchAjax"))
                {
                    result = ResetSearchAjaxInternal();
                    // The after hook runs whenever the before hook passed, whatever the internal
                    // method produced; only the credit charge depends on IsActionSuccesful.
                    this.ExecuteAfterActionMetaAction("ResetSearchAjax");
                    if (this.IsActionSuccesful())
                    {
                        // The charged key is prefixed with ScreenCode, so a screen code "S1"
                        // yields "S1.CompanyRegistrationConfirmationManagement.ResetSearchAjax".
                        // The controller name and the "Community" area are passed alongside it.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".CompanyRegistrationConfirmationManagement.ResetSearchAjax", "CompanyRegistrationConfirmationManagement", "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("ResetSearchAjax");
                    // On refusal an Ajax caller gets no markup, only the EmptyResult and the added
                    // message. A full-page request gets the whole view after InitializeElements
                    // prepares it.
                    if (!this.Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                // A credit refusal adds a different message from the before-hook refusal above.
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(this.ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Passes Default, so a request that binds to this overload behaves exactly as if Default
        /// had been given explicitly.
        /// </summary>
        public ActionResult ResetSearchAjax()
        {
            return this.ResetSearchAjax(CompanyRegistrationConfirmationManagementPerspectiveEnum.Default);
        }

        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult SaveSearchAjax(CompanyRegistrationConfirmationManagementPerspectiveEnum? perspective, string popupModelKey, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, CompanyRegistrationConfirmationIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name, BaseStateDataContract? state)
        {
            _currentPerspective = perspective;
            // popupModelKey is kept in its own field, but ProcessSaveSearchAjaxBoundArguments does
            // not copy it into the model.
            _saveSearchAjaxPopupModelKey = popupModelKey;
            _saveSearchAjaxAllWords2Search = allWords2Search;
            _saveSearchAjaxPageNumber = pageNumber;
            _saveSearchAjaxStartIdx = startIdx;
            _saveSearchAjaxEndIdx = endIdx;
            _saveSearchAjaxCurrentPagingStyle = currentPagingStyle;
            _saveSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            _saveSearchAjaxOrderParam = orderParam;
            _saveSearchAjaxSearchExecuted = searchExecuted;
            _saveSearchAjaxName = name;
            _saveSearchAjaxState = state;
            // Binding happens before the credit check, so even a refused request leaves the model
            // holding the submitted values, and a re-rendered non-Ajax view shows them. When
            // ModelStorageEnabled is false, the values remain only in the fields.
            if (this.ModelStorageEnabled)
            {
                ProcessSaveSearchAjaxBoundArguments();
                // Called only after the model has been rewritten, so it sees the newly bound
                // values.
                this.UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("CompanyRegistrationConfirmationManagement.SaveSearchAjax"))
            {
                if (this.ExecuteBeforeActionMetaAction("SaveSearchAjax"))
                {
                    // Runs only when both the credit check and the before hook have passed.
                    result = SaveSearchAjaxInternal();
                    this.ExecuteAfterActionMetaAction("SaveSearchAjax");
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".CompanyRegistrationConfirmationManagement.SaveSearchAjax", "CompanyRegistrationConfirmationManagement", "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("SaveSearchAjax");
                    if (!this.Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(this.ViewName, Model);
                }
            }
            return result;
        }

        public ActionResult SaveSearchAjax()
        {
            // Eleven nulls follow the perspective, one for each remaining parameter. With model
            // storage enabled, they write null into every model value that the save mapping binds.
            return this.SaveSearchAjax(CompanyRegistrationConfirmationManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null);
        }

        /// <summary>
        /// Uses the same mapping as the go-to-page method, fed from the save fields. It covers ten
        /// values, and popupModelKey is not among them.
        /// </summary>
        protected virtual void ProcessSaveSearchAjaxBoundArguments()
        {
            Model.SearchCriteria.Value.AllWords2Search.Value = _saveSearchAjaxAllWords2Search;
            Model.PageNumber.Value = _saveSearchAjaxPageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = _saveSearchAjaxStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _saveSearchAjaxEndIdx;
            Model.CurrentPagingStyle.Value = _saveSearchAjaxCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _saveSearchAjaxDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _saveSearchAjaxOrderParam;
            Model.SearchExecuted.Value = _saveSearchAjaxSearchExecuted;
            Model.SearchCriteria.Value.Name.Value = _saveSearchAjaxName;
            Model.SearchCriteria.Value.State.Value = _saveSearchAjaxState;
        }

        /// <summary>
        /// Binds only the search words and the advanced-parameters flag. Paging, ordering, name and
        /// state already held in the model are left as they were.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult QuickSearchAjax(CompanyRegistrationConfirmationManagementPerspectiveEnum? perspective, string allWords2Search, bool? displayAdvancedParams)
        {
            _currentPerspective = perspective;
            _quickSearchAjaxAllWords2Search = allWords2Search;
            _quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            if (this.ModelStorageEnabled)
            {
                ProcessQuickSearchAjaxBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("CompanyRegistrationConfirmationManagement.QuickSearchAjax"))
            {
                // The hooks receive the bare action name, while the credit check and the charge
                // use keys qualified with the controller name.
                if (this.ExecuteBeforeActionMetaAction("QuickSearchAjax"))
                {
                    result = QuickSearchAjaxInternal();
                    this.ExecuteAfterActionMetaAction("QuickSearchAjax");
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".CompanyRegistrationConfirmationManagement.QuickSearchAjax", "CompanyRegistrationConfirmationManagement", "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("QuickSearchAjax");
                    if (!this.Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(this.ViewName, Model);
                }
            }
            return result;
        }

        public ActionResult QuickSearchAjax()
        {
            // Two nulls follow Default. Under model storage they set the search words and the
            // advanced flag to null.
            return this.QuickSearchAjax(CompanyRegistrationConfirmationManagementPerspectiveEnum.Default, null, null);
        }

        /// <summary>
        /// Only these two model values are touched, which is what lets a quick search keep the rest
        /// of the stored criteria.
        /// </summary>
        protected virtual void ProcessQuickSearchAjaxBoundArguments()
        {
            Model.SearchCriteria.Value.AllWords2Search.Value = _quickSearchAjaxAllWords2Search;
            Model.DisplayAdvancedParams.Value = _quickSearchAjaxDisplayAdvancedParams;
        }

        /// <summary>
        /// Takes the same search arguments as SaveSearchAjax except popupModelKey. It maps them
        /// into the model field by field in the same order.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult AdvancedSearchAjax(CompanyRegistrationConfirmationManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, CompanyRegistrationConfirmationIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name, BaseStateDataContract? state)
        {
            _currentPerspective = perspective;
            _advancedSearchAjaxAllWords2Search = allWords2Search;
            _advancedSearchAjaxPageNumber = pageNumber;
            _advancedSearchAjaxStartIdx = startIdx;
            _advancedSearchAjaxEndIdx = endIdx;
            _advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
            _advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            _advancedSearchAjaxOrderParam = orderParam;
            _advancedSearchAjaxSearchExecuted = searchExecuted;
            _advancedSearchAjaxName = name;
            _advancedSearchAjaxState = state;
            if (this.ModelStorageEnabled)
            {
                ProcessAdvancedSearchAjaxBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            // Refused credits skip both hooks, so neither ExecuteBeforeActionMetaAction nor
            // ExecuteAfterActionMetaAction runs for that request.
            if (HasCreditsToPerformAction("CompanyRegistrationConfirmationManagement.AdvancedSearchAjax"))
            {
                if (this.ExecuteBeforeActionMetaAction("AdvancedSearchAjax"))
                {
                    result = AdvancedSearchAjaxInternal();
                    this.ExecuteAfterActionMetaAction("AdvancedSearchAjax");
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".CompanyRegistrationConfirmationManagement.AdvancedSearchAjax", "CompanyRegistrationConfirmationManagement", "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("AdvancedSearchAjax");
                    if (!this.Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(this.ViewName, Model);
                }
            }
            return result;
        }

        public ActionResult AdvancedSearchAjax()
        {
            // Ten nulls, one per bound argument. With model storage on, every criterion, paging
            // value and flag is set to null before AdvancedSearchAjaxInternal runs.
            return this.AdvancedSearchAjax(CompanyRegistrationConfirmationManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null);
        }

        /// <summary>
        /// Ten assignments mirror the save mapping. Overriding this method changes only how
        /// advanced search arguments are bound.
        /// </summary>
        protected virtual void ProcessAdvancedSearchAjaxBoundArguments()
        {
            Model.SearchCriteria.Value.AllWords2Search.Value = _advancedSearchAjaxAllWords2Search;
            Model.PageNumber.Value = _advancedSearchAjaxPageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = _advancedSearchAjaxStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _advancedSearchAjaxEndIdx;
            Model.CurrentPagingStyle.Value = _advancedSearchAjaxCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _advancedSearchAjaxDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _advancedSearchAjaxOrderParam;
            Model.SearchExecuted.Value = _advancedSearchAjaxSearchExecuted;
            Model.SearchCriteria.Value.Name.Value = _advancedSearchAjaxName;
            Model.SearchCriteria.Value.State.Value = _advancedSearchAjaxState;
        }

        /// <summary>
        /// Selects a folder by name and code. Both strings are recorded and, under model storage,
        /// bound through ProcessFolderBoundArguments before the guarded sequence runs.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult Folder(CompanyRegistrationConfirmationManagementPerspectiveEnum? perspective, string folderName, string folderCode)
        {
            _currentPerspective = perspective;
            _folderFolderName = folderName;
            _folderFolderCode = folderCode;
            if (this.ModelStorageEnabled)
            {
                ProcessFolderBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("CompanyRegistrationConfirmationManagement.Folder"))
            {
                if (this.ExecuteBeforeActionMetaAction("Folder"))
                {
                    // FolderInternal produces the result only after both the credit check and the
                    // before hook pass. Its outcome then decides, through IsActionSuccesful,
                    // whether the Folder credit is charged.
                    result = FolderInternal();
                    this.ExecuteAfterActionMetaAction("Folder");
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".CompanyRegistrationConfirmationManagement.Folder", "CompanyRegistrationConfirmationManagement", "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Folder");
                    if (!this.Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                // For a refused Folder request the folder name and code are already bound into the
                // model when model storage is on, so the re-rendered view reflects the requested
                // folder.
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(this.ViewName, Model);
                }
            }
            // For an Ajax request refused at either check, this is still the EmptyResult created
            // at the start of the method.
            return result;
        }
    }
}
