/*
 * Part of the email template management controller: it takes request arguments for the
 * save-search, quick search, advanced search, folder and delete-folder actions, keeps them in
 * per-action fields, and, when model storage is enabled, copies them into the model's search
 * criteria and paging state before refreshing the current context URL. Each public action then
 * runs the same guarded sequence: a credit check, a before-action hook, the matching Internal
 * method that builds the result, an after-action hook, and a credited view when the action
 * succeeded. If the credit check or before hook fails, a message is added, and only non-AJAX
 * requests get the full view re-rendered. Each parameterless overload calls its full version with
 * the Default perspective and every other argument null.
 */
using System;
using System.Linq.Expressions;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using AlneDex.Mvc.Community.Events.Models;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using AlneDex.CommonBusiness.Mvc.Events.Models.Generated;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using AlneDex.Mvc.Community.Events.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
    public abstract partial class EmailTemplateManagementControllerGenerated : CommunityManagementControllerBase<EmailTemplateManagementModel>
    {
        /// <summary>
        /// Copies the fields captured for the save-search action into the model. Properties such as
        /// StartIdx, EndIdx, OrderParam and the template filters are reached by casting
        /// SearchCriteria.Value to the generated indexed-search type, so a criteria object of any
        /// other type makes each cast throw InvalidCastException.
        /// </summary>
        protected virtual void ProcessSaveSearchAjaxBoundArguments()
        {
            // Every field is assigned as it stands, so a null argument is passed on to the model
            // value instead of being skipped.
            base.Model.SearchCriteria.Value.AllWords2Search.Value = _saveSearchAjaxAllWords2Search;
            base.Model.PageNumber.Value = _saveSearchAjaxPageNumber;
            ((EmailTemplateIndexedSearchQueryParametersModelGenerated)base.Model.SearchCriteria.Value).StartIdx.Value = _saveSearchAjaxStartIdx;
            ((EmailTemplateIndexedSearchQueryParametersModelGenerated)base.Model.SearchCriteria.Value).EndIdx.Value = _saveSearchAjaxEndIdx;
            base.Model.CurrentPagingStyle.Value = _saveSearchAjaxCurrentPagingStyle;
            base.Model.DisplayAdvancedParams.Value = _saveSearchAjaxDisplayAdvancedParams;
            ((EmailTemplateIndexedSearchQueryParametersModelGenerated)base.Model.SearchCriteria.Value).OrderParam.Value = _saveSearchAjaxOrderParam;
            base.Model.SearchExecuted.Value = _saveSearchAjaxSearchExecuted;
            ((EmailTemplateIndexedSearchQueryParametersModelGenerated)base.Model.SearchCriteria.Value).Name.Value = _saveSearchAjaxName;
            ((EmailTemplateIndexedSearchQueryParametersModelGenerated)base.Model.SearchCriteria.Value).Description.Value = _saveSearchAjaxDescription;
            ((EmailTemplateIndexedSearchQueryParametersModelGenerated)base.Model.SearchCriteria.Value).HTMLCode.Value = _saveSearchAjaxHTMLCode;
            ((EmailTemplateIndexedSearchQueryParametersModelGenerated)base.Model.SearchCriteria.Value).Language.Value = _saveSearchAjaxLanguage;
            ((EmailTemplateIndexedSearchQueryParametersModelGenerated)base.Model.SearchCriteria.Value).CreateDate.Value = _saveSearchAjaxCreateDate;
            ((EmailTemplateIndexedSearchQueryParametersModelGenerated)base.Model.SearchCriteria.Value).VersionDate.Value = _saveSearchAjaxVersionDate;
        }
        /// <summary>
        /// The bound arguments are stored before any checks, so the model and context URL may
        /// already be updated even when the credit check or before hook then refuses the action.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult QuickSearchAjax(EmailTemplateManagementPerspectiveEnum? perspective, string allWords2Search, bool? displayAdvancedParams)
        {
            // Kept in a field so the binding step and the later pipeline steps can read the
            // requested perspective without it being passed along.
            this._currentPerspective = perspective;
            this._quickSearchAjaxAllWords2Search = allWords2Search;
            this._quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            
            // Binding into the model and updating the context URL happen only when model storage
            // is on; otherwise the captured fields are left for the Internal method to use.
            if (ModelStorageEnabled)
            {
                ProcessQuickSearchAjaxBoundArguments();
                UpdateCurrentContextUrl();
            }
            

            // Stays the result for an AJAX request that fails a check, so such a caller gets an
            // empty response plus the added message.
            ActionResult result = new EmptyResult();
            // The credit key is the controller name and action name joined by a dot; the crediting
            // call after success adds the ScreenCode prefix to that same pair.
            if (HasCreditsToPerformAction("EmailTemplateManagement.QuickSearchAjax"))
            {
                if (ExecuteBeforeActionMetaAction("QuickSearchAjax"))
                {
                    result = QuickSearchAjaxInternal();
                    // The after hook runs once the Internal method has returned, before the
                    // success check decides whether the view is credited.
                    ExecuteAfterActionMetaAction("QuickSearchAjax");
                    
                    if (IsActionSuccesful())
                    {
                        // Credit is recorded only when IsActionSuccesful reports success, so a
                        // failed action has consumed the check but is not credited as a view.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EmailTemplateManagement.QuickSearchAjax", "EmailTemplateManagement", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("QuickSearchAjax");
                    // Only a non-AJAX request gets the full page back; InitializeElements runs
                    // first so the view renders with its elements prepared.
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        /// <summary>
        /// Supplies the Default perspective and null for every argument, so binding writes nulls
        /// into the quick search fields of the model.
        /// </summary>
        public ActionResult QuickSearchAjax()
        {
            return QuickSearchAjax(EmailTemplateManagementPerspectiveEnum.@Default, (string)null, (bool?)null);
        }
        /// <summary>
        /// Only the search words and the advanced-parameters flag are bound; paging, ordering and
        /// filter values already in the model are left untouched by a quick search.
        /// </summary>
        protected virtual void ProcessQuickSearchAjaxBoundArguments()
        {
            base.Model.SearchCriteria.Value.AllWords2Search.Value = _quickSearchAjaxAllWords2Search;
            base.Model.DisplayAdvancedParams.Value = _quickSearchAjaxDisplayAdvancedParams;
        }
        /// <summary>
        /// Dates arrive as strings and are parsed here, while the other filters and paging values
        /// bind straight to their typed parameters.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult AdvancedSearchAjax(EmailTemplateManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, EmailTemplateIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name, string description, string hTMLCode, string language, string createDate, string versionDate)
        {
            this._currentPerspective = perspective;
            this._advancedSearchAjaxAllWords2Search = allWords2Search;
            this._advancedSearchAjaxPageNumber = pageNumber;
            this._advancedSearchAjaxStartIdx = startIdx;
            this._advancedSearchAjaxEndIdx = endIdx;
            this._advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
            this._advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            this._advancedSearchAjaxOrderParam = orderParam;
            this._advancedSearchAjaxSearchExecuted = searchExecuted;
            this._advancedSearchAjaxName = name;
            this._advancedSearchAjaxDescription = description;
            this._advancedSearchAjaxHTMLCode = hTMLCode;
            this._advancedSearchAjaxLanguage = language;
            DateTime parsedAdvancedSearchAjaxCreateDate;
            // DateTime.TryParse with no culture argument uses the current culture. A null, empty
            // or unparsable string such as "not a date" sets the field to null, which clears the
            // date filter instead of raising an error.
            if (DateTime.TryParse(createDate, out parsedAdvancedSearchAjaxCreateDate))
            {
                this._advancedSearchAjaxCreateDate = parsedAdvancedSearchAjaxCreateDate;
            }
            else
            {
                this._advancedSearchAjaxCreateDate = null;
            }
            DateTime parsedAdvancedSearchAjaxVersionDate;
            if (DateTime.TryParse(versionDate, out parsedAdvancedSearchAjaxVersionDate))
            {
                this._advancedSearchAjaxVersionDate = parsedAdvancedSearchAjaxVersionDate;
            }
            else
            {
                this._advancedSearchAjaxVersionDate = null;
            }
            
            // Binding happens after both dates are parsed, so the model receives the parsed
            // DateTime or null, never the raw string.
            if (ModelStorageEnabled)
            {
                ProcessAdvancedSearchAjaxBoundArguments();
                UpdateCurrentContextUrl();
            }
            

            ActionResult result = new EmptyResult();
            // Same credit, hook and crediting sequence as the quick search, keyed by the
            // AdvancedSearchAjax name.
            if (HasCreditsToPerformAction("EmailTemplateManagement.AdvancedSearchAjax"))
            {
                if (ExecuteBeforeActionMetaAction("AdvancedSearchAjax"))
                {
                    result = AdvancedSearchAjaxInternal();
                    ExecuteAfterActionMetaAction("AdvancedSearchAjax");
                    
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EmailTemplateManagement.AdvancedSearchAjax", "EmailTemplateManagement", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("AdvancedSearchAjax");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        /// <summary>
        /// Passes null for all fourteen arguments after the perspective; with model storage on,
        /// this writes null into every paging, ordering and filter value of the model.
        /// </summary>
        public ActionResult AdvancedSearchAjax()
        {
            return AdvancedSearchAjax(EmailTemplateManagementPerspectiveEnum.@Default, (string)null, (int?)null, (long?)null, (long?)null, (int?)null, (bool?)null, (EmailTemplateIndexedSearchOrderParamDataContract?)null, (bool?)null, (string)null, (string)null, (string)null, (string)null, (string)null, (string)null);
        }
        /// <summary>
        /// Mirrors the save-search binding field by field, reading from the advanced search fields
        /// instead; the same cast to the generated indexed-search type is required for the
        /// type-specific properties.
        /// </summary>
        protected virtual void ProcessAdvancedSearchAjaxBoundArguments()
        {
            base.Model.SearchCriteria.Value.AllWords2Search.Value = _advancedSearchAjaxAllWords2Search;
            base.Model.PageNumber.Value = _advancedSearchAjaxPageNumber;
            ((EmailTemplateIndexedSearchQueryParametersModelGenerated)base.Model.SearchCriteria.Value).StartIdx.Value = _advancedSearchAjaxStartIdx;
            ((EmailTemplateIndexedSearchQueryParametersModelGenerated)base.Model.SearchCriteria.Value).EndIdx.Value = _advancedSearchAjaxEndIdx;
            base.Model.CurrentPagingStyle.Value = _advancedSearchAjaxCurrentPagingStyle;
            base.Model.DisplayAdvancedParams.Value = _advancedSearchAjaxDisplayAdvancedParams;
            ((EmailTemplateIndexedSearchQueryParametersModelGenerated)base.Model.SearchCriteria.Value).OrderParam.Value = _advancedSearchAjaxOrderParam;
            base.Model.SearchExecuted.Value = _advancedSearchAjaxSearchExecuted;
            ((EmailTemplateIndexedSearchQueryParametersModelGenerated)base.Model.SearchCriteria.Value).Name.Value = _advancedSearchAjaxName;
            ((EmailTemplateIndexedSearchQueryParametersModelGenerated)base.Model.SearchCriteria.Value).Description.Value = _advancedSearchAjaxDescription;
            ((EmailTemplateIndexedSearchQueryParametersModelGenerated)base.Model.SearchCriteria.Value).HTMLCode.Value = _advancedSearchAjaxHTMLCode;
            ((EmailTemplateIndexedSearchQueryParametersModelGenerated)base.Model.SearchCriteria.Value).Language.Value = _advancedSearchAjaxLanguage;
            ((EmailTemplateIndexedSearchQueryParametersModelGenerated)base.Model.SearchCriteria.Value).CreateDate.Value = _advancedSearchAjaxCreateDate;
            ((EmailTemplateIndexedSearchQueryParametersModelGenerated)base.Model.SearchCriteria.Value).VersionDate.Value = _advancedSearchAjaxVersionDate;
        }
        /// <summary>
        /// The folder name and code are captured in fields, but the binding hook for this action is
        /// empty, so with model storage on only the context URL is refreshed and the model is not
        /// changed by these arguments.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult Folder(EmailTemplateManagementPerspectiveEnum? perspective, string folderName, string folderCode)
        {
            this._currentPerspective = perspective;
            this._folderFolderName = folderName;
            this._folderFolderCode = folderCode;
            
            if (ModelStorageEnabled)
            {
                ProcessFolderBoundArguments();
                UpdateCurrentContextUrl();
            }
            

            ActionResult result = new EmptyResult();
            // Same credit, hook and crediting sequence as the search actions, keyed by the Folder
            // name.
            if (HasCreditsToPerformAction("EmailTemplateManagement.Folder"))
            {
                if (ExecuteBeforeActionMetaAction("Folder"))
                {
                    result = FolderInternal();
                    ExecuteAfterActionMetaAction("Folder");
                    
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EmailTemplateManagement.Folder", "EmailTemplateManagement", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Folder");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        /// <summary>
        /// Calls the full Folder action with the Default perspective and null folder name and code.
        /// </summary>
        public ActionResult Folder()
        {
            return Folder(EmailTemplateManagementPerspectiveEnum.@Default, (string)null, (string)null);
        }
        /// <summary>
        /// Empty and virtual, so a derived controller can override it to move the folder arguments
        /// into the model before the context URL is updated.
        /// </summary>
        protected virtual void ProcessFolderBoundArguments()
        {
        }
        /// <summary>
        /// Accepts both GET and POST, and follows the same capture, bind and guarded sequence as
        /// Folder, keyed by the DeleteFolder name.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult DeleteFolder(EmailTemplateManagementPerspectiveEnum? perspective, string folderName, string folderCode)
        {
            this._currentPerspective = perspective;
            this._deleteFolderFolderName = folderName;
            this._deleteFolderFolderCode = folderCode;
            
            if (ModelStorageEnabled)
            {
                ProcessDeleteFolderBoundArguments();
                UpdateCurrentContextUrl();
            }
            

            ActionResult result = new EmptyResult();
            // The deletion work itself happens only inside DeleteFolderInternal, which is reached
            // only after both the credit check and the before hook pass.
            if (HasCreditsToPerformAction("EmailTemplateManagement.DeleteFolder"))
            {
                if (ExecuteBeforeActionMetaAction("DeleteFolder"))
                {
                    result = DeleteFolderInternal();
                    ExecuteAfterActionMetaAction("DeleteFolder");
                    
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EmailTemplateManagement.DeleteFolder", "EmailTemplateManagement", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("DeleteFolder");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        /// <summary>
        /// Calls the full DeleteFolder action with the Default perspective and null folder name and
        /// code.
        /// </summary>
        public ActionResult DeleteFolder()
        {
            return DeleteFolder(EmailTemplateManagementPerspectiveEnum.@Default, (string)null, (string)null);
        }
        /// <summary>
        /// Empty and virtual like the Folder hook; as it stands, the captured folder name and code
        /// stay only in their fields.
        /// </summary>
        protected virtual void ProcessDeleteFolderBoundArguments()
        {
        }
        /// <summary>
        /// Builds the model first, then prepares the view elements and runs the title clean-up on
        /// that model, and renders the view named by ViewName with it; being virtual, a derived
        /// controller can replace this sequence.
        /// </summary>
        protected virtual ActionResult IndexInternal()
        {
            InitModel();
            InitializeElements();
            CleanUpTitleFields();
            return View(ViewName, Model);
        }
    }
}
