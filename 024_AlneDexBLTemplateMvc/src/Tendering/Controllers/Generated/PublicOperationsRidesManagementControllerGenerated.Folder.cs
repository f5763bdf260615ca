/*
 * Runs the folder, folder-delete, ride detail, ride view and ride request actions of a management
 * controller, all through one pipeline. Each public action first stores its route arguments in
 * fields. If model storage is on, it runs a bound-argument hook and refreshes the context URL; if
 * storage is off and no model exists, it builds a new model instead. It then checks credits and a
 * before-action meta action, and only when both pass does it call the matching Internal method,
 * run the after-action meta action and, if the action succeeded, record a view credit. The
 * quick-search and index helpers render or write partial output from the same model.
 */
using System;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Menu;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Messages;
using AlneDex.Mvc.Community.Rides.Models;
using Fenlalio.CommonLibrary.Common;
using System.Configuration;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{   
	public abstract partial class PublicOperationsRidesManagementControllerGenerated : BusinessLineManagementControllerBase<PublicOperationsRidesManagementModel>
	{
		
		#region Ajax Search Model
		
		
		#endregion
		
		#region Action Folder
		
		/// <summary>
		/// Answers both POST and GET, unlike the ride actions below, which answer GET only.
		/// </summary>
		[AcceptVerbs((HttpVerbs.Post | HttpVerbs.Get))]
		public ActionResult Folder(Nullable<PublicOperationsRidesManagementPerspectiveEnum> perspective, String folderName, String folderCode)
		{   
			
			// The fields are set before either branch so that ProcessFolderBoundArguments
			// overrides, which run on both the storage path and the initialization path, can read
			// the current request's values.
			_currentPerspective = perspective;
			_folderFolderName = folderName;
			_folderFolderCode = folderCode;
			if (ModelStorageEnabled)
			{   
				ProcessFolderBoundArguments();
				UpdateCurrentContextUrl();
			}

			// When storage is off and a Model already exists, neither branch runs, so the new
			// arguments live only in the fields.
			if (!ModelStorageEnabled && (Model == null))
			{
				if (!_currentPerspective.HasValue)
					_currentPerspective =  perspective;
			
				// Here the hook is not called directly; it is handed to InitializeModel as a
				// callback.
				base.InitializeModel(false, ProcessFolderBoundArguments);
				// The page name is set only on a newly built model; on the storage path the model
				// keeps whatever page name it already had.
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue( ScreenCode, "Public Operations Rides"));
			}
			
			// Ajax requests that fail the credit or meta-action checks get this empty result back,
			// with only the panel message added.
			ActionResult controllerActionResult = new EmptyResult();
			// The credit check key has no ScreenCode prefix, while the credit recorded after
			// success does.
			if (HasCreditsToPerformAction("PublicOperationsRidesManagement.Folder"))
			{
				if (ExecuteBeforeActionMetaAction("Folder"))
				{
					// The after-action meta action runs after the Internal method returns, whether
					// or not the action succeeded; only the credit depends on IsActionSuccesful.
					controllerActionResult =  FolderInternal();
					ExecuteAfterActionMetaAction("Folder");
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".PublicOperationsRidesManagement.Folder", "PublicOperationsRidesManagement", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Folder");
					if (!Request.IsAjaxRequest())
					{
						// Elements are built before rendering so the view of the current model can
						// be drawn without running the action itself.
						InitializeElements();
						controllerActionResult =  View(ViewName, Model);
					}
				}
				
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					controllerActionResult =  View(ViewName, Model);
				}
			} 
				
			return controllerActionResult;
		}
		
		/// <summary>
		/// Calls the full overload with the Default perspective and null folder name and code, so
		/// the folder fields end up null.
		/// </summary>
		public ActionResult Folder()
		{   
			return Folder(PublicOperationsRidesManagementPerspectiveEnum.Default, null, null);
		}

		/// <summary>
		/// Empty by default; an override runs on the storage path or inside model initialization,
		/// but not on both in one request.
		/// </summary>
		protected virtual void ProcessFolderBoundArguments()
		{
		}

		#endregion
		
		#region Action DeleteFolder
		
		/// <summary>
		/// Follows the same pipeline as Folder but uses its own fields and "DeleteFolder" credit
		/// and meta-action keys.
		/// </summary>
		[AcceptVerbs((HttpVerbs.Post | HttpVerbs.Get))]
		public ActionResult DeleteFolder(Nullable<PublicOperationsRidesManagementPerspectiveEnum> perspective, String folderName, String folderCode)
		{   
			
			_currentPerspective = perspective;
			_deleteFolderFolderName = folderName;
			_deleteFolderFolderCode = folderCode;
			if (ModelStorageEnabled)
			{   
				ProcessDeleteFolderBoundArguments();
				UpdateCurrentContextUrl();
			}

			if (!ModelStorageEnabled && (Model == null))
			{
				if (!_currentPerspective.HasValue)
					_currentPerspective =  perspective;
			
				base.InitializeModel(false, ProcessDeleteFolderBoundArguments);
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue( ScreenCode, "Public Operations Rides"));
			}
			
			ActionResult controllerActionResult = new EmptyResult();
			if (HasCreditsToPerformAction("PublicOperationsRidesManagement.DeleteFolder"))
			{
				if (ExecuteBeforeActionMetaAction("DeleteFolder"))
				{
					controllerActionResult =  DeleteFolderInternal();
					ExecuteAfterActionMetaAction("DeleteFolder");
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".PublicOperationsRidesManagement.DeleteFolder", "PublicOperationsRidesManagement", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("DeleteFolder");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						controllerActionResult =  View(ViewName, Model);
					}
				}
				
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					controllerActionResult =  View(ViewName, Model);
				}
			} 
				
			return controllerActionResult;
		}
		
		public ActionResult DeleteFolder()
		{   
			// Passes the Default perspective and null folder name and code.
			return DeleteFolder(PublicOperationsRidesManagementPerspectiveEnum.Default, null, null);
		}

		protected virtual void ProcessDeleteFolderBoundArguments()
		{
		}

		#endregion
		
		#region Action RideDetail
		
		/// <summary>
		/// Answers GET only; the ride identifier goes into its own field for the hook and the
		/// Internal method to use.
		/// </summary>
		[AcceptVerbs((HttpVerbs.Get))]
		public ActionResult RideDetail(Nullable<PublicOperationsRidesManagementPerspectiveEnum> perspective, String rideUniqueIdentifier)
		{   
			
			_currentPerspective = perspective;
			_rideDetailRideUniqueIdentifier = rideUniqueIdentifier;
			if (ModelStorageEnabled)
			{   
				ProcessRideDetailBoundArguments();
				UpdateCurrentContextUrl();
			}

			if (!ModelStorageEnabled && (Model == null))
			{
				if (!_currentPerspective.HasValue)
					_currentPerspective =  perspective;
			
				base.InitializeModel(false, ProcessRideDetailBoundArguments);
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue( ScreenCode, "Public Operations Rides"));
			}
			
			ActionResult controllerActionResult = new EmptyResult();
			if (HasCreditsToPerformAction("PublicOperationsRidesManagement.RideDetail"))
			{
				if (ExecuteBeforeActionMetaAction("RideDetail"))
				{
					controllerActionResult =  RideDetailInternal();
					ExecuteAfterActionMetaAction("RideDetail");
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".PublicOperationsRidesManagement.RideDetail", "PublicOperationsRidesManagement", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("RideDetail");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						controllerActionResult =  View(ViewName, Model);
					}
				}
				
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					controllerActionResult =  View(ViewName, Model);
				}
			} 
				
			return controllerActionResult;
		}
		
		public ActionResult RideDetail()
		{   
			// Passes the Default perspective and a null ride identifier.
			return RideDetail(PublicOperationsRidesManagementPerspectiveEnum.Default, null);
		}
		
		/// <summary>
		/// Builds the elements and view actions, then renders ViewName with the current Model;
		/// RideView and RequestRide use the same default body.
		/// </summary>
		protected virtual ActionResult RideDetailInternal()
		{
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}

		protected virtual void ProcessRideDetailBoundArguments()
		{
		}

		#endregion
		
		#region Action RideView
		
		[AcceptVerbs((HttpVerbs.Get))]
		public ActionResult RideView(Nullable<PublicOperationsRidesManagementPerspectiveEnum> perspective, String rideUniqueIdentifier)
		{   
			
			_currentPerspective = perspective;
			// The identifier is stored in a field separate from the RideDetail and RequestRide
			// fields, so each action's hook reads only its own value.
			_rideViewRideUniqueIdentifier = rideUniqueIdentifier;
			if (ModelStorageEnabled)
			{   
				ProcessRideViewBoundArguments();
				UpdateCurrentContextUrl();
			}

			if (!ModelStorageEnabled && (Model == null))
			{
				if (!_currentPerspective.HasValue)
					_currentPerspective =  perspective;
			
				base.InitializeModel(false, ProcessRideViewBoundArguments);
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue( ScreenCode, "Public Operations Rides"));
			}
			
			ActionResult controllerActionResult = new EmptyResult();
			if (HasCreditsToPerformAction("PublicOperationsRidesManagement.RideView"))
			{
				if (ExecuteBeforeActionMetaAction("RideView"))
				{
					controllerActionResult =  RideViewInternal();
					ExecuteAfterActionMetaAction("RideView");
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".PublicOperationsRidesManagement.RideView", "PublicOperationsRidesManagement", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("RideView");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						controllerActionResult =  View(ViewName, Model);
					}
				}
				
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					controllerActionResult =  View(ViewName, Model);
				}
			} 
				
			return controllerActionResult;
		}
		
		public ActionResult RideView()
		{   
			return RideView(PublicOperationsRidesManagementPerspectiveEnum.Default, null);
		}
		
		protected virtual ActionResult RideViewInternal()
		{
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}

		protected virtual void ProcessRideViewBoundArguments()
		{
		}

		#endregion
		
		#region Action RequestRide
		
		/// <summary>
		/// Answers GET only, even though it is named as a request action.
		/// </summary>
		[AcceptVerbs((HttpVerbs.Get))]
		public ActionResult RequestRide(Nullable<PublicOperationsRidesManagementPerspectiveEnum> perspective, String rideUniqueIdentifier)
		{   
			
			_currentPerspective = perspective;
			_requestRideRideUniqueIdentifier = rideUniqueIdentifier;
			if (ModelStorageEnabled)
			{   
				ProcessRequestRideBoundArguments();
				UpdateCurrentContextUrl();
			}

			if (!ModelStorageEnabled && (Model == null))
			{
				if (!_currentPerspective.HasValue)
					_currentPerspective =  perspective;
			
				base.InitializeModel(false, ProcessRequestRideBoundArguments);
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue( ScreenCode, "Public Operations Rides"));
			}
			
			ActionResult controllerActionResult = new EmptyResult();
			if (HasCreditsToPerformAction("PublicOperationsRidesManagement.RequestRide"))
			{
				if (ExecuteBeforeActionMetaAction("RequestRide"))
				{
					controllerActionResult =  RequestRideInternal();
					ExecuteAfterActionMetaAction("RequestRide");
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".PublicOperationsRidesManagement.RequestRide", "PublicOperationsRidesManagement", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("RequestRide");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						controllerActionResult =  View(ViewName, Model);
					}
				}
				
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					controllerActionResult =  View(ViewName, Model);
				}
			} 
				
			return controllerActionResult;
		}
		
		public ActionResult RequestRide()
		{   
			// Passes the Default perspective and a null ride identifier.
			return RequestRide(PublicOperationsRidesManagementPerspectiveEnum.Default, null);
		}
		
		protected virtual ActionResult RequestRideInternal()
		{
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}

		protected virtual void ProcessRequestRideBoundArguments()
		{
		}

		#endregion
		

		/// <summary>
		/// InitModel runs first so that the elements and title cleanup work on a prepared model.
		/// </summary>
		protected virtual ActionResult IndexInternal()
		{
			InitModel();
			InitializeElements();
			CleanUpTitleFields();
			return View(ViewName, Model);
		}
		
		
		protected virtual ActionResult QuickSearchAjaxInternal()
		{
			// Switches the form to quick mode and rewinds paging to the first page before
			// validating, so a rejected search still leaves paging reset.
			Model.DisplayAdvancedParams.Value = false;
			
			Model.PageNumber.Value = 0;
			Model.StartIndex.Value = 1;
			// Example: a DefaultGridPageSize of 20 gives StartIndex 1 and EndIndex 20. int.Parse
			// throws if the setting is missing or is not an integer.
			Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			
			// If validation fails, a warning showing the configured minimum character count is
			// added and no search runs.
			if (!ValidateSearchModel())
			{
				AddMessageToPanel(MessageType.Warning, String.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
				return new EmptyResult();
			}

			// Order matters: the search fills the model, the fields partial is prepared from it,
			// and then the results grid is refreshed at page 0.
			PerformSearch(false);
			InitializeFieldsPartial();
			RefreshMatchingResultsGrid(0);
			
			// Clears the advanced-search title and appends the search words to the quick-search
			// title. For example, "Search" with words bus becomes "Search 'bus' (".
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value + " '" + (string)Model.SearchCriteria.Value.AllWords2Search + "' (");
			
			// The widget and fields partial are written as side effects, so the action returns an
			// empty result rather than a view.
			UpdateSearchWidget();
			WriteFieldsPartial();
			return new EmptyResult();
		}
	}
}
