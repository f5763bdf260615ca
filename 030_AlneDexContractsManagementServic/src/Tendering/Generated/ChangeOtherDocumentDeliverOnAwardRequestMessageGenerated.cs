/*
 * WCF message contract for the ChangeOtherDocumentDeliverOnAward request, with three body parts:
 * RequestAttestationId, the nullable IsContractModification flag and
 * ContractModificationUniqueIdentifier. The setters store values as given, so no rule ties the
 * identifier to the flag. Caller context comes from the RequestMessageDataContract base.
 */
namespace AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated
{
    using System.ServiceModel;
    
    
    /// <summary>
    /// Request message for ChangeOtherDocumentDeliverOnAward.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class ChangeOtherDocumentDeliverOnAwardRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// A long, not nullable, so an id never set reads 0 and goes out as 0; the message cannot
        /// tell unset from zero.
        /// </summary>
        private long _requestAttestationId;
        
        /// <summary>
        /// Nullable so null, true and false stay distinct; null is its default.
        /// </summary>
        private System.Nullable<bool> _isContractModification;
        
        /// <summary>
        /// No format check; it may be null even when IsContractModification is true.
        /// </summary>
        private string _contractModificationUniqueIdentifier;
        
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected, runs the base parameterless constructor implicitly and sets no field.
        /// </summary>
        protected ChangeOtherDocumentDeliverOnAwardRequestMessageGenerated()
        {
        }
        
        public ChangeOtherDocumentDeliverOnAwardRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public ChangeOtherDocumentDeliverOnAwardRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public long RequestAttestationId
        {
            get
            {
                return this._requestAttestationId;
            }
            set
            {
                this._requestAttestationId = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> IsContractModification
        {
            get
            {
                return this._isContractModification;
            }
            set
            {
                this._isContractModification = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ContractModificationUniqueIdentifier
        {
            get
            {
                return this._contractModificationUniqueIdentifier;
            }
            set
            {
                this._contractModificationUniqueIdentifier = value;
            }
        }
        
        /// <summary>
        /// IExtensibleDataObject slot, not a body part, since it has no MessageBodyMember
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
