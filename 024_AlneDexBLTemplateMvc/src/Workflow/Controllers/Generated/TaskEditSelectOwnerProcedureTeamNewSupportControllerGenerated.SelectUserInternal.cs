/*
 * Serves the user-selection popup of a procedure workflow task: GET actions for picking a business
 * unit, users group, role or company, plus paging and sorting for two result grids. Each Select
 * action stores its query arguments in fields, runs the bound-argument hook and refreshes the
 * context URL when model storage is on, and closes the modal if there is no model. It then checks
 * credits, runs the before meta action, the overridable Internal step and the after meta action,
 * and records credit use on success. When a check fails, a message is added and the view is
 * re-rendered only for non-AJAX requests; AJAX requests get an empty result.
 */
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.ReferenceData;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewActions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.Services;
using Fenlalio.CommonLibrary.Contracts;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MetaModels.Enums;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.BLTemplate.Mvc.Workflow.Models;

namespace AlneDex.BLTemplate.Mvc.Workflow.Controllers.Generated
{
	public abstract partial class TaskEditSelectOwnerProcedureTeamNewSupportControllerGenerated : BusinessLineSupportControllerBase<ProcedureWorkflowViewModel>
	{
		#region Binding Variables
		#endregion
		#region Elements
		#endregion
		#region Transactions
		#endregion
		#region Property Accessors
		#endregion
		#region Public Actions
		#endregion
		#region SelectUser
		/// <summary>
		/// Default render step for SelectUser: builds the view elements, then the view actions, and
		/// returns ViewName with the current model. Derived classes override it to change the
		/// outcome.
		/// </summary>
		protected virtual ActionResult SelectUserInternal()
		{
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, base.Model);
		}

		/// <summary>
		/// Empty by default; derived classes can override it to use the SelectUser arguments.
		/// </summary>
		protected virtual void ProcessSelectUserBoundArguments()
		{
		}

