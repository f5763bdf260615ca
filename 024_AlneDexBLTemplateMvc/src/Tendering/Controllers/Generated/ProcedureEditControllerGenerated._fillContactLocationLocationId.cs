using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>Class <c>ProcedureEditControllerGenerated</c> is the automatically generated controller class for edit actions on the Procedure's bussiness instance.</summary>
	public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase <ProcedureEditModel>
	{
		#region Declarations

		#region Variable Declarations
		/// <summary>
		/// Action arguments are kept in fields before the bind hook runs, so overrides of the
		/// Process...BoundArguments and ...Internal methods can read them without taking
		/// parameters. Each field is set only by its own action and stays null when the request
		/// leaves the argument out.
		/// </summary>
		private Nullable<long> _fillContactLocationLocationId;
		private String _getLocationsInputText;
		private Nullable<bool> _renewableContractChangedValue;
		private String _changeSubProcedureTypeSubProcedureTypeSelected;
		private String _repaymentPlanUploadPopupModelKey;
		private String _addInternalCommentcommentValue;
		private String _confirmInternalCommentcommentValue;
		private Nullable<long> _confirmInternalCommentcommentId;
		private Nullable<long> _editCommentId;
		#endregion
		#region Properties

		#endregion

		#endregion

		#region Specific Action Processing

		/// <summary>Method to handle the execution of the <c>FillContactLocation</c> action. </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult FillContactLocation(Nullable<long> locationId)
		{
		    // Stored before the bind hook on purpose, so ProcessFillContactLocationBoundArguments
		    // can read the location id. It is null when the query string has no locationId.
		    _fillContactLocationLocationId = locationId;

			// Bind the action arguments to the Model
			if (this.ModelStorageEnabled)
			{
				// Binding runs before the credit and pre-action checks, so the model may already
				// be changed even when the action is then refused for lack of credits or a failed
				// pre-action rule.
				ProcessFillContactLocationBoundArguments();
				UpdateCurrentContextUrl();
			}

			// Create return variable
			ActionResult result = new EmptyResult();

			// Check credit rate before executing the action
			if (HasCreditsToPerformAction("ProcedureEdit.FillContactLocation"))
			{
				// Check the pre-action implementation, and execute the underlying ActionResult logic on success.
				if (this.ExecuteBeforeActionMetaAction("FillContactLocation"))
				{
					// Execute action internally
					result = FillContactLocationInternal();
					// The after-action hook runs whatever the Internal result was. Only the credit
					// charge below depends on IsActionSuccesful.
					this.ExecuteAfterActionMetaAction("FillContactLocation");

					// Credit the action
					if (IsActionSuccesful())
					{
						// The charge key carries the screen prefix, but the check above does not.
						// Example: the check uses "ProcedureEdit.FillContactLocation" while the
						// charge uses "db_ProcedureEdit.ProcedureEdit.FillContactLocation". Keep
						// both strings in step when renaming the action.
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.FillContactLocation", "ProcedureEdit", "BusinessLine");
					}
				}
				else
				{
					// Add the failed execution message
					AddExecuteBeforeActionFailedMessage("FillContactLocation");

					// Specific return on failure
					if (!Request.IsAjaxRequest()) 
					{
						// On a refused non-AJAX request the full view is rendered again with
						// InitializeElements only. InitializeViewActions is not called here,
						// unlike the success path.
						InitializeElements();
						result = View(this.ViewName, this.Model);
					}
				}
			}
			else
			{
				// Add credit insufficient message
				AddCreditsInsufficientMessage();

				// Specific return on credit insufficient
				if (!Request.IsAjaxRequest()) 
				{
					// For AJAX requests no view is built, so the caller gets an EmptyResult and
					// only the message added above.
					InitializeElements();
					result = View(this.ViewName, this.Model);
				}
			}

			// This is an EmptyResult for a refused AJAX request, a full view for a refused normal
			// request, and otherwise whatever FillContactLocationInternal returned.
			return result;
		}
 
		/// <summary>
		/// Core action handling for the action: <c>FillContactLocation</c>
		/// </summary>
		protected virtual ActionResult FillContactLocationInternal()
		{
			// View return with the current model state
		    InitializeElements();
			// Element initialisation comes before view actions, in the same order in every
			// Internal method. Overrides that re-render should keep this order.
			InitializeViewActions();
		    return View(this.ViewName, this.Model);
		}
		 
		
		/// <summary>
		/// Action <c>FillContactLocation</c> bound arguments processing method. To be implemented for post processing of the arguments linked to the action.
		/// </summary>
		protected virtual void ProcessFillContactLocationBoundArguments()
		{
		}		
		/// <summary>Method to handle the execution of the <c>RemoveSelectedAdditionalLocations</c> action. </summary>
		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult RemoveSelectedAdditionalLocations(String grdAdditionalLocationsGridSelection)
		{
			// Bind the action arguments to the Model
			if (this.ModelStorageEnabled)
			{
				// The grid selection is copied into the model only when model storage is enabled.
				// With it off, RemoveSelectedAdditionalLocationsInternal sees the previous
				// AdditionalLocationsSelected.
				ProcessRemoveSelectedAdditionalLocationsSelectionArguments(grdAdditionalLocationsGridSelection);
				UpdateCurrentContextUrl();
			}

			// Create return variable
			ActionResult result = new EmptyResult();

			// Check credit rate before executing the action
			if (HasCreditsToPerformAction("ProcedureEdit.RemoveSelectedAdditionalLocations"))
			{
				// Check the pre-action implementation, and execute the underlying ActionResult logic on success.
				if (this.ExecuteBeforeActionMetaAction("RemoveSelectedAdditionalLocations"))
				{
					// Execute action internally
					result = RemoveSelectedAdditionalLocationsInternal();
					this.ExecuteAfterActionMetaAction("RemoveSelectedAdditionalLocations");

					// Credit the action
					if (IsActionSuccesful())
					{
						// Charged only when the removal reports success after the after-action
						// hook has run.
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.RemoveSelectedAdditionalLocations", "ProcedureEdit", "BusinessLine");
					}
				}
				else
				{
					// Add the failed execution message
					AddExecuteBeforeActionFailedMessage("RemoveSelectedAdditionalLocations");

					// Specific return on failure
					if (!Request.IsAjaxRequest()) 
					{
						// A refused non-AJAX post re-renders the current model. The selection
						// already bound above stays in it.
						InitializeElements();
						result = View(this.ViewName, this.Model);
					}
				}
			}
			else
			{
				// Add credit insufficient message
				AddCreditsInsufficientMessage();

				// Specific return on credit insufficient
				if (!Request.IsAjaxRequest()) 
				{
					InitializeElements();
					result = View(this.ViewName, this.Model);
				}
			}

			return result;
		}
 
		/// <summary>
		/// Core action handling for the action: <c>RemoveSelectedAdditionalLocations</c>
		/// </summary>
		protected virtual ActionResult RemoveSelectedAdditionalLocationsInternal()
		{
			// View return with the current model state
		    InitializeElements();
			InitializeViewActions();
		    return View(this.ViewName, this.Model);
		}
		 
		
		/// <summary>
		/// Action <c>RemoveSelectedAdditionalLocations</c> grid arguments processing method. To be implemented for post selection processing of the arguments linked to the action.
		/// </summary>
		protected virtual void ProcessRemoveSelectedAdditionalLocationsSelectionArguments(String grdAdditionalLocationsGridSelection)
		{
		    // Save the values selected in the <c>grdAdditionalLocations</c> grid into the <c>AdditionalLocationsSelected</c> structure
		    Model.AdditionalLocationsSelected.SetValueFromSelectionList(ParseGridSelection(grdAdditionalLocationsGridSelection));
		}		
		/// <summary>Method to handle the execution of the <c>GetLocations</c> action. </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult GetLocations(String inputText)
		{
		    // The search text is stored even when empty or null, so GetLocationsInternal overrides
		    // must handle both.
		    _getLocationsInputText = inputText;

			// Bind the action arguments to the Model
			if (this.ModelStorageEnabled)
			{
				// The hook is empty here. Subclasses put argument post-processing in it, and it
				// runs before any credit check.
				ProcessGetLocationsBoundArguments();
				UpdateCurrentContextUrl();
			}

			// Create return variable
			ActionResult result = new EmptyResult();

			// Check credit rate before executing the action
			if (HasCreditsToPerformAction("ProcedureEdit.GetLocations"))
			{
				// Check the pre-action implementation, and execute the underlying ActionResult logic on success.
				if (this.ExecuteBeforeActionMetaAction("GetLocations"))
				{
					// Execute action internally
					result = GetLocationsInternal();
					// Runs after GetLocationsInternal even when that produced an error state. The
					// charge is then skipped if IsActionSuccesful is false.
					this.ExecuteAfterActionMetaAction("GetLocations");

					// Credit the action
					if (IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.GetLocations", "ProcedureEdit", "BusinessLine");
					}
				}
				else
				{
					// Add the failed execution message
					AddExecuteBeforeActionFailedMessage("GetLocations");

					// Specific return on failure
					if (!Request.IsAjaxRequest()) 
					{
						InitializeElements();
						result = View(this.ViewName, this.Model);
					}
				}
			}
			else
			{
				// Add credit insufficient message
				AddCreditsInsufficientMessage();

				// Specific return on credit insufficient
				if (!Request.IsAjaxRequest()) 
				{
					InitializeElements();
					result = View(this.ViewName, this.Model);
				}
			}

			return result;
		}
 
		/// <summary>
		/// Core action handling for the action: <c>GetLocations</c>
		/// </summary>
		protected virtual ActionResult GetLocationsInternal()
		{
			// View return with the current model state
		    InitializeElements();
			InitializeViewActions();
		    return View(this.ViewName, this.Model);
		}
		 
		
		/// <summary>
		/// Action <c>GetLocations</c> bound arguments processing method. To be implemented for post processing of the arguments linked to the action.
		/// </summary>
		protected virtual void ProcessGetLocationsBoundArguments()
		{
		}		
		/// <summary>Method to handle the execution of the <c>RefreshPostIt</c> action. </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult RefreshPostIt()
		{
			// Create return variable
			ActionResult result = new EmptyResult();

			// Check credit rate before executing the action
			if (HasCreditsToPerformAction("ProcedureEdit.RefreshPostIt"))
			{
				// Check the pre-action implementation, and execute the underlying ActionResult logic on success.
				if (this.ExecuteBeforeActionMetaAction("RefreshPostIt"))
				{
					// Execute action internally
					result = RefreshPostItInternal();
					// RefreshPostIt has no arguments, so it skips the bind step and
					// UpdateCurrentContextUrl and goes straight to the credit check.
					this.ExecuteAfterActionMetaAction("RefreshPostIt");

					// Credit the action
					if (IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.RefreshPostIt", "ProcedureEdit", "BusinessLine");
					}
				}
				else
				{
					// Add the failed execution message
					AddExecuteBeforeActionFailedMessage("RefreshPostIt");

					// Specific return on failure
					if (!Request.IsAjaxRequest()) 
					{
						InitializeElements();
						result = View(this.ViewName, this.Model);
					}
				}
			}
			else
			{
				// Add credit insufficient message
				AddCreditsInsufficientMessage();

				// Specific return on credit insufficient
				if (!Request.IsAjaxRequest()) 
				{
					InitializeElements();
					result = View(this.ViewName, this.Model);
				}
			}

			return result;
		}
 
		/// <summary>
		/// Core action handling for the action: <c>RefreshPostIt</c>
		/// </summary>
		protected virtual ActionResult RefreshPostItInternal()
		{
			// View return with the current model state
		    InitializeElements();
			InitializeViewActions();
		    return View(this.ViewName, this.Model);
		}
		 
		
		/// <summary>Method to handle the execution of the <c>RefreshPostItCancel</c> action. </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult RefreshPostItCancel()
		{
			// Create return variable
			ActionResult result = new EmptyResult();

			// Check credit rate before executing the action
			if (HasCreditsToPerformAction("ProcedureEdit.RefreshPostItCancel"))
			{
				// Check the pre-action implementation, and execute the underlying ActionResult logic on success.
				if (this.ExecuteBeforeActionMetaAction("RefreshPostItCancel"))
				{
					// Execute action internally
					result = RefreshPostItCancelInternal();
					// Cancelling still passes through the credit check and is charged on success,
					// like every other action here.
					this.ExecuteAfterActionMetaAction("RefreshPostItCancel");

					// Credit the action
					if (IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.RefreshPostItCancel", "ProcedureEdit", "BusinessLine");
					}
				}
				else
				{
					// Add the failed execution message
					AddExecuteBeforeActionFailedMessage("RefreshPostItCancel");

					// Specific return on failure
					if (!Request.IsAjaxRequest()) 
					{
						InitializeElements();
						result = View(this.ViewName, this.Model);
					}
				}
			}
			else
			{
				// Add credit insufficient message
				AddCreditsInsufficientMessage();

				// Specific return on credit insufficient
				if (!Request.IsAjaxRequest()) 
				{
					InitializeElements();
					result = View(this.ViewName, this.Model);
				}
			}

			return result;
		}
 
		/// <summary>
		/// Core action handling for the action: <c>RefreshPostItCancel</c>
		/// </summary>
		protected virtual ActionResult RefreshPostItCancelInternal()
		{
			// View return with the current model state
		    InitializeElements();
			InitializeViewActions();
		    return View(this.ViewName, this.Model);
		}
		 
		
		/// <summary>Method to handle the execution of the <c>ChangeBuyerDossierState</c> action. </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult ChangeBuyerDossierState()
		{
			// Create return variable
			ActionResult result = new EmptyResult();

			// Check credit rate before executing the action
			if (HasCreditsToPerformAction("ProcedureEdit.ChangeBuyerDossierState"))
			{
				// Check the pre-action implementation, and execute the underlying ActionResult logic on success.
				if (this.ExecuteBeforeActionMetaAction("ChangeBuyerDossierState"))
				{
					// Execute action internally
					result = ChangeBuyerDossierStateInternal();
					// ChangeBuyerDossierState takes no arguments. Any state it acts on must
					// already be in the model.
					this.ExecuteAfterActionMetaAction("ChangeBuyerDossierState");

					// Credit the action
					if (IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.ChangeBuyerDossierState", "ProcedureEdit", "BusinessLine");
					}
				}
				else
				{
					// Add the failed execution message
					AddExecuteBeforeActionFailedMessage("ChangeBuyerDossierState");

					// Specific return on failure
					if (!Request.IsAjaxRequest()) 
					{
						InitializeElements();
						result = View(this.ViewName, this.Model);
					}
				}
			}
			else
			{
				// Add credit insufficient message
				AddCreditsInsufficientMessage();

				// Specific return on credit insufficient
				if (!Request.IsAjaxRequest()) 
				{
					InitializeElements();
					result = View(this.ViewName, this.Model);
				}
			}

			return result;
		}
 
		/// <summary>
		/// Core action handling for the action: <c>ChangeBuyerDossierState</c>
		/// </summary>
		protected virtual ActionResult ChangeBuyerDossierStateInternal()
		{
			// View return with the current model state
		    InitializeElements();
			InitializeViewActions();
		    return View(this.ViewName, this.Model);
		}
		 
		
		/// <summary>Method to handle the execution of the <c>RenewableContractChanged</c> action. </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult RenewableContractChanged(Nullable<bool> value)
		{
		    // Null means the value parameter was absent, not false.
		    // RenewableContractChangedInternal overrides must tell the two apart.
		    _renewableContractChangedValue = value;

			// Bind the action arguments to the Model
			if (this.ModelStorageEnabled)
			{
				ProcessRenewableContractChangedBoundArguments();
				UpdateCurrentContextUrl();
			}

			// Create return variable
			ActionResult result = new EmptyResult();

			// Check credit rate before executing the action
			if (HasCreditsToPerformAction("ProcedureEdit.RenewableContractChanged"))
			{
				// Check the pre-action implementation, and execute the underlying ActionResult logic on success.
				if (this.ExecuteBeforeActionMetaAction("RenewableContractChanged"))
				{
					// Execute action internally
					result = RenewableContractChangedInternal();
					this.ExecuteAfterActionMetaAction("RenewableContractChanged");

					// Credit the action
					if (IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.RenewableContractChanged", "ProcedureEdit", "BusinessLine");
					}
				}
				else
				{
					// Add the failed execution message
					AddExecuteBeforeActionFailedMessage("RenewableContractChanged");

					// Specific return on failure
					if (!Request.IsAjaxRequest()) 
					{
						InitializeElements();
						result = View(this.ViewName, this.Model);
					}
				}
			}
			else
			{
				// Add credit insufficient message
				AddCreditsInsufficientMessage();

				// Specific return on credit insufficient
				if (!Request.IsAjaxRequest()) 
				{
					InitializeElements();
					result = View(this.ViewName, this.Model);
				}
			}

			return result;
		}
 
		/// <summary>
		/// Core action handling for the action: <c>RenewableContractChanged</c>
		/// </summary>
		protected virtual ActionResult RenewableContractChangedInternal()
		{
			// View return with the current model state
		    InitializeElements();
			InitializeViewActions();
		    return View(this.ViewName, this.Model);
		}
		 
		
		/// <summary>
		/// Action <c>RenewableContractChanged</c> bound arguments processing method. To be implemented for post processing of the arguments linked to the action.
		/// </summary>
		protected virtual void ProcessRenewableContractChangedBoundArguments()
		{
		}		
		/// <summary>Method to handle the execution of the <c>ChangeSubProcedureType</c> action. </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult ChangeSubProcedureType(String subProcedureTypeSelected)
		{
		    // Stored as received. The selected sub-procedure type is not checked here against any
		    // list.
		    _changeSubProcedureTypeSubProcedureTypeSelected = subProcedureTypeSelected;

			// Bind the action arguments to the Model
			if (this.ModelStorageEnabled)
			{
				ProcessChangeSubProcedureTypeBoundArguments();
				UpdateCurrentContextUrl();
			}

			// Create return variable
			ActionResult result = new EmptyResult();

			// Check credit rate before executing the action
			if (HasCreditsToPerformAction("ProcedureEdit.ChangeSubProcedureType"))
			{
				// Check the pre-action implementation, and execute the underlying ActionResult logic on success.
				if (this.ExecuteBeforeActionMetaAction("ChangeSubProcedureType"))
				{
					// Execute action internally
					result = ChangeSubProcedureTypeInternal();
					this.ExecuteAfterActionMetaAction("ChangeSubProcedureType");

					// Credit the action
					if (IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.ChangeSubProcedureType", "ProcedureEdit", "BusinessLine");
					}
				}
				else
				{
					// Add the failed execution message
					AddExecuteBeforeActionFailedMessage("ChangeSubProcedureType");

					// Specific return on failure
					if (!Request.IsAjaxRequest()) 
					{
						InitializeElements();
						result = View(this.ViewName, this.Model);
					}
				}
			}
			else
			{
				// Add credit insufficient message
				AddCreditsInsufficientMessage();

				// Specific return on credit insufficient
				if (!Request.IsAjaxRequest()) 
				{
					InitializeElements();
					result = View(this.ViewName, this.Model);
				}
			}

			return result;
		}
 
		/// <summary>
		/// Core action handling for the action: <c>ChangeSubProcedureType</c>
		/// </summary>
		protected virtual ActionResult ChangeSubProcedureTypeInternal()
		{
			// View return with the current model state
		    InitializeElements();
			InitializeViewActions();
		    return View(this.ViewName, this.Model);
		}
		 
		
		/// <summary>
		/// Action <c>ChangeSubProcedureType</c> bound arguments processing method. To be implemented for post processing of the arguments linked to the action.
		/// </summary>
		protected virtual void ProcessChangeSubProcedureTypeBoundArguments()
		{
		}		
		/// <summary>Method to handle the execution of the <c>RepaymentPlanUpload</c> action. </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult RepaymentPlanUpload(String popupModelKey)
		{
		    // The popup model key is kept for ProcessRepaymentPlanUploadBoundArguments and
		    // RepaymentPlanUploadInternal overrides. It is null when absent.
		    _repaymentPlanUploadPopupModelKey = popupModelKey;

			// Bind the action arguments to the Model
			if (this.ModelStorageEnabled)
			{
				ProcessRepaymentPlanUploadBoundArguments();
				UpdateCurrentContextUrl();
			}

			// Create return variable
			ActionResult result = new EmptyResult();

			// Check credit rate before executing the action
			if (HasCreditsToPerformAction("ProcedureEdit.RepaymentPlanUpload"))
			{
				// Check the pre-action implementation, and execute the underlying ActionResult logic on success.
				if (this.ExecuteBeforeActionMetaAction("RepaymentPlanUpload"))
				{
					// Execute action internally
					result = RepaymentPlanUploadInternal();
					this.ExecuteAfterActionMetaAction("RepaymentPlanUpload");

					// Credit the action
					if (IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.RepaymentPlanUpload", "ProcedureEdit", "BusinessLine");
					}
				}
				else
				{
					// Add the failed execution message
					AddExecuteBeforeActionFailedMessage("RepaymentPlanUpload");

					// Specific return on failure
					if (!Request.IsAjaxRequest()) 
					{
						InitializeElements();
						result = View(this.ViewName, this.Model);
					}
				}
			}
			else
			{
				// Add credit insufficient message
				AddCreditsInsufficientMessage();

				// Specific return on credit insufficient
				if (!Request.IsAjaxRequest()) 
				{
					InitializeElements();
					result = View(this.ViewName, this.Model);
				}
			}

			return result;
		}
 
		/// <summary>
		/// Core action handling for the action: <c>RepaymentPlanUpload</c>
		/// </summary>
		protected virtual ActionResult RepaymentPlanUploadInternal()
		{
			// View return with the current model state
		    InitializeElements();
			InitializeViewActions();
		    return View(this.ViewName, this.Model);
		}
		 
		
		/// <summary>
		/// Action <c>RepaymentPlanUpload</c> bound arguments processing method. To be implemented for post processing of the arguments linked to the action.
		/// </summary>
		protected virtual void ProcessRepaymentPlanUploadBoundArguments()
		{
		}		
		/// <summary>Method to handle the execution of the <c>RequestSiifAuthCodeState</c> action. </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult RequestSiifAuthCodeState()
		{
			// Localize the View Element
			InitializeAuthCodeAutoRefreshElement();
			// This action skips the credit check, the pre-action rule, the after-action hook and
			// credit charging. The auto-refresh flag is set before Internal runs, so an override
			// sees it already on.
			_arfAuthCodeAutoRefresh.OnAutoRefresh = true;

			// Execute action internally
			var result = RequestSiifAuthCodeStateInternal();

			// Implicit render of view element
			using (var writer = CreateHtmlTextWriter())
			{
				// The element is rendered after Internal runs, so changes made by an override show
				// in the output. Rendering goes through CreateHtmlTextWriter and not through the
				// returned result.
				_arfAuthCodeAutoRefresh.Render(writer);
			}

			// By default this is the EmptyResult from RequestSiifAuthCodeStateInternal, and the
			// rendered element is the content.
			return result;
		}
 
		/// <summary>
		/// Core action handling for the action: <c>RequestSiifAuthCodeState</c>
		/// </summary>
		protected virtual ActionResult RequestSiifAuthCodeStateInternal()
		{
			// The default does nothing. Subclasses override this to fetch the authorization-code
			// state before rendering.
			return new EmptyResult();
		}

		/// <summary>Method to handle the execution of the <c>AddInternalComment</c> action. </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult AddInternalComment(String commentValue)
		{
		    // The comment text is stored even when empty. This layer does no length or content
		    // check.
		    _addInternalCommentcommentValue = commentValue;

			// Bind the action arguments to the Model
			if (this.ModelStorageEnabled)
			{
				ProcessAddInternalCommentBoundArguments();
				UpdateCurrentContextUrl();
			}

			// Create return variable
			ActionResult result = new EmptyResult();

			// Check credit rate before executing the action
			if (HasCreditsToPerformAction("ProcedureEdit.AddInternalComment"))
			{
				// Check the pre-action implementation, and execute the underlying ActionResult logic on success.
				if (this.ExecuteBeforeActionMetaAction("AddInternalComment"))
				{
					// Execute action internally
					result = AddInternalCommentInternal();
					this.ExecuteAfterActionMetaAction("AddInternalComment");

					// Credit the action
					if (IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.AddInternalComment", "ProcedureEdit", "BusinessLine");
					}
				}
				else
				{
					// Add the failed execution message
					AddExecuteBeforeActionFailedMessage("AddInternalComment");

					// Specific return on failure
					if (!Request.IsAjaxRequest()) 
					{
						InitializeElements();
						result = View(this.ViewName, this.Model);
					}
				}
			}
			else
			{
				// Add credit insufficient message
				AddCreditsInsufficientMessage();

				// Specific return on credit insufficient
				if (!Request.IsAjaxRequest()) 
				{
					InitializeElements();
					result = View(this.ViewName, this.Model);
				}
			}

			return result;
		}
 
		/// <summary>
		/// Core action handling for the action: <c>AddInternalComment</c>
		/// </summary>
		protected virtual ActionResult AddInternalCommentInternal()
		{
			// View return with the current model state
		    InitializeElements();
			InitializeViewActions();
		    return View(this.ViewName, this.Model);
		}
		 
		
		/// <summary>
		/// Action <c>AddInternalComment</c> bound arguments processing method. To be implemented for post processing of the arguments linked to the action.
		/// </summary>
		protected virtual void ProcessAddInternalCommentBoundArguments()
		{
		}		
		/// <summary>Method to handle the execution of the <c>ConfirmInternalComment</c> action. </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult ConfirmInternalComment(String commentValue, Nullable<long> commentId)
		{
		    // Both the text and the id are stored before binding. A null commentId reaches the
		    // bind hook and Internal unchanged.
		    _confirmInternalCommentcommentValue = commentValue;

		    _confirmInternalCommentcommentId = commentId;

			// Bind the action arguments to the Model
			if (this.ModelStorageEnabled)
			{
				ProcessConfirmInternalCommentBoundArguments();
				UpdateCurrentContextUrl();
			}

			// Create return variable
			ActionResult result = new EmptyResult();

			// Check credit rate before executing the action
			if (HasCreditsToPerformAction("ProcedureEdit.ConfirmInternalComment"))
			{
				// Check the pre-action implementation, and execute the underlying ActionResult logic on success.
				if (this.ExecuteBeforeActionMetaAction("ConfirmInternalComment"))
				{
					// Execute action internally
					result = ConfirmInternalCommentInternal();
					// Runs after ConfirmInternalCommentInternal on every path where the pre-action
					// rule passed, before the success check that decides the charge.
					this.ExecuteAfterActionMetaAction("ConfirmInternalComment");

					// Credit the action
					if (IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.ConfirmInternalComment", "ProcedureEdit", "BusinessLine");
					}
				}
				else
				{
					// Add the failed execution message
					AddExecuteBeforeActionFailedMessage("ConfirmInternalComment");

					// Specific return on failure
					if (!Request.IsAjaxRequest()) 
					{
						InitializeElements();
						result = View(this.ViewName, this.Model);
					}
				}
			}
			else
			{
				// Add credit insufficient message
				AddCreditsInsufficientMessage();

				// Specific return on credit insufficient
				if (!Request.IsAjaxRequest()) 
				{
					InitializeElements();
					result = View(this.ViewName, this.Model);
				}
			}

			return result;
		}
 
		/// <summary>
		/// Core action handling for the action: <c>ConfirmInternalComment</c>
		/// </summary>
		protected virtual ActionResult ConfirmInternalCommentInternal()
		{
			// View return with the current model state
		    InitializeElements();
			InitializeViewActions();
		    return View(this.ViewName, this.Model);
		}
		 
		
		/// <summary>
		/// Action <c>ConfirmInternalComment</c> bound arguments processing method. To be implemented for post processing of the arguments linked to the action.
		/// </summary>
		protected virtual void ProcessConfirmInternalCommentBoundArguments()
		{
		}		
		/// <summary>Method to handle the execution of the <c>CancelInternalComment</c> action. </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult CancelInternalComment()
		{
			// Create return variable
			ActionResult result = new EmptyResult();

			// Check credit rate before executing the action
			if (HasCreditsToPerformAction("ProcedureEdit.CancelInternalComment"))
			{
				// Check the pre-action implementation, and execute the underlying ActionResult logic on success.
				if (this.ExecuteBeforeActionMetaAction("CancelInternalComment"))
				{
					// Execute action internally
					result = CancelInternalCommentInternal();
					// Cancelling a comment is checked and charged like other actions, although it
					// takes no arguments.
					this.ExecuteAfterActionMetaAction("CancelInternalComment");

					// Credit the action
					if (IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.CancelInternalComment", "ProcedureEdit", "BusinessLine");
					}
				}
				else
				{
					// Add the failed execution message
					AddExecuteBeforeActionFailedMessage("CancelInternalComment");

					// Specific return on failure
					if (!Request.IsAjaxRequest()) 
					{
						InitializeElements();
						result = View(this.ViewName, this.Model);
					}
				}
			}
			else
			{
				// Add credit insufficient message
				AddCreditsInsufficientMessage();

				// Specific return on credit insufficient
				if (!Request.IsAjaxRequest()) 
				{
					InitializeElements();
					result = View(this.ViewName, this.Model);
				}
			}

			return result;
		}
 
		/// <summary>
		/// Core action handling for the action: <c>CancelInternalComment</c>
		/// </summary>
		protected virtual ActionResult CancelInternalCommentInternal()
		{
			// View return with the current model state
		    InitializeElements();
			InitializeViewActions();
		    return View(this.ViewName, this.Model);
		}
		 
		
		/// <summary>Method to handle the execution of the <c>EditComment</c> action. </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult EditComment(Nullable<long> id)
		{
		    // The id is stored even when null, meaning no comment was chosen. EditCommentInternal
		    // overrides must handle that case.
		    _editCommentId = id;

			// Bind the action arguments to the Model
			if (this.ModelStorageEnabled)
			{
				ProcessEditCommentBoundArguments();
				UpdateCurrentContextUrl();
			}

			// Create return variable
			ActionResult result = new EmptyResult();

			// Check credit rate before executing the action
			if (HasCreditsToPerformAction("ProcedureEdit.EditComment"))
			{
				// Check the pre-action implementation, and execute the underlying ActionResult logic on success.
				if (this.ExecuteBeforeActionMetaAction("EditComment"))
				{
					// Execute action internally
					result = EditCommentInternal();
					this.ExecuteAfterActionMetaAction("EditComment");

					// Credit the action
					if (IsActionSuccesful())
					{
						// The charge key is "db_ProcedureEdit.ProcedureEdit.EditComment", while
						// the check used "ProcedureEdit.EditComment".
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.EditComment", "ProcedureEdit", "BusinessLine");
					}
				}
				else
				{
					// Add the failed execution message
					AddExecuteBeforeActionFailedMessage("EditComment");

					// Specific return on failure
					if (!Request.IsAjaxRequest()) 
					{
						InitializeElements();
						result = View(this.ViewName, this.Model);
					}
				}
			}
			else
			{
				// Add credit insufficient message
				AddCreditsInsufficientMessage();

				// Specific return on credit insufficient
				if (!Request.IsAjaxRequest()) 
				{
					InitializeElements();
					result = View(this.ViewName, this.Model);
				}
			}

			return result;
		}
 
		/// <summary>
		/// Core action handling for the action: <c>EditComment</c>
		/// </summary>
		protected virtual ActionResult EditCommentInternal()
		{
			// View return with the current model state
		    InitializeElements();
			InitializeViewActions();
		    return View(this.ViewName, this.Model);
		}
		 
		
		/// <summary>
		/// Action <c>EditComment</c> bound arguments processing method. To be implemented for post processing of the arguments linked to the action.
		/// </summary>
		protected virtual void ProcessEditCommentBoundArguments()
		{
		}		

		#endregion

	}
}
