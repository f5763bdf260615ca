/*
 * Carries the result of one WCF service operation as a single response message: a flat set of over
 * three hundred named values that the service fills and the client reads after the call. Each
 * public property is marked MessageBodyMemberAttribute and becomes its own body part. Each one is
 * backed by a private field named after it with the suffix Field. Getters return the stored field
 * as it is. Setters assign only when the new value differs from the stored one: reference types
 * are compared with object.ReferenceEquals and value types with Equals. No member reads or writes
 * any other member, so properties can be set in any order or combination, and any property never
 * set keeps its type's default.
 */
namespace AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated
{
    using System.Runtime.Serialization;
    using System;
    
    
    /// <summary>
    /// Because the attribute has no arguments, WCF uses its defaults. The body parts are wrapped in
    /// one element named after this class, and body members that give no Order are written in
    /// alphabetical order of their names rather than in declaration order. Renaming a property
    /// therefore changes both its element name and its position in the message, and a peer built
    /// against the old shape will no longer find that part. Only members marked
    /// MessageBodyMemberAttribute become body parts; ExtensionData at the end of the class is not
    /// one of them.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class InitProcurementContractEditModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// This field holds whatever ExtensionDataObject is assigned through the ExtensionData
        /// property at the end of the class, and nothing else reads or writes it.
        /// NonSerializedAttribute tells formatters that honour it, such as classic binary
        /// serialization, to skip this field, so those formatters do not persist it with the other
        /// fields. It is the only field here with that attribute.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// The backing fields from here on follow the same sequence as the public properties
        /// further down, and each is named after its property plus the suffix Field. Their
        /// declaration order has no effect on the message, because WCF reads the values through the
        /// attributed properties, not through these fields. Reference-typed fields start as null
        /// and value-typed fields start at their default, so any property never set comes back as
        /// null, false or zero.
        /// </summary>
        private string InitialStepLoadedByContractStateField;
        
        /// <summary>
        /// The step metadata and the procurement contract are held as whole objects. This class
        /// never looks inside them, so a null, partly filled or shared instance is stored and
        /// handed back exactly as given.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract CurrentStepField;
        
        private AlneDex.Services.Marketplace.Contracts.Tendering.ProcurementContractDataContract CurrentContractField;
        
        /// <summary>
        /// This is a nullable flag with three states: null when it was never set or was set to
        /// null, plus true and false. Callers that need a plain bool must decide for themselves
        /// what null means, because this class does not turn it into false.
        /// </summary>
        private System.Nullable<bool> HasParentContractField;
        
        /// <summary>
        /// These are two separate strings. Nothing here derives the label from the unique name or
        /// keeps the two in step, so one can be replaced while the other still holds an older
        /// value.
        /// </summary>
        private string AwardStateUniqueNameField;
        
        private string StateLabelField;
        
        /// <summary>
        /// The current supplier's code and name come first, and a second code/name pair prefixed
        /// New follows. All four strings are independent: setting NewSupplierCompanyCode does not
        /// change SupplierCode, and no code checks that a code and the name beside it belong
        /// together.
        /// </summary>
        private string SupplierCodeField;
        
        private string SupplierCompanyNameField;
        
        private string NewSupplierCompanyCodeField;
        
        private string NewSupplierCompanyNameField;
        
        /// <summary>
        /// The buyer, profile, business-operation and dossier identifiers arrive as plain strings.
        /// Both null and the empty string are accepted. They stay distinct from each other, because
        /// nothing here normalises one into the other.
        /// </summary>
        private string BuyerCodeField;
        
        private string EProcurementProfileUniqueNameField;
        
        private string EProcurementProfileNameField;
        
        private string BusinessOperationNameField;
        
        private string BuyerDossierUniqueIdentifierField;
        
        private string BuyerDossierReferenceField;
        
        /// <summary>
        /// The legal framework is stored as a name string, not as an object or an id. No lookup or
        /// validation happens here.
        /// </summary>
        private string LegalFrameworkNameField;
        
        private string ReplyReferenceField;
        
        /// <summary>
        /// The three PR-prefixed identifiers are separate from the PaymentMethod, PaymentTerm and
        /// StandardDeliveryCondition strings declared further down, and also from the
        /// PaymentMethods, PaymentTerms and StandardDeliveryConditions option lists. No member
        /// copies one of these into another, and nothing checks that an identifier matches an entry
        /// of a list.
        /// </summary>
        private string PRPaymentMethodIdentifierField;
        
        private string PRPaymentTermIdentifierField;
        
        private string PRDeliveryConditionsIdentifierField;
        
        /// <summary>
        /// HasReplyReference is stored apart from ReplyReference. It is not computed from whether
        /// that string is null or empty, so the two can disagree if a caller sets only one of them.
        /// </summary>
        private System.Nullable<bool> HasReplyReferenceField;
        
        /// <summary>
        /// Despite its name, this field holds a nullable bool, not a reference string. Null, true
        /// and false are the only values it can carry.
        /// </summary>
        private System.Nullable<bool> GeneratedContractReferenceField;
        
        /// <summary>
        /// This is the option list of contract templates. FinalDocumentTemplateId further down is a
        /// separate nullable long, and nothing checks that it names an entry of this list.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Office.PDocPrintTemplateDropDownDataContract> AvailableContractTemplatesField;
        
        /// <summary>
        /// Each IsContract...Loaded flag in this group is stored independently of the list or
        /// object it sits beside. A true flag with a null list, or a false flag with a filled list,
        /// can both be represented. Readers should therefore check the list itself before using it,
        /// rather than trusting the flag alone.
        /// </summary>
        private System.Nullable<bool> IsContractFinalDocumentsLoadedField;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract> ContractFinalDocumentsField;
        
        /// <summary>
        /// The template message is a free string kept beside the template lists. It is neither
        /// built from them nor checked against them.
        /// </summary>
        private string ContractTemplateMessageField;
        
        private System.Nullable<bool> IsContractExecutionDocumentsLoadedField;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.GetExecutionDocumentsByProcurementContractUniqueIdentifierQueryResultSetDataContract> ContractExecutionDocumentsField;
        
        /// <summary>
        /// A null value means no template id was given. Zero and negative ids are kept exactly as
        /// supplied.
        /// </summary>
        private System.Nullable<long> FinalDocumentTemplateIdField;
        
        /// <summary>
        /// SelectedDocs holds document ids as longs in its own list, separate from
        /// ContractFinalDocuments. This class does not filter it against that list, so it may
        /// contain ids that match no document there.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> SelectedDocsField;
        
        /// <summary>
        /// This flag is stored apart from CurrentEnvelope further down. Setting one has no effect
        /// on the other.
        /// </summary>
        private System.Nullable<bool> IsContractReplyEnvelopeLoadedField;
        
        /// <summary>
        /// The award identifier is a string kept separately from AwardStateUniqueName above and
        /// from ShouldCreatePartialAward further down. Nothing links the three.
        /// </summary>
        private string AwardUniqueIdentifierField;
        
        /// <summary>
        /// BuyerSideView and SupplierSideView are two independent nullable flags, not one choice
        /// between two sides. Both true, both false or both null can be stored, and nothing here
        /// makes one the negation of the other.
        /// </summary>
        private System.Nullable<bool> BuyerSideViewField;
        
        private System.Nullable<bool> SupplierSideViewField;
        
        /// <summary>
        /// ContractAttachmentsSelection, and AttachmentsIds and ContractAttachments further down,
        /// are three separate lists. None of them is derived from or checked against another here.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> ContractAttachmentsSelectionField;
        
        /// <summary>
        /// Three lists share the same administrative-document template element type:
        /// AdministrativeDocumentTemplateListAux, AdministrativeDocumentAttestationTemplateList and
        /// AdministrativeDocumentAttestationTemplateListAux. They are separate references, so
        /// filling one leaves the others null. The family list right after them uses a different
        /// element type.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetDataContract> AdministrativeDocumentTemplateListAuxField;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetDataContract> AdministrativeDocumentAttestationTemplateListField;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetDataContract> AdministrativeDocumentAttestationTemplateListAuxField;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateFamilyDataContract> AdministrativeDocumentAttestationTemplateFamilyListField;
        
        /// <summary>
        /// The comparative analysis id is a nullable long. Null means none was given, and any long
        /// value, including zero, is stored unchanged.
        /// </summary>
        private System.Nullable<long> ComparativeAnalysisIdField;
        
        /// <summary>
        /// Despite the plural name, SupplierLines holds one BusinessItemLineByOwnerDataContract
        /// object, not a list.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemLineByOwnerDataContract SupplierLinesField;
        
        /// <summary>
        /// The page size is a nullable int. Zero, negative values and null are all stored without
        /// any check, so paging code that divides by it must guard against them itself.
        /// </summary>
        private System.Nullable<int> NumberOfItemsPerPageField;
        
        /// <summary>
        /// The business-item configuration name and the first-child identifier are plain strings.
        /// Nothing here connects them to CurrentContractDivision or to any list.
        /// </summary>
        private string BusinessItemConfigNameField;
        
        private string FirstChildIdentifierField;
        
        /// <summary>
        /// The current contract data and the current division are single objects.
        /// ContractDivisions, a list of key/value pairs, and DivisionInformations, a list of
        /// division information objects, are held beside them. No member checks that the current
        /// division appears in either list.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Tendering.ContractDataDataContract CurrentContractDataField;
        
        private AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemOutlineContainerDataContract CurrentContractDivisionField;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract> ContractDivisionsField;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetDivisionInformationDataContract> DivisionInformationsField;
        
        /// <summary>
        /// Placing DataSheetDocumentSourceTypeDataContract inside Nullable&lt;&gt; requires it to
        /// be a value type. Null here stands for no origin given, which is distinct from that
        /// type's default value.
        /// </summary>
        private System.Nullable<AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetDocumentSourceTypeDataContract> ContractOriginTypeField;
        
        /// <summary>
        /// This flag is stored, not computed. A ContractDivisions list with three entries does not
        /// set it to true, and a list with one entry does not clear it.
        /// </summary>
        private System.Nullable<bool> HasMoreThanOneDivisionField;
        
        /// <summary>
        /// SelectedDocumentFormat and the DocumentFormats list share an element type, which is a
        /// value type because it sits inside Nullable&lt;&gt;. The selected value is not checked
        /// against the list, so a format missing from DocumentFormats can still be stored.
        /// </summary>
        private System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.DocumentFormatDataContract> SelectedDocumentFormatField;
        
        private string CategorizationSystemUniqueNameField;
        
        /// <summary>
        /// These option lists for document formats, contract types, payment methods, payment terms,
        /// delivery conditions and duration types are independent references. Any of them may be
        /// null while the others are filled.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.DocumentFormatDataContract> DocumentFormatsField;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.ProcurementContractTypeDataContract> ContractTypesField;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.PaymentModeOptionDataContract> PaymentMethodsField;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.PaymentTermOptionDataContract> PaymentTermsField;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.DeliveryConditionItemDataContract> StandardDeliveryConditionsField;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.DurationTypeLovDataContract> DurationTypesField;
        
        /// <summary>
        /// The approval model key is a free string. Its format is not checked.
        /// </summary>
        private string TaskApprovalModelKeyField;
        
        /// <summary>
        /// CurrentDossier holds a FinancialDossierDataContract, while BuyerDossier further down
        /// holds a different type, BuyerDossierDataContract. The two are not the same object and
        /// are not kept in step.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Tendering.FinancialDossierDataContract CurrentDossierField;
        
        private AlneDex.Services.Marketplace.Contracts.References.CompanyRefDropDownDataContract FinancialEntityField;
        
        /// <summary>
        /// The payment value is a nullable decimal with no range check, so negative amounts are
        /// stored as given. See its setter for how equal values written with a different scale are
        /// handled.
        /// </summary>
        private System.Nullable<decimal> PaymentValueField;
        
        /// <summary>
        /// RequestIdentifier, ProcedureRequestUID further down and the AssociatedRequest object are
        /// three separate members. None of them is filled from the others.
        /// </summary>
        private string RequestIdentifierField;
        
        private AlneDex.Services.Marketplace.Contracts.Tendering.ReplyEnvelopeDataContract CurrentEnvelopeField;
        
        /// <summary>
        /// The locked and shown flags are independent of ConfidentialityDisclaimerText. A shown
        /// flag of true with a null text, or the reverse, is representable.
        /// </summary>
        private System.Nullable<bool> QuestionnaireLockedField;
        
        private System.Nullable<bool> ConfidentialityDisclaimerShownField;
        
        private string ConfidentialityDisclaimerTextField;
        
        private string ProcedureRequestUIDField;
        
        /// <summary>
        /// The calling instance's name and code form a pair of plain strings. No check ties one to
        /// the other.
        /// </summary>
        private string CalledByInstanceNameField;
        
        private string CalledByInstanceCodeField;
        
        /// <summary>
        /// The guaranting contract object, the CalculateGuarantingValues flag and
        /// GuarantingPaymentMethodUniqueIdentifier are stored separately. Setting the flag computes
        /// nothing inside this class.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Guaranting.BuyerGuarantingContractDataContract BuyerGuarantingContractField;
        
        private System.Nullable<bool> HasContractsManagementModelField;
        
        /// <summary>
        /// ShowAdditionalInformation and ShowSubmissionAlsoInPaper are plain bools, unlike most
        /// flags in this class. They cannot carry a not-set state and default to false, so an unset
        /// value looks the same as an explicit false on the wire.
        /// </summary>
        private bool ShowAdditionalInformationField;
        
        private bool ShowSubmissionAlsoInPaperField;
        
        private string GuarantingPaymentMethodUniqueIdentifierField;
        
        private AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierDataContract BuyerDossierField;
        
        /// <summary>
        /// The main location object and its street-address string are separate. Changing the
        /// location does not update the address text.
        /// </summary>
        private AlneDex.Services.Community.Contracts.Common.LocationDataContract DossierMainLocationField;
        
        private string DossierLocationStreetAddressField;
        
        /// <summary>
        /// AdditionalLocationsSelected holds strings, while AdditionalLocationsList and
        /// FoundLocations hold location objects. How a string maps to a location is not defined
        /// here, and no check keeps the selection within either list.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Common.LocationDataContract> AdditionalLocationsListField;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> AdditionalLocationsSelectedField;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Common.LocationDataContract> FoundLocationsField;
        
        private string LocationCodeDescriptionField;
        
        private System.Nullable<bool> ViewAddressDetailsField;
        
        /// <summary>
        /// The contract search results and ContractName are independent. ContractName is not
        /// derived from any found entry.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.ProcurementContractSearchQueryResultSetDataContract> FoundContractsField;
        
        private string ContractNameField;
        
        /// <summary>
        /// CurrentCurrency holds a currency object, and CurrentCurrencyCode further down is a
        /// separate string. The two can name different currencies, because nothing keeps them
        /// aligned.
        /// </summary>
        private Fenlalio.ReferenceData.Services.Contracts.Core.CurrencyRefDataDataContract CurrentCurrencyField;
        
        /// <summary>
        /// The buyer and supplier process codes are two independent strings.
        /// </summary>
        private string ProcessCodeBuyerField;
        
        private string ProcessCodeSupplierField;
        
        /// <summary>
        /// These nullable flags are stored only. Setting RefreshElements or
        /// CalculateGuarantingValues triggers no work inside this class.
        /// </summary>
        private System.Nullable<bool> RefreshElementsField;
        
        private System.Nullable<bool> CalculateGuarantingValuesField;
        
        private System.Nullable<bool> FromSendToSupplierField;
        
        /// <summary>
        /// The business card name is a free string, kept apart from SupplierCompanyName above.
        /// </summary>
        private string SupplierBusinessCardNameField;
        
        private System.Nullable<bool> UserActionsAvailableField;
        
        /// <summary>
        /// The legal-binding and origin flags FromConfirmed and FromEdit are independent nullable
        /// values, so more than one origin flag can be true at the same time.
        /// </summary>
        private System.Nullable<bool> ProcurementContractHasLegalBindingField;
        
        private System.Nullable<bool> FromConfirmedField;
        
        private System.Nullable<bool> FromEditField;
        
        /// <summary>
        /// The type of contract arrives as a string here. It is not tied to the ContractTypes
        /// option list.
        /// </summary>
        private string BuyerDossierTypeOfContractField;
        
        /// <summary>
        /// These two visibility flags stand alone. Neither is computed from the supplier bank data
        /// held beside them.
        /// </summary>
        private System.Nullable<bool> LiquidationOptionsVisibleField;
        
        private System.Nullable<bool> SupplierBankInformationVisibleField;
        
        /// <summary>
        /// SelectedSupplier has the same type as the elements of ContractSupplierBankInformation
        /// further down, but it is not required to be one of them. SelectedSupplierBankAccountType
        /// is a nullable value type whose underlying type is also the element type of
        /// BankAccountTypes, and it is likewise not checked against that list.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Tendering.ContractSupplierBankInformationDataContract SelectedSupplierField;
        
