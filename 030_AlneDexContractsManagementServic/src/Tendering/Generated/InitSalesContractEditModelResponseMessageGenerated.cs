/*
 * Carries one reply that sets up the sales contract edit screen. The reply is a single flat
 * message body that holds several things side by side: the current contract and the request behind
 * it, the current step, option lists, visibility and editability flags, document lists and the ids
 * picked from them, and the financial data for the contract together with a second copy for a
 * pending modification. Every public property except ExtensionData is a message body part backed
 * by exactly one private field. Each accessor only reads or writes its field, so the class
 * computes, checks and links nothing. Whoever builds the reply may set members in any order, and
 * any member left unset is read back as its type's default.
 */
namespace AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated {
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using AlneDex.Services.Community.Contracts.Tendering;
    using Fenlalio.CommonLibrary.Services.Contracts.Documents;
    using AlneDex.Services.Marketplace.Contracts.Common;
    using AlneDex.Services.Community.Contracts.SupportData;
    using AlneDex.Services.Marketplace.Contracts.Guaranting;
    using AlneDex.Services.Community.Contracts.Companies;
    using AlneDex.Services.Marketplace.Contracts.References;
    using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using AlneDex.Services.Marketplace.Contracts.ProcedureTeams;
    using AlneDex.Services.Marketplace.Contracts.DataSheet;
    using Fenlalio.ReferenceData.Services.Contracts.Core;
    using AlneDex.Services.Marketplace.Contracts.ExternalIntegration;
    using AlneDex.Services.Community.Contracts.SimpleQuestionnaire;
    using AlneDex.Services.Community.Contracts.Common;
    using AlneDex.Services.Community.Contracts.Directory;
    using AlneDex.Services.Community.Contracts.Administrativedocuments;
    
    
    /// <summary>
    /// The parameterless MessageContract keeps WCF's default of a wrapped body, so all body parts
    /// travel inside one wrapper element whose name is taken from the class name. Renaming the
    /// class, or any property that carries MessageBodyMember, changes the XML that sender and
    /// receiver must agree on. Members declared on ResponseMessageDataContract add to this body,
    /// but none of them is visible here. The class also implements IExtensibleDataObject through
    /// the ExtensionData property at the end.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class InitSalesContractEditModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// None of the backing fields has an initializer. Reference and list fields therefore start
        /// as null, every Nullable&lt;T&gt; field starts with HasValue false, and the few plain
        /// bool fields start as false. A reply that sets only some members sends the remaining ones
        /// with exactly these defaults.
        /// </summary>
        private string _initialStepLoadedByContractState;
        
        /// <summary>
        /// The current step, request and contract are three separate object graphs. They are held
        /// side by side and never linked here, so assigning a new CurrentContract leaves
        /// CurrentStep and CurrentRequest as they were. The request uses a Community contract type
        /// and the contract uses a Marketplace type, so they also share no base class that this
        /// file relies on.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract _currentStep;
        
        private AlneDex.Services.Community.Contracts.Tendering.ContractNoticeDataContract _currentRequest;
        
        private AlneDex.Services.Marketplace.Contracts.Tendering.SalesContractDataContract _currentContract;
        
        /// <summary>
        /// The state labels are plain strings kept apart from the objects they describe. Nothing
        /// here derives StateLabel from CurrentContract or RequestStateLabel from CurrentRequest.
        /// If only one side of a pair is updated, the label and the object can disagree, and this
        /// class will not notice.
        /// </summary>
        private string _stateLabel;
        
        private string _requestStateLabel;
        
        /// <summary>
        /// The supplier and buyer codes, like the names that follow, are stored exactly as given.
        /// No trimming, case change or format check happens in this class, so an empty string and
        /// null reach the receiver as two different values.
        /// </summary>
        private string _supplierCode;
        
        private string _buyerCode;
        
        private string _legalFrameworkName;
        
        private string _buyerDossierName;
        
        private string _eProcurementProfileName;
        
        private string _eProcurementProfileUniqueName;
        
        private string _businessOperationName;
        
        private string _objectDescription;
        
        /// <summary>
        /// The list of contract template entries is a list of strings. The two template ids below
        /// are Nullable&lt;long&gt;, so they do not point into this list by position. Any tie
        /// between a template name here and a template id there is made outside this class.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> _availableContractTemplates;
        
        /// <summary>
        /// A Nullable&lt;long&gt; can tell "not set" apart from zero. Left unassigned,
        /// ClausesDocumentTemplateId reads back as null with HasValue false. Assigned 0, it reads
        /// back as 0 with HasValue true. Code that calls .Value without first checking HasValue
        /// throws InvalidOperationException in the first case.
        /// </summary>
        private System.Nullable<long> _clausesDocumentTemplateId;
        
        private System.Nullable<long> _finalDocumentTemplateId;
        
        /// <summary>
        /// The "loaded" flag and the document list it refers to are independent members. Setting
        /// ContractFinalDocuments does not set IsContractFinalDocumentsLoaded, and the reverse is
        /// also true. Any combination can therefore arrive: a null flag, false, or true with an
        /// empty list, a null list or a filled list.
        /// </summary>
        private System.Nullable<bool> _isContractFinalDocumentsLoaded;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract> _contractFinalDocuments;
        
        private string _contractFinalDocumentURI;
        
        /// <summary>
        /// IsContractReplyEnvelopeLoaded is a three-state flag with nothing paired to it in this
        /// class. Null, false and true all survive the round trip as distinct values.
        /// </summary>
        private System.Nullable<bool> _isContractReplyEnvelopeLoaded;
        
        /// <summary>
        /// BuyerSideView and SupplierSideView are two separate nullable flags. Nothing here makes
        /// them exclusive, so both may be true, both false, both null, or any mix. A receiver that
        /// needs exactly one side has to check that itself.
        /// </summary>
        private System.Nullable<bool> _buyerSideView;
        
        private System.Nullable<bool> _supplierSideView;
        
        private System.Nullable<bool> _allowDocumentSelection;
        
        /// <summary>
        /// Three of these lists share one element type: AdministrativeDocumentTemplateListAux,
        /// AdministrativeDocumentAttestationTemplateList and
        /// AdministrativeDocumentAttestationTemplateListAux. Only their member names tell them
        /// apart. Assigning one list to the wrong property still compiles and still serializes, and
        /// the mistake shows up only in what the receiver displays.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetDataContract> _administrativeDocumentTemplateListAux;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetDataContract> _administrativeDocumentAttestationTemplateList;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetDataContract> _administrativeDocumentAttestationTemplateListAux;
        
        /// <summary>
        /// The template family list uses a different element type from the three template lists
        /// above. No key or reference ties a family to its templates within this class.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateFamilyDataContract> _administrativeDocumentAttestationTemplateFamilyList;
        
        private System.Nullable<bool> _hasAuxFiles;
        
        /// <summary>
        /// These lists carry option sets for contract type, payment mode, payment term, delivery
        /// condition, incoterm and duration type. Each list is independent of the others, and the
        /// currently chosen values, where there are any, live inside CurrentContract or
        /// CurrentContractData rather than here.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.SalesContractTypeDataContract> _contractTypes;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.PaymentModeOptionDataContract> _paymentMethods;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.PaymentTermOptionDataContract> _paymentTerms;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.DeliveryConditionItemDataContract> _standardDeliveryConditions;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.IncotermsDataContract> _incoterms;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.DurationTypeLovDataContract> _durationTypes;
        
        private string _taskApprovalModelKey;
        
        /// <summary>
        /// Because MainDocumentType is declared as Nullable&lt;PlaceDocTypeDataContract&gt;, the
        /// language requires PlaceDocTypeDataContract to be a value type. Null therefore means "no
        /// value", not a default member of that type.
        /// </summary>
        private System.Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.PlaceDocTypeDataContract> _mainDocumentType;
        
