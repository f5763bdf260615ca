/*
 * Serves the GET Index screen for procedure replies: Index copies its query arguments into private
 * fields, parsing the date strings, then builds the model and lets ProcessIndexBoundArguments
 * write those fields into the model's perspective, paging values and search criteria. The fields
 * are the only channel between the two methods, so they must all be set before the model is
 * initialised. After binding, control passes through a credit check and a before-action meta
 * action before IndexInternal produces the result. On either failure a message is added, and
 * non-Ajax requests get the view rendered with the current model.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using System;
	using System.Linq;
	using System.Web.Mvc;
	using System.Web.Security;
	using System.Web;

	using Newtonsoft.Json;
	using Newtonsoft.Json.Linq;

	using Fenlalio.CommonLibrary.MvcLib.Models;

	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.Business;
	using Fenlalio.CommonLibrary.MvcLib.MetaModel;
	using Fenlalio.CommonLibrary.DocumentsManager;
	using Fenlalio.ReferenceData.Services.Contracts;
	using Fenlalio.CommonLibrary.MvcBase;
	using Fenlalio.CommonLibrary.Services;
	using Fenlalio.CommonLibrary.Services.Contracts;
	using Fenlalio.CommonLibrary.Common.Exceptions;
	
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using AlneDex.BLTemplate.Mvc.Tendering.Models;	using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
	using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
	using AlneDex.Services.Marketplace.Contracts.Tendering;

	
/// <summary>
    /// <para>
    /// Controller whose purpose is to manage the Index action of ProcedureReplyManagement
    /// </para>
    /// </summary>
    public abstract partial class ProcedureReplyManagementControllerGenerated : BusinessLineManagementControllerBase<ProcedureReplyManagementModel>
    {
        #region Class Attributes
/// <summary>
/// Kept apart from _currentPerspective, which may be replaced by the default perspective; this one
/// stays null when no perspective was passed, so the model's perspective is only overridden when
/// the caller supplied one.
/// </summary>
private ProcedureReplyManagementPerspectiveEnum? _givenPerspective;
/// <summary>
/// Holds an Index argument until ProcessIndexBoundArguments copies it into the model; the fields
/// below follow the same pattern, one per query argument.
/// </summary>
private String _indexDocUniqueIdentifier;
private String _indexAllWords2Search;
private Int32? _indexPageNumber;
private Int64? _indexStartIdx;
private Int64? _indexEndIdx;
private Int32? _indexCurrentPagingStyle;
private Boolean? _indexDisplayAdvancedParams;
private ProcedureReplyIndexedSearchOrderParamDataContract? _indexOrderParam;
private Boolean? _indexSearchExecuted;
private String _indexUniqueIdentifier;
private String _indexReplyReference;
private String _indexName;
private String _indexRequestUniqueIdentifier;
/// <summary>
/// Null means the argument was missing or could not be parsed as a date.
/// </summary>
private DateTime? _indexCreateDateFrom;
private DateTime? _indexCreateDateTo;
private String _indexRequestName;
private String _indexOpportunityType;
private DateTime? _indexReplySubmissionDeadlineFrom;
private DateTime? _indexReplySubmissionDeadlineTo;
private ReplyTypeDataContract? _indexReplyType;
private String _indexBuyerCompany;
private DateTime? _indexSubmissionDateFrom;
private DateTime? _indexSubmissionDateTo;
private ReplyStateDataContract? _indexBaseState;

        #endregion Class Attributes

        #region Class Properties
        
        #endregion Class Properties
        #region Actions
        /// <summary>
        /// Only the many-parameter overload is marked GET; the parameterless overload below
        /// forwards to it with the default perspective.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
                
        public ActionResult Index(ProcedureReplyManagementPerspectiveEnum? perspective,String docUniqueIdentifier,String allWords2Search,Int32? pageNumber,Int64? startIdx,Int64? endIdx,Int32? currentPagingStyle,Boolean? displayAdvancedParams,ProcedureReplyIndexedSearchOrderParamDataContract? orderParam,Boolean? searchExecuted,String uniqueIdentifier,String replyReference,String name,String requestUniqueIdentifier,String createDateFrom,String createDateTo,String requestName,String opportunityType,String replySubmissionDeadlineFrom,String replySubmissionDeadlineTo,ReplyTypeDataContract? replyType,String buyerCompany,String submissionDateFrom,String submissionDateTo,ReplyStateDataContract? baseState)
        {
            // Both fields start equal; only _currentPerspective can later receive the default
            // value.
            _currentPerspective = perspective;
            _givenPerspective = perspective;
            _indexDocUniqueIdentifier = docUniqueIdentifier;
            _indexAllWords2Search = allWords2Search;
            _indexPageNumber = pageNumber;
            _indexStartIdx = startIdx;
            _indexEndIdx = endIdx;
            _indexCurrentPagingStyle = currentPagingStyle;
            _indexDisplayAdvancedParams = displayAdvancedParams;
            _indexOrderParam = orderParam;
            _indexSearchExecuted = searchExecuted;
            _indexUniqueIdentifier = uniqueIdentifier;
            _indexReplyReference = replyReference;
            _indexName = name;
            _indexRequestUniqueIdentifier = requestUniqueIdentifier;
            // Dates arrive as strings so that a null, empty or malformed value such as "abc" makes
            // TryParse fail and clears the filter to null instead of failing model binding;
            // parsing uses the current culture.
            DateTime createDateFromParseResult;
            if(DateTime.TryParse(createDateFrom,out createDateFromParseResult)){
                _indexCreateDateFrom = createDateFromParseResult;
            }else{
                _indexCreateDateFrom = null;
            }
            DateTime createDateToParseResult;
            if(DateTime.TryParse(createDateTo,out createDateToParseResult)){
                _indexCreateDateTo = createDateToParseResult;
            }else{
                _indexCreateDateTo = null;
            }
            _indexRequestName = requestName;
            _indexOpportunityType = opportunityType;
            DateTime replySubmissionDeadlineFromParseResult;
            if(DateTime.TryParse(replySubmissionDeadlineFrom,out replySubmissionDeadlineFromParseResult)){
                _indexReplySubmissionDeadlineFrom = replySubmissionDeadlineFromParseResult;
            }else{
                _indexReplySubmissionDeadlineFrom = null;
            }
            DateTime replySubmissionDeadlineToParseResult;
            if(DateTime.TryParse(replySubmissionDeadlineTo,out replySubmissionDeadlineToParseResult)){
                _indexReplySubmissionDeadlineTo = replySubmissionDeadlineToParseResult;
            }else{
                _indexReplySubmissionDeadlineTo = null;
            }
            _indexReplyType = replyType;
            _indexBuyerCompany = buyerCompany;
            DateTime submissionDateFromParseResult;
            if(DateTime.TryParse(submissionDateFrom,out submissionDateFromParseResult)){
                _indexSubmissionDateFrom = submissionDateFromParseResult;
            }else{
                _indexSubmissionDateFrom = null;
            }
            DateTime submissionDateToParseResult;
            if(DateTime.TryParse(submissionDateTo,out submissionDateToParseResult)){
                _indexSubmissionDateTo = submissionDateToParseResult;
            }else{
                _indexSubmissionDateTo = null;
            }
            _indexBaseState = baseState;
            
            
            // With model storage enabled a new model is always built, even if one exists, in this
            // fixed order: hooks around construction, attribute initialisation, argument binding,
            // defaults, then context URL update. Defaults are therefore applied after the
            // arguments are bound.
            if(this.ModelStorageEnabled) {
                this.BeforeModelInstanciation();
                // Without a perspective argument the model is created with
                // LastModifiedProcedureReplies.
                this.Model = new ProcedureReplyManagementModel(ProcedureReplyManagementInitActionEnum.Index,(_currentPerspective ?? ProcedureReplyManagementPerspectiveEnum.LastModifiedProcedureReplies));
                this.AfterModelInstanciation();
				InitializeModelAttributes();
                ProcessIndexBoundArguments();
                this.SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }
			
            // Without model storage the model is built only if none is present yet; the default
            // perspective is set first so it is in place before InitializeModel runs.
            if(!(this.ModelStorageEnabled) && this.Model == null)
            {
				if(!_currentPerspective.HasValue)
                {
                    _currentPerspective = ProcedureReplyManagementPerspectiveEnum.LastModifiedProcedureReplies;
                }
                // ProcessIndexBoundArguments is passed as a callback, so argument binding happens
                // inside model initialisation on this path too.
                InitializeModel(true, this.ProcessIndexBoundArguments, null, null);
                // The page name is set only on this path; the storage path does not set it here.
                this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode,"Procedure Replies Management"));
            }
			
            // Stays the returned result for Ajax requests when the credit check or the
            // before-action fails, so they receive only the added message.
            ActionResult actionResult = new EmptyResult();
            // The credit key "ProcedureReplyManagement.Index" gates the whole action; without
            // credits IndexInternal is never called.
            if(this.HasCreditsToPerformAction("ProcedureReplyManagement.Index"))
            {
                // A false result from the before-action meta action skips IndexInternal and the
                // after-action entirely.
                bool actionExecutionOk = this.ExecuteBeforeActionMetaAction("Index");
                if(actionExecutionOk)
                {
                    actionResult = IndexInternal();
                    // Runs after IndexInternal whatever its outcome; only the success check below
                    // decides whether the view credit is recorded.
                    this.ExecuteAfterActionMetaAction("Index");
                    if(this.IsActionSuccesful())
                    {
                        // Credit is charged only for a successful action, under the screen code
                        // combined with ".ProcedureReplyManagement.Index".
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureReplyManagement.Index", "ProcedureReplyManagement", "BusinessLine");
                    }
                }
                else
                {
                    // The failure path renders the normal view with the model already bound above,
                    // so the user keeps the search values entered.
                    this.AddExecuteBeforeActionFailedMessage("Index");
                    // Only full-page requests get the view; Ajax callers get the EmptyResult set
                    // earlier.
                    if(!this.Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Same fallback as a failed before-action, but with the insufficient-credits
                // message.
                this.AddCreditsInsufficientMessage();
                if(!this.Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }
            return actionResult;
            
        }

        /// <summary>
        /// Forwards with LastModifiedProcedureReplies and all 24 remaining arguments null, so every
        /// filter, paging value and order parameter is cleared and no date is parsed.
        /// </summary>
        public ActionResult Index()
        {
            // Because a perspective is passed explicitly, _givenPerspective is non-null here and
            // the bound-arguments step sets it on the model.
            return this.Index(ProcedureReplyManagementPerspectiveEnum.LastModifiedProcedureReplies,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null);
        }
		
        #endregion

        #region Bound Arguments Handlers
        /// <summary>
        /// Called from both model-building paths in Index; being virtual, a subclass can change how
        /// arguments reach the model. It dereferences SearchCriteria.Value, so the model must
        /// already hold a criteria object.
        /// </summary>
        protected virtual void ProcessIndexBoundArguments(){
            // Leaves the model's own perspective in place when the request gave none.
            if(_givenPerspective != null)
            {
                base.Model.CurrentPerspective = _givenPerspective.Value;
            }
            // Each assignment is unconditional: a null argument overwrites any value the model
            // held, so an omitted query parameter clears that criterion.
            base.Model.DocUniqueIdentifier.Value = _indexDocUniqueIdentifier;
            base.Model.SearchCriteria.Value.AllWords2Search.Value = _indexAllWords2Search;
            base.Model.PageNumber.Value = _indexPageNumber;
            base.Model.SearchCriteria.Value.StartIdx.Value = _indexStartIdx;
            base.Model.SearchCriteria.Value.EndIdx.Value = _indexEndIdx;
            base.Model.CurrentPagingStyle.Value = _indexCurrentPagingStyle;
            base.Model.DisplayAdvancedParams.Value = _indexDisplayAdvancedParams;
            base.Model.SearchCriteria.Value.OrderParam.Value = _indexOrderParam;
            base.Model.SearchExecuted.Value = _indexSearchExecuted;
            base.Model.SearchCriteria.Value.UniqueIdentifier.Value = _indexUniqueIdentifier;
            base.Model.SearchCriteria.Value.ReplyReference.Value = _indexReplyReference;
            base.Model.SearchCriteria.Value.Name.Value = _indexName;
            base.Model.SearchCriteria.Value.RequestUniqueIdentifier.Value = _indexRequestUniqueIdentifier;
            base.Model.SearchCriteria.Value.CreateDateFrom.Value = _indexCreateDateFrom;
            base.Model.SearchCriteria.Value.CreateDateTo.Value = _indexCreateDateTo;
            base.Model.SearchCriteria.Value.RequestName.Value = _indexRequestName;
            base.Model.SearchCriteria.Value.OpportunityType.Value = _indexOpportunityType;
            base.Model.SearchCriteria.Value.ReplySubmissionDeadlineFrom.Value = _indexReplySubmissionDeadlineFrom;
            base.Model.SearchCriteria.Value.ReplySubmissionDeadlineTo.Value = _indexReplySubmissionDeadlineTo;
            base.Model.SearchCriteria.Value.ReplyType.Value = _indexReplyType;
            base.Model.SearchCriteria.Value.BuyerCompany.Value = _indexBuyerCompany;
            base.Model.SearchCriteria.Value.SubmissionDateFrom.Value = _indexSubmissionDateFrom;
            base.Model.SearchCriteria.Value.SubmissionDateTo.Value = _indexSubmissionDateTo;
            // Every field is copied once, with no validation; for example, a from date later than
            // its to date reaches the search criteria as given.
            base.Model.SearchCriteria.Value.BaseState.Value = _indexBaseState;
            
        }

        #endregion
    }
}