        private System.Nullable<AlneDex.Services.Community.Contracts.Companies.BankAccountTypeDataContract> SelectedSupplierBankAccountTypeField;
        
        /// <summary>
        /// These are the task-owner validation flag, the approval workflow id, the hook name and
        /// the document type. All are plain values with no checks.
        /// </summary>
        private System.Nullable<bool> TaskOwnersValidationField;
        
        private string ApprovalWorkflowUniqueIdentifierField;
        
        private string ProcedureHookNameField;
        
        private string DocumentTypeField;
        
        /// <summary>
        /// PPIId, and PPIMarketCode, MarketCode and Market further down, are four separate members.
        /// None is derived from the others.
        /// </summary>
        private System.Nullable<long> PPIIdField;
        
        /// <summary>
        /// The procedure team is held as a whole object.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamDataContract TeamField;
        
        /// <summary>
        /// These two strings are stored opaque: this class never parses or splits them, so their
        /// format is set by whoever writes and reads them.
        /// </summary>
        private string ChangeDocStatePostbackArgumentsField;
        
        private string ProcurementContractTaskAlertsCallbackActionField;
        
        /// <summary>
        /// The current modification and non-compliance objects sit beside the
        /// ProcurementContractModifications list. The current modification need not be an element
        /// of that list, and the list may be null while a current modification is set.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Tendering.ProcurementContractModificationDataContract CurrentProcurementContractModificationField;
        
        private AlneDex.Services.Marketplace.Contracts.Tendering.ProcurementContractNonComplianceDataContract CurrentProcurementContractNonComplianceField;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.ProcurementContractModificationDataContract> ProcurementContractModificationsField;
        
        /// <summary>
        /// RenewableContract and DueDateRenewingContract are independent. A due date can be present
        /// while the renewable flag is false or null, and the flag can be true with no date.
        /// </summary>
        private System.Nullable<bool> InItemViewField;
        
        private System.Nullable<bool> RenewableContractField;
        
        private System.Nullable<System.DateTime> DueDateRenewingContractField;
        
        /// <summary>
        /// These are option lists of expense types and budget origins, plus a code string. The
        /// selection lists further down are not checked against them.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.ExternalIntegration.ExpenseTypeEnumDataContract> SIIFExpenseTypesField;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.ExternalIntegration.BudgetOriginEnumDataContract> SIIFBudgetOriginsField;
        
        private string PCICodeField;
        
        /// <summary>
        /// SelectedSIIFIntegrationItems holds strings, while
        /// SelectedSIIFCommitmentIntegrationItems, declared a few fields later, holds longs. The
        /// two selections use different id types and must not be mixed.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> SelectedSIIFIntegrationItemsField;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> SelectedContractExecutionDocumentsField;
        
        /// <summary>
        /// The budget visibility flags are stored without any link to the budget data they sit
        /// beside.
        /// </summary>
        private System.Nullable<bool> BudgetSettingsVisibleField;
        
        private System.Nullable<bool> BudgetCommitmentVisibleField;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> SelectedSIIFCommitmentIntegrationItemsField;
        
        private System.Nullable<bool> CompanyRegisterInSIIFField;
        
        /// <summary>
        /// The modification documents list, the suspend-integration flag and ModificationType are
        /// independent. ModificationType is a nullable value type of the same underlying type as
        /// SelectedContractModificationType further down, but the two are stored separately.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract> ModificationDocumentsField;
        
        private System.Nullable<bool> SuspendIntegrationVisibleField;
        
        private System.Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.ProcurementContractModificationTypeDataContract> ModificationTypeField;
        
        private string PPIMarketCodeField;
        
        /// <summary>
        /// The attestation request documents, the selected business item lines and the execution
        /// plans are three unrelated lists. Any of them can be null.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.RequestAttestationDataContract> RequestAttestationDocsField;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.GetBusinessItemLinesByProcurementContractIdQueryResultSetDataContract> SelectedBusinessItemLinesField;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.GetContractExecutionPlansByProcurementContractIdQueryResultSetDataContract> ContractExecutionPlansField;
        
        /// <summary>
        /// These are the paging values for ContractExecutionPlans: three independent nullable ints.
        /// No setter checks that the start index is at most the end index, or that the page number
        /// agrees with them. For example, start 20, end 10 and page 0 are all stored as given.
        /// </summary>
        private System.Nullable<int> ContractExecutionPlansStartIndexField;
        
        private System.Nullable<int> ContractExecutionPlansEndIndexField;
        
        private System.Nullable<int> ContractExecutionPlansPageNumberField;
        
        /// <summary>
        /// This list uses a different element type from ContractExecutionPlans: a result keyed by
        /// unique identifier rather than by id. The two are not merged or compared.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.GetContractExecutionPlansByProcurementContractUniqueIdentifierQueryResultSetDataContract> ContractExecutionPlansByPercentageField;
        
        /// <summary>
        /// The grouped-company flag and the show-information flag are independent. One can be true
        /// while the other is false.
        /// </summary>
        private System.Nullable<bool> SupplierIsGroupedCompanyField;
        
        private System.Nullable<bool> ShowGroupedCompanyInformationField;
        
        /// <summary>
        /// SelectedExecutionPlans holds strings, unlike the long-id selections elsewhere in this
        /// class. Nothing checks its entries against either plans list.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> SelectedExecutionPlansField;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.ContractSupplierBankInformationDataContract> ContractSupplierBankInformationField;
        
        /// <summary>
        /// These three strings are separate from the PR-prefixed identifiers above and from the
        /// option lists. Nothing here copies a value between them or checks one against another.
        /// </summary>
        private string StandardDeliveryConditionField;
        
        private string PaymentMethodField;
        
        private string PaymentTermField;
        
        /// <summary>
        /// The three integration objects are held by reference. The matching current-item objects
        /// and selection lists further down are separate members that nothing here keeps consistent
        /// with them.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.ExternalIntegration.SPGRIntegrationDataContract SPGRIntegrationField;
        
        private AlneDex.Services.Marketplace.Contracts.ExternalIntegration.SIIFIntegrationDataContract SIIFIntegrationField;
        
        private AlneDex.Services.Marketplace.Contracts.ExternalIntegration.SIIFCommitmentIntegrationDataContract SIIFCommitmentIntegrationField;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract> ContractAttachmentsField;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> AttachmentsIdsField;
        
        /// <summary>
        /// The modification identifier string is not checked against
        /// CurrentProcurementContractModification or against the modifications list.
        /// </summary>
        private string ModificationUniqueIdentifierField;
        
        /// <summary>
        /// The bank account types list holds a value type, the same one that
        /// SelectedSupplierBankAccountType wraps in Nullable&lt;&gt;.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.BankAccountTypeDataContract> BankAccountTypesField;
        
        /// <summary>
        /// These nullable access and visibility flags are each stored as supplied. No member
        /// combines them, so for instance write access true with view access false can be
        /// represented, and any rule between them lives with whoever sets them.
        /// </summary>
        private System.Nullable<bool> IsVisibleContractModificationAddValueField;
        
        private System.Nullable<bool> IsVisibleContractModificationReduceValueField;
        
        private System.Nullable<bool> HasOnGoingContractModificationField;
        
        private System.Nullable<bool> HasAccessToViewContractField;
        
        private System.Nullable<bool> HasAccessToViewContractModificationField;
        
        private System.Nullable<bool> HasAccessToWriteContractField;
        
        private System.Nullable<bool> HasAccessToWriteContractModificationField;
        
        private System.Nullable<bool> HasAccessToCreateContractModificationField;
        
        /// <summary>
        /// The attestation-disable flag and the financial-settings visibility flags are independent
        /// of each other and of the FinancialSettings object.
        /// </summary>
        private System.Nullable<bool> DisableAllFieldsAttestationDocsField;
        
        private System.Nullable<bool> FinancialSettingsGeneralVisibleField;
        
        private System.Nullable<bool> FinancialSettingsWarrantiesVisibleField;
        
        private System.Nullable<bool> FinancialSettingsAdvancedPaymentsVisibleField;
        
        /// <summary>
        /// The time zone code is a free string. It is not validated against any time zone list.
        /// </summary>
        private string TimeZoneCodeField;
        
        /// <summary>
        /// The invoices list and InvoicesVisible are separate. A visible flag of true with a null
        /// or empty list is representable.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.ContractInvoiceDataContract> InvoicesField;
        
        private System.Nullable<bool> InvoicesVisibleField;
        
        /// <summary>
        /// The two editable flags are independent of the visibility flags above.
        /// </summary>
        private System.Nullable<bool> FinancialSettingsEditableField;
        
        private System.Nullable<bool> DefinePaymentEditableField;
        
        /// <summary>
        /// The selected amortization plans are long ids. The three paging ints after them follow
        /// the same rules as the execution-plan paging: no ordering or range check, and null is
        /// allowed for each.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> SelectedAmortizationPlansField;
        
        private System.Nullable<int> AmortizationPlanStartIndexField;
        
        private System.Nullable<int> AmortizationPlanEndIndexField;
        
        private System.Nullable<int> AmortizationPlanPageNumberField;
        
        /// <summary>
        /// The advance payment value is a nullable decimal. It is not compared with PaymentValue or
        /// with any contract total.
        /// </summary>
        private System.Nullable<decimal> ValueOfAdvancedPaymentField;
        
        private System.Nullable<bool> PaymentsBalanceVisibleField;
        
        /// <summary>
        /// WarrantiesList holds warranty objects. SelectedSupplierWarrantiesUniqueIdentifiers and
        /// WarrantyToCancel identify warranties by string, and neither is checked against the list.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.SupplierWarrantiesDataContract> WarrantiesListField;
        
        /// <summary>
        /// The warranty titles and catalog name are display strings supplied whole. None of them is
        /// built from the warranty data.
        /// </summary>
        private string WarrantyDetailTitleField;
        
        private string WarrantyCatalogNameField;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> SelectedSupplierWarrantiesUniqueIdentifiersField;
        
        private string WarrantyEditTitleField;
        
        private string WarrantyModifyTitleField;
        
        private string WarrantyCancelTitleField;
        
        private string WarrantyToCancelField;
        
        /// <summary>
        /// The cancel reason is a free string, not required to be set when WarrantyToCancel is set.
        /// </summary>
        private string CancelWarrantyReasonField;
        
        /// <summary>
        /// These are the manual-creation flag, the associated contracts as key/value pairs, the
        /// association purposes and a single identifier to remove. They are independent, and the
        /// identifier to remove is not checked against AssociatedContracts.
        /// </summary>
        private System.Nullable<bool> IsCreateManualContractField;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract> AssociatedContractsField;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.AssociationPurposeTypeDataContract> AssociationPurposesField;
        
        private string ProcurementContractUniqueIdentifierToRemoveField;
        
        /// <summary>
        /// The auto-related contracts are held as a list of strings, separate from
        /// AssociatedContracts.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> AutoRelatedContractsField;
        
        /// <summary>
        /// The liquidation minute is one document object. ModificationMinute further down is a list
        /// of documents with its own selection list of long ids.
        /// </summary>
        private Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract LiquidationMinuteDocumentField;
        
        /// <summary>
        /// This key is a free string and is not resolved here.
        /// </summary>
        private string ContractValueTranslatorKeyField;
        
        /// <summary>
        /// FinancialSettings and FinancialSettingsFromRequest further down share a type but are two
        /// separate references. Nothing merges the two or copies one into the other.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Tendering.FinancialSettingsDataContract FinancialSettingsField;
        
        /// <summary>
        /// ProofOfDepositDocument is a list of documents despite its singular name.
        /// HasProofOfDepositDocument is a plain bool that is not computed from whether that list is
        /// empty.
        /// </summary>
        private System.Nullable<bool> FinancialSettingsProofsVisibleField;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract> ProofOfDepositDocumentField;
        
        private bool HasProofOfDepositDocumentField;
        
        /// <summary>
        /// The execution types list and ExecutionPlanTypeAvailable are stored independently.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.ContractExecutionTypeDataContract> ContractExecutionTypesField;
        
        private System.Nullable<bool> ExecutionPlanTypeAvailableField;
        
        /// <summary>
        /// The decimal-places setting is a nullable short. Any short value, including a negative
        /// one, is stored without a range check; null means none was given.
        /// </summary>
        private System.Nullable<short> TotalsDecimalPlacesField;
        
        /// <summary>
        /// RequestProofOfDeposit is a plain bool and defaults to false when never set.
        /// </summary>
        private bool RequestProofOfDepositField;
        
        private System.Nullable<bool> ModificationinBuyModeField;
        
        private string MarketCodeField;
        
        /// <summary>
        /// The documents and budget editable flags are separate from the matching visibility flags
        /// above.
        /// </summary>
        private System.Nullable<bool> ContractDocumentsEditableField;
        
        private System.Nullable<bool> BudgetSettingsEditableField;
        
        private System.Nullable<bool> BudgetCommitmentSettingsEditableField;
        
        /// <summary>
        /// The modification minute documents list and its selection list of long ids are not
        /// checked against each other.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract> ModificationMinuteField;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> SelectedModificationMinuteField;
        
        private System.Nullable<bool> FinancialSettingsGeneralEditableField;
        
        /// <summary>
        /// The fiduciary document, its description and the advance payments document are
        /// independent members.
        /// </summary>
        private Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract FiduciaryDocumentField;
        
        private string FiduciaryEntityDescriptionField;
        
        private Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract AdvancePaymentsDocumentField;
        
        /// <summary>
        /// The current modification log is one object held by reference.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Tendering.ModificationRejectionLogDataContract CurrentModificationLogField;
        
        /// <summary>
        /// Most flags from here through ShowAdditionalAttestationDocuments are plain bools. They
        /// always carry true or false and default to false, with no not-set state, unlike the
        /// nullable flags around them.
        /// </summary>
        private bool AdvancedContractManagementExpiredField;
        
        private bool WithoutAdvancedContractManagementField;
        
        private System.Nullable<bool> ContractExecutionVisibleField;
        
        private System.Nullable<bool> ContractVersionsVisibleField;
        
        /// <summary>
        /// These are eleven plain bool flags, one per kind of contract action. None of them
        /// excludes another, so several can be true together.
        /// </summary>
        private bool SuspendContractPropertyField;
        
        private bool ReactivateContractPropertyField;
        
        private bool GeneralModificationPropertyField;
        
        private bool AddValueModificationPropertyField;
        
        private bool ReduceValueModificationPropertyField;
        
        private bool ContractCessionPropertyField;
        
        private bool ContractExtensionPropertyField;
        
        private bool ContractTerminationPropertyField;
        
        private bool ContractExpirationPropertyField;
        
        private bool CloseContractPropertyField;
        
        private bool NonComplianceModificationPropertyField;
        
        private bool ShowEditInDocumentDisplayField;
        
        private bool ShowAdditionalAttestationDocumentsField;
        
        /// <summary>
        /// This is a nullable visibility flag kept apart from the plain bools above.
        /// </summary>
        private System.Nullable<bool> DocumentsSignedByBuyerAndSupplierVisibleField;
        
        /// <summary>
        /// Both change percentages are plain decimals that default to 0m. Nothing here keeps the
        /// minimum at or below the maximum, or bounds either value between 0 and 100. For example,
        /// a maximum of 10 and a minimum of 25 are stored together without complaint.
        /// </summary>
        private decimal ModificationMaxChangePercentageField;
        
        private decimal ModificationMinChangePercentageField;
        
        /// <summary>
        /// These three modal flags are plain bools. The two tip flags after them are nullable, so
        /// the tips can also carry a not-set state.
        /// </summary>
        private bool ShowModificationEditModalForContractExpirationField;
        
        private bool ShowModificationEditModalForContractTerminationField;
        
        private bool ShowModificationEditModalForContractConclusionField;
        
        private System.Nullable<bool> ShowModificationConfirmCreateTypeTipForContractExpirationField;
        
        private System.Nullable<bool> ShowModificationConfirmCreateTypeTipForContractTerminationField;
        
        /// <summary>
        /// This is a nullable flag with no logic attached here.
        /// </summary>
        private System.Nullable<bool> EnforceFinishContractRule2Field;
        
        /// <summary>
        /// ConfirmMessages and IntegrationErrors are lists of strings, and the redirect target is a
        /// single string. None of them is validated.
        /// </summary>
        private System.Nullable<bool> ShowModalForConclusionErrorsField;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> ConfirmMessagesField;
        
        private string AfterValidForConclusionConfirmationRedirectToField;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> IntegrationErrorsField;
        
        /// <summary>
        /// The two validation-enforcement flags are stored only. No validation runs inside this
        /// class.
        /// </summary>
        private System.Nullable<bool> EnforceCityOnPlaceOfDeliveryValidationField;
        
        private System.Nullable<bool> EnforceContractingAuthorityFieldsValidationField;
        
        /// <summary>
        /// The portal, national and international names are three independent strings.
        /// </summary>
        private string IntegrationPortalNameField;
        
        private string IntegrationNationalNameField;
        
        private string IntegrationInternationalNameField;
        
