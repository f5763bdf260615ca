using System;
#if NETSTANDARD2_0
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Http;
#else
using System.Web.Mvc;
using System.Web.UI;
#endif
using AlneDex.ReferenceData.Mvc.Client.Utils;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Constants;
using Fenlalio.CommonLibrary.Common.Utils;
using Fenlalio.CommonLibrary.Common.FenlalioReport;
using Fenlalio.CommonLibrary.Common.FenlalioReport.Constants;
using Fenlalio.CommonLibrary.Common.FenlalioReport.Enums;
using Fenlalio.CommonLibrary.Common.FenlalioReport.Parameters.Value;
using AlneDex.EvaluationManagement.Services.Contracts.Evaluation;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Client;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ModelAttributes.References;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using System.Text;
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated {
	/// <summary>
	/// A Model driven MVC controller
	/// For more details about the MVC application architecture view PMVCA.
	/// </summary>
	// MvcControllerAbstractGenerated
	public abstract partial class EvaluationMatrixEditControllerGenerated : EvaluationManagementControllerBase<AlneDex.EvaluationManagement.Mvc.Evaluation.Models.EvaluationMatrixEditModel> {

		/// <summary>
		/// Saves the model.
		/// </summary>
		/// <param name="frmData">The FRM data.</param>
		/// <returns></returns>
		// ActionGeneratedOverride
		public ActionResult Save(FormCollection frmData) {
			if (!this.ModelStorageEnabled && this.Model == null) {
				this.InitializeModel();
			}

			this.UpdateValueNodes(frmData);

			// MainFormElementUpdateGenerated
			this.MainFormUpdateReferenceDataVersionNorm();

			if (this.Model.IsValid) {
				using (NodeValidationContext validationContext = new NodeValidationContext()) {
					validationContext.AddNode(this.Model.EvaluationMatrix.Value.Name);
					// MainFormActionRegistAdmissibleNodesGenerated
					AddValidationNodesForSave();
					bool hasErrors = !this.Model.Validate();
					if (!hasErrors) {
						bool validate;
						foreach (INode node in validationContext.Nodes) {
							validate = node.Validate();
							if (!validate && node.ValidationMessages != null) {
								hasErrors = true;
								this.Model.AddValidationMessages(node.ValidationMessages);
							}
						}
						this.Model.IsValid = !hasErrors;
					}
				}
			}

			if (this.Model.IsValid) {
				ActionResult result = new EmptyResult();
				if (this.HasCreditsToPerformAction("EvaluationMatrixEdit.Save")) {
					if (this.ExecuteBeforeActionMetaAction("Save")) {
						result = this.SaveInternal(frmData);
						this.ExecuteAfterActionMetaAction("Save");
						if (this.IsActionSuccesful())
							CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".EvaluationMatrixEdit.Save", "EvaluationMatrixEdit", "EvaluationManagement");
					} else {
						AddExecuteBeforeActionFailedMessage("Save");
						if (!this.Request.IsAjaxRequest()) {
							this.InitializeElements();
							result = this.View(this.ViewName, this.Model);
						}
					}
				} else {
					AddCreditsInsufficientMessage();
					if (!this.Request.IsAjaxRequest()) {
						this.InitializeElements();
						result = this.View(this.ViewName, this.Model);
					}
				}
				// AdditionalActionInvokeGeneratedOverride
				return result;
			}
			if (this.Request.IsAjaxRequest()) {
				return new EmptyResult();
			}
			this.InitializeElements();
			return this.View(this.ViewName, this.Model);
		}

		/// <summary>
		/// Internals the save model.
		/// </summary>
		/// <returns></returns>
		// MvcInternalActionGeneratedOverride
		protected virtual ActionResult SaveInternal(FormCollection frmData) {
			this.Model.EvaluationMatrix.Value.Persist();

			// CreateButtonActionElementInitializeGenerated
			InitializeCreateButtonElement();
			// MainFormElementsInitializationGenerated
			InitializeTopCreateButtonElement();
			InitializeTopUpdateButtonElement();
			InitializeUpdateButtonElement();
			using (HtmlTextWriter writer = CreateHtmlTextWriter()) {
							_btnCreateButton.Render(writer);
				_btnTopCreateButton.Render(writer);
				_btnTopUpdateButton.Render(writer);
				_btnUpdateButton.Render(writer);
			}
			//information message
			this.Messages.Add(new MVCViewMessage() { Text = "Evaluation Model succesfully saved!", MessageType = MessageType.Information });
			// SaveActionRedirectGeneratedOverride
			// ViewActionResultGenerated
			return new EmptyResult();
		}

		/// <summary>
		/// Adds the validation nodes for save.
		/// </summary>
		// MvcAddValidationNodesForSaveGenerated
		protected virtual void AddValidationNodesForSave() {
		}

		/// <summary>
		/// Adds the item under.
		/// </summary>
		/// <param name="frmData">The FRM data.</param>
		/// <returns></returns>
		// ActionGeneratedOverride
		public ActionResult AddItemUnder(FormCollection frmData) {
			if (!this.ModelStorageEnabled && this.Model == null) {
				this.InitializeModel();
			}

			this.UpdateValueNodes(frmData);

			// MainFormElementUpdateGenerated
			this.MainFormUpdateReferenceDataVersionNorm();

			ActionResult result = new EmptyResult();
			if (this.HasCreditsToPerformAction("EvaluationMatrixEdit.AddItemUnder")) {
				if (this.ExecuteBeforeActionMetaAction("AddItemUnder")) {
					result = this.AddItemUnderInternal(frmData);
					this.ExecuteAfterActionMetaAction("AddItemUnder");
					if (this.IsActionSuccesful())
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".EvaluationMatrixEdit.AddItemUnder", "EvaluationMatrixEdit", "EvaluationManagement");
				} else {
					AddExecuteBeforeActionFailedMessage("AddItemUnder");
					if (!this.Request.IsAjaxRequest()) {
						this.InitializeElements();
						result = this.View(this.ViewName, this.Model);
					}
				}
			} else {
				AddCreditsInsufficientMessage();
				if (!this.Request.IsAjaxRequest()) {
					this.InitializeElements();
					result = this.View(this.ViewName, this.Model);
				}
			}
			// AdditionalActionInvokeGeneratedOverride
			return result;
		}

		/// <summary>
		/// Internal action for the AddItemUnder method.
		/// </summary>
		/// <returns></returns>
		// MvcInternalActionGeneratedOverride
		protected virtual ActionResult AddItemUnderInternal(FormCollection frmData) {
			this.InitializeElements();
			// MainFormElementsInitializationGenerated
			// ViewActionResultGenerated
			return this.View(this.ViewName, this.Model);
		}

		/// <summary>
		/// Adds the top weighting item.
		/// </summary>
		/// <param name="frmData">The FRM data.</param>
		/// <returns></returns>
		// ActionGeneratedOverride
		public ActionResult AddTopWeightingItem(FormCollection frmData) {
			if (!this.ModelStorageEnabled && this.Model == null) {
				this.InitializeModel();
			}

			this.UpdateValueNodes(frmData);

			// MainFormElementUpdateGenerated
			this.MainFormUpdateReferenceDataVersionNorm();

			ActionResult result = new EmptyResult();
			if (this.HasCreditsToPerformAction("EvaluationMatrixEdit.AddTopWeightingItem")) {
				if (this.ExecuteBeforeActionMetaAction("AddTopWeightingItem")) {
					result = this.AddTopWeightingItemInternal(frmData);
					this.ExecuteAfterActionMetaAction("AddTopWeightingItem");
					if (this.IsActionSuccesful())
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".EvaluationMatrixEdit.AddTopWeightingItem", "EvaluationMatrixEdit", "EvaluationManagement");
				} else {
					AddExecuteBeforeActionFailedMessage("AddTopWeightingItem");
					if (!this.Request.IsAjaxRequest()) {
						this.InitializeElements();
						result = this.View(this.ViewName, this.Model);
					}
				}
			} else {
				AddCreditsInsufficientMessage();
				if (!this.Request.IsAjaxRequest()) {
					this.InitializeElements();
					result = this.View(this.ViewName, this.Model);
				}
			}
			// AdditionalActionInvokeGeneratedOverride
			return result;
		}

		/// <summary>
		/// Internal action for the AddTopWeightingItem method.
		/// </summary>
		/// <returns></returns>
		// MvcInternalActionGeneratedOverride
		protected virtual ActionResult AddTopWeightingItemInternal(FormCollection frmData) {
			this.InitializeElements();
			// MainFormElementsInitializationGenerated
			// ViewActionResultGenerated
			return this.View(this.ViewName, this.Model);
		}

		/// <summary>
		/// Checks the sum.
		/// </summary>
		/// <param name="frmData">The FRM data.</param>
		/// <returns></returns>
		// ActionGeneratedOverride
		public ActionResult CheckSum(FormCollection frmData) {
			if (!this.ModelStorageEnabled && this.Model == null) {
				this.InitializeModel();
			}

			this.UpdateValueNodes(frmData);

			// MainFormElementUpdateGenerated
			this.MainFormUpdateReferenceDataVersionNorm();

			ActionResult result = new EmptyResult();
			if (this.HasCreditsToPerformAction("EvaluationMatrixEdit.CheckSum")) {
				if (this.ExecuteBeforeActionMetaAction("CheckSum")) {
					result = this.CheckSumInternal(frmData);
					this.ExecuteAfterActionMetaAction("CheckSum");
					if (this.IsActionSuccesful())
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".EvaluationMatrixEdit.CheckSum", "EvaluationMatrixEdit", "EvaluationManagement");
				} else {
					AddExecuteBeforeActionFailedMessage("CheckSum");
					if (!this.Request.IsAjaxRequest()) {
						this.InitializeElements();
						result = this.View(this.ViewName, this.Model);
					}
				}
			} else {
				AddCreditsInsufficientMessage();
				if (!this.Request.IsAjaxRequest()) {
					this.InitializeElements();
					result = this.View(this.ViewName, this.Model);
				}
			}
			// AdditionalActionInvokeGeneratedOverride
			return result;
		}

		/// <summary>
		/// Internal action for the CheckSum method.
		/// </summary>
		/// <returns></returns>
		// MvcInternalActionGeneratedOverride
		protected virtual ActionResult CheckSumInternal(FormCollection frmData) {
			this.InitializeElements();
			// MainFormElementsInitializationGenerated
			// ViewActionResultGenerated
			return this.View(this.ViewName, this.Model);
		}

		/// <summary>
		/// Saves the model data.
		/// </summary>
		/// <param name="frmData">The FRM data.</param>
		/// <returns></returns>
		// ActionGeneratedOverride
		public ActionResult SaveModelData(FormCollection frmData) {
			if (!this.ModelStorageEnabled && this.Model == null) {
				this.InitializeModel();
			}

			this.UpdateValueNodes(frmData);

			// MainFormElementUpdateGenerated
			this.MainFormUpdateReferenceDataVersionNorm();

			ActionResult result = new EmptyResult();
			if (this.HasCreditsToPerformAction("EvaluationMatrixEdit.SaveModelData")) {
				if (this.ExecuteBeforeActionMetaAction("SaveModelData")) {
					result = this.SaveModelDataInternal(frmData);
					this.ExecuteAfterActionMetaAction("SaveModelData");
					if (this.IsActionSuccesful())
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".EvaluationMatrixEdit.SaveModelData", "EvaluationMatrixEdit", "EvaluationManagement");
				} else {
					AddExecuteBeforeActionFailedMessage("SaveModelData");
					if (!this.Request.IsAjaxRequest()) {
						this.InitializeElements();
						result = this.View(this.ViewName, this.Model);
					}
				}
			} else {
				AddCreditsInsufficientMessage();
				if (!this.Request.IsAjaxRequest()) {
					this.InitializeElements();
					result = this.View(this.ViewName, this.Model);
				}
			}
			// AdditionalActionInvokeGeneratedOverride
			return result;
		}

		/// <summary>
		/// Internal action for the SaveModelData method.
		/// </summary>
		/// <returns></returns>
		// MvcInternalActionGeneratedOverride
		protected virtual ActionResult SaveModelDataInternal(FormCollection frmData) {
			this.InitializeElements();
			// MainFormElementsInitializationGenerated
			// ViewActionResultGenerated
			return this.View(this.ViewName, this.Model);
		}
		/// <summary>
		/// Fills the model with the main form data.
		/// </summary>
		/// <param name="frmData">The form data</param>
		// MainFormFillFormDataDefinitionGenerated
		public virtual void FillModelWithMainFormFormData(FormCollection frmData) {
		}
		/// <summary>
		/// Call the update methods of reference data version norm 
		/// </summary>
		/// <remarks>
		/// Call the update in each perspective
		/// </remarks>
		// MainFormUpdateReferenceDataVersionNormGenerated
		private void MainFormUpdateReferenceDataVersionNorm() {
		}

		/// <summary>
		/// Update extensible attributes
		/// </summary>
		// MainFormElementUpdateExtensibleAttributeGenerated
		private void MainFormExtensibleAttributesUpdate() {
		}

		/// <summary>
		/// Creates a new instance of the view model and sets it on "this.model"
		/// </summary>
		// MvcCreateModelGenerated
		protected override EvaluationMatrixEditModel CreateModel() {
			return new EvaluationMatrixEditModel(
				_currentInitAction
				, _currentPerspective
			);
		}


		/// <summary>
		/// Bootstrap method for the Create action handling.
		/// </summary>
		/// <returns>
		/// A <see cref="ActionResult">ActionResult</see> that handles redirect to the respective action.
		/// </returns>
		// WebFenlalioGeneratedFixMethod
		[HttpGet]
		// MvcBootStrapCreateGenerated
		public ActionResult Create() {
			if (this.ModelStorageEnabled) {
				this.BeforeModelInstanciation();
				Model = new EvaluationMatrixEditModel(
					EvaluationMatrixEditInitActionEnum.Create
					, _currentPerspective.HasValue ? _currentPerspective.Value : EvaluationMatrixEditPerspectiveEnum.CreateEvaluationMatrix
				);
				this.AfterModelInstanciation();
				this.InitializeModelAttributes();
				this.SetModelDefaultValues();
			}

			ActionResult result = new EmptyResult();
			if (this.HasCreditsToPerformAction("EvaluationMatrixEdit.Create")) {
				if (this.ExecuteBeforeActionMetaAction("Create")) {
					result = this.CreateInternal();
					this.ExecuteAfterActionMetaAction("Create");
					if (this.IsActionSuccesful())
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".EvaluationMatrixEdit.Create", "EvaluationMatrixEdit", "EvaluationManagement");
				} else {
					AddExecuteBeforeActionFailedMessage("Create");
					// GenerateBeforeActionErrorActionResult
					if (!this.Request.IsAjaxRequest()) {
						this.InitializeElements();
						result = this.View(this.ViewName, this.Model);
					}
				}
			} else {
				AddCreditsInsufficientMessage();
				// GenerateInsufficientCreditsActionResult
				if (!this.Request.IsAjaxRequest()) {
					this.InitializeElements();
					result = this.View(this.ViewName, this.Model);
				}
			}
			return result;
		}

		/// <summary>
		/// Internal action for the Create method.
		/// </summary>
		/// <returns>
		/// A <see cref="ActionResult">ActionResult</see> that holds the view redirect.
		/// </returns>
		// MvcInternalActionGenerated
		protected virtual ActionResult CreateInternal() {
			// AdditionalActionCreateInternalGenerated
			this.InitModel();
			if (this.IsRequestBeingRedirected) {
				return new EmptyResult();
			}

			if (!this.AvoidInitializingElements) {
				this.InitializeElements();
				this.InitializeViewActions();
			}
			return this.View(this.ViewName, this.Model);
		}

		/// <summary>
		/// Gets the hyper link for the model associated to the CREATE action of the EvaluationMatrixEditController
		/// </summary>
		/// <returns>
		/// The url for the />.
		/// </returns>
		// MvcGetHyperLinkForTheInitializingActionGenerated
		protected virtual String GetCreateHyperLink() {
			StringBuilder sbQuery = new StringBuilder();
			sbQuery.Append("Evaluation/EvaluationMatrixEdit/Create");
			sbQuery.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
			return sbQuery.ToString();
		}

		/// <summary>
		/// Bootstrap method for the Update action handling.
		/// </summary>
		/// <returns>
		/// A <see cref="ActionResult">ActionResult</see> that handles redirect to the respective action.
		/// </returns>
		// WebFenlalioGeneratedFixMethod
		[HttpGet]
		// MvcBootStrapUpdateGenerated
		public ActionResult Update(Nullable<long> evaluationMatrix) {
			// MvcControllerStoreIdBoundArgumentGeneratedOverride
			_updateEvaluationMatrix = evaluationMatrix;
			if (this.ModelStorageEnabled) {
				this.BeforeModelInstanciation();
				Model = new EvaluationMatrixEditModel(
					EvaluationMatrixEditInitActionEnum.Update
					, _currentPerspective.HasValue ? _currentPerspective.Value : EvaluationMatrixEditPerspectiveEnum.UpdateEvaluationMatrix
				);
				this.AfterModelInstanciation();
				this.InitializeModelAttributes();
				// MvcBootStrapUpdateProcessBoundArgumentsGenerated
				ProcessUpdateBoundArguments();
				this.SetModelDefaultValues();
				// MainFormOverrideHyperlinkGeneratedOverride
				this.UpdateCurrentContextUrl();
			}

			ActionResult result = new EmptyResult();
			if (this.HasCreditsToPerformAction("EvaluationMatrixEdit.Update")) {
				if (this.ExecuteBeforeActionMetaAction("Update")) {
					result = this.UpdateInternal();
					this.ExecuteAfterActionMetaAction("Update");
					if (this.IsActionSuccesful())
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".EvaluationMatrixEdit.Update", "EvaluationMatrixEdit", "EvaluationManagement");
				} else {
					AddExecuteBeforeActionFailedMessage("Update");
					// GenerateBeforeActionErrorActionResult
					if (!this.Request.IsAjaxRequest()) {
						this.InitializeElements();
						result = this.View(this.ViewName, this.Model);
					}
				}
			} else {
				AddCreditsInsufficientMessage();
				// GenerateInsufficientCreditsActionResult
				if (!this.Request.IsAjaxRequest()) {
					this.InitializeElements();
					result = this.View(this.ViewName, this.Model);
				}
			}
			return result;
		}

		/// <summary>
		/// Internal action for the Update method.
		/// </summary>
		/// <returns>
		/// A <see cref="ActionResult">ActionResult</see> that holds the view redirect.
		/// </returns>
		// MvcInternalActionGenerated
		protected virtual ActionResult UpdateInternal() {
			// AdditionalActionPreUpdateInternalGenerated
			this.InitModel();
			if (this.IsRequestBeingRedirected) {
				return new EmptyResult();
			}

			if (!this.AvoidInitializingElements) {
				this.InitializeElements();
				this.InitializeViewActions();
			}
			return this.View(this.ViewName, this.Model);
		}

		/// <summary>
		/// Method for the ActionBootStrap associated to the HTTP verb.
		/// </summary>
		// MvcFormActionBootStrapUpdateProcessBoundArgumentsRendererGenerated
		protected virtual void ProcessUpdateBoundArguments() {
		}
		/// <summary>
		/// Gets the hyper link for the model associated to the UPDATE action of the EvaluationMatrixEditController
		/// </summary>
		/// <returns>
		/// The url for the />.
		/// </returns>
		// MvcGetHyperLinkForTheInitializingActionGenerated
		protected virtual String GetUpdateHyperLink() {
			StringBuilder sbQuery = new StringBuilder();
			sbQuery.Append("Evaluation/EvaluationMatrixEdit/Update");
			sbQuery.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
			return sbQuery.ToString();
		}
		/// <summary>
		/// Gets the hyper link of the view based on the current model action.
		/// </summary>
		/// <returns>
		/// The url for the />.
		/// </returns>
		// MvcGetHyperLinkGenerated
		protected override string GetHyperLink() {
			string link = null;
			if (Model != null) {
				if (Model.InitAction == default(EvaluationMatrixEditInitActionEnum)) {
					link = GetCreateHyperLink();
				}else if (Model.InitAction == EvaluationMatrixEditInitActionEnum.Update) {
					link = GetUpdateHyperLink();
				}
			}
			return link;
		}
	
		/// <summary>
		/// Gets the page id.
		/// </summary>
		/// <returns>The page id</returns>  
		// MvcGetPageIdGenerated
		protected override string GetPageId() {
			string value = null;
			if (Model != null) {
				if (Model.CurrentPerspective == default(EvaluationMatrixEditPerspectiveEnum)) {
					value = "25000289";
				}else if (Model.CurrentPerspective == EvaluationMatrixEditPerspectiveEnum.CreateEvaluationMatrix) {
					value = "25000298";
				}else if (Model.CurrentPerspective == EvaluationMatrixEditPerspectiveEnum.UpdateEvaluationMatrix) {
					value = "25000304";
				}
			}else {
				value = "25000289";
			}
			return value;				
		}
		/// <summary>
		/// Method that get the PackageId in which the page is.
		/// </summary>
		/// <returns>Package ID</returns>   
		// MvcGetPackageIdGenerated
		protected override string GetPackageId() {
			string value = null;
			if (Model != null) {
				if (Model.CurrentPerspective == default(EvaluationMatrixEditPerspectiveEnum)) {
					value = "evaluation.25000289";
				}else if (Model.CurrentPerspective == EvaluationMatrixEditPerspectiveEnum.CreateEvaluationMatrix) {
					value = "evaluation.25000298";
				}else if (Model.CurrentPerspective == EvaluationMatrixEditPerspectiveEnum.UpdateEvaluationMatrix) {
					value = "evaluation.25000304";
				}
			}
			return value;
		}

		/// <summary>
		/// Bootstrap method for the RefreshFlatTree action handling.
		/// </summary>
		/// <returns>
		/// A <see cref="ActionResult">ActionResult</see> for the RefreshFlatTree action.
		/// </returns>
		// WebFenlalioGeneratedFixMethod
		[HttpGet]
		// MvcRefreshFlatTreeActionGenerated
		public ActionResult RefreshFlatTree() {
			ActionResult result = new EmptyResult();
			if (this.HasCreditsToPerformAction("EvaluationMatrixEdit.RefreshFlatTree")) {
				if (this.ExecuteBeforeActionMetaAction("RefreshFlatTree")) {
					result = this.RefreshFlatTreeInternal();
					this.ExecuteAfterActionMetaAction("RefreshFlatTree");
					if (this.IsActionSuccesful())
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".EvaluationMatrixEdit.RefreshFlatTree", "EvaluationMatrixEdit", "EvaluationManagement");
				} else {
					AddExecuteBeforeActionFailedMessage("RefreshFlatTree");					
					if (!this.Request.IsAjaxRequest()) {
						this.InitializeElements();
						result = this.View(this.ViewName, this.Model);
					}
				}
			} else {
				AddCreditsInsufficientMessage();				
				if (!this.Request.IsAjaxRequest()) {
					this.InitializeElements();
					result = this.View(this.ViewName, this.Model);
				}
			}
			// AdditionalActionInvokeGeneratedOverride
			return result;
		}

		// MvcInternalActionGenerated
		protected virtual ActionResult RefreshFlatTreeInternal() {
			this.InitializeElements();
			this.InitializeViewActions();
			return this.View(this.ViewName, this.Model);
		}
		/// <summary>
		/// Handles the creation of the <c>EvaluationMatrixEditModel</c> annotated with the attribute <see cref="ModelTransactionInfoInitTransaction"/> (if any).
		/// This method is normally invoke when a new Model is created.
		/// To init the Model attributes the method <c>InitializeModelAttributes()</c> is used.
		/// <remarks>
		/// The call <c>InitModel</c> is wraps in a trasaction that is complete after the message return. 
		/// </remarks>        
		/// </summary>
		// MvcInitModelGenerated
		protected override void InitModelInternal() {
			if (!this.AvoidCallingInitTransaction) {
				InitEvaluationMatrixEditModelResponseMessage transactionResponse = null;
				using (EvaluationServiceClient client = new EvaluationServiceClient()) {
		
					InitEvaluationMatrixEditModelRequestMessage request = new InitEvaluationMatrixEditModelRequestMessage(this.CurrentUserContext);
					FillInitModelRequestMessage(request);
		
					transactionResponse = client.InitEvaluationMatrixEditModel(request);
				}
				FillModel(transactionResponse);
				// InitModelScreenLabelSetGenerated
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "Evaluation Matrix Edition"));
		
			}
		}

		// MvcMethodsManualGeneratedOverride
		#region INHERIT MANUAL
		#endregion INHERIT MANUAL
	}
}
