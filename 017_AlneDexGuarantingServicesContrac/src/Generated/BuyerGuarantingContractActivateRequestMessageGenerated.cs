namespace AlneDex.Guaranting.Services.Contracts.Contracts.Generated
{
    using System.ServiceModel;
    using System;
    using Fenlalio.CommonLibrary.SOA;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Request message data contract for the BuyerGuarantingContractActivateRequest operation
    /// </summary>
    [MessageContractAttribute()]
    public partial class BuyerGuarantingContractActivateRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Null unless a caller sets it; the list type and its empty-list handling come from the
        /// common library.
        /// </summary>
        private Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord _buyerGuarantingContractIds;
        
        /// <summary>
        /// Non-serialized here because extension data travels through IExtensibleDataObject, not as
        /// a field of its own.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Creates a new instance of the BuyerGuarantingContractActivateRequestMessage
        /// </summary>
        protected BuyerGuarantingContractActivateRequestMessageGenerated()
        {
        }

        /// <summary>
        /// Creates a new instance of the BuyerGuarantingContractActivateRequestMessage
        /// </summary>
        /// <param name="reqCaller">Request info</param>
        public BuyerGuarantingContractActivateRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        /// <summary>
        /// Creates a new instance of the BuyerGuarantingContractActivateRequestMessage
        /// </summary>
        /// <param name="reqInfo">Request info</param>
        public BuyerGuarantingContractActivateRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }

        /// <summary>
        /// BuyerGuarantingContractIds message body member
        /// </summary>
        [MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord BuyerGuarantingContractIds
        {
            // Returns the stored reference itself, so changes made through it reach this message.
            get
            {
                return this._buyerGuarantingContractIds;
            }
            set
            {
                this._buyerGuarantingContractIds = value;
            }
        }

        /// <summary>
        /// Implements IExtensibleDataObject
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
