/*
 * Handles the PDF print action and the index/search GET action of the event-subscription
 * management screen, as one partial piece of its controller class. Both public actions follow the
 * same pipeline: prepare the model, check credits for the action, run the before-meta-action, call
 * an overridable internal method, run the after-meta-action, and charge a view credit only when
 * the action succeeded. Index first stores its query arguments in private fields, and
 * ProcessIndexBoundArguments later copies those fields into the model's search criteria, so the
 * fields carry state between the two calls. When a check fails, a message is added and non-AJAX
 * requests get the screen's view re-rendered with the current model.
 */
using System;
using System.Linq;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeFactory;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.CRUD;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Exceptions;
using Fenlalio.CommonLibrary.Repository.Wrapper;
using Fenlalio.CommonLibrary.MvcBase.Constants.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Users;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using AlneDex.CommonBusiness.Mvc.Events.Domain;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using Fenlalio.CommonLibrary.Constants.Common;
using AlneDex.CommonBusiness.Mvc.Events.Controllers;
using Fenlalio.CommonLibrary.Common.Lib;
using Fenlalio.CommonLibrary.MvcBase.Constants;
using Fenlalio.CommonLibrary.MvcBase.Translations;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.ActionResults;

namespace AlneDex.CommonBusiness.Mvc.Events.Controllers.Generated
{
    public abstract partial class EventSubscriptionManagementControllerGenerated : AlneDexMVCManagementControllerBase<EventSubscriptionManagementModel>
    {
        /// <summary>
        /// Binds the posted form into the model, then runs the PDF action through the credit and
        /// meta-action checks. It returns what PrintPDFInternal produced, a re-rendered view when a
        /// check fails, or an EmptyResult when a check fails on an AJAX request.
        /// </summary>
        public ActionResult PrintPDF(FormCollection frmData)
        {
            // Bind form data to model mapping.
            if((!this.ModelStorageEnabled) && (this.Model == null))
            {
                // Without model storage there may be no model yet, so one is created before
                // UpdateValueNodes writes the form values into it.
                InitializeModel(false, null, null, null);
            }
            UpdateValueNodes(frmData);
            // Call default update code for fields that are derived from ValueNodeBase<,> or ValueNodeCollectionBase<,> and that specify a content - modulation.
            MainFormUpdateReferenceDataVersionNorm();
            // Default result; it is kept when a check fails on an AJAX request, because only
            // non-AJAX requests get a view back.
            ActionResult resultPrintPDF = new EmptyResult();
            // The credit check uses the key without the screen code, while the credit charged
            // after success is prefixed with ScreenCode.
            if(HasCreditsToPerformAction("EventSubscriptionManagement.PrintPDF")) 
            { 
                if (ExecuteBeforeActionMetaAction("PrintPDF")) 
                { 
                    // ExecuteAfterActionMetaAction runs after the internal action whatever its
                    // outcome; only the credit charge depends on IsActionSuccesful.
                    resultPrintPDF = this.PrintPDFInternal(frmData);
                    ExecuteAfterActionMetaAction("PrintPDF"); 
                    if (IsActionSuccesful()) 
                    { 
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".EventSubscriptionManagement.PrintPDF", "EventSubscriptionManagement", "CommonBusiness"); 
                    } 
                } 
                else 
                { 
                    // The before-meta-action refused the action, so PrintPDFInternal is skipped
                    // and no credit is charged.
                    this.AddExecuteBeforeActionFailedMessage("PrintPDF"); 
                    if (!Request.IsAjaxRequest()) 
                    { 
                        // Elements are initialized before View so that the re-rendered screen has
                        // its elements built.
                        this.InitializeElements(); 
                        resultPrintPDF = View(ViewName, Model); 
                    } 
                } 
            } 
            else
            { 
                // Without enough credits neither meta-action nor the internal action runs.
                this.AddCreditsInsufficientMessage(); 
                if (!Request.IsAjaxRequest()) 
                { 
                    this.InitializeElements(); 
                    resultPrintPDF = View(ViewName, Model); 
                } 
            }
            return resultPrintPDF;
        }

