/*
 * Carries the inputs for saving a procurement contract modification as a WCF message contract. The
 * body holds the modification itself, supplier bank details, three external integration payloads,
 * the current step, a new supplier code, related contract identifiers, previous scope data,
 * selected commitment item ids and three switches. A caller builds it with the caller or
 * RequestMessageInfo constructor, both of which forward to the base, then fills the properties.
 * Each property just stores and returns its field. Unlike the contract request, every flag here is
 * a plain bool, so an unset flag is sent as false rather than null.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    /// <summary>
    /// Body member names double as element names on the wire and fix their alphabetical order in
    /// the body, and the class name is the default wrapper name. Renaming the class or a property,
    /// including IsAckowledgeBySupplier, therefore changes the message that existing clients
    /// exchange.
    /// </summary>
    [System.ServiceModel.MessageContract]
    public class SaveProcurementContratModificationRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        private AlneDex.Services.Marketplace.Contracts.Tendering.ProcurementContractModificationDataContract _contractModification;
        /// <summary>
        /// None of the three flags below can express "not supplied", so a false value looks the
        /// same as a flag the caller never set.
        /// </summary>
        private bool _isAckowledgeBySupplier;
        private bool _isLogs;
        private bool _isFinishProcurementContractModification;
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Common.LocationDataContract> _additionalLocationsList;
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.ContractSupplierBankInformationDataContract> _contractSupplierBankInformation;
        /// <summary>
        /// The three integration payloads are independent. Any of them may be null, and nothing in
        /// this class requires them or keeps them consistent with one another.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.ExternalIntegration.SPGRIntegrationDataContract _sPGRIntegration;
        private AlneDex.Services.Marketplace.Contracts.ExternalIntegration.SIIFIntegrationDataContract _sIIFIntegration;
        private AlneDex.Services.Marketplace.Contracts.ExternalIntegration.SIIFCommitmentIntegrationDataContract _sIIFCommitmentIntegration;
        private AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract _currentStep;
        private string _newSupplierCompanyCode;
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> _selectedRelatedProcurementContractUniqueIdentifiers;
        private AlneDex.Services.Marketplace.Contracts.Tendering.SaveProcurementContratModificationPreviousScopeDataContract _previousScopeData;
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> _selectedCommitmentIntegrationItems;

        /// <summary>
        /// NonSerialized keeps this field out of runtime serialization, and since it is not a
        /// MessageBodyMember it is never written into the body.
        /// </summary>
        [field: System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// This constructor is not public, so callers must go through a constructor that supplies a
        /// caller or RequestMessageInfo to the base. This one leaves all fields null or false.
        /// </summary>
        protected SaveProcurementContratModificationRequestMessageGenerated()
        { }

        /// <summary>
        /// Forwards the caller to the base unchanged; the body members must still be assigned
        /// afterwards.
        /// </summary>
        public SaveProcurementContratModificationRequestMessageGenerated(
            Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller)
            : base(reqCaller)
        { }

        public SaveProcurementContratModificationRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)
            : base(reqInfo)
        { }

        [System.ServiceModel.MessageBodyMember()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.ProcurementContractModificationDataContract ContractModification
        {
            get { return _contractModification; }
            set { _contractModification = value; }
        }

        [System.ServiceModel.MessageBodyMember()]
        public bool IsAckowledgeBySupplier
        {
            get { return _isAckowledgeBySupplier; }
            set { _isAckowledgeBySupplier = value; }
        }

        [System.ServiceModel.MessageBodyMember()]
        public bool IsLogs
        {
            get { return _isLogs; }
            set { _isLogs = value; }
        }
        [System.ServiceModel.MessageBodyMember()]
        public bool IsFinishProcurementContractModification
        {
            get { return _isFinishProcurementContractModification; }
            set { _isFinishProcurementContractModification = value; }
        }
        [System.ServiceModel.MessageBodyMember()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Common.LocationDataContract> AdditionalLocationsList
        {
            get { return _additionalLocationsList; }
            set { _additionalLocationsList = value; }
        }

        [System.ServiceModel.MessageBodyMember()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.ContractSupplierBankInformationDataContract> ContractSupplierBankInformation
        {
            get { return _contractSupplierBankInformation; }
            set { _contractSupplierBankInformation = value; }
        }

        [System.ServiceModel.MessageBodyMember()]
        public AlneDex.Services.Marketplace.Contracts.ExternalIntegration.SPGRIntegrationDataContract SPGRIntegration
        {
            get { return _sPGRIntegration; }
            set { _sPGRIntegration = value; }
        }

        [System.ServiceModel.MessageBodyMember()]
        public AlneDex.Services.Marketplace.Contracts.ExternalIntegration.SIIFIntegrationDataContract SIIFIntegration
        {
            get { return _sIIFIntegration; }
            set { _sIIFIntegration = value; }
        }

        [System.ServiceModel.MessageBodyMember()]
        public AlneDex.Services.Marketplace.Contracts.ExternalIntegration.SIIFCommitmentIntegrationDataContract SIIFCommitmentIntegration
        {
            get { return _sIIFCommitmentIntegration; }
            set { _sIIFCommitmentIntegration = value; }
        }

        [System.ServiceModel.MessageBodyMember()]
        public AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract CurrentStep
        {
            get { return _currentStep; }
            set { _currentStep = value; }
        }

        /// <summary>
        /// The code is stored and sent as given. Null and empty are not distinguished here, and
        /// nothing compares it with the supplier held in ContractModification.
        /// </summary>
        [System.ServiceModel.MessageBodyMember()]
        public string NewSupplierCompanyCode
        {
            get { return _newSupplierCompanyCode; }
            set { _newSupplierCompanyCode = value; }
        }

        [System.ServiceModel.MessageBodyMember()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> SelectedRelatedProcurementContractUniqueIdentifiers
        {
            get { return _selectedRelatedProcurementContractUniqueIdentifiers; }
            set { _selectedRelatedProcurementContractUniqueIdentifiers = value; }
        }

        [System.ServiceModel.MessageBodyMember()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.SaveProcurementContratModificationPreviousScopeDataContract PreviousScopeData
        {
            get { return _previousScopeData; }
            set { _previousScopeData = value; }
        }

        /// <summary>
        /// The ids are sent as a list exactly as the caller built it. This class neither removes
        /// duplicates nor checks that the ids belong to SIIFCommitmentIntegration.
        /// </summary>
        [System.ServiceModel.MessageBodyMember()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> SelectedCommitmentIntegrationItems
        {
            get { return _selectedCommitmentIntegrationItems; }
            set { _selectedCommitmentIntegrationItems = value; }
        }

        /// <summary>
        /// Implements IExtensibleDataObject. The value is not a body member and stays null until a
        /// serializer or a caller assigns it.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
    }
}
