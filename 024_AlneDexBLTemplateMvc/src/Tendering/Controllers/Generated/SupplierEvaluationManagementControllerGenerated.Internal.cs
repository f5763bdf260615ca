#region ReSharper warnings

// ReSharper disable ArrangeAccessorOwnerBody

#endregion

using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.Security;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Json;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Util;
using Fenlalio.CommonLibrary.MvcBase.Enums;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.ReferenceData.Common;
using Fenlalio.ReferenceData.Mvc.Helpers;
using Fenlalio.ReferenceData.Services.Contracts.DataContracts;
using Fenlalio.CommonLibrary.DocumentsManager.Helpers;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class SupplierEvaluationManagementControllerGenerated : BusinessLineManagementControllerBase<SupplierEvaluationManagementModel>
	{
		#region internal

        #region Initialization

        /// <summary>
        /// Initializes the model attributes.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            // Gives the model a fresh search-criteria object and empty root nodes for the custom
            // query rows and columns, with InitializeChildNodes called on each root. Index runs
            // this right after creating a new Model and before ProcessIndexBoundArguments, which
            // writes straight into Model.SearchCriteria.Value, so those writes need this object to
            // exist first.
            base.Model.SearchCriteria.Value = new SupplierEvaluationIndexedSearchQueryParametersModel();
			base.Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();
			base.Model.CustomQueryResult.Value.InitializeChildNodes();
			base.Model.CustomQueryColumns.Value = new NodeBase<QueryResultColumnModelValueNode>();
			base.Model.CustomQueryColumns.Value.InitializeChildNodes();
        }

        #endregion Initialization

		#region Actions

		#region PrintPDF

		/// <summary>
        /// MVC controller PrintPDF action implementation.
        /// </summary>
        /// <returns></returns>
        public ActionResult PrintPDF(FormCollection frmData)
        {
            // When model storage is off and no model exists yet, one is built here so there is a
            // model in place before the posted form values are applied.
            if (!ModelStorageEnabled && Model == null)
            {
                InitializeModel();
            }

            // Form values are applied first, then the reference-data step runs.
            // MainFormUpdateReferenceDataVersionNorm has an empty body, so that call changes
            // nothing.
            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();

            // The result starts empty and stays that way when a check fails on an Ajax request,
            // because only non-Ajax requests re-render the view.
            ActionResult result = new EmptyResult();

	        // The credit check comes before the before-action meta action, and PrintPDFInternal
	        // runs only when both pass. On either failure a message is added instead.
	        if (HasCreditsToPerformAction("SupplierEvaluationManagement.PrintPDF"))
            {
				if (ExecuteBeforeActionMetaAction("PrintPDF"))
				{
	                result = PrintPDFInternal(frmData);
					// The after-action meta action runs whenever the internal action has run.
					// Credits are charged only if IsActionSuccesful then reports success.
					ExecuteAfterActionMetaAction("PrintPDF");

					if (IsActionSuccesful())
					{
						// The credit key is the screen code followed by the action path. For
						// example, a ScreenCode of "SC1" gives
						// "SC1.SupplierEvaluationManagement.PrintPDF".
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SupplierEvaluationManagement.PrintPDF", "SupplierEvaluationManagement", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("PrintPDF");

					if (!Request.IsAjaxRequest())
					{
						// Elements are initialised before the view is rendered, so the page can be
						// redrawn together with the failure message just added.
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
        /// Performs the PrintPDF action.
        /// </summary>
        /// <param name='frmData'></param>
        /// <returns></returns>
        protected virtual ActionResult PrintPDFInternal(FormCollection frmData)
        {
            // The default behaviour only re-renders the current view with the model. The method is
            // virtual, so a derived controller can replace it.
            InitializeElements();
            return View(ViewName, Model);
        }

		/// <summary>
        /// Fills the model with form data.
        /// </summary>
        /// <param name='frmData'></param>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }

        /// <summary>
        /// The body is empty. PrintPDF calls this on every request, right after the value nodes are
        /// updated.
        /// </summary>
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }
        
        private void MainFormExtensibleAttributesUpdate()
        {
        }

		#endregion PrintPDF

		/// <summary>
        /// Creates a new model using parameters active during creation of the controller.
        /// </summary>
        /// <returns></returns>
        protected override SupplierEvaluationManagementModel CreateModel()
        {
            // Builds the model for the Index init action, using the perspective that Index stored
            // in _currentPerspective. That value may be null.
            return new SupplierEvaluationManagementModel(SupplierEvaluationManagementInitActionEnum.Index,
                    _currentPerspective);
        }

        /// <summary>
        /// MVC controller Index action implementation.
        /// </summary>
        /// <param name='perspective'></param>
        /// <param name='allWords2Search'></param>
        /// <param name='pageNumber'></param>
        /// <param name='startIdx'></param>
        /// <param name='endIdx'></param>
        /// <param name='currentPagingStyle'></param>
        /// <param name='displayAdvancedParams'></param>
        /// <param name='orderParam'></param>
        /// <param name='searchExecuted'></param>
        /// <param name='uniqueIdentifier'></param>
        /// <param name='reference'></param>
        /// <param name='evaluationLocation'></param>
        /// <param name='requestName'></param>
        /// <param name='supplierCompany'></param>
        /// <param name='documentUniqueIdentifier'></param>
        /// <param name='createDateFrom'></param>
        /// <param name='createDateTo'></param>
        /// <returns></returns>
        [HttpGet]
        public ActionResult Index(SupplierEvaluationManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle
	            , bool? displayAdvancedParams, SupplierEvaluationIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string uniqueIdentifier, string reference
	            , SupplierEvaluationLocationDataContract? evaluationLocation, string requestName, string supplierCompany, string documentUniqueIdentifier, string createDateFrom, string createDateTo)
        {
            // Each query argument is stored in a controller field rather than written to the
            // model. ProcessIndexBoundArguments copies them into the model later, once a model
            // exists, either directly or when passed as a callback to InitializeModel.
            this._currentPerspective = perspective;
			this._indexAllWords2Search = allWords2Search;
			this._indexPageNumber = pageNumber;
			this._indexStartIdx = startIdx;
			this._indexEndIdx = endIdx;
			this._indexCurrentPagingStyle = currentPagingStyle;
			this._indexDisplayAdvancedParams = displayAdvancedParams;
			this._indexOrderParam = orderParam;
			this._indexSearchExecuted = searchExecuted;
			this._indexUniqueIdentifier = uniqueIdentifier;
			this._indexReference = reference;
			this._indexEvaluationLocation = evaluationLocation;
			this._indexRequestName = requestName;
			this._indexSupplierCompany = supplierCompany;
			this._indexDocumentUniqueIdentifier = documentUniqueIdentifier;
			// Dates arrive as strings. Any value DateTime.TryParse rejects, such as null, empty or
			// "abc", becomes a null filter rather than an error.
			DateTime createDateFromValue;
			if (DateTime.TryParse(createDateFrom, out createDateFromValue))
			{
				this._indexCreateDateFrom = createDateFromValue;
			}
			else
			{
				this._indexCreateDateFrom = null;
			}
			DateTime createDateToValue;
			if (DateTime.TryParse(createDateTo, out createDateToValue))
			{
				this._indexCreateDateTo = createDateToValue;
			}
			else
			{
				this._indexCreateDateTo = null;
			}

			// With model storage on, every Index GET replaces Model with a new one. The
			// perspective falls back to Default when none is given. The order of the steps
			// matters: attributes are initialised so SearchCriteria exists, then the arguments are
			// applied, then the defaults are set, then the context URL is updated.
			if (ModelStorageEnabled)
			{
				BeforeModelInstanciation();

				Model = new SupplierEvaluationManagementModel(SupplierEvaluationManagementInitActionEnum.Index,
					        _currentPerspective.HasValue ? _currentPerspective.Value : SupplierEvaluationManagementPerspectiveEnum.Default);

				AfterModelInstanciation();

                InitializeModelAttributes();

				ProcessIndexBoundArguments();
                SetModelDefaultValues();
            
                UpdateCurrentContextUrl();
            }
			
			// Without model storage, a model is built only when none exists. Here a missing
			// perspective becomes LastModifiedSupplierEvaluations, unlike the Default used on the
			// storage path.
			if(!ModelStorageEnabled && Model == null)
			{
					if (_currentPerspective == null)
					{
						_currentPerspective = SupplierEvaluationManagementPerspectiveEnum.LastModifiedSupplierEvaluations;
					}

					InitializeModel(true, ProcessIndexBoundArguments);

					// The page name is a screen label looked up by ScreenCode, with "Supplier
					// Evaluation Management" passed to the lookup.
					Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Supplier Evaluation Management"));
			}

            // The same credit and meta-action gating as PrintPDF applies, keyed on the Index
            // action.
            ActionResult result = new EmptyResult();

	        if (HasCreditsToPerformAction("SupplierEvaluationManagement.Index"))
            {
				if (ExecuteBeforeActionMetaAction("Index"))
				{
	                result = IndexInternal();
					ExecuteAfterActionMetaAction("Index");

					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SupplierEvaluationManagement.Index", "SupplierEvaluationManagement", "BusinessLine");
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

		/// <summary>
        /// MVC controller Index action default implementation.
        /// </summary>
        /// <returns></returns>
        public ActionResult Index()
        {
            // Forwards to the full Index with LastModifiedSupplierEvaluations and null for all
            // sixteen other arguments. The null date strings fail TryParse and become null
            // filters.
            return Index(SupplierEvaluationManagementPerspectiveEnum.LastModifiedSupplierEvaluations
	            , null, null, null, null, null, null, null, null, null, null, null, null, null, null, null , null);
        }

		/// <summary>
		/// Processes index bound action arguments.
		/// </summary>
        protected virtual void ProcessIndexBoundArguments()
        {
			// The model's perspective is overwritten only from _givenPerspective, a separate field
			// from the _currentPerspective that Index assigns. When it is null, the model keeps
			// the perspective it was built with.
			if (_givenPerspective != null)
			{
				Model.CurrentPerspective = _givenPerspective.Value;
			}

            // Every value is copied even when null, so an argument left out of the request clears
            // that criterion or paging setting in the model. Model.SearchCriteria.Value must
            // already be set.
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
			Model.SearchCriteria.Value.EvaluationLocation.Value = _indexEvaluationLocation;
			Model.SearchCriteria.Value.RequestName.Value = _indexRequestName;
			Model.SearchCriteria.Value.SupplierCompany.Value = _indexSupplierCompany;
			Model.SearchCriteria.Value.DocumentUniqueIdentifier.Value = _indexDocumentUniqueIdentifier;
			Model.SearchCriteria.Value.CreateDateFrom.Value = _indexCreateDateFrom;
			Model.SearchCriteria.Value.CreateDateTo.Value = _indexCreateDateTo;
		}

		#endregion Actions

		#endregion internal
	}
}
