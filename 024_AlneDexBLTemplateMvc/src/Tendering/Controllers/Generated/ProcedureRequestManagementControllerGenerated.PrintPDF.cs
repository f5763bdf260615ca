/*
 * Runs two MVC actions of a procedure request management screen: PrintPDF applies posted form data
 * and re-renders the screen's view, and Index loads search, paging and filter values from the
 * request into the model. Both actions pass through the same gate. They ensure a model exists,
 * check action credits, run a before-action hook, call an overridable internal method, run an
 * after-action hook and record a credit view only on success. Index first stores its arguments in
 * _index fields, and ProcessIndexBoundArguments later copies them into the model, either directly
 * or as a callback handed to InitializeModel. When credits or the before hook fail, a non-Ajax
 * request gets the current view back and an Ajax request gets an empty result.
 */
using System.Web.Mvc;
using System.Linq;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using System;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureRequestManagementControllerGenerated : BusinessLineManagementControllerBase<ProcedureRequestManagementModel>
    {
        /// <summary>
        /// ActionMethod ProcedureRequestManagement.PrintPDF
        /// !! CHANGES IN THIS METHOD WILL BE REGENERATED
        ///
        /// </summary>
        public ActionResult PrintPDF(FormCollection frmData)
        {
            // Without model storage and with no model yet, a model is built first so that
            // UpdateValueNodes has somewhere to write the posted values.
            if (!this.ModelStorageEnabled && this.Model == null)
            {
                this.InitializeModel(false, null, null, null);
            }
            // Posted values are applied before the credit check, so even a refused action
            // re-renders the view with what the user entered.
            this.UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
            // This empty result is what an Ajax request receives when the credit check or the
            // before hook fails; only the messages added to the controller report the failure.
            ActionResult controllerResult = new EmptyResult();
            if (HasCreditsToPerformAction("ProcedureRequestManagement.PrintPDF"))
            {
                if (this.ExecuteBeforeActionMetaAction("PrintPDF"))
                {
                    // The after-action hook runs whenever the internal method returns, whether or
                    // not the action succeeded; only the credit charge below depends on success.
                    controllerResult = this.PrintPDFInternal(frmData);
                    this.ExecuteAfterActionMetaAction("PrintPDF");
                    if (IsActionSuccesful())
                    {
                        // The credit key is the screen code prefixed to the action name, so a
                        // screen code S gives "S.ProcedureRequestManagement.PrintPDF".
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ProcedureRequestManagement.PrintPDF", "ProcedureRequestManagement", "BusinessLine");
                    }
                }
                else
                {
                    // The failure message is added for both request kinds, but only a non-Ajax
                    // request replaces the empty result with a rendered view.
                    this.AddExecuteBeforeActionFailedMessage("PrintPDF");
                    if (!this.Request.IsAjaxRequest())
                    {
                        // Elements are initialized before rendering, the same way PrintPDFInternal
                        // renders its view.
                        this.InitializeElements();
                        controllerResult = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                // Insufficient credits skip both hooks and the internal method entirely.
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    controllerResult = this.View(this.ViewName, this.Model);
                }
            }
            return controllerResult;
        }

        /// <summary>
        /// Virtual internal implementation for PrintPDF
        /// </summary>
        protected virtual ActionResult PrintPDFInternal(FormCollection frmData)
        {
            // The default implementation only re-renders the current view with the updated model;
            // an override can return a different result, such as a generated document.
            this.InitializeElements();
            return this.View(this.ViewName, this.Model);
        }

        /// <summary>
        /// !! CHANGES IN THIS METHOD WILL BE REGENERATED
        /// </summary>		
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {

        }

        /// <summary>
        /// !! CHANGES IN THIS METHOD WILL BE REGENERATED
        /// </summary>		
        private void MainFormUpdateReferenceDataVersionNorm()
        {

        }

        /// <summary>
        /// !! CHANGES IN THIS METHOD WILL BE REGENERATED
        /// </summary>		
        private void MainFormExtensibleAttributesUpdate()
        {

        }

        /// <summary>
        /// Model object initialization
        /// Generates a new instance of ProcedureRequestManagementModel.
        /// </summary>
        /// <returns>A new ProcedureRequestManagementModel instance.</returns>
        protected override ProcedureRequestManagementModel CreateModel()
        {
            // Passes the perspective captured by Index as it stands, without the
            // LastModifiedProcedureRequests default that the model-storage branch of Index
            // applies.
            return new ProcedureRequestManagementModel(ProcedureRequestManagementInitActionEnum.Index, this._currentPerspective);
        }
        /// <summary>
        /// ActionMethod ProcedureRequestManagement.Index
        /// !! CHANGES IN THIS METHOD WILL BE REGENERATED
        ///
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index(ProcedureRequestManagementPerspectiveEnum? perspective, String docUniqueIdentifier, String allWords2Search, System.Nullable<int> pageNumber, System.Nullable<long> startIdx, System.Nullable<long> endIdx, System.Nullable<int> currentPagingStyle, System.Nullable<bool> displayAdvancedParams, ProcedureRequestSearchOrderParamDataContract? orderParam, System.Nullable<bool> searchExecuted, String reference, String name, String uniqueIdentifier, String buyerDossierUniqueIdentifier, String procedureType, String procedureCountry, String businessOperation, String createDateFrom, String createDateTo, String dueDateForReceivingRepliesFrom, String dueDateForReceivingRepliesTo, ProcedureRequestStateDataContract? baseState)
        {
            // Every argument is kept in a field first, because the model may not exist yet and
            // ProcessIndexBoundArguments reads these fields later.
            this._currentPerspective = perspective;
            this._indexDocUniqueIdentifier = docUniqueIdentifier;
            this._indexAllWords2Search = allWords2Search;
            this._indexPageNumber = pageNumber;
            this._indexStartIdx = startIdx;
            this._indexEndIdx = endIdx;
            this._indexCurrentPagingStyle = currentPagingStyle;
            this._indexDisplayAdvancedParams = displayAdvancedParams;
            this._indexOrderParam = orderParam;
            this._indexSearchExecuted = searchExecuted;
            this._indexReference = reference;
            this._indexName = name;
            this._indexUniqueIdentifier = uniqueIdentifier;
            this._indexBuyerDossierUniqueIdentifier = buyerDossierUniqueIdentifier;
            this._indexProcedureType = procedureType;
            // An empty country parameter becomes null, so it is stored the same way as a missing
            // one instead of as an empty string.
            this._indexProcedureCountry = String.IsNullOrEmpty(procedureCountry) ? null : procedureCountry;
            this._indexBusinessOperation = businessOperation;
            DateTime createDateFromDate;
            // A missing or unparsable date, for example null or "not-a-date", makes TryParse
            // return false and leaves the field null instead of raising an error; parsing uses the
            // current culture.
            if (DateTime.TryParse(createDateFrom, out createDateFromDate))
            {
                this._indexCreateDateFrom = createDateFromDate;
            }
            else
            {
                this._indexCreateDateFrom = null;
            }
            DateTime createDateToDate;
            if (DateTime.TryParse(createDateTo, out createDateToDate))
            {
                this._indexCreateDateTo = createDateToDate;
            }
            else
            {
                this._indexCreateDateTo = null;
            }
            DateTime dueDateForReceivingRepliesFromDate;
            if (DateTime.TryParse(dueDateForReceivingRepliesFrom, out dueDateForReceivingRepliesFromDate))
            {
                this._indexDueDateForReceivingRepliesFrom = dueDateForReceivingRepliesFromDate;
            }
            else
            {
                this._indexDueDateForReceivingRepliesFrom = null;
            }
            DateTime dueDateForReceivingRepliesToDate;
            if (DateTime.TryParse(dueDateForReceivingRepliesTo, out dueDateForReceivingRepliesToDate))
            {
                this._indexDueDateForReceivingRepliesTo = dueDateForReceivingRepliesToDate;
            }
            else
            {
                this._indexDueDateForReceivingRepliesTo = null;
            }
            this._indexBaseState = baseState;
            // With model storage on, every Index call builds a new model, so any stored one is
            // replaced. Bound arguments are copied into it before SetModelDefaultValues runs and
            // before the context URL is updated.
            if (this.ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                // A missing perspective falls back to LastModifiedProcedureRequests for this
                // constructor call only; the _currentPerspective field stays null.
                this.Model = new ProcedureRequestManagementModel(ProcedureRequestManagementInitActionEnum.Index, ((this._currentPerspective != null) ? this._currentPerspective.Value : ProcedureRequestManagementPerspectiveEnum.LastModifiedProcedureRequests));
                this.AfterModelInstanciation();
                this.InitializeModelAttributes();
                this.ProcessIndexBoundArguments();
                this.SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }
            // When storage is off and a model already exists, neither branch runs, so the
            // arguments stay in the fields and are not copied into that model here.
            if (!this.ModelStorageEnabled && this.Model == null)
            { //The model may have been initialized before for Ajax requests
                if (this._currentPerspective == null)
                {
                    // The default is written into the field itself, so any model later built from
                    // _currentPerspective, as CreateModel does, gets a value.
                    this._currentPerspective = ProcedureRequestManagementPerspectiveEnum.LastModifiedProcedureRequests;
                }
                // ProcessIndexBoundArguments is handed over as a callback instead of being called
                // here, so it can run once the model has been created.
                this.InitializeModel(true, this.ProcessIndexBoundArguments, null, null);
                // Only this branch sets the page name, from a screen label looked up by the screen
                // code and the given sentence.
                this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Procedure Requests Management"));
            }
            ActionResult controllerResult = new EmptyResult();
            // From here Index follows the same credit, hook and failure handling as PrintPDF,
            // keyed by "ProcedureRequestManagement.Index".
            if (HasCreditsToPerformAction("ProcedureRequestManagement.Index"))
            {
                if (this.ExecuteBeforeActionMetaAction("Index"))
                {
                    controllerResult = this.IndexInternal();
                    this.ExecuteAfterActionMetaAction("Index");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ProcedureRequestManagement.Index", "ProcedureRequestManagement", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Index");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        controllerResult = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    controllerResult = this.View(this.ViewName, this.Model);
                }
            }
            return controllerResult;
        }

        //!! CHANGES IN THIS METHOD WILL BE REGENERATED
        public ActionResult Index()
        {
            // The parameterless overload passes the default perspective and null for all other
            // parameters, so every search criterion, paging value and date ends up null.
            return this.Index(ProcedureRequestManagementPerspectiveEnum.LastModifiedProcedureRequests, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
        }

        /// <summary>
        /// Virtually processes all the boundary parameters received for the Index method.  !! CHANGES IN THIS METHOD WILL BE REGENERATED
        /// </summary>
        protected virtual void ProcessIndexBoundArguments()
        {
            // Reads _givenPerspective, not the _currentPerspective set by Index; when it has no
            // value, the model keeps the perspective it was constructed with.
            if (this._givenPerspective.HasValue)
            {
                this.Model.CurrentPerspective = this._givenPerspective.Value;
            }
            // Each field is copied one to one with no null check, so a null argument clears the
            // matching model value. For example, calling Index() empties every criterion.
            this.Model.DocUniqueIdentifier.Value = this._indexDocUniqueIdentifier;
            this.Model.SearchCriteria.Value.AllWords2Search.Value = this._indexAllWords2Search;
            this.Model.PageNumber.Value = this._indexPageNumber;
            this.Model.SearchCriteria.Value.StartIdx.Value = this._indexStartIdx;
            this.Model.SearchCriteria.Value.EndIdx.Value = this._indexEndIdx;
            this.Model.CurrentPagingStyle.Value = this._indexCurrentPagingStyle;
            this.Model.DisplayAdvancedParams.Value = this._indexDisplayAdvancedParams;
            this.Model.SearchCriteria.Value.OrderParam.Value = this._indexOrderParam;
            this.Model.SearchExecuted.Value = this._indexSearchExecuted;
            this.Model.SearchCriteria.Value.Reference.Value = this._indexReference;
            this.Model.SearchCriteria.Value.Name.Value = this._indexName;
            this.Model.SearchCriteria.Value.UniqueIdentifier.Value = this._indexUniqueIdentifier;
            this.Model.SearchCriteria.Value.BuyerDossierUniqueIdentifier.Value = this._indexBuyerDossierUniqueIdentifier;
            this.Model.SearchCriteria.Value.ProcedureType.Value = this._indexProcedureType;
            this.Model.SearchCriteria.Value.ProcedureCountry.Value = this._indexProcedureCountry;
            this.Model.SearchCriteria.Value.BusinessOperation.Value = this._indexBusinessOperation;
            // The date fields already hold either a parsed DateTime or null from the TryParse
            // steps in Index, so no parsing happens here.
            this.Model.SearchCriteria.Value.CreateDateFrom.Value = this._indexCreateDateFrom;
            this.Model.SearchCriteria.Value.CreateDateTo.Value = this._indexCreateDateTo;
            this.Model.SearchCriteria.Value.DueDateForReceivingRepliesFrom.Value = this._indexDueDateForReceivingRepliesFrom;
            this.Model.SearchCriteria.Value.DueDateForReceivingRepliesTo.Value = this._indexDueDateForReceivingRepliesTo;
            this.Model.SearchCriteria.Value.BaseState.Value = this._indexBaseState;
        }
    }
}
