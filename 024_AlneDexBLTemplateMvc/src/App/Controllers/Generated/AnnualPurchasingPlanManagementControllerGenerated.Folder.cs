/*
 * Implements six controller actions for annual purchasing plan management, each wrapping its work
 * in the same gated pipeline. The action first stores the perspective and any route arguments in
 * instance fields. Most actions then run an argument hook and update the context URL when model
 * storage is enabled. Next come a credit check and a before-action meta step, then the matching
 * Internal method and an after-action meta step, and a credited view is recorded when the action
 * reports success. A failed gate adds a message and re-renders the current view for normal
 * requests, while Ajax requests get an empty result; each action also has a parameterless overload
 * that uses the Default perspective.
 */
using AlneDex.BLTemplate.Mvc.App.Models;
using Fenlalio.CommonLibrary.DocumentsManager.Providers;
using Fenlalio.CommonLibrary.DocumentsManager;
using AlneDex.ReferenceData.Mvc.Client;
using Newtonsoft.Json;
using AlneDex.Mvc.Marketplace.App.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.DocumentsManager.Utils;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Mvc.Marketplace.App.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Services.Marketplace.Contracts.App;
using System.Xml.Serialization;


namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
	public abstract partial class AnnualPurchasingPlanManagementControllerGenerated: BusinessLineManagementControllerBase<AnnualPurchasingPlanManagementModel>
	{

	

		#region Folder
		
		/// <summary>
        /// Folder
        /// </summary>
        /// <returns>
        /// <see cref="ActionResult"/>object.
        /// </returns>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult Folder(AnnualPurchasingPlanManagementPerspectiveEnum? perspective, string folderName, string folderCode)
        {
			// The arguments are written to fields before any other step, so the bound-argument
			// hook, the Internal method and the meta steps all read this request's values rather
			// than receiving them as parameters.
			_currentPerspective = perspective;
			_folderFolderName = folderName;
			_folderFolderCode = folderCode;
			// When model storage is disabled, the arguments are only stored: the hook never runs
			// and the context URL is not updated.
			if (ModelStorageEnabled)
			{
				ProcessFolderBoundArguments();
				UpdateCurrentContextUrl();
			}
			// EmptyResult is the fallback. It is what an Ajax request receives when the credit
			// check or the before-action step fails, because those paths only replace it for
			// non-Ajax requests.
			ActionResult result = new EmptyResult();
			// The credit check uses the unprefixed key "AnnualPurchasingPlanManagement.Folder",
			// while the credit recorded later is prefixed with ScreenCode, so the two keys differ.
			if (HasCreditsToPerformAction("AnnualPurchasingPlanManagement.Folder"))
			{
				// A false result from the before-action meta step skips the Internal method, the
				// after-action step and the credit recording, and falls through to the failure
				// branch.
				if (ExecuteBeforeActionMetaAction ("Folder"))
				{
					result = FolderInternal();
					
					// The after-action step runs whenever the Internal method has returned,
					// whether or not it succeeded; only the credit recording below depends on
					// IsActionSuccesful.
					ExecuteAfterActionMetaAction("Folder");
					if (IsActionSuccesful())
					{
						// The credited key is ScreenCode followed by the action path; for a
						// ScreenCode of "S" it is "S.AnnualPurchasingPlanManagement.Folder",
						// recorded under "AnnualPurchasingPlanManagement" and "BusinessLine".
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AnnualPurchasingPlanManagement.Folder", "AnnualPurchasingPlanManagement", "BusinessLine");
                    }
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Folder");
					
					if (!Request.IsAjaxRequest())
					{
						// The failure path prepares elements but, unlike the Internal methods in
						// this class, does not call InitializeViewActions before rendering
						// ViewName with the current Model.
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}			
			else
			{
				// This branch is reached only when the credit check fails, so neither meta step
				// runs for this request.
				AddCreditsInsufficientMessage();

				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}				
			}

			return result;
		}

		public ActionResult Folder()
		{
			// The overload forwards the Default perspective and null folder name and code, so the
			// hook and FolderInternal must cope with null arguments.
			return Folder(AnnualPurchasingPlanManagementPerspectiveEnum.Default, null, null);
		}

		
		/// <summary>
		/// Process bound action arguments for action Folder.
		/// </summary>
		protected virtual void ProcessFolderBoundArguments()
		{
		}
		#endregion

		#region DeleteFolder
		
		/// <summary>
        /// DeleteFolder
        /// </summary>
        /// <returns>
        /// <see cref="ActionResult"/>object.
        /// </returns>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult DeleteFolder(AnnualPurchasingPlanManagementPerspectiveEnum? perspective, string folderName, string folderCode)
        {
			// DeleteFolder follows the Folder pipeline step for step, but keeps its own folder
			// name and code fields, so a Folder call does not overwrite the values this action
			// reads.
			_currentPerspective = perspective;
			_deleteFolderFolderName = folderName;
			_deleteFolderFolderCode = folderCode;
			if (ModelStorageEnabled)
			{
				ProcessDeleteFolderBoundArguments();
				UpdateCurrentContextUrl();
			}
			ActionResult result = new EmptyResult();
			// The gate keys and the meta-step name all use "DeleteFolder", so credits and meta
			// actions are tracked separately from Folder.
			if (HasCreditsToPerformAction("AnnualPurchasingPlanManagement.DeleteFolder"))
			{
				if (ExecuteBeforeActionMetaAction ("DeleteFolder"))
				{
					result = DeleteFolderInternal();
					
					ExecuteAfterActionMetaAction("DeleteFolder");
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AnnualPurchasingPlanManagement.DeleteFolder", "AnnualPurchasingPlanManagement", "BusinessLine");
                    }
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("DeleteFolder");
					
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

		public ActionResult DeleteFolder()
		{
			// Like the Folder overload, this passes Default with null name and code into the full
			// pipeline.
			return DeleteFolder(AnnualPurchasingPlanManagementPerspectiveEnum.Default, null, null);
		}

		
		/// <summary>
		/// Process bound action arguments for action DeleteFolder.
		/// </summary>
		protected virtual void ProcessDeleteFolderBoundArguments()
		{
		}
		#endregion

		#region AdministrativeModeApplySelection
		
		/// <summary>
        /// AdministrativeModeApplySelection
        /// </summary>
        /// <returns>
        /// <see cref="ActionResult"/>object.
        /// </returns>
		[AcceptVerbs(HttpVerbs.Get)]
        public ActionResult AdministrativeModeApplySelection(AnnualPurchasingPlanManagementPerspectiveEnum? perspective)
        {
			// Only the perspective is stored here. This action has no bound-argument hook and
			// never calls UpdateCurrentContextUrl, even when model storage is enabled.
			_currentPerspective = perspective;			
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("AnnualPurchasingPlanManagement.AdministrativeModeApplySelection"))
			{
				if (ExecuteBeforeActionMetaAction ("AdministrativeModeApplySelection"))
				{
					result = AdministrativeModeApplySelectionInternal();
					
					ExecuteAfterActionMetaAction("AdministrativeModeApplySelection");
					if (IsActionSuccesful())
					{
						// Success is credited under the ScreenCode-prefixed
						// "AdministrativeModeApplySelection" key, in the same way as the other
						// actions.
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AnnualPurchasingPlanManagement.AdministrativeModeApplySelection", "AnnualPurchasingPlanManagement", "BusinessLine");
                    }
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("AdministrativeModeApplySelection");
					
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

		public ActionResult AdministrativeModeApplySelection()
		{
			// The parameterless form supplies only the Default perspective, because this action
			// takes no other arguments.
			return AdministrativeModeApplySelection(AnnualPurchasingPlanManagementPerspectiveEnum.Default);
		}

		/// <summary>
		/// Internal implementation of action AdministrativeModeApplySelection.
		/// </summary>
		protected virtual ActionResult AdministrativeModeApplySelectionInternal()
		{
			// The default implementation only rebuilds elements and view actions and then renders
			// ViewName; overriding it is how an actual selection step would be added.
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}
		#endregion

		#region BusinessOperationIdAutoCompleteAction
		
		/// <summary>
        /// BusinessOperationIdAutoCompleteAction
        /// </summary>
        /// <returns>
        /// <see cref="ActionResult"/>object.
        /// </returns>
		[AcceptVerbs(HttpVerbs.Get)]
        public ActionResult BusinessOperationIdAutoCompleteAction(AnnualPurchasingPlanManagementPerspectiveEnum? perspective, string inputString)
        {
			_currentPerspective = perspective;
			// The autocomplete input is kept in a field, and the default Internal method below
			// renders the view without reading it, so any filtering by the input has to come from
			// an override.
			_businessOperationIdAutoCompleteActionInputString = inputString;
			if (ModelStorageEnabled)
			{
				ProcessBusinessOperationIdAutoCompleteActionBoundArguments();
				UpdateCurrentContextUrl();
			}
			ActionResult result = new EmptyResult();
			// The credit check runs once per autocomplete request, so each keystroke-driven call
			// is gated and, on success, credited separately.
			if (HasCreditsToPerformAction("AnnualPurchasingPlanManagement.BusinessOperationIdAutoCompleteAction"))
			{
				if (ExecuteBeforeActionMetaAction ("BusinessOperationIdAutoCompleteAction"))
				{
					result = BusinessOperationIdAutoCompleteActionInternal();
					
					ExecuteAfterActionMetaAction("BusinessOperationIdAutoCompleteAction");
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AnnualPurchasingPlanManagement.BusinessOperationIdAutoCompleteAction", "AnnualPurchasingPlanManagement", "BusinessLine");
                    }
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("BusinessOperationIdAutoCompleteAction");
					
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

		public ActionResult BusinessOperationIdAutoCompleteAction()
		{
			// Passing a null input string means an override of the Internal method or hook must
			// treat null as no search text.
			return BusinessOperationIdAutoCompleteAction(AnnualPurchasingPlanManagementPerspectiveEnum.Default, null);
		}

		/// <summary>
		/// Internal implementation of action BusinessOperationIdAutoCompleteAction.
		/// </summary>
		protected virtual ActionResult BusinessOperationIdAutoCompleteActionInternal()
		{
			InitializeElements();
			InitializeViewActions();
			// The default rendering is the same full view the other actions return, not a
			// dedicated autocomplete payload.
			return View(ViewName, Model);
		}
		
		/// <summary>
		/// Process bound action arguments for action BusinessOperationIdAutoCompleteAction.
		/// </summary>
		protected virtual void ProcessBusinessOperationIdAutoCompleteActionBoundArguments()
		{
		}
		#endregion

		#region AppEdit
		
		/// <summary>
        /// AppEdit
        /// </summary>
        /// <returns>
        /// <see cref="ActionResult"/>object.
        /// </returns>
		[AcceptVerbs(HttpVerbs.Get)]
        public ActionResult AppEdit(AnnualPurchasingPlanManagementPerspectiveEnum? perspective, long? id)
        {
			_currentPerspective = perspective;
			// The record id is nullable; the parameterless overload supplies null, so the edit
			// hook and Internal method must handle a missing id.
			_appEditid = id;
			if (ModelStorageEnabled)
			{
				ProcessAppEditBoundArguments();
				UpdateCurrentContextUrl();
			}
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("AnnualPurchasingPlanManagement.AppEdit"))
			{
				if (ExecuteBeforeActionMetaAction ("AppEdit"))
				{
					// The edit screen is produced by AppEditInternal, which a derived class can
					// override while keeping the credit and meta-step gating around it.
					result = AppEditInternal();
					
					ExecuteAfterActionMetaAction("AppEdit");
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AnnualPurchasingPlanManagement.AppEdit", "AnnualPurchasingPlanManagement", "BusinessLine");
                    }
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("AppEdit");
					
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

		public ActionResult AppEdit()
		{
			// Default perspective and a null id are forwarded, which gives an edit request with no
			// selected record.
			return AppEdit(AnnualPurchasingPlanManagementPerspectiveEnum.Default, null);
		}

		/// <summary>
		/// Internal implementation of action AppEdit.
		/// </summary>
		protected virtual ActionResult AppEditInternal()
		{
			// Elements are initialized before view actions, and both are ready before ViewName is
			// rendered with the current Model.
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}
		
		/// <summary>
		/// Process bound action arguments for action AppEdit.
		/// </summary>
		protected virtual void ProcessAppEditBoundArguments()
		{
		}
		#endregion

		#region AppDetail
		
		/// <summary>
        /// AppDetail
        /// </summary>
        /// <returns>
        /// <see cref="ActionResult"/>object.
        /// </returns>
		[AcceptVerbs(HttpVerbs.Get)]
        public ActionResult AppDetail(AnnualPurchasingPlanManagementPerspectiveEnum? perspective, long? id)
        {
			_currentPerspective = perspective;
			// AppDetail stores its id in its own field, so it stays separate from the id that
			// AppEdit stores.
			_appDetailid = id;
			if (ModelStorageEnabled)
			{
				ProcessAppDetailBoundArguments();
				UpdateCurrentContextUrl();
			}
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("AnnualPurchasingPlanManagement.AppDetail"))
			{
				if (ExecuteBeforeActionMetaAction ("AppDetail"))
				{
					result = AppDetailInternal();
					
					ExecuteAfterActionMetaAction("AppDetail");
					if (IsActionSuccesful())
					{
						// A successful detail view is credited under the ScreenCode-prefixed
						// "AppDetail" key, so detail and edit views are counted separately.
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AnnualPurchasingPlanManagement.AppDetail", "AnnualPurchasingPlanManagement", "BusinessLine");
                    }
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("AppDetail");
					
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

		public ActionResult AppDetail()
		{
			// Like AppEdit, the parameterless form passes the Default perspective and a null id.
			return AppDetail(AnnualPurchasingPlanManagementPerspectiveEnum.Default, null);
		}

		/// <summary>
		/// Internal implementation of action AppDetail.
		/// </summary>
		protected virtual ActionResult AppDetailInternal()
		{
			// The default detail rendering matches AppEditInternal; the two actions differ only in
			// their fields, keys and meta-step names unless an override changes this.
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}
		
		/// <summary>
		/// Process bound action arguments for action AppDetail.
		/// </summary>
		protected virtual void ProcessAppDetailBoundArguments()
		{
		}
		#endregion
    }
}