        /// <summary>
        /// RequestIdentifier and ProcedureRequestUID are two separate strings. Nothing here checks
        /// that they refer to the same request or that either one matches CurrentRequest.
        /// </summary>
        private string _requestIdentifier;
        
        private System.Nullable<bool> _questionnaireLocked;
        
        private System.Nullable<bool> _confidentialityDisclaimerShown;
        
        private string _confidentialityDisclaimerText;
        
        private string _procedureRequestUID;
        
        /// <summary>
        /// CurrentContractData is a separate graph from CurrentContract, even though the two share
        /// the same Tendering namespace. Replacing one leaves the other as it was.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Tendering.ContractDataDataContract _currentContractData;
        
        private AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemOutlineContainerDataContract _currentContractDivision;
        
        /// <summary>
        /// Division data comes in three members: ContractDivisions as key/value pairs,
        /// DivisionInformations as a typed list, and HasMoreThanOneDivision as a flag. The flag is
        /// not computed from either list. For example, a ContractDivisions list with three entries
        /// and a flag set to false is accepted and sent unchanged.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract> _contractDivisions;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetDivisionInformationDataContract> _divisionInformations;
        
        private System.Nullable<bool> _hasMoreThanOneDivision;
        
        private string _documentTypeName;
        
        private System.Nullable<bool> _hasMissingFiles;
        
        private string _salesContractParentModelKey;
        
        private string _categorizationSystemUniqueName;
        
        /// <summary>
        /// Unlike most flags in this class, ShowAdditionalInformation and ShowSubmissionAlsoInPaper
        /// are plain bool. Leaving them unset and setting them to false produce the same wire
        /// value, so the receiver cannot tell the two apart.
        /// </summary>
        private bool _showAdditionalInformation;
        
        private bool _showSubmissionAlsoInPaper;
        
        /// <summary>
        /// ContractAttachments holds the documents themselves. ContractAttachmentsSelection holds
        /// long ids. The selection is not checked against the attachments, so it may contain ids
        /// that appear in no attached document.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract> _contractAttachments;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> _contractAttachmentsSelection;
        
        /// <summary>
        /// CurrentDossier, FinancialEntity and the guaranting members that follow form the
        /// financial and guarantee part of the reply. Each one is set and read on its own, with
        /// nothing linking them.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Tendering.FinancialDossierDataContract _currentDossier;
        
        private AlneDex.Services.Marketplace.Contracts.References.CompanyRefDropDownDataContract _financialEntity;
        
        private string _guarantingPaymentMethodUniqueIdentifier;
        
        /// <summary>
        /// PaymentValue is held as a nullable decimal, exactly as assigned. No rounding, scaling or
        /// currency conversion happens here. TotalsDecimalPlaces and CurrentCurrency travel
        /// separately and are not applied to this value.
        /// </summary>
        private System.Nullable<decimal> _paymentValue;
        
        private AlneDex.Services.Marketplace.Contracts.Guaranting.SupplierGuarantingContractDataContract _supplierGuarantingContract;
        
        private AlneDex.Services.Marketplace.Contracts.Guaranting.GuarantingConditionDataContract _guarantingConditions;
        
        /// <summary>
        /// The buyer and supplier process codes are opaque strings. This class neither compares
        /// them with BuyerCode and SupplierCode nor interprets them.
        /// </summary>
        private string _processCodeBuyer;
        
        private string _processCodeSupplier;
        
        private string _buyerDossierTypeOfContract;
        
        /// <summary>
        /// CheckTimestampBalance is only a carried flag. This class reads no timestamp and computes
        /// no balance.
        /// </summary>
        private System.Nullable<bool> _checkTimestampBalance;
        
        private string _market;
        
        private System.Nullable<bool> _liquidationOptionsVisible;
        
        private System.Nullable<bool> _financialSettingsWarrantiesVisible;
        
        /// <summary>
        /// TimeZoneCode is kept as a string and is not parsed here. An unknown or badly formed code
        /// reaches the receiver unchanged.
        /// </summary>
        private string _timeZoneCode;
        
        /// <summary>
        /// SupplierWarrantiesList holds the warranty objects, while
        /// SelectedSupplierWarrantiesUniqueIdentifiers holds strings. Document selections elsewhere
        /// in this class use long ids, so warranty selections and document selections cannot be
        /// mixed up without a type error.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.SupplierWarrantiesDataContract> _supplierWarrantiesList;
        
        private System.Nullable<bool> _isWarningCancelMessageAvailable;
        
        private System.Nullable<bool> _isWarningAddWarrantiesMessageAvailable;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> _selectedSupplierWarrantiesUniqueIdentifiers;
        
        /// <summary>
        /// The warranty title strings and WarrantyToCancel are independent values.
        /// CancelWarrantyReason is not required to be present when WarrantyToCancel is set, and
        /// this class does not enforce that pairing.
        /// </summary>
        private string _warrantyDetailTitle;
        
        private string _warrantyEditTitle;
        
        private string _warrantyModifyTitle;
        
        private string _warrantyCancelTitle;
        
        private string _warrantyCatalogName;
        
        private string _warrantyToCancel;
        
        private string _cancelWarrantyReason;
        
        private System.Nullable<bool> _taskOwnersValidation;
        
        /// <summary>
        /// The approval workflow identifier, hook name and document type are free strings.
        /// DocumentType is a separate member from DocumentTypeName and from MainDocumentType, and
        /// nothing here keeps the three consistent.
        /// </summary>
        private string _approvalWorkflowUniqueIdentifier;
        
        private string _procedureHookName;
        
        private string _documentType;
        
        /// <summary>
        /// The backing field _pPIId sits behind the property PPIId. Because the body part is named
        /// after the property, renaming the property changes the element name on the wire, while
        /// renaming the field does not.
        /// </summary>
        private System.Nullable<long> _pPIId;
        
        private AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamDataContract _team;
        
        /// <summary>
        /// ChangeDocStatePostbackArguments and SalesContractTaskAlertsCallbackAction are opaque
        /// strings passed through untouched. Their content is produced and used outside this class.
        /// </summary>
        private string _changeDocStatePostbackArguments;
        
        private string _salesContractTaskAlertsCallbackAction;
        
        /// <summary>
        /// The execution document list and its loaded flag follow the same pattern as the final
        /// documents: two unrelated members, with neither one updating the other.
        /// </summary>
        private System.Nullable<bool> _isContractExecutionDocumentsLoaded;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.GetExecutionDocumentsBySalesContractUniqueIdentifierQueryResultSetDataContract> _contractExecutionDocuments;
        
        private System.Nullable<bool> _supplierBankInformationVisible;
        
        /// <summary>
        /// SelectedSupplierBankAccountType is Nullable over BankAccountTypeDataContract, so that
        /// type is a value type. BankAccountTypes is a list of the same type. The selected value is
        /// not required to appear in that list.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Tendering.ContractSupplierBankInformationDataContract _selectedSupplier;
        
        private System.Nullable<AlneDex.Services.Community.Contracts.Companies.BankAccountTypeDataContract> _selectedSupplierBankAccountType;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.BankAccountTypeDataContract> _bankAccountTypes;
        
        /// <summary>
        /// ContractExecutionPlans and SelectedBusinessItemLines are unrelated lists. The lines are
        /// not filtered against the plans, and both may be null.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.GetContractExecutionPlansBySalesContractIdQueryResultSetDataContract> _contractExecutionPlans;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.GetBusinessItemLinesBySalesContractIdForContractExecutionPlanQueryResultSetDataContract> _selectedBusinessItemLines;
        
        private string _businessItemConfigName;
        
        /// <summary>
        /// CurrentCurrency is a reference-data object carried as given. It is not applied to
        /// PaymentValue, ValueOfAdvancedPayment or any other amount in this class.
        /// </summary>
        private Fenlalio.ReferenceData.Services.Contracts.Core.CurrencyRefDataDataContract _currentCurrency;
        
