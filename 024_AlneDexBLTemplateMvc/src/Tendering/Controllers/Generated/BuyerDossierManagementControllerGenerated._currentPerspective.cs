/*
 * Serves the buyer dossier management screen: a GET Index action takes search, paging and filter
 * arguments from the query string and a PrintPDF action takes posted form data, and both render
 * the BuyerDossierManagement view. Index first copies every argument into controller fields, then,
 * when model storage is enabled, builds a new model, creates its search nodes and calls
 * ProcessIndexBoundArguments to copy the fields into it. Both actions follow the same gate: check
 * credits, run the before-action meta action, run the virtual Internal method, run the
 * after-action meta action, and record a credit view only if the action succeeded. When a check
 * fails, a message is added and non-Ajax requests get the view re-rendered, while Ajax requests
 * get an empty result.
 */
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Log;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcHelpers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class BuyerDossierManagementControllerGenerated : 
        BusinessLineManagementControllerBase<BuyerDossierManagementModel>
    {
        #region Members
        /// <summary>
        /// Holds the perspective passed to Index and is handed to the model constructor both in
        /// Index and in CreateModel, so it stays null until Index has run on this controller
        /// instance.
        /// </summary>
        private BuyerDossierManagementPerspectiveEnum? _currentPerspective;
        /* Perspectives can be entered in InitializeModel method by screen developer */
        private BuyerDossierManagementPerspectiveEnum? _givenPerspective;
        #endregion

        #region Bound arguments
        /// <summary>
        /// Each bound field holds one Index argument between its assignment in Index and its copy
        /// into the model in ProcessIndexBoundArguments; they live on the controller instance and
        /// are not read anywhere else here.
        /// </summary>
        private string _indexAllWords2Search;
        private int? _indexPageNumber;
        private long? _indexStartIdx;
        private long? _indexEndIdx;
        private int? _indexCurrentPagingStyle;
        private bool? _indexDisplayAdvancedParams;
        private BuyerDossierSearchOrderParamDataContract? _indexOrderParam;
        private bool? _indexSearchExecuted;
        private string _indexReference;
        private string _indexUniqueIdentifier;
        private string _indexName;
        private string _indexDescription;
        private long? _indexBusinessOperationId;
        private string _indexBusinessOperationIdText;
        private string _indexProcedureProfileType;
        private int? _indexTotalReplies;
        /// <summary>
        /// The two create-date fields hold parsed values, not the raw strings Index receives, and
        /// are null when the string is missing or does not parse.
        /// </summary>
        private System.DateTime? _indexCreateDateFrom;
        private System.DateTime? _indexCreateDateTo;
        private BuyerDossierStateDataContract? _indexBaseState;
        #endregion

        #region Properties
        /// <summary>
        /// Represent MVC view name
        /// </summary>
        public override string ViewName
        {
            get
            {
                // Every fallback and default render in this class passes this name to View, so
                // renaming it changes which view all actions show.
                return "BuyerDossierManagement";
            }
        }

        /// <summary>
        /// Represent screen code for user rights checking.
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                // Besides rights checking, this code prefixes the key passed to
                // CreditManagementHelper.CreditViewAction after a successful action.
                return @"Tender.BuyerDossierManagement";
            }
        }
        #endregion

        #region Model

        /// <summary>
        /// Initialize model with nodes.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            // Must run before ProcessIndexBoundArguments, which casts SearchCriteria.Value and
            // writes into it; it also replaces any earlier criteria with an empty parameters
            // model.
            base.Model.SearchCriteria.Value = new BuyerDossierSearchQueryParametersModel();
            base.Model.CustomQueryResult.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<QueryResultRowModelValueNode>();
            // Each result and column tree gets its child collection set up right after being
            // created, so later code can add rows or columns without null checks.
            base.Model.CustomQueryResult.Value.InitializeChildNodes();
            base.Model.CustomQueryColumns.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<QueryResultColumnModelValueNode>();
            base.Model.CustomQueryColumns.Value.InitializeChildNodes();
        }
        #endregion

		/// <summary>
        /// /// Print PDF REPORT - basic view model print/report
        /// </summary>
        #region PrintPDF regions
        #line hidden

        public ActionResult PrintPDF(FormCollection frmData)
        {
            // With storage disabled, a model is built only if none exists yet; with storage
            // enabled the current Model is used as it is.
            if (!ModelStorageEnabled && Model == null)
            {
                InitializeModel();
            }
#line hidden
            // Posted values are applied before the credit and meta-action checks, so a re-rendered
            // fallback view shows what the user submitted.
            UpdateValueNodes(frmData);

            MainFormUpdateReferenceDataVersionNorm();

            // Stays the result for Ajax requests that fail a check, because only non-Ajax requests
            // replace it with a view.
            ActionResult result = new EmptyResult();
            // The credit check key has no screen-code prefix, unlike the key recorded after
            // success.
            if (HasCreditsToPerformAction("BuyerDossierManagement.PrintPDF"))
            {
                if (ExecuteBeforeActionMetaAction("PrintPDF"))
                {
                    result = PrintPDFInternal(frmData);
                    // The after-action meta action runs whatever PrintPDFInternal returned; only
                    // the credit recording below depends on IsActionSuccesful.
                    ExecuteAfterActionMetaAction("PrintPDF");
                    if (IsActionSuccesful())
                    {
                        // With the ScreenCode above, the recorded key becomes
                        // "Tender.BuyerDossierManagement.BuyerDossierManagement.PrintPDF".
                        CreditManagementHelper.CreditViewAction(this, $"{ScreenCode}.BuyerDossierManagement.PrintPDF", "BuyerDossierManagement", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("PrintPDF");
                    // Ajax callers get the message but an empty result; full-page requests get the
                    // view, rebuilt after InitializeElements.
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
        #endregion

        /// <summary>
        /// Executes PrintPDF action after trial for credits consumption.
        /// </summary>
        protected virtual ActionResult PrintPDFInternal(FormCollection frmData)
        {
            // The default implementation only renders the screen view again; being virtual, a
            // derived class can replace what PrintPDF produces.
            InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Fills the model base data with UI artifacts, usable for performance optimization purposes.
        /// </summary>
        /// <param name="frmData">
        /// Data from form that can be used as model argument
        /// </param>
        public virtual void FillModelWithMainFormFormData(System.Web.Mvc.FormCollection frmData)
        {
        }

        /// <summary>
        /// Initialize objects with reference data
        /// </summary>
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }

        /// <summary>
        /// Representing extensible attributes update method
        /// </summary>
        private void MainFormExtensibleAttributesUpdate()
        {
        }

        /// <summary>
        /// Creates model based on model argumetns
        /// </summary>
        protected override BuyerDossierManagementModel CreateModel()
        {
            // Always uses the Index init action, whichever action triggers model creation,
            // together with whatever perspective Index last stored.
            return new BuyerDossierManagementModel(BuyerDossierManagementInitActionEnum.Index, _currentPerspective);
        }

        /// <summary>
        /// Index view with bound arguments in it.
        /// </summary>
        #region Index regions
        #line hidden

        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index(
            BuyerDossierManagementPerspectiveEnum? perspective,
           System.String allWords2Search, 
           System.Int32? pageNumber, 
           System.Int64? startIdx, 
           System.Int64? endIdx, 
           System.Int32? currentPagingStyle, 
           System.Boolean? displayAdvancedParams, 
           System.Nullable<BuyerDossierSearchOrderParamDataContract> orderParam, 
           System.Boolean? searchExecuted, 
           System.String reference, 
           System.String uniqueIdentifier, 
           System.String name, 
           System.String description, 
           System.Nullable<System.Int64> businessOperationId, 
           System.String businessOperationIdText, 
           System.String procedureProfileType, 
           System.Int32? totalReplies, 
           System.String createDateFrom, 
           System.String createDateTo, 
           System.Nullable<BuyerDossierStateDataContract> baseState
)
        {
            // Stored before the model is built because the constructor below reads it.
            _currentPerspective = perspective;
#line hidden
            _indexAllWords2Search = allWords2Search;
            _indexPageNumber = pageNumber;
            _indexStartIdx = startIdx;
            _indexEndIdx = endIdx;
            _indexCurrentPagingStyle = currentPagingStyle;
            _indexDisplayAdvancedParams = displayAdvancedParams;
            _indexOrderParam = orderParam;
            _indexSearchExecuted = searchExecuted;
            _indexReference = reference;
            _indexUniqueIdentifier = uniqueIdentifier;
            _indexName = name;
            _indexDescription = description;
            _indexBusinessOperationId = businessOperationId;
            _indexBusinessOperationIdText = businessOperationIdText;
            _indexProcedureProfileType = procedureProfileType;
            _indexTotalReplies = totalReplies;
            // A null, empty or malformed date string leaves the filter null instead of failing the
            // request; TryParse reads the string with the current culture.
            System.DateTime indexCreateDateFromTmp;
            if (System.DateTime.TryParse(createDateFrom, out indexCreateDateFromTmp))
            {
                _indexCreateDateFrom = indexCreateDateFromTmp;
            }
            else
            {
                _indexCreateDateFrom = null;
            }
            System.DateTime indexCreateDateToTmp;
            if (System.DateTime.TryParse(createDateTo, out indexCreateDateToTmp))
            {
                _indexCreateDateTo = indexCreateDateToTmp;
            }
            else
            {
                _indexCreateDateTo = null;
            }
            _indexBaseState = baseState;

            // instanciate model
            if (ModelStorageEnabled)
            {
                // The model is rebuilt only when storage is enabled; the order matters because
                // attributes must exist before the bound arguments are written, and defaults are
                // applied only after those arguments.
                BeforeModelInstanciation();
                Model = new BuyerDossierManagementModel(BuyerDossierManagementInitActionEnum.Index, _currentPerspective);
                AfterModelInstanciation();
                InitializeModelAttributes();
                ProcessIndexBoundArguments();
                SetModelDefaultValues();
                // Runs last so the context URL is taken from the fully populated model.
                UpdateCurrentContextUrl();
            }


            ActionResult result = new EmptyResult();
            // Same gate as PrintPDF with the Index keys; an Ajax request that fails the credit or
            // meta-action check gets an empty result.
            if (HasCreditsToPerformAction("BuyerDossierManagement.Index"))
            {
                if (ExecuteBeforeActionMetaAction("Index"))
                {
                    result = IndexInternal();
                    ExecuteAfterActionMetaAction("Index");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, $"{ScreenCode}.BuyerDossierManagement.Index", "BuyerDossierManagement", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Index");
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

#line hidden
        #endregion

        /// <summary>
        /// Index view.
        /// </summary>
        #region Index with no arguments
        #line hidden

        public ActionResult Index()
        {
            // Calls the full overload with the LastModifiedBuyerDossiers perspective and nineteen
            // nulls, so every filter is empty and both date strings fail to parse, leaving the
            // date filters null.
            return Index(BuyerDossierManagementPerspectiveEnum.LastModifiedBuyerDossiers, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
        }
#line hidden
        #endregion

        /// <summary>
        /// Applies the bound Index arguments to the model.
        /// </summary>
        protected virtual void ProcessIndexBoundArguments()
        {
            // The perspective chosen at model construction is replaced only when _givenPerspective
            // has a value; nothing in this class assigns that field.
            if (_givenPerspective != null)
            {
                Model.CurrentPerspective = _givenPerspective.Value;
            }
            // Every value is written unconditionally, so an argument missing from the request
            // clears that model value to null rather than keeping an earlier one.
            Model.SearchCriteria.Value.AllWords2Search.Value = _indexAllWords2Search;
            // Paging, ordering and filter values such as StartIdx are set through a cast to the
            // generated parameters type, which throws if SearchCriteria.Value is not of that type.
            Model.PageNumber.Value = _indexPageNumber;
            ((BuyerDossierSearchQueryParametersModelGenerated) Model.SearchCriteria.Value).StartIdx.Value = _indexStartIdx;
            ((BuyerDossierSearchQueryParametersModelGenerated) Model.SearchCriteria.Value).EndIdx.Value = _indexEndIdx;
            Model.CurrentPagingStyle.Value = _indexCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _indexDisplayAdvancedParams;
            ((BuyerDossierSearchQueryParametersModelGenerated) Model.SearchCriteria.Value).OrderParam.Value = _indexOrderParam;
            Model.SearchExecuted.Value = _indexSearchExecuted;
            ((BuyerDossierSearchQueryParametersModelGenerated) Model.SearchCriteria.Value).Reference.Value = _indexReference;
            ((BuyerDossierSearchQueryParametersModelGenerated) Model.SearchCriteria.Value).UniqueIdentifier.Value = _indexUniqueIdentifier;
            ((BuyerDossierSearchQueryParametersModelGenerated) Model.SearchCriteria.Value).Name.Value = _indexName;
            ((BuyerDossierSearchQueryParametersModelGenerated) Model.SearchCriteria.Value).Description.Value = _indexDescription;
            ((BuyerDossierSearchQueryParametersModelGenerated) Model.SearchCriteria.Value).BusinessOperationId.Value = _indexBusinessOperationId;
            // The business operation text goes on the model itself, while the matching id goes
            // into the search criteria.
            Model.BusinessOperationIdText.Value = _indexBusinessOperationIdText;
            ((BuyerDossierSearchQueryParametersModelGenerated) Model.SearchCriteria.Value).ProcedureProfileType.Value = _indexProcedureProfileType;
            ((BuyerDossierSearchQueryParametersModelGenerated) Model.SearchCriteria.Value).TotalReplies.Value = _indexTotalReplies;
            ((BuyerDossierSearchQueryParametersModelGenerated) Model.SearchCriteria.Value).CreateDateFrom.Value = _indexCreateDateFrom;
            ((BuyerDossierSearchQueryParametersModelGenerated) Model.SearchCriteria.Value).CreateDateTo.Value = _indexCreateDateTo;
            ((BuyerDossierSearchQueryParametersModelGenerated) Model.SearchCriteria.Value).BaseState.Value = _indexBaseState;
        }
    }
}
#line default
