namespace AlneDex.Guaranting.Services.Contracts.Contracts.Generated
{
    using System.ServiceModel;
    using System;
    using Fenlalio.CommonLibrary.SOA;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Request message data contract for the BuyerGuarantingContractCloseRequest operation
    /// </summary>
    [MessageContractAttribute()]
    public partial class BuyerGuarantingContractCloseRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Same list type as the activate and deactivate requests, so one id list can be built once
        /// and sent to any of the three.
        /// </summary>
        private Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord _buyerGuarantingContractIds;
        
        /// <summary>
        /// Non-serialized here because extension data travels through IExtensibleDataObject, not as
        /// a field of its own.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Creates a new instance of the BuyerGuarantingContractCloseRequestMessage
        /// </summary>
        protected BuyerGuarantingContractCloseRequestMessageGenerated()
        {
        }

        /// <summary>
        /// Creates a new instance of the BuyerGuarantingContractCloseRequestMessage
        /// </summary>
        /// <param name="reqCaller">Request info</param>
        public BuyerGuarantingContractCloseRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        /// <summary>
        /// Creates a new instance of the BuyerGuarantingContractCloseRequestMessage
        /// </summary>
        /// <param name="reqInfo">Request info</param>
        public BuyerGuarantingContractCloseRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }

        /// <summary>
        /// BuyerGuarantingContractIds message body member
        /// </summary>
        [MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord BuyerGuarantingContractIds
        {
            // Returns the stored reference itself; changing the list after assignment changes the
            // request.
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
