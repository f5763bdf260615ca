/*
 * This partial controller handles the change-request settings screen for amendment support, with
 * one public action per form event plus matching overridable Internal methods. Every action
 * follows the same path: it makes sure a model exists, applies the posted form values, refreshes
 * reference-data version norms, checks credits and then runs the before meta-action, the Internal
 * method and the after meta-action. A credit view is booked only when the action succeeds. If
 * credits are lacking or the before meta-action refuses, a message is added and a full request
 * gets the view re-rendered, while an AJAX request gets an empty result.
 * GetSIIFIntegrationInformation also runs model and node validation before all of this.
 */
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
	{
		/// <summary>
		/// The view name is a fixed string, and every action in this class renders it through
		/// View(ViewName, Model), so changing it retargets all of their responses at once.
		/// </summary>
		public override string ViewName
		{
			//BGN[CUSTOM_CODE]ViewNameProperty ChangeRequestSettingsForAmendmentSupport
			get
			{
				return "ChangeRequestSettingsForAmendmentSupport";
			}
			//END[CUSTOM_CODE]ViewNameProperty ChangeRequestSettingsForAmendmentSupport
		}
		/// <summary>
		/// ScreenCode prefixes the credit key passed to CreditViewAction, so it must stay in step
		/// with the credit records used for this screen.
		/// </summary>
		public override string ScreenCode
		{
			//BGN[CUSTOM_CODE]ScreenCodeProperty ChangeRequestSettingsForAmendmentSupport
			get { return "BLTemplate_NWS_ChangeRequestSettingsForAmendmentSupport"; }
			//END[CUSTOM_CODE]ScreenCodeProperty ChangeRequestSettingsForAmendmentSupport
		}
		/// <summary>
		/// Handles a change of the compliance "other" value; the generic pipeline is described here
		/// once, and the sibling actions below differ only in their action name and credit key.
		/// </summary>
		public ActionResult ComplianceOtherValueChanged(FormCollection frmData)
		{
			// A model is built here only when model storage is off and none is present yet, so the
			// steps below always have a Model to write into; with storage on and no model, nothing
			// is created at this point.
			if (!ModelStorageEnabled && Model == null)
			{
				InitializeModel(false, null, null);
			}
			// Posted form values are applied to the model's value nodes before the reference-data
			// norms are refreshed, so the refresh works on the user's latest input.
			UpdateValueNodes(frmData);
			//BGN[CUSTOM_CODE]PreMainFormUpdateReferenceDataVersionNorm ComplianceOtherValueChanged
			//END[CUSTOM_CODE]PreMainFormUpdateReferenceDataVersionNorm ComplianceOtherValueChanged
			MainFormUpdateReferenceDataVersionNorm();
			//BGN[CUSTOM_CODE]PostMainFormUpdateReferenceDataVersionNorm ComplianceOtherValueChanged
			//END[CUSTOM_CODE]PostMainFormUpdateReferenceDataVersionNorm ComplianceOtherValueChanged
			ActionResult retval = new EmptyResult();
			// The credit check uses the key without the ScreenCode prefix, here
			// "ChangeRequestSettingsForAmendmentSupport.ComplianceOtherValueChanged", while the
			// booking below adds the prefix.
			if (HasCreditsToPerformAction(@"ChangeRequestSettingsForAmendmentSupport.ComplianceOtherValueChanged"))
			{
				//BGN[CUSTOM_CODE]PreActionMetaAction ComplianceOtherValueChanged
				//END[CUSTOM_CODE]PreActionMetaAction ComplianceOtherValueChanged
				if (ExecuteBeforeActionMetaAction("ComplianceOtherValueChanged"))
				{
					// Only reached when credits are available and the before meta-action returned
					// true; the Internal method's result replaces the default EmptyResult.
					retval = ComplianceOtherValueChangedInternal(frmData);
					//BGN[CUSTOM_CODE]PostActionMetaActionSuccessful ComplianceOtherValueChanged
					//END[CUSTOM_CODE]PostActionMetaActionSuccessful ComplianceOtherValueChanged
					ExecuteAfterActionMetaAction("ComplianceOtherValueChanged");
					// Success is tested only after the after meta-action has run, so nothing is
					// booked when the Internal call or the after step leaves the action
					// unsuccessful.
					if (IsActionSuccesful())
					{
						// The booked key is ScreenCode, a dot and the action key, giving
						// "BLTemplate_NWS_ChangeRequestSettingsForAmendmentSupport.ChangeRequestSettingsForAmendmentSupport.ComplianceOtherValueChanged".
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction((MVCControllerBase)this, ScreenCode + ".ChangeRequestSettingsForAmendmentSupport.ComplianceOtherValueChanged", CONTROLLER_NAME, "BusinessLine");
					}
					//BGN[CUSTOM_CODE]PostActionMetaAction ComplianceOtherValueChanged
					//END[CUSTOM_CODE]PostActionMetaAction ComplianceOtherValueChanged
				}
				else
				{
					//BGN[CUSTOM_CODE]PreActionMetaActionFailed ComplianceOtherValueChanged
					//END[CUSTOM_CODE]PreActionMetaActionFailed ComplianceOtherValueChanged
					AddExecuteBeforeActionFailedMessage("ComplianceOtherValueChanged");
					// For AJAX calls retval stays EmptyResult, so the client gets an empty body
					// even though a failure message was recorded; only full requests get the
					// re-rendered screen.
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						retval = View(ViewName, Model);
					}
				}
			}
			else
			{
				// Insufficient credits skip both meta-actions and the Internal method entirely;
				// the model still holds the form values applied above.
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					retval = View(ViewName, Model);
				}
			}
			// retval is EmptyResult unless one of the branches above assigned a view or the
			// Internal method's result.
			return retval;
		}
		/// <summary>
		/// Default behaviour for subclasses to override: rebuild screen elements and re-render the
		/// same view with the updated model.
		/// </summary>
		protected virtual ActionResult ComplianceOtherValueChangedInternal(FormCollection frmData)
		{
			InitializeElements();
			return View(ViewName, Model);
		}
		/// <summary>
		/// Handles the seriousness percentage amendment change through the same pipeline as
		/// ComplianceOtherValueChanged.
		/// </summary>
		public ActionResult SeriousnessPercentageAmendmentChanged(FormCollection frmData)
		{
			if (!ModelStorageEnabled && Model == null)
			{
				InitializeModel(false, null, null);
			}
			UpdateValueNodes(frmData);
			//BGN[CUSTOM_CODE]PreMainFormUpdateReferenceDataVersionNorm SeriousnessPercentageAmendmentChanged
			//END[CUSTOM_CODE]PreMainFormUpdateReferenceDataVersionNorm SeriousnessPercentageAmendmentChanged
			MainFormUpdateReferenceDataVersionNorm();
			//BGN[CUSTOM_CODE]PostMainFormUpdateReferenceDataVersionNorm SeriousnessPercentageAmendmentChanged
			//END[CUSTOM_CODE]PostMainFormUpdateReferenceDataVersionNorm SeriousnessPercentageAmendmentChanged
			ActionResult retval = new EmptyResult();
			// Credit key checked:
			// "ChangeRequestSettingsForAmendmentSupport.SeriousnessPercentageAmendmentChanged".
			if (HasCreditsToPerformAction(@"ChangeRequestSettingsForAmendmentSupport.SeriousnessPercentageAmendmentChanged"))
			{
				//BGN[CUSTOM_CODE]PreActionMetaAction SeriousnessPercentageAmendmentChanged
				//END[CUSTOM_CODE]PreActionMetaAction SeriousnessPercentageAmendmentChanged
				if (ExecuteBeforeActionMetaAction("SeriousnessPercentageAmendmentChanged"))
				{
					retval = SeriousnessPercentageAmendmentChangedInternal(frmData);
					//BGN[CUSTOM_CODE]PostActionMetaActionSuccessful SeriousnessPercentageAmendmentChanged
					//END[CUSTOM_CODE]PostActionMetaActionSuccessful SeriousnessPercentageAmendmentChanged
					ExecuteAfterActionMetaAction("SeriousnessPercentageAmendmentChanged");
					if (IsActionSuccesful())
					{
						// Booked as ScreenCode followed by
						// ".ChangeRequestSettingsForAmendmentSupport.SeriousnessPercentageAmendmentChanged",
						// only after a successful run.
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction((MVCControllerBase)this, ScreenCode + ".ChangeRequestSettingsForAmendmentSupport.SeriousnessPercentageAmendmentChanged", CONTROLLER_NAME, "BusinessLine");
					}
					//BGN[CUSTOM_CODE]PostActionMetaAction SeriousnessPercentageAmendmentChanged
					//END[CUSTOM_CODE]PostActionMetaAction SeriousnessPercentageAmendmentChanged
				}
				else
				{
					//BGN[CUSTOM_CODE]PreActionMetaActionFailed SeriousnessPercentageAmendmentChanged
					//END[CUSTOM_CODE]PreActionMetaActionFailed SeriousnessPercentageAmendmentChanged
					AddExecuteBeforeActionFailedMessage("SeriousnessPercentageAmendmentChanged");
					// A refused before meta-action re-renders the view only for non-AJAX requests.
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						retval = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					retval = View(ViewName, Model);
				}
			}
			return retval;
		}
		/// <summary>
		/// Override point for the seriousness percentage change; the default only rebuilds elements
		/// and returns the view.
		/// </summary>
		protected virtual ActionResult SeriousnessPercentageAmendmentChangedInternal(FormCollection frmData)
		{
			InitializeElements();
			return View(ViewName, Model);
		}
		/// <summary>
		/// Handles the seriousness minimum-wages amendment change, with the same model setup,
		/// credit check and meta-action order.
		/// </summary>
		public ActionResult SeriousnessMinWagesAmendmentChanged(FormCollection frmData)
		{
			if (!ModelStorageEnabled && Model == null)
			{
				InitializeModel(false, null, null);
			}
			UpdateValueNodes(frmData);
			//BGN[CUSTOM_CODE]PreMainFormUpdateReferenceDataVersionNorm SeriousnessMinWagesAmendmentChanged
			//END[CUSTOM_CODE]PreMainFormUpdateReferenceDataVersionNorm SeriousnessMinWagesAmendmentChanged
			MainFormUpdateReferenceDataVersionNorm();
			//BGN[CUSTOM_CODE]PostMainFormUpdateReferenceDataVersionNorm SeriousnessMinWagesAmendmentChanged
			//END[CUSTOM_CODE]PostMainFormUpdateReferenceDataVersionNorm SeriousnessMinWagesAmendmentChanged
			ActionResult retval = new EmptyResult();
			// Credit key checked:
			// "ChangeRequestSettingsForAmendmentSupport.SeriousnessMinWagesAmendmentChanged".
			if (HasCreditsToPerformAction(@"ChangeRequestSettingsForAmendmentSupport.SeriousnessMinWagesAmendmentChanged"))
			{
				//BGN[CUSTOM_CODE]PreActionMetaAction SeriousnessMinWagesAmendmentChanged
				//END[CUSTOM_CODE]PreActionMetaAction SeriousnessMinWagesAmendmentChanged
				if (ExecuteBeforeActionMetaAction("SeriousnessMinWagesAmendmentChanged"))
				{
					retval = SeriousnessMinWagesAmendmentChangedInternal(frmData);
					//BGN[CUSTOM_CODE]PostActionMetaActionSuccessful SeriousnessMinWagesAmendmentChanged
					//END[CUSTOM_CODE]PostActionMetaActionSuccessful SeriousnessMinWagesAmendmentChanged
					ExecuteAfterActionMetaAction("SeriousnessMinWagesAmendmentChanged");
					if (IsActionSuccesful())
					{
						// The credit view is recorded with CONTROLLER_NAME and the fixed
						// "BusinessLine" argument, as in every action here.
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction((MVCControllerBase)this, ScreenCode + ".ChangeRequestSettingsForAmendmentSupport.SeriousnessMinWagesAmendmentChanged", CONTROLLER_NAME, "BusinessLine");
					}
					//BGN[CUSTOM_CODE]PostActionMetaAction SeriousnessMinWagesAmendmentChanged
					//END[CUSTOM_CODE]PostActionMetaAction SeriousnessMinWagesAmendmentChanged
				}
				else
				{
					//BGN[CUSTOM_CODE]PreActionMetaActionFailed SeriousnessMinWagesAmendmentChanged
					//END[CUSTOM_CODE]PreActionMetaActionFailed SeriousnessMinWagesAmendmentChanged
					AddExecuteBeforeActionFailedMessage("SeriousnessMinWagesAmendmentChanged");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						retval = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					retval = View(ViewName, Model);
				}
			}
			return retval;
		}
		/// <summary>
		/// Override point for the minimum-wages change; by default it returns the same view with
		/// the current model.
		/// </summary>
		protected virtual ActionResult SeriousnessMinWagesAmendmentChangedInternal(FormCollection frmData)
		{
			InitializeElements();
			return View(ViewName, Model);
		}
		/// <summary>
		/// Handles the seriousness value amendment change through the shared pipeline.
		/// </summary>
		public ActionResult SeriousnessValueAmendmentChanged(FormCollection frmData)
		{
			if (!ModelStorageEnabled && Model == null)
			{
				InitializeModel(false, null, null);
			}
			UpdateValueNodes(frmData);
			//BGN[CUSTOM_CODE]PreMainFormUpdateReferenceDataVersionNorm SeriousnessValueAmendmentChanged
			//END[CUSTOM_CODE]PreMainFormUpdateReferenceDataVersionNorm SeriousnessValueAmendmentChanged
			MainFormUpdateReferenceDataVersionNorm();
			//BGN[CUSTOM_CODE]PostMainFormUpdateReferenceDataVersionNorm SeriousnessValueAmendmentChanged
			//END[CUSTOM_CODE]PostMainFormUpdateReferenceDataVersionNorm SeriousnessValueAmendmentChanged
			ActionResult retval = new EmptyResult();
			if (HasCreditsToPerformAction(@"ChangeRequestSettingsForAmendmentSupport.SeriousnessValueAmendmentChanged"))
			{
				//BGN[CUSTOM_CODE]PreActionMetaAction SeriousnessValueAmendmentChanged
				//END[CUSTOM_CODE]PreActionMetaAction SeriousnessValueAmendmentChanged
				if (ExecuteBeforeActionMetaAction("SeriousnessValueAmendmentChanged"))
				{
					retval = SeriousnessValueAmendmentChangedInternal(frmData);
					//BGN[CUSTOM_CODE]PostActionMetaActionSuccessful SeriousnessValueAmendmentChanged
					//END[CUSTOM_CODE]PostActionMetaActionSuccessful SeriousnessValueAmendmentChanged
					ExecuteAfterActionMetaAction("SeriousnessValueAmendmentChanged");
					if (IsActionSuccesful())
					{
						// Booked key ends with ".SeriousnessValueAmendmentChanged"; the unprefixed
						// form of it is what the credit check above uses.
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction((MVCControllerBase)this, ScreenCode + ".ChangeRequestSettingsForAmendmentSupport.SeriousnessValueAmendmentChanged", CONTROLLER_NAME, "BusinessLine");
					}
					//BGN[CUSTOM_CODE]PostActionMetaAction SeriousnessValueAmendmentChanged
					//END[CUSTOM_CODE]PostActionMetaAction SeriousnessValueAmendmentChanged
				}
				else
				{
					//BGN[CUSTOM_CODE]PreActionMetaActionFailed SeriousnessValueAmendmentChanged
					//END[CUSTOM_CODE]PreActionMetaActionFailed SeriousnessValueAmendmentChanged
					AddExecuteBeforeActionFailedMessage("SeriousnessValueAmendmentChanged");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						retval = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					retval = View(ViewName, Model);
				}
			}
			return retval;
		}
		/// <summary>
		/// Override point for the seriousness value change; by default it only re-renders.
		/// </summary>
		protected virtual ActionResult SeriousnessValueAmendmentChangedInternal(FormCollection frmData)
		{
			InitializeElements();
			return View(ViewName, Model);
		}
		/// <summary>
		/// Handles the civil liability value amendment change through the shared pipeline.
		/// </summary>
		public ActionResult CivilLiabilityValueAmendmentChanged(FormCollection frmData)
		{
			if (!ModelStorageEnabled && Model == null)
			{
				InitializeModel(false, null, null);
			}
			UpdateValueNodes(frmData);
			//BGN[CUSTOM_CODE]PreMainFormUpdateReferenceDataVersionNorm CivilLiabilityValueAmendmentChanged
			//END[CUSTOM_CODE]PreMainFormUpdateReferenceDataVersionNorm CivilLiabilityValueAmendmentChanged
			MainFormUpdateReferenceDataVersionNorm();
			//BGN[CUSTOM_CODE]PostMainFormUpdateReferenceDataVersionNorm CivilLiabilityValueAmendmentChanged
			//END[CUSTOM_CODE]PostMainFormUpdateReferenceDataVersionNorm CivilLiabilityValueAmendmentChanged
			ActionResult retval = new EmptyResult();
			if (HasCreditsToPerformAction(@"ChangeRequestSettingsForAmendmentSupport.CivilLiabilityValueAmendmentChanged"))
			{
				//BGN[CUSTOM_CODE]PreActionMetaAction CivilLiabilityValueAmendmentChanged
				//END[CUSTOM_CODE]PreActionMetaAction CivilLiabilityValueAmendmentChanged
				if (ExecuteBeforeActionMetaAction("CivilLiabilityValueAmendmentChanged"))
				{
					retval = CivilLiabilityValueAmendmentChangedInternal(frmData);
					//BGN[CUSTOM_CODE]PostActionMetaActionSuccessful CivilLiabilityValueAmendmentChanged
					//END[CUSTOM_CODE]PostActionMetaActionSuccessful CivilLiabilityValueAmendmentChanged
					ExecuteAfterActionMetaAction("CivilLiabilityValueAmendmentChanged");
					if (IsActionSuccesful())
					{
						// Booking happens only inside the success branch, so a failed Internal run
						// consumes no credit view.
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction((MVCControllerBase)this, ScreenCode + ".ChangeRequestSettingsForAmendmentSupport.CivilLiabilityValueAmendmentChanged", CONTROLLER_NAME, "BusinessLine");
					}
					//BGN[CUSTOM_CODE]PostActionMetaAction CivilLiabilityValueAmendmentChanged
					//END[CUSTOM_CODE]PostActionMetaAction CivilLiabilityValueAmendmentChanged
				}
				else
				{
					//BGN[CUSTOM_CODE]PreActionMetaActionFailed CivilLiabilityValueAmendmentChanged
					//END[CUSTOM_CODE]PreActionMetaActionFailed CivilLiabilityValueAmendmentChanged
					AddExecuteBeforeActionFailedMessage("CivilLiabilityValueAmendmentChanged");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						retval = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					retval = View(ViewName, Model);
				}
			}
			return retval;
		}
		/// <summary>
		/// Override point for the civil liability value change; by default it rebuilds elements and
		/// re-renders.
		/// </summary>
		protected virtual ActionResult CivilLiabilityValueAmendmentChangedInternal(FormCollection frmData)
		{
			InitializeElements();
			return View(ViewName, Model);
		}
		/// <summary>
		/// Handles the civil liability percentage amendment change through the shared pipeline.
		/// </summary>
		public ActionResult CivilLiabilityPercentageAmendmentChanged(FormCollection frmData)
		{
			if (!ModelStorageEnabled && Model == null)
			{
				InitializeModel(false, null, null);
			}
			UpdateValueNodes(frmData);
			//BGN[CUSTOM_CODE]PreMainFormUpdateReferenceDataVersionNorm CivilLiabilityPercentageAmendmentChanged
			//END[CUSTOM_CODE]PreMainFormUpdateReferenceDataVersionNorm CivilLiabilityPercentageAmendmentChanged
			MainFormUpdateReferenceDataVersionNorm();
			//BGN[CUSTOM_CODE]PostMainFormUpdateReferenceDataVersionNorm CivilLiabilityPercentageAmendmentChanged
			//END[CUSTOM_CODE]PostMainFormUpdateReferenceDataVersionNorm CivilLiabilityPercentageAmendmentChanged
			ActionResult retval = new EmptyResult();
			if (HasCreditsToPerformAction(@"ChangeRequestSettingsForAmendmentSupport.CivilLiabilityPercentageAmendmentChanged"))
			{
				//BGN[CUSTOM_CODE]PreActionMetaAction CivilLiabilityPercentageAmendmentChanged
				//END[CUSTOM_CODE]PreActionMetaAction CivilLiabilityPercentageAmendmentChanged
				if (ExecuteBeforeActionMetaAction("CivilLiabilityPercentageAmendmentChanged"))
				{
					retval = CivilLiabilityPercentageAmendmentChangedInternal(frmData);
					//BGN[CUSTOM_CODE]PostActionMetaActionSuccessful CivilLiabilityPercentageAmendmentChanged
					//END[CUSTOM_CODE]PostActionMetaActionSuccessful CivilLiabilityPercentageAmendmentChanged
					ExecuteAfterActionMetaAction("CivilLiabilityPercentageAmendmentChanged");
					if (IsActionSuccesful())
					{
						// Booked key: ScreenCode plus
						// ".ChangeRequestSettingsForAmendmentSupport.CivilLiabilityPercentageAmendmentChanged".
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction((MVCControllerBase)this, ScreenCode + ".ChangeRequestSettingsForAmendmentSupport.CivilLiabilityPercentageAmendmentChanged", CONTROLLER_NAME, "BusinessLine");
					}
					//BGN[CUSTOM_CODE]PostActionMetaAction CivilLiabilityPercentageAmendmentChanged
					//END[CUSTOM_CODE]PostActionMetaAction CivilLiabilityPercentageAmendmentChanged
				}
				else
				{
					//BGN[CUSTOM_CODE]PreActionMetaActionFailed CivilLiabilityPercentageAmendmentChanged
					//END[CUSTOM_CODE]PreActionMetaActionFailed CivilLiabilityPercentageAmendmentChanged
					AddExecuteBeforeActionFailedMessage("CivilLiabilityPercentageAmendmentChanged");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						retval = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					retval = View(ViewName, Model);
				}
			}
			return retval;
		}
		/// <summary>
		/// Override point for the civil liability percentage change; by default it returns the view
		/// unchanged apart from the applied form values.
		/// </summary>
		protected virtual ActionResult CivilLiabilityPercentageAmendmentChangedInternal(FormCollection frmData)
		{
			InitializeElements();
			return View(ViewName, Model);
		}
		/// <summary>
		/// Handles the civil liability minimum-wages amendment change through the shared pipeline.
		/// </summary>
		public ActionResult CivilLiabilityMinWagesAmendmentChanged(FormCollection frmData)
		{
			if (!ModelStorageEnabled && Model == null)
			{
				InitializeModel(false, null, null);
			}
			UpdateValueNodes(frmData);
			//BGN[CUSTOM_CODE]PreMainFormUpdateReferenceDataVersionNorm CivilLiabilityMinWagesAmendmentChanged
			//END[CUSTOM_CODE]PreMainFormUpdateReferenceDataVersionNorm CivilLiabilityMinWagesAmendmentChanged
			MainFormUpdateReferenceDataVersionNorm();
			//BGN[CUSTOM_CODE]PostMainFormUpdateReferenceDataVersionNorm CivilLiabilityMinWagesAmendmentChanged
			//END[CUSTOM_CODE]PostMainFormUpdateReferenceDataVersionNorm CivilLiabilityMinWagesAmendmentChanged
			ActionResult retval = new EmptyResult();
			if (HasCreditsToPerformAction(@"ChangeRequestSettingsForAmendmentSupport.CivilLiabilityMinWagesAmendmentChanged"))
			{
				//BGN[CUSTOM_CODE]PreActionMetaAction CivilLiabilityMinWagesAmendmentChanged
				//END[CUSTOM_CODE]PreActionMetaAction CivilLiabilityMinWagesAmendmentChanged
				if (ExecuteBeforeActionMetaAction("CivilLiabilityMinWagesAmendmentChanged"))
				{
					retval = CivilLiabilityMinWagesAmendmentChangedInternal(frmData);
					//BGN[CUSTOM_CODE]PostActionMetaActionSuccessful CivilLiabilityMinWagesAmendmentChanged
					//END[CUSTOM_CODE]PostActionMetaActionSuccessful CivilLiabilityMinWagesAmendmentChanged
					ExecuteAfterActionMetaAction("CivilLiabilityMinWagesAmendmentChanged");
					if (IsActionSuccesful())
					{
						// Booked key: ScreenCode plus
						// ".ChangeRequestSettingsForAmendmentSupport.CivilLiabilityMinWagesAmendmentChanged".
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction((MVCControllerBase)this, ScreenCode + ".ChangeRequestSettingsForAmendmentSupport.CivilLiabilityMinWagesAmendmentChanged", CONTROLLER_NAME, "BusinessLine");
					}
					//BGN[CUSTOM_CODE]PostActionMetaAction CivilLiabilityMinWagesAmendmentChanged
					//END[CUSTOM_CODE]PostActionMetaAction CivilLiabilityMinWagesAmendmentChanged
				}
				else
				{
					//BGN[CUSTOM_CODE]PreActionMetaActionFailed CivilLiabilityMinWagesAmendmentChanged
					//END[CUSTOM_CODE]PreActionMetaActionFailed CivilLiabilityMinWagesAmendmentChanged
					AddExecuteBeforeActionFailedMessage("CivilLiabilityMinWagesAmendmentChanged");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						retval = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					retval = View(ViewName, Model);
				}
			}
			return retval;
		}
		/// <summary>
		/// Override point for the civil liability minimum-wages change; by default it only
		/// re-renders.
		/// </summary>
		protected virtual ActionResult CivilLiabilityMinWagesAmendmentChangedInternal(FormCollection frmData)
		{
			InitializeElements();
			return View(ViewName, Model);
		}
		/// <summary>
		/// Handles a change of the documents type class flag through the shared pipeline.
		/// </summary>
		public ActionResult HasDocumentsTypeClassChanged(FormCollection frmData)
		{
			if (!ModelStorageEnabled && Model == null)
			{
				InitializeModel(false, null, null);
			}
			UpdateValueNodes(frmData);
			//BGN[CUSTOM_CODE]PreMainFormUpdateReferenceDataVersionNorm HasDocumentsTypeClassChanged
			//END[CUSTOM_CODE]PreMainFormUpdateReferenceDataVersionNorm HasDocumentsTypeClassChanged
			MainFormUpdateReferenceDataVersionNorm();
			//BGN[CUSTOM_CODE]PostMainFormUpdateReferenceDataVersionNorm HasDocumentsTypeClassChanged
			//END[CUSTOM_CODE]PostMainFormUpdateReferenceDataVersionNorm HasDocumentsTypeClassChanged
			ActionResult retval = new EmptyResult();
			if (HasCreditsToPerformAction(@"ChangeRequestSettingsForAmendmentSupport.HasDocumentsTypeClassChanged"))
			{
				//BGN[CUSTOM_CODE]PreActionMetaAction HasDocumentsTypeClassChanged
				//END[CUSTOM_CODE]PreActionMetaAction HasDocumentsTypeClassChanged
				if (ExecuteBeforeActionMetaAction("HasDocumentsTypeClassChanged"))
				{
					retval = HasDocumentsTypeClassChangedInternal(frmData);
					//BGN[CUSTOM_CODE]PostActionMetaActionSuccessful HasDocumentsTypeClassChanged
					//END[CUSTOM_CODE]PostActionMetaActionSuccessful HasDocumentsTypeClassChanged
					ExecuteAfterActionMetaAction("HasDocumentsTypeClassChanged");
					if (IsActionSuccesful())
					{
						// Booked key: ScreenCode plus
						// ".ChangeRequestSettingsForAmendmentSupport.HasDocumentsTypeClassChanged".
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction((MVCControllerBase)this, ScreenCode + ".ChangeRequestSettingsForAmendmentSupport.HasDocumentsTypeClassChanged", CONTROLLER_NAME, "BusinessLine");
					}
					//BGN[CUSTOM_CODE]PostActionMetaAction HasDocumentsTypeClassChanged
					//END[CUSTOM_CODE]PostActionMetaAction HasDocumentsTypeClassChanged
				}
				else
				{
					//BGN[CUSTOM_CODE]PreActionMetaActionFailed HasDocumentsTypeClassChanged
					//END[CUSTOM_CODE]PreActionMetaActionFailed HasDocumentsTypeClassChanged
					AddExecuteBeforeActionFailedMessage("HasDocumentsTypeClassChanged");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						retval = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					retval = View(ViewName, Model);
				}
			}
			return retval;
		}
		/// <summary>
		/// Override point for the documents type class change; by default it rebuilds elements and
		/// returns the view.
		/// </summary>
		protected virtual ActionResult HasDocumentsTypeClassChangedInternal(FormCollection frmData)
		{
			InitializeElements();
			return View(ViewName, Model);
		}
		/// <summary>
		/// Unlike the other actions, this one validates before the credit check: if the model ends
		/// up invalid, no credits are checked, no meta-action runs and nothing is booked.
		/// </summary>
		public ActionResult GetSIIFIntegrationInformation(FormCollection frmData)
		{
			if (!ModelStorageEnabled && Model == null)
			{
				InitializeModel(false, null, null);
			}
			UpdateValueNodes(frmData);
			//BGN[CUSTOM_CODE]PreMainFormUpdateReferenceDataVersionNorm GetSIIFIntegrationInformation
			//END[CUSTOM_CODE]PreMainFormUpdateReferenceDataVersionNorm GetSIIFIntegrationInformation
			MainFormUpdateReferenceDataVersionNorm();
			//BGN[CUSTOM_CODE]PostMainFormUpdateReferenceDataVersionNorm GetSIIFIntegrationInformation
			//END[CUSTOM_CODE]PostMainFormUpdateReferenceDataVersionNorm GetSIIFIntegrationInformation
			if (Model.IsValid)
			{
				// Validation only starts when the model is already marked valid; the context is
				// disposed when the block ends, after its nodes have been checked.
				using (NodeValidationContext nodeValidationContext = new NodeValidationContext())
				{
					// The PCICode node is always registered for validation in this action, before
					// any nodes added by the hook.
					nodeValidationContext.AddNode(Model.PCICode);
					// Hook for subclasses to add more nodes while the context is open; the default
					// body adds nothing, leaving PCICode as the only extra node.
					AddValidationNodesForGetSIIFIntegrationInformation();
					// Model-level validation runs first; when it fails, the per-node loop and the
					// IsValid update below are both skipped.
					bool hasErrors = !Model.Validate();
					if (!hasErrors)
					{
						// Every registered node is validated, and messages from each failing node
						// are copied onto the model so the view can show them all together.
						foreach (INode node in nodeValidationContext.Nodes)
						{
							// node.Validate() is called for every node, not just until the first
							// failure, so all messages are gathered in one pass.
							bool isNodeValid = node.Validate();
							if (!isNodeValid && node.ValidationMessages != null)
							{
								hasErrors = true;
								Model.AddValidationMessages(node.ValidationMessages);
							}
						}
						//update model validity status
						Model.IsValid = !hasErrors;
					}
				}
			}
			// Re-reads IsValid, which the block above may have set to false, to choose between
			// running the action and returning straight to the form.
			if (Model.IsValid)
			{
				ActionResult retval = new EmptyResult();
				// Credit key checked:
				// "ChangeRequestSettingsForAmendmentSupport.GetSIIFIntegrationInformation"; from
				// here on the flow matches the other actions.
				if (HasCreditsToPerformAction(@"ChangeRequestSettingsForAmendmentSupport.GetSIIFIntegrationInformation"))
				{
					//BGN[CUSTOM_CODE]PreActionMetaAction GetSIIFIntegrationInformation
					//END[CUSTOM_CODE]PreActionMetaAction GetSIIFIntegrationInformation
					if (ExecuteBeforeActionMetaAction("GetSIIFIntegrationInformation"))
					{
						retval = GetSIIFIntegrationInformationInternal(frmData);
						//BGN[CUSTOM_CODE]PostActionMetaActionSuccessful GetSIIFIntegrationInformation
						//END[CUSTOM_CODE]PostActionMetaActionSuccessful GetSIIFIntegrationInformation
						ExecuteAfterActionMetaAction("GetSIIFIntegrationInformation");
						if (IsActionSuccesful())
						{
							// Booked key: ScreenCode plus
							// ".ChangeRequestSettingsForAmendmentSupport.GetSIIFIntegrationInformation".
							Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction((MVCControllerBase)this, ScreenCode + ".ChangeRequestSettingsForAmendmentSupport.GetSIIFIntegrationInformation", CONTROLLER_NAME, "BusinessLine");
						}
						//BGN[CUSTOM_CODE]PostActionMetaAction GetSIIFIntegrationInformation
						//END[CUSTOM_CODE]PostActionMetaAction GetSIIFIntegrationInformation
					}
					else
					{
						//BGN[CUSTOM_CODE]PreActionMetaActionFailed GetSIIFIntegrationInformation
						//END[CUSTOM_CODE]PreActionMetaActionFailed GetSIIFIntegrationInformation
						AddExecuteBeforeActionFailedMessage("GetSIIFIntegrationInformation");
						if (!Request.IsAjaxRequest())
						{
							InitializeElements();
							retval = View(ViewName, Model);
						}
					}
				}
				else
				{
					AddCreditsInsufficientMessage();
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						retval = View(ViewName, Model);
					}
				}
				return retval;
			}
			else
			{
				// An invalid model sends AJAX callers an empty result, so validation messages
				// reach the user only through a full re-render.
				if (Request.IsAjaxRequest())
				{
					return new EmptyResult();
				}
				// Full requests with an invalid model get the screen back with the validation
				// messages collected on the model.
				InitializeElements();
				return View(ViewName, Model);
			}
		}
		/// <summary>
		/// Override point for fetching SIIF integration information; it runs only after validation
		/// passed, and by default it only re-renders.
		/// </summary>
		protected virtual ActionResult GetSIIFIntegrationInformationInternal(FormCollection frmData)
		{
			InitializeElements();
			return View(ViewName, Model);
		}
		/// <summary>
		/// Empty by default; subclasses override it to add their own nodes to the validation run of
		/// GetSIIFIntegrationInformation.
		/// </summary>
		protected virtual void AddValidationNodesForGetSIIFIntegrationInformation()
		{
		}
		/// <summary>
		/// Despite its name, this action runs no validation block of its own; it follows the same
		/// pipeline as the value-change actions.
		/// </summary>
		public ActionResult ValidateSIIFIntegrationInformation(FormCollection frmData)
		{
			if (!ModelStorageEnabled && Model == null)
			{
				InitializeModel(false, null, null);
			}
			UpdateValueNodes(frmData);
			//BGN[CUSTOM_CODE]PreMainFormUpdateReferenceDataVersionNorm ValidateSIIFIntegrationInformation
			//END[CUSTOM_CODE]PreMainFormUpdateReferenceDataVersionNorm ValidateSIIFIntegrationInformation
			MainFormUpdateReferenceDataVersionNorm();
			//BGN[CUSTOM_CODE]PostMainFormUpdateReferenceDataVersionNorm ValidateSIIFIntegrationInformation
			//END[CUSTOM_CODE]PostMainFormUpdateReferenceDataVersionNorm ValidateSIIFIntegrationInformation
			ActionResult retval = new EmptyResult();
			if (HasCreditsToPerformAction(@"ChangeRequestSettingsForAmendmentSupport.ValidateSIIFIntegrationInformation"))
			{
				//BGN[CUSTOM_CODE]PreActionMetaAction ValidateSIIFIntegrationInformation
				//END[CUSTOM_CODE]PreActionMetaAction ValidateSIIFIntegrationInformation
				if (ExecuteBeforeActionMetaAction("ValidateSIIFIntegrationInformation"))
				{
					retval = ValidateSIIFIntegrationInformationInternal(frmData);
					//BGN[CUSTOM_CODE]PostActionMetaActionSuccessful ValidateSIIFIntegrationInformation
					//END[CUSTOM_CODE]PostActionMetaActionSuccessful ValidateSIIFIntegrationInformation
					ExecuteAfterActionMetaAction("ValidateSIIFIntegrationInformation");
					if (IsActionSuccesful())
					{
						// Booked key: ScreenCode plus
						// ".ChangeRequestSettingsForAmendmentSupport.ValidateSIIFIntegrationInformation".
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction((MVCControllerBase)this, ScreenCode + ".ChangeRequestSettingsForAmendmentSupport.ValidateSIIFIntegrationInformation", CONTROLLER_NAME, "BusinessLine");
					}
					//BGN[CUSTOM_CODE]PostActionMetaAction ValidateSIIFIntegrationInformation
					//END[CUSTOM_CODE]PostActionMetaAction ValidateSIIFIntegrationInformation
				}
				else
				{
					//BGN[CUSTOM_CODE]PreActionMetaActionFailed ValidateSIIFIntegrationInformation
					//END[CUSTOM_CODE]PreActionMetaActionFailed ValidateSIIFIntegrationInformation
					AddExecuteBeforeActionFailedMessage("ValidateSIIFIntegrationInformation");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						retval = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					retval = View(ViewName, Model);
				}
			}
			return retval;
		}
		/// <summary>
		/// Override point for SIIF validation; by default it rebuilds elements and returns the
		/// view.
		/// </summary>
		protected virtual ActionResult ValidateSIIFIntegrationInformationInternal(FormCollection frmData)
		{
			InitializeElements();
			return View(ViewName, Model);
		}
		/// <summary>
		/// Fetches SPGR integration information through the shared pipeline, with none of the
		/// pre-validation used by the SIIF fetch.
		/// </summary>
		public ActionResult GetSPGRIntegrationInformation(FormCollection frmData)
		{
			if (!ModelStorageEnabled && Model == null)
			{
				InitializeModel(false, null, null);
			}
			UpdateValueNodes(frmData);
			//BGN[CUSTOM_CODE]PreMainFormUpdateReferenceDataVersionNorm GetSPGRIntegrationInformation
			//END[CUSTOM_CODE]PreMainFormUpdateReferenceDataVersionNorm GetSPGRIntegrationInformation
			MainFormUpdateReferenceDataVersionNorm();
			//BGN[CUSTOM_CODE]PostMainFormUpdateReferenceDataVersionNorm GetSPGRIntegrationInformation
			//END[CUSTOM_CODE]PostMainFormUpdateReferenceDataVersionNorm GetSPGRIntegrationInformation
			ActionResult retval = new EmptyResult();
			if (HasCreditsToPerformAction(@"ChangeRequestSettingsForAmendmentSupport.GetSPGRIntegrationInformation"))
			{
				//BGN[CUSTOM_CODE]PreActionMetaAction GetSPGRIntegrationInformation
				//END[CUSTOM_CODE]PreActionMetaAction GetSPGRIntegrationInformation
				if (ExecuteBeforeActionMetaAction("GetSPGRIntegrationInformation"))
				{
					retval = GetSPGRIntegrationInformationInternal(frmData);
					//BGN[CUSTOM_CODE]PostActionMetaActionSuccessful GetSPGRIntegrationInformation
					//END[CUSTOM_CODE]PostActionMetaActionSuccessful GetSPGRIntegrationInformation
					ExecuteAfterActionMetaAction("GetSPGRIntegrationInformation");
					if (IsActionSuccesful())
					{
						// Booked key: ScreenCode plus
						// ".ChangeRequestSettingsForAmendmentSupport.GetSPGRIntegrationInformation".
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction((MVCControllerBase)this, ScreenCode + ".ChangeRequestSettingsForAmendmentSupport.GetSPGRIntegrationInformation", CONTROLLER_NAME, "BusinessLine");
					}
					//BGN[CUSTOM_CODE]PostActionMetaAction GetSPGRIntegrationInformation
					//END[CUSTOM_CODE]PostActionMetaAction GetSPGRIntegrationInformation
				}
				else
				{
					//BGN[CUSTOM_CODE]PreActionMetaActionFailed GetSPGRIntegrationInformation
					//END[CUSTOM_CODE]PreActionMetaActionFailed GetSPGRIntegrationInformation
					AddExecuteBeforeActionFailedMessage("GetSPGRIntegrationInformation");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						retval = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					retval = View(ViewName, Model);
				}
			}
			return retval;
		}
		/// <summary>
		/// Override point for the SPGR fetch; by default it only rebuilds elements and re-renders
		/// the view.
		/// </summary>
		protected virtual ActionResult GetSPGRIntegrationInformationInternal(FormCollection frmData)
		{
			InitializeElements();
			return View(ViewName, Model);
		}
	}
}
