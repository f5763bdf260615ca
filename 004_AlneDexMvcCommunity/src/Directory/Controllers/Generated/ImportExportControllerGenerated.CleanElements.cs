/*
 * Serves an import/export settings screen as a partial, abstract MVC controller over
 * ImportExportModel. Every action except Export prepares the model and applies the posted form
 * values before doing anything else. All actions then pass the same chain: a credit check, a
 * before-action hook, an overridable *Internal method, an after-action hook, and a credit charge
 * when the action succeeds. When a check fails, a message is added and the view is re-rendered,
 * but only for non-Ajax requests. Page, package and hyperlink identifiers are derived from the
 * model's init action and perspective, and InitModelInternal loads the initial data from the
 * directory service.
 */
namespace AlneDex.Mvc.Community.Directory.Controllers.Generated
{
	#region Namespace Imports

using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using System.Web;
using System.Web.Mvc;
using System.Web.Mvc.Html;
using System.Web.UI;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.CommonBusiness.Services.Contracts.Entities;
using AlneDex.Mvc.Community.Directory;
using AlneDex.Mvc.Community.Directory.Models;
using AlneDex.Services.Community.Contracts.Directory;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Html;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Client;
using Fenlalio.Translator.Mvc;
using Fenlalio.Translator.Services.Contracts;

	#endregion
	
	
	/// <summary>
	/// Controller that is used to manage Import Export
	/// </summary>
	public abstract partial class ImportExportControllerGenerated : CommunityControllerBase<ImportExportModel>
	{
		#region Methods

