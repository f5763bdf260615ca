/*
 * Serves the buyer dossier management screen's quick search, advanced search, folder, folder
 * deletion, business operation autocomplete and created-user-code removal actions, all through one
 * shared pipeline. Each action records the perspective and its arguments, and pushes them onto the
 * bound model and refreshes the context URL only when model storage is enabled. It then checks
 * credits, runs a before-action hook, delegates to the matching Internal method, runs an
 * after-action hook and charges a view credit on success. When the credit check or the before hook
 * fails, a message is added: non-Ajax callers get the full view and Ajax callers get an empty
 * result.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using System.Web;
using System.Web.Mvc;
using System.Web.Mvc.Ajax;
using System.Web.Configuration;

using AlneDex.BLTemplate.Mvc.Tendering.Models;

using AlneDex.BLTemplate.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Actions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Data;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.BaseObjects;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.ExtensionMethods;
using Fenlalio.CommonLibrary.Common.Helper;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Entities;

using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.Tendering;




namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class BuyerDossierManagementControllerGenerated : BusinessLineManagementControllerBase<BuyerDossierManagementModel>
	{

		/// <summary>
		/// Accepts both GET and POST, and every parameter is nullable or a string, so a value
		/// absent from the request binds as null.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get|HttpVerbs.Post)]
		public ActionResult QuickSearchAjax(BuyerDossierManagementPerspectiveEnum? perspective, string allWords2Search, bool? displayAdvancedParams)
		{
		    // The arguments are parked in fields because ProcessQuickSearchAjaxBoundArguments
		    // takes no parameters and reads them from there. These fields are how the values reach
		    // the model.
		    _currentPerspective = perspective;
            		    _quickSearchAjaxAllWords2Search = allWords2Search;
		    _quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
					// When model storage is disabled, the arguments stay only in the fields. The
					// model is not updated and the context URL is not refreshed.
					if (ModelStorageEnabled)
			{
				ProcessQuickSearchAjaxBoundArguments();
				UpdateCurrentContextUrl();
			}
			
			// EmptyResult is the fallback. An Ajax request that fails the credit check or the
			// before-action hook returns it unchanged, so the caller receives an empty response.
			ActionResult actionResult = new EmptyResult();
			// The credit check uses the key without ScreenCode, while the charge below prefixes
			// it. For example, ScreenCode "S" gives "S.BuyerDossierManagement.QuickSearchAjax" for
			// the charge but "BuyerDossierManagement.QuickSearchAjax" for the check.
			if (HasCreditsToPerformAction("BuyerDossierManagement.QuickSearchAjax"))
			{
				// If the before-action hook returns false, QuickSearchAjaxInternal, the
				// after-action hook and the credit charge are all skipped.
				if (ExecuteBeforeActionMetaAction("QuickSearchAjax"))
				{
					actionResult = QuickSearchAjaxInternal();
					// The after-action hook runs after any normal return of the Internal method,
					// whatever its outcome. Only the credit charge depends on IsActionSuccesful.
					ExecuteAfterActionMetaAction("QuickSearchAjax");
					if (IsActionSuccesful())
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerDossierManagement.QuickSearchAjax", "BuyerDossierManagement", "BusinessLine");
				}
				else
				{
					// For non-Ajax requests, InitializeElements rebuilds the page before rendering
					// so the failure message appears inside a complete view. Ajax requests keep
					// the EmptyResult.
					AddExecuteBeforeActionFailedMessage("QuickSearchAjax");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						actionResult = View(ViewName, Model);
					}
				}	
			}
			else
			{
				// Insufficient credits follow the same rendering rule as a failed before hook, but
				// no hook and no Internal method runs.
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					actionResult = View(ViewName, Model);
				}
			}
			return actionResult;			
		}

		/// <summary>
		/// Delegates with the Default perspective and a null search text and flag. With model
		/// storage enabled, this overwrites the model's search text and DisplayAdvancedParams with
		/// null.
		/// </summary>
		public ActionResult QuickSearchAjax()
		{
			return QuickSearchAjax(BuyerDossierManagementPerspectiveEnum.Default, null, null);
		}

		/// <summary>
		/// Virtual, so a derived controller can change how the stored arguments are mapped.
		/// QuickSearchAjax calls it only when ModelStorageEnabled is true.
		/// </summary>
		protected virtual void ProcessQuickSearchAjaxBoundArguments() 
		{
		
						   // The assignment is unconditional, so a null argument clears any
						   // earlier search text held in the model rather than keeping it.
						   Model.SearchCriteria.Value.AllWords2Search.Value = _quickSearchAjaxAllWords2Search;
			
												   Model.DisplayAdvancedParams.Value = _quickSearchAjaxDisplayAdvancedParams;
			

			
		}
        
		/// <summary>
		/// Dates arrive as strings and are parsed inside the method, so text that does not parse
		/// becomes a null bound instead of a binding failure. All other arguments map one to one
		/// onto stored fields.
		/// </summary>
		[AcceptVerbsAttribute(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult AdvancedSearchAjax(BuyerDossierManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, BuyerDossierSearchOrderParamDataContract? orderParam, bool? searchExecuted, string reference, string uniqueIdentifier, string name, string description, long? businessOperationId, string businessOperationIdText, string procedureProfileType, int? totalReplies, string createDateFrom, string createDateTo, BuyerDossierStateDataContract? baseState)
		{
		    _currentPerspective = perspective;
            		    _advancedSearchAjaxAllWords2Search = allWords2Search;
		    _advancedSearchAjaxPageNumber = pageNumber;
		    _advancedSearchAjaxStartIdx = startIdx;
		    _advancedSearchAjaxEndIdx = endIdx;
		    _advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
		    _advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
		    _advancedSearchAjaxOrderParam = orderParam;
		    _advancedSearchAjaxSearchExecuted = searchExecuted;
		    _advancedSearchAjaxReference = reference;
		    _advancedSearchAjaxUniqueIdentifier = uniqueIdentifier;
		    _advancedSearchAjaxName = name;
		    _advancedSearchAjaxDescription = description;
		    _advancedSearchAjaxBusinessOperationId = businessOperationId;
		    _advancedSearchAjaxBusinessOperationIdText = businessOperationIdText;
		    _advancedSearchAjaxProcedureProfileType = procedureProfileType;
		    _advancedSearchAjaxTotalReplies = totalReplies;
		 	    // DateTime.TryParse uses the current culture. A null, empty or unparsable value
		 	    // such as "abc" makes it return false, and the field is then set to null, which
		 	    // drops that bound.
		 	    DateTime _advancedSearchAjaxCreateDateFromDateOutVal;
	    if (DateTime.TryParse(createDateFrom, out _advancedSearchAjaxCreateDateFromDateOutVal))
		    	_advancedSearchAjaxCreateDateFrom = _advancedSearchAjaxCreateDateFromDateOutVal;
	    else
	        _advancedSearchAjaxCreateDateFrom = (DateTime?)null;
		 	    // The upper bound follows the same parsing rule. The two bounds are parsed
		 	    // independently, so one can be null while the other holds a value.
		 	    DateTime _advancedSearchAjaxCreateDateToDateOutVal;
	    if (DateTime.TryParse(createDateTo, out _advancedSearchAjaxCreateDateToDateOutVal))
		    	_advancedSearchAjaxCreateDateTo = _advancedSearchAjaxCreateDateToDateOutVal;
	    else
	        _advancedSearchAjaxCreateDateTo = (DateTime?)null;
		    _advancedSearchAjaxBaseState = baseState;
					// Only when this flag is set do the paging values, ordering and criteria reach
					// the model. Otherwise the model keeps whatever values it already held.
					if (ModelStorageEnabled)
			{
				ProcessAdvancedSearchAjaxBoundArguments();
				UpdateCurrentContextUrl();
			}
			
			ActionResult actionResult = new EmptyResult();
			// Follows the same credit, hook and charge sequence as QuickSearchAjax, keyed on
			// AdvancedSearchAjax.
			if (HasCreditsToPerformAction("BuyerDossierManagement.AdvancedSearchAjax"))
			{
				if (ExecuteBeforeActionMetaAction("AdvancedSearchAjax"))
				{
					actionResult = AdvancedSearchAjaxInternal();
					ExecuteAfterActionMetaAction("AdvancedSearchAjax");
					// A view credit is charged only when IsActionSuccesful reports success after
					// both hooks have run.
					if (IsActionSuccesful())
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerDossierManagement.AdvancedSearchAjax", "BuyerDossierManagement", "BusinessLine");
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("AdvancedSearchAjax");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						actionResult = View(ViewName, Model);
					}
				}	
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					actionResult = View(ViewName, Model);
				}
			}
			return actionResult;			
		}

		public ActionResult AdvancedSearchAjax()
		{
			// Passes Default plus nineteen nulls, one per remaining parameter. With model storage
			// enabled, this resets all nineteen model values written by
			// ProcessAdvancedSearchAjaxBoundArguments, including paging and ordering.
			return AdvancedSearchAjax(BuyerDossierManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
		}

		/// <summary>
		/// Copies each stored argument onto the model. Most go into SearchCriteria, while
		/// PageNumber, CurrentPagingStyle, DisplayAdvancedParams, SearchExecuted and
		/// BusinessOperationIdText are set on the model itself.
		/// </summary>
		protected virtual void ProcessAdvancedSearchAjaxBoundArguments() 
		{
		
						   Model.SearchCriteria.Value.AllWords2Search.Value = _advancedSearchAjaxAllWords2Search;
			
												   Model.PageNumber.Value = _advancedSearchAjaxPageNumber;
			
												   // StartIdx and EndIdx are written as given and are
												   // not derived from PageNumber here. A caller that
												   // sends only a page number therefore leaves both
												   // indices null.
												   Model.SearchCriteria.Value.StartIdx.Value = _advancedSearchAjaxStartIdx;
			
												   Model.SearchCriteria.Value.EndIdx.Value = _advancedSearchAjaxEndIdx;
			
												   Model.CurrentPagingStyle.Value = _advancedSearchAjaxCurrentPagingStyle;
			
												   Model.DisplayAdvancedParams.Value = _advancedSearchAjaxDisplayAdvancedParams;
			
												   Model.SearchCriteria.Value.OrderParam.Value = _advancedSearchAjaxOrderParam;
			
												   Model.SearchExecuted.Value = _advancedSearchAjaxSearchExecuted;
			
												   Model.SearchCriteria.Value.Reference.Value = _advancedSearchAjaxReference;
			
												   Model.SearchCriteria.Value.UniqueIdentifier.Value = _advancedSearchAjaxUniqueIdentifier;
			
												   Model.SearchCriteria.Value.Name.Value = _advancedSearchAjaxName;
			
												   Model.SearchCriteria.Value.Description.Value = _advancedSearchAjaxDescription;
			
												   Model.SearchCriteria.Value.BusinessOperationId.Value = _advancedSearchAjaxBusinessOperationId;
			
												   // The id goes into the criteria while its display
												   // text is stored on the model. The two are written
												   // separately, so nothing here keeps them consistent.
												   Model.BusinessOperationIdText.Value = _advancedSearchAjaxBusinessOperationIdText;
			
												   Model.SearchCriteria.Value.ProcedureProfileType.Value = _advancedSearchAjaxProcedureProfileType;
			
												   Model.SearchCriteria.Value.TotalReplies.Value = _advancedSearchAjaxTotalReplies;
			
												   // Null dates from failed parsing are written too,
												   // which clears any earlier date range on the
												   // criteria.
												   Model.SearchCriteria.Value.CreateDateFrom.Value = _advancedSearchAjaxCreateDateFrom;
			
												   Model.SearchCriteria.Value.CreateDateTo.Value = _advancedSearchAjaxCreateDateTo;
			
												   Model.SearchCriteria.Value.BaseState.Value = _advancedSearchAjaxBaseState;
			

			
		}
        
		[AcceptVerbsAttribute(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult Folder(BuyerDossierManagementPerspectiveEnum? perspective, string folderName, string folderCode)
		{
		    _currentPerspective = perspective;
            		    // Folder name and code are stored in fields, but the base
            		    // ProcessFolderBoundArguments copies nothing to the model, so the model
            		    // does not receive them.
            		    _folderFolderName = folderName;
		    _folderFolderCode = folderCode;
					if (ModelStorageEnabled)
			{
				ProcessFolderBoundArguments();
				UpdateCurrentContextUrl();
			}
			
			ActionResult actionResult = new EmptyResult();
			if (HasCreditsToPerformAction("BuyerDossierManagement.Folder"))
			{
				if (ExecuteBeforeActionMetaAction("Folder"))
				{
					actionResult = FolderInternal();
					ExecuteAfterActionMetaAction("Folder");
					if (IsActionSuccesful())
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerDossierManagement.Folder", "BuyerDossierManagement", "BusinessLine");
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Folder");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						actionResult = View(ViewName, Model);
					}
				}	
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					actionResult = View(ViewName, Model);
				}
			}
			return actionResult;			
		}

		public ActionResult Folder()
		{
			return Folder(BuyerDossierManagementPerspectiveEnum.Default, null, null);
		}

		/// <summary>
		/// Empty in the base class. An override is where the folder fields would be bound onto the
		/// model.
		/// </summary>
		protected virtual void ProcessFolderBoundArguments() 
		{
		
			
		}
        
		[AcceptVerbsAttribute(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult DeleteFolder(BuyerDossierManagementPerspectiveEnum? perspective, string folderName, string folderCode)
		{
		    _currentPerspective = perspective;
            		    // Mirrors Folder with its own fields and credit key. DeleteFolderInternal
            		    // does the work, and the base ProcessDeleteFolderBoundArguments binds
            		    // nothing.
            		    _deleteFolderFolderName = folderName;
		    _deleteFolderFolderCode = folderCode;
					if (ModelStorageEnabled)
			{
				ProcessDeleteFolderBoundArguments();
				UpdateCurrentContextUrl();
			}
			
			ActionResult actionResult = new EmptyResult();
			if (HasCreditsToPerformAction("BuyerDossierManagement.DeleteFolder"))
			{
				if (ExecuteBeforeActionMetaAction("DeleteFolder"))
				{
					actionResult = DeleteFolderInternal();
					ExecuteAfterActionMetaAction("DeleteFolder");
					if (IsActionSuccesful())
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerDossierManagement.DeleteFolder", "BuyerDossierManagement", "BusinessLine");
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("DeleteFolder");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						actionResult = View(ViewName, Model);
					}
				}	
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					actionResult = View(ViewName, Model);
				}
			}
			return actionResult;			
		}

		public ActionResult DeleteFolder()
		{
			return DeleteFolder(BuyerDossierManagementPerspectiveEnum.Default, null, null);
		}

		protected virtual void ProcessDeleteFolderBoundArguments() 
		{
		
			
		}
        
		/// <summary>
		/// GET only, unlike the other actions here. The typed text is kept in a field, and the base
		/// binding step copies nothing from it to the model.
		/// </summary>
		[AcceptVerbsAttribute(HttpVerbs.Get)]
		public ActionResult BusinessOperationIdAutoCompleteAction(BuyerDossierManagementPerspectiveEnum? perspective, string inputString)
		{
            _currentPerspective = perspective;
            _businessOperationIdAutoCompleteActionInputString = inputString;
			if (ModelStorageEnabled)
			{
				ProcessBusinessOperationIdAutoCompleteActionBoundArguments();
				UpdateCurrentContextUrl();
			}
			
			ActionResult actionResult = new EmptyResult();
			// Each successful autocomplete call passes through the same credit check and charge as
			// any other action.
			if (HasCreditsToPerformAction("BuyerDossierManagement.BusinessOperationIdAutoCompleteAction"))
			{
				if (ExecuteBeforeActionMetaAction("BusinessOperationIdAutoCompleteAction"))
				{
					actionResult = BusinessOperationIdAutoCompleteActionInternal();
					ExecuteAfterActionMetaAction("BusinessOperationIdAutoCompleteAction");
					if (IsActionSuccesful())
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerDossierManagement.BusinessOperationIdAutoCompleteAction", "BuyerDossierManagement", "BusinessLine");
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("BusinessOperationIdAutoCompleteAction");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						actionResult = View(ViewName, Model);
					}
				}	
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					actionResult = View(ViewName, Model);
				}
			}
			return actionResult;
		}

		public ActionResult BusinessOperationIdAutoCompleteAction()
		{
			return BusinessOperationIdAutoCompleteAction(BuyerDossierManagementPerspectiveEnum.Default, null);
		}

		/// <summary>
		/// The base implementation ignores the input text and renders the whole screen view with
		/// the current model. A derived controller can override it to produce a different result.
		/// </summary>
		protected virtual ActionResult BusinessOperationIdAutoCompleteActionInternal() 
		{
			InitializeElements();
			InitializeViewActions();

						
			return View(ViewName, base.Model);
			
		}
		
		#region Arguments Extraction

		protected virtual void ProcessBusinessOperationIdAutoCompleteActionBoundArguments() 
		{
		    		}

		#endregion
        
		/// <summary>
		/// POST only. The selection string goes straight to
		/// ProcessRemoveCreatedUserCodeSelectionArguments instead of into a field, so it is
		/// processed only when ModelStorageEnabled is true and is otherwise not used.
		/// </summary>
		[AcceptVerbsAttribute(HttpVerbs.Post)]
		public ActionResult RemoveCreatedUserCode(BuyerDossierManagementPerspectiveEnum? perspective, string grdSelectedCreatedUserCodeSelection)
		{
		    _currentPerspective = perspective;
            					if (ModelStorageEnabled)
			{
				ProcessRemoveCreatedUserCodeSelectionArguments(perspective, grdSelectedCreatedUserCodeSelection);
				UpdateCurrentContextUrl();
			}
			
			ActionResult actionResult = new EmptyResult();
			if (HasCreditsToPerformAction("BuyerDossierManagement.RemoveCreatedUserCode"))
			{
				if (ExecuteBeforeActionMetaAction("RemoveCreatedUserCode"))
				{
					actionResult = RemoveCreatedUserCodeInternal();
					ExecuteAfterActionMetaAction("RemoveCreatedUserCode");
					if (IsActionSuccesful())
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerDossierManagement.RemoveCreatedUserCode", "BuyerDossierManagement", "BusinessLine");
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("RemoveCreatedUserCode");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						actionResult = View(ViewName, Model);
					}
				}	
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					actionResult = View(ViewName, Model);
				}
			}
			return actionResult;			
		}

		public ActionResult RemoveCreatedUserCode()
		{
			return RemoveCreatedUserCode(BuyerDossierManagementPerspectiveEnum.Default, null);
		}

		/// <summary>
		/// Re-initializes elements and view actions, then re-renders the screen with the model as
		/// left by the selection processing. This method itself removes nothing.
		/// </summary>
		protected virtual ActionResult RemoveCreatedUserCodeInternal() 
		{
			InitializeElements();
			InitializeViewActions();

						
			return View(ViewName, base.Model);
			
		}
	}
}
