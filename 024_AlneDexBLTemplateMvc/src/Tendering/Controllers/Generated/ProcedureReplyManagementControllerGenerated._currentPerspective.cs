namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.EntitiesBase.Constants;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Enums;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ExtensionMethods;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Utility;
    using AlneDex.Mvc.Marketplace.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Expressions;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using System.Web.Mvc;
    ///<summary>
    ///Base class for ProcedureReplyManagementController. Is auto generated.
    ///<summary>
    ///<description>
    ///Procedure Reply Management controller that supports all the main operations for a Procedure Reply object. Support the following workflows with UI and security taken into consideration.<br />1) In the creation of an Procedure Reply, the user fills in the required fields and sends it to the Portal services.<br />2) In the update of an Procedure Reply, the user can modify the editable fields and, after, update the object.<br />3) In the deletion of an Procedure Reply, the user will make a popup confirmation and confirm or discard through ok button and so on.
    ///<description>    
    public abstract partial class ProcedureReplyManagementControllerGenerated : BusinessLineManagementControllerBase<ProcedureReplyManagementModel>
    {
        
        ///<summary>
        ///Perspective of the current model.
        ///<summary>
        ///<description>
        ///Perspective of the current model.
        ///<description>
        ///<calculatedDescription>
        ///Perspective of the current model.
        ///<calculatedDescription>
        private ProcedureReplyManagementPerspectiveEnum? _currentPerspective;
        
        ///<summary>
        ///Property variable for argument forType return=System.String name=docUniqueIdentifier position=1.
        ///<summary>
        ///<description>
        ///The unique identifier of the Procedure Reply.
        ///<description>
        ///<calculatedDescription>
        ///The unique identifier of the Procedure Reply.
        ///<calculatedDescription>
        private string _advancedSearchAjaxDocUniqueIdentifier;
        
        ///<summary>
        ///Property variable for argument forType return=System.String name=allWords2Search position=2.
        ///<summary>
        ///<description>
        ///All words search argument to be used in the search.
        ///<description>
        ///<calculatedDescription>
        ///All words search argument to be used in the search.
        ///<calculatedDescription>
        private string _advancedSearchAjaxAllWords2Search;
        
        ///<summary>
        ///Property variable for argument forType return=System.Nullable`1[System.Int32] name=pageNumber position=3.
        ///<summary>
        ///<description>
        ///The page number being used when searching.
        ///<description>
        ///<calculatedDescription>
        ///The page number being used when searching.
        ///<calculatedDescription>
        private int? _advancedSearchAjaxPageNumber;
        
        ///<summary>
        ///Property variable for argument forType return=System.Nullable`1[System.Int64] name=startIdx position=4.
        ///<summary>
        ///<description>
        ///The start index of the search. The paging is executed by moving this index.
        ///<description>
        ///<calculatedDescription>
        ///The start index of the search. The paging is executed by moving this index.
        ///<calculatedDescription>
        private Int64? _advancedSearchAjaxStartIdx;
        
        ///<summary>
        ///Property variable for argument forType return=System.Nullable`1[System.Int64] name=endIdx position=5.
        ///<summary>
        ///<description>
        ///The end index of the result. This index isn't used anywhere but can effectively give the range of result.
        ///<description>
        ///<calculatedDescription>
        ///The end index of the result. This index isn't used anywhere but can effectively give the range of result.
        ///<calculatedDescription>
        private Int64? _advancedSearchAjaxEndIdx;
        
        ///<summary>
        ///Property variable for argument forType return=System.Nullable`1[System.Int32] name=currentPagingStyle position=6.
        ///<summary>
        ///<description>
        ///The current paging style.
        ///<description>
        ///<calculatedDescription>
        ///The current paging style.
        ///<calculatedDescription>
        private int? _advancedSearchAjaxCurrentPagingStyle;
        
        ///<summary>
        ///Property variable for argument forType return=System.Nullable`1[System.Boolean] name=displayAdvancedParams position=7.
        ///<summary>
        ///<description>
        ///Checks if the advanced parameters are to be displayed.
        ///<description>
        ///<calculatedDescription>
        ///Checks if the advanced parameters are to be displayed.
        ///<calculatedDescription>
        private bool? _advancedSearchAjaxDisplayAdvancedParams;
        
        ///<summary>
        ///Property variable for argument forType return=System.Nullable`1[AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureReplyIndexedSearchOrderParamDataContract] name=orderParam position=8.
        ///<summary>
        ///<description>
        ///The attribute that will effectively contain the ordering parameters.
        ///<description>
        ///<calculatedDescription>
        ///The attribute that will effectively contain the ordering parameters.
        ///<calculatedDescription>
        private ProcedureReplyIndexedSearchOrderParamDataContract? _advancedSearchAjaxOrderParam;
        
        ///<summary>
        ///Property variable for argument forType return=System.Nullable`1[System.Boolean] name=searchExecuted position=9.
        ///<summary>
        ///<description>
        ///This attribute is used to check if any search has already been executed.
        ///<description>
        ///<calculatedDescription>
        ///This attribute is used to check if any search has already been executed.
        ///<calculatedDescription>
        private bool? _advancedSearchAjaxSearchExecuted;
        
        ///<summary>
        ///Property variable for argument forType return=System.String name=uniqueIdentifier position=10.
        ///<summary>
        ///<description>
        ///The unique identifier of the Procedure Reply.
        ///<description>
        ///<calculatedDescription>
        ///The unique identifier of the Procedure Reply.
        ///<calculatedDescription>
        private string _advancedSearchAjaxUniqueIdentifier;
        
        ///<summary>
        ///Property variable for argument forType return=System.String name=replyReference position=11.
        ///<summary>
        ///<description>
        ///The reference of the reply, defined by the supplier or buyer
        ///<description>
        ///<calculatedDescription>
        ///The reference of the reply, defined by the supplier or buyer
        ///<calculatedDescription>
        private string _advancedSearchAjaxReplyReference;
        
        ///<summary>
        ///Property variable for argument forType return=System.String name=name position=12.
        ///<summary>
        ///<description>
        ///The name of the reply, defined by the supplier or buyer
        ///<description>
        ///<calculatedDescription>
        ///The name of the reply, defined by the supplier or buyer
        ///<calculatedDescription>
        private string _advancedSearchAjaxName;
        
        ///<summary>
        ///Property variable for argument forType return=System.String name=requestUniqueIdentifier position=13.
        ///<summary>
        ///<description>
        ///The reference of the reply, defined by the supplier or buyer
        ///<description>
        ///<calculatedDescription>
        ///The reference of the reply, defined by the supplier or buyer
        ///<calculatedDescription>
        private string _advancedSearchAjaxRequestUniqueIdentifier;
        
        ///<summary>
        ///Property variable for argument forType return=System.Nullable`1[System.DateTime] name=createDateFrom position=14.
        ///<summary>
        ///<description>
        ///Filters replies which creation date is higher than or equal to the provided value.
        ///<description>
        ///<calculatedDescription>
        ///Filters replies which creation date is higher than or equal to the provided value.
        ///<calculatedDescription>
        private System.DateTime? _advancedSearchAjaxCreateDateFrom;
        
        ///<summary>
        ///Property variable for argument forType return=System.Nullable`1[System.DateTime] name=createDateTo position=15.
        ///<summary>
        ///<description>
        ///Filters replies which creation date is less than or equal to the provided value.
        ///<description>
        ///<calculatedDescription>
        ///Filters replies which creation date is less than or equal to the provided value.
        ///<calculatedDescription>
        private System.DateTime? _advancedSearchAjaxCreateDateTo;
        
        ///<summary>
        ///Property variable for argument forType return=System.String name=requestName position=16.
        ///<summary>
        ///<description>
        ///The name of the Procedure Request to be used for filtering the results
        ///<description>
        ///<calculatedDescription>
        ///The name of the Procedure Request to be used for filtering the results
        ///<calculatedDescription>
        private string _advancedSearchAjaxRequestName;
        
        ///<summary>
        ///Property variable for argument forType return=System.String name=opportunityType position=17.
        ///<summary>
        ///<description>
        ///The opportunity type to be used for filtering the results
        ///<description>
        ///<calculatedDescription>
        ///The opportunity type to be used for filtering the results
        ///<calculatedDescription>
        private string _advancedSearchAjaxOpportunityType;
        
        ///<summary>
        ///Property variable for argument forType return=System.Nullable`1[System.DateTime] name=replySubmissionDeadlineFrom position=18.
        ///<summary>
        ///<description>
        ///Filters replies which reply deadline is higher than or equal to the provided value.
        ///<description>
        ///<calculatedDescription>
        ///Filters replies which reply deadline is higher than or equal to the provided value.
        ///<calculatedDescription>
        private System.DateTime? _advancedSearchAjaxReplySubmissionDeadlineFrom;
        
        ///<summary>
        ///Property variable for argument forType return=System.Nullable`1[System.DateTime] name=replySubmissionDeadlineTo position=19.
        ///<summary>
        ///<description>
        ///Filters replies which reply deadline is less than or equal to the provided value.
        ///<description>
        ///<calculatedDescription>
        ///Filters replies which reply deadline is less than or equal to the provided value.
        ///<calculatedDescription>
        private System.DateTime? _advancedSearchAjaxReplySubmissionDeadlineTo;
        
        ///<summary>
        ///Property variable for argument forType return=System.Nullable`1[AlneDex.Services.Marketplace.Contracts.Tendering.ReplyTypeDataContract] name=replyType position=20.
        ///<summary>
        ///<description>
        ///The reply type to be used for filtering the results
        ///<description>
        ///<calculatedDescription>
        ///The reply type to be used for filtering the results
        ///<calculatedDescription>
        private AlneDex.Services.Marketplace.Contracts.Tendering.ReplyTypeDataContract? _advancedSearchAjaxReplyType;
        
        ///<summary>
        ///Property variable for argument forType return=System.String name=buyerCompany position=21.
        ///<summary>
        ///<description>
        ///The name of the buyer company to be used for filtering the results
        ///<description>
        ///<calculatedDescription>
        ///The name of the buyer company to be used for filtering the results
        ///<calculatedDescription>
        private string _advancedSearchAjaxBuyerCompany;
        
        ///<summary>
        ///Property variable for argument forType return=System.Nullable`1[System.DateTime] name=submissionDateFrom position=22.
        ///<summary>
        ///<description>
        ///Filters replies which submission date is higher than or equal to the provided value.
        ///<description>
        ///<calculatedDescription>
        ///Filters replies which submission date is higher than or equal to the provided value.
        ///<calculatedDescription>
        private System.DateTime? _advancedSearchAjaxSubmissionDateFrom;
        
        ///<summary>
        ///Property variable for argument forType return=System.Nullable`1[System.DateTime] name=submissionDateTo position=23.
        ///<summary>
        ///<description>
        ///Filters replies which submission date is less than or equal to the provided value.
        ///<description>
        ///<calculatedDescription>
        ///Filters replies which submission date is less than or equal to the provided value.
        ///<calculatedDescription>
        private System.DateTime? _advancedSearchAjaxSubmissionDateTo;
        
        ///<summary>
        ///Property variable for argument forType return=System.Nullable`1[AlneDex.Services.Marketplace.Contracts.Tendering.ReplyStateDataContract] name=baseState position=24.
        ///<summary>
        ///<description>
        ///Filters replies using the base state, meaning all revisions that were already submitted
        ///<description>
        ///<calculatedDescription>
        ///Filters replies using the base state, meaning all revisions that were already submitted
        ///<calculatedDescription>
        private AlneDex.Services.Marketplace.Contracts.Tendering.ReplyStateDataContract? _advancedSearchAjaxBaseState;
        
        ///<summary>
        ///Property variable for argument forType return=System.String name=docUniqueIdentifier position=1.
        ///<summary>
        ///<description>
        ///The unique identifier of the Procedure Reply.
        ///<description>
        ///<calculatedDescription>
        ///The unique identifier of the Procedure Reply.
        ///<calculatedDescription>
        private string _folderDocUniqueIdentifier;
        
        ///<summary>
        ///Property variable for argument forType return=System.String name=folderName position=2.
        ///<summary>
        ///<description>
        ///The name of the folder to be presented in the UI.
        ///<description>
        ///<calculatedDescription>
        ///The name of the folder to be presented in the UI.
        ///<calculatedDescription>
        private string _folderFolderName;
        
        ///<summary>
        ///Property variable for argument forType return=System.String name=folderCode position=3.
        ///<summary>
        ///<description>
        ///A code that identifies the folder.
        ///<description>
        ///<calculatedDescription>
        ///A code that identifies the folder.
        ///<calculatedDescription>
        private string _folderFolderCode;
        
        ///<summary>
        ///Property variable for argument forType return=System.String name=docUniqueIdentifier position=1.
        ///<summary>
        ///<description>
        ///The unique identifier of the Procedure Reply.
        ///<description>
        ///<calculatedDescription>
        ///The unique identifier of the Procedure Reply.
        ///<calculatedDescription>
        private string _deleteFolderDocUniqueIdentifier;
        
        ///<summary>
        ///Property variable for argument forType return=System.String name=folderName position=2.
        ///<summary>
        ///<description>
        ///The name of the folder to be presented in the UI.
        ///<description>
        ///<calculatedDescription>
        ///The name of the folder to be presented in the UI.
        ///<calculatedDescription>
        private string _deleteFolderFolderName;
        
        ///<summary>
        ///Property variable for argument forType return=System.String name=folderCode position=3.
        ///<summary>
        ///<description>
        ///A code that identifies the folder.
        ///<description>
        ///<calculatedDescription>
        ///A code that identifies the folder.
        ///<calculatedDescription>
        private string _deleteFolderFolderCode;
        
        ///<summary>
        ///Gets Controller view name
        ///<summary>
        ///<returns>
        ///The controller view name
        ///<returns>
        public override string ViewName
        {
            get
            {
                return "ProcedureReplyManagement";
            }
        }
        
        ///<summary>
        ///Gets Screen code
        ///<summary>
        ///<returns>
        ///The screen code
        ///<returns>
        public override string ScreenCode
        {
            get
            {
                return "ProcedureReply";
            }
        }
        
        ///<summary>
        ///Gets flag that determines whether model storing is enabled
        ///<summary>
        ///<returns>
        ///The is model storage enabled
        ///<returns>
        public override bool ModelStorageEnabled
        {
            get
            {
                return false;
            }
        }
        
        ///<summary>
        ///Method that retrieve the list of matching replies for a Procedure.
        ///<summary>
        ///<param name="perspective">
        ///Controller argument perspective of type System.Nullable`1[AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyManagementPerspectiveEnum].
        ///<param>
        ///<param name="docUniqueIdentifier">
        ///Controller argument docUniqueIdentifier of type System.String.
        ///<param>
        ///<param name="allWords2Search">
        ///Controller argument allWords2Search of type System.String.
        ///<param>
        ///<param name="pageNumber">
        ///Controller argument pageNumber of type System.Nullable`1[System.Int32].
        ///<param>
        ///<param name="startIdx">
        ///Controller argument startIdx of type System.Nullable`1[System.Int64].
        ///<param>
        ///<param name="endIdx">
        ///Controller argument endIdx of type System.Nullable`1[System.Int64].
        ///<param>
        ///<param name="currentPagingStyle">
        ///Controller argument currentPagingStyle of type System.Nullable`1[System.Int32].
        ///<param>
        ///<param name="displayAdvancedParams">
        ///Controller argument displayAdvancedParams of type System.Nullable`1[System.Boolean].
        ///<param>
        ///<param name="orderParam">
        ///Controller argument orderParam of type System.Nullable`1[AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureReplyIndexedSearchOrderParamDataContract].
        ///<param>
        ///<param name="searchExecuted">
        ///Controller argument searchExecuted of type System.Nullable`1[System.Boolean].
        ///<param>
        ///<param name="uniqueIdentifier">
        ///Controller argument uniqueIdentifier of type System.String.
        ///<param>
        ///<param name="replyReference">
        ///Controller argument replyReference of type System.String.
        ///<param>
        ///<param name="name">
        ///Controller argument name of type System.String.
        ///<param>
        ///<param name="requestUniqueIdentifier">
        ///Controller argument requestUniqueIdentifier of type System.String.
        ///<param>
        ///<param name="createDateFrom">
        ///Controller argument createDateFrom of type System.Nullable`1[System.DateTime].
        ///<param>
        ///<param name="createDateTo">
        ///Controller argument createDateTo of type System.Nullable`1[System.DateTime].
        ///<param>
        ///<param name="requestName">
        ///Controller argument requestName of type System.String.
        ///<param>
        ///<param name="opportunityType">
        ///Controller argument opportunityType of type System.String.
        ///<param>
        ///<param name="replySubmissionDeadlineFrom">
        ///Controller argument replySubmissionDeadlineFrom of type System.Nullable`1[System.DateTime].
        ///<param>
        ///<param name="replySubmissionDeadlineTo">
        ///Controller argument replySubmissionDeadlineTo of type System.Nullable`1[System.DateTime].
        ///<param>
        ///<param name="replyType">
        ///Controller argument replyType of type System.Nullable`1[AlneDex.Services.Marketplace.Contracts.Tendering.ReplyTypeDataContract].
        ///<param>
        ///<param name="buyerCompany">
        ///Controller argument buyerCompany of type System.String.
        ///<param>
        ///<param name="submissionDateFrom">
        ///Controller argument submissionDateFrom of type System.Nullable`1[System.DateTime].
        ///<param>
        ///<param name="submissionDateTo">
        ///Controller argument submissionDateTo of type System.Nullable`1[System.DateTime].
        ///<param>
        ///<param name="baseState">
        ///Controller argument baseState of type System.Nullable`1[AlneDex.Services.Marketplace.Contracts.Tendering.ReplyStateDataContract].
        ///<param>
        ///<returns>
        ///The action result.
        ///<returns>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult AdvancedSearchAjax(ProcedureReplyManagementPerspectiveEnum? perspective, string docUniqueIdentifier, string allWords2Search, int? pageNumber, Int64? startIdx, Int64? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, ProcedureReplyIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string uniqueIdentifier, string replyReference, string name, string requestUniqueIdentifier, string createDateFrom, string createDateTo, string requestName, string opportunityType, string replySubmissionDeadlineFrom, string replySubmissionDeadlineTo, ReplyTypeDataContract? replyType, string buyerCompany, string submissionDateFrom, string submissionDateTo, ReplyStateDataContract? baseState)
        {
            // Every request argument is copied into a field first. InitializeModel further down
            // only receives ProcessAdvancedSearchAjaxBoundArguments as a callback, so the binder
            // can read the values only through these fields. Assign them before the model is
            // built, or the binder sees the previous values or null.
            _currentPerspective = perspective;
            _advancedSearchAjaxDocUniqueIdentifier = docUniqueIdentifier;
            _advancedSearchAjaxAllWords2Search = allWords2Search;
            _advancedSearchAjaxPageNumber = pageNumber;
            _advancedSearchAjaxStartIdx = startIdx;
            _advancedSearchAjaxEndIdx = endIdx;
            _advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
            _advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            _advancedSearchAjaxOrderParam = orderParam;
            _advancedSearchAjaxSearchExecuted = searchExecuted;
            _advancedSearchAjaxUniqueIdentifier = uniqueIdentifier;
            _advancedSearchAjaxReplyReference = replyReference;
            _advancedSearchAjaxName = name;
            _advancedSearchAjaxRequestUniqueIdentifier = requestUniqueIdentifier;
            // The date filters arrive as strings and are parsed here with DateTime.TryParse, which
            // uses the current culture. A null, empty or unparseable value becomes a null filter
            // instead of raising an error, so a bad date drops that bound from the search without
            // telling the user.
            DateTime parsedCreateDateFrom;
            if (DateTime.TryParse(createDateFrom, out parsedCreateDateFrom))
            {
                _advancedSearchAjaxCreateDateFrom = parsedCreateDateFrom;
            }
            else
            {
                _advancedSearchAjaxCreateDateFrom = null;
            }
            DateTime parsedCreateDateTo;
            // Same rule as createDateFrom: only a value that parses becomes an upper bound on
            // creation date; anything else leaves the bound open.
            if (DateTime.TryParse(createDateTo, out parsedCreateDateTo))
            {
                _advancedSearchAjaxCreateDateTo = parsedCreateDateTo;
            }
            else
            {
                _advancedSearchAjaxCreateDateTo = null;
            }
            _advancedSearchAjaxRequestName = requestName;
            _advancedSearchAjaxOpportunityType = opportunityType;
            // Reply deadline lower bound; a string that does not parse leaves this filter null.
            DateTime parsedReplySubmissionDeadlineFrom;
            if (DateTime.TryParse(replySubmissionDeadlineFrom, out parsedReplySubmissionDeadlineFrom))
            {
                _advancedSearchAjaxReplySubmissionDeadlineFrom = parsedReplySubmissionDeadlineFrom;
            }
            else
            {
                _advancedSearchAjaxReplySubmissionDeadlineFrom = null;
            }
            DateTime parsedReplySubmissionDeadlineTo;
            // Reply deadline upper bound; a string that does not parse leaves this filter null.
            if (DateTime.TryParse(replySubmissionDeadlineTo, out parsedReplySubmissionDeadlineTo))
            {
                _advancedSearchAjaxReplySubmissionDeadlineTo = parsedReplySubmissionDeadlineTo;
            }
            else
            {
                _advancedSearchAjaxReplySubmissionDeadlineTo = null;
            }
            _advancedSearchAjaxReplyType = replyType;
            _advancedSearchAjaxBuyerCompany = buyerCompany;
            // Submission date lower bound; a string that does not parse leaves this filter null.
            DateTime parsedSubmissionDateFrom;
            if (DateTime.TryParse(submissionDateFrom, out parsedSubmissionDateFrom))
            {
                _advancedSearchAjaxSubmissionDateFrom = parsedSubmissionDateFrom;
            }
            else
            {
                _advancedSearchAjaxSubmissionDateFrom = null;
            }
            DateTime parsedSubmissionDateTo;
            // Submission date upper bound; a string that does not parse leaves this filter null.
            if (DateTime.TryParse(submissionDateTo, out parsedSubmissionDateTo))
            {
                _advancedSearchAjaxSubmissionDateTo = parsedSubmissionDateTo;
            }
            else
            {
                _advancedSearchAjaxSubmissionDateTo = null;
            }
            _advancedSearchAjaxBaseState = baseState;
            // This branch runs only when ModelStorageEnabled is true. Then the arguments are bound
            // onto the existing model and the context URL is refreshed. In this class the property
            // returns false, so the model is built by the next block instead.
            if ((bool)(ModelStorageEnabled))
            {
                ProcessAdvancedSearchAjaxBoundArguments();
                UpdateCurrentContextUrl();
            }
            // When model storage is off, a model is created only if none exists yet. It is then
            // filled through the bound-arguments callback, so a model that already exists keeps
            // its values and is not re-bound.
            if ((!ModelStorageEnabled) && (Model == null))
            {
                if ((!_currentPerspective.HasValue))
                {
                    _currentPerspective = perspective;
                }
                // The callback ProcessAdvancedSearchAjaxBoundArguments dereferences Model, so it
                // must run inside InitializeModel after the model exists, never before.
                InitializeModel(false, ProcessAdvancedSearchAjaxBoundArguments, null, null);
                // The page title is looked up through the screen labels for ScreenCode. The
                // literal text is the label key.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Procedure Replies Management"));
            }
            // EmptyResult is the default. For an Ajax request whose credit check or before-action
            // rule fails, the response is empty and the messages added to the controller are the
            // only output.
            ActionResult result = new EmptyResult();
            // The credit check runs before any work is done. Its key has no screen-code prefix,
            // while the key charged below does, so the two keys differ.
            if ((bool)(HasCreditsToPerformAction("ProcedureReplyManagement.AdvancedSearchAjax")))
            {
                // Before-action rules may veto the action. When they do, the internal search is
                // not executed and nothing is charged.
                if ((bool)(ExecuteBeforeActionMetaAction("AdvancedSearchAjax")))
                {
                    result = AdvancedSearchAjaxInternal();
                    // The after-action meta action runs whether the search succeeded or not. The
                    // success test comes after it, so a failure raised by the after-action also
                    // prevents the charge.
                    ExecuteAfterActionMetaAction("AdvancedSearchAjax");
                    if ((bool)(IsActionSuccesful()))
                    {
                        // The view is charged only on success. With ScreenCode "ProcedureReply",
                        // the key becomes
                        // "ProcedureReply.ProcedureReplyManagement.AdvancedSearchAjax".
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureReplyManagement.AdvancedSearchAjax", "ProcedureReplyManagement", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("AdvancedSearchAjax");
                    // A full page request gets the whole view re-rendered with its elements
                    // initialized, so the failure message can be shown. An Ajax request keeps the
                    // EmptyResult.
                    if ((!Request.IsAjaxRequest()))
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                // Same handling as a failed before-action: only non-Ajax requests re-render the
                // view, after the insufficient-credits message has been added.
                if ((!Request.IsAjaxRequest()))
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        
        ///<summary>
        ///Method that retrieve the list of matching replies for a Procedure.
        ///<summary>
        ///<returns>
        ///The action result.
        ///<returns>
        public ActionResult AdvancedSearchAjax()
        {
            // The parameterless overload uses the Default perspective and null for every argument.
            // All filters, paging and ordering therefore start empty, and every date string is
            // null, so it parses to a null bound.
            return AdvancedSearchAjax(ProcedureReplyManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
        }
        
        ///<summary>
        ///Unlabeled method to process Razor expressions on controller and bind them to the model. Uses the parameter variables of the ActionResult to bind the arguments.
        ///<summary>
        ///<calculatedDescription>
        ///Unlabeled method to process Razor expressions on controller and bind them to the model. Uses the parameter variables of the ActionResult to bind the arguments.
        ///<calculatedDescription>
        protected virtual void ProcessAdvancedSearchAjaxBoundArguments()
        {
            // Each field is copied onto the model unchanged, including nulls, so a missing
            // argument clears the matching model value rather than keeping an older one. This
            // dereferences Model and SearchCriteria.Value, so both must exist when it runs.
            Model.DocUniqueIdentifier.Value = _advancedSearchAjaxDocUniqueIdentifier;
            Model.SearchCriteria.Value.AllWords2Search.Value = _advancedSearchAjaxAllWords2Search;
            Model.PageNumber.Value = _advancedSearchAjaxPageNumber;
            // StartIdx and EndIdx are bound as given. Nothing here checks that StartIdx is at most
            // EndIdx or that either is non-negative.
            Model.SearchCriteria.Value.StartIdx.Value = _advancedSearchAjaxStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _advancedSearchAjaxEndIdx;
            Model.CurrentPagingStyle.Value = _advancedSearchAjaxCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _advancedSearchAjaxDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _advancedSearchAjaxOrderParam;
            Model.SearchExecuted.Value = _advancedSearchAjaxSearchExecuted;
            Model.SearchCriteria.Value.UniqueIdentifier.Value = _advancedSearchAjaxUniqueIdentifier;
            Model.SearchCriteria.Value.ReplyReference.Value = _advancedSearchAjaxReplyReference;
            Model.SearchCriteria.Value.Name.Value = _advancedSearchAjaxName;
            Model.SearchCriteria.Value.RequestUniqueIdentifier.Value = _advancedSearchAjaxRequestUniqueIdentifier;
            Model.SearchCriteria.Value.CreateDateFrom.Value = _advancedSearchAjaxCreateDateFrom;
            Model.SearchCriteria.Value.CreateDateTo.Value = _advancedSearchAjaxCreateDateTo;
            Model.SearchCriteria.Value.RequestName.Value = _advancedSearchAjaxRequestName;
            Model.SearchCriteria.Value.OpportunityType.Value = _advancedSearchAjaxOpportunityType;
            Model.SearchCriteria.Value.ReplySubmissionDeadlineFrom.Value = _advancedSearchAjaxReplySubmissionDeadlineFrom;
            Model.SearchCriteria.Value.ReplySubmissionDeadlineTo.Value = _advancedSearchAjaxReplySubmissionDeadlineTo;
            Model.SearchCriteria.Value.ReplyType.Value = _advancedSearchAjaxReplyType;
            Model.SearchCriteria.Value.BuyerCompany.Value = _advancedSearchAjaxBuyerCompany;
            Model.SearchCriteria.Value.SubmissionDateFrom.Value = _advancedSearchAjaxSubmissionDateFrom;
            Model.SearchCriteria.Value.SubmissionDateTo.Value = _advancedSearchAjaxSubmissionDateTo;
            Model.SearchCriteria.Value.BaseState.Value = _advancedSearchAjaxBaseState;
        }
        
        ///<summary>
        ///Method to generate created folders list.
        ///<summary>
        ///<param name="perspective">
        ///Controller argument perspective of type System.Nullable`1[AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyManagementPerspectiveEnum].
        ///<param>
        ///<param name="docUniqueIdentifier">
        ///Controller argument docUniqueIdentifier of type System.String.
        ///<param>
        ///<param name="folderName">
        ///Controller argument folderName of type System.String.
        ///<param>
        ///<param name="folderCode">
        ///Controller argument folderCode of type System.String.
        ///<param>
        ///<returns>
        ///The action result.
        ///<returns>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult Folder(ProcedureReplyManagementPerspectiveEnum? perspective, string docUniqueIdentifier, string folderName, string folderCode)
        {
            // The folder arguments are stored in fields so that ProcessFolderBoundArguments,
            // passed as a callback to InitializeModel, can read them.
            _currentPerspective = perspective;
            _folderDocUniqueIdentifier = docUniqueIdentifier;
            _folderFolderName = folderName;
            _folderFolderCode = folderCode;
            if ((bool)(ModelStorageEnabled))
            {
                ProcessFolderBoundArguments();
                UpdateCurrentContextUrl();
            }
            // The model is built only when none exists, so ProcessFolderBoundArguments runs once,
            // during creation, and only when model storage is off.
            if ((!ModelStorageEnabled) && (Model == null))
            {
                if ((!_currentPerspective.HasValue))
                {
                    _currentPerspective = perspective;
                }
                // Only the document identifier is bound onto the model by this callback.
                InitializeModel(false, ProcessFolderBoundArguments, null, null);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Procedure Replies Management"));
            }
            ActionResult result = new EmptyResult();
            // Credits are checked under the key without the screen-code prefix. The charge further
            // down uses ScreenCode plus ".ProcedureReplyManagement.Folder".
            if ((bool)(HasCreditsToPerformAction("ProcedureReplyManagement.Folder")))
            {
                if ((bool)(ExecuteBeforeActionMetaAction("Folder")))
                {
                    result = FolderInternal();
                    // The after-action runs before the success test, so it takes part in deciding
                    // whether the view is charged.
                    ExecuteAfterActionMetaAction("Folder");
                    if ((bool)(IsActionSuccesful()))
                    {
                        // The charge happens only after both the before-action rule and the
                        // internal action have succeeded.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureReplyManagement.Folder", "ProcedureReplyManagement", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Folder");
                    // On a vetoed action, only a non-Ajax request re-renders the full view; an
                    // Ajax call receives an empty result.
                    if ((!Request.IsAjaxRequest()))
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                // With insufficient credits, a non-Ajax request re-renders the view to show the
                // message; an Ajax call receives an empty result.
                if ((!Request.IsAjaxRequest()))
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        
        ///<summary>
        ///Method to generate created folders list.
        ///<summary>
        ///<returns>
        ///The action result.
        ///<returns>
        public ActionResult Folder()
        {
            // The parameterless overload calls the full action with the Default perspective and
            // null folder arguments, so the model's document identifier is bound as null.
            return Folder(ProcedureReplyManagementPerspectiveEnum.Default, null, null, null);
        }
        
        ///<summary>
        ///Unlabeled method to process Razor expressions on controller and bind them to the model. Uses the parameter variables of the ActionResult to bind the arguments.
        ///<summary>
        ///<calculatedDescription>
        ///Unlabeled method to process Razor expressions on controller and bind them to the model. Uses the parameter variables of the ActionResult to bind the arguments.
        ///<calculatedDescription>
        protected virtual void ProcessFolderBoundArguments()
        {
            Model.DocUniqueIdentifier.Value = _folderDocUniqueIdentifier;
        }
        
        ///<summary>
        ///Method to delete a folder.
        ///<summary>
        ///<param name="perspective">
        ///Controller argument perspective of type System.Nullable`1[AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyManagementPerspectiveEnum].
        ///<param>
        ///<param name="docUniqueIdentifier">
        ///Controller argument docUniqueIdentifier of type System.String.
        ///<param>
        ///<param name="folderName">
        ///Controller argument folderName of type System.String.
        ///<param>
        ///<param name="folderCode">
        ///Controller argument folderCode of type System.String.
        ///<param>
        ///<returns>
        ///The action result.
        ///<returns>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult DeleteFolder(ProcedureReplyManagementPerspectiveEnum? perspective, string docUniqueIdentifier, string folderName, string folderCode)
        {
            // The arguments are kept in fields for ProcessDeleteFolderBoundArguments, which
            // InitializeModel calls back once the model exists.
            _currentPerspective = perspective;
            _deleteFolderDocUniqueIdentifier = docUniqueIdentifier;
            _deleteFolderFolderName = folderName;
            _deleteFolderFolderCode = folderCode;
            if ((bool)(ModelStorageEnabled))
            {
                ProcessDeleteFolderBoundArguments();
                UpdateCurrentContextUrl();
            }
            // The model is created only when none exists yet, so the document identifier is bound
            // only at creation.
            if ((!ModelStorageEnabled) && (Model == null))
            {
                if ((!_currentPerspective.HasValue))
                {
                    _currentPerspective = perspective;
                }
                InitializeModel(false, ProcessDeleteFolderBoundArguments, null, null);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Procedure Replies Management"));
            }
            ActionResult result = new EmptyResult();
            // This credit check must pass before the delete is attempted. Without credits, nothing
            // is deleted and nothing is charged.
            if ((bool)(HasCreditsToPerformAction("ProcedureReplyManagement.DeleteFolder")))
            {
                // A before-action veto stops the delete before DeleteFolderInternal runs.
                if ((bool)(ExecuteBeforeActionMetaAction("DeleteFolder")))
                {
                    result = DeleteFolderInternal();
                    // The after-action runs even when the delete failed. The success test that
                    // follows decides whether the view is charged.
                    ExecuteAfterActionMetaAction("DeleteFolder");
                    if ((bool)(IsActionSuccesful()))
                    {
                        // The charge key is ScreenCode plus
                        // ".ProcedureReplyManagement.DeleteFolder", which gives
                        // "ProcedureReply.ProcedureReplyManagement.DeleteFolder".
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureReplyManagement.DeleteFolder", "ProcedureReplyManagement", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("DeleteFolder");
                    // Only a non-Ajax request gets the view rendered again with the failure
                    // message; an Ajax call receives an empty result.
                    if ((!Request.IsAjaxRequest()))
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                // With insufficient credits, a non-Ajax request re-renders the view; an Ajax call
                // receives an empty result.
                if ((!Request.IsAjaxRequest()))
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        
        ///<summary>
        ///Method to delete a folder.
        ///<summary>
        ///<returns>
        ///The action result.
        ///<returns>
        public ActionResult DeleteFolder()
        {
            // The parameterless overload forwards the Default perspective and null for every
            // folder argument.
            return DeleteFolder(ProcedureReplyManagementPerspectiveEnum.Default, null, null, null);
        }
        
        ///<summary>
        ///Unlabeled method to process Razor expressions on controller and bind them to the model. Uses the parameter variables of the ActionResult to bind the arguments.
        ///<summary>
        ///<calculatedDescription>
        ///Unlabeled method to process Razor expressions on controller and bind them to the model. Uses the parameter variables of the ActionResult to bind the arguments.
        ///<calculatedDescription>
        protected virtual void ProcessDeleteFolderBoundArguments()
        {
            Model.DocUniqueIdentifier.Value = _deleteFolderDocUniqueIdentifier;
        }
        
        ///<summary>
        ///Method generated for the internal execution of the Index method.
        ///<summary>
        ///<returns>
        ///The action result.
        ///<returns>
        protected virtual ActionResult IndexInternal()
        {
            // The model must be initialized before the view elements and title fields are
            // prepared, because both steps work on the model before it is rendered.
            InitModel();
            InitializeElements();
            CleanUpTitleFields();
            return View(ViewName, Model);
        }
    }
}