        /// <summary>
        /// AllowAddNewWarranties is a plain bool and defaults to false.
        /// </summary>
        private bool AllowAddNewWarrantiesField;
        
        private AlneDex.Services.Marketplace.Contracts.Tendering.FinancialSettingsDataContract FinancialSettingsFromRequestField;
        
        /// <summary>
        /// The partial-award flag and the cancellation reasons string are independent members.
        /// </summary>
        private System.Nullable<bool> ShouldCreatePartialAwardField;
        
        private string ContractCancelationReasonsField;
        
        /// <summary>
        /// This is the same nullable value type as ModificationType above, stored separately.
        /// </summary>
        private System.Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.ProcurementContractModificationTypeDataContract> SelectedContractModificationTypeField;
        
        /// <summary>
        /// LotsEnabled stands alone. NonCompliances is a list of company feedback items, separate
        /// from CurrentProcurementContractNonCompliance.
        /// </summary>
        private System.Nullable<bool> LotsEnabledField;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Directory.GetCompanyFeedbacksByContractQueryResultSetDataContract> NonCompliancesField;
        
        /// <summary>
        /// The external link is a plain string. It is not parsed or checked as an address.
        /// </summary>
        private string BudgetExecutionExternalLinkField;
        
        /// <summary>
        /// The print-mode, disclaimer and payment-plan flags are independent nullable values.
        /// </summary>
        private System.Nullable<bool> IsOnPrintModeField;
        
        /// <summary>
        /// The extended total value is carried as text, not as a decimal. It is not computed from
        /// NewContractValue or from any other amount.
        /// </summary>
        private string CurrentContractTotalValueExtendedField;
        
        private System.Nullable<bool> DisclaimerAgreementField;
        
        private System.Nullable<bool> IsPaymentPlanField;
        
        /// <summary>
        /// BPINYear is a string and BPINYearsList is a list of strings. The year is not checked for
        /// membership in the list.
        /// </summary>
        private string BPINCodeField;
        
        private string BPINYearField;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> BPINYearsListField;
        
        /// <summary>
        /// The state flag, the consulted item and the CallBPINWebService flag are stored only.
        /// Setting the flag makes no call from this class.
        /// </summary>
        private System.Nullable<bool> BPINStateField;
        
        private AlneDex.Services.Marketplace.Contracts.ExternalIntegration.BPINItemDataContract BPINItemConsultedField;
        
        private System.Nullable<bool> CallBPINWebServiceField;
        
        /// <summary>
        /// The visibility flag and the current user approval object are independent.
        /// </summary>
        private System.Nullable<bool> ApprovalIntervenientsVisibleField;
        
        private AlneDex.Services.Marketplace.Contracts.Tendering.ContractUserApprovalDataContract CurrentContractUserApprovalField;
        
        /// <summary>
        /// Company members are carried as string/value pairs.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.StringValuePairDataContract> CompanyMembersField;
        
        /// <summary>
        /// The previous approver, supervisor and field-for strings are independent free strings.
        /// </summary>
        private string PreviousExpenditureApproverCodeField;
        
        private string PreviousSupervisorCodeField;
        
        private string DataFieldForField;
        
        /// <summary>
        /// ResponsiblesForPaymentAuthorization and ResponsibleItemsList further down share an
        /// element type but are separate lists. The previous responsibles are kept as key/value
        /// pairs.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.ResponsibleForPaymentAuthorizationDataContract> ResponsiblesForPaymentAuthorizationField;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract> PreviousResponsiblesForPaymentAuthorizationCodeField;
        
        /// <summary>
        /// ResponsibleIndexSelected is a nullable int. Nothing checks it against the count of any
        /// list, so a negative or too-large index is stored as given.
        /// </summary>
        private System.Nullable<int> ResponsibleIndexSelectedField;
        
        /// <summary>
        /// The user search text, the selected user codes and the three add-users paging ints are
        /// all independent. The paging values are not checked against each other.
        /// </summary>
        private string UserSearchTextField;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> SelectedUsersCodesField;
        
        private System.Nullable<int> UsersToAddStartIndexField;
        
        private System.Nullable<int> UsersToAddEndIndexField;
        
        private System.Nullable<int> UsersToAddPageNumberField;
        
        /// <summary>
        /// The assignation history list is paged by the grid values below. HasMoreHistory is
        /// stored, not computed from those values.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.GetAssignationHistoryItemsByProcurementContractQueryResultSetDataContract> AssignationHistoryField;
        
        private System.Nullable<int> GridStartIndexField;
        
        private System.Nullable<int> GridEndIndexField;
        
        private System.Nullable<bool> HasMoreHistoryField;
        
        private System.Nullable<int> GridPageNumberField;
        
        /// <summary>
        /// The framework agreement points and pillars are two separate lists.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.FrameworkAgreementPointItemDataContract> FrameworkAgreementPointsField;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.FrameworkAgreementPillarItemDataContract> FrameworkAgreementPillarsField;
        
        /// <summary>
        /// This is a nullable flag with no logic attached here.
        /// </summary>
        private System.Nullable<bool> CheckTimestampBalanceField;
        
        private string MarketField;
        
        /// <summary>
        /// The attestation document history list is held by reference.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.AttestationDocumentHistoryItemDataContract> AttestationDocumentHistoryField;
        
        /// <summary>
        /// These are the current integration items, one per integration kind. None is required to
        /// appear in the selection lists above.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.ExternalIntegration.SIIFCommitmentIntegrationItemDataContract CurrentSIIFCommitmentIntegrationItemField;
        
        private AlneDex.Services.Marketplace.Contracts.ExternalIntegration.SIIFIntegrationItemDataContract CurrentSIIFIntegrationItemField;
        
        private AlneDex.Services.Marketplace.Contracts.ExternalIntegration.SPGRIntegrationItemDataContract CurrentSPGRIntegrationItemField;
        
        /// <summary>
        /// The currency code string is kept separately from the CurrentCurrency object.
        /// </summary>
        private string CurrentCurrencyCodeField;
        
        /// <summary>
        /// The visibility flag and the link id are independent.
        /// </summary>
        private System.Nullable<bool> ValueToReleaseIsVisibleField;
        
        private string CurrentLinkIdField;
        
        /// <summary>
        /// The budget-origin sum is a nullable decimal that is not computed here from any list of
        /// origins. The step name beside it is a plain string.
        /// </summary>
        private System.Nullable<decimal> SumOfBugetOriginField;
        
        private string BugetOriginStepNameField;
        
        /// <summary>
        /// The new contract value is a nullable decimal. It is not compared with PaymentValue or
        /// with the change percentages.
        /// </summary>
        private System.Nullable<decimal> NewContractValueField;
        
        /// <summary>
        /// IsVisibleStartExecutionButton and IsStartExecutionActionEnabled are separate nullable
        /// flags. The two approval flags between them are plain bools that default to false.
        /// </summary>
        private System.Nullable<bool> IsVisibleStartExecutionButtonField;
        
        private bool ContractApprovalTimeWindowExpiredField;
        
        private bool ContractApprovalFinishedField;
        
        private System.Nullable<bool> IsStartExecutionActionEnabledField;
        
        /// <summary>
        /// This is a plain bool, separate from ShowEditInDocumentDisplay above.
        /// </summary>
        private bool ShowEditInDocumentDisplayContractExecutionField;
        
        /// <summary>
        /// Warranty documents are held as objects and their selection as long ids. The selection is
        /// not filtered against the documents.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.WarrantyDocumentDataContract> WarrantyDocumentsField;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> SelectedWarrantyDocsField;
        
        /// <summary>
        /// Each contract document is paired with a description string. The description is not
        /// derived from its document.
        /// </summary>
        private Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract ContractConfirmedDocumentField;
        
        private Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract ContractInExecutionDocumentField;
        
        private string ContractConfirmedDocumentDescriptionField;
        
        private string ContractInExecutionDocumentDescriptionField;
        
        /// <summary>
        /// BPINItems and ContractBPINItems share an element type but are separate lists.
        /// SelectedBPINItems holds long ids that are not checked against either list.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.ExternalIntegration.BPINItemDataContract> BPINItemsField;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.ExternalIntegration.BPINItemDataContract> ContractBPINItemsField;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> SelectedBPINItemsField;
        
        /// <summary>
        /// The associated request object is independent of RequestIdentifier and
        /// ProcedureRequestUID.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestDataContract AssociatedRequestField;
        
        /// <summary>
        /// These interoperability and visibility flags are independent nullable values.
        /// </summary>
        private System.Nullable<bool> InteroperabilityIsEnabledField;
        
        private System.Nullable<bool> PPCHasSpreadsheetsVisibleField;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.ResponsibleForPaymentAuthorizationDataContract> ResponsibleItemsListField;
        
        /// <summary>
        /// HasBudgetSettingsDetails is stored, not computed from the budget lists.
        /// </summary>
        private System.Nullable<bool> HasBudgetSettingsDetailsField;
        
        /// <summary>
        /// The SPGR selection is a list of strings, and its code string is separate from PCICode
        /// above.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> SelectedSPGRIntegrationItemsField;
        
        private string SPGRPCICodeField;
        
        private System.Nullable<bool> SPGRInteroperabilityIsActiveField;
        
        /// <summary>
        /// IsLastPhase is a nullable flag with no logic attached here.
        /// </summary>
        private System.Nullable<bool> IsLastPhaseField;
        
        /// <summary>
        /// The company settings object and the meta-object context list are the last two body
        /// members.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.References.CompanyRefSettingsDataContract CompanyRefSettingsField;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.MetaObjectContextDataContract> ListMetaObjectContextField;
        
