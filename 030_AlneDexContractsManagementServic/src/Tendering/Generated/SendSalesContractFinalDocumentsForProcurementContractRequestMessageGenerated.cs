/*
 * Carries a request to send the final documents of a sales contract for a procurement contract. It
 * holds sending and target company codes, a contract identifier and one list of final documents,
 * each a WCF message body member. Unlike the documents request, this list carries no add, update
 * or remove distinction. Caller context comes from the RequestMessageDataContract base through
 * either public constructor.
 */
#pragma warning disable 1591

namespace AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated
{
    [global::System.ServiceModel.MessageContractAttribute()]
    public class SendSalesContractFinalDocumentsForProcurementContractRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        private string _companyCode;
        private string _targetCompanyCode;
        private string _contractUniqueIdentifier;
        /// <summary>
        /// Null until assigned. Nothing here rejects a null or empty list before it is sent.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract> _contractFinalDocumentList;
        
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected, so only derived types can create an instance without a caller or request
        /// info.
        /// </summary>
        protected SendSalesContractFinalDocumentsForProcurementContractRequestMessageGenerated()
        {
        }
        
        /// <summary>
        /// Passes the caller to the base class only. The company codes, identifier and list all
        /// start as null.
        /// </summary>
        public SendSalesContractFinalDocumentsForProcurementContractRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }
        
        public SendSalesContractFinalDocumentsForProcurementContractRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }
        
        /// <summary>
        /// The sending and target codes are separate members, and nothing here compares them, so
        /// equal values pass through unchanged.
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
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract> ContractFinalDocumentList
        {
            get
            {
                return _contractFinalDocumentList;
            }
            set
            {
                _contractFinalDocumentList = value;
            }
        }
        
        /// <summary>
        /// Keeps unrecognized incoming data so it can be written back rather than lost.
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
