/*
 * Carries the inputs of one save-procurement-contract request as a WCF message contract. A caller
 * builds it through one of the two public constructors and then fills the public properties. WCF
 * writes each property marked MessageBodyMember as its own element of the SOAP body. Every getter
 * returns and every setter stores its backing field unchanged, so values are neither checked nor
 * defaulted here. Unset members keep their language defaults: null for the references and the
 * Nullable<bool> flags, and false for the single plain bool.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    /// <summary>
    /// MessageContract makes WCF map the whole object to a message, and the class name becomes the
    /// default wrapper element. No Order is given on any body member, so WCF lays the members out
    /// alphabetically by name. Each property name also serves as its element name, so renaming the
    /// class or any property changes what existing callers must send.
    /// </summary>
    [System.ServiceModel.MessageContract]
    public class SaveProcurementContractRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// Backing fields for the body members below; each one is written only through its property
        /// setter and is read only through its getter.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract _currentStep;
        private AlneDex.Services.Marketplace.Contracts.Tendering.ProcurementContractDataContract _contract;
        private AlneDex.Services.Marketplace.Contracts.Tendering.FinancialDossierDataContract _financialDossier;
        private string _supplierCompanyCode;
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Common.LocationDataContract> _additionalLocationsList;
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> _attachmentsList;
        /// <summary>
        /// This flag is a plain bool, so a caller that never sets it sends false. The
        /// Nullable&lt;bool&gt; fields can instead keep null to tell "not supplied" apart from
        /// false.
        /// </summary>
        private bool _asSAPReferenceGeneration;
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> _unusedFileIds;
        private System.Nullable<bool> _isSaveProcurementContractScreen;
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> _selectedRelatedProcurementContractUniqueIdentifiers;
        private System.Nullable<bool> _ignoreRelatedProcurementContractUpdate;
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> _removedExecutionIds;
        private System.Nullable<bool> _sendModificationsToSupplier;
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract> _finalDocumentsList;
        private System.Nullable<bool> _contractExecutionIsVisible;
        private System.Nullable<bool> _expenditureWasChanged;
        private System.Nullable<bool> _supervisorWasChanged;
        private string _questionnaireHTML;


        /// <summary>
        /// NonSerialized keeps this field out of runtime serialization such as BinaryFormatter. It
        /// is not a MessageBodyMember, so it never appears as a body element either.
        /// </summary>
        [field: System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// This constructor is not public, so code outside the class hierarchy can only build a
        /// request through a constructor that gives the base a caller or a RequestMessageInfo. It
        /// passes nothing to the base and leaves every field at its default.
        /// </summary>
        protected SaveProcurementContractRequestMessageGenerated()
        { }

        /// <summary>
        /// Passes the caller straight to the RequestMessageDataContract base; the body members
        /// still start at their defaults and must be set afterwards.
        /// </summary>
        public SaveProcurementContractRequestMessageGenerated(
            Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller)
            : base(reqCaller)
        { }

        /// <summary>
        /// Works like the caller overload, but forwards an already built RequestMessageInfo to the
        /// base instead.
        /// </summary>
        public SaveProcurementContractRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)
            : base(reqInfo)
        { }

        /// <summary>
        /// Null is accepted and stored as is; nothing in this class requires a current step to be
        /// present.
        /// </summary>
        [System.ServiceModel.MessageBodyMember()]
        public AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract CurrentStep
        {
            get { return _currentStep; }
            set { _currentStep = value; }
        }

        [System.ServiceModel.MessageBodyMember()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.ProcurementContractDataContract Contract
        {
            get { return _contract; }
            set { _contract = value; }
        }

        [System.ServiceModel.MessageBodyMember()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.FinancialDossierDataContract FinancialDossier
        {
            get { return _financialDossier; }
            set { _financialDossier = value; }
        }

        /// <summary>
        /// The code is stored and sent unchanged; null and an empty string are neither told apart
        /// nor normalised here.
        /// </summary>
        [System.ServiceModel.MessageBodyMember()]
        public string SupplierCompanyCode
        {
            get { return _supplierCompanyCode; }
            set { _supplierCompanyCode = value; }
        }
        
        [System.ServiceModel.MessageBodyMember()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Common.LocationDataContract> AdditionalLocationsList
        {
            get { return _additionalLocationsList; }
            set { _additionalLocationsList = value; }
        }

        [System.ServiceModel.MessageBodyMember()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> AttachmentsList
        {
            get { return _attachmentsList; }
            set { _attachmentsList = value; }
        }

        [System.ServiceModel.MessageBodyMember()]
        public bool AsSAPReferenceGeneration
        {
            get { return _asSAPReferenceGeneration; }
            set { _asSAPReferenceGeneration = value; }
        }

        [System.ServiceModel.MessageBodyMember()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> UnusedFileIds
        {
            get { return _unusedFileIds; }
            set { _unusedFileIds = value; }
        }

        /// <summary>
        /// Null means the flag was not supplied, which a receiver can tell apart from an explicit
        /// false. The same holds for each Nullable&lt;bool&gt; member that follows.
        /// </summary>
        [System.ServiceModel.MessageBodyMember()]
        public System.Nullable<bool> IsSaveProcurementContractScreen
        {
            get { return _isSaveProcurementContractScreen; }
            set { _isSaveProcurementContractScreen = value; }
        }

        [System.ServiceModel.MessageBodyMember()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> SelectedRelatedProcurementContractUniqueIdentifiers
        {
            get { return _selectedRelatedProcurementContractUniqueIdentifiers; }
            set { _selectedRelatedProcurementContractUniqueIdentifiers = value; }
        }

        [System.ServiceModel.MessageBodyMember()]
        public System.Nullable<bool> IgnoreRelatedProcurementContractUpdate
        {
            get { return _ignoreRelatedProcurementContractUpdate; }
            set { _ignoreRelatedProcurementContractUpdate = value; }
        }

        [System.ServiceModel.MessageBodyMember()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> RemovedExecutionIds
        {
            get { return _removedExecutionIds; }
            set { _removedExecutionIds = value; }
        }		

        [System.ServiceModel.MessageBodyMember()]
        public System.Nullable<bool> SendModificationsToSupplier
        {
            get { return _sendModificationsToSupplier; }
            set { _sendModificationsToSupplier = value; }
        }

        [System.ServiceModel.MessageBodyMember()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract> FinalDocumentsList
        {
            get { return _finalDocumentsList; }
            set { _finalDocumentsList = value; }
        }

        [System.ServiceModel.MessageBodyMember()]
        public System.Nullable<bool> ContractExecutionIsVisible
        {
            get { return _contractExecutionIsVisible; }
            set { _contractExecutionIsVisible = value; }
        }	

        [System.ServiceModel.MessageBodyMember()]
        public System.Nullable<bool> ExpenditureWasChanged
        {
            get { return _expenditureWasChanged; }
            set { _expenditureWasChanged = value; }
        }	

        [System.ServiceModel.MessageBodyMember()]
        public System.Nullable<bool> SupervisorWasChanged
        {
            get { return _supervisorWasChanged; }
            set { _supervisorWasChanged = value; }
        }	
		
        /// <summary>
        /// The markup is held as a raw string. Nothing here escapes, trims or checks it, so any
        /// such handling rests with the code that reads the message.
        /// </summary>
        [System.ServiceModel.MessageBodyMember()]
        public string QuestionnaireHTML
        {
            get { return _questionnaireHTML; }
            set { _questionnaireHTML = value; }
        }

        /// <summary>
        /// Implements IExtensibleDataObject. The value starts null and changes only when a
        /// serializer that supports extension data, or a caller, assigns it.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
    }
}