        /// <summary>
        /// The setter pattern used for every reference-typed property in this class starts here.
        /// The getter returns the stored string. The setter skips the assignment only when the new
        /// value is the very same reference, which includes null replacing null. An equal string
        /// held in a different instance still replaces the stored one. That makes no visible
        /// difference to the value read back.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string InitialStepLoadedByContractState {
            get {
                return this.InitialStepLoadedByContractStateField;
            }
            set {
                // object.ReferenceEquals compares identity, not content. For example, if the field
                // holds "A" and a separately built "A" arrives, the check is false and the new
                // instance is stored. If the same instance arrives, nothing happens.
                if ((object.ReferenceEquals(this.InitialStepLoadedByContractStateField, value) != true)) {
                    this.InitialStepLoadedByContractStateField = value;
                }
            }
        }
        
        /// <summary>
        /// The step metadata is stored by reference. The getter returns whatever instance was last
        /// assigned, or null.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract CurrentStep {
            get {
                return this.CurrentStepField;
            }
            set {
                if ((object.ReferenceEquals(this.CurrentStepField, value) != true)) {
                    this.CurrentStepField = value;
                }
            }
        }
        
        /// <summary>
        /// The contract object passes through unchanged. Callers that modify the returned object
        /// modify the stored one if it is a reference type.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.ProcurementContractDataContract CurrentContract {
            get {
                return this.CurrentContractField;
            }
            set {
                if ((object.ReferenceEquals(this.CurrentContractField, value) != true)) {
                    this.CurrentContractField = value;
                }
            }
        }
        
        /// <summary>
        /// This is the pattern for every Nullable&lt;&gt; property here. The value is boxed and
        /// passed to Nullable.Equals(object). If the field has no value, the check is true only for
        /// a null value. If the field has a value, a null value gives false, and any other value
        /// compares by content.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> HasParentContract {
            get {
                return this.HasParentContractField;
            }
            set {
                // Worked example: the field is null and null arrives, so Equals is true and the
                // assignment is skipped. The field is true and null arrives, so Equals is false
                // and null is stored. The field is false and true arrives, so Equals is false and
                // true is stored.
                if ((this.HasParentContractField.Equals(value) != true)) {
                    this.HasParentContractField = value;
                }
            }
        }
        
        /// <summary>
        /// This string is stored by reference and is not looked up or validated.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string AwardStateUniqueName {
            get {
                return this.AwardStateUniqueNameField;
            }
            set {
                if ((object.ReferenceEquals(this.AwardStateUniqueNameField, value) != true)) {
                    this.AwardStateUniqueNameField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string StateLabel {
            get {
                return this.StateLabelField;
            }
            set {
                if ((object.ReferenceEquals(this.StateLabelField, value) != true)) {
                    this.StateLabelField = value;
                }
            }
        }
        
        /// <summary>
        /// The supplier code is set independently of SupplierCompanyName. A null code with a filled
        /// name is accepted.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string SupplierCode {
            get {
                return this.SupplierCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.SupplierCodeField, value) != true)) {
                    this.SupplierCodeField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string SupplierCompanyName {
            get {
                return this.SupplierCompanyNameField;
            }
            set {
                if ((object.ReferenceEquals(this.SupplierCompanyNameField, value) != true)) {
                    this.SupplierCompanyNameField = value;
                }
            }
        }
        
        /// <summary>
        /// Setting the new supplier code leaves SupplierCode unchanged. Both values remain
        /// readable.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string NewSupplierCompanyCode {
            get {
                return this.NewSupplierCompanyCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.NewSupplierCompanyCodeField, value) != true)) {
                    this.NewSupplierCompanyCodeField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string NewSupplierCompanyName {
            get {
                return this.NewSupplierCompanyNameField;
            }
            set {
                if ((object.ReferenceEquals(this.NewSupplierCompanyNameField, value) != true)) {
                    this.NewSupplierCompanyNameField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string BuyerCode {
            get {
                return this.BuyerCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.BuyerCodeField, value) != true)) {
                    this.BuyerCodeField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string EProcurementProfileUniqueName {
            get {
                return this.EProcurementProfileUniqueNameField;
            }
            set {
                if ((object.ReferenceEquals(this.EProcurementProfileUniqueNameField, value) != true)) {
                    this.EProcurementProfileUniqueNameField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string EProcurementProfileName {
            get {
                return this.EProcurementProfileNameField;
            }
            set {
                if ((object.ReferenceEquals(this.EProcurementProfileNameField, value) != true)) {
                    this.EProcurementProfileNameField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string BusinessOperationName {
            get {
                return this.BusinessOperationNameField;
            }
            set {
                if ((object.ReferenceEquals(this.BusinessOperationNameField, value) != true)) {
                    this.BusinessOperationNameField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string BuyerDossierUniqueIdentifier {
            get {
                return this.BuyerDossierUniqueIdentifierField;
            }
            set {
                if ((object.ReferenceEquals(this.BuyerDossierUniqueIdentifierField, value) != true)) {
                    this.BuyerDossierUniqueIdentifierField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string BuyerDossierReference {
            get {
                return this.BuyerDossierReferenceField;
            }
            set {
                if ((object.ReferenceEquals(this.BuyerDossierReferenceField, value) != true)) {
                    this.BuyerDossierReferenceField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string LegalFrameworkName {
            get {
                return this.LegalFrameworkNameField;
            }
            set {
                if ((object.ReferenceEquals(this.LegalFrameworkNameField, value) != true)) {
                    this.LegalFrameworkNameField = value;
                }
            }
        }
        
        /// <summary>
        /// ReplyReference does not update HasReplyReference. Each must be set on its own.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string ReplyReference {
            get {
                return this.ReplyReferenceField;
            }
            set {
                if ((object.ReferenceEquals(this.ReplyReferenceField, value) != true)) {
                    this.ReplyReferenceField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string PRPaymentMethodIdentifier {
            get {
                return this.PRPaymentMethodIdentifierField;
            }
            set {
                if ((object.ReferenceEquals(this.PRPaymentMethodIdentifierField, value) != true)) {
                    this.PRPaymentMethodIdentifierField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string PRPaymentTermIdentifier {
            get {
                return this.PRPaymentTermIdentifierField;
            }
            set {
                if ((object.ReferenceEquals(this.PRPaymentTermIdentifierField, value) != true)) {
                    this.PRPaymentTermIdentifierField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string PRDeliveryConditionsIdentifier {
            get {
                return this.PRDeliveryConditionsIdentifierField;
            }
            set {
                if ((object.ReferenceEquals(this.PRDeliveryConditionsIdentifierField, value) != true)) {
                    this.PRDeliveryConditionsIdentifierField = value;
                }
            }
        }
        
        /// <summary>
        /// This flag is returned exactly as stored. It is not derived from ReplyReference.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> HasReplyReference {
            get {
                return this.HasReplyReferenceField;
            }
            set {
                if ((this.HasReplyReferenceField.Equals(value) != true)) {
                    this.HasReplyReferenceField = value;
                }
            }
        }
        
        /// <summary>
        /// This holds a nullable bool and follows the nullable equality rules described on
        /// HasParentContract.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> GeneratedContractReference {
            get {
                return this.GeneratedContractReferenceField;
            }
            set {
                if ((this.GeneratedContractReferenceField.Equals(value) != true)) {
                    this.GeneratedContractReferenceField = value;
                }
            }
        }
        
        /// <summary>
        /// The template list is stored by reference. Equal content in a different list instance
        /// still replaces the stored list.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Office.PDocPrintTemplateDropDownDataContract> AvailableContractTemplates {
            get {
                return this.AvailableContractTemplatesField;
            }
            set {
                if ((object.ReferenceEquals(this.AvailableContractTemplatesField, value) != true)) {
                    this.AvailableContractTemplatesField = value;
                }
            }
        }
        
        /// <summary>
        /// This flag is not updated when ContractFinalDocuments is set.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> IsContractFinalDocumentsLoaded {
            get {
                return this.IsContractFinalDocumentsLoadedField;
            }
            set {
                if ((this.IsContractFinalDocumentsLoadedField.Equals(value) != true)) {
                    this.IsContractFinalDocumentsLoadedField = value;
                }
            }
        }
        
        /// <summary>
        /// The final documents list is independent of SelectedDocs. Replacing this list leaves the
        /// selection as it was.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract> ContractFinalDocuments {
            get {
                return this.ContractFinalDocumentsField;
            }
            set {
                if ((object.ReferenceEquals(this.ContractFinalDocumentsField, value) != true)) {
                    this.ContractFinalDocumentsField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string ContractTemplateMessage {
            get {
                return this.ContractTemplateMessageField;
            }
            set {
                if ((object.ReferenceEquals(this.ContractTemplateMessageField, value) != true)) {
                    this.ContractTemplateMessageField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> IsContractExecutionDocumentsLoaded {
            get {
                return this.IsContractExecutionDocumentsLoadedField;
            }
            set {
                if ((this.IsContractExecutionDocumentsLoadedField.Equals(value) != true)) {
                    this.IsContractExecutionDocumentsLoadedField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.GetExecutionDocumentsByProcurementContractUniqueIdentifierQueryResultSetDataContract> ContractExecutionDocuments {
            get {
                return this.ContractExecutionDocumentsField;
            }
            set {
                if ((object.ReferenceEquals(this.ContractExecutionDocumentsField, value) != true)) {
                    this.ContractExecutionDocumentsField = value;
                }
            }
        }
        
        /// <summary>
        /// For a nullable long, Equals compares the numeric value. Setting 5 when 5 is stored skips
        /// the assignment, and setting null when 5 is stored clears it.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<long> FinalDocumentTemplateId {
            get {
                return this.FinalDocumentTemplateIdField;
            }
            set {
                if ((this.FinalDocumentTemplateIdField.Equals(value) != true)) {
                    this.FinalDocumentTemplateIdField = value;
                }
            }
        }
        
        /// <summary>
        /// The selected document ids list is stored as given.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> SelectedDocs {
            get {
                return this.SelectedDocsField;
            }
            set {
                if ((object.ReferenceEquals(this.SelectedDocsField, value) != true)) {
                    this.SelectedDocsField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> IsContractReplyEnvelopeLoaded {
            get {
                return this.IsContractReplyEnvelopeLoadedField;
            }
            set {
                if ((this.IsContractReplyEnvelopeLoadedField.Equals(value) != true)) {
                    this.IsContractReplyEnvelopeLoadedField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string AwardUniqueIdentifier {
            get {
                return this.AwardUniqueIdentifierField;
            }
            set {
                if ((object.ReferenceEquals(this.AwardUniqueIdentifierField, value) != true)) {
                    this.AwardUniqueIdentifierField = value;
                }
            }
        }
        
        /// <summary>
        /// This flag is independent of SupplierSideView. Setting it does not clear the other.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> BuyerSideView {
            get {
                return this.BuyerSideViewField;
            }
            set {
                if ((this.BuyerSideViewField.Equals(value) != true)) {
                    this.BuyerSideViewField = value;
                }
            }
        }
        
        /// <summary>
        /// Setting this flag leaves BuyerSideView as it was.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> SupplierSideView {
            get {
                return this.SupplierSideViewField;
            }
            set {
                if ((this.SupplierSideViewField.Equals(value) != true)) {
                    this.SupplierSideViewField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> ContractAttachmentsSelection {
            get {
                return this.ContractAttachmentsSelectionField;
            }
            set {
                if ((object.ReferenceEquals(this.ContractAttachmentsSelectionField, value) != true)) {
                    this.ContractAttachmentsSelectionField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetDataContract> AdministrativeDocumentTemplateListAux {
            get {
                return this.AdministrativeDocumentTemplateListAuxField;
            }
            set {
                if ((object.ReferenceEquals(this.AdministrativeDocumentTemplateListAuxField, value) != true)) {
                    this.AdministrativeDocumentTemplateListAuxField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetDataContract> AdministrativeDocumentAttestationTemplateList {
            get {
                return this.AdministrativeDocumentAttestationTemplateListField;
            }
            set {
                if ((object.ReferenceEquals(this.AdministrativeDocumentAttestationTemplateListField, value) != true)) {
                    this.AdministrativeDocumentAttestationTemplateListField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetDataContract> AdministrativeDocumentAttestationTemplateListAux {
            get {
                return this.AdministrativeDocumentAttestationTemplateListAuxField;
            }
            set {
                if ((object.ReferenceEquals(this.AdministrativeDocumentAttestationTemplateListAuxField, value) != true)) {
                    this.AdministrativeDocumentAttestationTemplateListAuxField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateFamilyDataContract> AdministrativeDocumentAttestationTemplateFamilyList {
            get {
                return this.AdministrativeDocumentAttestationTemplateFamilyListField;
            }
            set {
                if ((object.ReferenceEquals(this.AdministrativeDocumentAttestationTemplateFamilyListField, value) != true)) {
                    this.AdministrativeDocumentAttestationTemplateFamilyListField = value;
                }
            }
        }
        
        /// <summary>
        /// The nullable long id is compared by value. Zero is stored as a real value, not as an
        /// absence.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<long> ComparativeAnalysisId {
            get {
                return this.ComparativeAnalysisIdField;
            }
            set {
                if ((this.ComparativeAnalysisIdField.Equals(value) != true)) {
                    this.ComparativeAnalysisIdField = value;
                }
            }
        }
        
        /// <summary>
        /// This is one object, not a list, despite the plural name.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemLineByOwnerDataContract SupplierLines {
            get {
                return this.SupplierLinesField;
            }
            set {
                if ((object.ReferenceEquals(this.SupplierLinesField, value) != true)) {
                    this.SupplierLinesField = value;
                }
            }
        }
        
        /// <summary>
        /// Equals on a nullable int compares values. Setting 0 stores 0, which any
        /// divide-by-page-size code must treat separately from null.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> NumberOfItemsPerPage {
            get {
                return this.NumberOfItemsPerPageField;
            }
            set {
                if ((this.NumberOfItemsPerPageField.Equals(value) != true)) {
                    this.NumberOfItemsPerPageField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string BusinessItemConfigName {
            get {
                return this.BusinessItemConfigNameField;
            }
            set {
                if ((object.ReferenceEquals(this.BusinessItemConfigNameField, value) != true)) {
                    this.BusinessItemConfigNameField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string FirstChildIdentifier {
            get {
                return this.FirstChildIdentifierField;
            }
            set {
                if ((object.ReferenceEquals(this.FirstChildIdentifierField, value) != true)) {
                    this.FirstChildIdentifierField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.ContractDataDataContract CurrentContractData {
            get {
                return this.CurrentContractDataField;
            }
            set {
                if ((object.ReferenceEquals(this.CurrentContractDataField, value) != true)) {
                    this.CurrentContractDataField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemOutlineContainerDataContract CurrentContractDivision {
            get {
                return this.CurrentContractDivisionField;
            }
            set {
                if ((object.ReferenceEquals(this.CurrentContractDivisionField, value) != true)) {
                    this.CurrentContractDivisionField = value;
                }
            }
        }
        
        /// <summary>
        /// The divisions list does not update HasMoreThanOneDivision. Both must be set.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract> ContractDivisions {
            get {
                return this.ContractDivisionsField;
            }
            set {
                if ((object.ReferenceEquals(this.ContractDivisionsField, value) != true)) {
                    this.ContractDivisionsField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetDivisionInformationDataContract> DivisionInformations {
            get {
                return this.DivisionInformationsField;
            }
            set {
                if ((object.ReferenceEquals(this.DivisionInformationsField, value) != true)) {
                    this.DivisionInformationsField = value;
                }
            }
        }
        
        /// <summary>
        /// For a nullable value type, Equals compares the underlying value. Setting the same value
        /// again is skipped, and setting null clears the stored value.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetDocumentSourceTypeDataContract> ContractOriginType {
            get {
                return this.ContractOriginTypeField;
            }
            set {
                if ((this.ContractOriginTypeField.Equals(value) != true)) {
                    this.ContractOriginTypeField = value;
                }
            }
        }
        
        /// <summary>
        /// This is returned as stored and is not computed from ContractDivisions.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> HasMoreThanOneDivision {
            get {
                return this.HasMoreThanOneDivisionField;
            }
            set {
                if ((this.HasMoreThanOneDivisionField.Equals(value) != true)) {
                    this.HasMoreThanOneDivisionField = value;
                }
            }
        }
        
        /// <summary>
        /// The selected format is compared by value. It is not checked for membership in
        /// DocumentFormats.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.DocumentFormatDataContract> SelectedDocumentFormat {
            get {
                return this.SelectedDocumentFormatField;
            }
            set {
                if ((this.SelectedDocumentFormatField.Equals(value) != true)) {
                    this.SelectedDocumentFormatField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string CategorizationSystemUniqueName {
            get {
                return this.CategorizationSystemUniqueNameField;
            }
            set {
                if ((object.ReferenceEquals(this.CategorizationSystemUniqueNameField, value) != true)) {
                    this.CategorizationSystemUniqueNameField = value;
                }
            }
        }
        
        /// <summary>
        /// This format list is independent of SelectedDocumentFormat.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.DocumentFormatDataContract> DocumentFormats {
            get {
                return this.DocumentFormatsField;
            }
            set {
                if ((object.ReferenceEquals(this.DocumentFormatsField, value) != true)) {
                    this.DocumentFormatsField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.ProcurementContractTypeDataContract> ContractTypes {
            get {
                return this.ContractTypesField;
            }
            set {
                if ((object.ReferenceEquals(this.ContractTypesField, value) != true)) {
                    this.ContractTypesField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.PaymentModeOptionDataContract> PaymentMethods {
            get {
                return this.PaymentMethodsField;
            }
            set {
                if ((object.ReferenceEquals(this.PaymentMethodsField, value) != true)) {
                    this.PaymentMethodsField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.PaymentTermOptionDataContract> PaymentTerms {
            get {
                return this.PaymentTermsField;
            }
            set {
                if ((object.ReferenceEquals(this.PaymentTermsField, value) != true)) {
                    this.PaymentTermsField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.DeliveryConditionItemDataContract> StandardDeliveryConditions {
            get {
                return this.StandardDeliveryConditionsField;
            }
            set {
                if ((object.ReferenceEquals(this.StandardDeliveryConditionsField, value) != true)) {
                    this.StandardDeliveryConditionsField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.DurationTypeLovDataContract> DurationTypes {
            get {
                return this.DurationTypesField;
            }
            set {
                if ((object.ReferenceEquals(this.DurationTypesField, value) != true)) {
                    this.DurationTypesField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string TaskApprovalModelKey {
            get {
                return this.TaskApprovalModelKeyField;
            }
            set {
                if ((object.ReferenceEquals(this.TaskApprovalModelKeyField, value) != true)) {
                    this.TaskApprovalModelKeyField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.FinancialDossierDataContract CurrentDossier {
            get {
                return this.CurrentDossierField;
            }
            set {
                if ((object.ReferenceEquals(this.CurrentDossierField, value) != true)) {
                    this.CurrentDossierField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.References.CompanyRefDropDownDataContract FinancialEntity {
            get {
                return this.FinancialEntityField;
            }
            set {
                if ((object.ReferenceEquals(this.FinancialEntityField, value) != true)) {
                    this.FinancialEntityField = value;
                }
            }
        }
        
        /// <summary>
        /// For a decimal, Equals compares numeric value and ignores scale. If 1.0m is stored and
        /// 1.00m is assigned, the assignment is skipped, so the stored value keeps one decimal
        /// place and formats as 1.0 rather than 1.00.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<decimal> PaymentValue {
            get {
                return this.PaymentValueField;
            }
            set {
                if ((this.PaymentValueField.Equals(value) != true)) {
                    this.PaymentValueField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string RequestIdentifier {
            get {
                return this.RequestIdentifierField;
            }
            set {
                if ((object.ReferenceEquals(this.RequestIdentifierField, value) != true)) {
                    this.RequestIdentifierField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.ReplyEnvelopeDataContract CurrentEnvelope {
            get {
                return this.CurrentEnvelopeField;
            }
            set {
                if ((object.ReferenceEquals(this.CurrentEnvelopeField, value) != true)) {
                    this.CurrentEnvelopeField = value;
                }
            }
        }
        
        /// <summary>
        /// The locked flag is stored only. This class enforces no lock.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> QuestionnaireLocked {
            get {
                return this.QuestionnaireLockedField;
            }
            set {
                if ((this.QuestionnaireLockedField.Equals(value) != true)) {
                    this.QuestionnaireLockedField = value;
                }
            }
        }
        
        /// <summary>
        /// This shown flag is independent of ConfidentialityDisclaimerText.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> ConfidentialityDisclaimerShown {
            get {
                return this.ConfidentialityDisclaimerShownField;
            }
            set {
                if ((this.ConfidentialityDisclaimerShownField.Equals(value) != true)) {
                    this.ConfidentialityDisclaimerShownField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string ConfidentialityDisclaimerText {
            get {
                return this.ConfidentialityDisclaimerTextField;
            }
            set {
                if ((object.ReferenceEquals(this.ConfidentialityDisclaimerTextField, value) != true)) {
                    this.ConfidentialityDisclaimerTextField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string ProcedureRequestUID {
            get {
                return this.ProcedureRequestUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.ProcedureRequestUIDField, value) != true)) {
                    this.ProcedureRequestUIDField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string CalledByInstanceName {
            get {
                return this.CalledByInstanceNameField;
            }
            set {
                if ((object.ReferenceEquals(this.CalledByInstanceNameField, value) != true)) {
                    this.CalledByInstanceNameField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string CalledByInstanceCode {
            get {
                return this.CalledByInstanceCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.CalledByInstanceCodeField, value) != true)) {
                    this.CalledByInstanceCodeField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.Guaranting.BuyerGuarantingContractDataContract BuyerGuarantingContract {
            get {
                return this.BuyerGuarantingContractField;
            }
            set {
                if ((object.ReferenceEquals(this.BuyerGuarantingContractField, value) != true)) {
                    this.BuyerGuarantingContractField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> HasContractsManagementModel {
            get {
                return this.HasContractsManagementModelField;
            }
            set {
                if ((this.HasContractsManagementModelField.Equals(value) != true)) {
                    this.HasContractsManagementModelField = value;
                }
            }
        }
        
        /// <summary>
        /// The pattern for plain bool properties starts here. The setter uses bool.Equals(bool), so
        /// assigning the stored value again is skipped. An unset property reads as false, with no
        /// separate not-set state.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public bool ShowAdditionalInformation {
            get {
                return this.ShowAdditionalInformationField;
            }
            set {
                if ((this.ShowAdditionalInformationField.Equals(value) != true)) {
                    this.ShowAdditionalInformationField = value;
                }
            }
        }
        
        /// <summary>
        /// This is a plain bool that defaults to false.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public bool ShowSubmissionAlsoInPaper {
            get {
                return this.ShowSubmissionAlsoInPaperField;
            }
            set {
                if ((this.ShowSubmissionAlsoInPaperField.Equals(value) != true)) {
                    this.ShowSubmissionAlsoInPaperField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string GuarantingPaymentMethodUniqueIdentifier {
            get {
                return this.GuarantingPaymentMethodUniqueIdentifierField;
            }
            set {
                if ((object.ReferenceEquals(this.GuarantingPaymentMethodUniqueIdentifierField, value) != true)) {
                    this.GuarantingPaymentMethodUniqueIdentifierField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierDataContract BuyerDossier {
            get {
                return this.BuyerDossierField;
            }
            set {
                if ((object.ReferenceEquals(this.BuyerDossierField, value) != true)) {
                    this.BuyerDossierField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Community.Contracts.Common.LocationDataContract DossierMainLocation {
            get {
                return this.DossierMainLocationField;
            }
            set {
                if ((object.ReferenceEquals(this.DossierMainLocationField, value) != true)) {
                    this.DossierMainLocationField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string DossierLocationStreetAddress {
            get {
                return this.DossierLocationStreetAddressField;
            }
            set {
                if ((object.ReferenceEquals(this.DossierLocationStreetAddressField, value) != true)) {
                    this.DossierLocationStreetAddressField = value;
                }
            }
        }
        
        /// <summary>
        /// The additional locations list is stored as given.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Common.LocationDataContract> AdditionalLocationsList {
            get {
                return this.AdditionalLocationsListField;
            }
            set {
                if ((object.ReferenceEquals(this.AdditionalLocationsListField, value) != true)) {
                    this.AdditionalLocationsListField = value;
                }
            }
        }
        
        /// <summary>
        /// The selection strings are not matched against AdditionalLocationsList.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> AdditionalLocationsSelected {
            get {
                return this.AdditionalLocationsSelectedField;
            }
            set {
                if ((object.ReferenceEquals(this.AdditionalLocationsSelectedField, value) != true)) {
                    this.AdditionalLocationsSelectedField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Common.LocationDataContract> FoundLocations {
            get {
                return this.FoundLocationsField;
            }
            set {
                if ((object.ReferenceEquals(this.FoundLocationsField, value) != true)) {
                    this.FoundLocationsField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string LocationCodeDescription {
            get {
                return this.LocationCodeDescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.LocationCodeDescriptionField, value) != true)) {
                    this.LocationCodeDescriptionField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> ViewAddressDetails {
            get {
                return this.ViewAddressDetailsField;
            }
            set {
                if ((this.ViewAddressDetailsField.Equals(value) != true)) {
                    this.ViewAddressDetailsField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.ProcurementContractSearchQueryResultSetDataContract> FoundContracts {
            get {
                return this.FoundContractsField;
            }
            set {
                if ((object.ReferenceEquals(this.FoundContractsField, value) != true)) {
                    this.FoundContractsField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string ContractName {
            get {
                return this.ContractNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ContractNameField, value) != true)) {
                    this.ContractNameField = value;
                }
            }
        }
        
        /// <summary>
        /// Setting the currency object does not update CurrentCurrencyCode.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.ReferenceData.Services.Contracts.Core.CurrencyRefDataDataContract CurrentCurrency {
            get {
                return this.CurrentCurrencyField;
            }
            set {
                if ((object.ReferenceEquals(this.CurrentCurrencyField, value) != true)) {
                    this.CurrentCurrencyField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string ProcessCodeBuyer {
            get {
                return this.ProcessCodeBuyerField;
            }
            set {
                if ((object.ReferenceEquals(this.ProcessCodeBuyerField, value) != true)) {
                    this.ProcessCodeBuyerField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string ProcessCodeSupplier {
            get {
                return this.ProcessCodeSupplierField;
            }
            set {
                if ((object.ReferenceEquals(this.ProcessCodeSupplierField, value) != true)) {
                    this.ProcessCodeSupplierField = value;
                }
            }
        }
        
        /// <summary>
        /// This flag is stored only and triggers nothing here.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> RefreshElements {
            get {
                return this.RefreshElementsField;
            }
            set {
                if ((this.RefreshElementsField.Equals(value) != true)) {
                    this.RefreshElementsField = value;
                }
            }
        }
        
        /// <summary>
        /// No guaranting values are calculated by this class when this flag is set.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> CalculateGuarantingValues {
            get {
                return this.CalculateGuarantingValuesField;
            }
            set {
                if ((this.CalculateGuarantingValuesField.Equals(value) != true)) {
                    this.CalculateGuarantingValuesField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> FromSendToSupplier {
            get {
                return this.FromSendToSupplierField;
            }
            set {
                if ((this.FromSendToSupplierField.Equals(value) != true)) {
                    this.FromSendToSupplierField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string SupplierBusinessCardName {
            get {
                return this.SupplierBusinessCardNameField;
            }
            set {
                if ((object.ReferenceEquals(this.SupplierBusinessCardNameField, value) != true)) {
                    this.SupplierBusinessCardNameField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> UserActionsAvailable {
            get {
                return this.UserActionsAvailableField;
            }
            set {
                if ((this.UserActionsAvailableField.Equals(value) != true)) {
                    this.UserActionsAvailableField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> ProcurementContractHasLegalBinding {
            get {
                return this.ProcurementContractHasLegalBindingField;
            }
            set {
                if ((this.ProcurementContractHasLegalBindingField.Equals(value) != true)) {
                    this.ProcurementContractHasLegalBindingField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> FromConfirmed {
            get {
                return this.FromConfirmedField;
            }
            set {
                if ((this.FromConfirmedField.Equals(value) != true)) {
                    this.FromConfirmedField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> FromEdit {
            get {
                return this.FromEditField;
            }
            set {
                if ((this.FromEditField.Equals(value) != true)) {
                    this.FromEditField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string BuyerDossierTypeOfContract {
            get {
                return this.BuyerDossierTypeOfContractField;
            }
            set {
                if ((object.ReferenceEquals(this.BuyerDossierTypeOfContractField, value) != true)) {
                    this.BuyerDossierTypeOfContractField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> LiquidationOptionsVisible {
            get {
                return this.LiquidationOptionsVisibleField;
            }
            set {
                if ((this.LiquidationOptionsVisibleField.Equals(value) != true)) {
                    this.LiquidationOptionsVisibleField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> SupplierBankInformationVisible {
            get {
                return this.SupplierBankInformationVisibleField;
            }
            set {
                if ((this.SupplierBankInformationVisibleField.Equals(value) != true)) {
                    this.SupplierBankInformationVisibleField = value;
                }
            }
        }
        
        /// <summary>
        /// The selected supplier need not be an element of ContractSupplierBankInformation.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.ContractSupplierBankInformationDataContract SelectedSupplier {
            get {
                return this.SelectedSupplierField;
            }
            set {
                if ((object.ReferenceEquals(this.SelectedSupplierField, value) != true)) {
                    this.SelectedSupplierField = value;
                }
            }
        }
        
        /// <summary>
        /// The bank account type is compared by value and not checked against BankAccountTypes.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<AlneDex.Services.Community.Contracts.Companies.BankAccountTypeDataContract> SelectedSupplierBankAccountType {
            get {
                return this.SelectedSupplierBankAccountTypeField;
            }
            set {
                if ((this.SelectedSupplierBankAccountTypeField.Equals(value) != true)) {
                    this.SelectedSupplierBankAccountTypeField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> TaskOwnersValidation {
            get {
                return this.TaskOwnersValidationField;
            }
            set {
                if ((this.TaskOwnersValidationField.Equals(value) != true)) {
                    this.TaskOwnersValidationField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string ApprovalWorkflowUniqueIdentifier {
            get {
                return this.ApprovalWorkflowUniqueIdentifierField;
            }
            set {
                if ((object.ReferenceEquals(this.ApprovalWorkflowUniqueIdentifierField, value) != true)) {
                    this.ApprovalWorkflowUniqueIdentifierField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string ProcedureHookName {
            get {
                return this.ProcedureHookNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ProcedureHookNameField, value) != true)) {
                    this.ProcedureHookNameField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string DocumentType {
            get {
                return this.DocumentTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.DocumentTypeField, value) != true)) {
                    this.DocumentTypeField = value;
                }
            }
        }
        
        /// <summary>
        /// The nullable id is compared by value.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<long> PPIId {
            get {
                return this.PPIIdField;
            }
            set {
                if ((this.PPIIdField.Equals(value) != true)) {
                    this.PPIIdField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamDataContract Team {
            get {
                return this.TeamField;
            }
            set {
                if ((object.ReferenceEquals(this.TeamField, value) != true)) {
                    this.TeamField = value;
                }
            }
        }
        
        /// <summary>
        /// The postback arguments are carried as one opaque string and never parsed here.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string ChangeDocStatePostbackArguments {
            get {
                return this.ChangeDocStatePostbackArgumentsField;
            }
            set {
                if ((object.ReferenceEquals(this.ChangeDocStatePostbackArgumentsField, value) != true)) {
                    this.ChangeDocStatePostbackArgumentsField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string ProcurementContractTaskAlertsCallbackAction {
            get {
                return this.ProcurementContractTaskAlertsCallbackActionField;
            }
            set {
                if ((object.ReferenceEquals(this.ProcurementContractTaskAlertsCallbackActionField, value) != true)) {
                    this.ProcurementContractTaskAlertsCallbackActionField = value;
                }
            }
        }
        
        /// <summary>
        /// The current modification is stored apart from ProcurementContractModifications.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.ProcurementContractModificationDataContract CurrentProcurementContractModification {
            get {
                return this.CurrentProcurementContractModificationField;
            }
            set {
                if ((object.ReferenceEquals(this.CurrentProcurementContractModificationField, value) != true)) {
                    this.CurrentProcurementContractModificationField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.ProcurementContractNonComplianceDataContract CurrentProcurementContractNonCompliance {
            get {
                return this.CurrentProcurementContractNonComplianceField;
            }
            set {
                if ((object.ReferenceEquals(this.CurrentProcurementContractNonComplianceField, value) != true)) {
                    this.CurrentProcurementContractNonComplianceField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.ProcurementContractModificationDataContract> ProcurementContractModifications {
            get {
                return this.ProcurementContractModificationsField;
            }
            set {
                if ((object.ReferenceEquals(this.ProcurementContractModificationsField, value) != true)) {
                    this.ProcurementContractModificationsField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> InItemView {
            get {
                return this.InItemViewField;
            }
            set {
                if ((this.InItemViewField.Equals(value) != true)) {
                    this.InItemViewField = value;
                }
            }
        }
        
        /// <summary>
        /// This renewable flag does not clear DueDateRenewingContract when set to false.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> RenewableContract {
            get {
                return this.RenewableContractField;
            }
            set {
                if ((this.RenewableContractField.Equals(value) != true)) {
                    this.RenewableContractField = value;
                }
            }
        }
        
        /// <summary>
        /// For a nullable DateTime, Equals compares ticks only and ignores Kind. If a Local time is
        /// stored and a Utc time with the same ticks is assigned, the assignment is skipped and the
        /// stored value stays marked Local.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<System.DateTime> DueDateRenewingContract {
            get {
                return this.DueDateRenewingContractField;
            }
            set {
                if ((this.DueDateRenewingContractField.Equals(value) != true)) {
                    this.DueDateRenewingContractField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.ExternalIntegration.ExpenseTypeEnumDataContract> SIIFExpenseTypes {
            get {
                return this.SIIFExpenseTypesField;
            }
            set {
                if ((object.ReferenceEquals(this.SIIFExpenseTypesField, value) != true)) {
                    this.SIIFExpenseTypesField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.ExternalIntegration.BudgetOriginEnumDataContract> SIIFBudgetOrigins {
            get {
                return this.SIIFBudgetOriginsField;
            }
            set {
                if ((object.ReferenceEquals(this.SIIFBudgetOriginsField, value) != true)) {
                    this.SIIFBudgetOriginsField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string PCICode {
            get {
                return this.PCICodeField;
            }
            set {
                if ((object.ReferenceEquals(this.PCICodeField, value) != true)) {
                    this.PCICodeField = value;
                }
            }
        }
        
        /// <summary>
        /// This selection holds strings, unlike the long-based commitment selection.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> SelectedSIIFIntegrationItems {
            get {
                return this.SelectedSIIFIntegrationItemsField;
            }
            set {
                if ((object.ReferenceEquals(this.SelectedSIIFIntegrationItemsField, value) != true)) {
                    this.SelectedSIIFIntegrationItemsField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> SelectedContractExecutionDocuments {
            get {
                return this.SelectedContractExecutionDocumentsField;
            }
            set {
                if ((object.ReferenceEquals(this.SelectedContractExecutionDocumentsField, value) != true)) {
                    this.SelectedContractExecutionDocumentsField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> BudgetSettingsVisible {
            get {
                return this.BudgetSettingsVisibleField;
            }
            set {
                if ((this.BudgetSettingsVisibleField.Equals(value) != true)) {
                    this.BudgetSettingsVisibleField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> BudgetCommitmentVisible {
            get {
                return this.BudgetCommitmentVisibleField;
            }
            set {
                if ((this.BudgetCommitmentVisibleField.Equals(value) != true)) {
                    this.BudgetCommitmentVisibleField = value;
                }
            }
        }
        
        /// <summary>
        /// This selection holds long ids, unlike the string-based SIIF selection.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> SelectedSIIFCommitmentIntegrationItems {
            get {
                return this.SelectedSIIFCommitmentIntegrationItemsField;
            }
            set {
                if ((object.ReferenceEquals(this.SelectedSIIFCommitmentIntegrationItemsField, value) != true)) {
                    this.SelectedSIIFCommitmentIntegrationItemsField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> CompanyRegisterInSIIF {
            get {
                return this.CompanyRegisterInSIIFField;
            }
            set {
                if ((this.CompanyRegisterInSIIFField.Equals(value) != true)) {
                    this.CompanyRegisterInSIIFField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract> ModificationDocuments {
            get {
                return this.ModificationDocumentsField;
            }
            set {
                if ((object.ReferenceEquals(this.ModificationDocumentsField, value) != true)) {
                    this.ModificationDocumentsField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> SuspendIntegrationVisible {
            get {
                return this.SuspendIntegrationVisibleField;
            }
            set {
                if ((this.SuspendIntegrationVisibleField.Equals(value) != true)) {
                    this.SuspendIntegrationVisibleField = value;
                }
            }
        }
        
        /// <summary>
        /// The modification type is compared by value and stored apart from
        /// SelectedContractModificationType.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.ProcurementContractModificationTypeDataContract> ModificationType {
            get {
                return this.ModificationTypeField;
            }
            set {
                if ((this.ModificationTypeField.Equals(value) != true)) {
                    this.ModificationTypeField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string PPIMarketCode {
            get {
                return this.PPIMarketCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.PPIMarketCodeField, value) != true)) {
                    this.PPIMarketCodeField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.RequestAttestationDataContract> RequestAttestationDocs {
            get {
                return this.RequestAttestationDocsField;
            }
            set {
                if ((object.ReferenceEquals(this.RequestAttestationDocsField, value) != true)) {
                    this.RequestAttestationDocsField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.GetBusinessItemLinesByProcurementContractIdQueryResultSetDataContract> SelectedBusinessItemLines {
            get {
                return this.SelectedBusinessItemLinesField;
            }
            set {
                if ((object.ReferenceEquals(this.SelectedBusinessItemLinesField, value) != true)) {
                    this.SelectedBusinessItemLinesField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.GetContractExecutionPlansByProcurementContractIdQueryResultSetDataContract> ContractExecutionPlans {
            get {
                return this.ContractExecutionPlansField;
            }
            set {
                if ((object.ReferenceEquals(this.ContractExecutionPlansField, value) != true)) {
                    this.ContractExecutionPlansField = value;
                }
            }
        }
        
        /// <summary>
        /// The start index is a nullable int with no check against the end index or the page
        /// number.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> ContractExecutionPlansStartIndex {
            get {
                return this.ContractExecutionPlansStartIndexField;
            }
            set {
                if ((this.ContractExecutionPlansStartIndexField.Equals(value) != true)) {
                    this.ContractExecutionPlansStartIndexField = value;
                }
            }
        }
        
        /// <summary>
        /// The end index is stored without comparison to the start index.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> ContractExecutionPlansEndIndex {
            get {
                return this.ContractExecutionPlansEndIndexField;
            }
            set {
                if ((this.ContractExecutionPlansEndIndexField.Equals(value) != true)) {
                    this.ContractExecutionPlansEndIndexField = value;
                }
            }
        }
        
        /// <summary>
        /// The page number is not derived from the start and end indexes.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> ContractExecutionPlansPageNumber {
            get {
                return this.ContractExecutionPlansPageNumberField;
            }
            set {
                if ((this.ContractExecutionPlansPageNumberField.Equals(value) != true)) {
                    this.ContractExecutionPlansPageNumberField = value;
                }
            }
        }
        
        /// <summary>
        /// This list is separate from ContractExecutionPlans and uses another element type.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.GetContractExecutionPlansByProcurementContractUniqueIdentifierQueryResultSetDataContract> ContractExecutionPlansByPercentage {
            get {
                return this.ContractExecutionPlansByPercentageField;
            }
            set {
                if ((object.ReferenceEquals(this.ContractExecutionPlansByPercentageField, value) != true)) {
                    this.ContractExecutionPlansByPercentageField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> SupplierIsGroupedCompany {
            get {
                return this.SupplierIsGroupedCompanyField;
            }
            set {
                if ((this.SupplierIsGroupedCompanyField.Equals(value) != true)) {
                    this.SupplierIsGroupedCompanyField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> ShowGroupedCompanyInformation {
            get {
                return this.ShowGroupedCompanyInformationField;
            }
            set {
                if ((this.ShowGroupedCompanyInformationField.Equals(value) != true)) {
                    this.ShowGroupedCompanyInformationField = value;
                }
            }
        }
        
        /// <summary>
        /// The selected plan identifiers are strings, checked against no list.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> SelectedExecutionPlans {
            get {
                return this.SelectedExecutionPlansField;
            }
            set {
                if ((object.ReferenceEquals(this.SelectedExecutionPlansField, value) != true)) {
                    this.SelectedExecutionPlansField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.ContractSupplierBankInformationDataContract> ContractSupplierBankInformation {
            get {
                return this.ContractSupplierBankInformationField;
            }
            set {
                if ((object.ReferenceEquals(this.ContractSupplierBankInformationField, value) != true)) {
                    this.ContractSupplierBankInformationField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string StandardDeliveryCondition {
            get {
                return this.StandardDeliveryConditionField;
            }
            set {
                if ((object.ReferenceEquals(this.StandardDeliveryConditionField, value) != true)) {
                    this.StandardDeliveryConditionField = value;
                }
            }
        }
        
        /// <summary>
        /// This string is separate from PRPaymentMethodIdentifier and from the PaymentMethods
        /// options.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string PaymentMethod {
            get {
                return this.PaymentMethodField;
            }
            set {
                if ((object.ReferenceEquals(this.PaymentMethodField, value) != true)) {
                    this.PaymentMethodField = value;
                }
            }
        }
        
        /// <summary>
        /// This payment term string is not checked against PaymentTerms.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string PaymentTerm {
            get {
                return this.PaymentTermField;
            }
            set {
                if ((object.ReferenceEquals(this.PaymentTermField, value) != true)) {
                    this.PaymentTermField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.ExternalIntegration.SPGRIntegrationDataContract SPGRIntegration {
            get {
                return this.SPGRIntegrationField;
            }
            set {
                if ((object.ReferenceEquals(this.SPGRIntegrationField, value) != true)) {
                    this.SPGRIntegrationField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.ExternalIntegration.SIIFIntegrationDataContract SIIFIntegration {
            get {
                return this.SIIFIntegrationField;
            }
            set {
                if ((object.ReferenceEquals(this.SIIFIntegrationField, value) != true)) {
                    this.SIIFIntegrationField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.ExternalIntegration.SIIFCommitmentIntegrationDataContract SIIFCommitmentIntegration {
            get {
                return this.SIIFCommitmentIntegrationField;
            }
            set {
                if ((object.ReferenceEquals(this.SIIFCommitmentIntegrationField, value) != true)) {
                    this.SIIFCommitmentIntegrationField = value;
                }
            }
        }
        
        /// <summary>
        /// The attachments list is independent of ContractAttachmentsSelection and AttachmentsIds.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract> ContractAttachments {
            get {
                return this.ContractAttachmentsField;
            }
            set {
                if ((object.ReferenceEquals(this.ContractAttachmentsField, value) != true)) {
                    this.ContractAttachmentsField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> AttachmentsIds {
            get {
                return this.AttachmentsIdsField;
            }
            set {
                if ((object.ReferenceEquals(this.AttachmentsIdsField, value) != true)) {
                    this.AttachmentsIdsField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string ModificationUniqueIdentifier {
            get {
                return this.ModificationUniqueIdentifierField;
            }
            set {
                if ((object.ReferenceEquals(this.ModificationUniqueIdentifierField, value) != true)) {
                    this.ModificationUniqueIdentifierField = value;
                }
            }
        }
        
        /// <summary>
        /// The bank account types option list is stored as given.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.BankAccountTypeDataContract> BankAccountTypes {
            get {
                return this.BankAccountTypesField;
            }
            set {
                if ((object.ReferenceEquals(this.BankAccountTypesField, value) != true)) {
                    this.BankAccountTypesField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> IsVisibleContractModificationAddValue {
            get {
                return this.IsVisibleContractModificationAddValueField;
            }
            set {
                if ((this.IsVisibleContractModificationAddValueField.Equals(value) != true)) {
                    this.IsVisibleContractModificationAddValueField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> IsVisibleContractModificationReduceValue {
            get {
                return this.IsVisibleContractModificationReduceValueField;
            }
            set {
                if ((this.IsVisibleContractModificationReduceValueField.Equals(value) != true)) {
                    this.IsVisibleContractModificationReduceValueField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> HasOnGoingContractModification {
            get {
                return this.HasOnGoingContractModificationField;
            }
            set {
                if ((this.HasOnGoingContractModificationField.Equals(value) != true)) {
                    this.HasOnGoingContractModificationField = value;
                }
            }
        }
        
        /// <summary>
        /// The view-access flag does not constrain the write-access flag, or the other way round.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> HasAccessToViewContract {
            get {
                return this.HasAccessToViewContractField;
            }
            set {
                if ((this.HasAccessToViewContractField.Equals(value) != true)) {
                    this.HasAccessToViewContractField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> HasAccessToViewContractModification {
            get {
                return this.HasAccessToViewContractModificationField;
            }
            set {
                if ((this.HasAccessToViewContractModificationField.Equals(value) != true)) {
                    this.HasAccessToViewContractModificationField = value;
                }
            }
        }
        
        /// <summary>
        /// Write access can be stored as true even when view access is false or null.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> HasAccessToWriteContract {
            get {
                return this.HasAccessToWriteContractField;
            }
            set {
                if ((this.HasAccessToWriteContractField.Equals(value) != true)) {
                    this.HasAccessToWriteContractField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> HasAccessToWriteContractModification {
            get {
                return this.HasAccessToWriteContractModificationField;
            }
            set {
                if ((this.HasAccessToWriteContractModificationField.Equals(value) != true)) {
                    this.HasAccessToWriteContractModificationField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> HasAccessToCreateContractModification {
            get {
                return this.HasAccessToCreateContractModificationField;
            }
            set {
                if ((this.HasAccessToCreateContractModificationField.Equals(value) != true)) {
                    this.HasAccessToCreateContractModificationField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> DisableAllFieldsAttestationDocs {
            get {
                return this.DisableAllFieldsAttestationDocsField;
            }
            set {
                if ((this.DisableAllFieldsAttestationDocsField.Equals(value) != true)) {
                    this.DisableAllFieldsAttestationDocsField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> FinancialSettingsGeneralVisible {
            get {
                return this.FinancialSettingsGeneralVisibleField;
            }
            set {
                if ((this.FinancialSettingsGeneralVisibleField.Equals(value) != true)) {
                    this.FinancialSettingsGeneralVisibleField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> FinancialSettingsWarrantiesVisible {
            get {
                return this.FinancialSettingsWarrantiesVisibleField;
            }
            set {
                if ((this.FinancialSettingsWarrantiesVisibleField.Equals(value) != true)) {
                    this.FinancialSettingsWarrantiesVisibleField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> FinancialSettingsAdvancedPaymentsVisible {
            get {
                return this.FinancialSettingsAdvancedPaymentsVisibleField;
            }
            set {
                if ((this.FinancialSettingsAdvancedPaymentsVisibleField.Equals(value) != true)) {
                    this.FinancialSettingsAdvancedPaymentsVisibleField = value;
                }
            }
        }
        
        /// <summary>
        /// The time zone code is not validated.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string TimeZoneCode {
            get {
                return this.TimeZoneCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.TimeZoneCodeField, value) != true)) {
                    this.TimeZoneCodeField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.ContractInvoiceDataContract> Invoices {
            get {
                return this.InvoicesField;
            }
            set {
                if ((object.ReferenceEquals(this.InvoicesField, value) != true)) {
                    this.InvoicesField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> InvoicesVisible {
            get {
                return this.InvoicesVisibleField;
            }
            set {
                if ((this.InvoicesVisibleField.Equals(value) != true)) {
                    this.InvoicesVisibleField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> FinancialSettingsEditable {
            get {
                return this.FinancialSettingsEditableField;
            }
            set {
                if ((this.FinancialSettingsEditableField.Equals(value) != true)) {
                    this.FinancialSettingsEditableField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> DefinePaymentEditable {
            get {
                return this.DefinePaymentEditableField;
            }
            set {
                if ((this.DefinePaymentEditableField.Equals(value) != true)) {
                    this.DefinePaymentEditableField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> SelectedAmortizationPlans {
            get {
                return this.SelectedAmortizationPlansField;
            }
            set {
                if ((object.ReferenceEquals(this.SelectedAmortizationPlansField, value) != true)) {
                    this.SelectedAmortizationPlansField = value;
                }
            }
        }
        
        /// <summary>
        /// The amortization start index has no range or ordering check.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> AmortizationPlanStartIndex {
            get {
                return this.AmortizationPlanStartIndexField;
            }
            set {
                if ((this.AmortizationPlanStartIndexField.Equals(value) != true)) {
                    this.AmortizationPlanStartIndexField = value;
                }
            }
        }
        
        /// <summary>
        /// The amortization end index is stored as given.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> AmortizationPlanEndIndex {
            get {
                return this.AmortizationPlanEndIndexField;
            }
            set {
                if ((this.AmortizationPlanEndIndexField.Equals(value) != true)) {
                    this.AmortizationPlanEndIndexField = value;
                }
            }
        }
        
        /// <summary>
        /// The amortization page number is not derived from the indexes.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> AmortizationPlanPageNumber {
            get {
                return this.AmortizationPlanPageNumberField;
            }
            set {
                if ((this.AmortizationPlanPageNumberField.Equals(value) != true)) {
                    this.AmortizationPlanPageNumberField = value;
                }
            }
        }
        
        /// <summary>
        /// This follows the same decimal rule as PaymentValue. If 250.50m is stored, assigning
        /// 250.5m is skipped and the stored scale of two places remains.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<decimal> ValueOfAdvancedPayment {
            get {
                return this.ValueOfAdvancedPaymentField;
            }
            set {
                if ((this.ValueOfAdvancedPaymentField.Equals(value) != true)) {
                    this.ValueOfAdvancedPaymentField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> PaymentsBalanceVisible {
            get {
                return this.PaymentsBalanceVisibleField;
            }
            set {
                if ((this.PaymentsBalanceVisibleField.Equals(value) != true)) {
                    this.PaymentsBalanceVisibleField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.SupplierWarrantiesDataContract> WarrantiesList {
            get {
                return this.WarrantiesListField;
            }
            set {
                if ((object.ReferenceEquals(this.WarrantiesListField, value) != true)) {
                    this.WarrantiesListField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string WarrantyDetailTitle {
            get {
                return this.WarrantyDetailTitleField;
            }
            set {
                if ((object.ReferenceEquals(this.WarrantyDetailTitleField, value) != true)) {
                    this.WarrantyDetailTitleField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string WarrantyCatalogName {
            get {
                return this.WarrantyCatalogNameField;
            }
            set {
                if ((object.ReferenceEquals(this.WarrantyCatalogNameField, value) != true)) {
                    this.WarrantyCatalogNameField = value;
                }
            }
        }
        
        /// <summary>
        /// The selected warranty identifiers are strings, not checked against WarrantiesList.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> SelectedSupplierWarrantiesUniqueIdentifiers {
            get {
                return this.SelectedSupplierWarrantiesUniqueIdentifiersField;
            }
            set {
                if ((object.ReferenceEquals(this.SelectedSupplierWarrantiesUniqueIdentifiersField, value) != true)) {
                    this.SelectedSupplierWarrantiesUniqueIdentifiersField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string WarrantyEditTitle {
            get {
                return this.WarrantyEditTitleField;
            }
            set {
                if ((object.ReferenceEquals(this.WarrantyEditTitleField, value) != true)) {
                    this.WarrantyEditTitleField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string WarrantyModifyTitle {
            get {
                return this.WarrantyModifyTitleField;
            }
            set {
                if ((object.ReferenceEquals(this.WarrantyModifyTitleField, value) != true)) {
                    this.WarrantyModifyTitleField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string WarrantyCancelTitle {
            get {
                return this.WarrantyCancelTitleField;
            }
            set {
                if ((object.ReferenceEquals(this.WarrantyCancelTitleField, value) != true)) {
                    this.WarrantyCancelTitleField = value;
                }
            }
        }
        
        /// <summary>
        /// The warranty to cancel is one identifier string. It does not need to appear in the
        /// selection list.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string WarrantyToCancel {
            get {
                return this.WarrantyToCancelField;
            }
            set {
                if ((object.ReferenceEquals(this.WarrantyToCancelField, value) != true)) {
                    this.WarrantyToCancelField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string CancelWarrantyReason {
            get {
                return this.CancelWarrantyReasonField;
            }
            set {
                if ((object.ReferenceEquals(this.CancelWarrantyReasonField, value) != true)) {
                    this.CancelWarrantyReasonField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> IsCreateManualContract {
            get {
                return this.IsCreateManualContractField;
            }
            set {
                if ((this.IsCreateManualContractField.Equals(value) != true)) {
                    this.IsCreateManualContractField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract> AssociatedContracts {
            get {
                return this.AssociatedContractsField;
            }
            set {
                if ((object.ReferenceEquals(this.AssociatedContractsField, value) != true)) {
                    this.AssociatedContractsField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.AssociationPurposeTypeDataContract> AssociationPurposes {
            get {
                return this.AssociationPurposesField;
            }
            set {
                if ((object.ReferenceEquals(this.AssociationPurposesField, value) != true)) {
                    this.AssociationPurposesField = value;
                }
            }
        }
        
        /// <summary>
        /// This identifier is not required to be in AssociatedContracts.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string ProcurementContractUniqueIdentifierToRemove {
            get {
                return this.ProcurementContractUniqueIdentifierToRemoveField;
            }
            set {
                if ((object.ReferenceEquals(this.ProcurementContractUniqueIdentifierToRemoveField, value) != true)) {
                    this.ProcurementContractUniqueIdentifierToRemoveField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> AutoRelatedContracts {
            get {
                return this.AutoRelatedContractsField;
            }
            set {
                if ((object.ReferenceEquals(this.AutoRelatedContractsField, value) != true)) {
                    this.AutoRelatedContractsField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract LiquidationMinuteDocument {
            get {
                return this.LiquidationMinuteDocumentField;
            }
            set {
                if ((object.ReferenceEquals(this.LiquidationMinuteDocumentField, value) != true)) {
                    this.LiquidationMinuteDocumentField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string ContractValueTranslatorKey {
            get {
                return this.ContractValueTranslatorKeyField;
            }
            set {
                if ((object.ReferenceEquals(this.ContractValueTranslatorKeyField, value) != true)) {
                    this.ContractValueTranslatorKeyField = value;
                }
            }
        }
        
        /// <summary>
        /// Setting these settings leaves FinancialSettingsFromRequest unchanged.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.FinancialSettingsDataContract FinancialSettings {
            get {
                return this.FinancialSettingsField;
            }
            set {
                if ((object.ReferenceEquals(this.FinancialSettingsField, value) != true)) {
                    this.FinancialSettingsField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> FinancialSettingsProofsVisible {
            get {
                return this.FinancialSettingsProofsVisibleField;
            }
            set {
                if ((this.FinancialSettingsProofsVisibleField.Equals(value) != true)) {
                    this.FinancialSettingsProofsVisibleField = value;
                }
            }
        }
        
        /// <summary>
        /// This is a list, not a single document, whatever its name suggests.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract> ProofOfDepositDocument {
            get {
                return this.ProofOfDepositDocumentField;
            }
            set {
                if ((object.ReferenceEquals(this.ProofOfDepositDocumentField, value) != true)) {
                    this.ProofOfDepositDocumentField = value;
                }
            }
        }
        
        /// <summary>
        /// This plain bool is not computed from ProofOfDepositDocument. Both must be set to agree.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public bool HasProofOfDepositDocument {
            get {
                return this.HasProofOfDepositDocumentField;
            }
            set {
                if ((this.HasProofOfDepositDocumentField.Equals(value) != true)) {
                    this.HasProofOfDepositDocumentField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.ContractExecutionTypeDataContract> ContractExecutionTypes {
            get {
                return this.ContractExecutionTypesField;
            }
            set {
                if ((object.ReferenceEquals(this.ContractExecutionTypesField, value) != true)) {
                    this.ContractExecutionTypesField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> ExecutionPlanTypeAvailable {
            get {
                return this.ExecutionPlanTypeAvailableField;
            }
            set {
                if ((this.ExecutionPlanTypeAvailableField.Equals(value) != true)) {
                    this.ExecutionPlanTypeAvailableField = value;
                }
            }
        }
        
        /// <summary>
        /// Equals on a nullable short compares values. A value of -1 is stored as a real number, so
        /// consumers using it as a digit count must reject negatives themselves.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<short> TotalsDecimalPlaces {
            get {
                return this.TotalsDecimalPlacesField;
            }
            set {
                if ((this.TotalsDecimalPlacesField.Equals(value) != true)) {
                    this.TotalsDecimalPlacesField = value;
                }
            }
        }
        
        /// <summary>
        /// This plain bool defaults to false when never set.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public bool RequestProofOfDeposit {
            get {
                return this.RequestProofOfDepositField;
            }
            set {
                if ((this.RequestProofOfDepositField.Equals(value) != true)) {
                    this.RequestProofOfDepositField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> ModificationinBuyMode {
            get {
                return this.ModificationinBuyModeField;
            }
            set {
                if ((this.ModificationinBuyModeField.Equals(value) != true)) {
                    this.ModificationinBuyModeField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string MarketCode {
            get {
                return this.MarketCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.MarketCodeField, value) != true)) {
                    this.MarketCodeField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> ContractDocumentsEditable {
            get {
                return this.ContractDocumentsEditableField;
            }
            set {
                if ((this.ContractDocumentsEditableField.Equals(value) != true)) {
                    this.ContractDocumentsEditableField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> BudgetSettingsEditable {
            get {
                return this.BudgetSettingsEditableField;
            }
            set {
                if ((this.BudgetSettingsEditableField.Equals(value) != true)) {
                    this.BudgetSettingsEditableField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> BudgetCommitmentSettingsEditable {
            get {
                return this.BudgetCommitmentSettingsEditableField;
            }
            set {
                if ((this.BudgetCommitmentSettingsEditableField.Equals(value) != true)) {
                    this.BudgetCommitmentSettingsEditableField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract> ModificationMinute {
            get {
                return this.ModificationMinuteField;
            }
            set {
                if ((object.ReferenceEquals(this.ModificationMinuteField, value) != true)) {
                    this.ModificationMinuteField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> SelectedModificationMinute {
            get {
                return this.SelectedModificationMinuteField;
            }
            set {
                if ((object.ReferenceEquals(this.SelectedModificationMinuteField, value) != true)) {
                    this.SelectedModificationMinuteField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> FinancialSettingsGeneralEditable {
            get {
                return this.FinancialSettingsGeneralEditableField;
            }
            set {
                if ((this.FinancialSettingsGeneralEditableField.Equals(value) != true)) {
                    this.FinancialSettingsGeneralEditableField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract FiduciaryDocument {
            get {
                return this.FiduciaryDocumentField;
            }
            set {
                if ((object.ReferenceEquals(this.FiduciaryDocumentField, value) != true)) {
                    this.FiduciaryDocumentField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string FiduciaryEntityDescription {
            get {
                return this.FiduciaryEntityDescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.FiduciaryEntityDescriptionField, value) != true)) {
                    this.FiduciaryEntityDescriptionField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract AdvancePaymentsDocument {
            get {
                return this.AdvancePaymentsDocumentField;
            }
            set {
                if ((object.ReferenceEquals(this.AdvancePaymentsDocumentField, value) != true)) {
                    this.AdvancePaymentsDocumentField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.ModificationRejectionLogDataContract CurrentModificationLog {
            get {
                return this.CurrentModificationLogField;
            }
            set {
                if ((object.ReferenceEquals(this.CurrentModificationLogField, value) != true)) {
                    this.CurrentModificationLogField = value;
                }
            }
        }
        
        /// <summary>
        /// A plain bool that defaults to false. It is independent of
        /// WithoutAdvancedContractManagement, so both can be true.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public bool AdvancedContractManagementExpired {
            get {
                return this.AdvancedContractManagementExpiredField;
            }
            set {
                if ((this.AdvancedContractManagementExpiredField.Equals(value) != true)) {
                    this.AdvancedContractManagementExpiredField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public bool WithoutAdvancedContractManagement {
            get {
                return this.WithoutAdvancedContractManagementField;
            }
            set {
                if ((this.WithoutAdvancedContractManagementField.Equals(value) != true)) {
                    this.WithoutAdvancedContractManagementField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> ContractExecutionVisible {
            get {
                return this.ContractExecutionVisibleField;
            }
            set {
                if ((this.ContractExecutionVisibleField.Equals(value) != true)) {
                    this.ContractExecutionVisibleField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> ContractVersionsVisible {
            get {
                return this.ContractVersionsVisibleField;
            }
            set {
                if ((this.ContractVersionsVisibleField.Equals(value) != true)) {
                    this.ContractVersionsVisibleField = value;
                }
            }
        }
        
        /// <summary>
        /// This is one of the plain action flags. None of them excludes another, so for instance
        /// Suspend and Reactivate can both be true.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public bool SuspendContractProperty {
            get {
                return this.SuspendContractPropertyField;
            }
            set {
                if ((this.SuspendContractPropertyField.Equals(value) != true)) {
                    this.SuspendContractPropertyField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public bool ReactivateContractProperty {
            get {
                return this.ReactivateContractPropertyField;
            }
            set {
                if ((this.ReactivateContractPropertyField.Equals(value) != true)) {
                    this.ReactivateContractPropertyField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public bool GeneralModificationProperty {
            get {
                return this.GeneralModificationPropertyField;
            }
            set {
                if ((this.GeneralModificationPropertyField.Equals(value) != true)) {
                    this.GeneralModificationPropertyField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public bool AddValueModificationProperty {
            get {
                return this.AddValueModificationPropertyField;
            }
            set {
                if ((this.AddValueModificationPropertyField.Equals(value) != true)) {
                    this.AddValueModificationPropertyField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public bool ReduceValueModificationProperty {
            get {
                return this.ReduceValueModificationPropertyField;
            }
            set {
                if ((this.ReduceValueModificationPropertyField.Equals(value) != true)) {
                    this.ReduceValueModificationPropertyField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public bool ContractCessionProperty {
            get {
                return this.ContractCessionPropertyField;
            }
            set {
                if ((this.ContractCessionPropertyField.Equals(value) != true)) {
                    this.ContractCessionPropertyField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public bool ContractExtensionProperty {
            get {
                return this.ContractExtensionPropertyField;
            }
            set {
                if ((this.ContractExtensionPropertyField.Equals(value) != true)) {
                    this.ContractExtensionPropertyField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public bool ContractTerminationProperty {
            get {
                return this.ContractTerminationPropertyField;
            }
            set {
                if ((this.ContractTerminationPropertyField.Equals(value) != true)) {
                    this.ContractTerminationPropertyField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public bool ContractExpirationProperty {
            get {
                return this.ContractExpirationPropertyField;
            }
            set {
                if ((this.ContractExpirationPropertyField.Equals(value) != true)) {
                    this.ContractExpirationPropertyField = value;
                }
            }
        }
        
        /// <summary>
        /// The close flag is a plain bool with no link to the termination or expiration flags.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public bool CloseContractProperty {
            get {
                return this.CloseContractPropertyField;
            }
            set {
                if ((this.CloseContractPropertyField.Equals(value) != true)) {
                    this.CloseContractPropertyField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public bool NonComplianceModificationProperty {
            get {
                return this.NonComplianceModificationPropertyField;
            }
            set {
                if ((this.NonComplianceModificationPropertyField.Equals(value) != true)) {
                    this.NonComplianceModificationPropertyField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public bool ShowEditInDocumentDisplay {
            get {
                return this.ShowEditInDocumentDisplayField;
            }
            set {
                if ((this.ShowEditInDocumentDisplayField.Equals(value) != true)) {
                    this.ShowEditInDocumentDisplayField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public bool ShowAdditionalAttestationDocuments {
            get {
                return this.ShowAdditionalAttestationDocumentsField;
            }
            set {
                if ((this.ShowAdditionalAttestationDocumentsField.Equals(value) != true)) {
                    this.ShowAdditionalAttestationDocumentsField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> DocumentsSignedByBuyerAndSupplierVisible {
            get {
                return this.DocumentsSignedByBuyerAndSupplierVisibleField;
            }
            set {
                if ((this.DocumentsSignedByBuyerAndSupplierVisibleField.Equals(value) != true)) {
                    this.DocumentsSignedByBuyerAndSupplierVisibleField = value;
                }
            }
        }
        
        /// <summary>
        /// The setter uses decimal.Equals(decimal), which ignores scale. Assigning 10.00m when 10m
        /// is stored is skipped. Nothing compares this value with ModificationMinChangePercentage.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public decimal ModificationMaxChangePercentage {
            get {
                return this.ModificationMaxChangePercentageField;
            }
            set {
                if ((this.ModificationMaxChangePercentageField.Equals(value) != true)) {
                    this.ModificationMaxChangePercentageField = value;
                }
            }
        }
        
        /// <summary>
        /// A minimum above the maximum is accepted. For example, max 5 and min 8 are stored
        /// together.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public decimal ModificationMinChangePercentage {
            get {
                return this.ModificationMinChangePercentageField;
            }
            set {
                if ((this.ModificationMinChangePercentageField.Equals(value) != true)) {
                    this.ModificationMinChangePercentageField = value;
                }
            }
        }
        
        /// <summary>
        /// This plain bool defaults to false.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public bool ShowModificationEditModalForContractExpiration {
            get {
                return this.ShowModificationEditModalForContractExpirationField;
            }
            set {
                if ((this.ShowModificationEditModalForContractExpirationField.Equals(value) != true)) {
                    this.ShowModificationEditModalForContractExpirationField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public bool ShowModificationEditModalForContractTermination {
            get {
                return this.ShowModificationEditModalForContractTerminationField;
            }
            set {
                if ((this.ShowModificationEditModalForContractTerminationField.Equals(value) != true)) {
                    this.ShowModificationEditModalForContractTerminationField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public bool ShowModificationEditModalForContractConclusion {
            get {
                return this.ShowModificationEditModalForContractConclusionField;
            }
            set {
                if ((this.ShowModificationEditModalForContractConclusionField.Equals(value) != true)) {
                    this.ShowModificationEditModalForContractConclusionField = value;
                }
            }
        }
        
        /// <summary>
        /// This is a nullable tip flag. Null is distinct from false.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> ShowModificationConfirmCreateTypeTipForContractExpiration {
            get {
                return this.ShowModificationConfirmCreateTypeTipForContractExpirationField;
            }
            set {
                if ((this.ShowModificationConfirmCreateTypeTipForContractExpirationField.Equals(value) != true)) {
                    this.ShowModificationConfirmCreateTypeTipForContractExpirationField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> ShowModificationConfirmCreateTypeTipForContractTermination {
            get {
                return this.ShowModificationConfirmCreateTypeTipForContractTerminationField;
            }
            set {
                if ((this.ShowModificationConfirmCreateTypeTipForContractTerminationField.Equals(value) != true)) {
                    this.ShowModificationConfirmCreateTypeTipForContractTerminationField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> EnforceFinishContractRule2 {
            get {
                return this.EnforceFinishContractRule2Field;
            }
            set {
                if ((this.EnforceFinishContractRule2Field.Equals(value) != true)) {
                    this.EnforceFinishContractRule2Field = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> ShowModalForConclusionErrors {
            get {
                return this.ShowModalForConclusionErrorsField;
            }
            set {
                if ((this.ShowModalForConclusionErrorsField.Equals(value) != true)) {
                    this.ShowModalForConclusionErrorsField = value;
                }
            }
        }
        
        /// <summary>
        /// The confirmation messages list of strings is stored as given.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> ConfirmMessages {
            get {
                return this.ConfirmMessagesField;
            }
            set {
                if ((object.ReferenceEquals(this.ConfirmMessagesField, value) != true)) {
                    this.ConfirmMessagesField = value;
                }
            }
        }
        
        /// <summary>
        /// The redirect target is a plain string and is not validated.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string AfterValidForConclusionConfirmationRedirectTo {
            get {
                return this.AfterValidForConclusionConfirmationRedirectToField;
            }
            set {
                if ((object.ReferenceEquals(this.AfterValidForConclusionConfirmationRedirectToField, value) != true)) {
                    this.AfterValidForConclusionConfirmationRedirectToField = value;
                }
            }
        }
        
        /// <summary>
        /// The integration errors list is stored as given. An empty list and null are both
        /// possible.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> IntegrationErrors {
            get {
                return this.IntegrationErrorsField;
            }
            set {
                if ((object.ReferenceEquals(this.IntegrationErrorsField, value) != true)) {
                    this.IntegrationErrorsField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> EnforceCityOnPlaceOfDeliveryValidation {
            get {
                return this.EnforceCityOnPlaceOfDeliveryValidationField;
            }
            set {
                if ((this.EnforceCityOnPlaceOfDeliveryValidationField.Equals(value) != true)) {
                    this.EnforceCityOnPlaceOfDeliveryValidationField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> EnforceContractingAuthorityFieldsValidation {
            get {
                return this.EnforceContractingAuthorityFieldsValidationField;
            }
            set {
                if ((this.EnforceContractingAuthorityFieldsValidationField.Equals(value) != true)) {
                    this.EnforceContractingAuthorityFieldsValidationField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string IntegrationPortalName {
            get {
                return this.IntegrationPortalNameField;
            }
            set {
                if ((object.ReferenceEquals(this.IntegrationPortalNameField, value) != true)) {
                    this.IntegrationPortalNameField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string IntegrationNationalName {
            get {
                return this.IntegrationNationalNameField;
            }
            set {
                if ((object.ReferenceEquals(this.IntegrationNationalNameField, value) != true)) {
                    this.IntegrationNationalNameField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string IntegrationInternationalName {
            get {
                return this.IntegrationInternationalNameField;
            }
            set {
                if ((object.ReferenceEquals(this.IntegrationInternationalNameField, value) != true)) {
                    this.IntegrationInternationalNameField = value;
                }
            }
        }
        
        /// <summary>
        /// A plain bool that defaults to false, so warranties are not allowed unless it is set.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public bool AllowAddNewWarranties {
            get {
                return this.AllowAddNewWarrantiesField;
            }
            set {
                if ((this.AllowAddNewWarrantiesField.Equals(value) != true)) {
                    this.AllowAddNewWarrantiesField = value;
                }
            }
        }
        
        /// <summary>
        /// This is separate from FinancialSettings, and neither is copied into the other.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.FinancialSettingsDataContract FinancialSettingsFromRequest {
            get {
                return this.FinancialSettingsFromRequestField;
            }
            set {
                if ((object.ReferenceEquals(this.FinancialSettingsFromRequestField, value) != true)) {
                    this.FinancialSettingsFromRequestField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> ShouldCreatePartialAward {
            get {
                return this.ShouldCreatePartialAwardField;
            }
            set {
                if ((this.ShouldCreatePartialAwardField.Equals(value) != true)) {
                    this.ShouldCreatePartialAwardField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string ContractCancelationReasons {
            get {
                return this.ContractCancelationReasonsField;
            }
            set {
                if ((object.ReferenceEquals(this.ContractCancelationReasonsField, value) != true)) {
                    this.ContractCancelationReasonsField = value;
                }
            }
        }
        
        /// <summary>
        /// The selected modification type is compared by value, apart from ModificationType.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.ProcurementContractModificationTypeDataContract> SelectedContractModificationType {
            get {
                return this.SelectedContractModificationTypeField;
            }
            set {
                if ((this.SelectedContractModificationTypeField.Equals(value) != true)) {
                    this.SelectedContractModificationTypeField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> LotsEnabled {
            get {
                return this.LotsEnabledField;
            }
            set {
                if ((this.LotsEnabledField.Equals(value) != true)) {
                    this.LotsEnabledField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Directory.GetCompanyFeedbacksByContractQueryResultSetDataContract> NonCompliances {
            get {
                return this.NonCompliancesField;
            }
            set {
                if ((object.ReferenceEquals(this.NonCompliancesField, value) != true)) {
                    this.NonCompliancesField = value;
                }
            }
        }
        
        /// <summary>
        /// The link is not parsed or checked.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string BudgetExecutionExternalLink {
            get {
                return this.BudgetExecutionExternalLinkField;
            }
            set {
                if ((object.ReferenceEquals(this.BudgetExecutionExternalLinkField, value) != true)) {
                    this.BudgetExecutionExternalLinkField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> IsOnPrintMode {
            get {
                return this.IsOnPrintModeField;
            }
            set {
                if ((this.IsOnPrintModeField.Equals(value) != true)) {
                    this.IsOnPrintModeField = value;
                }
            }
        }
        
        /// <summary>
        /// The total arrives as text and is not parsed into a number here.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string CurrentContractTotalValueExtended {
            get {
                return this.CurrentContractTotalValueExtendedField;
            }
            set {
                if ((object.ReferenceEquals(this.CurrentContractTotalValueExtendedField, value) != true)) {
                    this.CurrentContractTotalValueExtendedField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> DisclaimerAgreement {
            get {
                return this.DisclaimerAgreementField;
            }
            set {
                if ((this.DisclaimerAgreementField.Equals(value) != true)) {
                    this.DisclaimerAgreementField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> IsPaymentPlan {
            get {
                return this.IsPaymentPlanField;
            }
            set {
                if ((this.IsPaymentPlanField.Equals(value) != true)) {
                    this.IsPaymentPlanField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string BPINCode {
            get {
                return this.BPINCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.BPINCodeField, value) != true)) {
                    this.BPINCodeField = value;
                }
            }
        }
        
        /// <summary>
        /// The year string is not checked against BPINYearsList.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string BPINYear {
            get {
                return this.BPINYearField;
            }
            set {
                if ((object.ReferenceEquals(this.BPINYearField, value) != true)) {
                    this.BPINYearField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> BPINYearsList {
            get {
                return this.BPINYearsListField;
            }
            set {
                if ((object.ReferenceEquals(this.BPINYearsListField, value) != true)) {
                    this.BPINYearsListField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> BPINState {
            get {
                return this.BPINStateField;
            }
            set {
                if ((this.BPINStateField.Equals(value) != true)) {
                    this.BPINStateField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.ExternalIntegration.BPINItemDataContract BPINItemConsulted {
            get {
                return this.BPINItemConsultedField;
            }
            set {
                if ((object.ReferenceEquals(this.BPINItemConsultedField, value) != true)) {
                    this.BPINItemConsultedField = value;
                }
            }
        }
        
        /// <summary>
        /// This flag is stored only. No service call happens in this class.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> CallBPINWebService {
            get {
                return this.CallBPINWebServiceField;
            }
            set {
                if ((this.CallBPINWebServiceField.Equals(value) != true)) {
                    this.CallBPINWebServiceField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> ApprovalIntervenientsVisible {
            get {
                return this.ApprovalIntervenientsVisibleField;
            }
            set {
                if ((this.ApprovalIntervenientsVisibleField.Equals(value) != true)) {
                    this.ApprovalIntervenientsVisibleField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.ContractUserApprovalDataContract CurrentContractUserApproval {
            get {
                return this.CurrentContractUserApprovalField;
            }
            set {
                if ((object.ReferenceEquals(this.CurrentContractUserApprovalField, value) != true)) {
                    this.CurrentContractUserApprovalField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.StringValuePairDataContract> CompanyMembers {
            get {
                return this.CompanyMembersField;
            }
            set {
                if ((object.ReferenceEquals(this.CompanyMembersField, value) != true)) {
                    this.CompanyMembersField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string PreviousExpenditureApproverCode {
            get {
                return this.PreviousExpenditureApproverCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.PreviousExpenditureApproverCodeField, value) != true)) {
                    this.PreviousExpenditureApproverCodeField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string PreviousSupervisorCode {
            get {
                return this.PreviousSupervisorCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.PreviousSupervisorCodeField, value) != true)) {
                    this.PreviousSupervisorCodeField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string DataFieldFor {
            get {
                return this.DataFieldForField;
            }
            set {
                if ((object.ReferenceEquals(this.DataFieldForField, value) != true)) {
                    this.DataFieldForField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.ResponsibleForPaymentAuthorizationDataContract> ResponsiblesForPaymentAuthorization {
            get {
                return this.ResponsiblesForPaymentAuthorizationField;
            }
            set {
                if ((object.ReferenceEquals(this.ResponsiblesForPaymentAuthorizationField, value) != true)) {
                    this.ResponsiblesForPaymentAuthorizationField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract> PreviousResponsiblesForPaymentAuthorizationCode {
            get {
                return this.PreviousResponsiblesForPaymentAuthorizationCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.PreviousResponsiblesForPaymentAuthorizationCodeField, value) != true)) {
                    this.PreviousResponsiblesForPaymentAuthorizationCodeField = value;
                }
            }
        }
        
        /// <summary>
        /// The index is stored without checking it against any list size.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> ResponsibleIndexSelected {
            get {
                return this.ResponsibleIndexSelectedField;
            }
            set {
                if ((this.ResponsibleIndexSelectedField.Equals(value) != true)) {
                    this.ResponsibleIndexSelectedField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string UserSearchText {
            get {
                return this.UserSearchTextField;
            }
            set {
                if ((object.ReferenceEquals(this.UserSearchTextField, value) != true)) {
                    this.UserSearchTextField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> SelectedUsersCodes {
            get {
                return this.SelectedUsersCodesField;
            }
            set {
                if ((object.ReferenceEquals(this.SelectedUsersCodesField, value) != true)) {
                    this.SelectedUsersCodesField = value;
                }
            }
        }
        
        /// <summary>
        /// The users paging start index has no ordering check.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> UsersToAddStartIndex {
            get {
                return this.UsersToAddStartIndexField;
            }
            set {
                if ((this.UsersToAddStartIndexField.Equals(value) != true)) {
                    this.UsersToAddStartIndexField = value;
                }
            }
        }
        
        /// <summary>
        /// The users paging end index is stored as given.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> UsersToAddEndIndex {
            get {
                return this.UsersToAddEndIndexField;
            }
            set {
                if ((this.UsersToAddEndIndexField.Equals(value) != true)) {
                    this.UsersToAddEndIndexField = value;
                }
            }
        }
        
        /// <summary>
        /// The users page number is not derived from the indexes.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> UsersToAddPageNumber {
            get {
                return this.UsersToAddPageNumberField;
            }
            set {
                if ((this.UsersToAddPageNumberField.Equals(value) != true)) {
                    this.UsersToAddPageNumberField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.GetAssignationHistoryItemsByProcurementContractQueryResultSetDataContract> AssignationHistory {
            get {
                return this.AssignationHistoryField;
            }
            set {
                if ((object.ReferenceEquals(this.AssignationHistoryField, value) != true)) {
                    this.AssignationHistoryField = value;
                }
            }
        }
        
        /// <summary>
        /// The grid start index is stored without any check against the end index.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> GridStartIndex {
            get {
                return this.GridStartIndexField;
            }
            set {
                if ((this.GridStartIndexField.Equals(value) != true)) {
                    this.GridStartIndexField = value;
                }
            }
        }
        
        /// <summary>
        /// The grid end index is stored as given.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> GridEndIndex {
            get {
                return this.GridEndIndexField;
            }
            set {
                if ((this.GridEndIndexField.Equals(value) != true)) {
                    this.GridEndIndexField = value;
                }
            }
        }
        
        /// <summary>
        /// This flag is stored, not computed from the grid values or the history list.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> HasMoreHistory {
            get {
                return this.HasMoreHistoryField;
            }
            set {
                if ((this.HasMoreHistoryField.Equals(value) != true)) {
                    this.HasMoreHistoryField = value;
                }
            }
        }
        
        /// <summary>
        /// The grid page number is independent of the indexes.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> GridPageNumber {
            get {
                return this.GridPageNumberField;
            }
            set {
                if ((this.GridPageNumberField.Equals(value) != true)) {
                    this.GridPageNumberField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.FrameworkAgreementPointItemDataContract> FrameworkAgreementPoints {
            get {
                return this.FrameworkAgreementPointsField;
            }
            set {
                if ((object.ReferenceEquals(this.FrameworkAgreementPointsField, value) != true)) {
                    this.FrameworkAgreementPointsField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.FrameworkAgreementPillarItemDataContract> FrameworkAgreementPillars {
            get {
                return this.FrameworkAgreementPillarsField;
            }
            set {
                if ((object.ReferenceEquals(this.FrameworkAgreementPillarsField, value) != true)) {
                    this.FrameworkAgreementPillarsField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> CheckTimestampBalance {
            get {
                return this.CheckTimestampBalanceField;
            }
            set {
                if ((this.CheckTimestampBalanceField.Equals(value) != true)) {
                    this.CheckTimestampBalanceField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string Market {
            get {
                return this.MarketField;
            }
            set {
                if ((object.ReferenceEquals(this.MarketField, value) != true)) {
                    this.MarketField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.AttestationDocumentHistoryItemDataContract> AttestationDocumentHistory {
            get {
                return this.AttestationDocumentHistoryField;
            }
            set {
                if ((object.ReferenceEquals(this.AttestationDocumentHistoryField, value) != true)) {
                    this.AttestationDocumentHistoryField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.ExternalIntegration.SIIFCommitmentIntegrationItemDataContract CurrentSIIFCommitmentIntegrationItem {
            get {
                return this.CurrentSIIFCommitmentIntegrationItemField;
            }
            set {
                if ((object.ReferenceEquals(this.CurrentSIIFCommitmentIntegrationItemField, value) != true)) {
                    this.CurrentSIIFCommitmentIntegrationItemField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.ExternalIntegration.SIIFIntegrationItemDataContract CurrentSIIFIntegrationItem {
            get {
                return this.CurrentSIIFIntegrationItemField;
            }
            set {
                if ((object.ReferenceEquals(this.CurrentSIIFIntegrationItemField, value) != true)) {
                    this.CurrentSIIFIntegrationItemField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.ExternalIntegration.SPGRIntegrationItemDataContract CurrentSPGRIntegrationItem {
            get {
                return this.CurrentSPGRIntegrationItemField;
            }
            set {
                if ((object.ReferenceEquals(this.CurrentSPGRIntegrationItemField, value) != true)) {
                    this.CurrentSPGRIntegrationItemField = value;
                }
            }
        }
        
        /// <summary>
        /// Setting this code leaves the CurrentCurrency object unchanged.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string CurrentCurrencyCode {
            get {
                return this.CurrentCurrencyCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.CurrentCurrencyCodeField, value) != true)) {
                    this.CurrentCurrencyCodeField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> ValueToReleaseIsVisible {
            get {
                return this.ValueToReleaseIsVisibleField;
            }
            set {
                if ((this.ValueToReleaseIsVisibleField.Equals(value) != true)) {
                    this.ValueToReleaseIsVisibleField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string CurrentLinkId {
            get {
                return this.CurrentLinkIdField;
            }
            set {
                if ((object.ReferenceEquals(this.CurrentLinkIdField, value) != true)) {
                    this.CurrentLinkIdField = value;
                }
            }
        }
        
        /// <summary>
        /// This follows the decimal rule described on PaymentValue. It is not recomputed from any
        /// list here.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<decimal> SumOfBugetOrigin {
            get {
                return this.SumOfBugetOriginField;
            }
            set {
                if ((this.SumOfBugetOriginField.Equals(value) != true)) {
                    this.SumOfBugetOriginField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string BugetOriginStepName {
            get {
                return this.BugetOriginStepNameField;
            }
            set {
                if ((object.ReferenceEquals(this.BugetOriginStepNameField, value) != true)) {
                    this.BugetOriginStepNameField = value;
                }
            }
        }
        
        /// <summary>
        /// The new value is compared numerically and is not checked against the change percentages.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<decimal> NewContractValue {
            get {
                return this.NewContractValueField;
            }
            set {
                if ((this.NewContractValueField.Equals(value) != true)) {
                    this.NewContractValueField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> IsVisibleStartExecutionButton {
            get {
                return this.IsVisibleStartExecutionButtonField;
            }
            set {
                if ((this.IsVisibleStartExecutionButtonField.Equals(value) != true)) {
                    this.IsVisibleStartExecutionButtonField = value;
                }
            }
        }
        
        /// <summary>
        /// This plain bool is independent of ContractApprovalFinished.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public bool ContractApprovalTimeWindowExpired {
            get {
                return this.ContractApprovalTimeWindowExpiredField;
            }
            set {
                if ((this.ContractApprovalTimeWindowExpiredField.Equals(value) != true)) {
                    this.ContractApprovalTimeWindowExpiredField = value;
                }
            }
        }
        
        /// <summary>
        /// A plain bool that defaults to false.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public bool ContractApprovalFinished {
            get {
                return this.ContractApprovalFinishedField;
            }
            set {
                if ((this.ContractApprovalFinishedField.Equals(value) != true)) {
                    this.ContractApprovalFinishedField = value;
                }
            }
        }
        
        /// <summary>
        /// This enabled flag is separate from the visibility flag above.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> IsStartExecutionActionEnabled {
            get {
                return this.IsStartExecutionActionEnabledField;
            }
            set {
                if ((this.IsStartExecutionActionEnabledField.Equals(value) != true)) {
                    this.IsStartExecutionActionEnabledField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public bool ShowEditInDocumentDisplayContractExecution {
            get {
                return this.ShowEditInDocumentDisplayContractExecutionField;
            }
            set {
                if ((this.ShowEditInDocumentDisplayContractExecutionField.Equals(value) != true)) {
                    this.ShowEditInDocumentDisplayContractExecutionField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.WarrantyDocumentDataContract> WarrantyDocuments {
            get {
                return this.WarrantyDocumentsField;
            }
            set {
                if ((object.ReferenceEquals(this.WarrantyDocumentsField, value) != true)) {
                    this.WarrantyDocumentsField = value;
                }
            }
        }
        
        /// <summary>
        /// The selected warranty document ids are not filtered against WarrantyDocuments.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> SelectedWarrantyDocs {
            get {
                return this.SelectedWarrantyDocsField;
            }
            set {
                if ((object.ReferenceEquals(this.SelectedWarrantyDocsField, value) != true)) {
                    this.SelectedWarrantyDocsField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract ContractConfirmedDocument {
            get {
                return this.ContractConfirmedDocumentField;
            }
            set {
                if ((object.ReferenceEquals(this.ContractConfirmedDocumentField, value) != true)) {
                    this.ContractConfirmedDocumentField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract ContractInExecutionDocument {
            get {
                return this.ContractInExecutionDocumentField;
            }
            set {
                if ((object.ReferenceEquals(this.ContractInExecutionDocumentField, value) != true)) {
                    this.ContractInExecutionDocumentField = value;
                }
            }
        }
        
        /// <summary>
        /// This description is not derived from ContractConfirmedDocument.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string ContractConfirmedDocumentDescription {
            get {
                return this.ContractConfirmedDocumentDescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.ContractConfirmedDocumentDescriptionField, value) != true)) {
                    this.ContractConfirmedDocumentDescriptionField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string ContractInExecutionDocumentDescription {
            get {
                return this.ContractInExecutionDocumentDescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.ContractInExecutionDocumentDescriptionField, value) != true)) {
                    this.ContractInExecutionDocumentDescriptionField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.ExternalIntegration.BPINItemDataContract> BPINItems {
            get {
                return this.BPINItemsField;
            }
            set {
                if ((object.ReferenceEquals(this.BPINItemsField, value) != true)) {
                    this.BPINItemsField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.ExternalIntegration.BPINItemDataContract> ContractBPINItems {
            get {
                return this.ContractBPINItemsField;
            }
            set {
                if ((object.ReferenceEquals(this.ContractBPINItemsField, value) != true)) {
                    this.ContractBPINItemsField = value;
                }
            }
        }
        
        /// <summary>
        /// The selected ids are not checked against BPINItems or ContractBPINItems.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> SelectedBPINItems {
            get {
                return this.SelectedBPINItemsField;
            }
            set {
                if ((object.ReferenceEquals(this.SelectedBPINItemsField, value) != true)) {
                    this.SelectedBPINItemsField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestDataContract AssociatedRequest {
            get {
                return this.AssociatedRequestField;
            }
            set {
                if ((object.ReferenceEquals(this.AssociatedRequestField, value) != true)) {
                    this.AssociatedRequestField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> InteroperabilityIsEnabled {
            get {
                return this.InteroperabilityIsEnabledField;
            }
            set {
                if ((this.InteroperabilityIsEnabledField.Equals(value) != true)) {
                    this.InteroperabilityIsEnabledField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> PPCHasSpreadsheetsVisible {
            get {
                return this.PPCHasSpreadsheetsVisibleField;
            }
            set {
                if ((this.PPCHasSpreadsheetsVisibleField.Equals(value) != true)) {
                    this.PPCHasSpreadsheetsVisibleField = value;
                }
            }
        }
        
        /// <summary>
        /// This is a separate list from ResponsiblesForPaymentAuthorization.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.ResponsibleForPaymentAuthorizationDataContract> ResponsibleItemsList {
            get {
                return this.ResponsibleItemsListField;
            }
            set {
                if ((object.ReferenceEquals(this.ResponsibleItemsListField, value) != true)) {
                    this.ResponsibleItemsListField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> HasBudgetSettingsDetails {
            get {
                return this.HasBudgetSettingsDetailsField;
            }
            set {
                if ((this.HasBudgetSettingsDetailsField.Equals(value) != true)) {
                    this.HasBudgetSettingsDetailsField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> SelectedSPGRIntegrationItems {
            get {
                return this.SelectedSPGRIntegrationItemsField;
            }
            set {
                if ((object.ReferenceEquals(this.SelectedSPGRIntegrationItemsField, value) != true)) {
                    this.SelectedSPGRIntegrationItemsField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string SPGRPCICode {
            get {
                return this.SPGRPCICodeField;
            }
            set {
                if ((object.ReferenceEquals(this.SPGRPCICodeField, value) != true)) {
                    this.SPGRPCICodeField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> SPGRInteroperabilityIsActive {
            get {
                return this.SPGRInteroperabilityIsActiveField;
            }
            set {
                if ((this.SPGRInteroperabilityIsActiveField.Equals(value) != true)) {
                    this.SPGRInteroperabilityIsActiveField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> IsLastPhase {
            get {
                return this.IsLastPhaseField;
            }
            set {
                if ((this.IsLastPhaseField.Equals(value) != true)) {
                    this.IsLastPhaseField = value;
                }
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.References.CompanyRefSettingsDataContract CompanyRefSettings {
            get {
                return this.CompanyRefSettingsField;
            }
            set {
                if ((object.ReferenceEquals(this.CompanyRefSettingsField, value) != true)) {
                    this.CompanyRefSettingsField = value;
                }
            }
        }
        
        /// <summary>
        /// This is the last body member.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.MetaObjectContextDataContract> ListMetaObjectContext {
            get {
                return this.ListMetaObjectContextField;
            }
            set {
                if ((object.ReferenceEquals(this.ListMetaObjectContextField, value) != true)) {
                    this.ListMetaObjectContextField = value;
                }
            }
        }
        
        /// <summary>
        /// Part of IExtensibleDataObject. Unlike every other setter here, this one assigns
        /// unconditionally, with no equality check. It carries no MessageBodyMemberAttribute, so it
        /// is not written as a body part.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
    }
}
