using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Administrativedocuments;
using AlneDex.Services.Marketplace.Contracts.Common;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.ServiceModel;
using System;
namespace AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated {
    /// <summary>
    /// Generated from Fenlalio.ContractManagement.Order.uml
    /// </summary>
    /// <remarks>
    /// Modifications to this file will be lost during next code generation
    /// </remarks>
    [GeneratedCode("SOACodeGeneration", "1.0.0.0")]
    [MessageContract(IsWrapped=true, WrapperNamespace=Namespaces.ServiceContractV2)]
    public partial class InitContractAttestationDocumentsModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject {
        
        private bool? _isInitialized;
        
        private bool? _allowDocumentSelection;
        
        private CustomListDataContract<RequestAttestationDataContract> _result;
        
        private CustomListDataContract<RequestAttestationDataContract> _requestAttestationDocs;
        
        private string _administrativeDocumentTemplateListSearchCriteria;
        
        private CustomListDataContract<AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetDataContract> _administrativeDocumentTemplateList;
        
        private CustomListDataContract<AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetDataContract> _administrativeDocumentTemplateListAux;
        
        private CustomListDataContract<AdministrativeDocumentTemplateFamilyDataContract> _administrativeDocumentTemplateFamilyList;
        
        private long? _selectedFamily;
        
        private bool? _otherDocumentsRequired;
        
        private CustomListDataContract<RequiredOtherDocumentDataContract> _otherDocumentsList;
        
        private CustomListDataContract<long> _otherDocumentsToRemove;
        
        private string _documentToAddDescription;
        
        private CustomListDataContract<MonthsLovDataContract> _months;
        
        private string _contractUniqueIdentifier;

        private AttestationDocumentTypeDataContract? _attestationDocumentsType;

        private string _additionalInformation;

        private bool _showAdditionalInformation;

        private bool _showSubmissionAlsoInPaper;

        private string _pPIMarketCode;

        private string _selectPeriodForAttestationModalTitle;

        private bool? _disableAllFields;

        private string _parentModelKey;

        private bool _showAdditionalAttestationDocuments;

        private bool _isProcurementContract;

        private ProcurementContractModificationDataContract _currentContractModification;

        private ProcurementContractDataContract _currentContract;

        private StepMetaDataDataContract _currentStep;
        
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
        [MessageBodyMember()]
        public bool? IsInitialized {
            get {
                return this._isInitialized;
            }
            set {
                this._isInitialized = value;
            }
        }
        
        [MessageBodyMember()]
        public bool? AllowDocumentSelection {
            get {
                return this._allowDocumentSelection;
            }
            set {
                this._allowDocumentSelection = value;
            }
        }
        
        [MessageBodyMember()]
        public CustomListDataContract<RequestAttestationDataContract> Result {
            get {
                return this._result;
            }
            set {
                this._result = value;
            }
        }
        
        [MessageBodyMember()]
        public CustomListDataContract<RequestAttestationDataContract> RequestAttestationDocs {
            get {
                return this._requestAttestationDocs;
            }
            set {
                this._requestAttestationDocs = value;
            }
        }
        
        [MessageBodyMember()]
        public string AdministrativeDocumentTemplateListSearchCriteria {
            get {
                return this._administrativeDocumentTemplateListSearchCriteria;
            }
            set {
                this._administrativeDocumentTemplateListSearchCriteria = value;
            }
        }
        
        [MessageBodyMember()]
        public CustomListDataContract<AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetDataContract> AdministrativeDocumentTemplateList {
            get {
                return this._administrativeDocumentTemplateList;
            }
            set {
                this._administrativeDocumentTemplateList = value;
            }
        }
        
        [MessageBodyMember()]
        public CustomListDataContract<AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetDataContract> AdministrativeDocumentTemplateListAux {
            get {
                return this._administrativeDocumentTemplateListAux;
            }
            set {
                this._administrativeDocumentTemplateListAux = value;
            }
        }
        
        [MessageBodyMember()]
        public CustomListDataContract<AdministrativeDocumentTemplateFamilyDataContract> AdministrativeDocumentTemplateFamilyList {
            get {
                return this._administrativeDocumentTemplateFamilyList;
            }
            set {
                this._administrativeDocumentTemplateFamilyList = value;
            }
        }
        
