/*
 * WCF message contract for the ChangeOtherDocumentDeliverOnAward response, with two body parts:
 * Success and RequestAttestationToRefresh. The class sets neither, so an untouched instance reads
 * false and null.
 */
namespace AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated
{
    using System.ServiceModel;
    
    
    /// <summary>
    /// Response message for ChangeOtherDocumentDeliverOnAward.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class ChangeOtherDocumentDeliverOnAwardResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Defaults to false; nothing here links it to whether RequestAttestationToRefresh is set.
        /// </summary>
        private bool _success;
        
        /// <summary>
        /// A RequestAttestationDataContract, null unless set; the getter returns the stored
        /// reference.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Tendering.RequestAttestationDataContract _requestAttestationToRefresh;
        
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
        
        /// <summary>
        /// Body part named after the property, as no Name is given.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.RequestAttestationDataContract RequestAttestationToRefresh
        {
            get
            {
                return this._requestAttestationToRefresh;
            }
            set
            {
                this._requestAttestationToRefresh = value;
            }
        }
        
        /// <summary>
        /// Kept for IExtensibleDataObject and not part of the body.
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
