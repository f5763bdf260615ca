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
    /// This is used as request parameter. PLEASE DO NOT EVER MODIFY THIS CLASS.
    /// Any changes to the structure must only be done by modifying in the ServiceFactory tool.
    /// Typically the only modification you will ever have to do is in the constructors.
    /// Remember that the MessageBodyMembers are serialized in the order they appear here; so do not change this or change the SortOrder on the properties
    /// in the tool.
    /// </summary>
    [MessageContractAttribute()]
    public class ChangeClickedOnShoppingCartItemRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        
        /// <summary>
        /// This field is excluded from binary serialization. It only holds unknown members kept by
        /// the data contract round trip.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// The item is identified by a serial number string, not by a numeric id.
        /// </summary>
        private System.String _shoppingCartItemSerialNumber;
        
        /// <summary>
        /// This is nullable so that the sender can leave it unset, which is distinct from sending
        /// false.
        /// </summary>
        private Nullable<System.Boolean> _changePaymentState;
        
        /// <summary>
        /// The cart id is nullable here, unlike the plain value type ids in the other requests, so
        /// a missing id arrives as null and not as zero.
        /// </summary>
        private Nullable<System.Int64> _shoppingCartId;
        
        private System.String _providerCompanyCode;
        
        /// <summary>
        /// The protected parameterless constructor is left for the serializer and for subclasses.
        /// </summary>
        protected ChangeClickedOnShoppingCartItemRequestMessageGenerated()
        {
        }

        /// <summary>
        /// This constructor should be used to create a request to be sent.
        /// </summary>  
        public ChangeClickedOnShoppingCartItemRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        /// <summary>
        /// This constructor should NEVER be used to create a request to be sent.
        /// </summary>  
        public ChangeClickedOnShoppingCartItemRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        
        /// <summary>
        /// The body members serialize in this order: serial number, payment flag, cart id, provider
        /// code.
        /// </summary>
        [MessageBodyMemberAttribute()]
        public System.String ShoppingCartItemSerialNumber
        {
            get
            {
                return this._shoppingCartItemSerialNumber;
            }
            set
            {
                this._shoppingCartItemSerialNumber = value;
            }
        }
        
        /// <summary>
        /// This is the second body member on the wire.
        /// </summary>
        [MessageBodyMemberAttribute()]
        public Nullable<System.Boolean> ChangePaymentState
        {
            get
            {
                return this._changePaymentState;
            }
            set
            {
                this._changePaymentState = value;
            }
        }
        
        /// <summary>
        /// This is the third body member on the wire.
        /// </summary>
        [MessageBodyMemberAttribute()]
        public Nullable<System.Int64> ShoppingCartId
        {
            get
            {
                return this._shoppingCartId;
            }
            set
            {
                this._shoppingCartId = value;
            }
        }
        
        /// <summary>
        /// This is the last body member on the wire.
        /// </summary>
        [MessageBodyMemberAttribute()]
        public System.String ProviderCompanyCode
        {
            get
            {
                return this._providerCompanyCode;
            }
            set
            {
                this._providerCompanyCode = value;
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
    }
}