		/// <summary>
		/// Resets each cached element field of the form to null: the main table, the top toolbar
		/// and its buttons, every fieldset's table, rows, cells, labels and inputs, and the bottom
		/// toolbar placeholder. Any field added to the form needs its own line here, or it keeps
		/// its old reference after a clean.
		/// </summary>
		protected virtual void CleanElements()
		{
			this._frmMainForm = null;
			this._frmMainFormTblMainTable = null;
			this._frmMainFormTblMainTableTrRowTop = null;
			this._frmMainFormTblMainTableTrRowTopTdCell1 = null;
			this._tbToolBar = null;
			this._btnSave = null;
			this._tbToolBarBtnClosePopUp = null;
			this._tbToolBarLnkBack = null;
			this._frmMainFormTblMainTableTrFormRow = null;
			this._frmMainFormTblMainTableTrFormRowTdCell1 = null;
			this._frmMainFormTblMainTableTrFormRowTdCell1FdsImportSectionFieldSet = null;
			this._frmMainFormTblMainTableTrFormRowTdCell1FdsImportSectionFieldSetTblImportSectionTable = null;
			this._frmMainFormTblMainTableTrFormRowTdCell1FdsImportSectionFieldSetTblImportSectionTableTrRow0 = null;
			this._frmMainFormTblMainTableTrFormRowTdCell1FdsImportSectionFieldSetTblImportSectionTableTrRow0TdCell1 = null;
			this._lblImportFileLabel = null;
			this._frmMainFormTblMainTableTrFormRowTdCell1FdsImportSectionFieldSetTblImportSectionTableTrRow0TdCell2 = null;
			this._flImportFile = null;
			this._frmMainFormTblMainTableTrFormRowTdCell1FdsImportSectionFieldSetTblImportSectionTableTrRow0TdCell3 = null;
			this._frmMainFormTblMainTableTrFormRowTdCell1FdsImportSectionFieldSetTblImportSectionTableTrRow1 = null;
			this._frmMainFormTblMainTableTrFormRowTdCell1FdsImportSectionFieldSetTblImportSectionTableTrRow1TdCell1 = null;
			this._frmMainFormTblMainTableTrFormRowTdCell1FdsImportSectionFieldSetTblImportSectionTableTrRow1TdCell2 = null;
			this._btnImport = null;
			this._frmMainFormTblMainTableTrFormRowTdCell1FdsImportSectionFieldSetTblImportSectionTableTrRow1TdCell3 = null;
			this._frmMainFormTblMainTableTrFormRowTdCell1FdsEvaluationsManagementFieldSet = null;
			this._frmMainFormTblMainTableTrFormRowTdCell1FdsEvaluationsManagementFieldSetTblEvaluationsManagementTable = null;
			this._frmMainFormTblMainTableTrFormRowTdCell1FdsEvaluationsManagementFieldSetTblEvaluationsManagementTableTrRow0 = null;
			this._frmMainFormTblMainTableTrFormRowTdCell1FdsEvaluationsManagementFieldSetTblEvaluationsManagementTableTrRow0TdCell1 = null;
			this._lblTurnEvaluationsPublicLabel = null;
			this._frmMainFormTblMainTableTrFormRowTdCell1FdsEvaluationsManagementFieldSetTblEvaluationsManagementTableTrRow0TdCell2 = null;
			this._chkTurnEvaluationsPublic = null;
			this._frmMainFormTblMainTableTrFormRowTdCell1FdsEvaluationsManagementFieldSetTblEvaluationsManagementTableTrRow0TdCell3 = null;
			this._frmMainFormTblMainTableTrFormRowTdCell1FdsNonCompliancesWidgetFieldSet = null;
			this._frmMainFormTblMainTableTrFormRowTdCell1FdsNonCompliancesWidgetFieldSetTblNonCompliancesWidgetTable = null;
			this._frmMainFormTblMainTableTrFormRowTdCell1FdsNonCompliancesWidgetFieldSetTblNonCompliancesWidgetTableTrRow0 = null;
			this._frmMainFormTblMainTableTrFormRowTdCell1FdsNonCompliancesWidgetFieldSetTblNonCompliancesWidgetTableTrRow0TdCell1 = null;
			this._lblTurnAllNonCompliancesAvailableLabel = null;
			this._frmMainFormTblMainTableTrFormRowTdCell1FdsNonCompliancesWidgetFieldSetTblNonCompliancesWidgetTableTrRow0TdCell2 = null;
			this._chkTurnAllNonCompliancesAvailable = null;
			this._frmMainFormTblMainTableTrFormRowTdCell1FdsNonCompliancesWidgetFieldSetTblNonCompliancesWidgetTableTrRow0TdCell3 = null;
			this._frmMainFormTblMainTableTrFormRowTdCell1FdsBPINControlFieldSet = null;
			this._frmMainFormTblMainTableTrFormRowTdCell1FdsBPINControlFieldSetTblBPINControlTable = null;
			this._frmMainFormTblMainTableTrFormRowTdCell1FdsBPINControlFieldSetTblBPINControlTableTrRow0 = null;
			this._frmMainFormTblMainTableTrFormRowTdCell1FdsBPINControlFieldSetTblBPINControlTableTrRow0TdCell1 = null;
			this._lblIsBPINMandatoryLabel = null;
			this._frmMainFormTblMainTableTrFormRowTdCell1FdsBPINControlFieldSetTblBPINControlTableTrRow0TdCell2 = null;
			this._rdbgIsBPINMandatory = null;
			this._frmMainFormTblMainTableTrFormRowTdCell1FdsBPINControlFieldSetTblBPINControlTableTrRow0TdCell3 = null;
			this._frmMainFormTblMainTableTrFormRowTdCell1FdsCUFEControlFieldSet = null;
			this._frmMainFormTblMainTableTrFormRowTdCell1FdsCUFEControlFieldSetTblCUFEControlTable = null;
			this._frmMainFormTblMainTableTrFormRowTdCell1FdsCUFEControlFieldSetTblCUFEControlTableTrRow0 = null;
			this._frmMainFormTblMainTableTrFormRowTdCell1FdsCUFEControlFieldSetTblCUFEControlTableTrRow0TdCell1 = null;
			this._lblValidateCUFELabel = null;
			this._frmMainFormTblMainTableTrFormRowTdCell1FdsCUFEControlFieldSetTblCUFEControlTableTrRow0TdCell2 = null;
			this._rdbgValidateCUFE = null;
			this._frmMainFormTblMainTableTrFormRowTdCell1FdsCUFEControlFieldSetTblCUFEControlTableTrRow0TdCell3 = null;
			this._frmMainFormTblMainTableTrFormRowTdCell1FdsContributionBaseControlFieldSet = null;
			this._frmMainFormTblMainTableTrFormRowTdCell1FdsContributionBaseControlFieldSetTblContributionBaseControlTable = null;
			this._frmMainFormTblMainTableTrFormRowTdCell1FdsContributionBaseControlFieldSetTblContributionBaseControlTableTrRow0 = null;
			this._frmMainFormTblMainTableTrFormRowTdCell1FdsContributionBaseControlFieldSetTblContributionBaseControlTableTrRow0TdCell1 = null;
			this._lblContributionBaseControlTextBoxLabel = null;
			this._frmMainFormTblMainTableTrFormRowTdCell1FdsContributionBaseControlFieldSetTblContributionBaseControlTableTrRow0TdCell2 = null;
			this._nbxContributionBaseControlTextBox = null;
			this._frmMainFormTblMainTableTrFormRowTdCell1FdsContributionBaseControlFieldSetTblContributionBaseControlTableTrRow0TdCell3 = null;
			this._frmMainFormTblMainTableTrFormRowTdCell1FdsContributionBaseControlFieldSetTblContributionBaseControlTableTrRow1 = null;
			this._frmMainFormTblMainTableTrFormRowTdCell1FdsContributionBaseControlFieldSetTblContributionBaseControlTableTrRow1TdCell1 = null;
			this._lblSocialSecurityValueComboLabel = null;
			this._frmMainFormTblMainTableTrFormRowTdCell1FdsContributionBaseControlFieldSetTblContributionBaseControlTableTrRow1TdCell2 = null;
			this._selSocialSecurityValueCombo = null;
			this._frmMainFormTblMainTableTrFormRowTdCell1FdsContributionBaseControlFieldSetTblContributionBaseControlTableTrRow1TdCell3 = null;
			this._frmMainFormTblMainTableTrFormRowTdCell1FdsContributionBaseControlFieldSetTblContributionBaseControlTableTrRow2 = null;
			this._frmMainFormTblMainTableTrFormRowTdCell1FdsContributionBaseControlFieldSetTblContributionBaseControlTableTrRow2TdCell1 = null;
			this._lblInteroperabilityWithMinistryOfHealthLabel = null;
			this._frmMainFormTblMainTableTrFormRowTdCell1FdsContributionBaseControlFieldSetTblContributionBaseControlTableTrRow2TdCell2 = null;
			this._rdbgInteroperabilityWithMinistryOfHealth = null;
			this._frmMainFormTblMainTableTrFormRowTdCell1FdsContributionBaseControlFieldSetTblContributionBaseControlTableTrRow2TdCell3 = null;
			this._frmMainFormTblMainTableTrFormRowTdCell1FdsSWidgetIPNotificationsEmailFieldSet = null;
			this._frmMainFormTblMainTableTrFormRowTdCell1FdsSWidgetIPNotificationsEmailFieldSetTblSWidgetIPNotificationsEmailTable = null;
			this._frmMainFormTblMainTableTrFormRowTdCell1FdsSWidgetIPNotificationsEmailFieldSetTblSWidgetIPNotificationsEmailTableTrRow0 = null;
			this._frmMainFormTblMainTableTrFormRowTdCell1FdsSWidgetIPNotificationsEmailFieldSetTblSWidgetIPNotificationsEmailTableTrRow0TdCell1 = null;
			this._lbltxtIPNotificationsEmailLabel = null;
			this._frmMainFormTblMainTableTrFormRowTdCell1FdsSWidgetIPNotificationsEmailFieldSetTblSWidgetIPNotificationsEmailTableTrRow0TdCell2 = null;
			this._txttxtIPNotificationsEmail = null;
			this._frmMainFormTblMainTableTrFormRowTdCell1FdsSWidgetIPNotificationsEmailFieldSetTblSWidgetIPNotificationsEmailTableTrRow0TdCell3 = null;
			this._frmMainFormTblMainTableTrFormRowTdCell1FdsSPGRInteroperabilityFieldSet = null;
			this._frmMainFormTblMainTableTrFormRowTdCell1FdsSPGRInteroperabilityFieldSetTblSPGRInteroperabilityTable = null;
			this._frmMainFormTblMainTableTrFormRowTdCell1FdsSPGRInteroperabilityFieldSetTblSPGRInteroperabilityTableTrRow0 = null;
			this._frmMainFormTblMainTableTrFormRowTdCell1FdsSPGRInteroperabilityFieldSetTblSPGRInteroperabilityTableTrRow0TdCell1 = null;
			this._lblInteroperabilityWithSPGRLabel = null;
			this._frmMainFormTblMainTableTrFormRowTdCell1FdsSPGRInteroperabilityFieldSetTblSPGRInteroperabilityTableTrRow0TdCell2 = null;
			this._rdbgInteroperabilityWithSPGR = null;
			this._frmMainFormTblMainTableTrFormRowTdCell1FdsSPGRInteroperabilityFieldSetTblSPGRInteroperabilityTableTrRow0TdCell3 = null;
			this._frmMainFormTblMainTableTrFormRowTdCell1FdsYoungGroupFieldSet = null;
			this._frmMainFormTblMainTableTrFormRowTdCell1FdsYoungGroupFieldSetTblYoungGroupTable = null;
			this._frmMainFormTblMainTableTrFormRowTdCell1FdsYoungGroupFieldSetTblYoungGroupTableTrRow0 = null;
			this._frmMainFormTblMainTableTrFormRowTdCell1FdsYoungGroupFieldSetTblYoungGroupTableTrRow0TdCell1 = null;
			this._lblYoungGroupAgeLimitLabel = null;
			this._frmMainFormTblMainTableTrFormRowTdCell1FdsYoungGroupFieldSetTblYoungGroupTableTrRow0TdCell2 = null;
			this._nbxYoungGroupAgeLimit = null;
			this._frmMainFormTblMainTableTrFormRowTdCell1FdsYoungGroupFieldSetTblYoungGroupTableTrRow0TdCell3 = null;
			this._frmMainFormTblMainTableTrRowBottom = null;
			this._frmMainFormTblMainTableTrRowBottomTdCell1 = null;
			this._tbToolBarPlaceholder = null;
			this._tbToolBarPlaceholderBtnSave = null;
			this._tbToolBarPlaceholderBtnClosePopUp = null;
			this._tbToolBarPlaceholderLnkBack = null;
		}
		