		#endregion
		#region SelectBU
		/// <summary>
		/// Handles the business-unit pick. The SelectUsersGroup, SelectRole and SelectCompany
		/// actions below follow the same steps and differ only in their arguments and action name.
		/// </summary>
		[System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
		public ActionResult SelectBU(long? bUId, string bUCode, string bUName)
		{
			// The arguments are stored before any check, so the bound-argument hook and
			// SelectBUInternal can read them. A missing id stays null.
			_selectBUBUId = bUId;
			_selectBUBUCode = bUCode;
			_selectBUBUName = bUName;

			// The hook and the context URL update run only with model storage enabled, and both
			// run before the null-model check.
			if (this.ModelStorageEnabled)
			{
				ProcessSelectBUBoundArguments();
				UpdateCurrentContextUrl();
			}

			// With no model, the modal is closed before any credit check or meta action runs, so
			// nothing is charged.
			if (Model == null) { return CloseModal(); }
			// This empty result is what an AJAX request gets back when the credit check or the
			// before meta action fails.
			ActionResult result = new EmptyResult();

			// The checked key joins screen and action, for example
			// "TaskEditSelectOwnerProcedureTeamNewSupport.SelectBU".
			if (this.HasCreditsToPerformAction("TaskEditSelectOwnerProcedureTeamNewSupport" + "." + "SelectBU"))
			{
				if (this.ExecuteBeforeActionMetaAction("SelectBU"))
				{
					// The after meta action runs as soon as the Internal step returns, whether or
					// not that step succeeded. Only the credit booking depends on
					// IsActionSuccesful.
					result = SelectBUInternal();
					this.ExecuteAfterActionMetaAction("SelectBU");

					if (this.IsActionSuccesful())
					{
						// The credited key uses ScreenCode and CONTROLLER_NAME, so it can differ
						// from the key checked above.
						CreditManagementHelper.CreditViewAction(this, ScreenCode + "." + CONTROLLER_NAME + "." + "SelectBU", CONTROLLER_NAME, "BusinessLine");
					}
				}
				else
				{
					// A failed before meta action skips the Internal step and the after meta
					// action entirely.
					AddExecuteBeforeActionFailedMessage("SelectBU");

					//AJAX MODAL FIX - avoid calling View() if it's ajax because file upload does not work with AjaxModal.
					if (!Request.IsAjaxRequest())
					{
						// Only elements are rebuilt here, not view actions, before re-rendering
						// the same view with the unchanged model.
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
				// Insufficient credits stop the action before any meta action runs.
				AddCreditsInsufficientMessage();

				//AJAX MODAL FIX - avoid calling View() if it's ajax because file upload does not work with AjaxModal.
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			return result;
		}

		protected virtual ActionResult SelectBUInternal()
		{
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, base.Model);
		}

		protected virtual void ProcessSelectBUBoundArguments()
		{
		}

		#endregion
		#region SelectUsersGroup
		[System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
		public ActionResult SelectUsersGroup(string usersGroupCode, string usersGroupName)
		{
			// Same sequence as SelectBU, with only code and name arguments and no id.
			_selectUsersGroupUsersGroupCode = usersGroupCode;
			_selectUsersGroupUsersGroupName = usersGroupName;

			if (this.ModelStorageEnabled)
			{
				ProcessSelectUsersGroupBoundArguments();
				UpdateCurrentContextUrl();
			}

			if (Model == null) { return CloseModal(); }
			ActionResult result = new EmptyResult();

			// The checked key here is
			// "TaskEditSelectOwnerProcedureTeamNewSupport.SelectUsersGroup".
			if (this.HasCreditsToPerformAction("TaskEditSelectOwnerProcedureTeamNewSupport" + "." + "SelectUsersGroup"))
			{
				if (this.ExecuteBeforeActionMetaAction("SelectUsersGroup"))
				{
					result = SelectUsersGroupInternal();
					this.ExecuteAfterActionMetaAction("SelectUsersGroup");

					if (this.IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + "." + CONTROLLER_NAME + "." + "SelectUsersGroup", CONTROLLER_NAME, "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("SelectUsersGroup");

					//AJAX MODAL FIX - avoid calling View() if it's ajax because file upload does not work with AjaxModal.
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

				//AJAX MODAL FIX - avoid calling View() if it's ajax because file upload does not work with AjaxModal.
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			return result;
		}

		protected virtual ActionResult SelectUsersGroupInternal()
		{
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, base.Model);
		}

		protected virtual void ProcessSelectUsersGroupBoundArguments()
		{
		}

		#endregion
		#region SelectRole
		[System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
		public ActionResult SelectRole(string roleCode, string roleName)
		{
			// Same sequence as SelectBU for the role pick, keyed by "SelectRole".
			_selectRoleRoleCode = roleCode;
			_selectRoleRoleName = roleName;

			if (this.ModelStorageEnabled)
			{
				ProcessSelectRoleBoundArguments();
				UpdateCurrentContextUrl();
			}

			if (Model == null) { return CloseModal(); }
			ActionResult result = new EmptyResult();

			if (this.HasCreditsToPerformAction("TaskEditSelectOwnerProcedureTeamNewSupport" + "." + "SelectRole"))
			{
				if (this.ExecuteBeforeActionMetaAction("SelectRole"))
				{
					result = SelectRoleInternal();
					this.ExecuteAfterActionMetaAction("SelectRole");

					if (this.IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + "." + CONTROLLER_NAME + "." + "SelectRole", CONTROLLER_NAME, "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("SelectRole");

					//AJAX MODAL FIX - avoid calling View() if it's ajax because file upload does not work with AjaxModal.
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

				//AJAX MODAL FIX - avoid calling View() if it's ajax because file upload does not work with AjaxModal.
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			return result;
		}

		protected virtual ActionResult SelectRoleInternal()
		{
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, base.Model);
		}

		protected virtual void ProcessSelectRoleBoundArguments()
		{
		}

		#endregion
		#region SelectCompany
		[System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
		public ActionResult SelectCompany(long? companyId, string companyCode, string companyName)
		{
			// Same sequence as SelectBU for the company pick, with a nullable company id.
			_selectCompanyCompanyId = companyId;
			_selectCompanyCompanyCode = companyCode;
			_selectCompanyCompanyName = companyName;

			if (this.ModelStorageEnabled)
			{
				ProcessSelectCompanyBoundArguments();
				UpdateCurrentContextUrl();
			}

			if (Model == null) { return CloseModal(); }
			ActionResult result = new EmptyResult();

			if (this.HasCreditsToPerformAction("TaskEditSelectOwnerProcedureTeamNewSupport" + "." + "SelectCompany"))
			{
				if (this.ExecuteBeforeActionMetaAction("SelectCompany"))
				{
					result = SelectCompanyInternal();
					this.ExecuteAfterActionMetaAction("SelectCompany");

					if (this.IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + "." + CONTROLLER_NAME + "." + "SelectCompany", CONTROLLER_NAME, "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("SelectCompany");

					//AJAX MODAL FIX - avoid calling View() if it's ajax because file upload does not work with AjaxModal.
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

				//AJAX MODAL FIX - avoid calling View() if it's ajax because file upload does not work with AjaxModal.
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			return result;
		}

		protected virtual ActionResult SelectCompanyInternal()
		{
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, base.Model);
		}

		protected virtual void ProcessSelectCompanyBoundArguments()
		{
		}

		#endregion
		#region UsersSearchMatchingResultsGoToPage
		/// <summary>
		/// Paging the user search results is a POST, unlike the GET Select actions.
		/// </summary>
		[System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Post)]
		public ActionResult UsersSearchMatchingResultsGoToPage(int startIdx, int endIdx, int pageNumber, AlneDex.BLTemplate.Mvc.Workflow.Models.ProcedureWorkflowViewInitActionEnum? currentInitAction)
		{
			// Without model storage, the model is rebuilt only when it is missing.
			// AvoidCallingInitTransaction is set before InitializeModel runs.
			if (this.ModelStorageEnabled == false && Model == null)
			{
				AvoidCallingInitTransaction = true;
				this.InitializeModel();
			}
			// Only the three paging values are passed on; startIdx, endIdx and pageNumber go
			// through unchecked.
			return UsersSearchMatchingResultsGoToPageInternal(startIdx, endIdx, pageNumber);
		}

		#endregion
		#region UsersSearchMatchingResultsOrderBy
		[System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
		public ActionResult UsersSearchMatchingResultsOrderBy(string columnId, string sort)
		{
			return UsersSearchMatchingResultsOrderByInternal(columnId, sort);
		}

		/// <summary>
		/// By default sorting does nothing and returns an empty result, whatever column or
		/// direction arrives. A derived class must override this to sort.
		/// </summary>
		protected virtual ActionResult UsersSearchMatchingResultsOrderByInternal(string columnId, string sort)
		{
			return new EmptyResult();
		}

		#endregion
		#region BUsMatchingResultsGoToPage
		/// <summary>
		/// Same model-recovery rule as the user search paging, applied to the business-unit result
		/// grid.
		/// </summary>
		[System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Post)]
		public ActionResult BUsMatchingResultsGoToPage(int startIdx, int endIdx, int pageNumber, AlneDex.BLTemplate.Mvc.Workflow.Models.ProcedureWorkflowViewInitActionEnum? currentInitAction)
		{
			if (this.ModelStorageEnabled == false && Model == null)
			{
				AvoidCallingInitTransaction = true;
				this.InitializeModel();
			}
			return BUsMatchingResultsGoToPageInternal(startIdx, endIdx, pageNumber);
		}

		#endregion
		#region BUsMatchingResultsOrderBy
		[System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
		public ActionResult BUsMatchingResultsOrderBy(string columnId, string sort)
		{
			return BUsMatchingResultsOrderByInternal(columnId, sort);
		}

		/// <summary>
		/// Default is an empty result, so BU sorting has no effect unless overridden.
		/// </summary>
		protected virtual ActionResult BUsMatchingResultsOrderByInternal(string columnId, string sort)
		{
			return new EmptyResult();
		}

		#endregion
		/// <summary>
		/// Always true, marking this controller as a support controller for the base class.
		/// </summary>
		public override bool IsSupportController
		{
			get { return true;}
		}

		/// <summary>
		/// A protected constructor, so only derived controllers create instances.
		/// </summary>
		protected TaskEditSelectOwnerProcedureTeamNewSupportControllerGenerated() {}

		/// <summary>
		/// Each of the four node accessors returns the model's SelectedRecipientType as it is. They
		/// need a non-null Model.
		/// </summary>
		private INode GetSelectedRecipientTypeNode1()
		{
			return Model.SelectedRecipientType;
		}

		private INode GetSelectedRecipientTypeNode2()
		{
			return Model.SelectedRecipientType;
		}

		private INode GetSelectedRecipientTypeNode3()
		{
			return Model.SelectedRecipientType;
		}

		private INode GetSelectedRecipientTypeNode4()
		{
			return Model.SelectedRecipientType;
		}

		/// <summary>
		/// Returns the _txtUserCodeGen field as a general view element.
		/// </summary>
		private MVCViewElement GetUserCodeElement()
		{
			return _txtUserCodeGen;
		}

		/// <summary>
		/// Returns false on every call, as does AlwaysFalse2.
		/// </summary>
		private static bool AlwaysFalse1()
		{
			return false;
		}

		private static bool AlwaysFalse2()
		{
			return false;
		}

		private bool? IsCompanyRecipientType()
		{
			// True only when a recipient type is selected and object.Equals finds it equal to
			// "COMPANY"; the cast means the result is never null.
			return (bool?) (Model.SelectedRecipientType.HasValue && Equals(Model.SelectedRecipientType.Value, "COMPANY"));
		}
	}
}