        [MessageBodyMember()]
        public long? SelectedFamily {
            get {
                return this._selectedFamily;
            }
            set {
                this._selectedFamily = value;
            }
        }
        
        [MessageBodyMember()]
        public bool? OtherDocumentsRequired {
            get {
                return this._otherDocumentsRequired;
            }
            set {
                this._otherDocumentsRequired = value;
            }
        }
        
        [MessageBodyMember()]
        public CustomListDataContract<RequiredOtherDocumentDataContract> OtherDocumentsList {
            get {
                return this._otherDocumentsList;
            }
            set {
                this._otherDocumentsList = value;
            }
        }
        
        [MessageBodyMember()]
        public CustomListDataContract<long> OtherDocumentsToRemove {
            get {
                return this._otherDocumentsToRemove;
            }
            set {
                this._otherDocumentsToRemove = value;
            }
        }
        
        [MessageBodyMember()]
        public string DocumentToAddDescription {
            get {
                return this._documentToAddDescription;
            }
            set {
                this._documentToAddDescription = value;
            }
        }
        
        [MessageBodyMember()]
        public CustomListDataContract<MonthsLovDataContract> Months {
            get {
                return this._months;
            }
            set {
                this._months = value;
            }
        }
        
        [MessageBodyMember()]
        public string ContractUniqueIdentifier {
            get {
                return this._contractUniqueIdentifier;
            }
            set {
                this._contractUniqueIdentifier = value;
            }
        }

        [MessageBodyMember()]
        public AttestationDocumentTypeDataContract? AttestationDocumentsType
        {
            get {
                return this._attestationDocumentsType;
            }
            set {
                this._attestationDocumentsType = value;
            }
        }

        [MessageBodyMember()]
        public string AdditionalInformation
        {
            get {
                return this._additionalInformation;
            }
            set {
                this._additionalInformation = value;
            }
        }

        [MessageBodyMember()]
        public bool ShowAdditionalInformation
        {
            get {
                return this._showAdditionalInformation;
            }
            set {
                this._showAdditionalInformation = value;
            }
        }

        [MessageBodyMember()]
        public bool ShowSubmissionAlsoInPaper
        {
            get {
                return this._showSubmissionAlsoInPaper;
            }
            set {
                this._showSubmissionAlsoInPaper = value;
            }
        }

        [MessageBodyMember()]
        public string PPIMarketCode
        {
            get {
                return this._pPIMarketCode;
            }
            set {
                this._pPIMarketCode = value;
            }
        }

        [MessageBodyMember()]
        public string SelectPeriodForAttestationModalTitle
        {
            get {
                return this._selectPeriodForAttestationModalTitle;
            }
            set {
                this._selectPeriodForAttestationModalTitle = value;
            }
        }

        [MessageBodyMember()]
        public bool? DisableAllFields
        {
            get {
                return this._disableAllFields;
            }
            set {
                this._disableAllFields = value;
            }
        }

        [MessageBodyMember()]
        public string ParentModelKey
        {
            get {
                return this._parentModelKey;
            }
            set {
                this._parentModelKey = value;
            }
        }

        [MessageBodyMember()]
        public bool ShowAdditionalAttestationDocuments
        {
            get {
                return this._showAdditionalAttestationDocuments;
            }
            set {
                this._showAdditionalAttestationDocuments = value;
            }
        }

        [MessageBodyMember()]
        public bool IsProcurementContract
        {
            get {
                return this._isProcurementContract;
            }
            set {
                this._isProcurementContract = value;
            }
        }

        [MessageBodyMember()]
        public ProcurementContractModificationDataContract CurrentContractModification
        {
            get {
                return this._currentContractModification;
            }
            set {
                this._currentContractModification = value;
            }
        }

        [MessageBodyMember()]
        public ProcurementContractDataContract CurrentContract
        {
            get {
                return this._currentContract;
            }
            set {
                this._currentContract = value;
            }
        }

        [MessageBodyMember()]
        public StepMetaDataDataContract CurrentStep
        {
            get {
                return this._currentStep;
            }
            set {
                this._currentStep = value;
            }
        }
        
        public ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
    }
}
