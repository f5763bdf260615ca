#pragma warning disable 1591

namespace AlneDex.ContractsManagement.Services.Contracts.Financial.Generated
{
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class CallGetProcedureRequestByUniqueIdentifierRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Backing field; it stays null until set, and nothing here rejects an empty or null
        /// string.
        /// </summary>
        private string _uniqueIdentifier;

        /// <summary>
        /// NonSerialized keeps this field out of runtime ([Serializable]) serialization; the data
        /// contract path reaches it through ExtensionData instead.
        /// </summary>
        [global::System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Represents the default constructor of type CallGetProcedureRequestByUniqueIdentifierRequestMessageGenerated.
        /// </summary>
        protected CallGetProcedureRequestByUniqueIdentifierRequestMessageGenerated()
        {
        }
        
        /// <summary>
        /// Represents the constructor of type CallGetProcedureRequestByUniqueIdentifierRequestMessageGenerated. Receives the request caller.
        /// </summary>
        public CallGetProcedureRequestByUniqueIdentifierRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        /// <summary>
        /// Represents the constructor of type CallGetProcedureRequestByUniqueIdentifierRequestMessageGenerated. Receives the request message information.
        /// </summary>
        public CallGetProcedureRequestByUniqueIdentifierRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        
        /// <summary>
        /// Sent as a part of the SOAP body rather than as a header.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string UniqueIdentifier
        {
            get
            {
                return this._uniqueIdentifier;
            }
            set
            {
                this._uniqueIdentifier = value;
            }
        }
        
        /// <summary>
        /// Represents the serialization object.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            // Implements IExtensibleDataObject, so a data contract serializer can keep members it
            // does not recognise and write them back when the object is sent again.
            get
            {
                return this._extensionDataField;
            }
            set
            {
                this._extensionDataField = value;
            }
        }
    }
}
#pragma warning restore 1591
