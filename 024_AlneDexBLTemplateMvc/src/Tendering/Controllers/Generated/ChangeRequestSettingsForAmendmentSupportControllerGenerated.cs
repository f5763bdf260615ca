using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.EntitiesBase;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Annotations;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Input;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Extensions;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.Common;
using AlneDex.BLTemplate.Services.Contracts.Entities;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Contracts.Entities;
using AlneDex.CommonBusiness.MetaModel;
using AlneDex.CommonBusiness.MetaModel.Entities;
using Fenlalio.ReferenceData.MetaModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
// ::TAG:: Use_Generated_Controller_Namespace //
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
	/// <summary>
	/// The generated version of the ChangeRequestSettingsForAmendmentSupportController controller class.
	/// </summary>    
	public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated: AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel> {

		/// <summary>
		/// This fixed release name is reported for this screen whatever the area or controller.
		/// </summary>
		public override string ReleaseName {
			get { return "BusinessLine"; }
		}





		/// <summary>		
		/// Send short number value.
		/// 
		/// </summary>
		public System.Nullable<System.Int16> ChangeNumberOfIntermediumDecimalPlacesNewValueOfIntermediumDecimalPlaces {
			// A null value means no decimal places were sent. Int16 limits the value to the range
			// -32768 to 32767.
			get { return this._changeNumberOfIntermediumDecimalPlacesNewValueOfIntermediumDecimalPlaces; }
			set { this._changeNumberOfIntermediumDecimalPlacesNewValueOfIntermediumDecimalPlaces = value; }
		}

		/// <summary>		
		/// Send Variable String for View Models Data.
		/// 
		/// </summary>
		public System.String ChangeNumberOfIntermediumDecimalPlacesViewModelsDataJSONStringBusinessItemValues {
			// This holds the view model data for the intermediate decimal places change as a JSON
			// string. It is passed through as text, so its shape is not checked here.
			get { return this._changeNumberOfIntermediumDecimalPlacesViewModelsDataJSONStringBusinessItemValues; }
			set { this._changeNumberOfIntermediumDecimalPlacesViewModelsDataJSONStringBusinessItemValues = value; }
		}

		/// <summary>		
		/// Send Variable String for View Models Data.
		/// 
		/// </summary>
		public System.String ChangeNumberOfIntermediumDecimalPlacesViewModelsDataJSONPricelistLineValues {
			get { return this._changeNumberOfIntermediumDecimalPlacesViewModelsDataJSONPricelistLineValues; }
			set { this._changeNumberOfIntermediumDecimalPlacesViewModelsDataJSONPricelistLineValues = value; }
		}

		/// <summary>		
		/// Send Variable String for View Models Data.
		/// 
		/// </summary>
		public System.String ChangeNumberOfIntermediumDecimalPlacesViewModelsDataJSONStringEvaluation {
			get { return this._changeNumberOfIntermediumDecimalPlacesViewModelsDataJSONStringEvaluation; }
			set { this._changeNumberOfIntermediumDecimalPlacesViewModelsDataJSONStringEvaluation = value; }
		}

		/// <summary>		
		/// Send Variable String for View Models Data.
		/// 
		/// </summary>
		public System.String ChangeNumberOfIntermediumDecimalPlacesviewModelsDataJSONLotValues {
			get { return this._changeNumberOfIntermediumDecimalPlacesviewModelsDataJSONLotValues; }
			set { this._changeNumberOfIntermediumDecimalPlacesviewModelsDataJSONLotValues = value; }
		}

		/// <summary>		
		/// Send short number value.
		/// 
		/// </summary>
		public System.Nullable<System.Int16> ChangeNumberOfTotalsDecimalPlacesNewValueOfTotalsDecimalPlaces {
			// This works like the intermediate setting above but for totals. Null still means the
			// value was not sent.
			get { return this._changeNumberOfTotalsDecimalPlacesNewValueOfTotalsDecimalPlaces; }
			set { this._changeNumberOfTotalsDecimalPlacesNewValueOfTotalsDecimalPlaces = value; }
		}

		/// <summary>		
		/// Send Variable String for View Models Data.
		/// 
		/// </summary>
		public System.String ChangeNumberOfTotalsDecimalPlacesViewModelsDataJSONStringBusinessItemValues {
			get { return this._changeNumberOfTotalsDecimalPlacesViewModelsDataJSONStringBusinessItemValues; }
			set { this._changeNumberOfTotalsDecimalPlacesViewModelsDataJSONStringBusinessItemValues = value; }
		}

		/// <summary>		
		/// Send Variable String for View Models Data.
		/// 
		/// </summary>
		public System.String ChangeNumberOfTotalsDecimalPlacesViewModelsDataJSONPricelistLineValues {
			get { return this._changeNumberOfTotalsDecimalPlacesViewModelsDataJSONPricelistLineValues; }
			set { this._changeNumberOfTotalsDecimalPlacesViewModelsDataJSONPricelistLineValues = value; }
		}

		/// <summary>		
		/// Send Variable String for View Models Data.
		/// 
		/// </summary>
		public System.String ChangeNumberOfTotalsDecimalPlacesViewModelsDataJSONStringEvaluation {
			get { return this._changeNumberOfTotalsDecimalPlacesViewModelsDataJSONStringEvaluation; }
			set { this._changeNumberOfTotalsDecimalPlacesViewModelsDataJSONStringEvaluation = value; }
		}

		/// <summary>		
		/// Send Variable String for View Models Data.
		/// 
		/// </summary>
		public System.String ChangeNumberOfTotalsDecimalPlacesviewModelsDataJSONLotValues {
			get { return this._changeNumberOfTotalsDecimalPlacesviewModelsDataJSONLotValues; }
			set { this._changeNumberOfTotalsDecimalPlacesviewModelsDataJSONLotValues = value; }
		}

		/// <summary>		
		/// Send decimal number value.
		/// 
		/// </summary>
		public System.Nullable<System.Decimal> OnBasePriceUpdatedValue {
			// A nullable decimal, so a missing or empty post leaves it null, not zero.
			get { return this._onBasePriceUpdatedValue; }
			set { this._onBasePriceUpdatedValue = value; }
		}

		/// <summary>		
		/// Send Variable String for Popup Model Key.
		/// 
		/// </summary>
		public System.String OnLotUpdatedPopupModelKey {
			get { return this._onLotUpdatedPopupModelKey; }
			set { this._onLotUpdatedPopupModelKey = value; }
		}

		/// <summary>		
		/// Send Variable String for Data Id.
		/// 
		/// </summary>
		public System.String RemoveLotFlatTreeRowDataId {
			// The row id is kept as a string exactly as the flat tree sent it. It is not parsed
			// here.
			get { return this._removeLotFlatTreeRowDataId; }
			set { this._removeLotFlatTreeRowDataId = value; }
		}

		/// <summary>		
		/// Send Variable String for Data Id.
		/// 
		/// </summary>
		public System.String OnLotNameUpdatedFlatTreeRowDataId {
			get { return this._onLotNameUpdatedFlatTreeRowDataId; }
			set { this._onLotNameUpdatedFlatTreeRowDataId = value; }
		}

		/// <summary>		
		/// Send Variable String value.
		/// 
		/// </summary>
		public System.String OnLotNameUpdatedNewInputLotName {
			get { return this._onLotNameUpdatedNewInputLotName; }
			set { this._onLotNameUpdatedNewInputLotName = value; }
		}

		/// <summary>		
		/// Send Variable String for Data Id.
		/// 
		/// </summary>
		public System.String OnLotLimitSmallCompaniesUpdatedFlatTreeRowDataId {
			get { return this._onLotLimitSmallCompaniesUpdatedFlatTreeRowDataId; }
			set { this._onLotLimitSmallCompaniesUpdatedFlatTreeRowDataId = value; }
		}

		/// <summary>		
		/// Send boolean value.
		/// 
		/// </summary>
		public System.Nullable<System.Boolean> OnLotLimitSmallCompaniesUpdatedNewInputLotLimitSmallCompanies {
			// This is a three-state flag. Null is distinct from false and means no new value was
			// sent.
			get { return this._onLotLimitSmallCompaniesUpdatedNewInputLotLimitSmallCompanies; }
			set { this._onLotLimitSmallCompaniesUpdatedNewInputLotLimitSmallCompanies = value; }
		}

		/// <summary>		
		/// Send Variable String for Data Id.
		/// 
		/// </summary>
		public System.String OnLotBasePriceUpdatedFlatTreeRowDataId {
			get { return this._onLotBasePriceUpdatedFlatTreeRowDataId; }
			set { this._onLotBasePriceUpdatedFlatTreeRowDataId = value; }
		}

		/// <summary>		
		/// Send decimal number value.
		/// 
		/// </summary>
		public System.Nullable<System.Decimal> OnLotBasePriceUpdatedNewInputLotBasePrice {
			// Null means no base price was posted for the lot. Zero is a real value and differs
			// from null.
			get { return this._onLotBasePriceUpdatedNewInputLotBasePrice; }
			set { this._onLotBasePriceUpdatedNewInputLotBasePrice = value; }
		}

		/// <summary>		
		/// Send Variable String for Popup Model key.
		/// 
		/// </summary>
		public System.String OnExcelLotsTemplateUploadedPopupModelKey {
			get { return this._onExcelLotsTemplateUploadedPopupModelKey; }
			set { this._onExcelLotsTemplateUploadedPopupModelKey = value; }
		}

		/// <summary>		
		/// Send Variable String for Popup Model Key.
		/// 
		/// </summary>
		public System.String RepaymentPlanAmendmentUploadPopupModelKey {
			get { return this._repaymentPlanAmendmentUploadPopupModelKey; }
			set { this._repaymentPlanAmendmentUploadPopupModelKey = value; }
		}

		/// <summary>		
		/// Send long number value.
		/// 
		/// </summary>
		public System.Nullable<System.Int64> UpdateSelectedAmortizationPlansAmortizationID {
			// The amortization id is a nullable long, so null means no plan was selected.
			get { return this._updateSelectedAmortizationPlansAmortizationID; }
			set { this._updateSelectedAmortizationPlansAmortizationID = value; }
		}

		/// <summary>		
		/// Send Variable String for Popup Model key.
		/// 
		/// </summary>
		public System.String OnAmortizationPlanAddedPopupModelKey {
			get { return this._onAmortizationPlanAddedPopupModelKey; }
			set { this._onAmortizationPlanAddedPopupModelKey = value; }
		}

		/// <summary>		
		/// Send Variable String for Popup Model key.
		/// 
		/// </summary>
		public System.String OnAmendmentWarrantyDocumentAddedPopupModelKey {
			get { return this._onAmendmentWarrantyDocumentAddedPopupModelKey; }
			set { this._onAmendmentWarrantyDocumentAddedPopupModelKey = value; }
		}

		/// <summary>		
		/// Send Variable String for Popup Model key.
		/// 
		/// </summary>
		public System.String OnAmendmentWarrantyDocumentsUploadedPopupModelKey {
			get { return this._onAmendmentWarrantyDocumentsUploadedPopupModelKey; }
			set { this._onAmendmentWarrantyDocumentsUploadedPopupModelKey = value; }
		}

		/// <summary>		
		/// Send long number value.
		/// 
		/// </summary>
		public System.Nullable<System.Int64> UndoCancelWarrantyDocumentId {
			// The document id is a nullable long. Null means no document was named in the post.
			get { return this._undoCancelWarrantyDocumentId; }
			set { this._undoCancelWarrantyDocumentId = value; }
		}

		/// <summary>		
		/// Send long number value.
		/// 
		/// </summary>
		public System.Nullable<System.Int64> DownloadFileDocumentId {
			get { return this._downloadFileDocumentId; }
			set { this._downloadFileDocumentId = value; }
		}

		/// <summary>		
		/// Send boolean value.
		/// 
		/// </summary>
		public System.Nullable<System.Boolean> ComplyWithMinimalPurchaseValueChangedValue {
			get { return this._complyWithMinimalPurchaseValueChangedValue; }
			set { this._complyWithMinimalPurchaseValueChangedValue = value; }
		}

		/// <summary>		
		/// Send boolean value.
		/// 
		/// </summary>
		public System.Nullable<System.Boolean> FrameworkAgreementValueChangedValue {
			get { return this._frameworkAgreementValueChangedValue; }
			set { this._frameworkAgreementValueChangedValue = value; }
		}

		/// <summary>		
		/// Send Variable String value.
		/// 
		/// </summary>
		public System.String ExpenseTypeChangedValue {
			get { return this._expenseTypeChangedValue; }
			set { this._expenseTypeChangedValue = value; }
		}

		/// <summary>		
		/// Send decimal number value.
		/// 
		/// </summary>
		public System.Nullable<System.Decimal> UpdateBudgetOriginGSPValueTotalBudgetOriginGSPValue {
			// Each budget origin total below has the same form: a nullable decimal where null
			// means the total for that source was not sent.
			get { return this._updateBudgetOriginGSPValueTotalBudgetOriginGSPValue; }
			set { this._updateBudgetOriginGSPValueTotalBudgetOriginGSPValue = value; }
		}

		/// <summary>		
		/// Send decimal number value.
		/// 
		/// </summary>
		public System.Nullable<System.Decimal> UpdateBudgetOriginGRSValueTotalBudgetOriginGRSValue {
			get { return this._updateBudgetOriginGRSValueTotalBudgetOriginGRSValue; }
			set { this._updateBudgetOriginGRSValueTotalBudgetOriginGRSValue = value; }
		}

		/// <summary>		
		/// Send decimal number value.
		/// 
		/// </summary>
		public System.Nullable<System.Decimal> UpdateBudgetOriginOwnResourcesAGRIValueTotalOwnResourcesAGRIValue {
			get { return this._updateBudgetOriginOwnResourcesAGRIValueTotalOwnResourcesAGRIValue; }
			set { this._updateBudgetOriginOwnResourcesAGRIValueTotalOwnResourcesAGRIValue = value; }
		}

		/// <summary>		
		/// Send decimal number value.
		/// 
		/// </summary>
		public System.Nullable<System.Decimal> UpdateBudgetOriginCreditResourcesValueTotalBudgetOriginCreditResourcesValue {
			get { return this._updateBudgetOriginCreditResourcesValueTotalBudgetOriginCreditResourcesValue; }
			set { this._updateBudgetOriginCreditResourcesValueTotalBudgetOriginCreditResourcesValue = value; }
		}

		/// <summary>		
		/// Send decimal number value.
		/// 
		/// </summary>
		public System.Nullable<System.Decimal> UpdateBudgetOriginOwnResourcesValueTotalBudgetOriginOwnResourcesValue {
			get { return this._updateBudgetOriginOwnResourcesValueTotalBudgetOriginOwnResourcesValue; }
			set { this._updateBudgetOriginOwnResourcesValueTotalBudgetOriginOwnResourcesValue = value; }
		}

		/// <summary>		
		/// Send decimal number value.
		/// 
		/// </summary>
		public System.Nullable<System.Decimal> UpdateBudgetOriginGNBValueTotalBudgetOriginGNBValue {
			get { return this._updateBudgetOriginGNBValueTotalBudgetOriginGNBValue; }
			set { this._updateBudgetOriginGNBValueTotalBudgetOriginGNBValue = value; }
		}

		/// <summary>		
		/// Send decimal number value.
		/// 
		/// </summary>
		public System.Nullable<System.Decimal> UpdateBudgetOriginPFEValueTotalBudgetOriginPFEValue {
			get { return this._updateBudgetOriginPFEValueTotalBudgetOriginPFEValue; }
			set { this._updateBudgetOriginPFEValueTotalBudgetOriginPFEValue = value; }
		}

		/// <summary>		
		/// Send decimal number value.
		/// 
		/// </summary>
		public System.Nullable<System.Decimal> UpdateBudgetOriginPFHValueTotalBudgetOriginPFHValue {
			get { return this._updateBudgetOriginPFHValueTotalBudgetOriginPFHValue; }
			set { this._updateBudgetOriginPFHValueTotalBudgetOriginPFHValue = value; }
		}

		/// <summary>		
		/// Send decimal number value.
		/// 
		/// </summary>
		public System.Nullable<System.Decimal> UpdateBudgetOriginGPPValueTotalBudgetOriginGPPValue {
			get { return this._updateBudgetOriginGPPValueTotalBudgetOriginGPPValue; }
			set { this._updateBudgetOriginGPPValueTotalBudgetOriginGPPValue = value; }
		}

		/// <summary>		
		/// Send decimal number value.
		/// 
		/// </summary>
		public System.Nullable<System.Decimal> UpdateBudgetOriginSARValueTotalBudgetOriginSARValue {
			get { return this._updateBudgetOriginSARValueTotalBudgetOriginSARValue; }
			set { this._updateBudgetOriginSARValueTotalBudgetOriginSARValue = value; }
		}

		/// <summary>		
		/// Send decimal number value.
		/// 
		/// </summary>
		public System.Nullable<System.Decimal> UpdateBudgetOriginCultureValueTotalBudgetOriginCultureValue {
			get { return this._updateBudgetOriginCultureValueTotalBudgetOriginCultureValue; }
			set { this._updateBudgetOriginCultureValueTotalBudgetOriginCultureValue = value; }
		}

		/// <summary>		
		/// Send decimal number value.
		/// 
		/// </summary>
		public System.Nullable<System.Decimal> UpdateBudgetOriginGPFIValueTotalBudgetOriginGPFIValue {
			get { return this._updateBudgetOriginGPFIValueTotalBudgetOriginGPFIValue; }
			set { this._updateBudgetOriginGPFIValueTotalBudgetOriginGPFIValue = value; }
		}

		/// <summary>		
		/// Send decimal number value.
		/// 
		/// </summary>
		public System.Nullable<System.Decimal> UpdateBudgetOriginGPUCValueTotalBudgetOriginGPUCValue {
			get { return this._updateBudgetOriginGPUCValueTotalBudgetOriginGPUCValue; }
			set { this._updateBudgetOriginGPUCValueTotalBudgetOriginGPUCValue = value; }
		}

		/// <summary>		
		/// Send decimal number value.
		/// 
		/// </summary>
		public System.Nullable<System.Decimal> UpdateBudgetOriginSAValueTotalBudgetOriginSAValue {
			get { return this._updateBudgetOriginSAValueTotalBudgetOriginSAValue; }
			set { this._updateBudgetOriginSAValueTotalBudgetOriginSAValue = value; }
		}

		/// <summary>		
		/// Send decimal number value.
		/// 
		/// </summary>
		public System.Nullable<System.Decimal> UpdateBudgetOriginIRValueTotalBudgetOriginIRValue {
			get { return this._updateBudgetOriginIRValueTotalBudgetOriginIRValue; }
			set { this._updateBudgetOriginIRValueTotalBudgetOriginIRValue = value; }
		}

		/// <summary>		
		/// Send decimal number value.
		/// 
		/// </summary>
		public System.Nullable<System.Decimal> UpdateBudgetOriginSFPValueTotalBudgetOriginSFPValue {
			get { return this._updateBudgetOriginSFPValueTotalBudgetOriginSFPValue; }
			set { this._updateBudgetOriginSFPValueTotalBudgetOriginSFPValue = value; }
		}

		/// <summary>		
		/// Send decimal number value.
		/// 
		/// </summary>
		public System.Nullable<System.Decimal> UpdateBudgetOriginMBMRValueTotalBudgetOriginMBMRValue {
			get { return this._updateBudgetOriginMBMRValueTotalBudgetOriginMBMRValue; }
			set { this._updateBudgetOriginMBMRValueTotalBudgetOriginMBMRValue = value; }
		}

		/// <summary>		
		/// Send decimal number value.
		/// 
		/// </summary>
		public System.Nullable<System.Decimal> UpdateBudgetOriginDWBSValueTotalBudgetOriginDWBSValue {
			get { return this._updateBudgetOriginDWBSValueTotalBudgetOriginDWBSValue; }
			set { this._updateBudgetOriginDWBSValueTotalBudgetOriginDWBSValue = value; }
		}

		/// <summary>		
		/// Send decimal number value.
		/// 
		/// </summary>
		public System.Nullable<System.Decimal> UpdateBudgetOriginCECCValueTotalBudgetOriginCECCValue {
			get { return this._updateBudgetOriginCECCValueTotalBudgetOriginCECCValue; }
			set { this._updateBudgetOriginCECCValueTotalBudgetOriginCECCValue = value; }
		}

		/// <summary>		
		/// Send long number value.
		/// 
		/// </summary>
		public System.Nullable<System.Int64> UpdateBPINCodeAmendmentModelItemId {
			// The item id and the value are posted in pairs. The id picks the amendment item and
			// the string carries its new code.
			get { return this._updateBPINCodeAmendmentModelItemId; }
			set { this._updateBPINCodeAmendmentModelItemId = value; }
		}

		/// <summary>		
		/// Send Variable String value.
		/// 
		/// </summary>
		public System.String UpdateBPINCodeAmendmentModelValue {
			get { return this._updateBPINCodeAmendmentModelValue; }
			set { this._updateBPINCodeAmendmentModelValue = value; }
		}

		/// <summary>		
		/// Send long number value.
		/// 
		/// </summary>
		public System.Nullable<System.Int64> UpdateBPINYearAmendmentModelItemId {
			// The year is held as a string, as posted, paired with the item id above. It is not
			// checked as a number here.
			get { return this._updateBPINYearAmendmentModelItemId; }
			set { this._updateBPINYearAmendmentModelItemId = value; }
		}

		/// <summary>		
		/// Send Variable String value.
		/// 
		/// </summary>
		public System.String UpdateBPINYearAmendmentModelValue {
			get { return this._updateBPINYearAmendmentModelValue; }
			set { this._updateBPINYearAmendmentModelValue = value; }
		}

		/// <summary>		
		/// Send Variable String value.
		/// 
		/// </summary>
		public System.String OnSIIFIntegrationItemAddedPopupModelKey {
			get { return this._onSIIFIntegrationItemAddedPopupModelKey; }
			set { this._onSIIFIntegrationItemAddedPopupModelKey = value; }
		}

		/// <summary>		
		/// Send Variable String for Element Id.
		/// 
		/// </summary>
		public System.String UpdateSelectedSIIFIntegrationItemsItemUI {
			// This element id is paired with the boolean below. Together they say which
			// integration item was toggled and to what state.
			get { return this._updateSelectedSIIFIntegrationItemsItemUI; }
			set { this._updateSelectedSIIFIntegrationItemsItemUI = value; }
		}

		/// <summary>		
		/// Send boolean value.
		/// 
		/// </summary>
		public System.Nullable<System.Boolean> UpdateSelectedSIIFIntegrationItemsValue {
			get { return this._updateSelectedSIIFIntegrationItemsValue; }
			set { this._updateSelectedSIIFIntegrationItemsValue = value; }
		}

		/// <summary>		
		/// Send long number value.
		/// 
		/// </summary>
		public System.Nullable<System.Int64> UpdateSelectedAmendmentBPINItemsItemId {
			get { return this._updateSelectedAmendmentBPINItemsItemId; }
			set { this._updateSelectedAmendmentBPINItemsItemId = value; }
		}

		/// <summary>		
		/// Send boolean value.
		/// 
		/// </summary>
		public System.Nullable<System.Boolean> UpdateSelectedAmendmentBPINItemsValue {
			get { return this._updateSelectedAmendmentBPINItemsValue; }
			set { this._updateSelectedAmendmentBPINItemsValue = value; }
		}

		/// <summary>		
		/// Send boolean value.
		/// 
		/// </summary>
		public System.Nullable<System.Boolean> OnBPINInformationConsultedBpinValidated {
			// Null means the validation result was not sent, which differs from a failed
			// validation.
			get { return this._onBPINInformationConsultedBpinValidated; }
			set { this._onBPINInformationConsultedBpinValidated = value; }
		}

		/// <summary>		
		/// Send Variable String value.
		/// 
		/// </summary>
		public System.String OnBPINInformationConsultedBpinEntity {
			get { return this._onBPINInformationConsultedBpinEntity; }
			set { this._onBPINInformationConsultedBpinEntity = value; }
		}

		/// <summary>		
		/// Send Variable String value.
		/// 
		/// </summary>
		public System.String OnBPINInformationConsultedBpinProject {
			get { return this._onBPINInformationConsultedBpinProject; }
			set { this._onBPINInformationConsultedBpinProject = value; }
		}

		/// <summary>		
		/// Send Variable String value.
		/// 
		/// </summary>
		public System.String OnBPINInformationConsultedBpinResources {
			get { return this._onBPINInformationConsultedBpinResources; }
			set { this._onBPINInformationConsultedBpinResources = value; }
		}

		/// <summary>		
		/// Send Variable String value.
		/// 
		/// </summary>
		public System.String OnBPINInformationConsultedBpinResult {
			get { return this._onBPINInformationConsultedBpinResult; }
			set { this._onBPINInformationConsultedBpinResult = value; }
		}

		/// <summary>		
		/// Send Variable String value.
		/// 
		/// </summary>
		public System.String OnBPINInformationConsultedBpinTerm {
			get { return this._onBPINInformationConsultedBpinTerm; }
			set { this._onBPINInformationConsultedBpinTerm = value; }
		}

		/// <summary>		
		/// Send Variable String value.
		/// 
		/// </summary>
		public System.String OnBPINInformationConsultedBpinFinalTerm {
			get { return this._onBPINInformationConsultedBpinFinalTerm; }
			set { this._onBPINInformationConsultedBpinFinalTerm = value; }
		}

		/// <summary>		
		/// Send Variable String for Data id.
		/// 
		/// </summary>
		public System.String AgreementPointChangedValue {
			get { return this._agreementPointChangedValue; }
			set { this._agreementPointChangedValue = value; }
		}

		/// <summary>		
		/// Send Variable String for Filter.
		/// 
		/// </summary>
		public System.String FilterAwardedCompanyAName {
			// This filter text for the awarded company lookup is kept as posted. Null and empty
			// are passed on unchanged.
			get { return this._filterAwardedCompanyAName; }
			set { this._filterAwardedCompanyAName = value; }
		}

		/// <summary>		
		/// Send Variable String value.
		/// 
		/// </summary>
		public System.String OnAwardedCompanySelectedAutoCompleteACompanyCode {
			// The code, name and popup key arrive together when a company is chosen in the
			// autocomplete.
			get { return this._onAwardedCompanySelectedAutoCompleteACompanyCode; }
			set { this._onAwardedCompanySelectedAutoCompleteACompanyCode = value; }
		}

		/// <summary>		
		/// Send Variable String value.
		/// 
		/// </summary>
		public System.String OnAwardedCompanySelectedAutoCompleteACompanyName {
			get { return this._onAwardedCompanySelectedAutoCompleteACompanyName; }
			set { this._onAwardedCompanySelectedAutoCompleteACompanyName = value; }
		}

		/// <summary>		
		/// Send Variable String value.
		/// 
		/// </summary>
		public System.String OnAwardedCompanySelectedAPopupModelKey {
			get { return this._onAwardedCompanySelectedAPopupModelKey; }
			set { this._onAwardedCompanySelectedAPopupModelKey = value; }
		}

		/// <summary>		
		/// Send Variable String for Lot Identifier.
		/// 
		/// </summary>
		public System.String UpdateBasePriceFromLotsLotIdentifier {
			// The lot identifier is paired with the updated base price below. It names which lot
			// the price belongs to.
			get { return this._updateBasePriceFromLotsLotIdentifier; }
			set { this._updateBasePriceFromLotsLotIdentifier = value; }
		}

		/// <summary>		
		/// Send decimal value.
		/// 
		/// </summary>
		public System.Nullable<System.Decimal> UpdateBasePriceFromLotsUpdatedBasePrice {
			get { return this._updateBasePriceFromLotsUpdatedBasePrice; }
			set { this._updateBasePriceFromLotsUpdatedBasePrice = value; }
		}

		/// <summary>		
		/// Send Variable String for Element Id.
		/// 
		/// </summary>
		public System.String UpdateSelectedSPGRIntegrationItemsItemUI {
			get { return this._updateSelectedSPGRIntegrationItemsItemUI; }
			set { this._updateSelectedSPGRIntegrationItemsItemUI = value; }
		}

		/// <summary>		
		/// Send boolean value.
		/// 
		/// </summary>
		public System.Nullable<System.Boolean> UpdateSelectedSPGRIntegrationItemsValue {
			get { return this._updateSelectedSPGRIntegrationItemsValue; }
			set { this._updateSelectedSPGRIntegrationItemsValue = value; }
		}

		/// <summary>		
		/// Send Variable String value.
		/// 
		/// </summary>
		public System.String OnSPGRIntegrationItemAddedPopupModelKey {
			get { return this._onSPGRIntegrationItemAddedPopupModelKey; }
			set { this._onSPGRIntegrationItemAddedPopupModelKey = value; }
		}

		/// <summary>		
		/// Send Variable String for View Models Data.
		/// 
		/// </summary>
		public System.String ConfirmviewModelsDataJSONLotValues {
			get { return this._confirmviewModelsDataJSONLotValues; }
			set { this._confirmviewModelsDataJSONLotValues = value; }
		}

		/// <summary>		
		/// Send Variable String value.
		/// 
		/// </summary>
		public System.String ConfirmBasePriceReadOnly {
			// The read-only flag is posted as a string, not a boolean, and is kept as sent.
			get { return this._confirmBasePriceReadOnly; }
			set { this._confirmBasePriceReadOnly = value; }
		}

		/// <summary>		
		/// Send boolean value.
		/// 
		/// </summary>
		public System.Nullable<System.Boolean> UpdateCompanyRegisterInSIIFAmendmentValue {
			get { return this._updateCompanyRegisterInSIIFAmendmentValue; }
			set { this._updateCompanyRegisterInSIIFAmendmentValue = value; }
		}

		/// <summary>		
		/// Send long number value.
		/// 
		/// </summary>
		public System.Nullable<System.Int64> OpenModalDialogBPINConsultBPINItemId {
			// This nullable long holds the id of the item whose consult dialog should open. Null
			// means no item was named.
			get { return this._openModalDialogBPINConsultBPINItemId; }
			set { this._openModalDialogBPINConsultBPINItemId = value; }
		}

		/// <summary>		
		/// Get all the available screen codes from WorkArea to the current.
		/// 
		/// </summary>
		/// <returns>The breadcrumb available screen codes</returns>
		public override List<string> BreadCrumbAvailabledScreenCodes() {
			// The list is built on the first call and cached. Later calls return the same
			// instance, so a caller that changes it changes the breadcrumb for every later call on
			// this controller.
			if (availableScreenCodes == null) {
				availableScreenCodes = new List<string>();
				// The codes run in order from the work area toward the procedure edit screen. The
				// order of the Add calls is the order of the list.
				availableScreenCodes.Add("BusinessLine.Tendering.BuyerWorkArea");
				availableScreenCodes.Add("BusinessLine.Tendering.BuyerDossierWorkspace");
				availableScreenCodes.Add("BusinessLine.Tendering.Marketplace");
				availableScreenCodes.Add("Marketplace.Common.WorkArea");
				availableScreenCodes.Add("BusinessLine.Tendering.ProcedureEdit");
			}
			return availableScreenCodes;
		}

		/// <summary>		
		/// Initializes the view elements for the tag 'ChangeRequestSettings'.
		/// 
		/// </summary>
		public virtual void InitializeChangeRequestSettingsElement() {
			// The form is built lazily and only once per controller instance. Later calls return
			// without doing anything, so changes made here after the first call never reach an
			// existing form.
			if (this._frmChangeRequestSettings == null) {
				// INITIALIZATION
				this._frmChangeRequestSettings = new MVCViewForm(null);
				this._frmChangeRequestSettings.Controller = this;
				this._frmChangeRequestSettings.Id = @"frmMainForm";
				this._frmChangeRequestSettings.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Each child is initialized before it is added. Reversing a pair would add the
				// field while it is still null. The order of the three Add calls sets the order in
				// which the children appear under the form.
				this.InitializeNegotiationAndAuctionsP2GenElement();
				this._frmChangeRequestSettings.ChildElements.Add(this._fdsNegotiationAndAuctionsP2Gen);
				this.InitializeRequestSettingsWrapperElement();
				this._frmChangeRequestSettings.ChildElements.Add(this._divRequestSettingsWrapper);
				this.InitializeChangeRequestSettingsButtonsElement();
				this._frmChangeRequestSettings.ChildElements.Add(this._frmChangeRequestSettingsDivButtons);
				// ASSIGN
				this.ViewData[@"frmMainForm"] = this._frmChangeRequestSettings;
				// The form is registered under the tag name 'ChangeRequestSettings'. The fieldset
				// below uses the tag 'NegotiationAndAuctionsP2Gen', so each tag maps to its own
				// element.
				this.AddViewElementInstance(@"ChangeRequestSettings", this._frmChangeRequestSettings);
			}
		}

		/// <summary>		
		/// Initializes the view elements for the tag 'NegotiationAndAuctionsP2Gen'.
		/// 
		/// </summary>
		public virtual void InitializeNegotiationAndAuctionsP2GenElement() {
			// This guard makes repeated calls harmless. The fieldset and its table are created
			// once, so a call from the form setup and a direct call share the same instance.
			if (this._fdsNegotiationAndAuctionsP2Gen == null) {
				// The legend is kept in a wrapper. The fieldset takes its text through that
				// wrapper, not as a plain string.
				StringValueWrapper localizedStringLegend = new StringValueWrapper(@"Negotiation and Auctions");
				// INITIALIZATION
				this._fdsNegotiationAndAuctionsP2Gen = new MVCViewFieldSet(@"BusinessLine.Tendering.ChangeRequestSettingsForAmendment.fdsNegotiationAndAuctionsP2Gen");
				this._fdsNegotiationAndAuctionsP2Gen.Controller = this;
				this._fdsNegotiationAndAuctionsP2Gen.Id = @"fdsNegotiationAndAuctionsP2Gen";
 				// The delegate is stored, not run here, so the condition is checked each time
 				// visibility is read and follows later changes to the model. The fieldset shows
 				// only when at least one of the four negotiation or auction settings on the
 				// current amendment is visible, and only when the amendment is not a publicity
 				// amendment. For example, if only AllowAuctionInfo is visible and
 				// IsPublicityAmendment is false, the fieldset shows. If IsPublicityAmendment is
 				// true, it stays hidden whatever the four settings say.
 				this._fdsNegotiationAndAuctionsP2Gen.IsVisible = new DelegateValueWrapper<System.Boolean?>(() => {
					return (
						// -- ::TAG:: Negotiation_and_Auctions_settings_visibility_Expression //
						(
							   this.Model.CurrentAmendment.Value.AllowNegotiation.IsVisible
						    || this.Model.CurrentAmendment.Value.OnlineNegotiation.IsVisible
						    || this.Model.CurrentAmendment.Value.AllowAuction.IsVisible
						    || this.Model.CurrentAmendment.Value.AllowAuctionInfo.IsVisible
						) && !this.Model.IsPublicityAmendment.Value.Value
					);
					} );
				
				// The parent is read from the form field when this line runs. If this method is
				// called on its own before InitializeChangeRequestSettingsElement has created the
				// form, the parent is left null.
				this._fdsNegotiationAndAuctionsP2Gen.ParentElement = this._frmChangeRequestSettings;
				this._fdsNegotiationAndAuctionsP2Gen.SentenceCode = @"BusinessLine.Tendering.ChangeRequestSettingsForAmendment.fdsNegotiationAndAuctionsP2Gen";
				
				// PROPERTIES
				this._fdsNegotiationAndAuctionsP2Gen.Legend = localizedStringLegend;
				this._fdsNegotiationAndAuctionsP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The table is initialized before it is added, for the same reason as in the form:
				// adding it first would put a null child into the collection.
				this.InitializeTableNegotiationAndAuctionsElement();
				this._fdsNegotiationAndAuctionsP2Gen.ChildElements.Add(this._tblTableNegotiationAndAuctions);
				// ASSIGN
				this.AddViewElementInstance(@"NegotiationAndAuctionsP2Gen", this._fdsNegotiationAndAuctionsP2Gen);
			}
		}
	}
}
