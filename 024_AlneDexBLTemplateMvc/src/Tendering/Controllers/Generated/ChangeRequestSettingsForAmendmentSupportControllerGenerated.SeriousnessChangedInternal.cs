using Newtonsoft.Json;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ExceptionManagement;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
	{
		/// <summary>
		/// Invoked upon change in the 'Seriousness' Value. This method is intended to be overriden in a separate manually implemented class.
		/// </summary>
		protected virtual ActionResult SeriousnessChangedInternal(FormCollection frmData)
		{
			InitializeElements();
			return View(ViewName, Model);
		}

		/// <summary>
		/// Invokes the appropriate methods in execution. 
		/// </summary>
		public ActionResult ComplianceChanged(FormCollection frmData)
		{
			// A fresh model is built only when no stored model is kept between requests and none
			// exists yet. With model storage enabled, the stored model is reused as it is, even
			// when it is null.
			if (!ModelStorageEnabled && Model == null)
			{
				InitializeModel();
			}
			// The posted form values are applied before any rule or credit check runs, so every
			// later step sees the user's latest input. This holds on the failure paths too, so a
			// refused change is still redisplayed with the values the user entered.
			UpdateValueNodes(frmData);
			// This runs after the posted values are applied and before the rules run, so the
			// before and after rules see the refreshed reference data.
			MainFormUpdateReferenceDataVersionNorm();
			// This EmptyResult is what an AJAX request gets back when the credit check or the
			// before-action rule fails. Only the messages added below tell the client why.
			ActionResult result = new EmptyResult();

			// The credit check uses the key without the ScreenCode prefix. The recording call
			// below prefixes ScreenCode, so the key that is checked and the key that is recorded
			// are different strings. Keep both in step when renaming the action.
			if (HasCreditsToPerformAction("ChangeRequestSettingsForAmendmentSupport.ComplianceChanged"))
			{
				// If this returns false, the per-field handler and the after-action rule are both
				// skipped, and no credit is recorded.
				if (ExecuteBeforeActionMetaAction("ComplianceChanged"))
				{
					// A derived class can override this handler. The view or result it returns is
					// sent back unchanged, whatever the after-action rule or the success check
					// decide.
					result = ComplianceChangedInternal(frmData);
					// The after-action rule always runs once the handler has returned, whether or
					// not the action later counts as successful.
					ExecuteAfterActionMetaAction("ComplianceChanged");
					// A credit is recorded only when the action is reported successful after both
					// the handler and the after-action rule have run. A failed action still costs
					// no credit, even though its handler has already run.
					if (IsActionSuccesful()) { CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ChangeRequestSettingsForAmendmentSupport.ComplianceChanged", CONTROLLER_NAME, "BusinessLine"); }
				}
				else
				{
				    // On a normal request the message is shown on the redisplayed page. On an AJAX
				    // request the message is recorded but the EmptyResult is returned.
				    AddExecuteBeforeActionFailedMessage("ComplianceChanged");
					// The elements are initialized again before the view is rendered, so the page
					// shows the current model state instead of whatever the elements were before.
					if (!Request.IsAjaxRequest()) { InitializeElements(); result = View(ViewName, Model); }
				}
			}
			else
			{
				// Reaching this branch means no rule and no handler has run. Only the posted
				// values and the reference data update above have been applied.
				AddCreditsInsufficientMessage();
				// This branch rebuilds the page for a normal request the same way as the
				// rule-failure branch.
				if (!Request.IsAjaxRequest()) { InitializeElements(); result = View(ViewName, Model); }
			}

			return result;
		}


		/// <summary>
		/// Invoked upon change in the 'Compliance' Value. This method is intended to be overriden in a separate manually implemented class.
		/// </summary>
		protected virtual ActionResult ComplianceChangedInternal(FormCollection frmData)
		{
			// This is the default behaviour: rebuild the elements and redisplay the page. An
			// override that returns something else replaces the page for both normal and AJAX
			// requests.
			InitializeElements();
			return View(ViewName, Model);
		}

		/// <summary>
		/// Invokes the appropriate methods in execution. 
		/// </summary>
		public ActionResult CivilLiabilityChanged(FormCollection frmData)
		{
			// This follows the same steps as ComplianceChanged. Only the action name, the credit
			// key and the handler differ.
			if (!ModelStorageEnabled && Model == null)
			{
				InitializeModel();
			}
			UpdateValueNodes(frmData);
			MainFormUpdateReferenceDataVersionNorm();
			ActionResult result = new EmptyResult();

			// The credit key has no ScreenCode prefix here either, unlike the key recorded below.
			if (HasCreditsToPerformAction("ChangeRequestSettingsForAmendmentSupport.CivilLiabilityChanged"))
			{
				if (ExecuteBeforeActionMetaAction("CivilLiabilityChanged"))
				{
					result = CivilLiabilityChangedInternal(frmData);
					ExecuteAfterActionMetaAction("CivilLiabilityChanged");
					// The credit is recorded only after the after-action rule has run and the
					// action is reported successful.
					if (IsActionSuccesful()) { CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ChangeRequestSettingsForAmendmentSupport.CivilLiabilityChanged", CONTROLLER_NAME, "BusinessLine"); }
				}
				else
				{
				    AddExecuteBeforeActionFailedMessage("CivilLiabilityChanged");
					if (!Request.IsAjaxRequest()) { InitializeElements(); result = View(ViewName, Model); }
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest()) { InitializeElements(); result = View(ViewName, Model); }
			}

			return result;
		}


		/// <summary>
		/// Invoked upon change in the 'Civil Liability' Value. This method is intended to be overriden in a separate manually implemented class.
		/// </summary>
		protected virtual ActionResult CivilLiabilityChangedInternal(FormCollection frmData)
		{
			InitializeElements();
			return View(ViewName, Model);
		}

		/// <summary>
		/// Invokes the appropriate methods in execution. 
		/// </summary>
		public ActionResult ComplianceInvestmentChanged(FormCollection frmData)
		{
			// This follows the same steps as ComplianceChanged, using the
			// ComplianceInvestmentChanged key.
			if (!ModelStorageEnabled && Model == null)
			{
				InitializeModel();
			}
			UpdateValueNodes(frmData);
			MainFormUpdateReferenceDataVersionNorm();
			ActionResult result = new EmptyResult();

			if (HasCreditsToPerformAction("ChangeRequestSettingsForAmendmentSupport.ComplianceInvestmentChanged"))
			{
				if (ExecuteBeforeActionMetaAction("ComplianceInvestmentChanged"))
				{
					result = ComplianceInvestmentChangedInternal(frmData);
					ExecuteAfterActionMetaAction("ComplianceInvestmentChanged");
					// The recorded key is ScreenCode followed by the key checked above.
					if (IsActionSuccesful()) { CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ChangeRequestSettingsForAmendmentSupport.ComplianceInvestmentChanged", CONTROLLER_NAME, "BusinessLine"); }
				}
				else
				{
				    AddExecuteBeforeActionFailedMessage("ComplianceInvestmentChanged");
					if (!Request.IsAjaxRequest()) { InitializeElements(); result = View(ViewName, Model); }
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest()) { InitializeElements(); result = View(ViewName, Model); }
			}

			return result;
		}


		/// <summary>
		/// Invoked upon change in the 'Investment' Value. This method is intended to be overriden in a separate manually implemented class.
		/// </summary>
		protected virtual ActionResult ComplianceInvestmentChangedInternal(FormCollection frmData)
		{
			InitializeElements();
			return View(ViewName, Model);
		}

		/// <summary>
		/// Invokes the appropriate methods in execution. 
		/// </summary>
		public ActionResult ComplianceInvestPercentageChanged(FormCollection frmData)
		{
			// This follows the same steps as ComplianceChanged, using the
			// ComplianceInvestPercentageChanged key.
			if (!ModelStorageEnabled && Model == null)
			{
				InitializeModel();
			}
			UpdateValueNodes(frmData);
			MainFormUpdateReferenceDataVersionNorm();
			ActionResult result = new EmptyResult();

			if (HasCreditsToPerformAction("ChangeRequestSettingsForAmendmentSupport.ComplianceInvestPercentageChanged"))
			{
				if (ExecuteBeforeActionMetaAction("ComplianceInvestPercentageChanged"))
				{
					result = ComplianceInvestPercentageChangedInternal(frmData);
					ExecuteAfterActionMetaAction("ComplianceInvestPercentageChanged");
					if (IsActionSuccesful()) { CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ChangeRequestSettingsForAmendmentSupport.ComplianceInvestPercentageChanged", CONTROLLER_NAME, "BusinessLine"); }
				}
				else
				{
				    AddExecuteBeforeActionFailedMessage("ComplianceInvestPercentageChanged");
					if (!Request.IsAjaxRequest()) { InitializeElements(); result = View(ViewName, Model); }
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest()) { InitializeElements(); result = View(ViewName, Model); }
			}

			return result;
		}


		/// <summary>
		/// Invoked upon change in the 'Investment Percentage' Value. This method is intended to be overriden in a separate manually implemented class.
		/// </summary>
		protected virtual ActionResult ComplianceInvestPercentageChangedInternal(FormCollection frmData)
		{
			InitializeElements();
			return View(ViewName, Model);
		}

		/// <summary>
		/// Invokes the appropriate methods in execution. 
		/// </summary>
		public ActionResult ComplianceInvestValueChanged(FormCollection frmData)
		{
			// This follows the same steps as ComplianceChanged, using the
			// ComplianceInvestValueChanged key.
			if (!ModelStorageEnabled && Model == null)
			{
				InitializeModel();
			}
			UpdateValueNodes(frmData);
			MainFormUpdateReferenceDataVersionNorm();
			ActionResult result = new EmptyResult();

			if (HasCreditsToPerformAction("ChangeRequestSettingsForAmendmentSupport.ComplianceInvestValueChanged"))
			{
				if (ExecuteBeforeActionMetaAction("ComplianceInvestValueChanged"))
				{
					result = ComplianceInvestValueChangedInternal(frmData);
					ExecuteAfterActionMetaAction("ComplianceInvestValueChanged");
					if (IsActionSuccesful()) { CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ChangeRequestSettingsForAmendmentSupport.ComplianceInvestValueChanged", CONTROLLER_NAME, "BusinessLine"); }
				}
				else
				{
				    AddExecuteBeforeActionFailedMessage("ComplianceInvestValueChanged");
					if (!Request.IsAjaxRequest()) { InitializeElements(); result = View(ViewName, Model); }
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest()) { InitializeElements(); result = View(ViewName, Model); }
			}

			return result;
		}


		/// <summary>
		/// Invoked upon change in the 'Investment Value' Value. This method is intended to be overriden in a separate manually implemented class.
		/// </summary>
		protected virtual ActionResult ComplianceInvestValueChangedInternal(FormCollection frmData)
		{
			InitializeElements();
			return View(ViewName, Model);
		}

		/// <summary>
		/// Invokes the appropriate methods in execution. 
		/// </summary>
		public ActionResult ComplianceRepaymentChanged(FormCollection frmData)
		{
			// This follows the same steps as ComplianceChanged, using the
			// ComplianceRepaymentChanged key.
			if (!ModelStorageEnabled && Model == null)
			{
				InitializeModel();
			}
			UpdateValueNodes(frmData);
			MainFormUpdateReferenceDataVersionNorm();
			ActionResult result = new EmptyResult();

			if (HasCreditsToPerformAction("ChangeRequestSettingsForAmendmentSupport.ComplianceRepaymentChanged"))
			{
				if (ExecuteBeforeActionMetaAction("ComplianceRepaymentChanged"))
				{
					result = ComplianceRepaymentChangedInternal(frmData);
					ExecuteAfterActionMetaAction("ComplianceRepaymentChanged");
					if (IsActionSuccesful()) { CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ChangeRequestSettingsForAmendmentSupport.ComplianceRepaymentChanged", CONTROLLER_NAME, "BusinessLine"); }
				}
				else
				{
				    AddExecuteBeforeActionFailedMessage("ComplianceRepaymentChanged");
					if (!Request.IsAjaxRequest()) { InitializeElements(); result = View(ViewName, Model); }
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest()) { InitializeElements(); result = View(ViewName, Model); }
			}

			return result;
		}


		/// <summary>
		/// Invoked upon change in the 'Repayment' Value. This method is intended to be overriden in a separate manually implemented class.
		/// </summary>
		protected virtual ActionResult ComplianceRepaymentChangedInternal(FormCollection frmData)
		{
			InitializeElements();
			return View(ViewName, Model);
		}

		/// <summary>
		/// Invokes the appropriate methods in execution. 
		/// </summary>
		public ActionResult ComplianceRepayPercentageChanged(FormCollection frmData)
		{
			// This follows the same steps as ComplianceChanged, using the
			// ComplianceRepayPercentageChanged key.
			if (!ModelStorageEnabled && Model == null)
			{
				InitializeModel();
			}
			UpdateValueNodes(frmData);
			MainFormUpdateReferenceDataVersionNorm();
			ActionResult result = new EmptyResult();

			if (HasCreditsToPerformAction("ChangeRequestSettingsForAmendmentSupport.ComplianceRepayPercentageChanged"))
			{
				if (ExecuteBeforeActionMetaAction("ComplianceRepayPercentageChanged"))
				{
					result = ComplianceRepayPercentageChangedInternal(frmData);
					ExecuteAfterActionMetaAction("ComplianceRepayPercentageChanged");
					if (IsActionSuccesful()) { CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ChangeRequestSettingsForAmendmentSupport.ComplianceRepayPercentageChanged", CONTROLLER_NAME, "BusinessLine"); }
				}
				else
				{
				    AddExecuteBeforeActionFailedMessage("ComplianceRepayPercentageChanged");
					if (!Request.IsAjaxRequest()) { InitializeElements(); result = View(ViewName, Model); }
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest()) { InitializeElements(); result = View(ViewName, Model); }
			}

			return result;
		}


		/// <summary>
		/// Invoked upon change in the 'Repayment Percentage' Value. This method is intended to be overriden in a separate manually implemented class.
		/// </summary>
		protected virtual ActionResult ComplianceRepayPercentageChangedInternal(FormCollection frmData)
		{
			InitializeElements();
			return View(ViewName, Model);
		}

		/// <summary>
		/// Invokes the appropriate methods in execution. 
		/// </summary>
		public ActionResult ComplianceRepayValueChanged(FormCollection frmData)
		{
			// This follows the same steps as ComplianceChanged, using the
			// ComplianceRepayValueChanged key.
			if (!ModelStorageEnabled && Model == null)
			{
				InitializeModel();
			}
			UpdateValueNodes(frmData);
			MainFormUpdateReferenceDataVersionNorm();
			ActionResult result = new EmptyResult();

			if (HasCreditsToPerformAction("ChangeRequestSettingsForAmendmentSupport.ComplianceRepayValueChanged"))
			{
				if (ExecuteBeforeActionMetaAction("ComplianceRepayValueChanged"))
				{
					result = ComplianceRepayValueChangedInternal(frmData);
					ExecuteAfterActionMetaAction("ComplianceRepayValueChanged");
					if (IsActionSuccesful()) { CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ChangeRequestSettingsForAmendmentSupport.ComplianceRepayValueChanged", CONTROLLER_NAME, "BusinessLine"); }
				}
				else
				{
				    AddExecuteBeforeActionFailedMessage("ComplianceRepayValueChanged");
					if (!Request.IsAjaxRequest()) { InitializeElements(); result = View(ViewName, Model); }
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest()) { InitializeElements(); result = View(ViewName, Model); }
			}

			return result;
		}


		/// <summary>
		/// Invoked upon change in the 'Repayment Value' Value. This method is intended to be overriden in a separate manually implemented class.
		/// </summary>
		protected virtual ActionResult ComplianceRepayValueChangedInternal(FormCollection frmData)
		{
			InitializeElements();
			return View(ViewName, Model);
		}

		/// <summary>
		/// Invokes the appropriate methods in execution. 
		/// </summary>
		public ActionResult ComplianceContractChanged(FormCollection frmData)
		{
			// This follows the same steps as ComplianceChanged, using the
			// ComplianceContractChanged key.
			if (!ModelStorageEnabled && Model == null)
			{
				InitializeModel();
			}
			UpdateValueNodes(frmData);
			MainFormUpdateReferenceDataVersionNorm();
			ActionResult result = new EmptyResult();

			if (HasCreditsToPerformAction("ChangeRequestSettingsForAmendmentSupport.ComplianceContractChanged"))
			{
				if (ExecuteBeforeActionMetaAction("ComplianceContractChanged"))
				{
					result = ComplianceContractChangedInternal(frmData);
					ExecuteAfterActionMetaAction("ComplianceContractChanged");
					if (IsActionSuccesful()) { CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ChangeRequestSettingsForAmendmentSupport.ComplianceContractChanged", CONTROLLER_NAME, "BusinessLine"); }
				}
				else
				{
				    AddExecuteBeforeActionFailedMessage("ComplianceContractChanged");
					if (!Request.IsAjaxRequest()) { InitializeElements(); result = View(ViewName, Model); }
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest()) { InitializeElements(); result = View(ViewName, Model); }
			}

			return result;
		}


		/// <summary>
		/// Invoked upon change in the 'Contract' Value. This method is intended to be overriden in a separate manually implemented class.
		/// </summary>
		protected virtual ActionResult ComplianceContractChangedInternal(FormCollection frmData)
		{
			InitializeElements();
			return View(ViewName, Model);
		}

		/// <summary>
		/// Invokes the appropriate methods in execution. 
		/// </summary>
		public ActionResult ComplianceContractPercentageChanged(FormCollection frmData)
		{
			// This follows the same steps as ComplianceChanged, using the
			// ComplianceContractPercentageChanged key.
			if (!ModelStorageEnabled && Model == null)
			{
				InitializeModel();
			}
			UpdateValueNodes(frmData);
			MainFormUpdateReferenceDataVersionNorm();
			ActionResult result = new EmptyResult();

			if (HasCreditsToPerformAction("ChangeRequestSettingsForAmendmentSupport.ComplianceContractPercentageChanged"))
			{
				if (ExecuteBeforeActionMetaAction("ComplianceContractPercentageChanged"))
				{
					result = ComplianceContractPercentageChangedInternal(frmData);
					ExecuteAfterActionMetaAction("ComplianceContractPercentageChanged");
					if (IsActionSuccesful()) { CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ChangeRequestSettingsForAmendmentSupport.ComplianceContractPercentageChanged", CONTROLLER_NAME, "BusinessLine"); }
				}
				else
				{
				    AddExecuteBeforeActionFailedMessage("ComplianceContractPercentageChanged");
					if (!Request.IsAjaxRequest()) { InitializeElements(); result = View(ViewName, Model); }
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest()) { InitializeElements(); result = View(ViewName, Model); }
			}

			return result;
		}


		/// <summary>
		/// Invoked upon change in the 'Contract Percentage' Value. This method is intended to be overriden in a separate manually implemented class.
		/// </summary>
		protected virtual ActionResult ComplianceContractPercentageChangedInternal(FormCollection frmData)
		{
			InitializeElements();
			return View(ViewName, Model);
		}

		/// <summary>
		/// Invokes the appropriate methods in execution. 
		/// </summary>
		public ActionResult ComplianceContractValueChanged(FormCollection frmData)
		{
			// This follows the same steps as ComplianceChanged, using the
			// ComplianceContractValueChanged key.
			if (!ModelStorageEnabled && Model == null)
			{
				InitializeModel();
			}
			UpdateValueNodes(frmData);
			MainFormUpdateReferenceDataVersionNorm();
			ActionResult result = new EmptyResult();

			if (HasCreditsToPerformAction("ChangeRequestSettingsForAmendmentSupport.ComplianceContractValueChanged"))
			{
				if (ExecuteBeforeActionMetaAction("ComplianceContractValueChanged"))
				{
					result = ComplianceContractValueChangedInternal(frmData);
					ExecuteAfterActionMetaAction("ComplianceContractValueChanged");
					if (IsActionSuccesful()) { CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ChangeRequestSettingsForAmendmentSupport.ComplianceContractValueChanged", CONTROLLER_NAME, "BusinessLine"); }
				}
				else
				{
				    AddExecuteBeforeActionFailedMessage("ComplianceContractValueChanged");
					if (!Request.IsAjaxRequest()) { InitializeElements(); result = View(ViewName, Model); }
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest()) { InitializeElements(); result = View(ViewName, Model); }
			}

			return result;
		}


		/// <summary>
		/// Invoked upon change in the 'Contract Value' Value. This method is intended to be overriden in a separate manually implemented class.
		/// </summary>
		protected virtual ActionResult ComplianceContractValueChangedInternal(FormCollection frmData)
		{
			InitializeElements();
			return View(ViewName, Model);
		}

		/// <summary>
		/// Invokes the appropriate methods in execution. 
		/// </summary>
		public ActionResult ComplianceWagesChanged(FormCollection frmData)
		{
			// This follows the same steps as ComplianceChanged, using the ComplianceWagesChanged
			// key.
			if (!ModelStorageEnabled && Model == null)
			{
				InitializeModel();
			}
			UpdateValueNodes(frmData);
			MainFormUpdateReferenceDataVersionNorm();
			ActionResult result = new EmptyResult();

			if (HasCreditsToPerformAction("ChangeRequestSettingsForAmendmentSupport.ComplianceWagesChanged"))
			{
				if (ExecuteBeforeActionMetaAction("ComplianceWagesChanged"))
				{
					result = ComplianceWagesChangedInternal(frmData);
					ExecuteAfterActionMetaAction("ComplianceWagesChanged");
					if (IsActionSuccesful()) { CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ChangeRequestSettingsForAmendmentSupport.ComplianceWagesChanged", CONTROLLER_NAME, "BusinessLine"); }
				}
				else
				{
				    AddExecuteBeforeActionFailedMessage("ComplianceWagesChanged");
					if (!Request.IsAjaxRequest()) { InitializeElements(); result = View(ViewName, Model); }
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest()) { InitializeElements(); result = View(ViewName, Model); }
			}

			return result;
		}


		/// <summary>
		/// Invoked upon change in the 'Wages' Value. This method is intended to be overriden in a separate manually implemented class.
		/// </summary>
		protected virtual ActionResult ComplianceWagesChangedInternal(FormCollection frmData)
		{
			InitializeElements();
			return View(ViewName, Model);
		}

		/// <summary>
		/// Invokes the appropriate methods in execution. 
		/// </summary>
		public ActionResult ComplianceWagesPercentageChanged(FormCollection frmData)
		{
			// This follows the same steps as ComplianceChanged, using the
			// ComplianceWagesPercentageChanged key. Its handler,
			// ComplianceWagesPercentageChangedInternal, is expected to be supplied by a derived
			// class.
			if (!ModelStorageEnabled && Model == null)
			{
				InitializeModel();
			}
			UpdateValueNodes(frmData);
			MainFormUpdateReferenceDataVersionNorm();
			ActionResult result = new EmptyResult();

			if (HasCreditsToPerformAction("ChangeRequestSettingsForAmendmentSupport.ComplianceWagesPercentageChanged"))
			{
				if (ExecuteBeforeActionMetaAction("ComplianceWagesPercentageChanged"))
				{
					// The call resolves to an override in a derived class, since this file
					// declares no ComplianceWagesPercentageChangedInternal.
					result = ComplianceWagesPercentageChangedInternal(frmData);
					ExecuteAfterActionMetaAction("ComplianceWagesPercentageChanged");
					if (IsActionSuccesful()) { CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ChangeRequestSettingsForAmendmentSupport.ComplianceWagesPercentageChanged", CONTROLLER_NAME, "BusinessLine"); }
				}
				else
				{
				    AddExecuteBeforeActionFailedMessage("ComplianceWagesPercentageChanged");
					if (!Request.IsAjaxRequest()) { InitializeElements(); result = View(ViewName, Model); }
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest()) { InitializeElements(); result = View(ViewName, Model); }
			}

			return result;
		}
	}
}
