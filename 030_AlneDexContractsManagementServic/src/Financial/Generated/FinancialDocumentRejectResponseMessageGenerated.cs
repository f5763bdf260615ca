/*
 * Generated base for the document-reject response. It declares no body member, only the
 * IExtensibleDataObject slot, and relies on the compiler's public parameterless constructor.
 */
#pragma warning disable 1591

namespace AlneDex.ContractsManagement.Services.Contracts.Financial.Generated
{
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class FinancialDocumentRejectResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// NonSerialized keeps it out of [Serializable]-based formatting.
        /// </summary>
        [global::System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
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
