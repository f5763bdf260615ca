/*
 * Handles the contract detail screen's view, download, grid sort and grid paging requests for one
 * partial controller class. Each view action stores its arguments in fields and, when
 * ModelStorageEnabled is true, runs model setup hooks and updates the context URL. It then checks
 * credits with HasCreditsToPerformAction and runs ExecuteBeforeActionMetaAction, the overridable
 * Internal method and ExecuteAfterActionMetaAction in that order, recording a credit only when
 * IsActionSuccesful reports success. On a failed check it adds a message and renders the full
 * view, but only for non-Ajax requests; Ajax requests get the initial EmptyResult. Grid sort and
 * paging handlers skip the credit and meta-action steps and go straight to their Internal methods.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated {
	using System;
	using System.Linq;
	using System.Linq.Expressions;
	using System.Web.Mvc;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Enums;
	using Fenlalio.CommonLibrary.MvcLib.Exceptions;
	using Fenlalio.CommonLibrary.MvcBase.Helpers;
	using Fenlalio.CommonLibrary.MvcBase.Models;
	using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
	using Fenlalio.CommonLibrary.Common.Resources;
	using Fenlalio.CommonLibrary.Common.Util;
	using System.ServiceModel;
	using Fenlalio.CommonLibrary.Common.Exceptions;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.Enums;
	using Fenlalio.CommonLibrary.MvcLib.Helpers;
	using Fenlalio.CommonLibrary.MvcBase.Services;
	using Fenlalio.CommonLibrary.Common.Cache;
	using Fenlalio.CommonLibrary.DocumentsManager;
	using Fenlalio.CommonLibrary.MetaModels;
	using Newtonsoft.Json;
	using AlneDex.Archive.Client;
	using AlneDex.CertificateValidator.Client;
	using AlneDex.ReferenceData.Mvc.Client;
	using AlneDex.CommonBusiness.Mvc.Controllers;
	using AlneDex.Services.Community.Contracts.Common;
	using Fenlalio.CommonLibrary.Common.Security.Cryptography;
	using Fenlalio.CommonLibrary.Services.Contracts.Entities;
	using AlneDex.Mvc.Community.Tendering.Models;
	public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<ContractDetailViewModel> {
		
		/// <summary>
		/// Index calls this hook last in its setup chain, after ProcessIndexBoundArguments, so an
		/// override can base defaults on the bound arguments; here it sets nothing.
		/// </summary>
		protected override void SetModelDefaultValues() {
		}
		/// <summary>
		/// Gives each of three value-node properties a fresh value, so that later steps find
		/// objects rather than null. Each property must really be the ValueNodeBase type named in
		/// its cast; otherwise the `as` cast yields null and the assignment throws
		/// NullReferenceException.
		/// </summary>
		protected override void InitializeModelAttributes() {
			// The new NodeBase must be assigned before InitializeChildNodes is called on it,
			// because the second line reads the value back through the property.
			var temp = Model;
			(temp.ContractBuyerSignatures as ValueNodeBase<NodeBase<SignatureModelValueNode>, NodeBase<SignatureModelValueNode>>).Value = new NodeBase<SignatureModelValueNode>();
			(temp.ContractBuyerSignatures as ValueNodeBase<NodeBase<SignatureModelValueNode>, NodeBase<SignatureModelValueNode>>).Value.InitializeChildNodes();
			// Supplier signatures are set up the same way as buyer signatures, with a fresh
			// NodeBase whose child nodes are initialized straight after assignment.
			var temp1 = Model;
			(temp1.ContractSupplierSignatures as ValueNodeBase<NodeBase<SignatureModelValueNode>, NodeBase<SignatureModelValueNode>>).Value = new NodeBase<SignatureModelValueNode>();
			(temp1.ContractSupplierSignatures as ValueNodeBase<NodeBase<SignatureModelValueNode>, NodeBase<SignatureModelValueNode>>).Value.InitializeChildNodes();
			// The approval node's second type argument is INode, and its new model gets no
			// child-node initialization, unlike the two signature nodes.
			var temp2 = Model;
			(temp2.CurrentContractUserApproval as ValueNodeBase<ContractNoticeUserApprovalModel, INode>).Value = new ContractNoticeUserApprovalModel();
		}
		/// <summary>
		/// Receives the posted form collection. This part of the class copies nothing from it into
		/// the model.
		/// </summary>
		public virtual void FillModelWithMainFormFormData(FormCollection frmData) {
		}
		private void MainFormUpdateReferenceDataVersionNorm() {
		}
		private void MainFormExtensibleAttributesUpdate() {
		}
		/// <summary>
		/// Builds the model exactly as Index does, for the Index init action and the perspective
		/// currently held in _currentPerspective.
		/// </summary>
		protected override ContractDetailViewModel CreateModel() {
			return new ContractDetailViewModel(ContractDetailViewInitActionEnum.Index, _currentPerspective);
		}
		/// <summary>
		/// Index answers GET requests only. All five arguments are optional and may arrive as null.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Index(String uniqueIdentifier, long? awardContractDetailId, bool? isFromMarketplace, bool? isFromContractNotice, bool? showSpreadsheets) {
			// storing the action bound argument to avoid using "this." everywhere on the Index
			_indexUniqueIdentifier = uniqueIdentifier;
			// These fields are set before anything else, even when model storage is off, so
			// ProcessIndexBoundArguments and IndexInternal can read them.
			_indexAwardContractDetailId = awardContractDetailId;
			_indexIsFromMarketplace = isFromMarketplace;
			_indexIsFromContractNotice = isFromContractNotice;
			_indexShowSpreadsheets = showSpreadsheets;
			// Only with model storage enabled does Index build a new model. Any earlier model is
			// replaced, and the hooks run in a fixed order: before-hook, construction, after-hook,
			// attribute setup, bound arguments, defaults, then the URL update.
			if (ModelStorageEnabled) {
				BeforeModelInstanciation();
				// The model takes the Index init action here, which GetHyperLink later checks
				// before it builds a link.
				Model = new ContractDetailViewModel(ContractDetailViewInitActionEnum.Index, _currentPerspective);
				AfterModelInstanciation();
				InitializeModelAttributes();
				ProcessIndexBoundArguments();
				SetModelDefaultValues();
				// Update current url with the arguments that have been passed to this view action
				UpdateCurrentContextUrl();
			}
			// Starts as EmptyResult, so a failed credit or meta-action check on an Ajax request
			// returns an empty response.
			ActionResult result = new EmptyResult();
			// The credit check key is "ContractDetailView.Index", with no screen-code prefix. The
			// key recorded on success below adds the prefix.
			if(HasCreditsToPerformAction("ContractDetailView.Index")) {
				if(ExecuteBeforeActionMetaAction("Index")) {
					result = IndexInternal();
					ExecuteAfterActionMetaAction("Index");
					// A credit is recorded only when the action reports success. For example, with
					// ScreenCode "S" the recorded key becomes "S.ContractDetailView.Index".
					if(IsActionSuccesful()) {
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ContractDetailView.Index", "ContractDetailView","Community");
					}
				} else {
					AddExecuteBeforeActionFailedMessage("Index");
					// On a normal page request the elements are initialized before the view
					// renders, so the page shows with the failure message. An Ajax request keeps
					// the EmptyResult.
					if(!Request.IsAjaxRequest()) {
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			} else {
				AddCreditsInsufficientMessage();
				if(!Request.IsAjaxRequest()) {
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			return result;
		}
		/// <summary>
		/// InitModel runs first. If it started a redirect, the method returns EmptyResult at once
		/// and skips element and view-action setup.
		/// </summary>
		protected virtual ActionResult IndexInternal() {
			InitModel();
			if (IsRequestBeingRedirected) {
				return new EmptyResult();
			}
			// When AvoidInitializingElements is true, both initializers are skipped, but the view
			// is still returned with the current model.
			if (!AvoidInitializingElements) {
				InitializeElements();
				InitializeViewActions();
			}
			return View(ViewName, Model);
		}
		protected virtual void ProcessIndexBoundArguments() {
		}
		/// <summary>
		/// Builds a relative link that carries the perspective as its only query value. For
		/// example, the MainDashboard perspective yields
		/// "Tendering/ContractDetailView/Index?Perspective=MainDashboard". Model must not be null;
		/// GetHyperLink checks this before calling.
		/// </summary>
		protected virtual string GetIndexHyperLink() {
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.Append("Tendering/ContractDetailView/Index");
			sb.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
			return sb.ToString();
		}
		/// <summary>
		/// Returns null unless a model exists and was created for the Index init action.
		/// </summary>
		protected override string GetHyperLink() {
			string result = null;
			if ((Model != null) && (Model.InitAction == ContractDetailViewInitActionEnum.Index)) {
				result = GetIndexHyperLink();
			}
			return result;
		}
		/// <summary>
		/// A null model yields the page id. A non-null model yields it only for the MainDashboard
		/// perspective; every other perspective gives null.
		/// </summary>
		protected override string GetPageId() {
			string pageId = null;
			if (Model != null) {
				if (Model.CurrentPerspective == ContractDetailViewPerspectiveEnum.MainDashboard) {
					pageId = "12004151";
				}
			} else {
				pageId = "12004151";
			}
			return pageId;
		}
		/// <summary>
		/// Unlike GetPageId, a null model yields null here. Only a model in the MainDashboard
		/// perspective gets a package id.
		/// </summary>
		protected override string GetPackageId() {
			string packageId = null;
			if ((Model != null) && (Model.CurrentPerspective == ContractDetailViewPerspectiveEnum.MainDashboard)) {
				packageId = "tendering.12004151";
			}
			return packageId;
		}
		/// <summary>
		/// Follows the Index pipeline but never builds a model. With storage enabled it only runs
		/// the bound-argument hook and the URL update, so the view renders whatever Model already
		/// holds.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult OpenModalDialogBPINConsult(String bPINCode, String bPINYear) {
			// storing the action bound argument to avoid using "this." everywhere on the OpenModalDialogBPINConsult
			_openModalDialogBPINConsultBPINCode = bPINCode;
			// The BPIN code and year are kept only in fields. Nothing shown here reads them except
			// through the overridable hooks.
			_openModalDialogBPINConsultBPINYear = bPINYear;
			if (ModelStorageEnabled) {
				ProcessOpenModalDialogBPINConsultBoundArguments();
				// Update current url with the arguments that have been passed to this view action
				UpdateCurrentContextUrl();
			}
			ActionResult result = new EmptyResult();
			if(HasCreditsToPerformAction("ContractDetailView.OpenModalDialogBPINConsult")) {
				if(ExecuteBeforeActionMetaAction("OpenModalDialogBPINConsult")) {
					result = OpenModalDialogBPINConsultInternal();
					ExecuteAfterActionMetaAction("OpenModalDialogBPINConsult");
					if(IsActionSuccesful()) {
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ContractDetailView.OpenModalDialogBPINConsult", "ContractDetailView","Community");
					}
				} else {
					AddExecuteBeforeActionFailedMessage("OpenModalDialogBPINConsult");
					if(!Request.IsAjaxRequest()) {
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			} else {
				AddCreditsInsufficientMessage();
				if(!Request.IsAjaxRequest()) {
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			return result;
		}
		/// <summary>
		/// Renders the view after initializing elements and view actions. There is no redirect or
		/// AvoidInitializingElements check, unlike IndexInternal.
		/// </summary>
		protected virtual ActionResult OpenModalDialogBPINConsultInternal() {
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}
		protected virtual void ProcessOpenModalDialogBPINConsultBoundArguments() {
		}
		/// <summary>
		/// Receives the validation outcome as a nullable flag and runs the same credit and
		/// meta-action pipeline under its own action name.
		/// </summary>
		[AcceptVerbsAttribute(HttpVerbs.Get)]
		public ActionResult OnBPINInformationConsulted(bool? bpinValidated) {
			// storing the action bound argument to avoid using "this." everywhere on the OnBPINInformationConsulted
			_onBPINInformationConsultedBpinValidated = bpinValidated;
			// With storage disabled, the flag is still stored but the bound-argument hook is
			// skipped.
			if (ModelStorageEnabled) {
				ProcessOnBPINInformationConsultedBoundArguments();
				// Update current url with the arguments that have been passed to this view action
				UpdateCurrentContextUrl();
			}
			ActionResult result = new EmptyResult();
			if(HasCreditsToPerformAction("ContractDetailView.OnBPINInformationConsulted")) {
				if(ExecuteBeforeActionMetaAction("OnBPINInformationConsulted")) {
					result = OnBPINInformationConsultedInternal();
					ExecuteAfterActionMetaAction("OnBPINInformationConsulted");
					if(IsActionSuccesful()) {
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ContractDetailView.OnBPINInformationConsulted", "ContractDetailView","Community");
					}
				} else {
					AddExecuteBeforeActionFailedMessage("OnBPINInformationConsulted");
					if(!Request.IsAjaxRequest()) {
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			} else {
				AddCreditsInsufficientMessage();
				if(!Request.IsAjaxRequest()) {
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			return result;
		}
		/// <summary>
		/// As written, this renders the view; an override decides what the validation flag changes.
		/// </summary>
		protected virtual ActionResult OnBPINInformationConsultedInternal() {
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}
		protected virtual void ProcessOnBPINInformationConsultedBoundArguments() {
		}
		/// <summary>
		/// The document id is optional. As written, the Internal method renders the view rather
		/// than returning file content.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult DownloadFinalDocument(long? documentId) {
			// storing the action bound argument to avoid using "this." everywhere on the DownloadFinalDocument
			_downloadFinalDocumentDocumentId = documentId;
			if (ModelStorageEnabled) {
				ProcessDownloadFinalDocumentBoundArguments();
				// Update current url with the arguments that have been passed to this view action
				UpdateCurrentContextUrl();
			}
			// The credit check, meta actions and credit record all use the "DownloadFinalDocument"
			// action name, each with its own prefix rules as in Index.
			ActionResult result = new EmptyResult();
			if(HasCreditsToPerformAction("ContractDetailView.DownloadFinalDocument")) {
				if(ExecuteBeforeActionMetaAction("DownloadFinalDocument")) {
					result = DownloadFinalDocumentInternal();
					ExecuteAfterActionMetaAction("DownloadFinalDocument");
					if(IsActionSuccesful()) {
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ContractDetailView.DownloadFinalDocument", "ContractDetailView","Community");
					}
				} else {
					AddExecuteBeforeActionFailedMessage("DownloadFinalDocument");
					if(!Request.IsAjaxRequest()) {
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			} else {
				AddCreditsInsufficientMessage();
				if(!Request.IsAjaxRequest()) {
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			return result;
		}
		protected virtual ActionResult DownloadFinalDocumentInternal() {
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}
		protected virtual void ProcessDownloadFinalDocumentBoundArguments() {
		}
		/// <summary>
		/// Stores the posted flag for the bank account grid and runs the standard pipeline under
		/// the action name "ChangeSupplierBankAccountGridInformation".
		/// </summary>
		[AcceptVerbsAttribute(HttpVerbs.Get)]
		public ActionResult ChangeSupplierBankAccountGridInformation(bool? value) {
			// storing the action bound argument to avoid using "this." everywhere on the ChangeSupplierBankAccountGridInformation
			_changeSupplierBankAccountGridInformationValue = value;
			if (ModelStorageEnabled) {
				ProcessChangeSupplierBankAccountGridInformationBoundArguments();
				// Update current url with the arguments that have been passed to this view action
				UpdateCurrentContextUrl();
			}
			ActionResult result = new EmptyResult();
			if(HasCreditsToPerformAction("ContractDetailView.ChangeSupplierBankAccountGridInformation")) {
				if(ExecuteBeforeActionMetaAction("ChangeSupplierBankAccountGridInformation")) {
					result = ChangeSupplierBankAccountGridInformationInternal();
					ExecuteAfterActionMetaAction("ChangeSupplierBankAccountGridInformation");
					if(IsActionSuccesful()) {
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ContractDetailView.ChangeSupplierBankAccountGridInformation", "ContractDetailView","Community");
					}
				} else {
					AddExecuteBeforeActionFailedMessage("ChangeSupplierBankAccountGridInformation");
					if(!Request.IsAjaxRequest()) {
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			} else {
				AddCreditsInsufficientMessage();
				if(!Request.IsAjaxRequest()) {
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			return result;
		}
		/// <summary>
		/// As written, this re-renders the whole view; the stored flag is not read here.
		/// </summary>
		protected virtual ActionResult ChangeSupplierBankAccountGridInformationInternal() {
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}
		protected virtual void ProcessChangeSupplierBankAccountGridInformationBoundArguments() {
		}
		/// <summary>
		/// Shares the pipeline of DownloadFinalDocument but keeps its id in a separate field under
		/// its own action name.
		/// </summary>
		[AcceptVerbsAttribute(HttpVerbs.Get)]
		public ActionResult DownloadDocument(long? documentId) {
			// storing the action bound argument to avoid using "this." everywhere on the DownloadDocument
			_downloadDocumentDocumentId = documentId;
			if (ModelStorageEnabled) {
				ProcessDownloadDocumentBoundArguments();
				// Update current url with the arguments that have been passed to this view action
				UpdateCurrentContextUrl();
			}
			ActionResult result = new EmptyResult();
			if(HasCreditsToPerformAction("ContractDetailView.DownloadDocument")) {
				if(ExecuteBeforeActionMetaAction("DownloadDocument")) {
					result = DownloadDocumentInternal();
					ExecuteAfterActionMetaAction("DownloadDocument");
					if(IsActionSuccesful()) {
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ContractDetailView.DownloadDocument", "ContractDetailView","Community");
					}
				} else {
					AddExecuteBeforeActionFailedMessage("DownloadDocument");
					if(!Request.IsAjaxRequest()) {
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			} else {
				AddCreditsInsufficientMessage();
				if(!Request.IsAjaxRequest()) {
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			return result;
		}
		protected virtual ActionResult DownloadDocumentInternal() {
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}
		protected virtual void ProcessDownloadDocumentBoundArguments() {
		}
		/// <summary>
		/// The optional file id goes to its own field, and the credit keys use
		/// "DownloadWarrantyFile".
		/// </summary>
		[AcceptVerbsAttribute(HttpVerbs.Get)]
		public ActionResult DownloadWarrantyFile(long? fileId) {
			// storing the action bound argument to avoid using "this." everywhere on the DownloadWarrantyFile
			_downloadWarrantyFileFileId = fileId;
			if (ModelStorageEnabled) {
				ProcessDownloadWarrantyFileBoundArguments();
				// Update current url with the arguments that have been passed to this view action
				UpdateCurrentContextUrl();
			}
			ActionResult result = new EmptyResult();
			if(HasCreditsToPerformAction("ContractDetailView.DownloadWarrantyFile")) {
				if(ExecuteBeforeActionMetaAction("DownloadWarrantyFile")) {
					result = DownloadWarrantyFileInternal();
					ExecuteAfterActionMetaAction("DownloadWarrantyFile");
					if(IsActionSuccesful()) {
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ContractDetailView.DownloadWarrantyFile", "ContractDetailView","Community");
					}
				} else {
					AddExecuteBeforeActionFailedMessage("DownloadWarrantyFile");
					if(!Request.IsAjaxRequest()) {
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			} else {
				AddCreditsInsufficientMessage();
				if(!Request.IsAjaxRequest()) {
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			return result;
		}
		protected virtual ActionResult DownloadWarrantyFileInternal() {
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}
		protected virtual void ProcessDownloadWarrantyFileBoundArguments() {
		}
		/// <summary>
		/// Grid sort requests bypass the credit check, meta actions and model setup, and pass the
		/// column id and sort string on unchanged.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult AwardedSupplierBankInformationGridOrderBy(String columnId, String sort) {
			return AwardedSupplierBankInformationGridOrderByInternal(columnId, sort);
		}
		/// <summary>
		/// As written, returns EmptyResult, so a sort request does nothing until an override
		/// handles it.
		/// </summary>
		protected virtual ActionResult AwardedSupplierBankInformationGridOrderByInternal(String columnId, String sort) {
			return new EmptyResult();
		}
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult ProofOfDepositDocumentsGridOrderBy(String columnId, String sort) {
			return ProofOfDepositDocumentsGridOrderByInternal(columnId, sort);
		}
		protected virtual ActionResult ProofOfDepositDocumentsGridOrderByInternal(String columnId, String sort) {
			return new EmptyResult();
		}
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult WarrantyDocumentsGridOrderBy(String columnId, String sort) {
			return WarrantyDocumentsGridOrderByInternal(columnId, sort);
		}
		protected virtual ActionResult WarrantyDocumentsGridOrderByInternal(String columnId, String sort) {
			return new EmptyResult();
		}
		/// <summary>
		/// Paging is posted. When model storage is off and no model exists, the model is rebuilt
		/// from the posted perspective before paging.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult SupplierWarrantiesListGoToPage(Int32 startIdx, Int32 endIdx, Int32 pageNumber, ContractDetailViewPerspectiveEnum? currentPerspective, ContractDetailViewInitActionEnum? currentInitAction) {
			if (!ModelStorageEnabled && Model == null) {
				_currentPerspective = currentPerspective;
				// This flag is set before InitializeModel so that model creation for paging skips
				// the init transaction.
				AvoidCallingInitTransaction = true;
				InitializeModel();
			}
			// The start index, end index and page number pass through unchanged. No credit check
			// or meta action runs for paging.
			return SupplierWarrantiesListGoToPageInternal(startIdx, endIdx, pageNumber);
		}
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult SupplierWarrantiesListOrderBy(String columnId, String sort) {
			return SupplierWarrantiesListOrderByInternal(columnId, sort);
		}
		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult AmortizantionPlanGridGoToPage(Int32 startIdx, Int32 endIdx, Int32 pageNumber, ContractDetailViewPerspectiveEnum? currentPerspective, ContractDetailViewInitActionEnum? currentInitAction) {
			if (!ModelStorageEnabled && Model == null) {
				_currentPerspective = currentPerspective;
				AvoidCallingInitTransaction = true;
				InitializeModel();
			}
			return AmortizantionPlanGridGoToPageInternal(startIdx, endIdx, pageNumber);
		}
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult AmortizantionPlanGridOrderBy(String columnId, String sort) {
			return AmortizantionPlanGridOrderByInternal(columnId, sort);
		}
		/// <summary>
		/// As written, returns EmptyResult, so sorting the amortization plan grid produces no
		/// output.
		/// </summary>
		protected virtual ActionResult AmortizantionPlanGridOrderByInternal(String columnId, String sort) {
			return new EmptyResult();
		}
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult AdditionalLocationsGridOrderBy(String columnId, String sort) {
			return AdditionalLocationsGridOrderByInternal(columnId, sort);
		}
		/// <summary>
		/// As written, returns EmptyResult for any column or sort value.
		/// </summary>
		protected virtual ActionResult AdditionalLocationsGridOrderByInternal(String columnId, String sort) {
			return new EmptyResult();
		}
		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult AttestationDocumentsHistoryGridGoToPage(Int32 startIdx, Int32 endIdx, Int32 pageNumber, ContractDetailViewPerspectiveEnum? currentPerspective, ContractDetailViewInitActionEnum? currentInitAction) {
			if (!ModelStorageEnabled && Model == null) {
				_currentPerspective = currentPerspective;
				AvoidCallingInitTransaction = true;
				InitializeModel();
			}
			return AttestationDocumentsHistoryGridGoToPageInternal(startIdx, endIdx, pageNumber);
		}
	}
}
