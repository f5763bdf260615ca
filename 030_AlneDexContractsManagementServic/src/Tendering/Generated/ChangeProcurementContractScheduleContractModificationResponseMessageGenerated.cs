/*
 * WCF message contract for the ChangeProcurementContractScheduleContractModification response,
 * with two body parts: Success and the ContractModification, returned as a
 * ProcurementContractModificationDataContract. Neither is set by the class, so an untouched
 * instance reads false and null.
 */
namespace AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated
{
    using System.ServiceModel;
    
    
    /// <summary>
    /// Response message for ChangeProcurementContractScheduleContractModification.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class ChangeProcurementContractScheduleContractModificationResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Defaults to false; nothing here requires ContractModification to be set when it is true.
        /// </summary>
        private bool _success;
        
        /// <summary>
        /// Null unless set; its type differs from the request, which sends flat fields rather than
        /// this data contract.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Tendering.ProcurementContractModificationDataContract _contractModification;
        
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public bool Success
        {
            get
            {
                return this._success;
            }
            set
            {
                this._success = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.ProcurementContractModificationDataContract ContractModification
        {
            get
            {
                return this._contractModification;
            }
            set
            {
                this._contractModification = value;
            }
        }
        
        /// <summary>
        /// IExtensibleDataObject slot, kept out of the body because it has no MessageBodyMember
        /// attribute.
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