		protected override void SetModelDefaultValues()
		{
		}
		
		protected override void InitializeModelAttributes()
		{
		}

		/// <summary>
		/// Action that handles Import action
		/// </summary>
		public ActionResult Import(FormCollection frmData)
		{
			// A model is built here only when model storage is off and none exists yet. With
			// storage on, the action relies on the model Index created; nothing here creates one.
			if (!this.ModelStorageEnabled && (Model == null))
			{
				this.InitializeModel(false);
			}
			// Form values are applied only after the null-model case above, so UpdateValueNodes
			// always has a model to write into.
			this.UpdateValueNodes(frmData);

			this.MainFormUpdateReferenceDataVersionNorm();
			
			// This EmptyResult is what an Ajax caller gets when the credit check or the
			// before-action hook fails, because those branches replace it only for non-Ajax
			// requests.
			ActionResult result = new EmptyResult();

			// Credits are checked under the key "ImportExport.Import", which has no screen-code
			// prefix, unlike the key charged after success below.
			if (this.HasCreditsToPerformAction("ImportExport.Import"))
			{
				// The before-action hook can veto the action. On false, ImportInternal and the
				// after-action hook are both skipped.
				if (this.ExecuteBeforeActionMetaAction("Import"))
				{
					result = this.ImportInternal(frmData);
					// The after-action hook runs after ImportInternal has built its result,
					// whether or not the action succeeded. Only the credit charge below depends on
					// success.
					this.ExecuteAfterActionMetaAction("Import");
					if (this.IsActionSuccesful())
					{
						// The charge key is prefixed with ScreenCode. For example, a ScreenCode of
						// "ABC" yields "ABC.ImportExport.Import", with controller "ImportExport"
						// and area "Community".
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ImportExport.Import", "ImportExport", "Community");
					}
				}
				else
				{
					// For a normal request the failure is shown on the re-rendered view.
					// InitializeElements must run before View so that the form elements exist when
					// the view renders.
					this.AddExecuteBeforeActionFailedMessage("Import");
					if (!Request.IsAjaxRequest())
					{
						this.InitializeElements();
						result = View(this.ViewName, Model);
					}
				}
			}
			else
			{
				// Same handling as a vetoed action, except that it adds the insufficient-credits
				// message.
				this.AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					this.InitializeElements();
					result = View(this.ViewName, Model);
				}
			}
			
