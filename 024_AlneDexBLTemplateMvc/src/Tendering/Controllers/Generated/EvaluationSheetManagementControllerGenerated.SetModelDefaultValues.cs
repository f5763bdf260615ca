/*
 * Serves the evaluation sheet management screen: it builds and fills the model, runs the Index
 * search page and the PrintPDF action, and renders the view. Index first copies its query
 * arguments into fields, then builds the model, writes those fields into it and fills remaining
 * gaps with defaults. Both actions share one gate: a credit check, a before-action meta hook, the
 * inner action, an after-action hook, and a credit charge only when the action succeeded. When the
 * credit check or the before hook fails, a normal request gets the view back with a message, while
 * an AJAX request gets an empty result.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Configuration;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.DocumentsManager.Utils;
using Fenlalio.CommonLibrary.Mail;
using Fenlalio.CommonLibrary.Services.Contracts.DataContracts;
using Fenlalio.CommonLibrary.MetaModels.Model;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.UI;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using System.Net.Mail;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.Translator.Services.Contracts.DataContracts;
using AlneDex.BLTemplate.Services.Contracts.DataContracts;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Mvc.Models;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using System.Linq;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// MVC controller for managing EvaluationSheetManagement
	/// </summary>
	public abstract partial class EvaluationSheetManagementControllerGenerated : BusinessLineManagementControllerBase<EvaluationSheetManagementModel>
	{
		#region Model Attributes
		#region Primary Element Values Being Utilized
		/// <summary>
		/// Set default values for existing model attributes
		/// </summary>
		protected override void SetModelDefaultValues()
		{
			// Each default is written only when the attribute has no value yet, so values bound
			// earlier from the request are kept.
			if (!Model.CustomSearchMode.HasValue)
			{
				Model.CustomSearchMode.Value = false;
			}
			if (!Model.CurrentPagingStyle.HasValue)
			{
				Model.CurrentPagingStyle.Value = 0;
			}
			if (!Model.SearchExecuted.HasValue)
			{
				Model.SearchExecuted.Value = false;
			}
			if (!Model.DisplayAdvancedParams.HasValue)
			{
				Model.DisplayAdvancedParams.Value = false;
			}
			if (!Model.StartIndex.HasValue)
			{
				Model.StartIndex.Value = 1;
			}
			if (!Model.EndIndex.HasValue)
			{
				// The grid page size comes from the DefaultGridPageSize app setting; Int32.Parse
				// throws if that setting is missing or not numeric. A setting of "20" with
				// StartIndex 1 sets EndIndex to 20.
				Model.EndIndex.Value = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}
			if (!Model.PageNumber.HasValue)
			{
				Model.PageNumber.Value = 0;
			}
			// SearchCriteria.Value must already exist here, which InitializeModelAttributes
			// ensures when it runs first; the default order depends on the current perspective's
			// name.
			if (!Model.SearchCriteria.Value.OrderParam.HasValue)
			{
				Model.SearchCriteria.Value.OrderParam.Value = GetDefaultSearchOrderByFolder(Model.CurrentPerspective.ToString());
			}
		}
		/// <summary>
		/// Initialize model attributes
		/// </summary>
		protected override void InitializeModelAttributes()
		{
			// Replaces any earlier search criteria and result trees with fresh ones;
			// InitializeChildNodes prepares each tree to hold rows or columns.
			Model.SearchCriteria.Value = new EvaluationSheetIndexedSearchQueryParametersModel();
			Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();
			Model.CustomQueryResult.Value.InitializeChildNodes();
			Model.CustomQueryColumns.Value = new NodeBase<QueryResultColumnModelValueNode>();
			Model.CustomQueryColumns.Value.InitializeChildNodes();
		}
		#endregion
		#endregion

		#region PrintPDF Action

		/// <summary>
		/// MVC main entry point for the PrintPDF functionality for EvaluationSheetManagement.
		/// This action is invoked by form submits 
		/// </summary>
		/// <memberOf>EvaluationSheetManagementController</memberOf>
		public ActionResult PrintPDF(FormCollection frmData)
		{
			// A controller without model storage keeps an existing model, so one is built only
			// when none exists.
			if (!ModelStorageEnabled && Model == null)
			{
				InitializeModel();
			}

			// Form values are copied into the model before the credit and hook checks, so a
			// returned view shows what the user submitted.
			UpdateValueNodes(frmData);
			MainFormUpdateReferenceDataVersionNorm();


			ActionResult result = new EmptyResult();

			// Unlike Index, the credit key checked here carries no ScreenCode prefix, while the
			// key charged on success does.
			if (HasCreditsToPerformAction("EvaluationSheetManagement.PrintPDF"))
			{
				if (ExecuteBeforeActionMetaAction("PrintPDF"))
				{
					result = this.PrintPDFInternal(frmData);
					ExecuteAfterActionMetaAction("PrintPDF");
					if(IsActionSuccesful())
					{
						// Credits are charged only after both hooks ran and the action reported
						// success.
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EvaluationSheetManagement.PrintPDF", "EvaluationSheetManagement", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("PrintPDF");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						// A failed before hook ends the request here with the view; AJAX callers
						// fall through and get the EmptyResult.
						return View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					return View(ViewName, Model);
				}

			}

			return result;
		}

		/// <summary>
		/// MVC "inner" entry point for the PrintPDF functionality for EvaluationSheetManagement
		/// </summary>
		/// <memberOf>EvaluationSheetManagementController</memberOf>
		protected virtual ActionResult PrintPDFInternal(FormCollection frmData)
		{
			// Overridable inner step; by default it only prepares the page elements and renders
			// the current model in the configured view.
			InitializeElements();
			return View(ViewName, Model);
		}

		/// <summary>
		/// Function that can be used to feed model with additional form data in case the page is responsible for multiple actions
		/// </summary>
		/// <remarks>The most common example is an in-line search form added to the edit form, generated via model wizard</remarks>
		/// <memberOf>EvaluationSheetManagementController</memberOf>
		public virtual void FillModelWithMainFormFormData(FormCollection frmData)
		{

		}

		private void MainFormUpdateReferenceDataVersionNorm()
		{


		}

		#region MetaModel invocation methods

		private void MainFormExtensibleAttributesUpdate()
		{

		}

		#endregion

		#endregion


		/// <summary>
		/// Function responsible for model creation
		/// </summary>
		/// <memberOf>EvaluationSheetManagementController</memberOf>
		protected override EvaluationSheetManagementModel CreateModel()
		{
			// The model always starts in Index mode with whatever perspective the controller
			// currently holds, which may be null.
			return new EvaluationSheetManagementModel(EvaluationSheetManagementInitActionEnum.Index,_currentPerspective);
		}



		#region Index Action
		/// <summary>
		/// Entry point for the Index function based on business-related parameters for the EvaluationSheetManagementController class
		/// </summary>
		/// <memberOf>EvaluationSheetManagementController</memberOf>
		[HttpGet]
		public ActionResult Index(EvaluationSheetManagementPerspectiveEnum? perspective, string docUniqueIdentifier, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AlneDex.Services.Marketplace.Contracts.Tendering.EvaluationSheetIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string uniqueIdentifier, string name, string createDateFrom, string createDateTo)
		{
			#region Bound Parameter Additional Adjustments

			// The arguments are held in fields because ProcessIndexBoundArguments reads them
			// later, including when InitializeModel calls it back.
			_currentPerspective = perspective;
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
			_indexName = name;
			DateTime createDateFromParam;
			// A null or unparseable date leaves the filter unset rather than failing the request.
			if (DateTime.TryParse(createDateFrom, out createDateFromParam))
			{
				_indexCreateDateFrom = createDateFromParam;
			}
			else
			{
				_indexCreateDateFrom = null;
			}
			DateTime createDateToParam;
			if (DateTime.TryParse(createDateTo, out createDateToParam))
			{
				_indexCreateDateTo = createDateToParam;
			}
			else
			{
				_indexCreateDateTo = null;
			}

			#endregion
			#region Model Instanciation Logic - Storage Controller

			if (ModelStorageEnabled)
			{
				BeforeModelInstanciation();
                // With model storage a new model is built on every Index call, using
                // MyEvaluationSheets when no perspective was given.
                Model = new EvaluationSheetManagementModel(EvaluationSheetManagementInitActionEnum.Index, (EvaluationSheetManagementPerspectiveEnum?) (_currentPerspective.HasValue ? _currentPerspective.Value:EvaluationSheetManagementPerspectiveEnum.MyEvaluationSheets));
				AfterModelInstanciation();
				// The order matters: attributes are created first so SearchCriteria exists, bound
				// arguments are written next, and defaults then fill only what binding left empty.
				InitializeModelAttributes();
				ProcessIndexBoundArguments();
				SetModelDefaultValues();
				UpdateCurrentContextUrl();
			}

			#endregion
			#region Model Instanciation Logic - Non-Storage Controller

			if (!ModelStorageEnabled && Model == null)
			{
                // Without storage the fallback perspective is LastModifiedEvaluationSheets, unlike
                // the storage path above.
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = EvaluationSheetManagementPerspectiveEnum.LastModifiedEvaluationSheets;
                }
				// ProcessIndexBoundArguments is passed as a callback, so it reads the fields set
				// above.
				InitializeModel(true, ProcessIndexBoundArguments);
				// The page name comes from a screen label lookup, with the English text given for
				// when no label is found.
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue("BLE_EVALSHEETMGM", "Procedure Evaluation Management"));

			}

			#endregion


			#region Index Action Logic
			ActionResult result = new EmptyResult();
			// Here the credit key is prefixed with ScreenCode, and the same key is charged on
			// success.
			if (HasCreditsToPerformAction(ScreenCode + ".EvaluationSheetManagement.Index"))
			{
				if (ExecuteBeforeActionMetaAction("Index"))
				{
					// The inner Index step is defined elsewhere; its result is returned only when
					// both checks passed.
					result = this.IndexInternal();
					ExecuteAfterActionMetaAction("Index");
					if(IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EvaluationSheetManagement.Index", "EvaluationSheetManagement", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Index");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						return View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					return View(ViewName, Model);
				}

			}

			return result;			
			#endregion
		}

        public ActionResult Index()
        {
            // The parameterless overload opens the last-modified perspective with every filter and
            // paging argument set to null.
            return Index(EvaluationSheetManagementPerspectiveEnum.LastModifiedEvaluationSheets, null, null, null, null, null, null, null, null, null, null, null, null, null);
        }



		/// <summary>
		/// Function responsible for processing the index bounded parameters and assigning their valus to the corresponding controls
		/// </summary>
		/// <memberOf>EvaluationSheetManagementController</memberOf>
		protected virtual void ProcessIndexBoundArguments()
		{
			// The perspective changes only when _givenPerspective holds a value; Index itself does
			// not assign that field.
			if(_givenPerspective.HasValue){
				Model.CurrentPerspective  = _givenPerspective.Value;  
			}
			Model.DocUniqueIdentifier.Value = _indexDocUniqueIdentifier;
			// Text and filter arguments go into the search criteria; a null argument clears the
			// matching criterion.
			Model.SearchCriteria.Value.AllWords2Search.Value = _indexAllWords2Search;
			Model.PageNumber.Value = _indexPageNumber;
			// The start and end index arguments set the search criteria's StartIdx and EndIdx, not
			// the model's StartIndex and EndIndex that the defaults fill.
			Model.SearchCriteria.Value.StartIdx.Value = _indexStartIdx;
			Model.SearchCriteria.Value.EndIdx.Value = _indexEndIdx;
			Model.CurrentPagingStyle.Value = _indexCurrentPagingStyle;
			Model.DisplayAdvancedParams.Value = _indexDisplayAdvancedParams;
			Model.SearchCriteria.Value.OrderParam.Value = _indexOrderParam;
			Model.SearchExecuted.Value = _indexSearchExecuted;
			Model.SearchCriteria.Value.UniqueIdentifier.Value = _indexUniqueIdentifier;
			Model.SearchCriteria.Value.Name.Value = _indexName;
			Model.SearchCriteria.Value.CreateDateFrom.Value = _indexCreateDateFrom;
			Model.SearchCriteria.Value.CreateDateTo.Value = _indexCreateDateTo;
		}



		#endregion

	}
}
