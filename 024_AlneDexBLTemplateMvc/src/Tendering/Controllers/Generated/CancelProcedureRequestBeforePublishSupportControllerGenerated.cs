/*
 * Serves the screen for cancelling a tendering procedure request before it is published. It does
 * this as a support controller over a ProcedureEditModel, and it renders one form that holds a
 * single include of CancelProcedureRequestBeforePublishController. An Index request first passes a
 * credit check and a before-action hook. IndexInternal then builds the element tree (form, then
 * include) and renders the fixed view, and the view is credited only when the action succeeds. The
 * model gets its sub-objects in InitializeModelAttributes and its unset flags in
 * SetModelDefaultValues. The form and include fields are created lazily and reused for the
 * controller's lifetime until CleanElements clears the form.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Web.Mvc;
using Newtonsoft.Json;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.References.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Services.Client;
using AlneDex.Mvc.Marketplace.TenderingSupport.Services.Client;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Helpers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Services.Client;
using AlneDex.ReferenceData.Mvc.Client.Services.Client;
using AlneDex.Services.Community.Contracts.Identities;
using AlneDex.Services.Marketplace.Contracts.DataSheet;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.BI.MvcLib;
using Fenlalio.CommonLibrary.Common.Annotations;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.Tracing;
using Fenlalio.CommonLibrary.MetaModels.Enums;
using Fenlalio.CommonLibrary.MetaModels.Enums.Data;
using Fenlalio.CommonLibrary.MetaModels.Enums.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ModelState;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewBindings;
using Fenlalio.CommonLibrary.MvcLib.ViewBindings.Binders;
using Fenlalio.CommonLibrary.MvcLib.ViewBindings.Items;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.ElementWrappers;
using Fenlalio.CommonLibrary.MvcLib.Actions.Common;
using Fenlalio.CommonLibrary.MvcLib.Actions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.Translator.Services.Contracts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
	/// <summary>
	///
	/// Descrição da classe CancelProcedureRequestBeforePublishSupportController (gerada automaticamente)
	///
	/// A documentação desta classe deve ser mantida no template gerador de código (*.tt)
	///
	/// </summary>
	public abstract class CancelProcedureRequestBeforePublishSupportControllerGenerated : BusinessLineSupportControllerBase<ProcedureEditModel> {

		#region Constants

		private const string AREA_NAME = "Tendering";
		private const string CONTROLLER_NAME = "CancelProcedureRequestBeforePublishSupport";
		/// <summary>
		/// Absolute virtual path to the view, used both by the normal render in IndexInternal and
		/// by the fallback renders in Index when the credit check or the before-action hook fails.
		/// </summary>
		private const string VIEW_NAME = "~/Areas/Tendering/Views/ProcedureEdit/CancelProcedureRequestBeforePublishSupportView.aspx";
		#endregion

		#region Element Constants

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
		/// <summary>
		/// Holds the include that hosts the nested controller. Its type arguments fix the included
		/// controller, that controller's own model type and this controller's ProcedureEditModel.
		/// It is created lazily by InitializeCancelProcedureRequestBeforePublishElement and is not
		/// cleared by CleanElements.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude<CancelProcedureRequestBeforePublishController, AlneDex.BLTemplate.Mvc.Tendering.Models.CancelProcedureRequestBeforePublishModel, AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel> _incCancelProcedureRequestBeforePublish;

		#endregion

		#region Properties

		/// <summary>
		/// Constant release key; the same literal is passed as the last argument of the credit call
		/// in Index.
		/// </summary>
		public override string ReleaseName {
			get {
				return "BusinessLine";
			}
		}

		public override string AreaName {
			get {
				return AREA_NAME;
			}
		}

		public override string ControllerName {
			get {
				return CONTROLLER_NAME;
			}
		}

		public override string ViewName {
			get {
				return VIEW_NAME;
			}
		}

		/// <summary>
		/// Screen identifier used for breadcrumbs and credit tracking. For example, a successful
		/// Index is credited under
		/// "BusinessLine.Tendering.CancelProcedureRequestBeforePublish.CancelProcedureRequestBeforePublishSupport.Index".
		/// </summary>
		public override string ScreenCode {
			get {
				return "BusinessLine.Tendering.CancelProcedureRequestBeforePublish";
			}
		}

		#endregion

		#region CrumbTrail

		/// <summary>
		/// Per-instance cache for the breadcrumb screen codes; it stays null until the first call
		/// of BreadCrumbAvailabledScreenCodes.
		/// </summary>
		private List<string> availableScreenCodes;

		/// <summary>
		/// Builds the list once and then returns that same list object on every call, so a caller
		/// that adds or removes entries changes what later calls on this controller instance
		/// return.
		/// </summary>
		public override List<string> BreadCrumbAvailabledScreenCodes() {
			if (this.availableScreenCodes == null) {

				this.availableScreenCodes = new List<string> {
					"BusinessLine.Tendering.BuyerWorkArea",
					"BusinessLine.Tendering.BuyerDossierWorkspace",
					"BusinessLine.Tendering.Marketplace",
					"Marketplace.Common.WorkArea",
					"BusinessLine.Tendering.ProcedureEdit"
				};
			}

			return this.availableScreenCodes;
		}

		#endregion

		#region Elements Methods

		/// <summary>
		/// Creates the main form only when none exists, so repeated calls (Index fallbacks,
		/// IndexInternal) keep the first form and its children instead of building duplicates.
		/// </summary>
		public virtual void InitializeMainFormElement() {
			if (this._frmMainForm == null) {
				// The form is constructed with a null argument and bound to this controller; the
				// id must match the ViewData key set below.
				this._frmMainForm = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm(null) {
					Controller = this,
					Id = "frmMainForm"
				};

				this._frmMainForm.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

				// The form field is assigned before the include is initialized, so the include
				// picks up this form as its ParentElement; initializing the include first would
				// leave that parent null.
				this.InitializeCancelProcedureRequestBeforePublishElement();
				this._frmMainForm.ChildElements.Add(this._incCancelProcedureRequestBeforePublish);

				// Publishes the form to the view under "frmMainForm"; the view reads the element
				// tree from ViewData rather than from the model.
				this.ViewData["frmMainForm"] = this._frmMainForm;
			}
		}

		/// <summary>
		/// Creates the include only once. It is also called from
		/// GetCancelProcedureRequestBeforePublishController, so it can run before the main form
		/// exists.
		/// </summary>
		public virtual void InitializeCancelProcedureRequestBeforePublishElement() {
			if (this._incCancelProcedureRequestBeforePublish == null) {
				// Names and ids are fixed strings the view and the included controller rely on;
				// RenderElementId names the element the include renders into.
				this._incCancelProcedureRequestBeforePublish = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude<CancelProcedureRequestBeforePublishController, CancelProcedureRequestBeforePublishModel, ProcedureEditModel>("") {
					Controller = this,
					Id = "incCancelProcedureRequestBeforePublish",
					Name = "incCancelProcedureRequestBeforePublish",
					ParentElement = this._frmMainForm,
					RenderElementId = "RenderElement"
				};

				// The model creator receives this controller's Model as it is at this moment; a
				// later include reuses this creator, since it is set only when the include is
				// first built.
				_incCancelProcedureRequestBeforePublish.ModelCreator = new ProcedureEditCancelProcedureRequestBeforePublishModelCreator(this.Model);
			}
		}

		/// <summary>
		/// Base elements are initialized first, then this controller's form and include, and only
		/// then the OnAfterInitializeElements hook, so overrides of that hook can rely on the form
		/// and include fields being set.
		/// </summary>
		public override void InitializeElements() {
			base.InitializeElements();
			this.InitializeMainFormElement();
			// Hook for derived classes to adjust elements after the full tree is built.
			this.OnAfterInitializeElements();
		}

		/// <summary>
		/// Only the form is dropped; the include field survives, so the next
		/// InitializeMainFormElement builds a fresh form and adds the same include instance to its
		/// children.
		/// </summary>
		protected virtual void CleanElements() {
			this._frmMainForm = null;
		}

		#endregion

		#region Model Methods

		/// <summary>
		/// Each property is assigned only when it has no value yet, so values already bound from
		/// the request or earlier state are never overwritten; running it twice changes nothing.
		/// </summary>
		protected override void SetModelDefaultValues() {

			if (!this.Model.IsOpened.HasValue) {
				this.Model.IsOpened.Value = false;
			}

			// The default availability mode depends on InitAction: Amendment gives AmendmentEdit,
			// View and Init both give View, and any other action leaves the mode unset.
			if (this.Model.InitAction == ProcedureEditInitActionEnum.Amendment) {
				if (!this.Model.DataSheetQuestionsAvailabilityMode.HasValue) {
					this.Model.DataSheetQuestionsAvailabilityMode.Value = DataSheetQuestionsAvailabilityModeDataContract.AmendmentEdit;
				}
			} else if (this.Model.InitAction == ProcedureEditInitActionEnum.View) {
				if (!this.Model.DataSheetQuestionsAvailabilityMode.HasValue) {
					this.Model.DataSheetQuestionsAvailabilityMode.Value = DataSheetQuestionsAvailabilityModeDataContract.View;
				}
			} else if (this.Model.InitAction == ProcedureEditInitActionEnum.Init) {
				if (!this.Model.DataSheetQuestionsAvailabilityMode.HasValue) {
					this.Model.DataSheetQuestionsAvailabilityMode.Value = DataSheetQuestionsAvailabilityModeDataContract.View;
				}
			}

			if (!this.Model.OnLotImport.HasValue) {
				this.Model.OnLotImport.Value = false;
			}

			if (!this.Model.UseDataSheetSummary.HasValue) {
				this.Model.UseDataSheetSummary.Value = true;
			}

			if (!this.Model.OnPostItEdition.HasValue) {
				this.Model.OnPostItEdition.Value = false;
			}

			if (!this.Model.BiddersGridListEndIndex.HasValue) {
				// Parses the "DefaultGridPageSize" app setting on each call while unset. A missing
				// key or a non-numeric value throws here. With "20", the bidders grid ends at
				// index 20 and, with the defaults below, starts at index 1 on page 0.
				this.Model.BiddersGridListEndIndex.Value = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}

			if (!this.Model.IsEditActionAvailable.HasValue) {
				this.Model.IsEditActionAvailable.Value = true;
			}

			if (!this.Model.ValidateProcedureTeam.HasValue) {
				this.Model.ValidateProcedureTeam.Value = false;
			}

			if (!this.Model.LotsEnabled.HasValue) {
				this.Model.LotsEnabled.Value = true;
			}

			if (!this.Model.IsRegisterToReplyAvailable.HasValue) {
				this.Model.IsRegisterToReplyAvailable.Value = false;
			}

			if (!this.Model.DataSheetIsInStepManager.HasValue) {
				this.Model.DataSheetIsInStepManager.Value = true;
			}

			if (!this.Model.HasAccessToManageTeam.HasValue) {
				this.Model.HasAccessToManageTeam.Value = false;
			}

			// FlatTreeSort defaults to true for Amendment, View and Init, and to false for every
			// other InitAction value.
			if (this.Model.InitAction == ProcedureEditInitActionEnum.Amendment) {
				if (!this.Model.FlatTreeSort.HasValue) {
					this.Model.FlatTreeSort.Value = true;
				}
			} else if (this.Model.InitAction == ProcedureEditInitActionEnum.View) {
				if (!this.Model.FlatTreeSort.HasValue) {
					this.Model.FlatTreeSort.Value = true;
				}
			} else if (this.Model.InitAction == ProcedureEditInitActionEnum.Init) {
				if (!this.Model.FlatTreeSort.HasValue) {
					this.Model.FlatTreeSort.Value = true;
				}
			} else {
				if (!this.Model.FlatTreeSort.HasValue) {
					this.Model.FlatTreeSort.Value = false;
				}
			}

			if (!this.Model.AssociateAquisitionsWithProcedure.HasValue) {
				this.Model.AssociateAquisitionsWithProcedure.Value = true;
			}

			if (!this.Model.HasPriceListQuestions.HasValue) {
				this.Model.HasPriceListQuestions.Value = true;
			}

			if (!this.Model.IsViewAsSupplierActionAvailable.HasValue) {
				this.Model.IsViewAsSupplierActionAvailable.Value = true;
			}

			if (!this.Model.IsPrintPdfActionAvailable.HasValue) {
				this.Model.IsPrintPdfActionAvailable.Value = true;
			}

			if (!this.Model.CustomSupplierBusinessCardName.HasValue) {
				this.Model.CustomSupplierBusinessCardName.Value = "RequestViewBusinessCard";
			}

			if (!this.Model.IsCopyRequestActionAvailable.HasValue) {
				this.Model.IsCopyRequestActionAvailable.Value = false;
			}

			if (!this.Model.BiddersGridListPageNumber.HasValue) {
				this.Model.BiddersGridListPageNumber.Value = 0;
			}

			if (!this.Model.SupplierBusinessCardLocation.HasValue) {
				this.Model.SupplierBusinessCardLocation.Value = Fenlalio.CommonLibrary.Services.Contracts.Businesscards.CardLocationDataContract.Right;
			}

			if (!this.Model.SummaryMode.HasValue) {
				this.Model.SummaryMode.Value = DataSheetSummaryModeDataContract.General;
			}

			if (!this.Model.IsPublicityAmendment.HasValue) {
				this.Model.IsPublicityAmendment.Value = false;
			}

			if (!this.Model.SupplierBusinessCardType.HasValue) {
				this.Model.SupplierBusinessCardType.Value = Fenlalio.CommonLibrary.Services.Contracts.Businesscards.CardTypeDataContract.Phase;
			}

			if (!this.Model.ItemBoxVisible.HasValue) {
				this.Model.ItemBoxVisible.Value = false;
			}

			if (!this.Model.BiddersGridListStartIndex.HasValue) {
				this.Model.BiddersGridListStartIndex.Value = 1;
			}

			// Dereferences CurrentDossier.Value, so it depends on a dossier being present, as
			// InitializeModelAttributes creates one; a null dossier here throws
			// NullReferenceException.
			if (!this.Model.CurrentDossier.Value.ContractingAuthorityIsTheManagingAuthority.HasValue) {
				this.Model.CurrentDossier.Value.ContractingAuthorityIsTheManagingAuthority.Value = true;
			}

			if (!this.Model.IsOnPrintMode.HasValue) {
				this.Model.IsOnPrintMode.Value = false;
			}

			if (!this.Model.TaskOwnersValidation.HasValue) {
				this.Model.TaskOwnersValidation.Value = false;
			}

			if (!this.Model.NoAcquisitionsProceedProcedureCreation.HasValue) {
				this.Model.NoAcquisitionsProceedProcedureCreation.Value = true;
			}

			if (!this.Model.IsCreateAmendmentActionAvailable.HasValue) {
				this.Model.IsCreateAmendmentActionAvailable.Value = false;
			}

			if (!this.Model.BasePriceHigherThanContactLimitProcedurePublishing.HasValue) {
				this.Model.BasePriceHigherThanContactLimitProcedurePublishing.Value = false;
			}

			if (!this.Model.DataSheetSummaryDisplayed.HasValue) {
				this.Model.DataSheetSummaryDisplayed.Value = true;
			}

			if (!this.Model.IsExportableToExcel.HasValue) {
				this.Model.IsExportableToExcel.Value = false;
			}

			if (!this.Model.UseDataSheetManagerItemBox.HasValue) {
				this.Model.UseDataSheetManagerItemBox.Value = true;
			}

			if (!this.Model.SuggestDatesAvailable.HasValue) {
				this.Model.SuggestDatesAvailable.Value = false;
			}

			if (!this.Model.BasePriceHigherThanAquisitionsValue.HasValue) {
				this.Model.BasePriceHigherThanAquisitionsValue.Value = false;
			}

			if (!this.Model.IsTeamEditable.HasValue) {
				this.Model.IsTeamEditable.Value = false;
			}

			if (!this.Model.IsExportAllActionAvailable.HasValue) {
				this.Model.IsExportAllActionAvailable.Value = true;
			}
		}

		/// <summary>
		/// Unlike SetModelDefaultValues, this replaces every listed value unconditionally with a
		/// new empty object or tree root, discarding anything those properties held before.
		/// </summary>
		protected override void InitializeModelAttributes() {
			this.Model.CurrentDossier.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModel();
			// FoundBusinessOperations, FoundDossiers, FoundBuyerCatalogs and
			// FoundFrameworkAgreements get a root node without InitializeChildNodes, while the
			// other trees below have their child collections initialized right after creation.
			this.Model.FoundBusinessOperations.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Operations.Models.OperationModelValueNode>();
			this.Model.FoundDossiers.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerRelatedDossierSearchQueryResultSetModelValueNode>();
			this.Model.FoundLocations.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Common.Models.LocationModelValueNode>();
			this.Model.FoundLocations.Value.InitializeChildNodes();
			this.Model.OperationSearchCriteria.Value = new AlneDex.Mvc.Marketplace.Operations.Models.OperationSupportSearchQueryParametersModel();
			this.Model.DossierSearchCriteria.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.BuyerRelatedDossierSearchQueryParametersModel();
			this.Model.DocumentsList.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode>();
			this.Model.DocumentsList.Value.InitializeChildNodes();
			this.Model.DisplayLanguageRefData.Value = new Fenlalio.ReferenceData.Mvc.Core.Models.LanguageRefDataModel();
			this.Model.SelectedLanguageRefData.Value = new Fenlalio.ReferenceData.Mvc.Core.Models.LanguageRefDataModel();
			this.Model.LanguageOptionsSelected.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
			this.Model.LanguageOptionsSelected.Value.InitializeChildNodes();
			this.Model.AdditionalLocationsList.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Common.Models.LocationModelValueNode>();
			this.Model.AdditionalLocationsList.Value.InitializeChildNodes();
			this.Model.PhasesInEdition.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseConfigModelValueNode>();
			this.Model.PhasesInEdition.Value.InitializeChildNodes();
			this.Model.FoundBuyerCatalogs.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogSimpleSearchQueryResultSetModelValueNode>();
			this.Model.DeliveryConditions.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.DeliveryConditionsValueNode>();
			this.Model.DeliveryConditions.Value.InitializeChildNodes();
			this.Model.StandardDeliveryOptions.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.StandardDeliveryConditionsValueNode>();
			this.Model.StandardDeliveryOptions.Value.InitializeChildNodes();
			this.Model.IncotermsDeliveryOptions.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.IncotermsValueNode>();
			this.Model.IncotermsDeliveryOptions.Value.InitializeChildNodes();
			this.Model.PaymentMethods.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.PaymentMethodsValueNode>();
			this.Model.PaymentMethods.Value.InitializeChildNodes();
			this.Model.PaymentTerms.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.PaymentTermsValueNode>();
			this.Model.PaymentTerms.Value.InitializeChildNodes();
			this.Model.CurrentLots.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.LotModelValueNode>();
			this.Model.CurrentLots.Value.InitializeChildNodes();
			this.Model.EditingLot.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.LotModel();
			this.Model.CurrentRequestData.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.RequestDataModel();
			this.Model.QuestionsList.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.TenderingSupport.Models.QuestionHelperModelValueNode>();
			this.Model.QuestionsList.Value.InitializeChildNodes();
			this.Model.RequestAttestationDocs.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.RequestAttestationModelValueNode>();
			this.Model.RequestAttestationDocs.Value.InitializeChildNodes();
			this.Model.CompaniesSearchResults.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Companies.Models.GetAllGroupCompaniesQueryResultSetModelValueNode>();
			this.Model.CompaniesSearchResults.Value.InitializeChildNodes();
			this.Model.FoundFrameworkAgreements.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogCategoryMappingQueryResultSetModelValueNode>();
			this.Model.FinancialSettingsDoc.Value = new Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModel();
			// The country root code is obtained through StringValueNode's explicit conversion to
			// string applied to a new, empty node.
			this.Model.CountryRootCode.Value = (string)new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.Model.CurrentEAuctionRequest.Value = new AlneDex.Mvc.Marketplace.Eauctions.Models.EAuctionRequestModel();
			this.Model.CurrentUser.Value = new AlneDex.Mvc.Marketplace.References.Models.UserRefModel();
			this.Model.CurrentEAuctionCurrency.Value = new Fenlalio.ReferenceData.Mvc.Core.Models.CurrencyRefDataModel();
			this.Model.WarrantyDocuments.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.WarrantyDocumentModelValueNode>();
			this.Model.WarrantyDocuments.Value.InitializeChildNodes();
			this.Model.AmendmentWarrantyDocuments.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.WarrantyDocumentModelValueNode>();
			this.Model.AmendmentWarrantyDocuments.Value.InitializeChildNodes();
		}

		#endregion

		#region Form Treatment Methods

		/// <summary>
		/// FillModelWithMainFormFormData - Preenche o modelo com os dados do Formulário
		/// </summary>
		/// <param name="frmData">frmData</param>
		public virtual void FillModelWithMainFormFormData(System.Web.Mvc.FormCollection frmData) {
		}

		/// <summary>
		/// MainFormUpdateReferenceDataVersionNorm - Atribui o valor da norma pedida
		/// </summary>
		private void MainFormUpdateReferenceDataVersionNorm() {
		}

		/// <summary>
		/// MainFormExtensibleAttributesUpdate - Update aos atributos da caracterização
		/// </summary>
		private void MainFormExtensibleAttributesUpdate() {
		}

		#endregion

		#region Controller Actions

		/// <summary>
		///
		/// Descrição da Acção Index
		///
		/// - Esta Acção permite representar a CancelProcedureRequestBeforePublishSupportController/Index
		///
		/// - Este formulário disponibiliza as Seguintes Acções:
		///   - Acção Index representada em CancelProcedureRequestBeforePublishSupportController/Index
		///
		/// </summary>
		/// <returns>Vista da Ação Index do controlador CancelProcedureRequestBeforePublishSupportController</returns>
		[AcceptVerbs(HttpVerbs.Get)]
		public new ActionResult Index() {
			// Without a model there is nothing to show, so the modal is closed instead of
			// rendering the view.
			if (this.Model == null) {
				return this.CloseModal();
			}

			// Starts as an empty result. It stays that way for an Ajax request that fails the
			// credit check or the before-action hook, so that request gets no markup, only the
			// added message.
			ActionResult result = new EmptyResult();

			// Credits are checked under the key
			// "CancelProcedureRequestBeforePublishSupport.Index". This differs from the longer
			// screen-code key used when the successful view is credited below.
			if (this.HasCreditsToPerformAction(CONTROLLER_NAME + ".Index")) {

				// Execução do Código do Controlador anterior à acção
				if (this.ExecuteBeforeActionMetaAction("Index")) {

					// The overridable IndexInternal produces the result only after the
					// before-action hook has returned true.
					result = this.IndexInternal();

					// Execução do Código do Controlador posterior à acção
					this.ExecuteAfterActionMetaAction("Index");

					// The after-action hook has already run whatever the outcome; the view is
					// credited only when the action is reported successful.
					if (this.IsActionSuccesful()) {

						// Records the credit under ScreenCode plus
						// ".CancelProcedureRequestBeforePublishSupport.Index", with this
						// controller's name and the "BusinessLine" release.
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".CancelProcedureRequestBeforePublishSupport.Index", CONTROLLER_NAME, "BusinessLine");

					}
				} else {
					// A failed before-action hook adds a message naming the action; for normal
					// requests the page is then rendered again with the current model so the
					// message can be shown.
					this.AddExecuteBeforeActionFailedMessage("Index");

					// The elements are initialized here too because this path skips IndexInternal,
					// and the view needs the form in ViewData.
					if (!this.Request.IsAjaxRequest()) {

						this.InitializeElements();

						result = this.View(ViewName, this.Model);
					}
				}
			} else {
				// Same fallback as a failed hook: a message for missing credits, a full re-render
				// for non-Ajax requests and an empty result for Ajax ones.
				this.AddCreditsInsufficientMessage();

				if (!this.Request.IsAjaxRequest()) {

					this.InitializeElements();

					result = this.View(ViewName, this.Model);
				}
			}

			return result;
		}

		/// <summary>
		///
		/// Descrição básica da accção Index
		///
		/// - A utilização desta Acção é sobreponível a partir das classes herdeiras
		///
		/// </summary>
		protected virtual ActionResult IndexInternal() {

			// Elements come before view actions, and the view is rendered last. Overrides that
			// replace this method must initialize the elements themselves, or ViewData will lack
			// "frmMainForm".
			this.InitializeElements();
			this.InitializeViewActions();

			return this.View(this.ViewName, this.Model);
		}

		/// <summary>
		/// Marks this controller as a support controller for the base class and framework.
		/// </summary>
		public override bool IsSupportController {
			get {
				return true;
			}
		}

		#endregion

		#region Controllers Methods
		/// <summary>
		/// Método que permite aceder ao controlador que está incluido no Include
		/// </summary>
		/// <returns>Controlador do Include solicitado</returns>
		protected CancelProcedureRequestBeforePublishController GetCancelProcedureRequestBeforePublishController() {
			// Builds the include on demand, so the nested controller can be reached before the
			// main form or Index has run.
			if (this._incCancelProcedureRequestBeforePublish == null) {
				this.InitializeCancelProcedureRequestBeforePublishElement();
			}
			// The nested controller is created by loading the include through its model creator,
			// and only when the include does not hold one yet; later calls return the cached
			// controller.
			if (this._incCancelProcedureRequestBeforePublish.IncludedController == null) {
				this._incCancelProcedureRequestBeforePublish.ModelCreator.LoadModel(this._incCancelProcedureRequestBeforePublish);
			}
			// Returns whatever the include holds after loading.
			return this._incCancelProcedureRequestBeforePublish.IncludedController;
		}

		#endregion
	}
}
