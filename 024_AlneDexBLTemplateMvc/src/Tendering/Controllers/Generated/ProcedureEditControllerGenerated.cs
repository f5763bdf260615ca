/*
 * Provides the data-holding layer of the procedure edit controller on top of
 * ProcedureDocumentControllerBase<ProcedureEditModel>. It has a toolbar hook that yields null, a
 * fixed release name and master page name, and a long run of public properties. Each property
 * passes straight through to its own private field, with no validation, conversion or change
 * notification, so a getter returns exactly what the last setter stored. Property names follow the
 * pattern of an action name followed by a parameter name, and several actions repeat the same four
 * trailing names for business item, price list line, evaluation and lot data. Because the class is
 * abstract, its members only take effect through a concrete subclass, which may override the
 * virtual and override members again.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using AlneDex.Mvc.Marketplace;
using AlneDex.CommonBusiness.MetaModel;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BusinessItemLibrary.MVC;
using AlneDex.ProcurementProcedureProfile.Engine;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.DataSheetManager;
using Fenlalio.CommonLibrary.DocumentsManager.Client;
using AlneDex.BusinessItemLibrary;
using Fenlalio.BI.MvcLib;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.MvcBase;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.ReferenceData.Mvc;
using AlneDex.Mvc.Community;
using Fenlalio.CommonLibrary.EntitiesBase;

using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Generated class. Intended to be partial.
    /// This class contents will be regenerated
    /// Developers must not update this class.
    /// </summary>
    public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
      /// <summary>
      /// Returns null on every call, so a subclass that does not override it supplies no toolbar
      /// selection. The nullable return type lets callers tell "nothing selected" apart from
      /// default(ToolBarEnum), which a non-nullable enum return could not express.
      /// </summary>
      protected virtual ToolBarEnum? GetToolBarSelectedItem()
      {
          return null;
      }
        /// <summary>
        /// Replaces the base value with a constant, so every read yields the same string no matter
        /// the request or the model state. Changing the literal changes it for every subclass that
        /// does not override ReleaseName itself.
        /// </summary>
        public override string ReleaseName { get { return "BusinessLine"; } }
        /// <summary>
        /// Supplies a fixed master page name in place of the base value. The override is not
        /// sealed, so a subclass can still override it again to pick a different master page.
        /// </summary>
        protected override string MasterPageName
        {
            get
            {
                return "StepWorkflow";
            }
        }
        /// <summary>
        /// Starts the FinishEditRequest group of four strings, named for business item, price list
        /// line, evaluation and lot data. The setter stores the string exactly as given, so null,
        /// empty or malformed JSON text is kept unchanged. Any error only surfaces when some
        /// consumer of the value parses it.
        /// </summary>
        public string FinishEditRequestViewModelsDataJSONStringBusinessItemValues { get { return _finishEditRequestViewModelsDataJSONStringBusinessItemValues; } set { _finishEditRequestViewModelsDataJSONStringBusinessItemValues = value; } }
        public string FinishEditRequestViewModelsDataJSONPricelistLineValues { get { return _finishEditRequestViewModelsDataJSONPricelistLineValues; } set { _finishEditRequestViewModelsDataJSONPricelistLineValues = value; } }
        public string FinishEditRequestViewModelsDataJSONStringEvaluation { get { return _finishEditRequestViewModelsDataJSONStringEvaluation; } set { _finishEditRequestViewModelsDataJSONStringEvaluation = value; } }
        /// <summary>
        /// The lowercase "view" in this name, and in each other lot values property, is part of the
        /// identifier. C# member names are case-sensitive, so any code or name-based binding must
        /// use this exact spelling.
        /// </summary>
        public string FinishEditRequestviewModelsDataJSONLotValues { get { return _finishEditRequestviewModelsDataJSONLotValues; } set { _finishEditRequestviewModelsDataJSONLotValues = value; } }
        /// <summary>
        /// The Save group repeats the same four trailing names, but each property has its own
        /// field. A value written for FinishEditRequest never appears here, and the reverse also
        /// holds.
        /// </summary>
        public string SaveViewModelsDataJSONStringBusinessItemValues { get { return _saveViewModelsDataJSONStringBusinessItemValues; } set { _saveViewModelsDataJSONStringBusinessItemValues = value; } }
        public string SaveViewModelsDataJSONPricelistLineValues { get { return _saveViewModelsDataJSONPricelistLineValues; } set { _saveViewModelsDataJSONPricelistLineValues = value; } }
        public string SaveViewModelsDataJSONStringEvaluation { get { return _saveViewModelsDataJSONStringEvaluation; } set { _saveViewModelsDataJSONStringEvaluation = value; } }
        public string SaveviewModelsDataJSONLotValues { get { return _saveviewModelsDataJSONLotValues; } set { _saveviewModelsDataJSONLotValues = value; } }
        /// <summary>
        /// ApproveDossier group of the same four names. Its values are independent of every other
        /// group, so each action's data must be set through its own properties.
        /// </summary>
        public string ApproveDossierViewModelsDataJSONStringBusinessItemValues { get { return _approveDossierViewModelsDataJSONStringBusinessItemValues; } set { _approveDossierViewModelsDataJSONStringBusinessItemValues = value; } }
        public string ApproveDossierViewModelsDataJSONPricelistLineValues { get { return _approveDossierViewModelsDataJSONPricelistLineValues; } set { _approveDossierViewModelsDataJSONPricelistLineValues = value; } }
        public string ApproveDossierViewModelsDataJSONStringEvaluation { get { return _approveDossierViewModelsDataJSONStringEvaluation; } set { _approveDossierViewModelsDataJSONStringEvaluation = value; } }
        public string ApproveDossierviewModelsDataJSONLotValues { get { return _approveDossierviewModelsDataJSONLotValues; } set { _approveDossierviewModelsDataJSONLotValues = value; } }
        /// <summary>
        /// ChangeDocStateRequest group. It uses distinct fields from the ChangeDocStateAmendement
        /// group below, even though both share the ChangeDocState prefix.
        /// </summary>
        public string ChangeDocStateRequestViewModelsDataJSONStringBusinessItemValues { get { return _changeDocStateRequestViewModelsDataJSONStringBusinessItemValues; } set { _changeDocStateRequestViewModelsDataJSONStringBusinessItemValues = value; } }
        public string ChangeDocStateRequestViewModelsDataJSONPricelistLineValues { get { return _changeDocStateRequestViewModelsDataJSONPricelistLineValues; } set { _changeDocStateRequestViewModelsDataJSONPricelistLineValues = value; } }
        public string ChangeDocStateRequestViewModelsDataJSONStringEvaluation { get { return _changeDocStateRequestViewModelsDataJSONStringEvaluation; } set { _changeDocStateRequestViewModelsDataJSONStringEvaluation = value; } }
        public string ChangeDocStateRequestviewModelsDataJSONLotValues { get { return _changeDocStateRequestviewModelsDataJSONLotValues; } set { _changeDocStateRequestviewModelsDataJSONLotValues = value; } }
        /// <summary>
        /// The action name in this group is spelled "Amendement", while the ApplyAmendment and
        /// SaveAmendment groups use "Amendment". Callers must match each spelling exactly, or they
        /// will reach a different property or none at all.
        /// </summary>
        public string ChangeDocStateAmendementViewModelsDataJSONStringBusinessItemValues { get { return _changeDocStateAmendementViewModelsDataJSONStringBusinessItemValues; } set { _changeDocStateAmendementViewModelsDataJSONStringBusinessItemValues = value; } }
        public string ChangeDocStateAmendementViewModelsDataJSONPricelistLineValues { get { return _changeDocStateAmendementViewModelsDataJSONPricelistLineValues; } set { _changeDocStateAmendementViewModelsDataJSONPricelistLineValues = value; } }
        public string ChangeDocStateAmendementViewModelsDataJSONStringEvaluation { get { return _changeDocStateAmendementViewModelsDataJSONStringEvaluation; } set { _changeDocStateAmendementViewModelsDataJSONStringEvaluation = value; } }
        public string ChangeDocStateAmendementviewModelsDataJSONLotValues { get { return _changeDocStateAmendementviewModelsDataJSONLotValues; } set { _changeDocStateAmendementviewModelsDataJSONLotValues = value; } }
        /// <summary>
        /// ApplyAmendment group of four strings. Like the others, it stores text only, and nothing
        /// in this class checks that the four values agree with one another.
        /// </summary>
        public string ApplyAmendmentViewModelsDataJSONStringBusinessItemValues { get { return _applyAmendmentViewModelsDataJSONStringBusinessItemValues; } set { _applyAmendmentViewModelsDataJSONStringBusinessItemValues = value; } }
        public string ApplyAmendmentViewModelsDataJSONPricelistLineValues { get { return _applyAmendmentViewModelsDataJSONPricelistLineValues; } set { _applyAmendmentViewModelsDataJSONPricelistLineValues = value; } }
        public string ApplyAmendmentViewModelsDataJSONStringEvaluation { get { return _applyAmendmentViewModelsDataJSONStringEvaluation; } set { _applyAmendmentViewModelsDataJSONStringEvaluation = value; } }
        public string ApplyAmendmentviewModelsDataJSONLotValues { get { return _applyAmendmentviewModelsDataJSONLotValues; } set { _applyAmendmentviewModelsDataJSONLotValues = value; } }
        /// <summary>
        /// PublishRequest group. Setting these has no side effect here: the values are simply held
        /// until some other member reads them.
        /// </summary>
        public string PublishRequestViewModelsDataJSONStringBusinessItemValues { get { return _publishRequestViewModelsDataJSONStringBusinessItemValues; } set { _publishRequestViewModelsDataJSONStringBusinessItemValues = value; } }
        public string PublishRequestViewModelsDataJSONPricelistLineValues { get { return _publishRequestViewModelsDataJSONPricelistLineValues; } set { _publishRequestViewModelsDataJSONPricelistLineValues = value; } }
        public string PublishRequestViewModelsDataJSONStringEvaluation { get { return _publishRequestViewModelsDataJSONStringEvaluation; } set { _publishRequestViewModelsDataJSONStringEvaluation = value; } }
        public string PublishRequestviewModelsDataJSONLotValues { get { return _publishRequestviewModelsDataJSONLotValues; } set { _publishRequestviewModelsDataJSONLotValues = value; } }
        /// <summary>
        /// SaveAmendment group, separate from the plain Save group above. Writing
        /// SaveAmendmentViewModelsDataJSONStringBusinessItemValues leaves
        /// SaveViewModelsDataJSONStringBusinessItemValues untouched.
        /// </summary>
        public string SaveAmendmentViewModelsDataJSONStringBusinessItemValues { get { return _saveAmendmentViewModelsDataJSONStringBusinessItemValues; } set { _saveAmendmentViewModelsDataJSONStringBusinessItemValues = value; } }
        public string SaveAmendmentViewModelsDataJSONPricelistLineValues { get { return _saveAmendmentViewModelsDataJSONPricelistLineValues; } set { _saveAmendmentViewModelsDataJSONPricelistLineValues = value; } }
        public string SaveAmendmentViewModelsDataJSONStringEvaluation { get { return _saveAmendmentViewModelsDataJSONStringEvaluation; } set { _saveAmendmentViewModelsDataJSONStringEvaluation = value; } }
        public string SaveAmendmentviewModelsDataJSONLotValues { get { return _saveAmendmentviewModelsDataJSONLotValues; } set { _saveAmendmentviewModelsDataJSONLotValues = value; } }
        /// <summary>
        /// Nullable bool, so three states are kept: null when nothing was set, and true or false
        /// when a value was given. Code that reads it as a plain bool must decide what null means.
        /// </summary>
        public bool? UpdateCompanyRegisterInSIIFValue { get { return _updateCompanyRegisterInSIIFValue; } set { _updateCompanyRegisterInSIIFValue = value; } }
        /// <summary>
        /// InitialValueDifferentPerBidderChanged group, which uses the same four trailing names as
        /// the action groups above.
        /// </summary>
        public string InitialValueDifferentPerBidderChangedViewModelsDataJSONStringBusinessItemValues { get { return _initialValueDifferentPerBidderChangedViewModelsDataJSONStringBusinessItemValues; } set { _initialValueDifferentPerBidderChangedViewModelsDataJSONStringBusinessItemValues = value; } }
        public string InitialValueDifferentPerBidderChangedViewModelsDataJSONPricelistLineValues { get { return _initialValueDifferentPerBidderChangedViewModelsDataJSONPricelistLineValues; } set { _initialValueDifferentPerBidderChangedViewModelsDataJSONPricelistLineValues = value; } }
        public string InitialValueDifferentPerBidderChangedViewModelsDataJSONStringEvaluation { get { return _initialValueDifferentPerBidderChangedViewModelsDataJSONStringEvaluation; } set { _initialValueDifferentPerBidderChangedViewModelsDataJSONStringEvaluation = value; } }
        public string InitialValueDifferentPerBidderChangedviewModelsDataJSONLotValues { get { return _initialValueDifferentPerBidderChangedviewModelsDataJSONLotValues; } set { _initialValueDifferentPerBidderChangedviewModelsDataJSONLotValues = value; } }
        /// <summary>
        /// This group has only two of the four usual names, business item and price list line, with
        /// no evaluation or lot property. Code that expects all four for every action will not find
        /// them here.
        /// </summary>
        public string OnMinimumBidTypeChangedViewModelsDataJSONStringBusinessItemValues { get { return _onMinimumBidTypeChangedViewModelsDataJSONStringBusinessItemValues; } set { _onMinimumBidTypeChangedViewModelsDataJSONStringBusinessItemValues = value; } }
        public string OnMinimumBidTypeChangedViewModelsDataJSONPricelistLineValues { get { return _onMinimumBidTypeChangedViewModelsDataJSONPricelistLineValues; } set { _onMinimumBidTypeChangedViewModelsDataJSONPricelistLineValues = value; } }
        /// <summary>
        /// Nullable long identifier. Null means no value was supplied. No range check is made, so
        /// zero or a negative number is stored and returned as given.
        /// </summary>
        public long? OpenModalDialogBPINConsultBPINItemId { get { return _openModalDialogBPINConsultBPINItemId; } set { _openModalDialogBPINConsultBPINItemId = value; } }
        /// <summary>
        /// Plain string key, stored as given. Null and empty are kept apart, because the setter
        /// does not normalise them.
        /// </summary>
        public string UpdateMigrationPreviousModelKey { get { return _updateMigrationPreviousModelKey; } set { _updateMigrationPreviousModelKey = value; } }
        /// <summary>
        /// Nullable bool holding a tri-state flag. Null is distinct from false.
        /// </summary>
        public bool? UpdateUsingTeams { get { return _updateUsingTeams; } set { _updateUsingTeams = value; } }
        /// <summary>
        /// Free text for a dossier lookup, paired by name with the dossier identifier below. The
        /// two fields are unrelated in code, so setting one never changes the other.
        /// </summary>
        public string GetDossiersInputText { get { return _getDossiersInputText; } set { _getDossiersInputText = value; } }
        public long? RemoveDossierDossierId { get { return _removeDossierDossierId; } set { _removeDossierDossierId = value; } }
        /// <summary>
        /// Selected value held as a string. No check here confirms that it matches any known
        /// contract type.
        /// </summary>
        public string ChangeTypeOfContractTypeOfContractSelected { get { return _changeTypeOfContractTypeOfContractSelected; } set { _changeTypeOfContractTypeOfContractSelected = value; } }
        /// <summary>
        /// Same pattern as the selection above, with its own field, so the two selections are never
        /// overwritten by each other.
        /// </summary>
        public string ChangeJustificationTypeOfContractJustificationTypeOfContractSelected { get { return _changeJustificationTypeOfContractJustificationTypeOfContractSelected; } set { _changeJustificationTypeOfContractJustificationTypeOfContractSelected = value; } }
        /// <summary>
        /// The first of several PopupModelKey strings. Each popup action has a separate field, so
        /// keys from different popups never overwrite one another.
        /// </summary>
        public string OnResponsibleUserSelectedPopupModelKey { get { return _onResponsibleUserSelectedPopupModelKey; } set { _onResponsibleUserSelectedPopupModelKey = value; } }
        /// <summary>
        /// Search text for the buyer catalog lookup. It is stored independently of the selection
        /// properties that follow.
        /// </summary>
        public string GetBuyerCatalogsInputText { get { return _getBuyerCatalogsInputText; } set { _getBuyerCatalogsInputText = value; } }
        /// <summary>
        /// Selected catalog id from the auto-complete. It sits in a separate field from the name
        /// below, so the two can disagree. Setting one neither clears nor updates the other.
        /// </summary>
        public long? OnBuyerCatalogSelectedAutoCompleteId { get { return _onBuyerCatalogSelectedAutoCompleteId; } set { _onBuyerCatalogSelectedAutoCompleteId = value; } }
        public string OnBuyerCatalogSelectedAutoCompleteName { get { return _onBuyerCatalogSelectedAutoCompleteName; } set { _onBuyerCatalogSelectedAutoCompleteName = value; } }
        /// <summary>
        /// Popup key for the same catalog selection. It is held apart from the auto-complete id and
        /// name.
        /// </summary>
        public string OnBuyerCatalogSelectedPopupModelKey { get { return _onBuyerCatalogSelectedPopupModelKey; } set { _onBuyerCatalogSelectedPopupModelKey = value; } }
        /// <summary>
        /// Currency value held as a string with no parsing, so any text, including null, is
        /// accepted.
        /// </summary>
        public string LocalizationCurrencyChangedLocalizationCurrency { get { return _localizationCurrencyChangedLocalizationCurrency; } set { _localizationCurrencyChangedLocalizationCurrency = value; } }
        /// <summary>
        /// Key and name for the announcement lookup are two independent fields. A caller that
        /// changes one must set the other as well if they are meant to match.
        /// </summary>
        public long? AnnoucementLookUpSelectKey { get { return _annoucementLookUpSelectKey; } set { _annoucementLookUpSelectKey = value; } }
        public string AnnoucementLookUpAutoCompleteName { get { return _annoucementLookUpAutoCompleteName; } set { _annoucementLookUpAutoCompleteName = value; } }
        /// <summary>
        /// Nullable short, so any value from -32768 to 32767 can be stored, or null. Nothing here
        /// clamps the value: setting -1 returns -1, and setting 40 returns 40. This property and
        /// the four strings after it form the ChangeNumberOfTotalsDecimalPlaces action's values.
        /// </summary>
        public short? ChangeNumberOfTotalsDecimalPlacesNewValueOfTotalsDecimalPlaces { get { return _changeNumberOfTotalsDecimalPlacesNewValueOfTotalsDecimalPlaces; } set { _changeNumberOfTotalsDecimalPlacesNewValueOfTotalsDecimalPlaces = value; } }
        /// <summary>
        /// Four strings for the same decimal-places action, following the usual business item,
        /// price list line, evaluation and lot naming. They are unaffected by the decimal-places
        /// number above.
        /// </summary>
        public string ChangeNumberOfTotalsDecimalPlacesViewModelsDataJSONStringBusinessItemValues { get { return _changeNumberOfTotalsDecimalPlacesViewModelsDataJSONStringBusinessItemValues; } set { _changeNumberOfTotalsDecimalPlacesViewModelsDataJSONStringBusinessItemValues = value; } }
        public string ChangeNumberOfTotalsDecimalPlacesViewModelsDataJSONPricelistLineValues { get { return _changeNumberOfTotalsDecimalPlacesViewModelsDataJSONPricelistLineValues; } set { _changeNumberOfTotalsDecimalPlacesViewModelsDataJSONPricelistLineValues = value; } }
        public string ChangeNumberOfTotalsDecimalPlacesViewModelsDataJSONStringEvaluation { get { return _changeNumberOfTotalsDecimalPlacesViewModelsDataJSONStringEvaluation; } set { _changeNumberOfTotalsDecimalPlacesViewModelsDataJSONStringEvaluation = value; } }
        public string ChangeNumberOfTotalsDecimalPlacesviewModelsDataJSONLotValues { get { return _changeNumberOfTotalsDecimalPlacesviewModelsDataJSONLotValues; } set { _changeNumberOfTotalsDecimalPlacesviewModelsDataJSONLotValues = value; } }
        /// <summary>
        /// Same shape as the totals decimal-places group: one nullable short with no range check,
        /// followed by four strings with their own fields.
        /// </summary>
        public short? ChangeNumberOfIntermediumDecimalPlacesNewValueOfIntermediumDecimalPlaces { get { return _changeNumberOfIntermediumDecimalPlacesNewValueOfIntermediumDecimalPlaces; } set { _changeNumberOfIntermediumDecimalPlacesNewValueOfIntermediumDecimalPlaces = value; } }
        public string ChangeNumberOfIntermediumDecimalPlacesViewModelsDataJSONStringBusinessItemValues { get { return _changeNumberOfIntermediumDecimalPlacesViewModelsDataJSONStringBusinessItemValues; } set { _changeNumberOfIntermediumDecimalPlacesViewModelsDataJSONStringBusinessItemValues = value; } }
        public string ChangeNumberOfIntermediumDecimalPlacesViewModelsDataJSONPricelistLineValues { get { return _changeNumberOfIntermediumDecimalPlacesViewModelsDataJSONPricelistLineValues; } set { _changeNumberOfIntermediumDecimalPlacesViewModelsDataJSONPricelistLineValues = value; } }
        public string ChangeNumberOfIntermediumDecimalPlacesViewModelsDataJSONStringEvaluation { get { return _changeNumberOfIntermediumDecimalPlacesViewModelsDataJSONStringEvaluation; } set { _changeNumberOfIntermediumDecimalPlacesViewModelsDataJSONStringEvaluation = value; } }
        public string ChangeNumberOfIntermediumDecimalPlacesviewModelsDataJSONLotValues { get { return _changeNumberOfIntermediumDecimalPlacesviewModelsDataJSONLotValues; } set { _changeNumberOfIntermediumDecimalPlacesviewModelsDataJSONLotValues = value; } }
        /// <summary>
        /// Popup keys for document-related popups. Each key is stored on its own, with no check
        /// that it is non-empty.
        /// </summary>
        public string OnCompanyDocsAddedPopupModelKey { get { return _onCompanyDocsAddedPopupModelKey; } set { _onCompanyDocsAddedPopupModelKey = value; } }
        public string OnDocumentsUploadedPopupModelKey { get { return _onDocumentsUploadedPopupModelKey; } set { _onDocumentsUploadedPopupModelKey = value; } }
        public string OnDocumentsSignedPopupModelKey { get { return _onDocumentsSignedPopupModelKey; } set { _onDocumentsSignedPopupModelKey = value; } }
        public string OnWarrantyDocumentAddedPopupModelKey { get { return _onWarrantyDocumentAddedPopupModelKey; } set { _onWarrantyDocumentAddedPopupModelKey = value; } }
        public string OnWarrantyDocumentsUploadedPopupModelKey { get { return _onWarrantyDocumentsUploadedPopupModelKey; } set { _onWarrantyDocumentsUploadedPopupModelKey = value; } }
        /// <summary>
        /// Popup key for the lot update popup, separate from the row-level lot properties that
        /// follow.
        /// </summary>
        public string OnLotUpdatedPopupModelKey { get { return _onLotUpdatedPopupModelKey; } set { _onLotUpdatedPopupModelKey = value; } }
        /// <summary>
        /// Row identifier held as a string rather than a number. Any text is accepted as given.
        /// </summary>
        public string RemoveLotFlatTreeRowDataId { get { return _removeLotFlatTreeRowDataId; } set { _removeLotFlatTreeRowDataId = value; } }
        /// <summary>
        /// The lot name update uses a row id paired with a new name, in two separate fields.
        /// Nothing ties them together, so a caller must set both for one update.
        /// </summary>
        public string OnLotNameUpdatedFlatTreeRowDataId { get { return _onLotNameUpdatedFlatTreeRowDataId; } set { _onLotNameUpdatedFlatTreeRowDataId = value; } }
        public string OnLotNameUpdatedNewInputLotName { get { return _onLotNameUpdatedNewInputLotName; } set { _onLotNameUpdatedNewInputLotName = value; } }
        /// <summary>
        /// Row id for the small-companies limit update. It is kept apart from the name and
        /// base-price row ids, so each update carries its own row reference.
        /// </summary>
        public string OnLotLimitSmallCompaniesUpdatedFlatTreeRowDataId { get { return _onLotLimitSmallCompaniesUpdatedFlatTreeRowDataId; } set { _onLotLimitSmallCompaniesUpdatedFlatTreeRowDataId = value; } }
        /// <summary>
        /// Nullable bool, so "not supplied" (null) is distinct from an explicit false for the lot
        /// limit.
        /// </summary>
        public bool? OnLotLimitSmallCompaniesUpdatedNewInputLotLimitSmallCompanies { get { return _onLotLimitSmallCompaniesUpdatedNewInputLotLimitSmallCompanies; } set { _onLotLimitSmallCompaniesUpdatedNewInputLotLimitSmallCompanies = value; } }
        public string OnLotBasePriceUpdatedFlatTreeRowDataId { get { return _onLotBasePriceUpdatedFlatTreeRowDataId; } set { _onLotBasePriceUpdatedFlatTreeRowDataId = value; } }
        /// <summary>
        /// Nullable decimal stored without rounding. For example, 12.345 is returned as 12.345
        /// whatever the decimal-places properties above hold, because this class applies no
        /// rounding.
        /// </summary>
        public decimal? OnLotBasePriceUpdatedNewInputLotBasePrice { get { return _onLotBasePriceUpdatedNewInputLotBasePrice; } set { _onLotBasePriceUpdatedNewInputLotBasePrice = value; } }
        /// <summary>
        /// Popup key for the Excel lots template upload.
        /// </summary>
        public string OnExcelLotsTemplateUploadedPopupModelKey { get { return _onExcelLotsTemplateUploadedPopupModelKey; } set { _onExcelLotsTemplateUploadedPopupModelKey = value; } }
        /// <summary>
        /// Tri-state flag. Null means no value was supplied.
        /// </summary>
        public bool? DismissWorkflowChangedValue { get { return _dismissWorkflowChangedValue; } set { _dismissWorkflowChangedValue = value; } }
        /// <summary>
        /// The before-publish and after-publish cancel popups each have their own key field.
        /// Setting one leaves the other as it was.
        /// </summary>
        public string OnCancelProcedureRequestBeforePublishpopupModelKey { get { return _onCancelProcedureRequestBeforePublishpopupModelKey; } set { _onCancelProcedureRequestBeforePublishpopupModelKey = value; } }
        public string OnCancelProcedureRequestAfterPublishpopupModelKey { get { return _onCancelProcedureRequestAfterPublishpopupModelKey; } set { _onCancelProcedureRequestAfterPublishpopupModelKey = value; } }
        /// <summary>
        /// Nullable document identifier. Null means no document was given, and no lookup or check
        /// is made here.
        /// </summary>
        public long? DownloadFileDocumentId { get { return _downloadFileDocumentId; } set { _downloadFileDocumentId = value; } }
        /// <summary>
        /// Popup key for the commercial agreement popup.
        /// </summary>
        public string OnCommercialAgreementAddedPopupModelKey { get { return _onCommercialAgreementAddedPopupModelKey; } set { _onCommercialAgreementAddedPopupModelKey = value; } }
        /// <summary>
        /// The SIIF item update pairs a string item reference with a nullable bool value, in
        /// independent fields. Both must be set for one update.
        /// </summary>
        public string UpdateSelectedSIIFIntegrationItemsItemUI { get { return _updateSelectedSIIFIntegrationItemsItemUI; } set { _updateSelectedSIIFIntegrationItemsItemUI = value; } }
        public bool? UpdateSelectedSIIFIntegrationItemsValue { get { return _updateSelectedSIIFIntegrationItemsValue; } set { _updateSelectedSIIFIntegrationItemsValue = value; } }
        /// <summary>
        /// Popup key for adding a SIIF integration item, kept separate from the selection pair
        /// above.
        /// </summary>
        public string OnSIIFIntegrationItemAddedPopupModelKey { get { return _onSIIFIntegrationItemAddedPopupModelKey; } set { _onSIIFIntegrationItemAddedPopupModelKey = value; } }
        /// <summary>
        /// Same pairing as the SIIF group, with distinct fields, so SIIF and SPGR values never
        /// overlap.
        /// </summary>
        public string UpdateSelectedSPGRIntegrationItemsItemUI { get { return _updateSelectedSPGRIntegrationItemsItemUI; } set { _updateSelectedSPGRIntegrationItemsItemUI = value; } }
        public bool? UpdateSelectedSPGRIntegrationItemsValue { get { return _updateSelectedSPGRIntegrationItemsValue; } set { _updateSelectedSPGRIntegrationItemsValue = value; } }
        public string OnSPGRIntegrationItemAddedPopupModelKey { get { return _onSPGRIntegrationItemAddedPopupModelKey; } set { _onSPGRIntegrationItemAddedPopupModelKey = value; } }
        /// <summary>
        /// Nullable location id, next to the free-text location search below. The two are
        /// independent.
        /// </summary>
        public long? FillContactLocationLocationId { get { return _fillContactLocationLocationId; } set { _fillContactLocationLocationId = value; } }
        public string GetLocationsInputText { get { return _getLocationsInputText; } set { _getLocationsInputText = value; } }
        /// <summary>
        /// Tri-state flag. Null is distinct from false.
        /// </summary>
        public bool? RenewableContractChangedValue { get { return _renewableContractChangedValue; } set { _renewableContractChangedValue = value; } }
        /// <summary>
        /// Selected sub-procedure type held as a string with no validation.
        /// </summary>
        public string ChangeSubProcedureTypeSubProcedureTypeSelected { get { return _changeSubProcedureTypeSubProcedureTypeSelected; } set { _changeSubProcedureTypeSubProcedureTypeSelected = value; } }
        /// <summary>
        /// Popup key for the repayment plan upload.
        /// </summary>
        public string RepaymentPlanUploadPopupModelKey { get { return _repaymentPlanUploadPopupModelKey; } set { _repaymentPlanUploadPopupModelKey = value; } }
        /// <summary>
        /// Comment text for adding a comment. Confirming a comment uses its own text and id fields,
        /// so add and confirm values never share storage.
        /// </summary>
        public string AddInternalCommentcommentValue { get { return _addInternalCommentcommentValue; } set { _addInternalCommentcommentValue = value; } }
        public string ConfirmInternalCommentcommentValue { get { return _confirmInternalCommentcommentValue; } set { _confirmInternalCommentcommentValue = value; } }
        /// <summary>
        /// Nullable comment id for confirmation. Null means no id was supplied, and zero or
        /// negative values are stored as given.
        /// </summary>
        public long? ConfirmInternalCommentcommentId { get { return _confirmInternalCommentcommentId; } set { _confirmInternalCommentcommentId = value; } }
        /// <summary>
        /// Nullable id for the comment being edited. It is independent of the confirmation id
        /// above.
        /// </summary>
        public long? EditCommentId { get { return _editCommentId; } set { _editCommentId = value; } }
        /// <summary>
        /// Selected migration option held as a string.
        /// </summary>
        public string OnMigrationOptionSelectedValue { get { return _onMigrationOptionSelectedValue; } set { _onMigrationOptionSelectedValue = value; } }
        /// <summary>
        /// Nullable acquisition id for viewing. It is separate from the selection id below.
        /// </summary>
        public long? ViewAcquisitionId { get { return _viewAcquisitionId; } set { _viewAcquisitionId = value; } }
        /// <summary>
        /// The select-all flag and the per-item id and value are independent fields. Setting
        /// select-all to true does not change UpdateSelectedAcquisitionsId or
        /// UpdateSelectedAcquisitionsValue.
        /// </summary>
        public bool? SelectedAllAcquisitionsValue { get { return _selectedAllAcquisitionsValue; } set { _selectedAllAcquisitionsValue = value; } }
        public long? UpdateSelectedAcquisitionsId { get { return _updateSelectedAcquisitionsId; } set { _updateSelectedAcquisitionsId = value; } }
        public bool? UpdateSelectedAcquisitionsValue { get { return _updateSelectedAcquisitionsValue; } set { _updateSelectedAcquisitionsValue = value; } }
        /// <summary>
        /// Category code held as a string. Nothing here checks it; the value is only stored.
        /// </summary>
        public string ValidateCategorizationCodeSelectedCategoryCode { get { return _validateCategorizationCodeSelectedCategoryCode; } set { _validateCategorizationCodeSelectedCategoryCode = value; } }
        /// <summary>
        /// Nullable amortization plan id, stored independently of the popup key below.
        /// </summary>
        public long? UpdateSelectedAmortizationPlansAmortizationID { get { return _updateSelectedAmortizationPlansAmortizationID; } set { _updateSelectedAmortizationPlansAmortizationID = value; } }
        public string OnAmortizationPlanAddedPopupModelKey { get { return _onAmortizationPlanAddedPopupModelKey; } set { _onAmortizationPlanAddedPopupModelKey = value; } }
        /// <summary>
        /// Nullable decimal base price, stored without rounding, and separate from the per-lot base
        /// price above.
        /// </summary>
        public decimal? OnBasePriceUpdatedValue { get { return _onBasePriceUpdatedValue; } set { _onBasePriceUpdatedValue = value; } }
        /// <summary>
        /// Nullable int version number. It is paired by name with a close-action flag, but the two
        /// are held in separate fields.
        /// </summary>
        public int? UpdateRequestVersionNumberVersionNumber { get { return _updateRequestVersionNumberVersionNumber; } set { _updateRequestVersionNumberVersionNumber = value; } }
        public bool? UpdateRequestVersionNumberIsCloseAction { get { return _updateRequestVersionNumberIsCloseAction; } set { _updateRequestVersionNumberIsCloseAction = value; } }
        /// <summary>
        /// Tri-state flag. Null is distinct from false.
        /// </summary>
        public bool? FrameworkAgreementValueChangedValue { get { return _frameworkAgreementValueChangedValue; } set { _frameworkAgreementValueChangedValue = value; } }
        /// <summary>
        /// Agreement point held as a string, with no parsing.
        /// </summary>
        public string AgreementPointChangedValue { get { return _agreementPointChangedValue; } set { _agreementPointChangedValue = value; } }
        /// <summary>
        /// Starts a run of nullable decimal totals, one per budget origin. Each is stored on its
        /// own, and no sum is computed here: setting two of them to 100 and 50 produces no 150
        /// anywhere in this class.
        /// </summary>
        public decimal? UpdateBudgetOriginGNBValueTotalBudgetOriginGNBValue { get { return _updateBudgetOriginGNBValueTotalBudgetOriginGNBValue; } set { _updateBudgetOriginGNBValueTotalBudgetOriginGNBValue = value; } }
        public decimal? UpdateBudgetOriginGSPValueTotalBudgetOriginGSPValue { get { return _updateBudgetOriginGSPValueTotalBudgetOriginGSPValue; } set { _updateBudgetOriginGSPValueTotalBudgetOriginGSPValue = value; } }
        public decimal? UpdateBudgetOriginGRSValueTotalBudgetOriginGRSValue { get { return _updateBudgetOriginGRSValueTotalBudgetOriginGRSValue; } set { _updateBudgetOriginGRSValueTotalBudgetOriginGRSValue = value; } }
        public decimal? UpdateBudgetOriginOwnResourcesAGRIValueTotalOwnResourcesAGRIValue { get { return _updateBudgetOriginOwnResourcesAGRIValueTotalOwnResourcesAGRIValue; } set { _updateBudgetOriginOwnResourcesAGRIValueTotalOwnResourcesAGRIValue = value; } }
        public decimal? UpdateBudgetOriginCreditResourcesValueTotalBudgetOriginCreditResourcesValue { get { return _updateBudgetOriginCreditResourcesValueTotalBudgetOriginCreditResourcesValue; } set { _updateBudgetOriginCreditResourcesValueTotalBudgetOriginCreditResourcesValue = value; } }
        /// <summary>
        /// Own-resources total, separate from the AGRI own-resources total above. Writing one never
        /// changes the other.
        /// </summary>
        public decimal? UpdateBudgetOriginOwnResourcesValueTotalBudgetOriginOwnResourcesValue { get { return _updateBudgetOriginOwnResourcesValueTotalBudgetOriginOwnResourcesValue; } set { _updateBudgetOriginOwnResourcesValueTotalBudgetOriginOwnResourcesValue = value; } }
        public decimal? UpdateBudgetOriginPFEValueTotalBudgetOriginPFEValue { get { return _updateBudgetOriginPFEValueTotalBudgetOriginPFEValue; } set { _updateBudgetOriginPFEValueTotalBudgetOriginPFEValue = value; } }
        public decimal? UpdateBudgetOriginPFHValueTotalBudgetOriginPFHValue { get { return _updateBudgetOriginPFHValueTotalBudgetOriginPFHValue; } set { _updateBudgetOriginPFHValueTotalBudgetOriginPFHValue = value; } }
        public decimal? UpdateBudgetOriginGPPValueTotalBudgetOriginGPPValue { get { return _updateBudgetOriginGPPValueTotalBudgetOriginGPPValue; } set { _updateBudgetOriginGPPValueTotalBudgetOriginGPPValue = value; } }
        public decimal? UpdateBudgetOriginSARValueTotalBudgetOriginSARValue { get { return _updateBudgetOriginSARValueTotalBudgetOriginSARValue; } set { _updateBudgetOriginSARValueTotalBudgetOriginSARValue = value; } }
        /// <summary>
        /// Last of the budget-origin totals. Like the rest, it keeps null apart from zero, so an
        /// unset value reads as null rather than 0.
        /// </summary>
        public decimal? UpdateBudgetOriginCultureValueTotalBudgetOriginCultureValue { get { return _updateBudgetOriginCultureValueTotalBudgetOriginCultureValue; } set { _updateBudgetOriginCultureValueTotalBudgetOriginCultureValue = value; } }
    }
}
