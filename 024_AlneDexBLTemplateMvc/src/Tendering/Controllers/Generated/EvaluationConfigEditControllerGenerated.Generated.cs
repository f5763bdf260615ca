/*
 * Handles the evaluation configuration edit screen. Four actions (RefreshRulesRulesGrid,
 * OnVariableChanged, RemoveSelectedRules, EditEvaluationItem) share one pipeline: a credit check,
 * then a before meta action, then a virtual Internal method, then an after meta action, and credit
 * is recorded on success. When a check fails, a message is added, and the full view is re-rendered
 * only for non-Ajax requests. The order-by actions skip that pipeline and go straight to virtual
 * hooks. InitModelInternal fills the model from a tendering service call unless
 * AvoidCallingInitTransaction is set.
 */
using System.Web.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class EvaluationConfigEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBaseBase<AlneDex.BLTemplate.Mvc.Tendering.Models.EvaluationConfigEditModel>
	{
		#region ActionsAndMethods
		#region RefreshRulesRulesGrid
		[System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
		public System.Web.Mvc.ActionResult RefreshRulesRulesGrid()
		{
			// This default is what an Ajax request receives when a check fails, because the
			// failure branches replace it only for non-Ajax requests.
			System.Web.Mvc.ActionResult a = new System.Web.Mvc.EmptyResult();
			// The credit check uses the key "EvaluationConfigEdit.<action>", while the credit
			// recorded on success prefixes that same text with ScreenCode.
			if (HasCreditsToPerformAction(("EvaluationConfigEdit.RefreshRulesRulesGrid")))
			{
				// A false result vetoes the action, so neither the Internal method nor the after
				// meta action runs.
				bool b = ExecuteBeforeActionMetaAction("RefreshRulesRulesGrid");
				if (b)
				{
					a = RefreshRulesRulesGridInternal();
					// The after meta action runs whatever the outcome of the Internal method, but
					// credit is consumed only when IsActionSuccesful reports success.
					ExecuteAfterActionMetaAction("RefreshRulesRulesGrid");
					if (IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction((this), (ScreenCode + ".EvaluationConfigEdit.RefreshRulesRulesGrid"), "EvaluationConfigEdit", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("RefreshRulesRulesGrid");
					// Non-Ajax callers get the whole page back with the failure message, and
					// InitializeElements runs first so the view's elements are populated.
					if ((Request.IsAjaxRequest() == false))
					{
						(this).InitializeElements();
						a = View(ViewName, Model);
					}
				}
			}
			else
			{
				// This mirrors the before-action failure path and differs only in the message that
				// is added.
				AddCreditsInsufficientMessage();
				if ((Request.IsAjaxRequest() == false))
				{
					(this).InitializeElements();
					a = View(ViewName, Model);
				}
			}
			return a;
		}
		/// <summary>
		/// The default runs InitializeElements before InitializeViewActions and then renders
		/// ViewName with the current Model. Overrides supply the real behaviour.
		/// </summary>
		protected virtual System.Web.Mvc.ActionResult RefreshRulesRulesGridInternal()
		{
			(this).InitializeElements();
			this.InitializeViewActions();
			return View(ViewName, Model);
		}
		#endregion
		#region OnVariableChanged
		/// <summary>
		/// OnVariableChanged uses the same credit and meta action pipeline as
		/// RefreshRulesRulesGrid, with its own action name in every key.
		/// </summary>
		[System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
		public System.Web.Mvc.ActionResult OnVariableChanged()
		{
			System.Web.Mvc.ActionResult a = new System.Web.Mvc.EmptyResult();
			if (HasCreditsToPerformAction(("EvaluationConfigEdit.OnVariableChanged")))
			{
				bool b = ExecuteBeforeActionMetaAction("OnVariableChanged");
				if (b)
				{
					a = OnVariableChangedInternal();
					ExecuteAfterActionMetaAction("OnVariableChanged");
					if (IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction((this), (ScreenCode + ".EvaluationConfigEdit.OnVariableChanged"), "EvaluationConfigEdit", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("OnVariableChanged");
					if ((Request.IsAjaxRequest() == false))
					{
						(this).InitializeElements();
						a = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if ((Request.IsAjaxRequest() == false))
				{
					(this).InitializeElements();
					a = View(ViewName, Model);
				}
			}
			return a;
		}
		protected virtual System.Web.Mvc.ActionResult OnVariableChangedInternal()
		{
			(this).InitializeElements();
			this.InitializeViewActions();
			return View(ViewName, Model);
		}
		#endregion
		#region RemoveSelectedRules
		[System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Post)]
		public System.Web.Mvc.ActionResult RemoveSelectedRules(string grdGridRulesSelection)
		{
			// The grid selection reaches Model.SelectedRules only when ModelStorageEnabled is
			// true, otherwise the argument is ignored. This happens before the credit check, so
			// the model is updated even if the action is later refused.
			if (ModelStorageEnabled)
			{
				ProcessRemoveSelectedRulesSelectionArguments(grdGridRulesSelection);
				UpdateCurrentContextUrl();
			}
			System.Web.Mvc.ActionResult a = new System.Web.Mvc.EmptyResult();
			if (HasCreditsToPerformAction(("EvaluationConfigEdit.RemoveSelectedRules")))
			{
				bool b = ExecuteBeforeActionMetaAction("RemoveSelectedRules");
				if (b)
				{
					a = RemoveSelectedRulesInternal();
					ExecuteAfterActionMetaAction("RemoveSelectedRules");
					if (IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction((this), (ScreenCode + ".EvaluationConfigEdit.RemoveSelectedRules"), "EvaluationConfigEdit", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("RemoveSelectedRules");
					if ((Request.IsAjaxRequest() == false))
					{
						(this).InitializeElements();
						a = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if ((Request.IsAjaxRequest() == false))
				{
					(this).InitializeElements();
					a = View(ViewName, Model);
				}
			}
			return a;
		}
		protected virtual System.Web.Mvc.ActionResult RemoveSelectedRulesInternal()
		{
			(this).InitializeElements();
			this.InitializeViewActions();
			return View(ViewName, Model);
		}
		/// <summary>
		/// ParseGridSelection turns the raw selection string posted by the rules grid into the list
		/// that replaces the value of SelectedRules.
		/// </summary>
		protected virtual void ProcessRemoveSelectedRulesSelectionArguments(string grdGridRulesSelection)
		{
			(Model.SelectedRules).SetValueFromSelectionList(ParseGridSelection(grdGridRulesSelection));
		}
		#endregion
		#region EditEvaluationItem
		[System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Post)]
		public System.Web.Mvc.ActionResult EditEvaluationItem(System.Nullable<long> itemId, string viewModelsDataJSONStringEvaluation)
		{
			// The raw arguments are kept in instance fields so that
			// ProcessEditEvaluationItemBoundArguments and EditEvaluationItemInternal overrides can
			// read them, since neither takes parameters.
			_editEvaluationItemItemId = itemId;
			_editEvaluationItemViewModelsDataJSONStringEvaluation = viewModelsDataJSONStringEvaluation;
			if (ModelStorageEnabled)
			{
				ProcessEditEvaluationItemBoundArguments();
				UpdateCurrentContextUrl();
			}
			System.Web.Mvc.ActionResult a = new System.Web.Mvc.EmptyResult();
			if (HasCreditsToPerformAction(("EvaluationConfigEdit.EditEvaluationItem")))
			{
				bool b = ExecuteBeforeActionMetaAction("EditEvaluationItem");
				if (b)
				{
					a = EditEvaluationItemInternal();
					ExecuteAfterActionMetaAction("EditEvaluationItem");
					if (IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction((this), (ScreenCode + ".EvaluationConfigEdit.EditEvaluationItem"), "EvaluationConfigEdit", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("EditEvaluationItem");
					if ((Request.IsAjaxRequest() == false))
					{
						(this).InitializeElements();
						a = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if ((Request.IsAjaxRequest() == false))
				{
					(this).InitializeElements();
					a = View(ViewName, Model);
				}
			}
			return a;
		}
		protected virtual System.Web.Mvc.ActionResult EditEvaluationItemInternal()
		{
			(this).InitializeElements();
			this.InitializeViewActions();
			return View(ViewName, Model);
		}
		/// <summary>
		/// The default is empty, so itemId and the JSON string stay unbound to the model unless an
		/// override does that work.
		/// </summary>
		protected virtual void ProcessEditEvaluationItemBoundArguments()
		{
		}
		#endregion
		#region GridEvaluationItemsOrderBy
		/// <exclude />
		[System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
		public System.Web.Mvc.ActionResult GridEvaluationItemsOrderBy(string columnId, string sort)
		{
			// Order-by actions bypass the credit check and both meta actions, so sorting never
			// consumes credit.
			return GridEvaluationItemsOrderByInternal(columnId, sort);
		}
		#endregion
		#region WeightingModelsGridOrderBy
		/// <exclude />
		[System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
		public System.Web.Mvc.ActionResult WeightingModelsGridOrderBy(string columnId, string sort)
		{
			return WeightingModelsGridOrderByInternal(columnId, sort);
		}
		protected virtual System.Web.Mvc.ActionResult WeightingModelsGridOrderByInternal(string columnId, string sort)
		{
			// The default sort hook does nothing and returns an empty response.
			return new System.Web.Mvc.EmptyResult();
		}
		#endregion
		#region VariablesGridOrderBy
		/// <exclude />
		[System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
		public System.Web.Mvc.ActionResult VariablesGridOrderBy(string columnId, string sort)
		{
			return VariablesGridOrderByInternal(columnId, sort);
		}
		protected virtual System.Web.Mvc.ActionResult VariablesGridOrderByInternal(string columnId, string sort)
		{
			// The default sort hook for the variables grid likewise returns an empty response.
			return new System.Web.Mvc.EmptyResult();
		}
		#endregion
		#region RulesOrderBy
		/// <exclude />
		[System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
		public System.Web.Mvc.ActionResult RulesOrderBy(string columnId, string sort, string grdGridRulesSelection)
		{
			// The rules grid selection is forwarded as its raw string. It is not parsed into the
			// model here, unlike in RemoveSelectedRules.
			return RulesOrderByInternal(columnId, sort, grdGridRulesSelection);
		}
		protected virtual System.Web.Mvc.ActionResult RulesOrderByInternal(string columnId, string sort, string grdGridRulesSelection)
		{
			return new System.Web.Mvc.EmptyResult();
		}
		#endregion
		#endregion
		protected override void InitModelInternal()
		{
			// When AvoidCallingInitTransaction is true, no service call is made and
			// CurrentPageName is left untouched.
			if ((AvoidCallingInitTransaction == false))
			{
				AlneDex.BLTemplate.Services.Contracts.Tendering.InitEvaluationConfigEditModelResponseMessage result = null;
				// The using block disposes the client as soon as the call returns. FillModel runs
				// afterwards on the response it has already received.
				using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient client = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
				{
					AlneDex.BLTemplate.Services.Contracts.Tendering.InitEvaluationConfigEditModelRequestMessage request = new AlneDex.BLTemplate.Services.Contracts.Tendering.InitEvaluationConfigEditModelRequestMessage(CurrentUserContext);
					// FillInitModelRequestMessage adds to the request after the constructor has
					// seeded it with CurrentUserContext, and before the request is sent.
					FillInitModelRequestMessage(request);
					result = client.InitEvaluationConfigEditModel(request);
				}
				FillModel(result);
				// The page name comes from the screen label lookup for ScreenCode with the key
				// "Procedure Request Evaluation", and it is wrapped for the model's string
				// expressions.
				Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Procedure Request Evaluation"));
			}
		}
	}
}