        /// <summary>
        /// ContractOriginType is a nullable value-type member. Null means no origin type was set.
        /// </summary>
        private System.Nullable<AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetDocumentSourceTypeDataContract> _contractOriginType;
        
        /// <summary>
        /// CurrentProcurementContract is a third contract-shaped graph, next to CurrentContract and
        /// CurrentContractData, with no link between them here.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Tendering.ProcurementContractDataContract _currentProcurementContract;
        
        /// <summary>
        /// Sales contract modifications appear three times with the same element type.
        /// SalesContractModifications is a list, SalesContractModificationToApply is also a list,
        /// and SalesContractModificationApply is a single object. Nothing requires the single
        /// object or the to-apply entries to be present in the first list.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.SalesContractModificationDataContract> _salesContractModifications;
        
        /// <summary>
        /// SelectedContractExecutionDocuments, SelectedContractDocuments and the other Selected...
        /// members are independent lists of long ids. None of them is checked for duplicates or
        /// emptiness. For example, [5, 5] is sent as two entries.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> _selectedContractExecutionDocuments;
        
        /// <summary>
        /// Invoices and InvoicesVisible are separate members. A filled list with the flag false, or
        /// a null list with the flag true, are both accepted.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.ContractInvoiceDataContract> _invoices;
        
        private System.Nullable<bool> _invoicesVisible;
        
        /// <summary>
        /// The advanced-payment members (visibility flag, value, editability, fiduciary entities
        /// and documents) have twins further down with a Modification suffix. Each twin has its own
        /// field, so changing the contract-side value leaves the modification-side value as it was.
        /// </summary>
        private System.Nullable<bool> _financialSettingsAdvancedPaymentsVisible;
        
        private System.Nullable<decimal> _valueOfAdvancedPayment;
        
        private System.Nullable<bool> _financialSettingsEditable;
        
        /// <summary>
        /// FiduciaryEntities is an option list. The chosen entity is not stored in a separate
        /// member here, and FiduciaryDocument is not linked to any entry in the list.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.FiduciaryEntityDataContract> _fiduciaryEntities;
        
        private Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract _fiduciaryDocument;
        
        private System.Nullable<bool> _advancePayFiduciaryEntityFieldsetEditable;
        
        private Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract _advancePaymentsDocument;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> _selectedContractDocuments;
        
        /// <summary>
        /// ContractExecutionTypes comes from the shared common library.
        /// ContractExecutionPlansByPercentage uses a different query result type from
        /// ContractExecutionPlans above, so the two lists cannot be swapped without a compile
        /// error.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.ContractExecutionTypeDataContract> _contractExecutionTypes;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.GetContractExecutionPlansByProcurementContractUniqueIdentifierQueryResultSetDataContract> _contractExecutionPlansByPercentage;
        
        /// <summary>
        /// Three grouped-company members exist: ShowGroupedCompanyInformation,
        /// SupplierIsGroupedCompany and, further down, EnabledGroupedCompanyInformation. Each is a
        /// separate nullable flag, and none is derived from another.
        /// </summary>
        private System.Nullable<bool> _showGroupedCompanyInformation;
        
        private System.Nullable<bool> _supplierIsGroupedCompany;
        
        private string _contractValueTranslatorKey;
        
        /// <summary>
        /// The proof-of-deposit members come as a document list, a plain bool
        /// HasProofOfDepositDocument and a list of selected ids. The bool is not computed from the
        /// list. For example, a list with two documents and the bool left at its default false are
        /// sent exactly that way.
        /// </summary>
        private System.Nullable<bool> _financialSettingsProofsVisible;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract> _proofOfDepositDocument;
        
        private bool _hasProofOfDepositDocument;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> _selectedProofOfDepositDocs;
        
        /// <summary>
        /// TotalsDecimalPlaces is a nullable short, so it can hold -32768 to 32767 or null. No
        /// range check limits it to a sensible number of decimal places, and nothing in this class
        /// applies it to any total.
        /// </summary>
        private System.Nullable<short> _totalsDecimalPlaces;
        
        private Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract _liquidationMinuteDocument;
        
        /// <summary>
        /// The SIIF members carry integration objects, a company registration flag, budget
        /// visibility flags and two option lists. Their meaning beyond these types is not defined
        /// here, and none of them is cross-checked against another.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.ExternalIntegration.SIIFIntegrationDataContract _sIIFIntegration;
        
        private AlneDex.Services.Marketplace.Contracts.ExternalIntegration.SIIFCommitmentIntegrationDataContract _sIIFCommitmentIntegration;
        
        private System.Nullable<bool> _companyRegisterInSIIF;
        
        private System.Nullable<bool> _budgetSettingsVisible;
        
        private System.Nullable<bool> _budgetCommitmentVisible;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.ExternalIntegration.ExpenseTypeEnumDataContract> _sIIFExpenseTypes;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.ExternalIntegration.BudgetOriginEnumDataContract> _sIIFBudgetOrigins;
        
        /// <summary>
        /// PCICode is an opaque string stored as given.
        /// </summary>
        private string _pCICode;
        
        /// <summary>
        /// DaysAfterExpiredFinishedCompleted is a nullable double, so fractional days such as 2.5
        /// can be carried. NaN and infinity are also valid double values that this class does not
        /// reject.
        /// </summary>
        private System.Nullable<double> _daysAfterExpiredFinishedCompleted;
        
        /// <summary>
        /// CurrentBuyerEvaluation holds a query result object. CurrentBuyerEvaluationSent is a
        /// separate flag that is not derived from the presence of that object.
        /// </summary>
        private AlneDex.Services.Community.Contracts.SimpleQuestionnaire.GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryResultSetDataContract _currentBuyerEvaluation;
        
        private System.Nullable<bool> _currentBuyerEvaluationSent;
        
        /// <summary>
        /// HasReplyReference is a plain bool, so its default false looks the same on the wire as an
        /// explicit false.
        /// </summary>
        private bool _hasReplyReference;
        
        /// <summary>
        /// The three amortization plan integers are independent nullable ints. No relation is
        /// enforced between them. For example, a start index of 10 with an end index of 5 and page
        /// number 0 is stored and sent unchanged.
        /// </summary>
        private System.Nullable<int> _amortizationPlanStartIndex;
        
        private System.Nullable<int> _amortizationPlanEndIndex;
        
        private System.Nullable<int> _amortizationPlanPageNumber;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.SalesContractModificationDataContract> _salesContractModificationToApply;
        
        /// <summary>
        /// The contract execution, contract versions and general financial settings visibility
        /// flags are separate nullable bools. Each one defaults to null rather than false when left
        /// unset.
        /// </summary>
        private System.Nullable<bool> _contractExecutionVisible;
        
        private System.Nullable<bool> _contractVersionsVisible;
        
        private System.Nullable<bool> _financialSettingsGeneralVisible;
        
        private AlneDex.Services.Marketplace.Contracts.Tendering.SalesContractModificationDataContract _salesContractModificationApply;
        
        /// <summary>
        /// The proof-of-deposit modification members repeat the contract-side pattern with their
        /// own fields. HasProofOfDepositDocumentModification is again a plain bool that is not tied
        /// to its list.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract> _proofOfDepositDocumentModification;
        
        private bool _hasProofOfDepositDocumentModification;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> _selectedProofOfDepositDocsModification;
        
        /// <summary>
        /// SupplierWarrantiesModificationList and
        /// SelectedSupplierWarrantiesModificationUniqueIdentifiers mirror the contract-side
        /// warranty list and selection. Keeping the two sets apart lets one reply carry the current
        /// warranties and the modified ones together.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.SupplierWarrantiesDataContract> _supplierWarrantiesModificationList;
        
