/*
 * Handles the Index GET request for comparative analysis management. Index copies the query-string
 * values into private fields and builds a new model when none exists. InitializeModel then calls
 * ProcessIndexBoundArguments back to push those fields into the model and its search criteria. A
 * credit check and before/after meta-actions wrap IndexInternal, and a view credit is charged only
 * when the action succeeded. GetIndexHyperLink rebuilds the query string from the model using the
 * same parameter names Index binds, and GetPageId maps the model's perspective to a page
 * identifier.
 */
using Newtonsoft.Json;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.Common.UtilTypes;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Protocol;
using Fenlalio.CommonLibrary.Services.Contracts.Security;
using Fenlalio.ReferenceData.Mvc.Helpers;
using System;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.CommonBusiness.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.LabelMetaModel;
using Fenlalio.CommonLibrary.MetaModels.ClientManagementMetaModel;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Expressions.Generated;
using System.Text;
using System.Web;
using System.Web.Mvc;
using System.Linq.Expressions;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Business Line Template ComparativeAnalysis Management Controller Generated Base class.
    /// </summary>
    public abstract partial class ComparativeAnalysisManagementControllerGenerated : BusinessLineManagementControllerBase<ComparativeAnalysisManagementModel>
    {
		#region Execute Action Attributes declarations
        // Nullable attributes
        private ComparativeAnalysisManagementPerspectiveEnum? _currentPerspective;
        /// <summary>
        /// Read only by ProcessIndexBoundArguments, where a value overrides the model's
        /// perspective; Index itself writes only _currentPerspective.
        /// </summary>
        private ComparativeAnalysisManagementPerspectiveEnum? _givenPerspective;

        // Index declarations
        private string _indexDocUniqueIdentifier;
        /// <summary>
        /// These fields hold the Index query values from the action until
        /// ProcessIndexBoundArguments copies them into the model, so they must be set before
        /// InitializeModel runs.
        /// </summary>
        private string _indexAllWords2Search;
        private int? _indexPageNumber;
        private long? _indexStartIdx;
        private long? _indexEndIdx;
        private int? _indexCurrentPagingStyle;
        private bool? _indexDisplayAdvancedParams;
        private ComparativeAnalysisIndexedSearchOrderParamDataContract? _indexOrderParam;
        private bool? _indexSearchExecuted;
        private string _indexUniqueIdentifier;
        private string _indexName;
        /// <summary>
        /// The two date fields hold already parsed dates; Index stores null here when the incoming
        /// text does not parse.
        /// </summary>
        private DateTime? _indexCreateDateFrom;
        private DateTime? _indexCreateDateTo;
        private string _indexPPI;
        #endregion

		#region Abstract method implementations implementations

        public override string ViewName
        {
            // The view is looked up by ModelFileName, so the normal render and both failure paths
            // use the view registered for this model file.
            get { return BLTemplateMvcHelper.ComparativeAnalysisViewLookup[ModelFileName]; }
        }

        public override string ScreenCode
        {
            // Combines the module name with ClassPrefix; the result prefixes the credit key
            // charged on success and names the screen used for the page-name label.
            get { return TableDataStructureMetaModels.BuildScreenCode("Tendering", ClassPrefix); }
        }

        public override bool ModelStorageEnabled
        {
            // With false, Index skips the stored-model branch and builds a new model only when
            // Model is null.
            get { return false; }
        }
        #endregion

		#region Access actions
        /// <summary>
        /// Action that executes ComparativeAnalysis management operations.
        /// </summary>
        /// <returns>Managed view for ComparativeAnalysis.</returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index(ComparativeAnalysisManagementPerspectiveEnum? perspective, 
                  
            string docUniqueIdentifier,string allWords2Search,int? pageNumber,long? startIdx,long? endIdx,int? currentPagingStyle,bool? displayAdvancedParams,ComparativeAnalysisIndexedSearchOrderParamDataContract? orderParam,bool? searchExecuted,string uniqueIdentifier,string name,string createDateFrom,string createDateTo,string pPI        )
        {
            // The fields are filled before any model work because ProcessIndexBoundArguments reads
            // them later, either inside InitializeModel or in the stored-model branch.
            _currentPerspective = perspective;
            _indexDocUniqueIdentifier = docUniqueIdentifier ;
            _indexAllWords2Search = allWords2Search ;
            _indexPageNumber = pageNumber ;
            _indexStartIdx = startIdx ;
            _indexEndIdx = endIdx ;
            _indexCurrentPagingStyle = currentPagingStyle ;
            _indexDisplayAdvancedParams = displayAdvancedParams ;
            _indexOrderParam = orderParam ;
            _indexSearchExecuted = searchExecuted ;
            _indexUniqueIdentifier = uniqueIdentifier ;
            _indexName = name ;
            DateTime createDateFromTemp;
            // TryParse leaves the filter unset for null, empty or malformed text such as "abc"
            // instead of failing the request; parsing follows the server's current culture.
            if (DateTime.TryParse(createDateFrom, out createDateFromTemp))
            {
                _indexCreateDateFrom = createDateFromTemp;
            }
            else
            {
                _indexCreateDateFrom = null;
            }

            DateTime createDateToTemp;
            if (DateTime.TryParse(createDateTo, out createDateToTemp))
            {
                _indexCreateDateTo = createDateToTemp;
            }
            else
            {
                _indexCreateDateTo = null;
            }

            _indexPPI = pPI ;
            
            // If a model is stored (in user's session), that model is used (as an optimization)
            if (ModelStorageEnabled)
            {
                // Reached only when ModelStorageEnabled returns true, which needs a derived
                // override; the two hooks bracket the model construction.
                BeforeModelInstanciation();
                // A missing perspective falls back to LastModifiedComparativeAnalysiss, the same
                // default used by the non-stored branch and by the parameterless Index.
                Model = new ComparativeAnalysisManagementModel(ComparativeAnalysisManagementInitActionEnum.Index, initPerspective: _currentPerspective.HasValue ? _currentPerspective.Value : ComparativeAnalysisManagementPerspectiveEnum.LastModifiedComparativeAnalysiss);
                AfterModelInstanciation();

                InitializeModelAttributes();

                // Bound arguments are applied after InitializeModelAttributes and before
                // SetModelDefaultValues, so the defaults step runs with the request values already
                // in place.
                ProcessIndexBoundArguments();
                
                SetModelDefaultValues();

                // Runs last, after every bound and default value has been set on the model.
                UpdateCurrentContextUrl();
            }

            // If a model is not being Stored or no model exists on the session (first request of model) - IE: Create New Model
			if (!ModelStorageEnabled && Model == null)
            {
				// Given Perspective (Used for Models that are not persistent (Stored on session))
				if (!_currentPerspective.HasValue) _currentPerspective = ComparativeAnalysisManagementPerspectiveEnum.LastModifiedComparativeAnalysiss;

                // Initialize Model with only Perspective
                InitializeModel(true, ProcessIndexBoundArguments);

                // The page name is a label looked up for this screen by its sentence text.
                Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Procedure Analysis Management"));
            }

            // EmptyResult remains the answer for an Ajax request that fails the credit or
            // before-action check, since only non-Ajax requests render the view on failure.
            ActionResult result = new EmptyResult();
            // Credits are checked first; without them neither meta-action nor IndexInternal runs.
            if(HasCreditsToPerformAction("ComparativeAnalysisManagement.Index"))
            {
                if (ExecuteBeforeActionMetaAction("Index")) 
                {
                    // IndexInternal produces the result; the after meta-action runs only once it
                    // has returned.
                    result = IndexInternal();
                    this.ExecuteAfterActionMetaAction("Index");

                    // A view credit is charged only after a successful action, under the
                    // ScreenCode-prefixed key rather than the key checked above.
                    if (IsActionSuccesful())
                    {
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ComparativeAnalysisManagement.Index", "ComparativeAnalysisManagement", "BusinessLine");
                    }
                }
                else
                {
                    // The failure message is added before the view is built, so a non-Ajax
                    // response can show it alongside the current model.
                    AddExecuteBeforeActionFailedMessage("Index");
                    if (!Request.IsAjaxRequest())
                    {
                        // InitializeElements prepares the page before View renders the existing
                        // model.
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

        /// <summary>
        /// Action that handles Index action when no parameters were sent
        /// </summary>
        /// <returns>Managed view for ComparativeAnalysis.</returns>
        public ActionResult Index()
        {
            // Binds the default perspective and leaves every filter null, matching an Index
            // request that carries no query values.
            return Index(perspective: ComparativeAnalysisManagementPerspectiveEnum.LastModifiedComparativeAnalysiss, docUniqueIdentifier: null, allWords2Search: null, pageNumber: null, startIdx: null, endIdx: null, currentPagingStyle: null, displayAdvancedParams: null, orderParam: null, searchExecuted: null, uniqueIdentifier: null, name: null, createDateFrom: null, createDateTo: null, pPI: null);
        }
        #endregion

        #region Helper Methods

        /// <summary>
        /// Overridable process Index bound parameters.
        /// </summary>
        protected virtual void ProcessIndexBoundArguments()
        {
            // Given Perspective (Used for Models that are not persistent (Stored on session))
            if (_givenPerspective.HasValue) Model.CurrentPerspective = _givenPerspective.Value;
            
            // processing simple nodes (value nodes, context nodes and managed nodes)
            Model.DocUniqueIdentifier.Value = _indexDocUniqueIdentifier;
            // Every field is copied even when null, so a request without a value leaves that
            // criterion empty on the model.
            Model.SearchCriteria.Value.AllWords2Search.Value = _indexAllWords2Search;
            Model.PageNumber.Value = _indexPageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = _indexStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _indexEndIdx;
            Model.CurrentPagingStyle.Value = _indexCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _indexDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _indexOrderParam;
            Model.SearchExecuted.Value = _indexSearchExecuted;
            Model.SearchCriteria.Value.UniqueIdentifier.Value = _indexUniqueIdentifier;
            Model.SearchCriteria.Value.Name.Value = _indexName;
            // Both dates arrive already parsed by Index, or as null when their text did not parse.
            Model.SearchCriteria.Value.CreateDateFrom.Value = _indexCreateDateFrom;
            Model.SearchCriteria.Value.CreateDateTo.Value = _indexCreateDateTo;
            Model.SearchCriteria.Value.PPI.Value = _indexPPI;
            
        }

        /// <summary>
        /// Builds the ComparativeAnalysis Management URL to the Index Action. The current URL is pre-filtered with the Model Identifier and the Model Perspective.
        /// </summary>
        /// <returns>The Hyperlink for the Index Action</returns>
        protected virtual string GetIndexHyperLink()
        {
            StringBuilder url = new StringBuilder();
            // The path is relative and carries no leading slash.
            url.Append("Tendering/ComparativeAnalysisManagement/Index");

            // Partition Key / Perspective
            url.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);

            // first starts false and is never set true, so every later pair is joined with '&'
            // after the Perspective pair that already opened the query; for the
            // AllComparativeAnalysiss perspective, the link starts
            // "Tendering/ComparativeAnalysisManagement/Index?Perspective=AllComparativeAnalysiss".
            bool first = false;

            if (Model.DocUniqueIdentifier.HasValue)
            {
                url.Append(first ? '?' : '&');
                url.AppendFormat("{0}={1}", "DocUniqueIdentifier", Model.DocUniqueIdentifier);
                first = false;
            }
            // Criteria members are read only after SearchCriteria.HasValue, so a model without
            // criteria yields a link carrying only the perspective and the non-criteria values.
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.AllWords2Search.HasValue)
            {
                url.Append(first ? '?' : '&');
                // The search words are URL-encoded so spaces or '&' in them cannot split the
                // query; UniqueIdentifier, Name and PPI below are encoded the same way, while the
                // other values are written in their plain string form.
                url.AppendFormat("{0}={1}", "AllWords2Search", HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.AllWords2Search)));
                first = false;
            }
            if (Model.PageNumber.HasValue)
            {
                url.Append(first ? '?' : '&');
                url.AppendFormat("{0}={1}", "PageNumber", Model.PageNumber);
                first = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.StartIdx.HasValue)
            {
                url.Append(first ? '?' : '&');
                url.AppendFormat("{0}={1}", "StartIdx", Model.SearchCriteria.Value.StartIdx);
                first = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.EndIdx.HasValue)
            {
                url.Append(first ? '?' : '&');
                url.AppendFormat("{0}={1}", "EndIdx", Model.SearchCriteria.Value.EndIdx);
                first = false;
            }
            if (Model.CurrentPagingStyle.HasValue)
            {
                url.Append(first ? '?' : '&');
                url.AppendFormat("{0}={1}", "CurrentPagingStyle", Model.CurrentPagingStyle);
                first = false;
            }
            if (Model.DisplayAdvancedParams.HasValue)
            {
                url.Append(first ? '?' : '&');
                url.AppendFormat("{0}={1}", "DisplayAdvancedParams", Model.DisplayAdvancedParams);
                first = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.OrderParam.HasValue)
            {
                url.Append(first ? '?' : '&');
                url.AppendFormat("{0}={1}", "OrderParam", Model.SearchCriteria.Value.OrderParam);
                first = false;
            }
            if (Model.SearchExecuted.HasValue)
            {
                url.Append(first ? '?' : '&');
                url.AppendFormat("{0}={1}", "SearchExecuted", Model.SearchExecuted);
                first = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.UniqueIdentifier.HasValue)
            {
                url.Append(first ? '?' : '&');
                url.AppendFormat("{0}={1}", "UniqueIdentifier", HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.UniqueIdentifier)));
                first = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Name.HasValue)
            {
                url.Append(first ? '?' : '&');
                url.AppendFormat("{0}={1}", "Name", HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.Name)));
                first = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.CreateDateFrom.HasValue)
            {
                url.Append(first ? '?' : '&');
                // The date goes out in its default string form and is read back through
                // DateTime.TryParse when Index receives it.
                url.AppendFormat("{0}={1}", "CreateDateFrom", Model.SearchCriteria.Value.CreateDateFrom);
                first = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.CreateDateTo.HasValue)
            {
                url.Append(first ? '?' : '&');
                url.AppendFormat("{0}={1}", "CreateDateTo", Model.SearchCriteria.Value.CreateDateTo);
                first = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.PPI.HasValue)
            {
                url.Append(first ? '?' : '&');
                url.AppendFormat("{0}={1}", "PPI", HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.PPI)));
                first = false;
            }
            
            return url.ToString();
        }

        protected override string GetHyperLink()
        {
            string result = null;
            // A link is produced only for a model initialized by Index; a null model or any other
            // init action yields null.
            if (Model != null && Model.InitAction == ComparativeAnalysisManagementInitActionEnum.Index)
            {
                result = GetIndexHyperLink();
            }

            return result;
        }

        protected override bool IsMvcManagement()
        {
            // Reports this controller to the base class as MVC-managed.
            return true;
        }

        protected override string GetPageId()
        {
            string result = null;

            if (Model != null)
            {
                // Each of the three perspectives tested here maps to its own page id; any other
                // perspective value leaves the result null.
                if (Model.CurrentPerspective == ComparativeAnalysisManagementPerspectiveEnum.Default)
                {
                    result = "10006331";
                }
                else if (Model.CurrentPerspective == ComparativeAnalysisManagementPerspectiveEnum.LastModifiedComparativeAnalysiss)
                {
                    result = "10006340";
                }
                else if (Model.CurrentPerspective == ComparativeAnalysisManagementPerspectiveEnum.AllComparativeAnalysiss)
                {
                    result = "10006359";
                }
            }
            else
            {
                // Without a model, the id is the same as for the Default perspective.
                result = "10006331";
            }

            return result;
        }

		#endregion
	}
}
