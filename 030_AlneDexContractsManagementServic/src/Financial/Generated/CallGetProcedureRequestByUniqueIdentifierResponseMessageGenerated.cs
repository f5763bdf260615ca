/*
 * Generated base for the response to the procedure-request lookup, holding one
 * ProcedureRequestDataContract in the SOAP body plus the extension-data slot. No constructor is
 * declared, so the compiler supplies a public parameterless one. Nothing checks the property, so a
 * null result travels as null.
 */
#pragma warning disable 1591

namespace AlneDex.ContractsManagement.Services.Contracts.Financial.Generated
{
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class CallGetProcedureRequestByUniqueIdentifierResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        private AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestDataContract _procedureRequest;

        /// <summary>
        /// Excluded from [Serializable]-style formatting; only the IExtensibleDataObject path reads
        /// and writes it.
        /// </summary>
        [global::System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Plain get/set with no checks; whatever the service assigns is what the caller reads.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestDataContract ProcedureRequest
        {
            get
            {
                return this._procedureRequest;
            }
            set
            {
                this._procedureRequest = value;
            }
        }
        
        /// <summary>
        /// Represents the serialization object.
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
        }
    }
}
#pragma warning restore 1591