			return result;
		}
		
		/// <summary>
		/// Default body that rebuilds the elements and re-renders the current view with the updated
		/// model. Override it to perform the real import; the caller handles credits and hooks.
		/// </summary>
		protected virtual ActionResult ImportInternal(FormCollection frmData)
		{	
			this.InitializeElements();
			return View(this.ViewName, Model);
		}

		/// <summary>
		/// Action that handles Save action
		/// </summary>
		public ActionResult Save(FormCollection frmData)
		{
			if (!this.ModelStorageEnabled && (Model == null))
			{
				this.InitializeModel(false);
			}
			this.UpdateValueNodes(frmData);
			
			this.MainFormUpdateReferenceDataVersionNorm();

			// Both checks must pass. Because && short-circuits, Model.Validate() is not called
			// when IsValid is already false. An invalid model skips the credit check and both
			// hooks entirely, so no credit is charged.
			if (this.Model.IsValid && this.Model.Validate())
			{
				ActionResult result = new EmptyResult();

				// The credit, hook and charge sequence matches Import, keyed "ImportExport.Save".
				if (this.HasCreditsToPerformAction("ImportExport.Save"))
				{
					if (this.ExecuteBeforeActionMetaAction("Save"))
					{
						result = this.SaveInternal(frmData);
						this.ExecuteAfterActionMetaAction("Save");
						if (this.IsActionSuccesful())
						{
							CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ImportExport.Save", "ImportExport", "Community");
						}
					}
					else
					{
						this.AddExecuteBeforeActionFailedMessage("Save");
						if (!Request.IsAjaxRequest())
						{
							this.InitializeElements();
							result = View(this.ViewName, Model);
						}
					}
				}
				else
				{
					this.AddCreditsInsufficientMessage();
					if (!Request.IsAjaxRequest())
					{
						this.InitializeElements();
						result = View(this.ViewName, Model);
					}
				}
				
				return result;
			}
			else
			{
				// On a validation failure a normal request gets the form back with the current
				// model, while an Ajax request gets an empty result. The model's validation state
				// is what tells the caller about the failure.
				if (!Request.IsAjaxRequest())
				{
					this.InitializeElements();
					return View(this.ViewName, Model);
				}
				else
				{
					return new EmptyResult();
				}
			}
		}
		