        private System.Nullable<decimal> _valueOfAdvancedPaymentModification;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> _selectedSupplierWarrantiesModificationUniqueIdentifiers;
        
        private Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract _fiduciaryDocumentModification;
        
        private Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract _advancePaymentsDocumentModification;
        
        private System.Nullable<bool> _enabledGroupedCompanyInformation;
        
        /// <summary>
        /// ShowCancelationReasonsWarning and CancelationUserName are independent. A user name may
        /// be set while the warning flag is null or false.
        /// </summary>
        private System.Nullable<bool> _showCancelationReasonsWarning;
        
        private string _cancelationUserName;
        
        /// <summary>
        /// InvoiceRequiredNodes is a list of strings stored as given. Its entries are not
        /// interpreted in this class.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> _invoiceRequiredNodes;
        
        private System.Nullable<bool> _underModificationVisible;
        
        /// <summary>
        /// The modification document members mirror the contract-side ones: final documents,
        /// selected ids and a nullable main document type. They are stored in separate fields from
        /// their contract-side counterparts.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract> _contractModificationFinalDocuments;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> _selectedContractModificationDocuments;
        
        private System.Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.PlaceDocTypeDataContract> _modification_MainDocumentType;
        
        /// <summary>
        /// As with the contract-side lists, the two modification template lists share one element
        /// type and differ only by member name. The family list has its own type.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetDataContract> _modification_AdministrativeDocumentAttestationTemplateList;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateFamilyDataContract> _modification_AdministrativeDocumentAttestationTemplateFamilyList;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetDataContract> _modification_AdministrativeDocumentAttestationTemplateListAux;
        
        private System.Nullable<bool> _modificationAttestationDocumentsVisible;
        
        /// <summary>
        /// ModificationDetailTitle and ContractModificationApplyTitle are display strings.
        /// HasPendingCessionModification is a nullable flag that no member here derives.
        /// </summary>
        private string _modificationDetailTitle;
        
        private System.Nullable<bool> _hasPendingCessionModification;
        
        private string _contractModificationApplyTitle;
        
        /// <summary>
        /// NonCompliances is a list of company feedback query results. It is carried without
        /// filtering or ordering by this class.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Directory.GetCompanyFeedbacksByContractByCompanyQueryResultSetDataContract> _nonCompliances;
        
        /// <summary>
        /// AllowModifySeriousnessOfTheOffer is a plain bool, so an unset value is sent as false.
        /// </summary>
        private bool _allowModifySeriousnessOfTheOffer;
        
        /// <summary>
        /// BudgetExecutionExternalLink is a plain string. It is not checked as a well-formed URI
        /// here.
        /// </summary>
        private string _budgetExecutionExternalLink;
        
        /// <summary>
        /// IsPaymentPlan, CallBPINWebService and the approval visibility flags are nullable bools.
        /// Only a receiver can decide how to treat null compared with false.
        /// </summary>
        private System.Nullable<bool> _isPaymentPlan;
        
        private System.Nullable<bool> _callBPINWebService;
        
        private System.Nullable<bool> _approvalIntervenientsVisible;
        
        /// <summary>
        /// CurrentContractUserApproval is a single object. AssignationHistory and
        /// AttestationDocumentHistory are lists that are not linked to it.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Tendering.ContractUserApprovalDataContract _currentContractUserApproval;
        
        private System.Nullable<bool> _approvalAreaVisible;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.GetAssignationHistoryItemsBySalesContractQueryResultSetDataContract> _assignationHistory;
        
        /// <summary>
        /// FrameworkAgreementPoints and FrameworkAgreementPillars are two separate lists with
        /// different element types. Nothing here relates a point to a pillar.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.FrameworkAgreementPointItemDataContract> _frameworkAgreementPoints;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.FrameworkAgreementPillarItemDataContract> _frameworkAgreementPillars;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.AttestationDocumentHistoryItemDataContract> _attestationDocumentHistory;
        
        /// <summary>
        /// The dossier location arrives in three shapes: a street address string, a main location
        /// object and a list of additional locations. The string is not derived from the main
        /// location, and the list may or may not include the main location.
        /// </summary>
        private string _dossierLocationStreetAddress;
        
        private AlneDex.Services.Community.Contracts.Common.LocationDataContract _dossierMainLocation;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Common.LocationDataContract> _additionalLocationsList;
        
        /// <summary>
        /// SumOfBugetOrigin is carried as given and is not summed here from SIIFBudgetOrigins or
        /// any other list. The spelling "Buget" is part of the property name, so it is also the
        /// element name on the wire, and changing it would break the agreement between sender and
        /// receiver.
        /// </summary>
        private System.Nullable<decimal> _sumOfBugetOrigin;
        
        private string _bugetOriginStepName;
        
        /// <summary>
        /// IsVisibleStartExecutionButton is nullable, while both ShowEditInDocumentDisplay flags
        /// are plain bool and default to false.
        /// </summary>
        private System.Nullable<bool> _isVisibleStartExecutionButton;
        
        private bool _showEditInDocumentDisplay;
        
        private bool _showEditInDocumentDisplayContractExecution;
        
        /// <summary>
        /// WarrantyDocuments, ContractConfirmedDocument and ContractInExecutionDocument are
        /// separate document members. A document may appear in more than one of them, because
        /// nothing here deduplicates.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.WarrantyDocumentDataContract> _warrantyDocuments;
        
        private Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract _contractConfirmedDocument;
        
        private Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract _contractInExecutionDocument;
        
        /// <summary>
        /// BPINItems is a list, and BPINItemConsulted is a single item of the same type. The
        /// consulted item is not required to be in the list.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.ExternalIntegration.BPINItemDataContract> _bPINItems;
        
        /// <summary>
        /// LotsEnabled and HasBudgetSettingsDetails are independent nullable flags that nothing
        /// else in this class reads.
        /// </summary>
        private System.Nullable<bool> _lotsEnabled;
        
        private AlneDex.Services.Marketplace.Contracts.ExternalIntegration.BPINItemDataContract _bPINItemConsulted;
        
        private System.Nullable<bool> _hasBudgetSettingsDetails;
        
