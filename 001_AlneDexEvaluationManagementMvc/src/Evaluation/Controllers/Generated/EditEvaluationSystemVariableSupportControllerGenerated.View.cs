using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Mvc;
using System.Web.Mvc.Ajax;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Common;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
using Service = AlneDex.EvaluationManagement.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Translator;
using System.Web.UI.HtmlControls;
using Fenlalio.CommonLibrary.Common.PersistableClasses;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
	//This class generates the base for the supporting controller - the call for this controller usually comes from the Javascript actions triggers in the view
	public abstract partial class EditEvaluationSystemVariableSupportControllerGenerated : AlneDex.Mvc.Marketplace.MarketplaceSupportControllerBase<EvaluationSystemEditModel>
	{
		/// <summary>
		/// Posted from the dialog to open it on a variable; a null id is stored as given. Only with
		/// model storage is the perspective switched to ViewVariable, so without storage the
		/// perspective and context URL stay as they were.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult View(long? variableId)
		{
			// Saved in a field before the model check so ProcessViewBoundArguments and overrides
			// of ViewInternal can read it.
			_viewVariableId = variableId;
			if (ModelStorageEnabled)
			{
				Model.CurrentPerspective_EditEvaluationSystemVariable = EvaluationSystemEditEditEvaluationSystemVariablePerspectiveEnum.ViewVariable;
				ProcessViewBoundArguments();
				UpdateCurrentContextUrl();
			}
			// Checked after the storage branch, so the bound-argument processing above runs only
			// when storage is on; with storage off and no model, the modal is closed and no credit
			// check runs.
			if (Model == null)
			{
				return CloseModal(); //if viewmodel was not loaded from storage - model does not exist and the modal should be closed
			}

			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("EditEvaluationSystemVariableSupport.View"))
			{
				// When the before hook refuses, neither the Internal method nor the after hook
				// runs, and no credit is recorded.
				if (ExecuteBeforeActionMetaAction("View"))
				{
					result = 
					ViewInternal();
					// The after hook runs even when the Internal method produced an unsuccessful
					// result; only the credit below depends on IsActionSuccesful.
					ExecuteAfterActionMetaAction("View");

					if (IsActionSuccesful())
					{
						// The credit key is ScreenCode plus
						// ".EditEvaluationSystemVariableSupport.View", so the same action is
						// counted separately per screen.
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EditEvaluationSystemVariableSupport.View", CONTROLLER_NAME, "EvaluationManagement");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("View");

					// An AJAX caller gets an EmptyResult and sees only the added message; a full
					// post gets the whole view re-rendered so the message has somewhere to show.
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

				// Same split as the hook failure: AJAX callers get EmptyResult, full posts get the
				// full view.
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}

			return result;
		}

		/// <summary>
		/// Allows to execute something before some action or to override action result of View
		/// </summary>
		/// <returns></returns>
		protected virtual ActionResult ViewInternal()
		{
			 
			
			// Elements are built before the view actions so the actions can attach to them.
			InitializeElements();
			this.InitializeViewActions();
			return View(ViewName, Model);
		}

		/// <summary>
		/// Processes bound arguments for action View
		/// </summary>
		protected virtual void ProcessViewBoundArguments() { }
		/// <summary>
		/// Takes no arguments and changes nothing on the model; it only closes the modal, after the
		/// same credit and hook checks as the other actions.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult Cancel()
		{
			if (Model == null)
			{
				return CloseModal(); //if viewmodel was not loaded from storage - model does not exist and the modal should be closed
			}

			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("EditEvaluationSystemVariableSupport.Cancel"))
			{
				if (ExecuteBeforeActionMetaAction("Cancel"))
				{
					result = 
					CancelInternal();
					ExecuteAfterActionMetaAction("Cancel");

					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EditEvaluationSystemVariableSupport.Cancel", CONTROLLER_NAME, "EvaluationManagement");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Cancel");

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
		/// Allows to execute something before some action or to override action result of Cancel
		/// </summary>
		/// <returns></returns>
		protected virtual ActionResult CancelInternal()
		{
			return CloseModal();
		}
		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult DefineDefaultValueChanged(bool? value)
		{
			// Kept in a field so ProcessDefineDefaultValueChangedBoundArguments can copy it into
			// the model.
			_defineDefaultValueChangedValue = value;
			if (ModelStorageEnabled)
			{
				// Binding happens before the credit and hook checks, so the model already holds
				// the new value even if the action is then refused.
				ProcessDefineDefaultValueChangedBoundArguments();
				UpdateCurrentContextUrl();
			}
			if (Model == null)
			{
				return CloseModal(); //if viewmodel was not loaded from storage - model does not exist and the modal should be closed
			}

			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("EditEvaluationSystemVariableSupport.DefineDefaultValueChanged"))
			{
				if (ExecuteBeforeActionMetaAction("DefineDefaultValueChanged"))
				{
					result = 
					DefineDefaultValueChangedInternal();
					ExecuteAfterActionMetaAction("DefineDefaultValueChanged");

					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EditEvaluationSystemVariableSupport.DefineDefaultValueChanged", CONTROLLER_NAME, "EvaluationManagement");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("DefineDefaultValueChanged");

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
		/// Allows to execute something before some action or to override action result of DefineDefaultValueChanged
		/// </summary>
		/// <returns></returns>
		protected virtual ActionResult DefineDefaultValueChangedInternal()
		{
			// Only the two default-value cells are rebuilt and written; the rest of the form stays
			// as rendered on the client.
			InitializeDefineDefaultCellElement();
			InitializeDefineDefaultCurrencyCellElement();
			// Output goes straight to the writer, which is why the method returns EmptyResult
			// rather than a view.
			using (HtmlTextWriter writer = CreateHtmlTextWriter())
			{
				WriteCell(writer, _tdDefineDefaultCell);
				WriteCell(writer, _tdDefineDefaultCurrencyCell);
			}
			return new EmptyResult();
		}

		/// <summary>
		/// Processes bound arguments for action DefineDefaultValueChanged
		/// </summary>
		protected virtual void ProcessDefineDefaultValueChangedBoundArguments()
		{
			// A null value is stored as is, leaving DefineDefaultValue unset.
			Model.VariableInEdition.Value.DefineDefaultValue.Value = _defineDefaultValueChangedValue;
		}
		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult DataTypeChanged(global::AlneDex.Services.Marketplace.Contracts.TenderingSupport.VariableDataTypeDataContract? value)
		{
			_dataTypeChangedValue = value;
			if (ModelStorageEnabled)
			{
				ProcessDataTypeChangedBoundArguments();
				UpdateCurrentContextUrl();
			}
			if (Model == null)
			{
				return CloseModal(); //if viewmodel was not loaded from storage - model does not exist and the modal should be closed
			}

			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("EditEvaluationSystemVariableSupport.DataTypeChanged"))
			{
				if (ExecuteBeforeActionMetaAction("DataTypeChanged"))
				{
					result = 
					DataTypeChangedInternal();
					ExecuteAfterActionMetaAction("DataTypeChanged");

					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EditEvaluationSystemVariableSupport.DataTypeChanged", CONTROLLER_NAME, "EvaluationManagement");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("DataTypeChanged");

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
		/// Allows to execute something before some action or to override action result of DataTypeChanged
		/// </summary>
		/// <returns></returns>
		protected virtual ActionResult DataTypeChangedInternal()
		{
			// A data type change can alter value assignment options, the function row and the
			// mapping id row, so all three are rebuilt here; the value assignment control is
			// rendered whole, the two rows through WriteRow.
			InitializeValueAssignmentElement();
			InitializeFunctionRowElement();
			InitializeMappingIdRowElement();
			using (HtmlTextWriter writer = CreateHtmlTextWriter())
			{
				_selValueAssignment.Render(writer);
				WriteRow(writer, _trFunctionRow);
				WriteRow(writer, _trMappingIdRow);
			}
			return new EmptyResult();
		}

		/// <summary>
		/// Processes bound arguments for action DataTypeChanged
		/// </summary>
		protected virtual void ProcessDataTypeChangedBoundArguments()
		{
			// Stored before the credit check, like the other change handlers; a refused action
			// still leaves the new data type on the model.
			Model.VariableInEdition.Value.DataType.Value = _dataTypeChangedValue;
		}
		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult ValueAssignmentChanged(global::AlneDex.Services.Marketplace.Contracts.TenderingSupport.ValueAssignmentTypeDataContract? value)
		{
			_valueAssignmentChangedValue = value;
			if (ModelStorageEnabled)
			{
				ProcessValueAssignmentChangedBoundArguments();
				UpdateCurrentContextUrl();
			}
			if (Model == null)
			{
				return CloseModal(); //if viewmodel was not loaded from storage - model does not exist and the modal should be closed
			}

			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("EditEvaluationSystemVariableSupport.ValueAssignmentChanged"))
			{
				if (ExecuteBeforeActionMetaAction("ValueAssignmentChanged"))
				{
					result = 
					ValueAssignmentChangedInternal();
					ExecuteAfterActionMetaAction("ValueAssignmentChanged");

					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EditEvaluationSystemVariableSupport.ValueAssignmentChanged", CONTROLLER_NAME, "EvaluationManagement");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("ValueAssignmentChanged");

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
		/// Allows to execute something before some action or to override action result of ValueAssignmentChanged
		/// </summary>
		/// <returns></returns>
		protected virtual ActionResult ValueAssignmentChangedInternal()
		{
			// Value assignment affects only the function and mapping id rows, so the value
			// assignment control itself is not re-rendered.
			InitializeFunctionRowElement();
			InitializeMappingIdRowElement();
			using (HtmlTextWriter writer = CreateHtmlTextWriter())
			{
				WriteRow(writer, _trFunctionRow);
				WriteRow(writer, _trMappingIdRow);
			}
			return new EmptyResult();
		}

		/// <summary>
		/// Processes bound arguments for action ValueAssignmentChanged
		/// </summary>
		protected virtual void ProcessValueAssignmentChangedBoundArguments()
		{
			// A null value clears ValueAssignment on the model.
			Model.VariableInEdition.Value.ValueAssignment.Value = _valueAssignmentChangedValue;
		}
		/// <summary>
		/// Has no bound arguments and does not update the context URL; it re-renders the full view
		/// after a function is picked.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult OnFunctionSelected()
		{
			if (Model == null)
			{
				return CloseModal(); //if viewmodel was not loaded from storage - model does not exist and the modal should be closed
			}

			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("EditEvaluationSystemVariableSupport.OnFunctionSelected"))
			{
				if (ExecuteBeforeActionMetaAction("OnFunctionSelected"))
				{
					result = 
					OnFunctionSelectedInternal();
					ExecuteAfterActionMetaAction("OnFunctionSelected");

					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EditEvaluationSystemVariableSupport.OnFunctionSelected", CONTROLLER_NAME, "EvaluationManagement");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("OnFunctionSelected");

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
		/// Allows to execute something before some action or to override action result of OnFunctionSelected
		/// </summary>
		/// <returns></returns>
		protected virtual ActionResult OnFunctionSelectedInternal()
		{
			 
			
			InitializeElements();
			this.InitializeViewActions();
			return View(ViewName, Model);
		}

		/// <summary>
		/// Marks this controller as serving partial requests from the dialog's script rather than
		/// as a page of its own.
		/// </summary>
		public override bool IsSupportController
		{
			get { return true; }
		}
		/// <summary>
		/// Lazily creates the included function editor: first the region element if missing, then
		/// its model and controller if not yet loaded. Calling it twice reuses the same controller.
		/// </summary>
		protected MathFunctionEditController GetFunctionEditionController()
		{
			if(_fdsFunctionRegionIncFunctionEdition == null)
			{
				InitializeFunctionRegionFunctionEditionElement();
			}
			if(_fdsFunctionRegionIncFunctionEdition.IncludedController == null)
			{
				// LoadModel is expected to set IncludedController; the cast below assumes it is a
				// MathFunctionEditController.
				_fdsFunctionRegionIncFunctionEdition.ModelCreator.LoadModel(_fdsFunctionRegionIncFunctionEdition);
			}
			return ((MathFunctionEditController)_fdsFunctionRegionIncFunctionEdition.IncludedController);
		}
	}
}