		/// <summary>
		/// Default Save body that only re-renders. Override it to persist the settings; it is
		/// called only after validation and the credit check have passed.
		/// </summary>
		protected virtual ActionResult SaveInternal(FormCollection frmData)
		{	
			this.InitializeElements();
			return View(this.ViewName, Model);
		}
		
		/// <summary>
		/// Method used to update the model with the FormCollection present on Main Form
		/// </summary>
		public virtual void FillModelWithMainFormFormData(FormCollection frmData)
		{
		}

		protected virtual void AddValidationNodesForSave()
		{
			
		}
		
		/// <summary>
		/// Action that handles DisplayBPINfield action
		/// </summary>
		public ActionResult DisplayBPINfield(FormCollection frmData)
		{
			// Same sequence as Import (model setup, form update, credit check, hooks and charge),
			// keyed "ImportExport.DisplayBPINfield".
			if (!this.ModelStorageEnabled && (Model == null))
			{
				this.InitializeModel(false);
			}
			this.UpdateValueNodes(frmData);

			this.MainFormUpdateReferenceDataVersionNorm();
			
			ActionResult result = new EmptyResult();

			if (this.HasCreditsToPerformAction("ImportExport.DisplayBPINfield"))
			{
				if (this.ExecuteBeforeActionMetaAction("DisplayBPINfield"))
				{
					result = this.DisplayBPINfieldInternal(frmData);
					this.ExecuteAfterActionMetaAction("DisplayBPINfield");
					if (this.IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ImportExport.DisplayBPINfield", "ImportExport", "Community");
					}
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("DisplayBPINfield");
					if (!Request.IsAjaxRequest())
					{
						this.InitializeElements();
						result = View(this.ViewName, Model);
					}
				}
			}
			else
			{
				this.AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					this.InitializeElements();
					result = View(this.ViewName, Model);
				}
			}
			
