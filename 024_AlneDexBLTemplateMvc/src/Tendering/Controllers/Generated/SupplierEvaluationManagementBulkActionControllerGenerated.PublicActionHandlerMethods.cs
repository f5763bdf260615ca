/*
 * Three GET/POST actions (SaveSearchAjax, QuickSearchAjax, AdvancedSearchAjax) take
 * supplier-evaluation search arguments from the request and drive a search screen. Each stores its
 * arguments in action-specific fields, because its Process…BoundArguments method takes no
 * parameters and copies those fields into the model. With model storage enabled, that copy runs at
 * once on the existing Model. Otherwise, when no Model exists, the method is handed to
 * InitializeModel as a delegate. The Internal method runs only after a credit check and a
 * before-action meta action both pass; on failure a message is queued and non-AJAX requests get
 * the full view.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.IO;
using System.Drawing.Drawing2D;
using System.Net.Mail;
using System.Xml.Serialization;
using Newtonsoft.Json;

using System.Web.Mvc;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.CommonTypes;
using Fenlalio.CommonLibrary.Common.Constants;
using Fenlalio.CommonLibrary.Common.Enums;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.Common.Interfaces;
using Fenlalio.CommonLibrary.Common.Json;
using Fenlalio.CommonLibrary.Services.Helpers;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.DocumentsManager.Enums;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Components;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Messages;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Models;

using AlneDex.Mvc.Client;
using AlneDex.Archive;
using AlneDex.Services.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Mvc.Archive.Models;
using AlneDex.Services.Contracts.Entities;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.DataSheetManager.Services.Contracts;
using AlneDex.BusinessItemLibrary.MVC.Models;
using AlneDex.Mvc.Common;
using AlneDex.Mvc.Common.Helpers;
using AlneDex.Mvc.Common.Models;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Marketplace.Models;
using Fenlalio.ReferenceData.Mvc.Client;
using Fenlalio.Translator.Services.Contracts.Resources;
using Expression = Fenlalio.CommonLibrary.MvcLib.Expressions.Expression;
using Convert = System.Convert;
using System.Web.Mvc.Html;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// BusinessLine Management Controller for action bulk of entity SupplierEvaluation in role promoter
	/// </summary>
	public abstract partial class SupplierEvaluationManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<SupplierEvaluationManagementBulkActionModel>
    {
#region Public action handler methods

		/// <summary>
		/// Action handled that performs processing and displaying the appropriate view for SaveSearch The appropriate content for the action float is loaded into an AJAX popup control.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get|HttpVerbs.Post)]
		public ActionResult SaveSearchAjax(System.Nullable<AlneDex.BLTemplate.Mvc.Tendering.Models.SupplierEvaluationManagementBulkActionPerspectiveEnum> perspective, System.String popupModelKey, System.String allWords2Search, System.Nullable<System.Int32> pageNumber, System.Nullable<System.Int64> startIdx, System.Nullable<System.Int64> endIdx, System.Nullable<System.Int32> currentPagingStyle, System.Nullable<System.Boolean> displayAdvancedParams, System.Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.SupplierEvaluationIndexedSearchOrderParamDataContract> orderParam, System.Nullable<System.Boolean> searchExecuted, System.String uniqueIdentifier, System.String reference, System.Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.SupplierEvaluationLocationDataContract> evaluationLocation, System.String requestName, System.String supplierCompany, System.String documentUniqueIdentifier, System.String createDateFrom, System.String createDateTo)
		{		
			
			// The perspective is stored before any model work so that InitializeModel and the
			// later steps read the value from this request.
			_currentPerspective = perspective;
			// These fields carry the request arguments to ProcessSaveSearchAjaxBoundArguments,
			// which reads them instead of taking parameters; they must be set before either model
			// path runs.
			_saveSearchAjaxPopupModelKey = popupModelKey;
			_saveSearchAjaxAllWords2Search = allWords2Search;
			_saveSearchAjaxPageNumber = pageNumber;
			_saveSearchAjaxStartIdx = startIdx;
			_saveSearchAjaxEndIdx = endIdx;
			_saveSearchAjaxCurrentPagingStyle = currentPagingStyle;
			_saveSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
			_saveSearchAjaxOrderParam = orderParam;
			_saveSearchAjaxSearchExecuted = searchExecuted;
			_saveSearchAjaxUniqueIdentifier = uniqueIdentifier;
			_saveSearchAjaxReference = reference;
			_saveSearchAjaxEvaluationLocation = evaluationLocation;
			_saveSearchAjaxRequestName = requestName;
			_saveSearchAjaxSupplierCompany = supplierCompany;
			_saveSearchAjaxDocumentUniqueIdentifier = documentUniqueIdentifier;
			// DateTime.TryParse uses the current culture, so the accepted date format depends on
			// the server culture. A null, empty or unparsable string such as "abc" sets the field
			// to null instead of throwing, which leaves the lower bound unset.
			DateTime createDateFromTemporal;
			if (DateTime.TryParse(createDateFrom, out createDateFromTemporal))
			{
			   _saveSearchAjaxCreateDateFrom = createDateFromTemporal;
			}
			else
			{
			   _saveSearchAjaxCreateDateFrom = null;
			}
			// The upper date bound is handled the same way: any text that fails to parse becomes
			// null rather than an error.
			DateTime createDateToTemporal;
			if (DateTime.TryParse(createDateTo, out createDateToTemporal))
			{
			   _saveSearchAjaxCreateDateTo = createDateToTemporal;
			}
			else
			{
			   _saveSearchAjaxCreateDateTo = null;
			}
			// With model storage on, the arguments are written straight into the existing Model,
			// so Model and its SearchCriteria.Value must already be non-null here. The context URL
			// is updated only after the model holds the new values.
			if (ModelStorageEnabled)
			{
				ProcessSaveSearchAjaxBoundArguments();
				UpdateCurrentContextUrl();
			}
			
			// Without model storage and with no Model yet, a model is built and the bound-argument
			// method is passed along as a delegate instead of being called here.
			if (!ModelStorageEnabled && Model == null)
			{
				if (!(this._currentPerspective).HasValue)
				{
					_currentPerspective = perspective;
				}
				
				InitializeModel(false, ProcessSaveSearchAjaxBoundArguments);				
				
				// The page name can be set only at this point, because Model is null until
				// InitializeModel has run.
				this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Supplier Evaluation Bulk Action"));
			}
			
			// EmptyResult is the fallback when a gate fails on an AJAX request; the queued message
			// is the only output in that case.
			ActionResult returnValue = new EmptyResult();		
			
			// The credit check uses the key without the ScreenCode prefix, while the credit
			// recorded below adds ScreenCode to the same action name.
			if (this.HasCreditsToPerformAction("SupplierEvaluationManagementBulkAction.SaveSearchAjax"))
			{
				if (this.ExecuteBeforeActionMetaAction("SaveSearchAjax"))
				{
					// The after-action meta action runs whatever SaveSearchAjaxInternal returned.
					// Credit is recorded only when IsActionSuccesful reports success, so a failed
					// action consumes none.
					returnValue = SaveSearchAjaxInternal();
					
					this.ExecuteAfterActionMetaAction("SaveSearchAjax");
					
					// Credit
					if (this.IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SupplierEvaluationManagementBulkAction.SaveSearchAjax", "SupplierEvaluationManagementBulkAction", "BusinessLine");
					}
					// EndCredit
				}
				else
				{
					// When the before-action meta action refuses, SaveSearchAjaxInternal and the
					// after-action step are skipped entirely.
					AddExecuteBeforeActionFailedMessage("SaveSearchAjax");
					
					// Only full-page requests are re-rendered, after InitializeElements prepares
					// the view. AJAX callers receive the EmptyResult.
					if (!Request.IsAjaxRequest())
					{
						this.InitializeElements();
					
						returnValue = View(this.ViewName, this.Model);
					}				
				}
			}
			else
			{
				// With insufficient credits, no meta action or Internal method runs. The response
				// follows the same AJAX versus full-page split as the refused case.
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{	
					this.InitializeElements();
					
					returnValue = View(this.ViewName, this.Model);
				}
			}
			
			return returnValue;
		}

		/// <summary>
		/// Copies all 16 stored arguments into the model's paging, display and search-criteria
		/// wrappers. A parameter that was absent from the request writes null, so it clears any
		/// value the model held before. The method dereferences Model.SearchCriteria.Value and
		/// needs both to exist; derived controllers can override it to change the binding.
		/// </summary>
		protected virtual void ProcessSaveSearchAjaxBoundArguments()
		{
			this.Model.SearchCriteria.Value.AllWords2Search.Value = _saveSearchAjaxAllWords2Search;
			this.Model.PageNumber.Value = _saveSearchAjaxPageNumber;
			this.Model.SearchCriteria.Value.StartIdx.Value = _saveSearchAjaxStartIdx;
			this.Model.SearchCriteria.Value.EndIdx.Value = _saveSearchAjaxEndIdx;
			this.Model.CurrentPagingStyle.Value = _saveSearchAjaxCurrentPagingStyle;
			this.Model.DisplayAdvancedParams.Value = _saveSearchAjaxDisplayAdvancedParams;
			this.Model.SearchCriteria.Value.OrderParam.Value = _saveSearchAjaxOrderParam;
			this.Model.SearchExecuted.Value = _saveSearchAjaxSearchExecuted;
			this.Model.SearchCriteria.Value.UniqueIdentifier.Value = _saveSearchAjaxUniqueIdentifier;
			this.Model.SearchCriteria.Value.Reference.Value = _saveSearchAjaxReference;
			this.Model.SearchCriteria.Value.EvaluationLocation.Value = _saveSearchAjaxEvaluationLocation;
			this.Model.SearchCriteria.Value.RequestName.Value = _saveSearchAjaxRequestName;
			this.Model.SearchCriteria.Value.SupplierCompany.Value = _saveSearchAjaxSupplierCompany;
			this.Model.SearchCriteria.Value.DocumentUniqueIdentifier.Value = _saveSearchAjaxDocumentUniqueIdentifier;
			// The date bounds receive the already-parsed nullable DateTime values, not the raw
			// request strings.
			this.Model.SearchCriteria.Value.CreateDateFrom.Value = _saveSearchAjaxCreateDateFrom;
			this.Model.SearchCriteria.Value.CreateDateTo.Value = _saveSearchAjaxCreateDateTo;
		}

		/// <summary>
		/// Action handled that performs processing and displaying the appropriate view for QuickSearch If successful, the current view will be replaced by the page specified as the target of the action.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get|HttpVerbs.Post)]
		public ActionResult QuickSearchAjax(System.Nullable<AlneDex.BLTemplate.Mvc.Tendering.Models.SupplierEvaluationManagementBulkActionPerspectiveEnum> perspective, System.String allWords2Search, System.Nullable<System.Boolean> displayAdvancedParams)
		{		
			
			// Quick search binds only the free-text words and the advanced-parameters flag.
			_currentPerspective = perspective;
			_quickSearchAjaxAllWords2Search = allWords2Search;
			_quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
			// With model storage on, the two values overwrite the stored model's fields. Other
			// criteria, such as dates or paging, keep the values they had from earlier requests.
			if (ModelStorageEnabled)
			{
				ProcessQuickSearchAjaxBoundArguments();
				UpdateCurrentContextUrl();
			}
			
			if (!ModelStorageEnabled && Model == null)
			{
				if (!(this._currentPerspective).HasValue)
				{
					_currentPerspective = perspective;
				}
				
				// For a newly built model, only these two fields come from the request; the rest
				// start from whatever InitializeModel sets.
				InitializeModel(false, ProcessQuickSearchAjaxBoundArguments);				
				
				this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Supplier Evaluation Bulk Action"));
			}
			
			ActionResult returnValue = new EmptyResult();		
			
			// The credit key and the ScreenCode-prefixed credit record follow the same pairing as
			// SaveSearchAjax, with the QuickSearchAjax action name.
			if (this.HasCreditsToPerformAction("SupplierEvaluationManagementBulkAction.QuickSearchAjax"))
			{
				if (this.ExecuteBeforeActionMetaAction("QuickSearchAjax"))
				{
					// After-action processing and credit recording follow the same rules as
					// SaveSearchAjax: after-action always runs, credit only on success.
					returnValue = QuickSearchAjaxInternal();
					
					this.ExecuteAfterActionMetaAction("QuickSearchAjax");
					
					// Credit
					if (this.IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SupplierEvaluationManagementBulkAction.QuickSearchAjax", "SupplierEvaluationManagementBulkAction", "BusinessLine");
					}
					// EndCredit
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("QuickSearchAjax");
					
					// A refused before-action step re-renders only full-page requests; AJAX
					// requests receive the EmptyResult.
					if (!Request.IsAjaxRequest())
					{
						this.InitializeElements();
					
						returnValue = View(this.ViewName, this.Model);
					}				
				}
			}
			else
			{
				// When credits are lacking, QuickSearchAjaxInternal never runs.
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{	
					this.InitializeElements();
					
					returnValue = View(this.ViewName, this.Model);
				}
			}
			
			return returnValue;
		}

		/// <summary>
		/// Only two model fields are written here, so a quick search leaves the other criteria in a
		/// stored model as they were.
		/// </summary>
		protected virtual void ProcessQuickSearchAjaxBoundArguments()
		{
			this.Model.SearchCriteria.Value.AllWords2Search.Value = _quickSearchAjaxAllWords2Search;
			this.Model.DisplayAdvancedParams.Value = _quickSearchAjaxDisplayAdvancedParams;
		}

		/// <summary>
		/// Action handled that performs processing and displaying the appropriate view for AdvancedSearch If successful, the current view will be replaced by the page specified as the target of the action.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get|HttpVerbs.Post)]
		public ActionResult AdvancedSearchAjax(System.Nullable<AlneDex.BLTemplate.Mvc.Tendering.Models.SupplierEvaluationManagementBulkActionPerspectiveEnum> perspective, System.String allWords2Search, System.Nullable<System.Int32> pageNumber, System.Nullable<System.Int64> startIdx, System.Nullable<System.Int64> endIdx, System.Nullable<System.Int32> currentPagingStyle, System.Nullable<System.Boolean> displayAdvancedParams, System.Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.SupplierEvaluationIndexedSearchOrderParamDataContract> orderParam, System.Nullable<System.Boolean> searchExecuted, System.String uniqueIdentifier, System.String reference, System.Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.SupplierEvaluationLocationDataContract> evaluationLocation, System.String requestName, System.String supplierCompany, System.String documentUniqueIdentifier, System.String createDateFrom, System.String createDateTo)
		{		
			
			// Advanced search binds the same criteria set as SaveSearchAjax, without the popup
			// model key, into its own advancedSearchAjax fields.
			_currentPerspective = perspective;
			_advancedSearchAjaxAllWords2Search = allWords2Search;
			_advancedSearchAjaxPageNumber = pageNumber;
			_advancedSearchAjaxStartIdx = startIdx;
			_advancedSearchAjaxEndIdx = endIdx;
			_advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
			_advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
			_advancedSearchAjaxOrderParam = orderParam;
			_advancedSearchAjaxSearchExecuted = searchExecuted;
			_advancedSearchAjaxUniqueIdentifier = uniqueIdentifier;
			_advancedSearchAjaxReference = reference;
			_advancedSearchAjaxEvaluationLocation = evaluationLocation;
			_advancedSearchAjaxRequestName = requestName;
			_advancedSearchAjaxSupplierCompany = supplierCompany;
			_advancedSearchAjaxDocumentUniqueIdentifier = documentUniqueIdentifier;
			// Date strings are parsed as in SaveSearchAjax: text that fails to parse under the
			// current culture becomes null and drops that bound.
			DateTime createDateFromTemporal;
			if (DateTime.TryParse(createDateFrom, out createDateFromTemporal))
			{
			   _advancedSearchAjaxCreateDateFrom = createDateFromTemporal;
			}
			else
			{
			   _advancedSearchAjaxCreateDateFrom = null;
			}
			DateTime createDateToTemporal;
			if (DateTime.TryParse(createDateTo, out createDateToTemporal))
			{
			   _advancedSearchAjaxCreateDateTo = createDateToTemporal;
			}
			else
			{
			   _advancedSearchAjaxCreateDateTo = null;
			}
			// With storage on, the Model must already exist, because
			// ProcessAdvancedSearchAjaxBoundArguments dereferences its SearchCriteria immediately.
			if (ModelStorageEnabled)
			{
				ProcessAdvancedSearchAjaxBoundArguments();
				UpdateCurrentContextUrl();
			}
			
			if (!ModelStorageEnabled && Model == null)
			{
				if (!(this._currentPerspective).HasValue)
				{
					_currentPerspective = perspective;
				}
				
				// ProcessAdvancedSearchAjaxBoundArguments is not shown here. It is passed by name,
				// and the public method relies on it to move the stored fields into a newly built
				// model.
				InitializeModel(false, ProcessAdvancedSearchAjaxBoundArguments);				
				
				this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Supplier Evaluation Bulk Action"));
			}
			
			ActionResult returnValue = new EmptyResult();		
			
			// The credit check and the recorded credit use the AdvancedSearchAjax action name, the
			// latter prefixed with ScreenCode.
			if (this.HasCreditsToPerformAction("SupplierEvaluationManagementBulkAction.AdvancedSearchAjax"))
			{
				if (this.ExecuteBeforeActionMetaAction("AdvancedSearchAjax"))
				{
					// The result of AdvancedSearchAjaxInternal is returned as is, including when
					// the after-action step or the credit recording follows it.
					returnValue = AdvancedSearchAjaxInternal();
					
					this.ExecuteAfterActionMetaAction("AdvancedSearchAjax");
					
					// Credit
					if (this.IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SupplierEvaluationManagementBulkAction.AdvancedSearchAjax", "SupplierEvaluationManagementBulkAction", "BusinessLine");
					}
					// EndCredit
				}
				else
				{
					// Refusal by the before-action meta action queues a message and skips the
					// search.
					AddExecuteBeforeActionFailedMessage("AdvancedSearchAjax");
					
					if (!Request.IsAjaxRequest())
					{
						this.InitializeElements();
					
						returnValue = View(this.ViewName, this.Model);
					}				
				}
			}
			else
			{
				// Insufficient credits queue a message, and for non-AJAX requests the screen is
				// rebuilt with InitializeElements before the view is returned.
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{	
					this.InitializeElements();
					
					returnValue = View(this.ViewName, this.Model);
				}
			}
			
			// The value is the Internal result, a full view, or the initial EmptyResult, depending
			// on which gate passed and on whether the request was AJAX.
			return returnValue;
		}

#endregion
	}
}
