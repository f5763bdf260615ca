/*
 * WCF message contract for the CloneContractExecutionDocuments response; its one body part is the
 * bool Sucess, sent under that exact name.
 */
namespace AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated
{
    using System.ServiceModel;
    
    
    /// <summary>
    /// Response message for CloneContractExecutionDocuments.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class CloneContractExecutionDocumentsResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Defaults to false, so a response that is never set reports false; no error text travels
        /// alongside it.
        /// </summary>
        private bool _sucess;
        
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Client code must bind to the name Sucess, because no member named Success is declared
        /// here.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public bool Sucess
        {
            get
            {
                return this._sucess;
            }
            set
            {
                this._sucess = value;
            }
        }
        
        /// <summary>
        /// IExtensibleDataObject slot, not a body part.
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
