/*
 * Carries a warranty send request made of two strings, a supplier warranty identifier and a
 * display name. Each is a WCF message body member, and caller context is held by the
 * RequestMessageDataContract base.
 */
#pragma warning disable 1591

namespace AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated
{
    [global::System.ServiceModel.MessageContractAttribute()]
    public class SendWarrantyRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// Both strings start as null. No format or length check is applied before sending.
        /// </summary>
        private string _supplierWarrantyUniqueIdentifier;
        private string _createDisplayName;
        
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected, so only derived types can create the message without a caller or request
        /// info.
        /// </summary>
        protected SendWarrantyRequestMessageGenerated()
        {
        }
        
        public SendWarrantyRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }
        
        public SendWarrantyRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string SupplierWarrantyUniqueIdentifier
        {
            get
            {
                return _supplierWarrantyUniqueIdentifier;
            }
            set
            {
                _supplierWarrantyUniqueIdentifier = value;
            }
        }
        
        
        /// <summary>
        /// Passed through unchanged, so an empty name is sent as empty, not replaced.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string CreateDisplayName
        {
            get
            {
                return _createDisplayName;
            }
            set
            {
                _createDisplayName = value;
            }
        }
        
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