        /// <summary>
        /// The NonSerialized mark makes runtime serializers that honor it skip this field.
        /// ExtensionData below is the only accessor for it.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// A MessageBodyMember with no Name takes the property name as its element name. WCF orders
        /// body parts that have no Order alphabetically by that name, so moving a property within
        /// this file does not change the wire layout, but renaming one does.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string InitialStepLoadedByContractState {
            get {
                // The getter returns the field as it is, with no lazy creation. A string, object
                // or list that was never assigned therefore reads as null, and callers must check
                // before using it.
                return this._initialStepLoadedByContractState;
            }
            set {
                // The setter stores whatever it is given, null included, with no validation. A
                // later assignment simply replaces an earlier one.
                this._initialStepLoadedByContractState = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract CurrentStep {
            get {
                return this._currentStep;
            }
            set {
                this._currentStep = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Community.Contracts.Tendering.ContractNoticeDataContract CurrentRequest {
            get {
                return this._currentRequest;
            }
            set {
                this._currentRequest = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.SalesContractDataContract CurrentContract {
            get {
                return this._currentContract;
            }
            set {
                this._currentContract = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string StateLabel {
            get {
                return this._stateLabel;
            }
            set {
                this._stateLabel = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string RequestStateLabel {
            get {
                return this._requestStateLabel;
            }
            set {
                this._requestStateLabel = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string SupplierCode {
            get {
                return this._supplierCode;
            }
            set {
                this._supplierCode = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string BuyerCode {
            get {
                return this._buyerCode;
            }
            set {
                this._buyerCode = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string LegalFrameworkName {
            get {
                return this._legalFrameworkName;
            }
            set {
                this._legalFrameworkName = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string BuyerDossierName {
            get {
                return this._buyerDossierName;
            }
            set {
                this._buyerDossierName = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string EProcurementProfileName {
            get {
                return this._eProcurementProfileName;
            }
            set {
                this._eProcurementProfileName = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string EProcurementProfileUniqueName {
            get {
                return this._eProcurementProfileUniqueName;
            }
            set {
                this._eProcurementProfileUniqueName = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string BusinessOperationName {
            get {
                return this._businessOperationName;
            }
            set {
                this._businessOperationName = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ObjectDescription {
            get {
                return this._objectDescription;
            }
            set {
                this._objectDescription = value;
            }
        }
        
        /// <summary>
        /// AvailableContractTemplates may be null, empty or filled. An empty list and a null list
        /// are distinct values, and this class never turns one into the other.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> AvailableContractTemplates {
            get {
                return this._availableContractTemplates;
            }
            set {
                this._availableContractTemplates = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<long> ClausesDocumentTemplateId {
            get {
                return this._clausesDocumentTemplateId;
            }
            set {
                this._clausesDocumentTemplateId = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<long> FinalDocumentTemplateId {
            get {
                return this._finalDocumentTemplateId;
            }
            set {
                this._finalDocumentTemplateId = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> IsContractFinalDocumentsLoaded {
            get {
                return this._isContractFinalDocumentsLoaded;
            }
            set {
                this._isContractFinalDocumentsLoaded = value;
            }
        }
        
        /// <summary>
        /// ContractFinalDocuments uses the shared DocumentDataContract type, which many other
        /// document members here also use. A single document object can therefore be assigned to
        /// several of these members at once.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract> ContractFinalDocuments {
            get {
                return this._contractFinalDocuments;
            }
            set {
                this._contractFinalDocuments = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ContractFinalDocumentURI {
            get {
                return this._contractFinalDocumentURI;
            }
            set {
                this._contractFinalDocumentURI = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> IsContractReplyEnvelopeLoaded {
            get {
                return this._isContractReplyEnvelopeLoaded;
            }
            set {
                this._isContractReplyEnvelopeLoaded = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> BuyerSideView {
            get {
                return this._buyerSideView;
            }
            set {
                this._buyerSideView = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> SupplierSideView {
            get {
                return this._supplierSideView;
            }
            set {
                this._supplierSideView = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> AllowDocumentSelection {
            get {
                return this._allowDocumentSelection;
            }
            set {
                this._allowDocumentSelection = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetDataContract> AdministrativeDocumentTemplateListAux {
            get {
                return this._administrativeDocumentTemplateListAux;
            }
            set {
                this._administrativeDocumentTemplateListAux = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetDataContract> AdministrativeDocumentAttestationTemplateList {
            get {
                return this._administrativeDocumentAttestationTemplateList;
            }
            set {
                this._administrativeDocumentAttestationTemplateList = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetDataContract> AdministrativeDocumentAttestationTemplateListAux {
            get {
                return this._administrativeDocumentAttestationTemplateListAux;
            }
            set {
                this._administrativeDocumentAttestationTemplateListAux = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateFamilyDataContract> AdministrativeDocumentAttestationTemplateFamilyList {
            get {
                return this._administrativeDocumentAttestationTemplateFamilyList;
            }
            set {
                this._administrativeDocumentAttestationTemplateFamilyList = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> HasAuxFiles {
            get {
                return this._hasAuxFiles;
            }
            set {
                this._hasAuxFiles = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.SalesContractTypeDataContract> ContractTypes {
            get {
                return this._contractTypes;
            }
            set {
                this._contractTypes = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.PaymentModeOptionDataContract> PaymentMethods {
            get {
                return this._paymentMethods;
            }
            set {
                this._paymentMethods = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.PaymentTermOptionDataContract> PaymentTerms {
            get {
                return this._paymentTerms;
            }
            set {
                this._paymentTerms = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.DeliveryConditionItemDataContract> StandardDeliveryConditions {
            get {
                return this._standardDeliveryConditions;
            }
            set {
                this._standardDeliveryConditions = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.IncotermsDataContract> Incoterms {
            get {
                return this._incoterms;
            }
            set {
                this._incoterms = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.DurationTypeLovDataContract> DurationTypes {
            get {
                return this._durationTypes;
            }
            set {
                this._durationTypes = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string TaskApprovalModelKey {
            get {
                return this._taskApprovalModelKey;
            }
            set {
                this._taskApprovalModelKey = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.PlaceDocTypeDataContract> MainDocumentType {
            get {
                return this._mainDocumentType;
            }
            set {
                this._mainDocumentType = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string RequestIdentifier {
            get {
                return this._requestIdentifier;
            }
            set {
                this._requestIdentifier = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> QuestionnaireLocked {
            get {
                return this._questionnaireLocked;
            }
            set {
                this._questionnaireLocked = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> ConfidentialityDisclaimerShown {
            get {
                return this._confidentialityDisclaimerShown;
            }
            set {
                this._confidentialityDisclaimerShown = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ConfidentialityDisclaimerText {
            get {
                return this._confidentialityDisclaimerText;
            }
            set {
                this._confidentialityDisclaimerText = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ProcedureRequestUID {
            get {
                return this._procedureRequestUID;
            }
            set {
                this._procedureRequestUID = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.ContractDataDataContract CurrentContractData {
            get {
                return this._currentContractData;
            }
            set {
                this._currentContractData = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemOutlineContainerDataContract CurrentContractDivision {
            get {
                return this._currentContractDivision;
            }
            set {
                this._currentContractDivision = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract> ContractDivisions {
            get {
                return this._contractDivisions;
            }
            set {
                this._contractDivisions = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetDivisionInformationDataContract> DivisionInformations {
            get {
                return this._divisionInformations;
            }
            set {
                this._divisionInformations = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> HasMoreThanOneDivision {
            get {
                return this._hasMoreThanOneDivision;
            }
            set {
                this._hasMoreThanOneDivision = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string DocumentTypeName {
            get {
                return this._documentTypeName;
            }
            set {
                this._documentTypeName = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> HasMissingFiles {
            get {
                return this._hasMissingFiles;
            }
            set {
                this._hasMissingFiles = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string SalesContractParentModelKey {
            get {
                return this._salesContractParentModelKey;
            }
            set {
                this._salesContractParentModelKey = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string CategorizationSystemUniqueName {
            get {
                return this._categorizationSystemUniqueName;
            }
            set {
                this._categorizationSystemUniqueName = value;
            }
        }
        
        /// <summary>
        /// ShowAdditionalInformation is one of the non-nullable flags. Its getter returns false
        /// until it is set, never null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public bool ShowAdditionalInformation {
            get {
                return this._showAdditionalInformation;
            }
            set {
                this._showAdditionalInformation = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public bool ShowSubmissionAlsoInPaper {
            get {
                return this._showSubmissionAlsoInPaper;
            }
            set {
                this._showSubmissionAlsoInPaper = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract> ContractAttachments {
            get {
                return this._contractAttachments;
            }
            set {
                this._contractAttachments = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> ContractAttachmentsSelection {
            get {
                return this._contractAttachmentsSelection;
            }
            set {
                this._contractAttachmentsSelection = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.FinancialDossierDataContract CurrentDossier {
            get {
                return this._currentDossier;
            }
            set {
                this._currentDossier = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.References.CompanyRefDropDownDataContract FinancialEntity {
            get {
                return this._financialEntity;
            }
            set {
                this._financialEntity = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string GuarantingPaymentMethodUniqueIdentifier {
            get {
                return this._guarantingPaymentMethodUniqueIdentifier;
            }
            set {
                this._guarantingPaymentMethodUniqueIdentifier = value;
            }
        }
        
        /// <summary>
        /// The getter returns the nullable decimal unchanged. Reading PaymentValue.Value when
        /// nothing was set throws InvalidOperationException, while GetValueOrDefault() returns 0m.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<decimal> PaymentValue {
            get {
                return this._paymentValue;
            }
            set {
                this._paymentValue = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.Guaranting.SupplierGuarantingContractDataContract SupplierGuarantingContract {
            get {
                return this._supplierGuarantingContract;
            }
            set {
                this._supplierGuarantingContract = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.Guaranting.GuarantingConditionDataContract GuarantingConditions {
            get {
                return this._guarantingConditions;
            }
            set {
                this._guarantingConditions = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ProcessCodeBuyer {
            get {
                return this._processCodeBuyer;
            }
            set {
                this._processCodeBuyer = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ProcessCodeSupplier {
            get {
                return this._processCodeSupplier;
            }
            set {
                this._processCodeSupplier = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string BuyerDossierTypeOfContract {
            get {
                return this._buyerDossierTypeOfContract;
            }
            set {
                this._buyerDossierTypeOfContract = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> CheckTimestampBalance {
            get {
                return this._checkTimestampBalance;
            }
            set {
                this._checkTimestampBalance = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string Market {
            get {
                return this._market;
            }
            set {
                this._market = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> LiquidationOptionsVisible {
            get {
                return this._liquidationOptionsVisible;
            }
            set {
                this._liquidationOptionsVisible = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> FinancialSettingsWarrantiesVisible {
            get {
                return this._financialSettingsWarrantiesVisible;
            }
            set {
                this._financialSettingsWarrantiesVisible = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string TimeZoneCode {
            get {
                return this._timeZoneCode;
            }
            set {
                this._timeZoneCode = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.SupplierWarrantiesDataContract> SupplierWarrantiesList {
            get {
                return this._supplierWarrantiesList;
            }
            set {
                this._supplierWarrantiesList = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> IsWarningCancelMessageAvailable {
            get {
                return this._isWarningCancelMessageAvailable;
            }
            set {
                this._isWarningCancelMessageAvailable = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> IsWarningAddWarrantiesMessageAvailable {
            get {
                return this._isWarningAddWarrantiesMessageAvailable;
            }
            set {
                this._isWarningAddWarrantiesMessageAvailable = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> SelectedSupplierWarrantiesUniqueIdentifiers {
            get {
                return this._selectedSupplierWarrantiesUniqueIdentifiers;
            }
            set {
                this._selectedSupplierWarrantiesUniqueIdentifiers = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string WarrantyDetailTitle {
            get {
                return this._warrantyDetailTitle;
            }
            set {
                this._warrantyDetailTitle = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string WarrantyEditTitle {
            get {
                return this._warrantyEditTitle;
            }
            set {
                this._warrantyEditTitle = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string WarrantyModifyTitle {
            get {
                return this._warrantyModifyTitle;
            }
            set {
                this._warrantyModifyTitle = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string WarrantyCancelTitle {
            get {
                return this._warrantyCancelTitle;
            }
            set {
                this._warrantyCancelTitle = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string WarrantyCatalogName {
            get {
                return this._warrantyCatalogName;
            }
            set {
                this._warrantyCatalogName = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string WarrantyToCancel {
            get {
                return this._warrantyToCancel;
            }
            set {
                this._warrantyToCancel = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string CancelWarrantyReason {
            get {
                return this._cancelWarrantyReason;
            }
            set {
                this._cancelWarrantyReason = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> TaskOwnersValidation {
            get {
                return this._taskOwnersValidation;
            }
            set {
                this._taskOwnersValidation = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ApprovalWorkflowUniqueIdentifier {
            get {
                return this._approvalWorkflowUniqueIdentifier;
            }
            set {
                this._approvalWorkflowUniqueIdentifier = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ProcedureHookName {
            get {
                return this._procedureHookName;
            }
            set {
                this._procedureHookName = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string DocumentType {
            get {
                return this._documentType;
            }
            set {
                this._documentType = value;
            }
        }
        
        /// <summary>
        /// PPIId keeps its unusual capitalization as the element name. A receiver that looks the
        /// element up by a different casing will not find it, because XML names are case-sensitive.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<long> PPIId {
            get {
                return this._pPIId;
            }
            set {
                this._pPIId = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamDataContract Team {
            get {
                return this._team;
            }
            set {
                this._team = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ChangeDocStatePostbackArguments {
            get {
                return this._changeDocStatePostbackArguments;
            }
            set {
                this._changeDocStatePostbackArguments = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string SalesContractTaskAlertsCallbackAction {
            get {
                return this._salesContractTaskAlertsCallbackAction;
            }
            set {
                this._salesContractTaskAlertsCallbackAction = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> IsContractExecutionDocumentsLoaded {
            get {
                return this._isContractExecutionDocumentsLoaded;
            }
            set {
                this._isContractExecutionDocumentsLoaded = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.GetExecutionDocumentsBySalesContractUniqueIdentifierQueryResultSetDataContract> ContractExecutionDocuments {
            get {
                return this._contractExecutionDocuments;
            }
            set {
                this._contractExecutionDocuments = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> SupplierBankInformationVisible {
            get {
                return this._supplierBankInformationVisible;
            }
            set {
                this._supplierBankInformationVisible = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.ContractSupplierBankInformationDataContract SelectedSupplier {
            get {
                return this._selectedSupplier;
            }
            set {
                this._selectedSupplier = value;
            }
        }
        
        /// <summary>
        /// The getter returns a nullable value type. Comparing it with a specific bank account type
        /// value yields false when it is null, and does not throw.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<AlneDex.Services.Community.Contracts.Companies.BankAccountTypeDataContract> SelectedSupplierBankAccountType {
            get {
                return this._selectedSupplierBankAccountType;
            }
            set {
                this._selectedSupplierBankAccountType = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.BankAccountTypeDataContract> BankAccountTypes {
            get {
                return this._bankAccountTypes;
            }
            set {
                this._bankAccountTypes = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.GetContractExecutionPlansBySalesContractIdQueryResultSetDataContract> ContractExecutionPlans {
            get {
                return this._contractExecutionPlans;
            }
            set {
                this._contractExecutionPlans = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.GetBusinessItemLinesBySalesContractIdForContractExecutionPlanQueryResultSetDataContract> SelectedBusinessItemLines {
            get {
                return this._selectedBusinessItemLines;
            }
            set {
                this._selectedBusinessItemLines = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string BusinessItemConfigName {
            get {
                return this._businessItemConfigName;
            }
            set {
                this._businessItemConfigName = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.ReferenceData.Services.Contracts.Core.CurrencyRefDataDataContract CurrentCurrency {
            get {
                return this._currentCurrency;
            }
            set {
                this._currentCurrency = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetDocumentSourceTypeDataContract> ContractOriginType {
            get {
                return this._contractOriginType;
            }
            set {
                this._contractOriginType = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.ProcurementContractDataContract CurrentProcurementContract {
            get {
                return this._currentProcurementContract;
            }
            set {
                this._currentProcurementContract = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.SalesContractModificationDataContract> SalesContractModifications {
            get {
                return this._salesContractModifications;
            }
            set {
                this._salesContractModifications = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> SelectedContractExecutionDocuments {
            get {
                return this._selectedContractExecutionDocuments;
            }
            set {
                this._selectedContractExecutionDocuments = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.ContractInvoiceDataContract> Invoices {
            get {
                return this._invoices;
            }
            set {
                this._invoices = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> InvoicesVisible {
            get {
                return this._invoicesVisible;
            }
            set {
                this._invoicesVisible = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> FinancialSettingsAdvancedPaymentsVisible {
            get {
                return this._financialSettingsAdvancedPaymentsVisible;
            }
            set {
                this._financialSettingsAdvancedPaymentsVisible = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<decimal> ValueOfAdvancedPayment {
            get {
                return this._valueOfAdvancedPayment;
            }
            set {
                this._valueOfAdvancedPayment = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> FinancialSettingsEditable {
            get {
                return this._financialSettingsEditable;
            }
            set {
                this._financialSettingsEditable = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.FiduciaryEntityDataContract> FiduciaryEntities {
            get {
                return this._fiduciaryEntities;
            }
            set {
                this._fiduciaryEntities = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract FiduciaryDocument {
            get {
                return this._fiduciaryDocument;
            }
            set {
                this._fiduciaryDocument = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> AdvancePayFiduciaryEntityFieldsetEditable {
            get {
                return this._advancePayFiduciaryEntityFieldsetEditable;
            }
            set {
                this._advancePayFiduciaryEntityFieldsetEditable = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract AdvancePaymentsDocument {
            get {
                return this._advancePaymentsDocument;
            }
            set {
                this._advancePaymentsDocument = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> SelectedContractDocuments {
            get {
                return this._selectedContractDocuments;
            }
            set {
                this._selectedContractDocuments = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.ContractExecutionTypeDataContract> ContractExecutionTypes {
            get {
                return this._contractExecutionTypes;
            }
            set {
                this._contractExecutionTypes = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.GetContractExecutionPlansByProcurementContractUniqueIdentifierQueryResultSetDataContract> ContractExecutionPlansByPercentage {
            get {
                return this._contractExecutionPlansByPercentage;
            }
            set {
                this._contractExecutionPlansByPercentage = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> ShowGroupedCompanyInformation {
            get {
                return this._showGroupedCompanyInformation;
            }
            set {
                this._showGroupedCompanyInformation = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> SupplierIsGroupedCompany {
            get {
                return this._supplierIsGroupedCompany;
            }
            set {
                this._supplierIsGroupedCompany = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ContractValueTranslatorKey {
            get {
                return this._contractValueTranslatorKey;
            }
            set {
                this._contractValueTranslatorKey = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> FinancialSettingsProofsVisible {
            get {
                return this._financialSettingsProofsVisible;
            }
            set {
                this._financialSettingsProofsVisible = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract> ProofOfDepositDocument {
            get {
                return this._proofOfDepositDocument;
            }
            set {
                this._proofOfDepositDocument = value;
            }
        }
        
        /// <summary>
        /// HasProofOfDepositDocument returns only the stored bool and never looks at
        /// ProofOfDepositDocument.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public bool HasProofOfDepositDocument {
            get {
                return this._hasProofOfDepositDocument;
            }
            set {
                this._hasProofOfDepositDocument = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> SelectedProofOfDepositDocs {
            get {
                return this._selectedProofOfDepositDocs;
            }
            set {
                this._selectedProofOfDepositDocs = value;
            }
        }
        
        /// <summary>
        /// The getter hands back the nullable short unchanged. Code that needs an int must convert
        /// it explicitly and deal with null first.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<short> TotalsDecimalPlaces {
            get {
                return this._totalsDecimalPlaces;
            }
            set {
                this._totalsDecimalPlaces = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract LiquidationMinuteDocument {
            get {
                return this._liquidationMinuteDocument;
            }
            set {
                this._liquidationMinuteDocument = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.ExternalIntegration.SIIFIntegrationDataContract SIIFIntegration {
            get {
                return this._sIIFIntegration;
            }
            set {
                this._sIIFIntegration = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.ExternalIntegration.SIIFCommitmentIntegrationDataContract SIIFCommitmentIntegration {
            get {
                return this._sIIFCommitmentIntegration;
            }
            set {
                this._sIIFCommitmentIntegration = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> CompanyRegisterInSIIF {
            get {
                return this._companyRegisterInSIIF;
            }
            set {
                this._companyRegisterInSIIF = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> BudgetSettingsVisible {
            get {
                return this._budgetSettingsVisible;
            }
            set {
                this._budgetSettingsVisible = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> BudgetCommitmentVisible {
            get {
                return this._budgetCommitmentVisible;
            }
            set {
                this._budgetCommitmentVisible = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.ExternalIntegration.ExpenseTypeEnumDataContract> SIIFExpenseTypes {
            get {
                return this._sIIFExpenseTypes;
            }
            set {
                this._sIIFExpenseTypes = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.ExternalIntegration.BudgetOriginEnumDataContract> SIIFBudgetOrigins {
            get {
                return this._sIIFBudgetOrigins;
            }
            set {
                this._sIIFBudgetOrigins = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string PCICode {
            get {
                return this._pCICode;
            }
            set {
                this._pCICode = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<double> DaysAfterExpiredFinishedCompleted {
            get {
                return this._daysAfterExpiredFinishedCompleted;
            }
            set {
                this._daysAfterExpiredFinishedCompleted = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Community.Contracts.SimpleQuestionnaire.GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryResultSetDataContract CurrentBuyerEvaluation {
            get {
                return this._currentBuyerEvaluation;
            }
            set {
                this._currentBuyerEvaluation = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> CurrentBuyerEvaluationSent {
            get {
                return this._currentBuyerEvaluationSent;
            }
            set {
                this._currentBuyerEvaluationSent = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public bool HasReplyReference {
            get {
                return this._hasReplyReference;
            }
            set {
                this._hasReplyReference = value;
            }
        }
        
        /// <summary>
        /// AmortizationPlanStartIndex is returned as stored. Paging that relies on it must supply
        /// its own default when it is null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> AmortizationPlanStartIndex {
            get {
                return this._amortizationPlanStartIndex;
            }
            set {
                this._amortizationPlanStartIndex = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> AmortizationPlanEndIndex {
            get {
                return this._amortizationPlanEndIndex;
            }
            set {
                this._amortizationPlanEndIndex = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> AmortizationPlanPageNumber {
            get {
                return this._amortizationPlanPageNumber;
            }
            set {
                this._amortizationPlanPageNumber = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.SalesContractModificationDataContract> SalesContractModificationToApply {
            get {
                return this._salesContractModificationToApply;
            }
            set {
                this._salesContractModificationToApply = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> ContractExecutionVisible {
            get {
                return this._contractExecutionVisible;
            }
            set {
                this._contractExecutionVisible = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> ContractVersionsVisible {
            get {
                return this._contractVersionsVisible;
            }
            set {
                this._contractVersionsVisible = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> FinancialSettingsGeneralVisible {
            get {
                return this._financialSettingsGeneralVisible;
            }
            set {
                this._financialSettingsGeneralVisible = value;
            }
        }
        
        /// <summary>
        /// SalesContractModificationApply holds one object, unlike the list properties named
        /// SalesContractModifications and SalesContractModificationToApply.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.SalesContractModificationDataContract SalesContractModificationApply {
            get {
                return this._salesContractModificationApply;
            }
            set {
                this._salesContractModificationApply = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract> ProofOfDepositDocumentModification {
            get {
                return this._proofOfDepositDocumentModification;
            }
            set {
                this._proofOfDepositDocumentModification = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public bool HasProofOfDepositDocumentModification {
            get {
                return this._hasProofOfDepositDocumentModification;
            }
            set {
                this._hasProofOfDepositDocumentModification = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> SelectedProofOfDepositDocsModification {
            get {
                return this._selectedProofOfDepositDocsModification;
            }
            set {
                this._selectedProofOfDepositDocsModification = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.SupplierWarrantiesDataContract> SupplierWarrantiesModificationList {
            get {
                return this._supplierWarrantiesModificationList;
            }
            set {
                this._supplierWarrantiesModificationList = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<decimal> ValueOfAdvancedPaymentModification {
            get {
                return this._valueOfAdvancedPaymentModification;
            }
            set {
                this._valueOfAdvancedPaymentModification = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> SelectedSupplierWarrantiesModificationUniqueIdentifiers {
            get {
                return this._selectedSupplierWarrantiesModificationUniqueIdentifiers;
            }
            set {
                this._selectedSupplierWarrantiesModificationUniqueIdentifiers = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract FiduciaryDocumentModification {
            get {
                return this._fiduciaryDocumentModification;
            }
            set {
                this._fiduciaryDocumentModification = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract AdvancePaymentsDocumentModification {
            get {
                return this._advancePaymentsDocumentModification;
            }
            set {
                this._advancePaymentsDocumentModification = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> EnabledGroupedCompanyInformation {
            get {
                return this._enabledGroupedCompanyInformation;
            }
            set {
                this._enabledGroupedCompanyInformation = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> ShowCancelationReasonsWarning {
            get {
                return this._showCancelationReasonsWarning;
            }
            set {
                this._showCancelationReasonsWarning = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string CancelationUserName {
            get {
                return this._cancelationUserName;
            }
            set {
                this._cancelationUserName = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> InvoiceRequiredNodes {
            get {
                return this._invoiceRequiredNodes;
            }
            set {
                this._invoiceRequiredNodes = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> UnderModificationVisible {
            get {
                return this._underModificationVisible;
            }
            set {
                this._underModificationVisible = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract> ContractModificationFinalDocuments {
            get {
                return this._contractModificationFinalDocuments;
            }
            set {
                this._contractModificationFinalDocuments = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> SelectedContractModificationDocuments {
            get {
                return this._selectedContractModificationDocuments;
            }
            set {
                this._selectedContractModificationDocuments = value;
            }
        }
        
        /// <summary>
        /// The underscore in Modification_MainDocumentType is part of both the property name and
        /// the element name. It is kept exactly as written.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.PlaceDocTypeDataContract> Modification_MainDocumentType {
            get {
                return this._modification_MainDocumentType;
            }
            set {
                this._modification_MainDocumentType = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetDataContract> Modification_AdministrativeDocumentAttestationTemplateList {
            get {
                return this._modification_AdministrativeDocumentAttestationTemplateList;
            }
            set {
                this._modification_AdministrativeDocumentAttestationTemplateList = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateFamilyDataContract> Modification_AdministrativeDocumentAttestationTemplateFamilyList {
            get {
                return this._modification_AdministrativeDocumentAttestationTemplateFamilyList;
            }
            set {
                this._modification_AdministrativeDocumentAttestationTemplateFamilyList = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetDataContract> Modification_AdministrativeDocumentAttestationTemplateListAux {
            get {
                return this._modification_AdministrativeDocumentAttestationTemplateListAux;
            }
            set {
                this._modification_AdministrativeDocumentAttestationTemplateListAux = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> ModificationAttestationDocumentsVisible {
            get {
                return this._modificationAttestationDocumentsVisible;
            }
            set {
                this._modificationAttestationDocumentsVisible = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ModificationDetailTitle {
            get {
                return this._modificationDetailTitle;
            }
            set {
                this._modificationDetailTitle = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> HasPendingCessionModification {
            get {
                return this._hasPendingCessionModification;
            }
            set {
                this._hasPendingCessionModification = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ContractModificationApplyTitle {
            get {
                return this._contractModificationApplyTitle;
            }
            set {
                this._contractModificationApplyTitle = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Directory.GetCompanyFeedbacksByContractByCompanyQueryResultSetDataContract> NonCompliances {
            get {
                return this._nonCompliances;
            }
            set {
                this._nonCompliances = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public bool AllowModifySeriousnessOfTheOffer {
            get {
                return this._allowModifySeriousnessOfTheOffer;
            }
            set {
                this._allowModifySeriousnessOfTheOffer = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string BudgetExecutionExternalLink {
            get {
                return this._budgetExecutionExternalLink;
            }
            set {
                this._budgetExecutionExternalLink = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> IsPaymentPlan {
            get {
                return this._isPaymentPlan;
            }
            set {
                this._isPaymentPlan = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> CallBPINWebService {
            get {
                return this._callBPINWebService;
            }
            set {
                this._callBPINWebService = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> ApprovalIntervenientsVisible {
            get {
                return this._approvalIntervenientsVisible;
            }
            set {
                this._approvalIntervenientsVisible = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.ContractUserApprovalDataContract CurrentContractUserApproval {
            get {
                return this._currentContractUserApproval;
            }
            set {
                this._currentContractUserApproval = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> ApprovalAreaVisible {
            get {
                return this._approvalAreaVisible;
            }
            set {
                this._approvalAreaVisible = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.GetAssignationHistoryItemsBySalesContractQueryResultSetDataContract> AssignationHistory {
            get {
                return this._assignationHistory;
            }
            set {
                this._assignationHistory = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.FrameworkAgreementPointItemDataContract> FrameworkAgreementPoints {
            get {
                return this._frameworkAgreementPoints;
            }
            set {
                this._frameworkAgreementPoints = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.FrameworkAgreementPillarItemDataContract> FrameworkAgreementPillars {
            get {
                return this._frameworkAgreementPillars;
            }
            set {
                this._frameworkAgreementPillars = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.AttestationDocumentHistoryItemDataContract> AttestationDocumentHistory {
            get {
                return this._attestationDocumentHistory;
            }
            set {
                this._attestationDocumentHistory = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string DossierLocationStreetAddress {
            get {
                return this._dossierLocationStreetAddress;
            }
            set {
                this._dossierLocationStreetAddress = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Community.Contracts.Common.LocationDataContract DossierMainLocation {
            get {
                return this._dossierMainLocation;
            }
            set {
                this._dossierMainLocation = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Common.LocationDataContract> AdditionalLocationsList {
            get {
                return this._additionalLocationsList;
            }
            set {
                this._additionalLocationsList = value;
            }
        }
        
        /// <summary>
        /// SumOfBugetOrigin returns the stored decimal without adding anything up.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<decimal> SumOfBugetOrigin {
            get {
                return this._sumOfBugetOrigin;
            }
            set {
                this._sumOfBugetOrigin = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string BugetOriginStepName {
            get {
                return this._bugetOriginStepName;
            }
            set {
                this._bugetOriginStepName = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> IsVisibleStartExecutionButton {
            get {
                return this._isVisibleStartExecutionButton;
            }
            set {
                this._isVisibleStartExecutionButton = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public bool ShowEditInDocumentDisplay {
            get {
                return this._showEditInDocumentDisplay;
            }
            set {
                this._showEditInDocumentDisplay = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public bool ShowEditInDocumentDisplayContractExecution {
            get {
                return this._showEditInDocumentDisplayContractExecution;
            }
            set {
                this._showEditInDocumentDisplayContractExecution = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.WarrantyDocumentDataContract> WarrantyDocuments {
            get {
                return this._warrantyDocuments;
            }
            set {
                this._warrantyDocuments = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract ContractConfirmedDocument {
            get {
                return this._contractConfirmedDocument;
            }
            set {
                this._contractConfirmedDocument = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract ContractInExecutionDocument {
            get {
                return this._contractInExecutionDocument;
            }
            set {
                this._contractInExecutionDocument = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.ExternalIntegration.BPINItemDataContract> BPINItems {
            get {
                return this._bPINItems;
            }
            set {
                this._bPINItems = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> LotsEnabled {
            get {
                return this._lotsEnabled;
            }
            set {
                this._lotsEnabled = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.ExternalIntegration.BPINItemDataContract BPINItemConsulted {
            get {
                return this._bPINItemConsulted;
            }
            set {
                this._bPINItemConsulted = value;
            }
        }
        
        /// <summary>
        /// HasBudgetSettingsDetails is the last body part declared in this file. Any body parts
        /// added by the base class are declared there, not here.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> HasBudgetSettingsDetails {
            get {
                return this._hasBudgetSettingsDetails;
            }
            set {
                this._hasBudgetSettingsDetails = value;
            }
        }
        
        /// <summary>
        /// ExtensionData satisfies IExtensibleDataObject and has no MessageBodyMember attribute, so
        /// it is not one of the declared body parts. Both accessors pass the ExtensionDataObject
        /// through without inspecting it.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
    }
}