        //
        // Dummy body: this method should be overriden
        protected virtual ActionResult PrintPDFInternal(FormCollection frmData)
        {
            // Default behaviour re-renders the screen's own view instead of producing a PDF.
            this.InitializeElements();
            return View(this.ViewName, this.Model);
        }

        //
        // Dummy body; should be overriden
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }

        /// <summary>
        /// PrintPDF calls this after form binding; with the empty body shown here the step changes
        /// nothing.
        /// </summary>
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }
    
        private void MainFormExtensibleAttributesUpdate()
        {
        }
    
        //
        // Base method; to be implemented if there is a need.
        protected override EventSubscriptionManagementModel CreateModel()
        {
            // Passes _currentPerspective as it is, so the perspective can be null, unlike Index,
            // which falls back to LastModified when it builds a model itself.
            return new EventSubscriptionManagementModel(
                EventSubscriptionManagementInitActionEnum.Index, 
                _currentPerspective);
        }

        // Request method: GET
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index(EventSubscriptionManagementPerspectiveEnum? perspective, String allWords2Search, Int32? pageNumber, Nullable<Int64> startIdx, Nullable<Int64> endIdx, Int32? currentPagingStyle, Boolean? displayAdvancedParams, EventSubscriptionIndexedSearchOrderParamDataContract? orderParam, Boolean? searchExecuted, String name, String eventName, String description, EventSubscriptionJobTypeDataContract? jobType, String beginDate, String endDate, Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? state)
        {
            // Arguments go into fields rather than straight into the model, because the model is
            // built only later in this method; ProcessIndexBoundArguments copies them across.
            _currentPerspective = perspective;
            _indexAllWords2Search = allWords2Search;
            _indexPageNumber = pageNumber;
            _indexStartIdx = startIdx;
            _indexEndIdx = endIdx;
            _indexCurrentPagingStyle = currentPagingStyle;
            _indexDisplayAdvancedParams = displayAdvancedParams;
            _indexOrderParam = orderParam;
            _indexSearchExecuted = searchExecuted;
            _indexName = name;
            _indexEventName = eventName;
            _indexDescription = description;
            _indexJobType = jobType;
            DateTime dummyParsedBeginDate;
            // DateTime.TryParse uses the current culture; a null or unparsable value such as "abc"
            // sets the filter to null instead of raising an error.
            if (DateTime.TryParse(beginDate, out dummyParsedBeginDate))
            {
                _indexBeginDate = dummyParsedBeginDate;
            }
            else
            {
                _indexBeginDate = null;
            }
            DateTime dummyParsedEndDate;
            // Same handling as the begin date: a value that does not parse clears the end-date
            // filter.
            if (DateTime.TryParse(endDate, out dummyParsedEndDate))
            {
                _indexEndDate = dummyParsedEndDate;
            }
            else
            {
                _indexEndDate = null;
            }
            _indexState = state;
            // With model storage, each GET builds a new model. The steps run in order: create the
            // model between the before and after hooks, set its attributes, apply the bound
            // arguments, then default values, then the context URL. Without storage, no model is
            // created here.
            if (this.ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                // A missing perspective falls back to LastModified.
                this.Model = new EventSubscriptionManagementModel(EventSubscriptionManagementInitActionEnum.Index, _currentPerspective ?? EventSubscriptionManagementPerspectiveEnum.LastModified);
                AfterModelInstanciation();
        
                InitializeModelAttributes();
                ProcessIndexBoundArguments();
                this.SetModelDefaultValues(); // next code per GET
                UpdateCurrentContextUrl();
            }
            ActionResult resultIndex=new EmptyResult();
            // Same credit and meta-action gating as PrintPDF, with the Index keys.
            if(HasCreditsToPerformAction("EventSubscriptionManagement.Index")) 
            { 
                if (ExecuteBeforeActionMetaAction("Index")) 
                { 
                    // IndexInternal is overridable and produces the normal result for the screen.
                    resultIndex = this.IndexInternal();
                    ExecuteAfterActionMetaAction("Index"); 
                    if (IsActionSuccesful()) 
                    { 
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".EventSubscriptionManagement.Index", "EventSubscriptionManagement", "CommonBusiness"); 
                    } 
                } 
                else 
                { 
                    // Failure handling mirrors PrintPDF: add a message, and re-render the view
                    // only for non-AJAX requests.
                    this.AddExecuteBeforeActionFailedMessage("Index"); 
                    if (!Request.IsAjaxRequest()) 
                    { 
                        this.InitializeElements(); 
                        resultIndex = View(ViewName, Model); 
                    } 
                } 
            } 
            else
            { 
                // Credits are insufficient, so nothing runs and the message is added instead.
                this.AddCreditsInsufficientMessage(); 
                if (!Request.IsAjaxRequest()) 
                { 
                    this.InitializeElements(); 
                    resultIndex = View(ViewName, Model); 
                } 
            }
            return resultIndex;
        }

        /// <summary>
        /// Parameterless overload runs Index with the LastModified perspective and every search
        /// argument null, so the screen opens with no filters applied.
        /// </summary>
        public ActionResult Index()
        {
            ActionResult resultIndex = Index(EventSubscriptionManagementPerspectiveEnum.LastModified, 
                /* allWords2Search */ null,
                /* pageNumber */ null /* (Int32?) */,
                /* startIdx */ null /* (Nullable<Int64>) */,
                /* endIdx */ null /* (Nullable<Int64>) */,
                /* currentPagingStyle */ null /* (Int32?) */,
                /* displayAdvancedParams */ null /* (Boolean?) */,
                /* orderParam */ null /* (EventSubscriptionIndexedSearchOrderParamDataContract?) */,
                /* searchExecuted */ null /* (Boolean?) */,
                /* name */ null,
                /* eventName */ null,		
                /* description */ null,
                /* jobType */ null /* (EventSubscriptionJobTypeDataContract?) */,
                /* beginDate */ null,
                /* endDate */ null,	
                /* state */ null /* (Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract?) */
            );
            // Returns whatever the full overload chose, including an EmptyResult on failed checks
            // for AJAX requests.
            return resultIndex;
        }

        /// <summary>
        /// Index calls this only after creating the model, since it dereferences Model and its
        /// SearchCriteria value.
        /// </summary>
        protected virtual void ProcessIndexBoundArguments()
        {
            // The perspective is overridden only when _givenPerspective has a value; otherwise the
            // model keeps the perspective it was created with.
            if(_givenPerspective != null) {
                this.Model.CurrentPerspective = _givenPerspective.Value;
            }
            // Every other field is assigned unconditionally, so a null field clears the matching
            // criterion rather than leaving an earlier value.
            this.Model.SearchCriteria.Value.AllWords2Search.Value = _indexAllWords2Search;
            this.Model.PageNumber.Value = _indexPageNumber;
            this.Model.SearchCriteria.Value.StartIdx.Value = _indexStartIdx;
            this.Model.SearchCriteria.Value.EndIdx.Value = _indexEndIdx;
            this.Model.CurrentPagingStyle.Value = _indexCurrentPagingStyle;
            this.Model.DisplayAdvancedParams.Value = _indexDisplayAdvancedParams;
            this.Model.SearchCriteria.Value.OrderParam.Value = _indexOrderParam;
            this.Model.SearchExecuted.Value = _indexSearchExecuted;
            this.Model.SearchCriteria.Value.Name.Value = _indexName;
            this.Model.SearchCriteria.Value.EventName.Value = _indexEventName;
            this.Model.SearchCriteria.Value.Description.Value = _indexDescription;
            this.Model.SearchCriteria.Value.JobType.Value = _indexJobType;
            // Dates that failed to parse in Index arrive here as null and leave the date filter
            // empty.
            this.Model.SearchCriteria.Value.BeginDate.Value = _indexBeginDate;
            this.Model.SearchCriteria.Value.EndDate.Value = _indexEndDate;
            this.Model.SearchCriteria.Value.State.Value = _indexState;
        }
    }
}
