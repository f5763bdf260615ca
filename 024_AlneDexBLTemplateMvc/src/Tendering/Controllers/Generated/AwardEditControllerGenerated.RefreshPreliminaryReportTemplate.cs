using Newtonsoft.Json;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.CommonBusiness.Mvc.Helpers;
using AlneDex.CommonBusiness.Services.Contracts.Tendering;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System.Globalization;
using System.Web;
using System.Web.Mvc;
using Fenlalio.BI.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Context;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Elements;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Mapping;
using Fenlalio.CommonLibrary.MvcLib.Popups;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.ReferenceData.Mvc.Helpers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Controller generated abstract base class for Edit screen of Award business process
    /// </summary>
    public abstract partial class AwardEditControllerGenerated : ProcedureDocumentControllerBase<AwardEditModel>
    {

        /// <summary>
        /// Executes the logic of the action with the specified name and returns the result of type ActionResult.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult RefreshPreliminaryReportTemplate()
        {
            // Stays an EmptyResult when a check fails on an AJAX request, so the client gets an
            // empty body and no view is rendered.
            ActionResult __viewResult = new EmptyResult();

            // The credit check uses the unprefixed "AwardEdit.<Action>" key, while the credit
            // recorded after success prefixes it with ScreenCode. Keep both forms in step if the
            // naming changes.
            if(HasCreditsToPerformAction("AwardEdit.RefreshPreliminaryReportTemplate"))
            {
                // The pre-action meta action can veto the call. When it returns false, the
                // Internal method and the after-action meta action never run, and no credit is
                // recorded.
                if(ExecuteBeforeActionMetaAction("RefreshPreliminaryReportTemplate"))
                {
                    __viewResult = RefreshPreliminaryReportTemplateInternal();

                    // Runs after the Internal method has already built its result, so it cannot
                    // change which view is returned. It can only affect state that
                    // IsActionSuccesful reads.
                    ExecuteAfterActionMetaAction("RefreshPreliminaryReportTemplate");

                    

                    // Credit is recorded only when the action is judged successful after both the
                    // Internal method and the after-action meta action have run. A failed action
                    // consumes nothing.
                    if (IsActionSuccesful()) 
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AwardEdit.RefreshPreliminaryReportTemplate", "AwardEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("RefreshPreliminaryReportTemplate");

                    

                    // Only full-page requests get the view back with the failure message. AJAX
                    // callers receive the EmptyResult.
                    if (!Request.IsAjaxRequest())
                    {
                        // On failure paths only the elements are rebuilt. InitializeViewActions is
                        // not called here, unlike in the Internal method.
                        InitializeElements();

                        __viewResult = View(ViewName, this.Model);
                    }
                }
            }
            else
            {
                // Reached when the user lacks credits. No meta action runs and nothing is
                // credited.
                AddCreditsInsufficientMessage();

                

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    
                    __viewResult = View(ViewName, this.Model);
                }
            }

            return __viewResult;
        }

        /// <summary>
        /// Internal execution of action s or the request passed RefreshPreliminaryReportTemplate() but when we want to place some logic for it we have to override this one instead of since that method is generated an re-generated when needed
        /// </summary>
        protected virtual ActionResult RefreshPreliminaryReportTemplateInternal()
		{
            // Elements are rebuilt before the view actions, and both happen before the view is
            // rendered with the current model. An override that returns a different result should
            // keep this order if it still renders ViewName.
            InitializeElements();

            InitializeViewActions();

            return View(ViewName, this.Model);
        }
        /// <summary>
        /// Executes the logic of the action with the specified name and returns the result of type ActionResult.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult DownloadFile(long? documentId)
        {
            // The bound argument is copied to a field before any check. Overrides and the argument
            // hook read it from there, because the Internal method takes no parameters.
            this._downloadFileDocumentId = documentId;

            

            // The argument hook and the context URL update run only when model storage is enabled.
            // Otherwise the field is set but the hook is skipped.
            if(ModelStorageEnabled)
            {
                // Runs before the credit and meta-action checks. Anything done here takes effect
                // even if the action is later refused.
                this.ProcessDownloadFileBoundArguments();
            
                // Updated after the hook, so the stored context URL reflects any arguments the
                // hook has processed.
                this.UpdateCurrentContextUrl();
            }

            ActionResult __viewResult = new EmptyResult();

            if(HasCreditsToPerformAction("AwardEdit.DownloadFile"))
            {
                if(ExecuteBeforeActionMetaAction("DownloadFile"))
                {
                    __viewResult = DownloadFileInternal();

                    ExecuteAfterActionMetaAction("DownloadFile");

                    

                    if (IsActionSuccesful()) 
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AwardEdit.DownloadFile", "AwardEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("DownloadFile");

                    

                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();

                        __viewResult = View(ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    
                    __viewResult = View(ViewName, this.Model);
                }
            }

            return __viewResult;
        }

        /// <summary>
        /// Internal execution of action s or the request passed DownloadFile(long? documentId) but when we want to place some logic for it we have to override this one instead of since that method is generated an re-generated when needed
        /// </summary>
        protected virtual ActionResult DownloadFileInternal()
		{
            InitializeElements();

            InitializeViewActions();

            return View(ViewName, this.Model);
        }

        /// <summary>
        /// Place your implementation for processing of action arguments for aaction DownloadFile here
        /// </summary>
        protected virtual void ProcessDownloadFileBoundArguments()
        {
            
        }
        /// <summary>
        /// Executes the logic of the action with the specified name and returns the result of type ActionResult.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult RemoveFile(long? documentId)
        {
            // The nullable id is stored as given. A missing or unparsable value reaches the
            // Internal method as null.
            this._removeFileDocumentId = documentId;

            

            if(ModelStorageEnabled)
            {
                this.ProcessRemoveFileBoundArguments();
            
                this.UpdateCurrentContextUrl();
            }

            ActionResult __viewResult = new EmptyResult();

            if(HasCreditsToPerformAction("AwardEdit.RemoveFile"))
            {
                if(ExecuteBeforeActionMetaAction("RemoveFile"))
                {
                    __viewResult = RemoveFileInternal();

                    ExecuteAfterActionMetaAction("RemoveFile");

                    

                    if (IsActionSuccesful()) 
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AwardEdit.RemoveFile", "AwardEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("RemoveFile");

                    

                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();

                        __viewResult = View(ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    
                    __viewResult = View(ViewName, this.Model);
                }
            }

            return __viewResult;
        }

        /// <summary>
        /// Internal execution of action s or the request passed RemoveFile(long? documentId) but when we want to place some logic for it we have to override this one instead of since that method is generated an re-generated when needed
        /// </summary>
        protected virtual ActionResult RemoveFileInternal()
		{
            InitializeElements();

            InitializeViewActions();

            return View(ViewName, this.Model);
        }

        /// <summary>
        /// Place your implementation for processing of action arguments for aaction RemoveFile here
        /// </summary>
        protected virtual void ProcessRemoveFileBoundArguments()
        {
            
        }
        /// <summary>
        /// Executes the logic of the action with the specified name and returns the result of type ActionResult.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult RefreshAttachments()
        {
            ActionResult __viewResult = new EmptyResult();

            if(HasCreditsToPerformAction("AwardEdit.RefreshAttachments"))
            {
                if(ExecuteBeforeActionMetaAction("RefreshAttachments"))
                {
                    __viewResult = RefreshAttachmentsInternal();

                    ExecuteAfterActionMetaAction("RefreshAttachments");

                    

                    if (IsActionSuccesful()) 
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AwardEdit.RefreshAttachments", "AwardEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("RefreshAttachments");

                    

                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();

                        __viewResult = View(ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    
                    __viewResult = View(ViewName, this.Model);
                }
            }

            return __viewResult;
        }

        /// <summary>
        /// Internal execution of action s or the request passed RefreshAttachments() but when we want to place some logic for it we have to override this one instead of since that method is generated an re-generated when needed
        /// </summary>
        protected virtual ActionResult RefreshAttachmentsInternal()
		{
            InitializeElements();

            InitializeViewActions();

            return View(ViewName, this.Model);
        }
        /// <summary>
        /// Executes the logic of the action with the specified name and returns the result of type ActionResult.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult AttachAttachments(string popupModelKey)
        {
            // The popup model key is kept as a raw string. Null or empty keys are passed through
            // unchanged.
            this._attachAttachmentsPopupModelKey = popupModelKey;

            

            if(ModelStorageEnabled)
            {
                this.ProcessAttachAttachmentsBoundArguments();
            
                this.UpdateCurrentContextUrl();
            }

            ActionResult __viewResult = new EmptyResult();

            if(HasCreditsToPerformAction("AwardEdit.AttachAttachments"))
            {
                if(ExecuteBeforeActionMetaAction("AttachAttachments"))
                {
                    __viewResult = AttachAttachmentsInternal();

                    ExecuteAfterActionMetaAction("AttachAttachments");

                    

                    if (IsActionSuccesful()) 
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AwardEdit.AttachAttachments", "AwardEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("AttachAttachments");

                    

                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();

                        __viewResult = View(ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    
                    __viewResult = View(ViewName, this.Model);
                }
            }

            return __viewResult;
        }

        /// <summary>
        /// Internal execution of action s or the request passed AttachAttachments(string popupModelKey) but when we want to place some logic for it we have to override this one instead of since that method is generated an re-generated when needed
        /// </summary>
        protected virtual ActionResult AttachAttachmentsInternal()
		{
            InitializeElements();

            InitializeViewActions();

            return View(ViewName, this.Model);
        }

        /// <summary>
        /// Place your implementation for processing of action arguments for aaction AttachAttachments here
        /// </summary>
        protected virtual void ProcessAttachAttachmentsBoundArguments()
        {
            
        }
        /// <summary>
        /// Executes the logic of the action with the specified name and returns the result of type ActionResult.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult OnPopupContractAttachmentsCommentsClose()
        {
            ActionResult __viewResult = new EmptyResult();

            if(HasCreditsToPerformAction("AwardEdit.OnPopupContractAttachmentsCommentsClose"))
            {
                if(ExecuteBeforeActionMetaAction("OnPopupContractAttachmentsCommentsClose"))
                {
                    __viewResult = OnPopupContractAttachmentsCommentsCloseInternal();

                    ExecuteAfterActionMetaAction("OnPopupContractAttachmentsCommentsClose");

                    

                    if (IsActionSuccesful()) 
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AwardEdit.OnPopupContractAttachmentsCommentsClose", "AwardEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("OnPopupContractAttachmentsCommentsClose");

                    

                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();

                        __viewResult = View(ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    
                    __viewResult = View(ViewName, this.Model);
                }
            }

            return __viewResult;
        }

        /// <summary>
        /// Internal execution of action s or the request passed OnPopupContractAttachmentsCommentsClose() but when we want to place some logic for it we have to override this one instead of since that method is generated an re-generated when needed
        /// </summary>
        protected virtual ActionResult OnPopupContractAttachmentsCommentsCloseInternal()
		{
            InitializeElements();

            InitializeViewActions();

            return View(ViewName, this.Model);
        }
        /// <summary>
        /// Executes the logic of the action with the specified name and returns the result of type ActionResult.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult ChangeQualificationItemValue(string replyAnalysisIdentifier, string lotIdentifier, bool? isSave, bool? isRefresh, AwardItemResultDataContract? choosenAssessmentState, bool? refreshFlatTree, string lotId)
        {
            // All seven arguments are stored before any check, so they stay available to the hook
            // and the Internal method. Each nullable one is null when the request omits it.
            this._changeQualificationItemValueReplyAnalysisIdentifier = replyAnalysisIdentifier;
            this._changeQualificationItemValueLotIdentifier = lotIdentifier;
            this._changeQualificationItemValueIsSave = isSave;
            this._changeQualificationItemValueIsRefresh = isRefresh;
            // A nullable enum: an absent or unrecognised value binds to null rather than failing
            // the request.
            this._changeQualificationItemValueChoosenAssessmentState = choosenAssessmentState;
            this._changeQualificationItemValueRefreshFlatTree = refreshFlatTree;
            this._changeQualificationItemValueLotId = lotId;

            

            if(ModelStorageEnabled)
            {
                this.ProcessChangeQualificationItemValueBoundArguments();
            
                this.UpdateCurrentContextUrl();
            }

            ActionResult __viewResult = new EmptyResult();

            if(HasCreditsToPerformAction("AwardEdit.ChangeQualificationItemValue"))
            {
                if(ExecuteBeforeActionMetaAction("ChangeQualificationItemValue"))
                {
                    __viewResult = ChangeQualificationItemValueInternal();

                    ExecuteAfterActionMetaAction("ChangeQualificationItemValue");

                    

                    if (IsActionSuccesful()) 
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AwardEdit.ChangeQualificationItemValue", "AwardEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ChangeQualificationItemValue");

                    

                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();

                        __viewResult = View(ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    
                    __viewResult = View(ViewName, this.Model);
                }
            }

            return __viewResult;
        }

        /// <summary>
        /// Internal execution of action s or the request passed ChangeQualificationItemValue(string replyAnalysisIdentifier, string lotIdentifier, bool? isSave, bool? isRefresh, AwardItemResultDataContract? choosenAssessmentState, bool? refreshFlatTree, string lotId) but when we want to place some logic for it we have to override this one instead of since that method is generated an re-generated when needed
        /// </summary>
        protected virtual ActionResult ChangeQualificationItemValueInternal()
		{
            InitializeElements();

            InitializeViewActions();

            return View(ViewName, this.Model);
        }

        /// <summary>
        /// Place your implementation for processing of action arguments for aaction ChangeQualificationItemValue here
        /// </summary>
        protected virtual void ProcessChangeQualificationItemValueBoundArguments()
        {
            
        }
        /// <summary>
        /// Executes the logic of the action with the specified name and returns the result of type ActionResult.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult ChangeQualificationItemResult(string replyAnalysisIdentifier, string lotIdentifier, AwardItemResultDataContract? choosenAssessmentState)
        {
            // Stored before the checks, in the same way as the other actions. The assessment state
            // may be null.
            this._changeQualificationItemResultReplyAnalysisIdentifier = replyAnalysisIdentifier;
            this._changeQualificationItemResultLotIdentifier = lotIdentifier;
            this._changeQualificationItemResultChoosenAssessmentState = choosenAssessmentState;

            

            if(ModelStorageEnabled)
            {
                this.ProcessChangeQualificationItemResultBoundArguments();
            
                this.UpdateCurrentContextUrl();
            }

            ActionResult __viewResult = new EmptyResult();

            if(HasCreditsToPerformAction("AwardEdit.ChangeQualificationItemResult"))
            {
                if(ExecuteBeforeActionMetaAction("ChangeQualificationItemResult"))
                {
                    __viewResult = ChangeQualificationItemResultInternal();

                    ExecuteAfterActionMetaAction("ChangeQualificationItemResult");

                    

                    if (IsActionSuccesful()) 
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AwardEdit.ChangeQualificationItemResult", "AwardEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ChangeQualificationItemResult");

                    

                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();

                        __viewResult = View(ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    
                    __viewResult = View(ViewName, this.Model);
                }
            }

            return __viewResult;
        }

        /// <summary>
        /// Internal execution of action s or the request passed ChangeQualificationItemResult(string replyAnalysisIdentifier, string lotIdentifier, AwardItemResultDataContract? choosenAssessmentState) but when we want to place some logic for it we have to override this one instead of since that method is generated an re-generated when needed
        /// </summary>
        protected virtual ActionResult ChangeQualificationItemResultInternal()
		{
            InitializeElements();

            InitializeViewActions();

            return View(ViewName, this.Model);
        }

        /// <summary>
        /// Place your implementation for processing of action arguments for aaction ChangeQualificationItemResult here
        /// </summary>
        protected virtual void ProcessChangeQualificationItemResultBoundArguments()
        {
            
        }
        /// <summary>
        /// Executes the logic of the action with the specified name and returns the result of type ActionResult.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult ChangeRank(string replyAnalysisIdentifier, string lotIdentifier, int? rankNumber)
        {
            // rankNumber is nullable. A missing or non-integer value binds to null and is passed
            // on without range checks here.
            this._changeRankReplyAnalysisIdentifier = replyAnalysisIdentifier;
            this._changeRankLotIdentifier = lotIdentifier;
            this._changeRankRankNumber = rankNumber;

            

            if(ModelStorageEnabled)
            {
                this.ProcessChangeRankBoundArguments();
            
                this.UpdateCurrentContextUrl();
            }

            ActionResult __viewResult = new EmptyResult();

            if(HasCreditsToPerformAction("AwardEdit.ChangeRank"))
            {
                if(ExecuteBeforeActionMetaAction("ChangeRank"))
                {
                    __viewResult = ChangeRankInternal();

                    ExecuteAfterActionMetaAction("ChangeRank");

                    

                    if (IsActionSuccesful()) 
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AwardEdit.ChangeRank", "AwardEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ChangeRank");

                    

                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();

                        __viewResult = View(ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    
                    __viewResult = View(ViewName, this.Model);
                }
            }

            return __viewResult;
        }

        /// <summary>
        /// Internal execution of action s or the request passed ChangeRank(string replyAnalysisIdentifier, string lotIdentifier, int? rankNumber) but when we want to place some logic for it we have to override this one instead of since that method is generated an re-generated when needed
        /// </summary>
        protected virtual ActionResult ChangeRankInternal()
		{
            InitializeElements();

            InitializeViewActions();

            return View(ViewName, this.Model);
        }

        /// <summary>
        /// Place your implementation for processing of action arguments for aaction ChangeRank here
        /// </summary>
        protected virtual void ProcessChangeRankBoundArguments()
        {
            
        }
        /// <summary>
        /// Executes the logic of the action with the specified name and returns the result of type ActionResult.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult ChangeScore(string replyAnalysisIdentifier, string lotIdentifier, string scoreNumber)
        {
            this._changeScoreReplyAnalysisIdentifier = replyAnalysisIdentifier;
            this._changeScoreLotIdentifier = lotIdentifier;
            // The score is parsed with the current MVC culture and NumberStyles.Number. That style
            // allows a sign, surrounding whitespace, thousands separators and a decimal point, but
            // no exponent or currency symbol. Under a culture using a comma decimal separator,
            // "1.234,5" becomes 1234.5, while "1e3" fails.
            if(decimal.TryParse(scoreNumber, NumberStyles.Number, MvcCultureHelper.Current, out var __changeScoreScoreNumberDecimalResult))
            {
                this._changeScoreScoreNumber = __changeScoreScoreNumberDecimalResult;
            }
            else
            {
                // A null, empty or unparsable score, or a value outside the decimal range, becomes
                // null. A bad input therefore reaches the action as "no score" instead of raising
                // an error.
                this._changeScoreScoreNumber = null;
            }

            

            // The hook sees the already parsed decimal, not the raw string.
            if(ModelStorageEnabled)
            {
                this.ProcessChangeScoreBoundArguments();
            
                this.UpdateCurrentContextUrl();
            }

            ActionResult __viewResult = new EmptyResult();

            if(HasCreditsToPerformAction("AwardEdit.ChangeScore"))
            {
                if(ExecuteBeforeActionMetaAction("ChangeScore"))
                {
                    __viewResult = ChangeScoreInternal();

                    ExecuteAfterActionMetaAction("ChangeScore");

                    

                    if (IsActionSuccesful()) 
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AwardEdit.ChangeScore", "AwardEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ChangeScore");

                    

                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();

                        __viewResult = View(ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    
                    __viewResult = View(ViewName, this.Model);
                }
            }

            return __viewResult;
        }

        /// <summary>
        /// Internal execution of action s or the request passed ChangeScore(string replyAnalysisIdentifier, string lotIdentifier, string scoreNumber) but when we want to place some logic for it we have to override this one instead of since that method is generated an re-generated when needed
        /// </summary>
        protected virtual ActionResult ChangeScoreInternal()
		{
            InitializeElements();

            InitializeViewActions();

            return View(ViewName, this.Model);
        }

        /// <summary>
        /// Place your implementation for processing of action arguments for aaction ChangeScore here
        /// </summary>
        protected virtual void ProcessChangeScoreBoundArguments()
        {
            
        }
        /// <summary>
        /// Executes the logic of the action with the specified name and returns the result of type ActionResult.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult ContinueConfirmAward()
        {
            // This action takes no arguments, so there is no argument hook and no context URL
            // update before the checks.
            ActionResult __viewResult = new EmptyResult();

            if(HasCreditsToPerformAction("AwardEdit.ContinueConfirmAward"))
            {
                if(ExecuteBeforeActionMetaAction("ContinueConfirmAward"))
                {
                    __viewResult = ContinueConfirmAwardInternal();

                    ExecuteAfterActionMetaAction("ContinueConfirmAward");

                    

                    if (IsActionSuccesful()) 
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AwardEdit.ContinueConfirmAward", "AwardEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ContinueConfirmAward");

                    

                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();

                        __viewResult = View(ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    
                    __viewResult = View(ViewName, this.Model);
                }
            }

            return __viewResult;
        }

        /// <summary>
        /// Internal execution of action s or the request passed ContinueConfirmAward() but when we want to place some logic for it we have to override this one instead of since that method is generated an re-generated when needed
        /// </summary>
        protected virtual ActionResult ContinueConfirmAwardInternal()
		{
            InitializeElements();

            InitializeViewActions();

            return View(ViewName, this.Model);
        }
        /// <summary>
        /// Executes the logic of the action with the specified name and returns the result of type ActionResult.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult DownloadAwardAttachment(long? id)
        {
            // Stored before the checks. A null id is passed through to the Internal method
            // unchanged.
            this._downloadAwardAttachmentId = id;

            

            if(ModelStorageEnabled)
            {
                this.ProcessDownloadAwardAttachmentBoundArguments();
            
                this.UpdateCurrentContextUrl();
            }

            ActionResult __viewResult = new EmptyResult();

            if(HasCreditsToPerformAction("AwardEdit.DownloadAwardAttachment"))
            {
                if(ExecuteBeforeActionMetaAction("DownloadAwardAttachment"))
                {
                    __viewResult = DownloadAwardAttachmentInternal();

                    ExecuteAfterActionMetaAction("DownloadAwardAttachment");

                    

                    if (IsActionSuccesful()) 
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AwardEdit.DownloadAwardAttachment", "AwardEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("DownloadAwardAttachment");

                    

                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();

                        __viewResult = View(ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    
                    __viewResult = View(ViewName, this.Model);
                }
            }

            return __viewResult;
        }

        /// <summary>
        /// Internal execution of action s or the request passed DownloadAwardAttachment(long? id) but when we want to place some logic for it we have to override this one instead of since that method is generated an re-generated when needed
        /// </summary>
        protected virtual ActionResult DownloadAwardAttachmentInternal()
		{
            InitializeElements();

            InitializeViewActions();

            return View(ViewName, this.Model);
        }

        /// <summary>
        /// Place your implementation for processing of action arguments for aaction DownloadAwardAttachment here
        /// </summary>
        protected virtual void ProcessDownloadAwardAttachmentBoundArguments()
        {
            
        }
        /// <summary>
        /// Executes the logic of the action with the specified name and returns the result of type ActionResult.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult OnAwardAttachmentAdded(string popupModelKey)
        {
            // The key from the popup is stored as received and read later by the hook or the
            // Internal method.
            this._onAwardAttachmentAddedPopupModelKey = popupModelKey;

            

            if(ModelStorageEnabled)
            {
                // Skipped when model storage is disabled. The key field is still set for the
                // Internal method.
                this.ProcessOnAwardAttachmentAddedBoundArguments();
            
                this.UpdateCurrentContextUrl();
            }

            ActionResult __viewResult = new EmptyResult();

            if(HasCreditsToPerformAction("AwardEdit.OnAwardAttachmentAdded"))
            {
                if(ExecuteBeforeActionMetaAction("OnAwardAttachmentAdded"))
                {
                    // The default Internal implementation only re-renders the screen. Any handling
                    // of the added attachment must come from an override.
                    __viewResult = OnAwardAttachmentAddedInternal();

                    ExecuteAfterActionMetaAction("OnAwardAttachmentAdded");

                    

                    if (IsActionSuccesful()) 
                    {
                        // The credited key is ScreenCode followed by
                        // ".AwardEdit.OnAwardAttachmentAdded", with the screen "AwardEdit" and the
                        // area "BusinessLine".
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AwardEdit.OnAwardAttachmentAdded", "AwardEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("OnAwardAttachmentAdded");

                    

                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();

                        // A full-page request is shown the same screen again, with the
                        // before-action failure message added.
                        __viewResult = View(ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    
                    __viewResult = View(ViewName, this.Model);
                }
            }

            // Returns either the Internal result, a re-rendered view, or an EmptyResult for
            // refused AJAX calls.
            return __viewResult;
        }

        /// <summary>
        /// Internal execution of action s or the request passed OnAwardAttachmentAdded(string popupModelKey) but when we want to place some logic for it we have to override this one instead of since that method is generated an re-generated when needed
        /// </summary>
        protected virtual ActionResult OnAwardAttachmentAddedInternal()
		{
            InitializeElements();

            InitializeViewActions();

            return View(ViewName, this.Model);
        }

        /// <summary>
        /// Place your implementation for processing of action arguments for aaction OnAwardAttachmentAdded here
        /// </summary>
        protected virtual void ProcessOnAwardAttachmentAddedBoundArguments()
        {
            
        }

    }
    
}
