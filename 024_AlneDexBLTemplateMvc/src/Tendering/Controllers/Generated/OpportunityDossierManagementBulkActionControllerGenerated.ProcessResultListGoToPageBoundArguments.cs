/*
 * Handles two Ajax POST actions on the opportunity dossier bulk-action search screen and copies
 * stored request values into the search model. SaveSearchAjax first keeps every argument in its
 * own field and turns the four date strings into nullable dates. When model storage is enabled,
 * ProcessSaveSearchAjaxBoundArguments then writes those fields onto the model, and the context URL
 * is refreshed after that. ResetSearchAjax and SaveSearchAjax then run the same gates in order: a
 * credit check, a before-meta-action, the internal action, an after-meta-action, and credit
 * booking on success. ProcessResultListGoToPageBoundArguments does the same field-to-model copy
 * for the go-to-page values held in the _resultListGoToPage fields.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using System;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcBase.Extensions;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using Fenlalio.CommonLibrary.Common.Extensions;
    using Fenlalio.CommonLibrary.Common.IoC;
    using Fenlalio.CommonLibrary.Common.Managers;
    using Fenlalio.CommonLibrary.Common.Helpers;
    using Fenlalio.CommonLibrary.Services.Contracts.DataContracts;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    /// <summary>
    /// OpportunityDossierManagementBulkActionControllerGenerated
    /// </summary>
    public abstract partial class OpportunityDossierManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<OpportunityDossierManagementBulkActionModel>
    {
        #region Action ResultListGoToPage
        /// <summary>
        /// Override in order to customize the ProcessResultListGoToPageBoundArguments
        /// </summary>
        protected virtual void ProcessResultListGoToPageBoundArguments()
        {
            // Each _resultListGoToPage field is copied one to one, with no validation or
            // defaulting, so a null field sets the matching model value to null. PageNumber,
            // CurrentPagingStyle, DisplayAdvancedParams and SearchExecuted sit on the model
            // itself. Every other value goes through SearchCriteria.Value, which must already be
            // non-null or these assignments throw a NullReferenceException. Because the method is
            // virtual, an override can change or extend this mapping.
            this.Model.SearchCriteria.Value.AllWords2Search.Value = this._resultListGoToPageAllWords2Search;
            this.Model.PageNumber.Value = this._resultListGoToPagePageNumber;
            // StartIdx and EndIdx are stored inside the criteria, not beside PageNumber on the
            // model, and no check ties them to each other or to the page number.
            this.Model.SearchCriteria.Value.StartIdx.Value = this._resultListGoToPageStartIdx;
            this.Model.SearchCriteria.Value.EndIdx.Value = this._resultListGoToPageEndIdx;
            this.Model.CurrentPagingStyle.Value = this._resultListGoToPageCurrentPagingStyle;
            this.Model.DisplayAdvancedParams.Value = this._resultListGoToPageDisplayAdvancedParams;
            this.Model.SearchCriteria.Value.OrderParam.Value = this._resultListGoToPageOrderParam;
            this.Model.SearchExecuted.Value = this._resultListGoToPageSearchExecuted;
            this.Model.SearchCriteria.Value.UniqueIdentifier.Value = this._resultListGoToPageUniqueIdentifier;
            this.Model.SearchCriteria.Value.Reference.Value = this._resultListGoToPageReference;
            this.Model.SearchCriteria.Value.Name.Value = this._resultListGoToPageName;
            this.Model.SearchCriteria.Value.Description.Value = this._resultListGoToPageDescription;
            this.Model.SearchCriteria.Value.ProcedureProfileLabel.Value = this._resultListGoToPageProcedureProfileLabel;
            this.Model.SearchCriteria.Value.ManagingAuthorityCompanyName.Value = this._resultListGoToPageManagingAuthorityCompanyName;
            this.Model.SearchCriteria.Value.Location.Value = this._resultListGoToPageLocation;
            // The From and To bounds are copied as held, with no range check, so a From later than
            // its To reaches the criteria unchanged.
            this.Model.SearchCriteria.Value.ReplySubmissionDeadlineFrom.Value = this._resultListGoToPageReplySubmissionDeadlineFrom;
            this.Model.SearchCriteria.Value.ReplySubmissionDeadlineTo.Value = this._resultListGoToPageReplySubmissionDeadlineTo;
            this.Model.SearchCriteria.Value.CreateDateFrom.Value = this._resultListGoToPageCreateDateFrom;
            this.Model.SearchCriteria.Value.CreateDateTo.Value = this._resultListGoToPageCreateDateTo;
            this.Model.SearchCriteria.Value.BaseState.Value = this._resultListGoToPageBaseState;
        }
        #endregion
        /// <summary>
        /// ResetSearchAjax controller action partial stub.
        /// </summary>
        /// <param name="perspective">The perspective MainPerspective has editor: MultiContextButtonGroup.</param>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult ResetSearchAjax(OpportunityDossierManagementBulkActionPerspectiveEnum? perspective)
        {
            // The perspective is stored before any gate, so it is set even when the credit or
            // before-action check fails.
            _currentPerspective = perspective;
            // EmptyResult is the default and is what an Ajax caller gets when either gate fails,
            // because only non-Ajax requests replace it with a full view.
            ActionResult actionResult = new EmptyResult();
            // The credit key checked here has no ScreenCode prefix, unlike the key booked by
            // CreditViewAction below.
            if (HasCreditsToPerformAction("OpportunityDossierManagementBulkAction.ResetSearchAjax"))
            {
                // If the before-meta-action returns false, the internal action, the
                // after-meta-action and credit booking are all skipped.
                if (ExecuteBeforeActionMetaAction("ResetSearchAjax"))
                {
                    actionResult = ResetSearchAjaxInternal();
                    // The after-meta-action runs whatever the internal action returned. Credits
                    // are booked only after it, and only if IsActionSuccesful reports success.
                    ExecuteAfterActionMetaAction("ResetSearchAjax");
                    if (this.IsActionSuccesful())
                    {
                        // Key example: with ScreenCode "S1" the booked key is
                        // "S1.OpportunityDossierManagementBulkAction.ResetSearchAjax".
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".OpportunityDossierManagementBulkAction.ResetSearchAjax", "OpportunityDossierManagementBulkAction", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("ResetSearchAjax");
                    // For a normal post the page is rebuilt, and InitializeElements runs before
                    // the view so the view renders with the failure message just added.
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        actionResult = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                // This branch matches the before-action failure branch and differs only in the
                // message added.
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    actionResult = this.View(this.ViewName, this.Model);
                }
            }


            return actionResult;
        }

        /// <summary>
        /// SaveSearchAjax controller action partial stub.
        /// </summary>
        /// <param name="perspective">The perspective MainPerspective has editor: MultiContextButtonGroup.</param>
        /// <param name="allWords2Search">The allWords2Search BusinessLine has editor: StandaloneString.</param>
        /// <param name="pageNumber">The pageNumber BusinessLine has editor: PagingNumber.</param>
        /// <param name="startIdx">The startIdx BusinessLine has editor: StartIndex.</param>
        /// <param name="endIdx">The endIdx BusinessLine has editor: EndIndex.</param>
        /// <param name="currentPagingStyle">The currentPagingStyle BusinessLine has editor: StandalonePagingStyle.</param>
        /// <param name="displayAdvancedParams">The displayAdvancedParams BusinessLine has editor: StandaloneBoolean.</param>
        /// <param name="orderParam">The orderParam BusinessLine has editor: ComboStandalone.</param>
        /// <param name="searchExecuted">The searchExecuted BusinessLine has editor: StandaloneBooleanCheckbox.</param>
        /// <param name="uniqueIdentifier">The uniqueIdentifier BusinessLine has editor: Standalone.</param>
        /// <param name="reference">The reference BusinessLine has editor: Standalone.</param>
        /// <param name="name">The name BusinessLine has editor: Standalone.</param>
        /// <param name="description">The description BusinessLine has editor: Standalone.</param>
        /// <param name="procedureProfileLabel">The procedureProfileLabel BusinessLine has editor: Standalone.</param>
        /// <param name="managingAuthorityCompanyName">The managingAuthorityCompanyName BusinessLine has editor: Standalone.</param>
        /// <param name="location">The location BusinessLine has editor: Standalone.</param>
        /// <param name="replySubmissionDeadlineFrom">The replySubmissionDeadlineFrom BusinessLine has editor: Standalone.</param>
        /// <param name="replySubmissionDeadlineTo">The replySubmissionDeadlineTo BusinessLine has editor: Standalone.</param>
        /// <param name="createDateFrom">The createDateFrom BusinessLine has editor: Standalone.</param>
        /// <param name="createDateTo">The createDateTo BusinessLine has editor: Standalone.</param>
        /// <param name="baseState">The baseState BusinessLine has editor: Standalone.</param>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult SaveSearchAjax(OpportunityDossierManagementBulkActionPerspectiveEnum? perspective, string popupModelKey, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, OpportunityDossierSearchOrderParamDataContract? orderParam, bool? searchExecuted, string uniqueIdentifier, string reference, string name, string description, string procedureProfileLabel, string managingAuthorityCompanyName, string location, string replySubmissionDeadlineFrom, string replySubmissionDeadlineTo, string createDateFrom, string createDateTo, OpportunityDossierStateDataContract? baseState)
        {
            // Every argument is copied into a per-action field first, because
            // ProcessSaveSearchAjaxBoundArguments takes no parameters and reads these fields.
            // popupModelKey is stored here, but that method does not copy it to the model.
            this._currentPerspective = perspective;            
            this._saveSearchAjaxPopupModelKey = popupModelKey;            
            this._saveSearchAjaxAllWords2Search = allWords2Search;            
            this._saveSearchAjaxPageNumber = pageNumber;            
            this._saveSearchAjaxStartIdx = startIdx;            
            this._saveSearchAjaxEndIdx = endIdx;            
            this._saveSearchAjaxCurrentPagingStyle = currentPagingStyle;            
            this._saveSearchAjaxDisplayAdvancedParams = displayAdvancedParams;            
            this._saveSearchAjaxOrderParam = orderParam;            
            this._saveSearchAjaxSearchExecuted = searchExecuted;            
            this._saveSearchAjaxUniqueIdentifier = uniqueIdentifier;            
            this._saveSearchAjaxReference = reference;            
            this._saveSearchAjaxName = name;            
            this._saveSearchAjaxDescription = description;            
            this._saveSearchAjaxProcedureProfileLabel = procedureProfileLabel;            
            this._saveSearchAjaxManagingAuthorityCompanyName = managingAuthorityCompanyName;            
            this._saveSearchAjaxLocation = location;            
            // Date bounds arrive as strings and go through DateTime.TryParse with the current
            // culture. A null, empty or unparseable value such as "abc" leaves the field null
            // rather than raising a model error.
            DateTime replySubmissionDeadlineFromParsed;
            if (DateTime.TryParse(replySubmissionDeadlineFrom, out replySubmissionDeadlineFromParsed)) 
            {
                this._saveSearchAjaxReplySubmissionDeadlineFrom = replySubmissionDeadlineFromParsed;
            }
            else 
            {
                this._saveSearchAjaxReplySubmissionDeadlineFrom = null; 
            }            
            DateTime replySubmissionDeadlineToParsed;
            if (DateTime.TryParse(replySubmissionDeadlineTo, out replySubmissionDeadlineToParsed)) 
            {
                this._saveSearchAjaxReplySubmissionDeadlineTo = replySubmissionDeadlineToParsed;
            }
            else 
            {
                this._saveSearchAjaxReplySubmissionDeadlineTo = null; 
            }            
            DateTime createDateFromParsed;
            if (DateTime.TryParse(createDateFrom, out createDateFromParsed)) 
            {
                this._saveSearchAjaxCreateDateFrom = createDateFromParsed;
            }
            else 
            {
                this._saveSearchAjaxCreateDateFrom = null; 
            }            
            // Each date is parsed on its own, so one bad bound clears only itself. For example, a
            // valid createDateFrom with createDateTo "abc" keeps the From value and sets the To
            // value to null.
            DateTime createDateToParsed;
            if (DateTime.TryParse(createDateTo, out createDateToParsed)) 
            {
                this._saveSearchAjaxCreateDateTo = createDateToParsed;
            }
            else 
            {
                this._saveSearchAjaxCreateDateTo = null; 
            }            
            this._saveSearchAjaxBaseState = baseState;
            // The model is updated only when model storage is enabled, and this happens before the
            // credit check. So the model holds the new criteria even if the credit or
            // before-action check then fails.
            if(this.ModelStorageEnabled)
            {
                this.ProcessSaveSearchAjaxBoundArguments();
                // The context URL is refreshed only after the bound values have reached the model,
                // and never when model storage is disabled.
                this.UpdateCurrentContextUrl();
            }
            // From here the flow matches ResetSearchAjax: default EmptyResult, credit check,
            // before-meta-action, SaveSearchAjaxInternal, after-meta-action, then credit booking
            // on success.
            ActionResult actionResult = new EmptyResult();
            if (HasCreditsToPerformAction("OpportunityDossierManagementBulkAction.SaveSearchAjax"))
            {
                if (ExecuteBeforeActionMetaAction("SaveSearchAjax"))
                {
                    actionResult = SaveSearchAjaxInternal();
                    ExecuteAfterActionMetaAction("SaveSearchAjax");
                    if (this.IsActionSuccesful())
                    {
                        // The booked key is ScreenCode plus
                        // ".OpportunityDossierManagementBulkAction.SaveSearchAjax", while the key
                        // checked above lacks that prefix.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".OpportunityDossierManagementBulkAction.SaveSearchAjax", "OpportunityDossierManagementBulkAction", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("SaveSearchAjax");
                    // On a failed gate an Ajax caller keeps the EmptyResult, and only a normal
                    // post gets the full view rebuilt from the current model.
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        actionResult = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    actionResult = this.View(this.ViewName, this.Model);
                }
            }


            return actionResult;
        }

        #region Action SaveSearchAjax
        /// <summary>
        /// Override in order to customize the ProcessSaveSearchAjaxBoundArguments
        /// </summary>
        protected virtual void ProcessSaveSearchAjaxBoundArguments()
        {
            // Every _saveSearchAjax field is copied into the model exactly as stored. Because
            // SaveSearchAjax assigns all of them, an argument the request omitted sets the
            // matching model value to null instead of keeping the old one. SearchCriteria.Value
            // must be non-null here as well, and neither the perspective nor popupModelKey is
            // mapped.
            this.Model.SearchCriteria.Value.AllWords2Search.Value = this._saveSearchAjaxAllWords2Search;
            this.Model.PageNumber.Value = this._saveSearchAjaxPageNumber;
            this.Model.SearchCriteria.Value.StartIdx.Value = this._saveSearchAjaxStartIdx;
            this.Model.SearchCriteria.Value.EndIdx.Value = this._saveSearchAjaxEndIdx;
            this.Model.CurrentPagingStyle.Value = this._saveSearchAjaxCurrentPagingStyle;
            this.Model.DisplayAdvancedParams.Value = this._saveSearchAjaxDisplayAdvancedParams;
            this.Model.SearchCriteria.Value.OrderParam.Value = this._saveSearchAjaxOrderParam;
            this.Model.SearchExecuted.Value = this._saveSearchAjaxSearchExecuted;
            this.Model.SearchCriteria.Value.UniqueIdentifier.Value = this._saveSearchAjaxUniqueIdentifier;
            this.Model.SearchCriteria.Value.Reference.Value = this._saveSearchAjaxReference;
            this.Model.SearchCriteria.Value.Name.Value = this._saveSearchAjaxName;
            this.Model.SearchCriteria.Value.Description.Value = this._saveSearchAjaxDescription;
            this.Model.SearchCriteria.Value.ProcedureProfileLabel.Value = this._saveSearchAjaxProcedureProfileLabel;
            this.Model.SearchCriteria.Value.ManagingAuthorityCompanyName.Value = this._saveSearchAjaxManagingAuthorityCompanyName;
            this.Model.SearchCriteria.Value.Location.Value = this._saveSearchAjaxLocation;
            // These date bounds are already nullable DateTime values produced by TryParse, and no
            // check that From precedes To is made.
            this.Model.SearchCriteria.Value.ReplySubmissionDeadlineFrom.Value = this._saveSearchAjaxReplySubmissionDeadlineFrom;
            this.Model.SearchCriteria.Value.ReplySubmissionDeadlineTo.Value = this._saveSearchAjaxReplySubmissionDeadlineTo;
            this.Model.SearchCriteria.Value.CreateDateFrom.Value = this._saveSearchAjaxCreateDateFrom;
            this.Model.SearchCriteria.Value.CreateDateTo.Value = this._saveSearchAjaxCreateDateTo;
            // BaseState is the nullable state contract bound straight from the request, so a
            // missing value sets the criteria's state to null.
            this.Model.SearchCriteria.Value.BaseState.Value = this._saveSearchAjaxBaseState;
        }
        #endregion
    }
}
