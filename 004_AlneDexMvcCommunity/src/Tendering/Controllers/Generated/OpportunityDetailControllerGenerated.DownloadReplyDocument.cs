/*
 * Serves the opportunity detail screen through a set of GET and POST actions, and builds its model
 * from the tendering service. The four document and evaluation actions follow one pattern. Each
 * stores its argument in a field, then runs a bound-argument hook and refreshes the context URL
 * when model storage is on. It then runs an overridable Internal method only if a before-action
 * check passes, and runs an after-action step once that method has returned. When storage is off
 * and no model exists, the paging actions rebuild the model from the posted perspective and set
 * AvoidCallingInitTransaction, so InitModelInternal skips the service call.
 */
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using System.Web.Mvc;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class OpportunityDetailControllerGenerated : CommunityControllerBase<OpportunityDetailModel>
    {
        /// <summary>
        /// The reply list id is stored in a field before anything else, so the hook and the
        /// Internal override can read it without parameters; a null id is stored as is. The result
        /// starts as an EmptyResult, so if the before-action check fails, an AJAX request gets that
        /// empty result and a normal request gets the full view with a failure message.
        /// </summary>
        [OpportunityDetailDownloadReplyDocumentAuthorization]
        [AcceptVerbs("GET")]
        public ActionResult DownloadReplyDocument(long? replyListId)
        {
            _downloadReplyDocumentReplyListId = replyListId;
            // Only with model storage on do the bound-argument hook and the context URL update
            // run; with it off, both steps are skipped.
            if(ModelStorageEnabled)
            {
                ProcessDownloadReplyDocumentBoundArguments();
                UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            // The after-action step runs only when the check passes, and only after the Internal
            // result has been built, so it runs after any changes that method made.
            if(ExecuteBeforeActionMetaAction("DownloadReplyDocument"))
            {
                result = DownloadReplyDocumentInternal();
                ExecuteAfterActionMetaAction("DownloadReplyDocument");
            }
            else
            {
                AddExecuteBeforeActionFailedMessage("DownloadReplyDocument");
                if(!Request.IsAjaxRequest())
                {
                    // On the failure path the elements are initialized before the view is
                    // rendered, but InitializeViewActions is not called, unlike the success path
                    // through DownloadReplyDocumentInternal.
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// By default this renders the screen view with the current model, initializing elements
        /// before view actions; an override supplies a different result for this action.
        /// </summary>
        protected virtual ActionResult DownloadReplyDocumentInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// This empty hook is called only when model storage is on, after the reply list id has
        /// been stored, so an override can read that field here.
        /// </summary>
        protected virtual void ProcessDownloadReplyDocumentBoundArguments()
        {
            // left blank intentionally
        }

        /// <summary>
        /// Same flow as DownloadReplyDocument, keyed by a string identifier and with no
        /// authorization attribute on the action itself.
        /// </summary>
        [AcceptVerbs("GET")]
        public ActionResult OpenSupplierEvaluation(string uniqueIdentifier)
        {
            _openSupplierEvaluationUniqueIdentifier = uniqueIdentifier;
            if(ModelStorageEnabled)
            {
                ProcessOpenSupplierEvaluationBoundArguments();
                UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            if(ExecuteBeforeActionMetaAction("OpenSupplierEvaluation"))
            {
                result = OpenSupplierEvaluationInternal();
                ExecuteAfterActionMetaAction("OpenSupplierEvaluation");
            }
            else
            {
                AddExecuteBeforeActionFailedMessage("OpenSupplierEvaluation");
                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        protected virtual ActionResult OpenSupplierEvaluationInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Called only with model storage on, after _openSupplierEvaluationUniqueIdentifier has
        /// been set.
        /// </summary>
        protected virtual void ProcessOpenSupplierEvaluationBoundArguments()
        {
            // left blank intentionally
        }

        /// <summary>
        /// Mirrors OpenSupplierEvaluation step for step; only the field, the hooks and the action
        /// name string passed to the before, after and failure calls differ.
        /// </summary>
        [AcceptVerbs("GET")]
        public ActionResult OpenBuyerEvaluation(string uniqueIdentifier)
        {
            _openBuyerEvaluationUniqueIdentifier = uniqueIdentifier;
            if(ModelStorageEnabled)
            {
                ProcessOpenBuyerEvaluationBoundArguments();
                UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            if(ExecuteBeforeActionMetaAction("OpenBuyerEvaluation"))
            {
                result = OpenBuyerEvaluationInternal();
                ExecuteAfterActionMetaAction("OpenBuyerEvaluation");
            }
            else
            {
                AddExecuteBeforeActionFailedMessage("OpenBuyerEvaluation");
                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        protected virtual ActionResult OpenBuyerEvaluationInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        protected virtual void ProcessOpenBuyerEvaluationBoundArguments()
        {
            // left blank intentionally
        }

        /// <summary>
        /// Same pattern with a nullable document id; one action name string is passed to the
        /// before, after and failure-message calls.
        /// </summary>
        [AcceptVerbs("GET")]
        public ActionResult DownloadContractDocument(long? docId)
        {
            _downloadContractDocumentDocId = docId;
            if(ModelStorageEnabled)
            {
                ProcessDownloadContractDocumentBoundArguments();
                UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            if(ExecuteBeforeActionMetaAction("DownloadContractDocument"))
            {
                result = DownloadContractDocumentInternal();
                ExecuteAfterActionMetaAction("DownloadContractDocument");
            }
            else
            {
                AddExecuteBeforeActionFailedMessage("DownloadContractDocument");
                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        protected virtual ActionResult DownloadContractDocumentInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Called only with model storage on, after _downloadContractDocumentDocId has been set.
        /// </summary>
        protected virtual void ProcessDownloadContractDocumentBoundArguments()
        {
            // left blank intentionally
        }

        /// <summary>
        /// Sort actions pass the column id and sort text straight through, with no checks and no
        /// model setup; the default Internal returns an EmptyResult, so nothing is sorted unless an
        /// override handles it.
        /// </summary>
        [AcceptVerbs("GET")]
        public ActionResult CommercialAgreementGridOrderBy(string columnId, string sort)
        {
            return CommercialAgreementGridOrderByInternal(columnId, sort);
        }

        protected virtual ActionResult CommercialAgreementGridOrderByInternal(string columnId, string sort)
        {
            return new EmptyResult();
        }

        /// <summary>
        /// The paging post carries the current perspective so the model can be rebuilt here when
        /// none is available.
        /// </summary>
        [AcceptVerbs("POST")]
        public ActionResult PlannedAcquisitionsGridGoToPage(int startIdx, int endIdx, int pageNumber,
            OpportunityDetailPerspectiveEnum? currentPerspective, OpportunityDetailInitActionEnum? currentInitAction)
        {
            // Both conditions must hold. With storage on, or with a model already present, the
            // existing model is paged as is. With storage off and Model null, the perspective is
            // set, the service call is suppressed, and InitializeModel(false) runs before paging.
            if(!ModelStorageEnabled && Model == null)
            {
            	// The perspective is assigned before InitializeModel runs, so it is already in
            	// place during initialization.
            	_currentPerspective = currentPerspective;
            	// This flag makes InitModelInternal skip the tendering service call, so a paging
            	// request does not trigger a full model load.
            	AvoidCallingInitTransaction = true;
            	InitializeModel(false);
            }
            return PlannedAcquisitionsGridGoToPageInternal(startIdx, endIdx, pageNumber);
        }

        [AcceptVerbs("GET")]
        public ActionResult PlannedAcquisitionsGridOrderBy(string columnId, string sort)
        {
            return PlannedAcquisitionsGridOrderByInternal(columnId, sort);
        }

        protected virtual ActionResult PlannedAcquisitionsGridOrderByInternal(string columnId, string sort)
        {
            return new EmptyResult();
        }

        [AcceptVerbs("GET")]
        public ActionResult AmortizantionPlanGridOrderBy(string columnId, string sort)
        {
            return AmortizantionPlanGridOrderByInternal(columnId, sort);
        }

        protected virtual ActionResult AmortizantionPlanGridOrderByInternal(string columnId, string sort)
        {
            return new EmptyResult();
        }

        [AcceptVerbs("GET")]
        public ActionResult WarrantyDocumentsGridOrderBy(string columnId, string sort)
        {
            return WarrantyDocumentsGridOrderByInternal(columnId, sort);
        }

        protected virtual ActionResult WarrantyDocumentsGridOrderByInternal(string columnId, string sort)
        {
            return new EmptyResult();
        }

        /// <summary>
        /// Same rebuild-then-page steps as PlannedAcquisitionsGridGoToPage; only the Internal
        /// target differs.
        /// </summary>
        [AcceptVerbs("POST")]
        public ActionResult BiddersListGoToPage(int startIdx, int endIdx, int pageNumber,
            OpportunityDetailPerspectiveEnum? currentPerspective, OpportunityDetailInitActionEnum? currentInitAction)
        {
            if(!ModelStorageEnabled && Model == null)
            {
            	_currentPerspective = currentPerspective;
            	AvoidCallingInitTransaction = true;
            	InitializeModel(false);
            }
            return BiddersListGoToPageInternal(startIdx, endIdx, pageNumber);
        }

        [AcceptVerbs("GET")]
        public ActionResult BiddersListOrderBy(string columnId, string sort)
        {
            return BiddersListOrderByInternal(columnId, sort);
        }

        [AcceptVerbs("GET")]
        public ActionResult GridDocumentListOrderBy(string columnId, string sort)
        {
            return GridDocumentListOrderByInternal(columnId, sort);
        }

        protected virtual ActionResult GridDocumentListOrderByInternal(string columnId, string sort)
        {
            return new EmptyResult();
        }

        /// <summary>
        /// Same rebuild-then-page steps as the other GoToPage actions, ending in
        /// InterestedListGoToPageInternal.
        /// </summary>
        [AcceptVerbs("POST")]
        public ActionResult InterestedListGoToPage(int startIdx, int endIdx, int pageNumber,
            OpportunityDetailPerspectiveEnum? currentPerspective, OpportunityDetailInitActionEnum? currentInitAction)
        {
            if(!ModelStorageEnabled && Model == null)
            {
            	_currentPerspective = currentPerspective;
            	AvoidCallingInitTransaction = true;
            	InitializeModel(false);
            }
            return InterestedListGoToPageInternal(startIdx, endIdx, pageNumber);
        }

        [AcceptVerbs("GET")]
        public ActionResult InterestedListOrderBy(string columnId, string sort)
        {
            return InterestedListOrderByInternal(columnId, sort);
        }

        [AcceptVerbs("GET")]
        public ActionResult ContractsGridOrderBy(string columnId, string sort)
        {
            return ContractsGridOrderByInternal(columnId, sort);
        }

        protected virtual ActionResult ContractsGridOrderByInternal(string columnId, string sort)
        {
            return new EmptyResult();
        }

        [AcceptVerbs("GET")]
        public ActionResult RoundsGridOrderBy(string columnId, string sort)
        {
            return RoundsGridOrderByInternal(columnId, sort);
        }

        protected virtual ActionResult RoundsGridOrderByInternal(string columnId, string sort)
        {
            return new EmptyResult();
        }

        /// <summary>
        /// Same rebuild-then-page steps as the other GoToPage actions, ending in
        /// PublicMessagesGridBeforeInterestGoToPageInternal.
        /// </summary>
        [AcceptVerbs("POST")]
        public ActionResult PublicMessagesGridBeforeInterestGoToPage(int startIdx, int endIdx, int pageNumber,
            OpportunityDetailPerspectiveEnum? currentPerspective, OpportunityDetailInitActionEnum? currentInitAction)
        {
            if (!ModelStorageEnabled && Model == null)
            {
                _currentPerspective = currentPerspective;
                AvoidCallingInitTransaction = true;
                InitializeModel(false);
            }
            return PublicMessagesGridBeforeInterestGoToPageInternal(startIdx, endIdx, pageNumber);
        }

        [AcceptVerbs("GET")]
        public ActionResult PublicMessagesGridBeforeInterestOrderBy(string columnId, string sort)
        {
            return PublicMessagesGridBeforeInterestOrderByInternal(columnId, sort);
        }

        protected virtual ActionResult PublicMessagesGridBeforeInterestOrderByInternal(string columnId, string sort)
        {
            return new EmptyResult();
        }

        /// <summary>
        /// Calls the tendering service only when AvoidCallingInitTransaction is false. The paging
        /// actions set it to true, so a model rebuilt for paging is neither filled from a response
        /// nor given a page name here.
        /// </summary>
        protected override void InitModelInternal()
        {
            if(!AvoidCallingInitTransaction)
            {
                InitOpportunityDetailModelResponseMessage response;
                // The client is disposed as soon as the call returns; FillModel then runs outside
                // the using block, on the response already received.
                using(TenderingServiceClient client = new TenderingServiceClient())
                {
                    // The request is built from the current user context, then extended by
                    // FillInitModelRequestMessage before it is sent.
                    InitOpportunityDetailModelRequestMessage request = new InitOpportunityDetailModelRequestMessage(CurrentUserContext);
                    FillInitModelRequestMessage(request);
                    response = client.InitOpportunityDetailModel(request);
                }
                FillModel(response);
                // The page name is looked up from ScreenCode and the literal "Opportunity Detail",
                // then wrapped in a StringValueWrapper. It is set after FillModel, so it replaces
                // any CurrentPageName that FillModel assigned.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Opportunity Detail"));
            }
        }
    }
}
