namespace AlneDex.ZalvaRo.Services.Contracts.Store.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Common;
    using AlneDex.Services.Marketplace.Contracts.Data;
    
    
    /// <summary>
    /// This is used as response parameter. PLEASE DO NOT EVER MODIFY THIS CLASS.
    /// Any changes to the structure must only be done by modifying in the ServiceFactory tool.
    /// Remember that the MessageBodyMembers are serialized in the order they appear here; so do not change this
    /// or change the SortOrder on the properties in the tool.
    /// </summary>
    [MessageContractAttribute()]
    public class CallShoppingCartCheckOutInProviderMarketplaceResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        
        /// <summary>
        /// This field is excluded from binary serialization. It only holds unknown members kept by
        /// the data contract round trip.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// The payment note reference defaults to null. Callers can pass it on unchanged to the
        /// mark as paid and purchase successful requests, which carry the same member.
        /// </summary>
        private System.String _paymentNoteReference;
        
        /// <summary>
        /// The contract id defaults to zero when the service never sets it, so zero cannot be told
        /// apart from an id that was never assigned.
        /// </summary>
        private System.Int64 _salesContractId;
        
        /// <summary>
        /// This flag defaults to false when the service does not set it.
        /// </summary>
        private System.Boolean _paymentGatewayRequired;
        
        /// <summary>
        /// The body members go out in this order: payment note, contract id, then the gateway flag.
        /// </summary>
        [MessageBodyMemberAttribute()]
        public System.String PaymentNoteReference
        {
            get
            {
                return this._paymentNoteReference;
            }
            set
            {
                this._paymentNoteReference = value;
            }
        }
        
        /// <summary>
        /// This is the second body member. Changing its position alters the wire layout.
        /// </summary>
        [MessageBodyMemberAttribute()]
        public System.Int64 SalesContractId
        {
            get
            {
                return this._salesContractId;
            }
            set
            {
                this._salesContractId = value;
            }
        }
        
        /// <summary>
        /// This is the third body member. Keep it last among the body members.
        /// </summary>
        [MessageBodyMemberAttribute()]
        public System.Boolean PaymentGatewayRequired
        {
            get
            {
                return this._paymentGatewayRequired;
            }
            set
            {
                this._paymentGatewayRequired = value;
            }
        }
        
        /// <summary>
        /// This keeps elements from a newer contract version so they survive a read and rewrite.
        /// </summary>
        public ExtensionDataObject ExtensionData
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
        
        /// <summary>
        /// The public parameterless constructor is needed to build and deserialize the reply.
        /// </summary>
        public CallShoppingCartCheckOutInProviderMarketplaceResponseMessageGenerated()
        {
        }
    }
}
