/*
 * Serves the supplier evaluation quest management screen and its print action. Index first stores
 * every query-string argument in controller fields, parsing the two date strings. It then builds a
 * new model, or reuses an existing one when model storage is off, and ProcessIndexBoundArguments
 * copies those fields into the model's search criteria. Index and PrintPDF pass through the same
 * gate: a credit check, then the before-action meta action, the internal action and the
 * after-action meta action, with credit usage recorded only on success. Because the fields are
 * read later, they must be set before any model initialization that calls
 * ProcessIndexBoundArguments.
 */
using AlneDex.BLTemplate.Services.Contracts.Data;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.Tendering.Data;
using AlneDex.Services.Marketplace.Contracts.Tendering.Generated;
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models.Lookups;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Commands;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Services;
using Fenlalio.CommonLibrary.MvcBase.Reporting;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using AlneDex.CommonBusiness.Mvc.Security;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Mvc.Helpers;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.BLTemplate.Mvc.Models;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Mvc.ViewModels.Tendering;
using AlneDex.ReferenceData.Mvc.Models;
using AlneDex.ReferenceData.Mvc.ViewModels;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.ReferenceData;
using AlneDex.Community.Services.Contracts;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.ReferenceData.Mvc.ViewModels;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.Services.Contracts.Contracts;
using Fenlalio.Translator.Services.Common;
using Fenlalio.CommonLibrary.DocumentsManager.Client;
using Fenlalio.BI.MvcLib;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{   
    /// <summary>
    /// Generated Controller for the SupplierEvaluationQuestManagement BusinessLineManagement business line.
    /// If you want to override one of the business logic provided by this controller, please derive from this class.
    /// </summary>
    public abstract partial class SupplierEvaluationQuestManagementControllerGenerated : BusinessLineManagementControllerBase<SupplierEvaluationQuestManagementModel>
    {

        /// <summary>
        /// Initializes the query result accordingly.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            // Each call replaces the search criteria with a fresh parameters object, so earlier
            // criteria are discarded. ProcessIndexBoundArguments writes into this object, so it
            // has to run after this method.
            Model.SearchCriteria.Value = new SupplierEvaluationQuestIndexedSearchQueryParametersModel();
            // The custom query result and column trees are each created and then have
            // InitializeChildNodes called on them, so both start out as empty trees.
            Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();
            Model.CustomQueryResult.Value.InitializeChildNodes();
            Model.CustomQueryColumns.Value = new NodeBase<QueryResultColumnModelValueNode>();
            Model.CustomQueryColumns.Value.InitializeChildNodes();
        }
        
        public ActionResult PrintPDF(FormCollection frmData)
        {
            // When model storage is off and no model exists yet, one is initialized first, because
            // UpdateValueNodes writes the posted form values into Model.
            if (!ModelStorageEnabled)
            {
                if (Model == null)
                {
                    InitializeModel();
                }
            }
            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
            // EmptyResult is the fallback, and it is what an Ajax request gets back when the
            // credit check or the before-action check fails.
            ActionResult result = new EmptyResult();
            // The credit check uses the key without the ScreenCode prefix, while the recorded
            // usage below prefixes ScreenCode to the same key.
            if(HasCreditsToPerformAction("SupplierEvaluationQuestManagement.PrintPDF"))
            {
                if(ExecuteBeforeActionMetaAction("PrintPDF"))
                {
                    result = PrintPDFInternal(frmData);
                    // The after-action meta action runs whenever the internal action ran, whether
                    // or not it succeeded. Credits are recorded only when IsActionSuccesful
                    // reports success.
                    ExecuteAfterActionMetaAction("PrintPDF");
                    if(IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SupplierEvaluationQuestManagement.PrintPDF", "SupplierEvaluationQuestManagement", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("PrintPDF");
                    // A non-Ajax request re-renders the full view so the failure message just
                    // added can be shown. An Ajax request receives the empty result.
                    if(!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// Derived controllers can override this hook. By default it renders the screen view with
        /// the current model.
        /// </summary>
        protected virtual ActionResult PrintPDFInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// This overridable hook does nothing by default and is not called from the code shown
        /// here.
        /// </summary>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }
        
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }
        
        private void MainFormExtensibleAttributesUpdate()
        {
        }
        
        protected override SupplierEvaluationQuestManagementModel CreateModel()
        {
            // The model is created for the Index init action with whatever perspective Index last
            // stored, and that value can be null.
            return new SupplierEvaluationQuestManagementModel(SupplierEvaluationQuestManagementInitActionEnum.Index,_currentPerspective);
        }

        /// <summary>
        /// Every argument is optional and nullable. They are stored in fields first so that
        /// ProcessIndexBoundArguments can apply them once a model exists.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index(SupplierEvaluationQuestManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, SupplierEvaluationQuestIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string uniqueIdentifier, string reference, string description, string createDateFrom, string createDateTo)
        {
            _currentPerspective = perspective;
            _indexAllWords2Search = allWords2Search;
            _indexPageNumber = pageNumber;
            _indexStartIdx = startIdx;
            _indexEndIdx = endIdx;
            _indexCurrentPagingStyle = currentPagingStyle;
            _indexDisplayAdvancedParams = displayAdvancedParams;
            _indexOrderParam = orderParam;
            _indexSearchExecuted = searchExecuted;
            _indexUniqueIdentifier = uniqueIdentifier;
            _indexReference = reference;
            _indexDescription = description;
            DateTime createDateFromDate;
            // The date strings are parsed with DateTime.TryParse. A null or unparseable value such
            // as "abc" returns false, which leaves that date bound as null instead of raising an
            // error.
            if(DateTime.TryParse(createDateFrom, out createDateFromDate))
            {
                _indexCreateDateFrom = createDateFromDate;
            }
            else
            {
                _indexCreateDateFrom = default(DateTime?);
            }
            DateTime createDateToDate;
            if(DateTime.TryParse(createDateTo, out createDateToDate))
            {
                _indexCreateDateTo = createDateToDate;
            }
            else
            {
                _indexCreateDateTo = default(DateTime?);
            }
            // With model storage enabled, every Index call builds a new model in a fixed order:
            // the before hook, construction, the after hook, attribute initialization, bound
            // arguments, defaults, then the URL update. Bound arguments must come after
            // InitializeModelAttributes because they write into the SearchCriteria object created
            // there.
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                // When no perspective was passed, the model falls back to
                // LastModifiedSupplierEvaluationQuests.
                Model = new SupplierEvaluationQuestManagementModel(SupplierEvaluationQuestManagementInitActionEnum.Index,_currentPerspective.HasValue ? _currentPerspective.Value : SupplierEvaluationQuestManagementPerspectiveEnum.LastModifiedSupplierEvaluationQuests);
                AfterModelInstanciation();
                InitializeModelAttributes();
                ProcessIndexBoundArguments();
                SetModelDefaultValues();
                UpdateCurrentContextUrl();
            }
            // With model storage disabled, an existing Model is kept as it is and the new
            // arguments are not applied to it. Only a missing model is initialized, and in that
            // case the arguments are applied.
            if (!ModelStorageEnabled)
            {
                if (Model == null)
                {
                    //Perspective property is not bound, using default value.
                    if(!_currentPerspective.HasValue)
                    {
                        _currentPerspective = SupplierEvaluationQuestManagementPerspectiveEnum.LastModifiedSupplierEvaluationQuests;
                    }
                    // The lambda hands ProcessIndexBoundArguments to InitializeModel, so the
                    // stored arguments are applied as part of initialization.
                    InitializeModel(true, () => ProcessIndexBoundArguments());
                    // The page title comes from the screen label keyed by ScreenCode, with the
                    // English text passed in alongside.
                    Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "Supplier Evaluation Quests Management"));
                }
            }
            ActionResult result = new EmptyResult();
            // This is the same credit and meta-action gate as in PrintPDF, using the Index action
            // name and credit key.
            if(HasCreditsToPerformAction("SupplierEvaluationQuestManagement.Index"))
            {
                if(ExecuteBeforeActionMetaAction("Index"))
                {
                    result = IndexInternal();
                    ExecuteAfterActionMetaAction("Index");
                    if(IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SupplierEvaluationQuestManagement.Index", "SupplierEvaluationQuestManagement", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Index");
                    if(!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// This parameterless overload calls the full Index with the
        /// LastModifiedSupplierEvaluationQuests perspective and null for the other thirteen
        /// arguments. As a result, each stored field and its matching search criterion ends up
        /// null.
        /// </summary>
        public ActionResult Index()
        {
            return Index(SupplierEvaluationQuestManagementPerspectiveEnum.LastModifiedSupplierEvaluationQuests, default(string), default(int?), default(long?), default(long?), default(int?), default(bool?), default(SupplierEvaluationQuestIndexedSearchOrderParamDataContract?), default(bool?),  default(string),  default(string),  default(string),  default(string),  default(string));
        }

        /// <summary>
        /// Every stored field is copied over its model value, so a null argument clears any value
        /// the model already held. The perspective is set only when _givenPerspective has a value,
        /// and that field is separate from the _currentPerspective that Index assigns.
        /// </summary>
        protected virtual void ProcessIndexBoundArguments()
        {
            if(_givenPerspective.HasValue)
            {
                Model.CurrentPerspective = _givenPerspective.Value;
            }
            // The paging values (page number, start and end index, paging style) and the ordering
            // are taken directly from the query string, with no range checks here.
            Model.SearchCriteria.Value.AllWords2Search.Value = _indexAllWords2Search;
            Model.PageNumber.Value = _indexPageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = _indexStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _indexEndIdx;
            Model.CurrentPagingStyle.Value = _indexCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _indexDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _indexOrderParam;
            Model.SearchExecuted.Value = _indexSearchExecuted;
            Model.SearchCriteria.Value.UniqueIdentifier.Value = _indexUniqueIdentifier;
            Model.SearchCriteria.Value.Reference.Value = _indexReference;
            Model.SearchCriteria.Value.Description.Value = _indexDescription;
            // These dates were already parsed in Index, so a null here leaves that end of the
            // creation date range without a bound.
            Model.SearchCriteria.Value.CreateDateFrom.Value = _indexCreateDateFrom;
            Model.SearchCriteria.Value.CreateDateTo.Value = _indexCreateDateTo;
        }
    }
}