			return result;
		}
		
		/// <summary>
		/// Overridable body for DisplayBPINfield. By default it just rebuilds the elements and
		/// re-renders the view.
		/// </summary>
		protected virtual ActionResult DisplayBPINfieldInternal(FormCollection frmData)
		{	
			this.InitializeElements();
			return View(this.ViewName, Model);
		}

		/// <summary>
		/// Action that handles DisplayCUFEfield action
		/// </summary>
		public ActionResult DisplayCUFEfield(FormCollection frmData)
		{
			// Same sequence as Import, keyed "ImportExport.DisplayCUFEfield".
			if (!this.ModelStorageEnabled && (Model == null))
			{
				this.InitializeModel(false);
			}
			this.UpdateValueNodes(frmData);

			this.MainFormUpdateReferenceDataVersionNorm();
			
			ActionResult result = new EmptyResult();

			if (this.HasCreditsToPerformAction("ImportExport.DisplayCUFEfield"))
			{
				if (this.ExecuteBeforeActionMetaAction("DisplayCUFEfield"))
				{
					result = this.DisplayCUFEfieldInternal(frmData);
					this.ExecuteAfterActionMetaAction("DisplayCUFEfield");
					if (this.IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ImportExport.DisplayCUFEfield", "ImportExport", "Community");
					}
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("DisplayCUFEfield");
					if (!Request.IsAjaxRequest())
					{
						this.InitializeElements();
						result = View(this.ViewName, Model);
					}
				}
			}
			else
			{
				this.AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					this.InitializeElements();
					result = View(this.ViewName, Model);
				}
			}
			
			return result;
		}
		
		/// <summary>
		/// Overridable body for DisplayCUFEfield. By default it just rebuilds the elements and
		/// re-renders the view.
		/// </summary>
		protected virtual ActionResult DisplayCUFEfieldInternal(FormCollection frmData)
		{	
			this.InitializeElements();
			return View(this.ViewName, Model);
		}

		private void MainFormUpdateReferenceDataVersionNorm()
		{
			return;
		}

		private void MainFormExtensibleAttributesUpdate()
		{
			return;
		}
		
		/// <summary>
		/// Builds a model with init action Index and the current perspective. Import, Save and the
		/// display actions use it through InitializeModel when no stored model is present.
		/// </summary>
		protected override ImportExportModel CreateModel()
		{
			return new ImportExportModel(ImportExportInitActionEnum.Index, this._currentPerspective);
		}

		/// <summary>
		/// Action that handles the page loading
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Index()
		{
			// With model storage on, each GET of Index starts from a fresh model, which replaces
			// any stored one. With storage off, no model is created here; it is created later by
			// IndexInternal through InitModel.
			if (this.ModelStorageEnabled)
			{
				this.BeforeModelInstanciation();
				// GetValueOrDefault supplies a perspective even when _currentPerspective holds no
				// value, unlike CreateModel, which passes the field through as it is.
				Model = new ImportExportModel(ImportExportInitActionEnum.Index, this._currentPerspective.GetValueOrDefault());
				this.AfterModelInstanciation();
				// The order is fixed: the two instantiation hooks surround the constructor, then
				// attributes are initialised, and only then are default values set.
				this.InitializeModelAttributes();
				this.SetModelDefaultValues();
			}

			ActionResult result = new EmptyResult();

			// Index follows the same credit, hook and charge sequence as the POST actions, keyed
			// "ImportExport.Index".
			if (this.HasCreditsToPerformAction("ImportExport.Index"))
			{
				if (this.ExecuteBeforeActionMetaAction("Index"))
				{
					result = this.IndexInternal();
					this.ExecuteAfterActionMetaAction("Index");
					if (this.IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ImportExport.Index", "ImportExport", "Community");
					}
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("Index");
					if (!Request.IsAjaxRequest())
					{
						this.InitializeElements();
						result = View(this.ViewName, Model);
					}
				}
			}
			else
			{
				this.AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					this.InitializeElements();
					result = View(this.ViewName, Model);
				}
			}
			
			return result;
		}
		
		protected virtual ActionResult IndexInternal()
		{	
			// The model is initialised before the redirect check, so InitModel (and the service
			// call in InitModelInternal) can trigger the redirect that is tested next.
			this.InitModel();
			
			//Check if I am being redirected
			if (this.IsRequestBeingRedirected)
			{
				// During a redirect no view is rendered. Returning EmptyResult leaves the redirect
				// response untouched.
				return new EmptyResult();
			}
			
			// When AvoidInitializingElements is set, neither the elements nor the view actions are
			// built, and the view is rendered with the model alone.
			if (!AvoidInitializingElements)
			{
				this.InitializeElements();
				this.InitializeViewActions();
			}
			
			return View(this.ViewName, Model);
		}
		
		protected virtual String GetIndexHyperLink()
		{	
			StringBuilder indexLink = new StringBuilder();
			indexLink.Append("Directory/ImportExport/Index");
            // The perspective is appended as a query parameter. With the Default perspective the
            // link is "Directory/ImportExport/Index?Perspective=Default".
            indexLink.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
			return indexLink.ToString();
		}

		protected override string GetHyperLink()
		{
			string hyperLink = null;
			
			// A link exists only for a model whose init action is Index. With no model, or any
			// other init action, null is returned.
			if ((Model != null) && (Model.InitAction == ImportExportInitActionEnum.Index))
			{
				hyperLink = this.GetIndexHyperLink();
			}

			return hyperLink;
		}
		
		protected override string GetPageId()
		{
			string pageId = null;
			
			if (this.Model != null)
			{
				// With a model present, only the Default perspective maps to a page id. Any other
				// perspective leaves it null.
				if (Model.CurrentPerspective == ImportExportPerspectiveEnum.Default)
				{
					pageId = "12002807";
				}
			}
			else
			{
				// Without a model the same page id is returned, so pages that run before a model
				// exists still get an id.
				pageId = "12002807";
			}

			return pageId;
		}
		
		protected override string GetPackageId()
		{
			string packageId = null;
			
			// Unlike GetPageId, a missing model gives a null package id, and only the Default
			// perspective yields "directory.12002807".
			if (this.Model != null)
			{
				if (Model.CurrentPerspective == ImportExportPerspectiveEnum.Default)
				{
					packageId = "directory.12002807";
				}
			}
			
			return packageId;
		}

		/// <summary>
		/// Action that handles Export action
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Export()
		{
			// Export neither prepares the model nor reads form data. It renders whatever Model
			// currently holds under the same credit, hook and charge sequence, keyed
			// "ImportExport.Export".
			ActionResult result = new EmptyResult();

			if (this.HasCreditsToPerformAction("ImportExport.Export"))
			{
				if (this.ExecuteBeforeActionMetaAction("Export"))
				{
					result = this.ExportInternal();
					this.ExecuteAfterActionMetaAction("Export");
					if (this.IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ImportExport.Export", "ImportExport", "Community");
					}
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("Export");
					if (!Request.IsAjaxRequest())
					{
						this.InitializeElements();
						result = View(this.ViewName, Model);
					}
				}
			}
			else
			{
				this.AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					this.InitializeElements();
					result = View(this.ViewName, Model);
				}
			}
			
			return result;
		}
		
		/// <summary>
		/// Besides the elements, the default Export body also builds the view actions, as
		/// IndexInternal does, before rendering.
		/// </summary>
		protected virtual ActionResult ExportInternal()
		{	
			
			this.InitializeElements();
			this.InitializeViewActions();
			return View(this.ViewName, Model);
		}
		
		/// <summary>
		/// Runs the init transaction unless AvoidCallingInitTransaction is set. The page name is
		/// set only inside that condition, so skipping the transaction also leaves CurrentPageName
		/// unchanged.
		/// </summary>
		protected override void InitModelInternal()
		{
			
			//Execute action
			if (!this.AvoidCallingInitTransaction)
			{
			// The service client lives only inside this using block. It is disposed once the
			// response has been copied into the model by FillModel.
			using (AlneDex.Services.Community.Contracts.Directory.DirectoryServiceClient directoryService21 = new AlneDex.Services.Community.Contracts.Directory.DirectoryServiceClient())
			{
				// The request carries the current user context. FillInitModelRequestMessage then
				// adds the rest of its fields before the call, and can be overridden to change
				// them.
				InitImportExportModelRequestMessage request = new InitImportExportModelRequestMessage(this.CurrentUserContext);
				
				//Call function to fill request message
				this.FillInitModelRequestMessage(request);
		
				// The response is passed straight to FillModel. CurrentPageName is then set from
				// the screen label for ScreenCode, with the text "Directory Management" passed as
				// the second argument.
				InitImportExportModelResponseMessage response = directoryService21.InitImportExportModel(request);
		
				//Fill the model
				this.FillModel(response);
			}
			
			//Custom proccess after call
			this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Directory Management"));
			}
		}
		#endregion
	}
}
