/*
 * Holds the body of a WCF reply message as a flat set of independent values, each kept in a
 * private backing field and exposed through a get/set property marked as a message body member,
 * plus one extension-data slot for the serializer. A service fills the properties and returns the
 * object; WCF writes each marked property as its own body element and, on the receiving side,
 * reads those elements back through the setters into the same fields. No property reads or updates
 * another, no setter checks its input, and no call order is needed. Anything left unset keeps its
 * default: null for references, lists and nullables, and false for plain bools. The class is
 * partial, so more members of it can be declared in another file of the same assembly.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    
    
    /// <summary>
    /// This class is generated automatically, please do not make any changes.
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public partial class InitAwardEditModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Holds content the serializer met while reading that matches no member here, so it can be
        /// written back out unchanged. NonSerialized keeps this field out of field-based formatter
        /// serialization. The slot is reached only through the ExtensionData property at the end of
        /// the class.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// The plain bool fields here and below cannot express "not set": a fresh instance reports
        /// false, exactly as if false had been assigned. The same holds for AwardCreationFinished,
        /// AwardConfirmFinished, DueDateForReceivingObjectionsReached,
        /// AwardCreationTimeWindowExpired, ProposalsOpened and HasEAuctions. The
        /// Nullable&lt;bool&gt; fields can tell the two apart.
        /// </summary>
        private bool ItemsToAwardExistsField;
        
        private bool AvoidRankingValidation4PreliminaryReportField;
        
        /// <summary>
        /// CurrentStep and CurrentInboxStep share this type but are separate fields. Assigning one
        /// never changes the other, and neither is filled from CurrentPPI or PPIId.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract CurrentStepField;
        
        /// <summary>
        /// A bare identifier string, null until assigned. Nothing here checks it against
        /// CurrentAward, CurrentRequest or any other object in this reply.
        /// </summary>
        private string DocUniqueIdentifierField;
        
        private bool AwardCreationFinishedField;
        
        private bool AwardConfirmFinishedField;
        
        private bool DueDateForReceivingObjectionsReachedField;
        
        /// <summary>
        /// Each Nullable&lt;bool&gt; field has three states, and null is the default. Null crosses
        /// the wire as its own state, so a reader that calls GetValueOrDefault() folds null into
        /// false, while reading .Value on a null entry throws InvalidOperationException. Check
        /// HasValue wherever "not sent" must differ from false.
        /// </summary>
        private System.Nullable<bool> AllowDefaultTypeOverrideField;
        
        private System.Nullable<bool> CheckAwardReportsSequenceField;
        
        private System.Nullable<bool> CheckReportsField;
        
        private System.Nullable<bool> CheckRepliesClassificationSectionField;
        
        private System.Nullable<bool> AllowOneContractPerLotOnlyField;
        
        private System.Nullable<bool> AllowMultipleAwardInstancesField;
        
        private System.Nullable<bool> DisplayPreliminaryReportRegionField;
        
        private System.Nullable<bool> DisplayFinalReportRegionField;
        
        /// <summary>
        /// CurrentAward, CurrentRequest and CurrentBuyerDossier are independent references, null
        /// until assigned. Nothing here ties them to BuyerDossierUniqueIdentifier,
        /// DocUniqueIdentifier or any other identifier string in this class.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Tendering.AwardDataContract CurrentAwardField;
        
        private AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestDataContract CurrentRequestField;
        
        /// <summary>
        /// Every CustomListDataContract field starts as null, not as an empty list, so a reply that
        /// never assigns one carries no list at all. Readers must null-check before iterating, and
        /// code that adds items must create and assign the list first.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.LotDataContract> CurrentLotsField;
        
        private AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierDataContract CurrentBuyerDossierField;
        
        /// <summary>
        /// Like the other list fields, this starts as null. Nothing here relates its entries to
        /// CurrentLots or CurrentRequest.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.OpeningDetailDataContract> CurrentOpeningDetailsField;
        
        /// <summary>
        /// A single analysis object, null until set. SuppliersFullSelection further down holds
        /// items of a related type in a separate list that is not taken from it.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Tendering.ComparativeAnalysisDataContract CurrentAnalysisField;
        
        /// <summary>
        /// Holds plain long values. Nothing here checks that these numbers match any entry in
        /// CurrentLots, AvailableRequestLots or the other lists.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> CurrentBasketItemsField;
        
        /// <summary>
        /// Has the same element type as CurrentLotsField, but the two lists are stored separately.
        /// Filling one leaves the other null, and no member here keeps them in step.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.LotDataContract> AvailableRequestLotsField;
        
        /// <summary>
        /// AwardLotIdentifiers, SelectedLotIdentifiers and ListLotIdentifierCanBeAwarded are all
        /// lists of strings. None of them is linked to another or to the LotDataContract lists.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> AwardLotIdentifiersField;
        
        /// <summary>
        /// CurrentAwardedSuppliers and CanceledAwardedSuppliers hold the same element type in
        /// separate lists. Nothing here stops the same entry from being placed in both.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.AwardSupplierReportDataContract> CurrentAwardedSuppliersField;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.AwardSupplierReportDataContract> CanceledAwardedSuppliersField;
        
        /// <summary>
        /// A list of query result sets, null until assigned. Its contents are not related to
        /// CurrentBuyerDossier by anything in this class.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.BuyerCatalogIndexedSearchQueryResultSetDataContract> BuyerCatalogDetailsField;
        
        /// <summary>
        /// The single SelectedLotIdentifier and the list SelectedLotIdentifiers are kept apart.
        /// Setting the list does not set the single value from its first entry, nor the reverse.
        /// SelectedLotUniqueIdentifier further down is a third, separate string.
        /// </summary>
        private string SelectedLotIdentifierField;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> SelectedLotIdentifiersField;
        
        /// <summary>
        /// A selection string kept apart from AvailableReplies and FilteredReplies. Nothing here
        /// checks that it names an entry in either list.
        /// </summary>
        private string SelectedReplyUniqueIdentifierField;
        
        /// <summary>
        /// AvailableReplies and FilteredReplies share one element type. FilteredReplies is not
        /// computed from AvailableReplies in this class, so whoever builds the reply must fill
        /// both.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract> AvailableRepliesField;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract> FilteredRepliesField;
        
        /// <summary>
        /// Its element type differs from that of AvailablePartiesForLotteryDesqualificationField.
        /// The selections for both, further down, are lists of long rather than entries of these
        /// lists.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.GetPartiesForQualificationByRequestUniqueIdentifierQueryResultSetDataContract> AvailablePartiesForQualificationField;
        
        /// <summary>
        /// AvailableSupplierItemsBySupplier is a list of the same type that
        /// CurrentSupplierItemsBySupplierField holds singly. The single value is not picked out of
        /// this list here.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemLineByOwnerDataContract> AvailableSupplierItemsBySupplierField;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.ComparativeAnalysisItemDataContract> SuppliersFullSelectionField;
        
        /// <summary>
        /// The descriptive strings from here to CategoryCode are separate values with no defaults
        /// and no checks. An empty string and null are both stored as given.
        /// </summary>
        private string LegalFrameworkNameField;
        
        private string TypeOfContractDescriptionField;
        
        private string BusinessOperationNameField;
        
        private string CategoryTypeNameField;
        
        private string CategoryNameField;
        
        private string CategoryCodeField;
        
        /// <summary>
        /// CurrentPPI and PPIIdField below are set independently. A reply can carry a PPIId that
        /// does not match CurrentPPI, or either one without the other.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileInstanceDataContract CurrentPPIField;
        
        /// <summary>
        /// EProcurementProfileName and EProcurementProfileNameLabel are two separate strings. The
        /// second is not derived from the first.
        /// </summary>
        private string EProcurementProfileNameField;
        
        private string EProcurementProfileNameLabelField;
        
        private string BuyerDossierUniqueIdentifierField;
        
        /// <summary>
        /// CurrentManagingAuthority and ContactManagingAuthority have different types and separate
        /// fields. MainSiteOrLocationOfWorksPlaceOfDeliveryOrOfPerformance reuses the
        /// ContactDataContract type of the second, but its storage is unrelated.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Tendering.PartyDataContract CurrentManagingAuthorityField;
        
        private AlneDex.Services.Marketplace.Contracts.Common.ContactDataContract ContactManagingAuthorityField;
        
        /// <summary>
        /// Nullable, so null means the flag was not sent. Nothing here sets it from CurrentAnalysis
        /// being present.
        /// </summary>
        private System.Nullable<bool> CreatedFromComparativeAnalysisField;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.References.CompanyRefDataContract> CurrentContractCompaniesField;
        
        private string SignatureTypeField;
        
        private System.Nullable<bool> SaveToCompanyDocsField;
        
        /// <summary>
        /// CustomOwnerCodes and CustomOwnerTypes are single strings rather than lists. Any
        /// splitting of them into parts is left to the code that reads them.
        /// </summary>
        private string CustomOwnerCodesField;
        
        private string CustomOwnerTypesField;
        
        /// <summary>
        /// The PreliminaryReportCallback strings and the flag and key after them are five separate
        /// values. Nothing here requires them to be set together or checks that they are non-empty.
        /// </summary>
        private string PreliminaryReportCallbackAreaNameField;
        
        private string PreliminaryReportCallbackControllerNameField;
        
        private string PreliminaryReportCallbackActionNameField;
        
        private System.Nullable<bool> PreliminaryReportCallbackCallInParentField;
        
        private string PreliminaryReportCallbackParentModelKeyField;
        
        private System.Nullable<bool> PreliminaryReportAvailableField;
        
        /// <summary>
        /// PreliminaryReportCatalogs and FinalReportCatalogs share an element type but are separate
        /// lists. The chosen preliminary template below is a separate object, not an index into
        /// this list.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Office.PDocPrintTemplateDropDownDataContract> PreliminaryReportCatalogsField;
        
        /// <summary>
        /// Holds a whole dropdown entry, while FinalReportTemplateField further down holds only a
        /// nullable long. The two template members must therefore be read and compared in different
        /// ways.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Office.PDocPrintTemplateDropDownDataContract PreliminaryReportTemplateField;
        
        /// <summary>
        /// This field is a list, null by default, like PreliminaryReportFinalDocumentsField and the
        /// other document lists. PreliminaryReportDocumentURI below is a separate string that is
        /// not read from any entry here.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract> PreliminaryReportDocumentField;
        
        private string PreliminaryReportDocumentURIField;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract> PreliminaryReportFinalDocumentsField;
        
        /// <summary>
        /// A single decision object, null until set. CurrentObjectionDecisionDocuments below is a
        /// separate list and is not read from this object.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Tendering.ObjectionDecisionDataContract CurrentObjectionDecisionField;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract> CurrentObjectionDecisionDocumentsField;
        
        /// <summary>
        /// Holds ids as longs beside the documents list above. Nothing here checks that each id
        /// appears in CurrentObjectionDecisionDocuments.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> CurrentObjectionDecisionDocumentsSelectedIdsField;
        
        /// <summary>
        /// A list of query result sets for objections, null until assigned. ObjectionDecisions and
        /// DecisionTargets further down use other element types and are filled separately.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.GetObjectionMessagesByAwardUniqueIdentifierQueryResultSetDataContract> ReceivedObjectionsField;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Office.PDocPrintTemplateDropDownDataContract> FinalReportCatalogsField;
        
        /// <summary>
        /// A nullable long, null until assigned. FinalReportCatalogsField above holds dropdown
        /// entries rather than ids, and PreliminaryReportTemplateField holds a whole entry.
        /// </summary>
        private System.Nullable<long> FinalReportTemplateField;
        
        private string FinalReportDocumentURIField;
        
        /// <summary>
        /// Nullable, so three states. FinalReportDocumentURI above being set does not make this
        /// true here.
        /// </summary>
        private System.Nullable<bool> FinalReportCreatedField;
        
        private AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemLineByOwnerDataContract CurrentSupplierItemsBySupplierField;
        
        /// <summary>
        /// MapCurrency and CurrentCurrency share one type in separate fields. Assigning one leaves
        /// the other null.
        /// </summary>
        private Fenlalio.ReferenceData.Services.Contracts.Core.CurrencyRefDataDataContract MapCurrencyField;
        
        /// <summary>
        /// A nullable int page size. The setter stores any value, so zero or a negative number is
        /// carried as given and must be checked by the code that uses it for paging.
        /// </summary>
        private System.Nullable<int> NumberOfItemsPerPageField;
        
        private System.Nullable<bool> AcceptComposedResultField;
        
        private string BusinessItemConfigNameField;
        
        /// <summary>
        /// Decimal place counts are Nullable&lt;short&gt; and are stored without limits. For
        /// example, assigning -1 or 40 makes the getter return -1 or 40. Null means no count was
        /// sent, so each reader chooses its own fallback.
        /// </summary>
        private System.Nullable<short> IntermediumDecimalPlacesField;
        
        private System.Nullable<short> TotalsDecimalPlacesField;
        
        /// <summary>
        /// SaveBusinessItemLineValues and SavePriceListBusinessItemLineValues are separate nullable
        /// flags. Setting one leaves the other null.
        /// </summary>
        private System.Nullable<bool> SaveBusinessItemLineValuesField;
        
        private System.Nullable<bool> SavePriceListBusinessItemLineValuesField;
        
        private string UnitsOfMeasurementListCodeField;
        
        private string CategoryRefDataCodeField;
        
        /// <summary>
        /// AwardTypes and the lists down to RankPositions are option lists that start as null.
        /// Nothing here marks one entry of any of them as chosen.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.AwardTypeDataContract> AwardTypesField;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.AwardItemResultDataContract> FinalQualificationItemResultsField;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.AwardItemResultDataContract> PreQualificationItemResultsField;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.ObjectionDecisionStateDataContract> ObjectionDecisionsField;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.ObjectionDecisionTargetDataContract> DecisionTargetsField;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.ProcurementContractTypeDataContract> ContractTypesField;
        
        /// <summary>
        /// Holds int values only. Nothing here checks that the positions are unique, ordered, or
        /// within the size of any other list.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<int> RankPositionsField;
        
        private string TaskApprovalModelKeyField;
        
        /// <summary>
        /// Nullable, so null differs from false. No member here sets it from
        /// CurrentContractCompanies or ContractTypes.
        /// </summary>
        private System.Nullable<bool> HasContractsManagementModelField;
        
        /// <summary>
        /// CompanyDocuments is a document list that starts as null. The paging values and search
        /// text below are not applied to it by this class.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract> CompanyDocumentsField;
        
        /// <summary>
        /// AddDocumentsFileSelection holds ids beside CompanyDocuments. Nothing checks that these
        /// ids refer to entries in that list.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> AddDocumentsFileSelectionField;
        
        /// <summary>
        /// CompanyDocumentsStartIndex, EndIndex and PageNumber are three independent nullable ints.
        /// No member here derives one from the others or checks that start is not after end.
        /// </summary>
        private System.Nullable<int> CompanyDocumentsStartIndexField;
        
        private System.Nullable<int> CompanyDocumentsEndIndexField;
        
        private System.Nullable<int> CompanyDocumentsPageNumberField;
        
        private string CompanyDocumentsInputTextField;
        
        private System.Nullable<bool> HasEvaluationWithSingleWinnerField;
        
        /// <summary>
        /// A single address string, stored separately from the ContactDataContract below. Neither
        /// is filled from the other.
        /// </summary>
        private string DossierLocationStreetAddressField;
        
        private AlneDex.Services.Marketplace.Contracts.Common.ContactDataContract MainSiteOrLocationOfWorksPlaceOfDeliveryOrOfPerformanceField;
        
        private System.Nullable<bool> IsFromAwardViewField;
        
        private System.Nullable<bool> TaskOwnersValidationField;
        
        /// <summary>
        /// A bare identifier string, not checked against TaskApprovalModelKey or any other member.
        /// </summary>
        private string ApprovalWorkflowUniqueIdentifierField;
        
        private string ProcedureHookNameField;
        
        private string DocumentTypeField;
        
        /// <summary>
        /// Not derived from CurrentPPIField; see the note there.
        /// </summary>
        private System.Nullable<long> PPIIdField;
        
        /// <summary>
        /// Team is a single object reference, null until set. The getter hands out the stored
        /// instance itself.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamDataContract TeamField;
        
        private string ChangeDocStatePostbackArgumentsField;
        
        private string AwardTaskAlertsCallbackActionField;
        
        private System.Nullable<bool> HasAssessmentInProcedureInboxField;
        
        private System.Nullable<bool> HasLotsField;
        
        private System.Nullable<bool> AllowToAddCommentsAndAttachmentsInProcurementContractThrowAwardField;
        
        /// <summary>
        /// The wire element name follows the property name exactly as spelled. Renaming the
        /// property would change the element that existing clients read.
        /// </summary>
        private string ProfileDocumentSateField;
        
        private string ProfileDocumentUniqueNameField;
        
        private string ProcedureProfileUniqueNameField;
        
        private string CustomerCategoryCodeField;
        
        /// <summary>
        /// A settings object, null until assigned. Nothing in this class reads it.
        /// </summary>
        private AlneDex.Services.Community.Contracts.Companies.FenlalioConnectCompanySettingsMapInfoDataContract ConnectSettingsField;
        
        /// <summary>
        /// AwardAttachmentsSelector holds ids beside Attachments. Nothing here ties one to the
        /// other.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> AwardAttachmentsSelectorField;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract> AttachmentsField;
        
        private bool AwardCreationTimeWindowExpiredField;
        
        /// <summary>
        /// SIIFExpenseTypes and SIIFBudgetOrigins are two separate lists of data contracts.
        /// SelectedSIIFIntegrationItems below holds strings and is not checked against either.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.ExternalIntegration.ExpenseTypeEnumDataContract> SIIFExpenseTypesField;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.ExternalIntegration.BudgetOriginEnumDataContract> SIIFBudgetOriginsField;
        
        /// <summary>
        /// CompanyRegisterInSIIF and BudgetSettingsVisible are separate nullable flags. Neither is
        /// set from the SIIF lists.
        /// </summary>
        private System.Nullable<bool> CompanyRegisterInSIIFField;
        
        private string PCICodeField;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> SelectedSIIFIntegrationItemsField;
        
        private System.Nullable<bool> BudgetSettingsVisibleField;
        
        /// <summary>
        /// The element type here differs from the query result sets in
        /// AvailablePartiesForQualificationField. The matching selections below are lists of long,
        /// so selections are not typed as entries of the lists they are picked from.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.AwardQualificationItemDataContract> AvailablePartiesForLotteryDesqualificationField;
        
        /// <summary>
        /// SelectedPartiesForQualification and SelectedPartiesForLotteryDesqualification are
        /// separate id lists. Nothing stops one id from appearing in both.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> SelectedPartiesForQualificationField;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> SelectedPartiesForLotteryDesqualificationField;
        
        /// <summary>
        /// AllNonCompliances and AllInboxNonCompliances share one element type but are separate
        /// lists. The AwardQualificationItem non-compliance list further down uses a different
        /// type.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.InboxEnvelopeNonComplianceDataContract> AllNonCompliancesField;
        
        /// <summary>
        /// FinalQualificationItemResults, PreQualificationItemResults and QualificationOptions all
        /// use this element type in three separate lists. None of them is filled from another.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.AwardItemResultDataContract> QualificationOptionsField;
        
        /// <summary>
        /// A Nullable of a value type. Null means no state was set, which is distinct from the
        /// default value of the underlying type.
        /// </summary>
        private System.Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.OpeningPhaseAssessmentStateDataContract> AssessmentStateField;
        
        /// <summary>
        /// The nullable flags from here to HasMultipleOpeningPhases are independent. For example,
        /// SinglePhaseRequest further down is not computed as the opposite of
        /// HasMultipleOpeningPhases, so both can be true, both null, or anything between.
        /// </summary>
        private System.Nullable<bool> HasLeadTimeField;
        
        private System.Nullable<bool> ReplyPriceEditField;
        
        private System.Nullable<bool> HasEvaluationsField;
        
        private System.Nullable<bool> IsAutomaticallyOpenField;
        
        private System.Nullable<bool> ShowDisqualifyButtonField;
        
        /// <summary>
        /// PriceListTitle is a free string with no default.
        /// </summary>
        private string PriceListTitleField;
        
        private System.Nullable<bool> HasMultipleOpeningPhasesField;
        
        /// <summary>
        /// CurrentProcedureInboxId and CurrentProcedureInboxUniqueIdentifier are stored separately
        /// and can disagree. Neither is checked against CurrentInboxStep.
        /// </summary>
        private System.Nullable<long> CurrentProcedureInboxIdField;
        
        private string CurrentProcedureInboxUniqueIdentifierField;
        
        /// <summary>
        /// A nullable long, null until set, and not derived from CurrentRequest.
        /// </summary>
        private System.Nullable<long> CurrentRequestSelectedPhaseIdField;
        
        private AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract CurrentInboxStepField;
        
        private System.Nullable<bool> SinglePhaseRequestField;
        
        /// <summary>
        /// A list of query result sets. The selected id and object below are not taken from it by
        /// this class.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.GetAwardQualificationItemsByAwardUniqueIdentifierQueryResultSetDataContract> AwardQualificationItemsField;
        
        /// <summary>
        /// ProposalsOpened and HasEAuctions are plain bools, while ProceedAwardNoEAuction and
        /// MandatoryFinishAssessment nearby are nullable. Only the nullable two can report "not
        /// sent".
        /// </summary>
        private bool ProposalsOpenedField;
        
        private string MarketCodeField;
        
        private System.Nullable<bool> ProceedAwardNoEAuctionField;
        
        private bool HasEAuctionsField;
        
        private System.Nullable<bool> MandatoryFinishAssessmentField;
        
        /// <summary>
        /// SelectedAwardQualificationItemId and SelectedAwardQualificationItem are set separately.
        /// The id is not read from the object, so the two can disagree.
        /// </summary>
        private System.Nullable<long> SelectedAwardQualificationItemIdField;
        
        private AlneDex.Services.Marketplace.Contracts.Tendering.AwardQualificationItemDataContract SelectedAwardQualificationItemField;
        
        /// <summary>
        /// NonComplianceInEdition and NoteInEdition hold single entries of the element types of
        /// AllAwardQualificationItemNonCompliances and AllAwardQualificationItemNotes. Holding an
        /// entry here does not add it to the matching list.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Tendering.AwardQualificationItemNonComplianceDataContract NonComplianceInEditionField;
        
        private AlneDex.Services.Marketplace.Contracts.Tendering.AwardQualificationItemNoteDataContract NoteInEditionField;
        
        /// <summary>
        /// Holds the type entries on their own. Nothing here checks that the non-compliance lists
        /// refer only to types present in this list.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.InboxEnvelopeNonComplianceTypeDataContract> NonComplianceTypesField;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.AwardQualificationItemNoteDataContract> AllAwardQualificationItemNotesField;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.AwardQualificationItemNonComplianceDataContract> AllAwardQualificationItemNonCompliancesField;
        
        /// <summary>
        /// AllInboxNotes and AllInboxNonCompliances use inbox envelope types, separate from the
        /// award qualification item notes and non-compliances above.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.InboxEnvelopeNoteDataContract> AllInboxNotesField;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.InboxEnvelopeNonComplianceDataContract> AllInboxNonCompliancesField;
        
        private string AwardObjectionReplyModalTitleField;
        
        /// <summary>
        /// CurrentPreliminaryReport, CurrentPreliminaryReportAux and the entries of
        /// PreliminaryReports share one type. The three are separate, and none is filled from
        /// another.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Tendering.PreliminaryReportDataContract CurrentPreliminaryReportField;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.PreliminaryReportDataContract> PreliminaryReportsField;
        
        private AlneDex.Services.Marketplace.Contracts.Tendering.PreliminaryReportDataContract CurrentPreliminaryReportAuxField;
        
        /// <summary>
        /// SelectedPRDocumentsIds and SelectedFRDocumentsIds are id lists. Nothing checks them
        /// against any document list here.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> SelectedPRDocumentsIdsField;
        
        /// <summary>
        /// Nullable, so null differs from false. It is not computed from SelectedLotIdentifiers or
        /// CurrentLots.
        /// </summary>
        private System.Nullable<bool> IsSelectedAllLotsField;
        
        private string ComparativeEvaluationUniqueIdentifierField;
        
        /// <summary>
        /// A Nullable of a value type. Null differs from the default of the underlying type, so a
        /// reader must test HasValue before using it.
        /// </summary>
        private System.Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.EvaluationConfigMethodDataContract> EvaluationMethodField;
        
        private System.Nullable<bool> IsEvaluationAreaVisibleField;
        
        /// <summary>
        /// Its element type differs from that of CurrentAwardedSuppliersField, and the list is kept
        /// apart from it. HasAwardSupplierReports below is not derived from either list's count.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.AwardSupplierContractReportDataContract> CurrentAwardedSuppliersContractsField;
        
        private System.Nullable<bool> HasAwardSupplierReportsField;
        
        private System.Nullable<bool> IsParticipantsViewSelectedField;
        
        /// <summary>
        /// CurrentFinalReport and the entries of FinalReports share one type. Setting
        /// CurrentFinalReport neither adds it to the list nor picks it from the list.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Tendering.FinalReportDataContract CurrentFinalReportField;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.FinalReportDataContract> FinalReportsField;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract> FinalReportDocumentsField;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> SelectedFRDocumentsIdsField;
        
        /// <summary>
        /// The action flags down to HasReports are independent nullable values. None is derived
        /// from the report lists or the other flags; for example, HasReports can be false while
        /// PreliminaryReports holds entries.
        /// </summary>
        private System.Nullable<bool> IsSendPreliminaryReportActionAvailableField;
        
        private System.Nullable<bool> IsCreateNewPreliminaryReportActionEnabledField;
        
        private System.Nullable<bool> IsCreateNewFinalReportActionEnabledField;
        
        private System.Nullable<bool> HasReportsField;
        
        private string CurrentContractUniqueIdentifierField;
        
        /// <summary>
        /// CurrentAwardTotalValue and CurrentAwardTotalValueExtended are stored apart. The string
        /// is not formatted from the decimal here, so a reply can carry a number and a text that
        /// disagree, or one without the other; a null decimal is also distinct from 0m.
        /// </summary>
        private System.Nullable<decimal> CurrentAwardTotalValueField;
        
        private string CurrentAwardTotalValueExtendedField;
        
        private string SelectedLotUniqueIdentifierField;
        
        /// <summary>
        /// The two search criteria strings are stored as given. Nothing here applies them to the
        /// party lists.
        /// </summary>
        private string PartyQualificationListSearchCriteriaField;
        
        private string PartyQualificationItemListSearchCriteriaField;
        
        /// <summary>
        /// ShowCostPrice, ShowSalesPrice and ShowCeilingPrice are three separate nullable flags.
        /// Setting one leaves the others null.
        /// </summary>
        private System.Nullable<bool> ShowCostPriceField;
        
        private System.Nullable<bool> ShowSalesPriceField;
        
        private System.Nullable<bool> ShowCeilingPriceField;
        
        private string ScreenConfigurationNameField;
        
        private System.Nullable<bool> MandatoryToReplyAllObjectionsField;
        
        private System.Nullable<bool> StepReportsIsVisibleField;
        
        /// <summary>
        /// LoadedAwardAttachmentsPage, AwardAttachmentsStartIndex and AwardAttachmentsEndIndex are
        /// three independent nullable ints. None is computed from NumberOfItemsPerPage or from the
        /// size of Attachments.
        /// </summary>
        private System.Nullable<int> LoadedAwardAttachmentsPageField;
        
        private System.Nullable<int> AwardAttachmentsStartIndexField;
        
        private System.Nullable<int> AwardAttachmentsEndIndexField;
        
        /// <summary>
        /// The Aux members from here to ReportTypeAux are separate from the main report members.
        /// ReportDocumentsAux is another document list, null by default.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract> ReportDocumentsAuxField;
        
        private string AnnouncementMessageAuxField;
        
        private string ReportTypeAuxField;
        
        private string ReportDetailsSupportTitleField;
        
        private string PreliminaryReportsSentOnSpanLabelField;
        
        /// <summary>
        /// Nullable, so null differs from false. It is not derived from
        /// DueDateForReceivingObjectionsReached, which is a separate plain bool.
        /// </summary>
        private System.Nullable<bool> PreliminaryReportObjectionsDueDateExpiredField;
        
        /// <summary>
        /// ForceReadOnlyMode is a nullable flag. Nothing in this class enforces it; the setters
        /// stay open whatever it holds.
        /// </summary>
        private System.Nullable<bool> ForceReadOnlyModeField;
        
        /// <summary>
        /// NewState is a free string with no default.
        /// </summary>
        private string NewStateField;
        
        /// <summary>
        /// A list of key/int pairs, null until assigned.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValueIntPairDataContract> QuestionnaireNumberOfItemsField;
        
        private System.Nullable<bool> MultipleWinnerPerLotField;
        
        private System.Nullable<bool> DisclaimerAgreementField;
        
        private Fenlalio.ReferenceData.Services.Contracts.Core.CurrencyRefDataDataContract CurrentCurrencyField;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> ListLotIdentifierCanBeAwardedField;
        
        /// <summary>
        /// Each property marked MessageBodyMemberAttribute becomes its own element in the message
        /// body. With no Name set, the element takes the property name, and with no Order set, WCF
        /// lays the parts out alphabetically rather than in declared order. Renaming a property
        /// therefore changes what clients read, while moving a declaration leaves the wire
        /// unchanged.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public bool ItemsToAwardExists
        {
            get
            {
                return this.ItemsToAwardExistsField;
            }
            set
            {
                this.ItemsToAwardExistsField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public bool AvoidRankingValidation4PreliminaryReport
        {
            get
            {
                return this.AvoidRankingValidation4PreliminaryReportField;
            }
            set
            {
                this.AvoidRankingValidation4PreliminaryReportField = value;
            }
        }
        
        /// <summary>
        /// For object-typed properties such as this one, the getter returns the stored reference
        /// itself, not a copy. A caller that changes the returned object changes what this reply
        /// will send.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract CurrentStep
        {
            get
            {
                return this.CurrentStepField;
            }
            set
            {
                this.CurrentStepField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string DocUniqueIdentifier
        {
            get
            {
                return this.DocUniqueIdentifierField;
            }
            set
            {
                this.DocUniqueIdentifierField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public bool AwardCreationFinished
        {
            get
            {
                return this.AwardCreationFinishedField;
            }
            set
            {
                this.AwardCreationFinishedField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public bool AwardConfirmFinished
        {
            get
            {
                return this.AwardConfirmFinishedField;
            }
            set
            {
                this.AwardConfirmFinishedField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public bool DueDateForReceivingObjectionsReached
        {
            get
            {
                return this.DueDateForReceivingObjectionsReachedField;
            }
            set
            {
                this.DueDateForReceivingObjectionsReachedField = value;
            }
        }
        
        /// <summary>
        /// Assigning null through a nullable property puts it back into the unset state, which a
        /// reader cannot tell apart from never having been assigned.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> AllowDefaultTypeOverride
        {
            get
            {
                return this.AllowDefaultTypeOverrideField;
            }
            set
            {
                this.AllowDefaultTypeOverrideField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> CheckAwardReportsSequence
        {
            get
            {
                return this.CheckAwardReportsSequenceField;
            }
            set
            {
                this.CheckAwardReportsSequenceField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> CheckReports
        {
            get
            {
                return this.CheckReportsField;
            }
            set
            {
                this.CheckReportsField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> CheckRepliesClassificationSection
        {
            get
            {
                return this.CheckRepliesClassificationSectionField;
            }
            set
            {
                this.CheckRepliesClassificationSectionField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> AllowOneContractPerLotOnly
        {
            get
            {
                return this.AllowOneContractPerLotOnlyField;
            }
            set
            {
                this.AllowOneContractPerLotOnlyField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> AllowMultipleAwardInstances
        {
            get
            {
                return this.AllowMultipleAwardInstancesField;
            }
            set
            {
                this.AllowMultipleAwardInstancesField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> DisplayPreliminaryReportRegion
        {
            get
            {
                return this.DisplayPreliminaryReportRegionField;
            }
            set
            {
                this.DisplayPreliminaryReportRegionField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> DisplayFinalReportRegion
        {
            get
            {
                return this.DisplayFinalReportRegionField;
            }
            set
            {
                this.DisplayFinalReportRegionField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.AwardDataContract CurrentAward
        {
            get
            {
                return this.CurrentAwardField;
            }
            set
            {
                this.CurrentAwardField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestDataContract CurrentRequest
        {
            get
            {
                return this.CurrentRequestField;
            }
            set
            {
                this.CurrentRequestField = value;
            }
        }
        
        /// <summary>
        /// The getter hands out the stored list instance. Items added through it go into this
        /// reply, and after the setter runs, the caller and this object share the same list.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.LotDataContract> CurrentLots
        {
            get
            {
                return this.CurrentLotsField;
            }
            set
            {
                this.CurrentLotsField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierDataContract CurrentBuyerDossier
        {
            get
            {
                return this.CurrentBuyerDossierField;
            }
            set
            {
                this.CurrentBuyerDossierField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.OpeningDetailDataContract> CurrentOpeningDetails
        {
            get
            {
                return this.CurrentOpeningDetailsField;
            }
            set
            {
                this.CurrentOpeningDetailsField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.ComparativeAnalysisDataContract CurrentAnalysis
        {
            get
            {
                return this.CurrentAnalysisField;
            }
            set
            {
                this.CurrentAnalysisField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> CurrentBasketItems
        {
            get
            {
                return this.CurrentBasketItemsField;
            }
            set
            {
                this.CurrentBasketItemsField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.LotDataContract> AvailableRequestLots
        {
            get
            {
                return this.AvailableRequestLotsField;
            }
            set
            {
                this.AvailableRequestLotsField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> AwardLotIdentifiers
        {
            get
            {
                return this.AwardLotIdentifiersField;
            }
            set
            {
                this.AwardLotIdentifiersField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.AwardSupplierReportDataContract> CurrentAwardedSuppliers
        {
            get
            {
                return this.CurrentAwardedSuppliersField;
            }
            set
            {
                this.CurrentAwardedSuppliersField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.AwardSupplierReportDataContract> CanceledAwardedSuppliers
        {
            get
            {
                return this.CanceledAwardedSuppliersField;
            }
            set
            {
                this.CanceledAwardedSuppliersField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.BuyerCatalogIndexedSearchQueryResultSetDataContract> BuyerCatalogDetails
        {
            get
            {
                return this.BuyerCatalogDetailsField;
            }
            set
            {
                this.BuyerCatalogDetailsField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string SelectedLotIdentifier
        {
            get
            {
                return this.SelectedLotIdentifierField;
            }
            set
            {
                this.SelectedLotIdentifierField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> SelectedLotIdentifiers
        {
            get
            {
                return this.SelectedLotIdentifiersField;
            }
            set
            {
                this.SelectedLotIdentifiersField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string SelectedReplyUniqueIdentifier
        {
            get
            {
                return this.SelectedReplyUniqueIdentifierField;
            }
            set
            {
                this.SelectedReplyUniqueIdentifierField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract> AvailableReplies
        {
            get
            {
                return this.AvailableRepliesField;
            }
            set
            {
                this.AvailableRepliesField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract> FilteredReplies
        {
            get
            {
                return this.FilteredRepliesField;
            }
            set
            {
                this.FilteredRepliesField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.GetPartiesForQualificationByRequestUniqueIdentifierQueryResultSetDataContract> AvailablePartiesForQualification
        {
            get
            {
                return this.AvailablePartiesForQualificationField;
            }
            set
            {
                this.AvailablePartiesForQualificationField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemLineByOwnerDataContract> AvailableSupplierItemsBySupplier
        {
            get
            {
                return this.AvailableSupplierItemsBySupplierField;
            }
            set
            {
                this.AvailableSupplierItemsBySupplierField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.ComparativeAnalysisItemDataContract> SuppliersFullSelection
        {
            get
            {
                return this.SuppliersFullSelectionField;
            }
            set
            {
                this.SuppliersFullSelectionField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string LegalFrameworkName
        {
            get
            {
                return this.LegalFrameworkNameField;
            }
            set
            {
                this.LegalFrameworkNameField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string TypeOfContractDescription
        {
            get
            {
                return this.TypeOfContractDescriptionField;
            }
            set
            {
                this.TypeOfContractDescriptionField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string BusinessOperationName
        {
            get
            {
                return this.BusinessOperationNameField;
            }
            set
            {
                this.BusinessOperationNameField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string CategoryTypeName
        {
            get
            {
                return this.CategoryTypeNameField;
            }
            set
            {
                this.CategoryTypeNameField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string CategoryName
        {
            get
            {
                return this.CategoryNameField;
            }
            set
            {
                this.CategoryNameField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string CategoryCode
        {
            get
            {
                return this.CategoryCodeField;
            }
            set
            {
                this.CategoryCodeField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileInstanceDataContract CurrentPPI
        {
            get
            {
                return this.CurrentPPIField;
            }
            set
            {
                this.CurrentPPIField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string EProcurementProfileName
        {
            get
            {
                return this.EProcurementProfileNameField;
            }
            set
            {
                this.EProcurementProfileNameField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string EProcurementProfileNameLabel
        {
            get
            {
                return this.EProcurementProfileNameLabelField;
            }
            set
            {
                this.EProcurementProfileNameLabelField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string BuyerDossierUniqueIdentifier
        {
            get
            {
                return this.BuyerDossierUniqueIdentifierField;
            }
            set
            {
                this.BuyerDossierUniqueIdentifierField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.PartyDataContract CurrentManagingAuthority
        {
            get
            {
                return this.CurrentManagingAuthorityField;
            }
            set
            {
                this.CurrentManagingAuthorityField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.Common.ContactDataContract ContactManagingAuthority
        {
            get
            {
                return this.ContactManagingAuthorityField;
            }
            set
            {
                this.ContactManagingAuthorityField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> CreatedFromComparativeAnalysis
        {
            get
            {
                return this.CreatedFromComparativeAnalysisField;
            }
            set
            {
                this.CreatedFromComparativeAnalysisField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.References.CompanyRefDataContract> CurrentContractCompanies
        {
            get
            {
                return this.CurrentContractCompaniesField;
            }
            set
            {
                this.CurrentContractCompaniesField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string SignatureType
        {
            get
            {
                return this.SignatureTypeField;
            }
            set
            {
                this.SignatureTypeField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> SaveToCompanyDocs
        {
            get
            {
                return this.SaveToCompanyDocsField;
            }
            set
            {
                this.SaveToCompanyDocsField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string CustomOwnerCodes
        {
            get
            {
                return this.CustomOwnerCodesField;
            }
            set
            {
                this.CustomOwnerCodesField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string CustomOwnerTypes
        {
            get
            {
                return this.CustomOwnerTypesField;
            }
            set
            {
                this.CustomOwnerTypesField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string PreliminaryReportCallbackAreaName
        {
            get
            {
                return this.PreliminaryReportCallbackAreaNameField;
            }
            set
            {
                this.PreliminaryReportCallbackAreaNameField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string PreliminaryReportCallbackControllerName
        {
            get
            {
                return this.PreliminaryReportCallbackControllerNameField;
            }
            set
            {
                this.PreliminaryReportCallbackControllerNameField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string PreliminaryReportCallbackActionName
        {
            get
            {
                return this.PreliminaryReportCallbackActionNameField;
            }
            set
            {
                this.PreliminaryReportCallbackActionNameField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> PreliminaryReportCallbackCallInParent
        {
            get
            {
                return this.PreliminaryReportCallbackCallInParentField;
            }
            set
            {
                this.PreliminaryReportCallbackCallInParentField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string PreliminaryReportCallbackParentModelKey
        {
            get
            {
                return this.PreliminaryReportCallbackParentModelKeyField;
            }
            set
            {
                this.PreliminaryReportCallbackParentModelKeyField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> PreliminaryReportAvailable
        {
            get
            {
                return this.PreliminaryReportAvailableField;
            }
            set
            {
                this.PreliminaryReportAvailableField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Office.PDocPrintTemplateDropDownDataContract> PreliminaryReportCatalogs
        {
            get
            {
                return this.PreliminaryReportCatalogsField;
            }
            set
            {
                this.PreliminaryReportCatalogsField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.Office.PDocPrintTemplateDropDownDataContract PreliminaryReportTemplate
        {
            get
            {
                return this.PreliminaryReportTemplateField;
            }
            set
            {
                this.PreliminaryReportTemplateField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract> PreliminaryReportDocument
        {
            get
            {
                return this.PreliminaryReportDocumentField;
            }
            set
            {
                this.PreliminaryReportDocumentField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string PreliminaryReportDocumentURI
        {
            get
            {
                return this.PreliminaryReportDocumentURIField;
            }
            set
            {
                this.PreliminaryReportDocumentURIField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract> PreliminaryReportFinalDocuments
        {
            get
            {
                return this.PreliminaryReportFinalDocumentsField;
            }
            set
            {
                this.PreliminaryReportFinalDocumentsField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.ObjectionDecisionDataContract CurrentObjectionDecision
        {
            get
            {
                return this.CurrentObjectionDecisionField;
            }
            set
            {
                this.CurrentObjectionDecisionField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract> CurrentObjectionDecisionDocuments
        {
            get
            {
                return this.CurrentObjectionDecisionDocumentsField;
            }
            set
            {
                this.CurrentObjectionDecisionDocumentsField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> CurrentObjectionDecisionDocumentsSelectedIds
        {
            get
            {
                return this.CurrentObjectionDecisionDocumentsSelectedIdsField;
            }
            set
            {
                this.CurrentObjectionDecisionDocumentsSelectedIdsField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.GetObjectionMessagesByAwardUniqueIdentifierQueryResultSetDataContract> ReceivedObjections
        {
            get
            {
                return this.ReceivedObjectionsField;
            }
            set
            {
                this.ReceivedObjectionsField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Office.PDocPrintTemplateDropDownDataContract> FinalReportCatalogs
        {
            get
            {
                return this.FinalReportCatalogsField;
            }
            set
            {
                this.FinalReportCatalogsField = value;
            }
        }
        
        /// <summary>
        /// Unlike PreliminaryReportTemplate, this property yields a nullable long. Callers
        /// comparing the two templates must map one form onto the other themselves.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<long> FinalReportTemplate
        {
            get
            {
                return this.FinalReportTemplateField;
            }
            set
            {
                this.FinalReportTemplateField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string FinalReportDocumentURI
        {
            get
            {
                return this.FinalReportDocumentURIField;
            }
            set
            {
                this.FinalReportDocumentURIField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> FinalReportCreated
        {
            get
            {
                return this.FinalReportCreatedField;
            }
            set
            {
                this.FinalReportCreatedField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemLineByOwnerDataContract CurrentSupplierItemsBySupplier
        {
            get
            {
                return this.CurrentSupplierItemsBySupplierField;
            }
            set
            {
                this.CurrentSupplierItemsBySupplierField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.ReferenceData.Services.Contracts.Core.CurrencyRefDataDataContract MapCurrency
        {
            get
            {
                return this.MapCurrencyField;
            }
            set
            {
                this.MapCurrencyField = value;
            }
        }
        
        /// <summary>
        /// The value is returned exactly as stored; no fallback page size is applied when it is
        /// null.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> NumberOfItemsPerPage
        {
            get
            {
                return this.NumberOfItemsPerPageField;
            }
            set
            {
                this.NumberOfItemsPerPageField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> AcceptComposedResult
        {
            get
            {
                return this.AcceptComposedResultField;
            }
            set
            {
                this.AcceptComposedResultField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string BusinessItemConfigName
        {
            get
            {
                return this.BusinessItemConfigNameField;
            }
            set
            {
                this.BusinessItemConfigNameField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<short> IntermediumDecimalPlaces
        {
            get
            {
                return this.IntermediumDecimalPlacesField;
            }
            set
            {
                this.IntermediumDecimalPlacesField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<short> TotalsDecimalPlaces
        {
            get
            {
                return this.TotalsDecimalPlacesField;
            }
            set
            {
                this.TotalsDecimalPlacesField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> SaveBusinessItemLineValues
        {
            get
            {
                return this.SaveBusinessItemLineValuesField;
            }
            set
            {
                this.SaveBusinessItemLineValuesField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> SavePriceListBusinessItemLineValues
        {
            get
            {
                return this.SavePriceListBusinessItemLineValuesField;
            }
            set
            {
                this.SavePriceListBusinessItemLineValuesField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string UnitsOfMeasurementListCode
        {
            get
            {
                return this.UnitsOfMeasurementListCodeField;
            }
            set
            {
                this.UnitsOfMeasurementListCodeField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string CategoryRefDataCode
        {
            get
            {
                return this.CategoryRefDataCodeField;
            }
            set
            {
                this.CategoryRefDataCodeField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.AwardTypeDataContract> AwardTypes
        {
            get
            {
                return this.AwardTypesField;
            }
            set
            {
                this.AwardTypesField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.AwardItemResultDataContract> FinalQualificationItemResults
        {
            get
            {
                return this.FinalQualificationItemResultsField;
            }
            set
            {
                this.FinalQualificationItemResultsField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.AwardItemResultDataContract> PreQualificationItemResults
        {
            get
            {
                return this.PreQualificationItemResultsField;
            }
            set
            {
                this.PreQualificationItemResultsField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.ObjectionDecisionStateDataContract> ObjectionDecisions
        {
            get
            {
                return this.ObjectionDecisionsField;
            }
            set
            {
                this.ObjectionDecisionsField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.ObjectionDecisionTargetDataContract> DecisionTargets
        {
            get
            {
                return this.DecisionTargetsField;
            }
            set
            {
                this.DecisionTargetsField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.ProcurementContractTypeDataContract> ContractTypes
        {
            get
            {
                return this.ContractTypesField;
            }
            set
            {
                this.ContractTypesField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<int> RankPositions
        {
            get
            {
                return this.RankPositionsField;
            }
            set
            {
                this.RankPositionsField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string TaskApprovalModelKey
        {
            get
            {
                return this.TaskApprovalModelKeyField;
            }
            set
            {
                this.TaskApprovalModelKeyField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> HasContractsManagementModel
        {
            get
            {
                return this.HasContractsManagementModelField;
            }
            set
            {
                this.HasContractsManagementModelField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract> CompanyDocuments
        {
            get
            {
                return this.CompanyDocumentsField;
            }
            set
            {
                this.CompanyDocumentsField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> AddDocumentsFileSelection
        {
            get
            {
                return this.AddDocumentsFileSelectionField;
            }
            set
            {
                this.AddDocumentsFileSelectionField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> CompanyDocumentsStartIndex
        {
            get
            {
                return this.CompanyDocumentsStartIndexField;
            }
            set
            {
                this.CompanyDocumentsStartIndexField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> CompanyDocumentsEndIndex
        {
            get
            {
                return this.CompanyDocumentsEndIndexField;
            }
            set
            {
                this.CompanyDocumentsEndIndexField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> CompanyDocumentsPageNumber
        {
            get
            {
                return this.CompanyDocumentsPageNumberField;
            }
            set
            {
                this.CompanyDocumentsPageNumberField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string CompanyDocumentsInputText
        {
            get
            {
                return this.CompanyDocumentsInputTextField;
            }
            set
            {
                this.CompanyDocumentsInputTextField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> HasEvaluationWithSingleWinner
        {
            get
            {
                return this.HasEvaluationWithSingleWinnerField;
            }
            set
            {
                this.HasEvaluationWithSingleWinnerField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string DossierLocationStreetAddress
        {
            get
            {
                return this.DossierLocationStreetAddressField;
            }
            set
            {
                this.DossierLocationStreetAddressField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.Common.ContactDataContract MainSiteOrLocationOfWorksPlaceOfDeliveryOrOfPerformance
        {
            get
            {
                return this.MainSiteOrLocationOfWorksPlaceOfDeliveryOrOfPerformanceField;
            }
            set
            {
                this.MainSiteOrLocationOfWorksPlaceOfDeliveryOrOfPerformanceField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> IsFromAwardView
        {
            get
            {
                return this.IsFromAwardViewField;
            }
            set
            {
                this.IsFromAwardViewField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> TaskOwnersValidation
        {
            get
            {
                return this.TaskOwnersValidationField;
            }
            set
            {
                this.TaskOwnersValidationField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string ApprovalWorkflowUniqueIdentifier
        {
            get
            {
                return this.ApprovalWorkflowUniqueIdentifierField;
            }
            set
            {
                this.ApprovalWorkflowUniqueIdentifierField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string ProcedureHookName
        {
            get
            {
                return this.ProcedureHookNameField;
            }
            set
            {
                this.ProcedureHookNameField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string DocumentType
        {
            get
            {
                return this.DocumentTypeField;
            }
            set
            {
                this.DocumentTypeField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<long> PPIId
        {
            get
            {
                return this.PPIIdField;
            }
            set
            {
                this.PPIIdField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamDataContract Team
        {
            get
            {
                return this.TeamField;
            }
            set
            {
                this.TeamField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string ChangeDocStatePostbackArguments
        {
            get
            {
                return this.ChangeDocStatePostbackArgumentsField;
            }
            set
            {
                this.ChangeDocStatePostbackArgumentsField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string AwardTaskAlertsCallbackAction
        {
            get
            {
                return this.AwardTaskAlertsCallbackActionField;
            }
            set
            {
                this.AwardTaskAlertsCallbackActionField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> HasAssessmentInProcedureInbox
        {
            get
            {
                return this.HasAssessmentInProcedureInboxField;
            }
            set
            {
                this.HasAssessmentInProcedureInboxField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> HasLots
        {
            get
            {
                return this.HasLotsField;
            }
            set
            {
                this.HasLotsField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> AllowToAddCommentsAndAttachmentsInProcurementContractThrowAward
        {
            get
            {
                return this.AllowToAddCommentsAndAttachmentsInProcurementContractThrowAwardField;
            }
            set
            {
                this.AllowToAddCommentsAndAttachmentsInProcurementContractThrowAwardField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string ProfileDocumentSate
        {
            get
            {
                return this.ProfileDocumentSateField;
            }
            set
            {
                this.ProfileDocumentSateField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string ProfileDocumentUniqueName
        {
            get
            {
                return this.ProfileDocumentUniqueNameField;
            }
            set
            {
                this.ProfileDocumentUniqueNameField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string ProcedureProfileUniqueName
        {
            get
            {
                return this.ProcedureProfileUniqueNameField;
            }
            set
            {
                this.ProcedureProfileUniqueNameField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string CustomerCategoryCode
        {
            get
            {
                return this.CustomerCategoryCodeField;
            }
            set
            {
                this.CustomerCategoryCodeField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Community.Contracts.Companies.FenlalioConnectCompanySettingsMapInfoDataContract ConnectSettings
        {
            get
            {
                return this.ConnectSettingsField;
            }
            set
            {
                this.ConnectSettingsField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> AwardAttachmentsSelector
        {
            get
            {
                return this.AwardAttachmentsSelectorField;
            }
            set
            {
                this.AwardAttachmentsSelectorField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract> Attachments
        {
            get
            {
                return this.AttachmentsField;
            }
            set
            {
                this.AttachmentsField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public bool AwardCreationTimeWindowExpired
        {
            get
            {
                return this.AwardCreationTimeWindowExpiredField;
            }
            set
            {
                this.AwardCreationTimeWindowExpiredField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.ExternalIntegration.ExpenseTypeEnumDataContract> SIIFExpenseTypes
        {
            get
            {
                return this.SIIFExpenseTypesField;
            }
            set
            {
                this.SIIFExpenseTypesField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.ExternalIntegration.BudgetOriginEnumDataContract> SIIFBudgetOrigins
        {
            get
            {
                return this.SIIFBudgetOriginsField;
            }
            set
            {
                this.SIIFBudgetOriginsField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> CompanyRegisterInSIIF
        {
            get
            {
                return this.CompanyRegisterInSIIFField;
            }
            set
            {
                this.CompanyRegisterInSIIFField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string PCICode
        {
            get
            {
                return this.PCICodeField;
            }
            set
            {
                this.PCICodeField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> SelectedSIIFIntegrationItems
        {
            get
            {
                return this.SelectedSIIFIntegrationItemsField;
            }
            set
            {
                this.SelectedSIIFIntegrationItemsField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> BudgetSettingsVisible
        {
            get
            {
                return this.BudgetSettingsVisibleField;
            }
            set
            {
                this.BudgetSettingsVisibleField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.AwardQualificationItemDataContract> AvailablePartiesForLotteryDesqualification
        {
            get
            {
                return this.AvailablePartiesForLotteryDesqualificationField;
            }
            set
            {
                this.AvailablePartiesForLotteryDesqualificationField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> SelectedPartiesForQualification
        {
            get
            {
                return this.SelectedPartiesForQualificationField;
            }
            set
            {
                this.SelectedPartiesForQualificationField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> SelectedPartiesForLotteryDesqualification
        {
            get
            {
                return this.SelectedPartiesForLotteryDesqualificationField;
            }
            set
            {
                this.SelectedPartiesForLotteryDesqualificationField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.InboxEnvelopeNonComplianceDataContract> AllNonCompliances
        {
            get
            {
                return this.AllNonCompliancesField;
            }
            set
            {
                this.AllNonCompliancesField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.AwardItemResultDataContract> QualificationOptions
        {
            get
            {
                return this.QualificationOptionsField;
            }
            set
            {
                this.QualificationOptionsField = value;
            }
        }
        
        /// <summary>
        /// Returns the stored nullable as is. Reading .Value when nothing was assigned throws
        /// InvalidOperationException.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.OpeningPhaseAssessmentStateDataContract> AssessmentState
        {
            get
            {
                return this.AssessmentStateField;
            }
            set
            {
                this.AssessmentStateField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> HasLeadTime
        {
            get
            {
                return this.HasLeadTimeField;
            }
            set
            {
                this.HasLeadTimeField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> ReplyPriceEdit
        {
            get
            {
                return this.ReplyPriceEditField;
            }
            set
            {
                this.ReplyPriceEditField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> HasEvaluations
        {
            get
            {
                return this.HasEvaluationsField;
            }
            set
            {
                this.HasEvaluationsField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> IsAutomaticallyOpen
        {
            get
            {
                return this.IsAutomaticallyOpenField;
            }
            set
            {
                this.IsAutomaticallyOpenField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> ShowDisqualifyButton
        {
            get
            {
                return this.ShowDisqualifyButtonField;
            }
            set
            {
                this.ShowDisqualifyButtonField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string PriceListTitle
        {
            get
            {
                return this.PriceListTitleField;
            }
            set
            {
                this.PriceListTitleField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> HasMultipleOpeningPhases
        {
            get
            {
                return this.HasMultipleOpeningPhasesField;
            }
            set
            {
                this.HasMultipleOpeningPhasesField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<long> CurrentProcedureInboxId
        {
            get
            {
                return this.CurrentProcedureInboxIdField;
            }
            set
            {
                this.CurrentProcedureInboxIdField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string CurrentProcedureInboxUniqueIdentifier
        {
            get
            {
                return this.CurrentProcedureInboxUniqueIdentifierField;
            }
            set
            {
                this.CurrentProcedureInboxUniqueIdentifierField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<long> CurrentRequestSelectedPhaseId
        {
            get
            {
                return this.CurrentRequestSelectedPhaseIdField;
            }
            set
            {
                this.CurrentRequestSelectedPhaseIdField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract CurrentInboxStep
        {
            get
            {
                return this.CurrentInboxStepField;
            }
            set
            {
                this.CurrentInboxStepField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> SinglePhaseRequest
        {
            get
            {
                return this.SinglePhaseRequestField;
            }
            set
            {
                this.SinglePhaseRequestField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.GetAwardQualificationItemsByAwardUniqueIdentifierQueryResultSetDataContract> AwardQualificationItems
        {
            get
            {
                return this.AwardQualificationItemsField;
            }
            set
            {
                this.AwardQualificationItemsField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public bool ProposalsOpened
        {
            get
            {
                return this.ProposalsOpenedField;
            }
            set
            {
                this.ProposalsOpenedField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string MarketCode
        {
            get
            {
                return this.MarketCodeField;
            }
            set
            {
                this.MarketCodeField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> ProceedAwardNoEAuction
        {
            get
            {
                return this.ProceedAwardNoEAuctionField;
            }
            set
            {
                this.ProceedAwardNoEAuctionField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public bool HasEAuctions
        {
            get
            {
                return this.HasEAuctionsField;
            }
            set
            {
                this.HasEAuctionsField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> MandatoryFinishAssessment
        {
            get
            {
                return this.MandatoryFinishAssessmentField;
            }
            set
            {
                this.MandatoryFinishAssessmentField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<long> SelectedAwardQualificationItemId
        {
            get
            {
                return this.SelectedAwardQualificationItemIdField;
            }
            set
            {
                this.SelectedAwardQualificationItemIdField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.AwardQualificationItemDataContract SelectedAwardQualificationItem
        {
            get
            {
                return this.SelectedAwardQualificationItemField;
            }
            set
            {
                this.SelectedAwardQualificationItemField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.AwardQualificationItemNonComplianceDataContract NonComplianceInEdition
        {
            get
            {
                return this.NonComplianceInEditionField;
            }
            set
            {
                this.NonComplianceInEditionField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.AwardQualificationItemNoteDataContract NoteInEdition
        {
            get
            {
                return this.NoteInEditionField;
            }
            set
            {
                this.NoteInEditionField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.InboxEnvelopeNonComplianceTypeDataContract> NonComplianceTypes
        {
            get
            {
                return this.NonComplianceTypesField;
            }
            set
            {
                this.NonComplianceTypesField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.AwardQualificationItemNoteDataContract> AllAwardQualificationItemNotes
        {
            get
            {
                return this.AllAwardQualificationItemNotesField;
            }
            set
            {
                this.AllAwardQualificationItemNotesField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.AwardQualificationItemNonComplianceDataContract> AllAwardQualificationItemNonCompliances
        {
            get
            {
                return this.AllAwardQualificationItemNonCompliancesField;
            }
            set
            {
                this.AllAwardQualificationItemNonCompliancesField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.InboxEnvelopeNoteDataContract> AllInboxNotes
        {
            get
            {
                return this.AllInboxNotesField;
            }
            set
            {
                this.AllInboxNotesField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.InboxEnvelopeNonComplianceDataContract> AllInboxNonCompliances
        {
            get
            {
                return this.AllInboxNonCompliancesField;
            }
            set
            {
                this.AllInboxNonCompliancesField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string AwardObjectionReplyModalTitle
        {
            get
            {
                return this.AwardObjectionReplyModalTitleField;
            }
            set
            {
                this.AwardObjectionReplyModalTitleField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.PreliminaryReportDataContract CurrentPreliminaryReport
        {
            get
            {
                return this.CurrentPreliminaryReportField;
            }
            set
            {
                this.CurrentPreliminaryReportField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.PreliminaryReportDataContract> PreliminaryReports
        {
            get
            {
                return this.PreliminaryReportsField;
            }
            set
            {
                this.PreliminaryReportsField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.PreliminaryReportDataContract CurrentPreliminaryReportAux
        {
            get
            {
                return this.CurrentPreliminaryReportAuxField;
            }
            set
            {
                this.CurrentPreliminaryReportAuxField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> SelectedPRDocumentsIds
        {
            get
            {
                return this.SelectedPRDocumentsIdsField;
            }
            set
            {
                this.SelectedPRDocumentsIdsField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> IsSelectedAllLots
        {
            get
            {
                return this.IsSelectedAllLotsField;
            }
            set
            {
                this.IsSelectedAllLotsField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string ComparativeEvaluationUniqueIdentifier
        {
            get
            {
                return this.ComparativeEvaluationUniqueIdentifierField;
            }
            set
            {
                this.ComparativeEvaluationUniqueIdentifierField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.EvaluationConfigMethodDataContract> EvaluationMethod
        {
            get
            {
                return this.EvaluationMethodField;
            }
            set
            {
                this.EvaluationMethodField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> IsEvaluationAreaVisible
        {
            get
            {
                return this.IsEvaluationAreaVisibleField;
            }
            set
            {
                this.IsEvaluationAreaVisibleField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.AwardSupplierContractReportDataContract> CurrentAwardedSuppliersContracts
        {
            get
            {
                return this.CurrentAwardedSuppliersContractsField;
            }
            set
            {
                this.CurrentAwardedSuppliersContractsField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> HasAwardSupplierReports
        {
            get
            {
                return this.HasAwardSupplierReportsField;
            }
            set
            {
                this.HasAwardSupplierReportsField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> IsParticipantsViewSelected
        {
            get
            {
                return this.IsParticipantsViewSelectedField;
            }
            set
            {
                this.IsParticipantsViewSelectedField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.FinalReportDataContract CurrentFinalReport
        {
            get
            {
                return this.CurrentFinalReportField;
            }
            set
            {
                this.CurrentFinalReportField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.FinalReportDataContract> FinalReports
        {
            get
            {
                return this.FinalReportsField;
            }
            set
            {
                this.FinalReportsField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract> FinalReportDocuments
        {
            get
            {
                return this.FinalReportDocumentsField;
            }
            set
            {
                this.FinalReportDocumentsField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> SelectedFRDocumentsIds
        {
            get
            {
                return this.SelectedFRDocumentsIdsField;
            }
            set
            {
                this.SelectedFRDocumentsIdsField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> IsSendPreliminaryReportActionAvailable
        {
            get
            {
                return this.IsSendPreliminaryReportActionAvailableField;
            }
            set
            {
                this.IsSendPreliminaryReportActionAvailableField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> IsCreateNewPreliminaryReportActionEnabled
        {
            get
            {
                return this.IsCreateNewPreliminaryReportActionEnabledField;
            }
            set
            {
                this.IsCreateNewPreliminaryReportActionEnabledField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> IsCreateNewFinalReportActionEnabled
        {
            get
            {
                return this.IsCreateNewFinalReportActionEnabledField;
            }
            set
            {
                this.IsCreateNewFinalReportActionEnabledField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> HasReports
        {
            get
            {
                return this.HasReportsField;
            }
            set
            {
                this.HasReportsField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string CurrentContractUniqueIdentifier
        {
            get
            {
                return this.CurrentContractUniqueIdentifierField;
            }
            set
            {
                this.CurrentContractUniqueIdentifierField = value;
            }
        }
        
        /// <summary>
        /// Reading .Value on an unset total throws InvalidOperationException. Use HasValue or
        /// GetValueOrDefault(), which returns 0m for null.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<decimal> CurrentAwardTotalValue
        {
            get
            {
                return this.CurrentAwardTotalValueField;
            }
            set
            {
                this.CurrentAwardTotalValueField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string CurrentAwardTotalValueExtended
        {
            get
            {
                return this.CurrentAwardTotalValueExtendedField;
            }
            set
            {
                this.CurrentAwardTotalValueExtendedField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string SelectedLotUniqueIdentifier
        {
            get
            {
                return this.SelectedLotUniqueIdentifierField;
            }
            set
            {
                this.SelectedLotUniqueIdentifierField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string PartyQualificationListSearchCriteria
        {
            get
            {
                return this.PartyQualificationListSearchCriteriaField;
            }
            set
            {
                this.PartyQualificationListSearchCriteriaField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string PartyQualificationItemListSearchCriteria
        {
            get
            {
                return this.PartyQualificationItemListSearchCriteriaField;
            }
            set
            {
                this.PartyQualificationItemListSearchCriteriaField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> ShowCostPrice
        {
            get
            {
                return this.ShowCostPriceField;
            }
            set
            {
                this.ShowCostPriceField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> ShowSalesPrice
        {
            get
            {
                return this.ShowSalesPriceField;
            }
            set
            {
                this.ShowSalesPriceField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> ShowCeilingPrice
        {
            get
            {
                return this.ShowCeilingPriceField;
            }
            set
            {
                this.ShowCeilingPriceField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string ScreenConfigurationName
        {
            get
            {
                return this.ScreenConfigurationNameField;
            }
            set
            {
                this.ScreenConfigurationNameField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> MandatoryToReplyAllObjections
        {
            get
            {
                return this.MandatoryToReplyAllObjectionsField;
            }
            set
            {
                this.MandatoryToReplyAllObjectionsField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> StepReportsIsVisible
        {
            get
            {
                return this.StepReportsIsVisibleField;
            }
            set
            {
                this.StepReportsIsVisibleField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> LoadedAwardAttachmentsPage
        {
            get
            {
                return this.LoadedAwardAttachmentsPageField;
            }
            set
            {
                this.LoadedAwardAttachmentsPageField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> AwardAttachmentsStartIndex
        {
            get
            {
                return this.AwardAttachmentsStartIndexField;
            }
            set
            {
                this.AwardAttachmentsStartIndexField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> AwardAttachmentsEndIndex
        {
            get
            {
                return this.AwardAttachmentsEndIndexField;
            }
            set
            {
                this.AwardAttachmentsEndIndexField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract> ReportDocumentsAux
        {
            get
            {
                return this.ReportDocumentsAuxField;
            }
            set
            {
                this.ReportDocumentsAuxField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string AnnouncementMessageAux
        {
            get
            {
                return this.AnnouncementMessageAuxField;
            }
            set
            {
                this.AnnouncementMessageAuxField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string ReportTypeAux
        {
            get
            {
                return this.ReportTypeAuxField;
            }
            set
            {
                this.ReportTypeAuxField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string ReportDetailsSupportTitle
        {
            get
            {
                return this.ReportDetailsSupportTitleField;
            }
            set
            {
                this.ReportDetailsSupportTitleField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string PreliminaryReportsSentOnSpanLabel
        {
            get
            {
                return this.PreliminaryReportsSentOnSpanLabelField;
            }
            set
            {
                this.PreliminaryReportsSentOnSpanLabelField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> PreliminaryReportObjectionsDueDateExpired
        {
            get
            {
                return this.PreliminaryReportObjectionsDueDateExpiredField;
            }
            set
            {
                this.PreliminaryReportObjectionsDueDateExpiredField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> ForceReadOnlyMode
        {
            get
            {
                return this.ForceReadOnlyModeField;
            }
            set
            {
                this.ForceReadOnlyModeField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string NewState
        {
            get
            {
                return this.NewStateField;
            }
            set
            {
                this.NewStateField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValueIntPairDataContract> QuestionnaireNumberOfItems
        {
            get
            {
                return this.QuestionnaireNumberOfItemsField;
            }
            set
            {
                this.QuestionnaireNumberOfItemsField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> MultipleWinnerPerLot
        {
            get
            {
                return this.MultipleWinnerPerLotField;
            }
            set
            {
                this.MultipleWinnerPerLotField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> DisclaimerAgreement
        {
            get
            {
                return this.DisclaimerAgreementField;
            }
            set
            {
                this.DisclaimerAgreementField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.ReferenceData.Services.Contracts.Core.CurrencyRefDataDataContract CurrentCurrency
        {
            get
            {
                return this.CurrentCurrencyField;
            }
            set
            {
                this.CurrentCurrencyField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> ListLotIdentifierCanBeAwarded
        {
            get
            {
                return this.ListLotIdentifierCanBeAwardedField;
            }
            set
            {
                this.ListLotIdentifierCanBeAwardedField = value;
            }
        }
        /// <summary>
        /// ExtensionData carries no MessageBodyMemberAttribute, so it is not a body part of its
        /// own. It only satisfies IExtensibleDataObject, and assigning null drops whatever unknown
        /// content was kept.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }
    }
}
