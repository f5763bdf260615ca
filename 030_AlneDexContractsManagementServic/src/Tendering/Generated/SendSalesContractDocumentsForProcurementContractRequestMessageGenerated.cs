#pragma warning disable 1591

namespace AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated
{
    [global::System.ServiceModel.MessageContractAttribute()]
    public class SendSalesContractDocumentsForProcurementContractRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        private string _companyCode;
        private string _targetCompanyCode;
        private string _contractUniqueIdentifier;
        /// <summary>
        /// The three document lists are independent body members. Nothing here stops the same
        /// document from appearing in more than one list. Each list stays null until it is
        /// assigned, so a receiver has to handle null as well as empty.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract> _removeDocumentList;
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract> _addDocumentList;
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract> _updateDocumentList;
        
        /// <summary>
        /// Kept out of attribute-based serialization. The value is reached only through
        /// ExtensionData, which is not a body member.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected, so outside code must pass a caller or request info. Only derived types, such
        /// as SendSalesContractDocumentsForProcurementContractRequestMessage, can build an instance
        /// without either.
        /// </summary>
        protected SendSalesContractDocumentsForProcurementContractRequestMessageGenerated()
        {
        }
        
        /// <summary>
        /// The caller goes straight to the base class. No field in this type is set here, so every
        /// body member starts as null.
        /// </summary>
        public SendSalesContractDocumentsForProcurementContractRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }
        
        public SendSalesContractDocumentsForProcurementContractRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }
        
        /// <summary>
        /// The getter and setter pass the value through unchanged, with no trimming, null check or
        /// format check. The same holds for every property in this type.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string CompanyCode
        {
            get
            {
                return _companyCode;
            }
            set
            {
                _companyCode = value;
            }
        }
        
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string TargetCompanyCode
        {
            get
            {
                return _targetCompanyCode;
            }
            set
            {
                _targetCompanyCode = value;
            }
        }
        
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string ContractUniqueIdentifier
        {
            get
            {
                return _contractUniqueIdentifier;
            }
            set
            {
                _contractUniqueIdentifier = value;
            }
        }
        
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract> RemoveDocumentList
        {
            get
            {
                return _removeDocumentList;
            }
            set
            {
                _removeDocumentList = value;
            }
        }
        
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract> AddDocumentList
        {
            get
            {
                return _addDocumentList;
            }
            set
            {
                _addDocumentList = value;
            }
        }
        
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract> UpdateDocumentList
        {
            get
            {
                return _updateDocumentList;
            }
            set
            {
                _updateDocumentList = value;
            }
        }
        
        /// <summary>
        /// Holds data the serializer could not match to a member, so that the data can be written
        /// back instead of dropped.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this._extensionDataField;
            }
            set
            {
                this._extensionDataField = value;
            }
        }}
}
#pragma warning restore 1591
