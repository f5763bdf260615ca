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
    public class CallShoppingCartMarkAsPaidInProviderMarketplaceRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        
        /// <summary>
        /// This field is excluded from binary serialization. It only holds unknown members kept by
        /// the data contract round trip.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// The members below serialize in declaration order: provider code, contract id, cart id,
        /// payment note, new state.
        /// </summary>
        private System.String _providerCompanyCode;
        
        /// <summary>
        /// The value type ids default to zero when unset, and nothing here rejects zero.
        /// </summary>
        private System.Int64 _salesContractId;
        
        private System.Int64 _cartId;
        
        private System.String _paymentNoteReference;
        
        /// <summary>
        /// The new state is free text. No allowed values are checked in this class.
        /// </summary>
        private System.String _newCartState;
        
        /// <summary>
        /// The protected parameterless constructor is left for the serializer and for subclasses.
        /// </summary>
        protected CallShoppingCartMarkAsPaidInProviderMarketplaceRequestMessageGenerated()
        {
        }

        /// <summary>
        /// This constructor should be used to create a request to be sent.
        /// </summary>  
        public CallShoppingCartMarkAsPaidInProviderMarketplaceRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        /// <summary>
        /// This constructor should NEVER be used to create a request to be sent.
        /// </summary>  
        public CallShoppingCartMarkAsPaidInProviderMarketplaceRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        
        /// <summary>
        /// This is the first body member on the wire.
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
        /// This is the second body member on the wire.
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
        /// This is the third body member. It is named cart id here, while the purchase successful
        /// request names the same value shopping cart id.
        /// </summary>
        [MessageBodyMemberAttribute()]
        public System.Int64 CartId
        {
            get
            {
                return this._cartId;
            }
            set
            {
                this._cartId = value;
            }
        }
        
        /// <summary>
        /// This is the fourth body member on the wire.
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
        /// This is the last body member. Adding members before it shifts the wire order.
        /// </summary>
        [MessageBodyMemberAttribute()]
        public System.String NewCartState
        {
            get
            {
                return this._newCartState;
            }
            set
            {
                this._newCartState = value;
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
