/*
 * Defines three Ajax search actions (save, quick and advanced search) on the email-content
 * bulk-action controller, all following one pipeline. Each action first copies its request
 * arguments into per-action instance fields, turning the two date strings into nullable DateTime
 * values. When model storage is enabled, a virtual Process…BoundArguments method then writes those
 * fields into Model, and the context URL is refreshed. Next comes a credit check, a before-action
 * meta-action gate, the matching …Internal method and an after-action meta-action, with a view
 * credit charged only on success. On either failure path a message is added, and only non-Ajax
 * requests get the full view back; Ajax requests get an empty result.
 */
namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
    using System;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using AlneDex.CommonBusiness.Services.Contracts.Events;
    using AlneDex.Mvc.Community.Events.Models;
    using Fenlalio.CommonLibrary.MvcLib.Common;

    /// <summary>
    /// Base class for <see cref="EmailContentManagementBulkActionControllerGenerated"/>. This classs contains all generated and table definition part.
    /// </summary>
    [AddTraces("all", null)]
    public abstract partial class EmailContentManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Events.Models.EmailContentManagementBulkActionModel>
    {
        #region Action: SaveSearchAjax
        /// <summary>
        /// Action method for the following screen: screenContext:Web/Community/_screenBasedOnEventType, screenCode:EventManagementBulkAction.SelectEmailContent, action:SaveSearchAjax
        /// </summary>
        /// <param name ="perspective">Perspective argument</param>
        /// <param name="popupModelKey">popupModelKey Argument</param>
        /// <param name="allWords2Search">Text field argument</param>
        /// <param name="pageNumber">pageNumber Argument</param>
        /// <param name="startIdx">startIdx Argument</param>
        /// <param name="endIdx">endIdx Argument</param>
        /// <param name="currentPagingStyle">currentPagingStyle Argument</param>
        /// <param name="displayAdvancedParams">Flag argument</param>
        /// <param name="orderParam">orderParam Argument</param>
        /// <param name="searchExecuted">Flag argument</param>
        /// <param name="name">Text field argument</param>
        /// <param name="description">Text field argument</param>
        /// <param name="bodyHTMLCode">Text field argument</param>
        /// <param name="templateName">Text field argument</param>
        /// <param name="language">Text field argument</param>
        /// <param name="titleHTMLCode">Text field argument</param>
        /// <param name="createDate">createDate Argument</param>
        /// <param name="versionDate">versionDate Argument</param>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public System.Web.Mvc.ActionResult SaveSearchAjax(AlneDex.Mvc.Community.Events.Models.EmailContentManagementBulkActionPerspectiveEnum? perspective, string popupModelKey, string allWords2Search, 
            int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, 
            AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, 
            string name, string description, string bodyHTMLCode, string templateName, string language, string titleHTMLCode, string createDate, string versionDate)
        {
            // The perspective goes into a field that all three actions share, so each request
            // overwrites whatever perspective the previous action set.
            _currentPerspective = perspective;
            _saveSearchAjaxPopupModelKey = popupModelKey;
            // The raw arguments are stored unchanged, so a query value that is missing arrives
            // here as null and is later written to the model as null rather than being skipped.
            _saveSearchAjaxAllWords2Search = allWords2Search;
            _saveSearchAjaxPageNumber = pageNumber;
            _saveSearchAjaxStartIdx = startIdx;
            _saveSearchAjaxEndIdx = endIdx;
            _saveSearchAjaxCurrentPagingStyle = currentPagingStyle;
            _saveSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            _saveSearchAjaxOrderParam = orderParam;
            _saveSearchAjaxSearchExecuted = searchExecuted;
            _saveSearchAjaxName = name;
            _saveSearchAjaxDescription = description;
            _saveSearchAjaxBodyHTMLCode = bodyHTMLCode;
            _saveSearchAjaxTemplateName = templateName;
            _saveSearchAjaxLanguage = language;
            _saveSearchAjaxTitleHTMLCode = titleHTMLCode;
            // TryParse uses the current culture and never throws: a null, empty or unreadable
            // createDate such as "abc" makes it return false, which leaves the criterion null
            // instead of failing the request.
            DateTime dateTime0;
            if (DateTime.TryParse(createDate, out dateTime0))
                _saveSearchAjaxCreateDate = dateTime0;
            else
                _saveSearchAjaxCreateDate = null;
            // The same conversion is applied to versionDate, in its own local variable so that the
            // two parses cannot affect each other.
            DateTime dateTime1;
            if (DateTime.TryParse(versionDate, out dateTime1))
                _saveSearchAjaxVersionDate = dateTime1;
            else
                _saveSearchAjaxVersionDate = null;
            // Arguments reach Model only when model storage is enabled; otherwise the fields are
            // filled but this action does not change the model's search criteria.
            if (ModelStorageEnabled)
            {
                // This call must come after all the field assignments above, because it reads
                // those fields; subclasses can override it to change or extend the binding.
                ProcessSaveSearchAjaxBoundArguments();
                // The context URL is refreshed after the model is updated, so it reflects the
                // newly bound criteria.
                this.UpdateCurrentContextUrl();
            }
            // EmptyResult is the fallback: it is returned as is for Ajax requests that fail the
            // credit or meta-action checks, and it is replaced by the internal action's result on
            // the normal path.
            var ret = (System.Web.Mvc.ActionResult)new EmptyResult();
            // The credit check uses the key "EmailContentManagementBulkAction.SaveSearchAjax";
            // when it fails, neither the meta-actions nor the internal search run.
            if(HasCreditsToPerformAction("EmailContentManagementBulkAction.SaveSearchAjax"))
            {
                // A false result from the before-action meta-action skips both the internal action
                // and the after-action meta-action.
                if(this.ExecuteBeforeActionMetaAction("SaveSearchAjax"))
                {
                    // Whatever SaveSearchAjaxInternal returns becomes the response, unless nothing
                    // later replaces it.
                    ret = SaveSearchAjaxInternal();
                    // The after-action meta-action runs whenever the internal action returned,
                    // whether or not the action was successful.
                    this.ExecuteAfterActionMetaAction("SaveSearchAjax");
                    // Credits are charged only when the action reports success, so a failed search
                    // costs nothing.
                    if(IsActionSuccesful())
                    {
                        // The credit key is the screen code with the controller and action
                        // appended; for a screen code S it becomes
                        // "S.EmailContentManagementBulkAction.SaveSearchAjax".
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".EmailContentManagementBulkAction.SaveSearchAjax", "EmailContentManagementBulkAction", "Community");
                    }
                }
                else
                {
                    // The failure message is added for Ajax and non-Ajax requests alike, but only
                    // the non-Ajax branch below renders a view that can show it.
                    AddExecuteBeforeActionFailedMessage("SaveSearchAjax");
                    if (!Request.IsAjaxRequest())
                    {
                        // Elements are initialized before rendering, so the full view has what it
                        // needs even though the internal action never ran.
                        this.InitializeElements();
                        ret = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                // Insufficient credits are handled like a failed meta-action: a message is added,
                // and a full view is rendered only for a non-Ajax request.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    ret = View(this.ViewName, Model);
                }
            }
            // Depending on the path taken, this is the internal result, the full view, or an empty
            // result.
            return ret;
        }

        /// <summary>
        /// Every stored argument is assigned to the model, including nulls, so any criterion left
        /// out of the request clears the value the model held before.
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
            Model.SearchCriteria.Value.Description.Value = _saveSearchAjaxDescription;
            Model.SearchCriteria.Value.BodyHTMLCode.Value = _saveSearchAjaxBodyHTMLCode;
            Model.SearchCriteria.Value.TemplateName.Value = _saveSearchAjaxTemplateName;
            Model.SearchCriteria.Value.Language.Value = _saveSearchAjaxLanguage;
            Model.SearchCriteria.Value.TitleHTMLCode.Value = _saveSearchAjaxTitleHTMLCode;
            Model.SearchCriteria.Value.CreateDate.Value = _saveSearchAjaxCreateDate;
            Model.SearchCriteria.Value.VersionDate.Value = _saveSearchAjaxVersionDate;
        }

        #endregion

        #region Action: QuickSearchAjax
        /// <summary>
        /// Action method for the following screen: screenContext:Web/Community/_screenBasedOnEventType, screenCode:EventManagementBulkAction.SelectEmailContent, action:QuickSearchAjax
        /// </summary>
        /// <param name ="perspective">Perspective argument</param>
        /// <param name="allWords2Search">Text field argument</param>
        /// <param name="displayAdvancedParams">Flag argument</param>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public System.Web.Mvc.ActionResult QuickSearchAjax(AlneDex.Mvc.Community.Events.Models.EmailContentManagementBulkActionPerspectiveEnum? perspective, string allWords2Search, bool? displayAdvancedParams)
        {
            // Quick search carries only the free-text words and the advanced-parameters flag,
            // besides the shared perspective.
            _currentPerspective = perspective;
            _quickSearchAjaxAllWords2Search = allWords2Search;
            _quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            // The model is bound only when storage is enabled, just as in the other two actions.
            if (ModelStorageEnabled)
            {
                ProcessQuickSearchAjaxBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            var ret = (System.Web.Mvc.ActionResult)new EmptyResult();
            // This credit check is keyed by the QuickSearchAjax action name, so it is charged and
            // checked separately from the other two searches.
            if(HasCreditsToPerformAction("EmailContentManagementBulkAction.QuickSearchAjax"))
            {
                if(this.ExecuteBeforeActionMetaAction("QuickSearchAjax"))
                {
                    // QuickSearchAjaxInternal produces the response; the after-action meta-action
                    // and the success check follow it in the same order as in the save action.
                    ret = QuickSearchAjaxInternal();
                    this.ExecuteAfterActionMetaAction("QuickSearchAjax");
                    if(IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".EmailContentManagementBulkAction.QuickSearchAjax", "EmailContentManagementBulkAction", "Community");
                    }
                }
                else
                {
                    // For an Ajax caller only the message is added and the empty result is
                    // returned.
                    AddExecuteBeforeActionFailedMessage("QuickSearchAjax");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        ret = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                // When credits are insufficient, nothing is searched and only a non-Ajax request
                // gets the view rendered.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    ret = View(this.ViewName, Model);
                }
            }
            return ret;
        }

        /// <summary>
        /// Only two model values are written here, so paging, ordering and the detailed criteria
        /// keep the values already stored in the model.
        /// </summary>
        protected virtual void ProcessQuickSearchAjaxBoundArguments()
        {            
            Model.SearchCriteria.Value.AllWords2Search.Value = _quickSearchAjaxAllWords2Search;
            Model.DisplayAdvancedParams.Value = _quickSearchAjaxDisplayAdvancedParams;
        }

        #endregion

        #region Action: AdvancedSearchAjax
        /// <summary>
        /// Action method for the following screen: screenContext:Web/Community/_screenBasedOnEventType, screenCode:EventManagementBulkAction.SelectEmailContent, action:AdvancedSearchAjax
        /// </summary>
        /// <param name ="perspective">Perspective argument</param>
        /// <param name="allWords2Search">Text field argument</param>
        /// <param name="pageNumber">pageNumber Argument</param>
        /// <param name="startIdx">startIdx Argument</param>
        /// <param name="endIdx">endIdx Argument</param>
        /// <param name="currentPagingStyle">currentPagingStyle Argument</param>
        /// <param name="displayAdvancedParams">Flag argument</param>
        /// <param name="orderParam">orderParam Argument</param>
        /// <param name="searchExecuted">Flag argument</param>
        /// <param name="name">Text field argument</param>
        /// <param name="description">Text field argument</param>
        /// <param name="bodyHTMLCode">Text field argument</param>
        /// <param name="templateName">Text field argument</param>
        /// <param name="language">Text field argument</param>
        /// <param name="titleHTMLCode">Text field argument</param>
        /// <param name="createDate">createDate Argument</param>
        /// <param name="versionDate">versionDate Argument</param>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public System.Web.Mvc.ActionResult AdvancedSearchAjax(AlneDex.Mvc.Community.Events.Models.EmailContentManagementBulkActionPerspectiveEnum? perspective, 
            string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, 
            AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, 
            string name, string description, string bodyHTMLCode, string templateName, string language, string titleHTMLCode, string createDate, string versionDate)
        {
            // Advanced search takes the same arguments as the save action except popupModelKey,
            // and stores them in its own set of fields.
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
            _advancedSearchAjaxDescription = description;
            _advancedSearchAjaxBodyHTMLCode = bodyHTMLCode;
            _advancedSearchAjaxTemplateName = templateName;
            _advancedSearchAjaxLanguage = language;
            _advancedSearchAjaxTitleHTMLCode = titleHTMLCode;
            // As in the save action, a null or unreadable createDate becomes a null criterion
            // rather than an error.
            DateTime dateTime2;
            if (DateTime.TryParse(createDate, out dateTime2))
                _advancedSearchAjaxCreateDate = dateTime2;
            else
                _advancedSearchAjaxCreateDate = null;
            // versionDate is converted the same way, into a separate local variable.
            DateTime dateTime3;
            if (DateTime.TryParse(versionDate, out dateTime3))
                _advancedSearchAjaxVersionDate = dateTime3;
            else
                _advancedSearchAjaxVersionDate = null;
            // Binding and the URL update take place only under model storage, before the credit
            // and meta-action checks, so the model changes even if those checks later fail.
            if (ModelStorageEnabled)
            {
                ProcessAdvancedSearchAjaxBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            var ret = (System.Web.Mvc.ActionResult)new EmptyResult();
            // This credit check uses the AdvancedSearchAjax key and gates the rest of the action.
            if(HasCreditsToPerformAction("EmailContentManagementBulkAction.AdvancedSearchAjax"))
            {
                if(this.ExecuteBeforeActionMetaAction("AdvancedSearchAjax"))
                {
                    // AdvancedSearchAjaxInternal supplies the response when the before-action gate
                    // passes.
                    ret = AdvancedSearchAjaxInternal();
                    this.ExecuteAfterActionMetaAction("AdvancedSearchAjax");
                    if(IsActionSuccesful())
                    {
                        // On success a view credit is charged under the screen code followed by
                        // ".EmailContentManagementBulkAction.AdvancedSearchAjax".
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".EmailContentManagementBulkAction.AdvancedSearchAjax", "EmailContentManagementBulkAction", "Community");
                    }
                }
                else
                {
                    // When the gate fails, a non-Ajax request falls through to the full view below
                    // and an Ajax request keeps the empty result.
                    AddExecuteBeforeActionFailedMessage("AdvancedSearchAjax");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        ret = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                // With too few credits, the same message-then-view handling as in the other
                // actions applies.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    ret = View(this.ViewName, Model);
                }
            }
            return ret;
        }

        /// <summary>
        /// All sixteen stored values overwrite the model in full, nulls included; these are the
        /// same targets as in the save action's binding.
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
            Model.SearchCriteria.Value.Description.Value = _advancedSearchAjaxDescription;
            Model.SearchCriteria.Value.BodyHTMLCode.Value = _advancedSearchAjaxBodyHTMLCode;
            Model.SearchCriteria.Value.TemplateName.Value = _advancedSearchAjaxTemplateName;
            Model.SearchCriteria.Value.Language.Value = _advancedSearchAjaxLanguage;
            Model.SearchCriteria.Value.TitleHTMLCode.Value = _advancedSearchAjaxTitleHTMLCode;
            Model.SearchCriteria.Value.CreateDate.Value = _advancedSearchAjaxCreateDate;
            Model.SearchCriteria.Value.VersionDate.Value = _advancedSearchAjaxVersionDate;
        }

        #endregion

    }
}
