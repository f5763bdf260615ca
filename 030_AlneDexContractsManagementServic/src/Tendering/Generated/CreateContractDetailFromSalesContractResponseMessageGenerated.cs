/*
 * WCF message contract for the CreateContractDetailFromSalesContract response. Its one body part,
 * CreatedContractDetail, is a ContractDetailDataContract from the Community contracts, unlike the
 * Marketplace SalesContract in the request.
 */
namespace AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated
{
    using System.ServiceModel;
    
    
    /// <summary>
    /// Response message for CreateContractDetailFromSalesContract.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class CreateContractDetailFromSalesContractResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Null unless set; there is no Success flag or error field, so the class offers no other
        /// result field.
        /// </summary>
        private AlneDex.Services.Community.Contracts.Tendering.ContractDetailDataContract _createdContractDetail;
        
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Body part named CreatedContractDetail, as no Name is given.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Community.Contracts.Tendering.ContractDetailDataContract CreatedContractDetail
        {
            get
            {
                return this._createdContractDetail;
            }
            set
            {
                this._createdContractDetail = value;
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
