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
    public class CallShoppingCartCheckOutInProviderMarketplaceRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        
        /// <summary>
        /// This field is excluded from binary serialization. It only holds unknown members kept by
        /// the data contract round trip.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Both string members default to null. Nothing here checks that they are set before
        /// sending.
        /// </summary>
        private System.String _providerCompanyCode;
        
        private System.String _zalvaRoDomain;
        
        /// <summary>
        /// The protected parameterless constructor is left for the serializer and for subclasses.
        /// </summary>
        protected CallShoppingCartCheckOutInProviderMarketplaceRequestMessageGenerated()
        {
        }

        /// <summary>
        /// This constructor should be used to create a request to be sent.
        /// </summary>  
        public CallShoppingCartCheckOutInProviderMarketplaceRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        /// <summary>
        /// This constructor should NEVER be used to create a request to be sent.
        /// </summary>  
        public CallShoppingCartCheckOutInProviderMarketplaceRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        
        /// <summary>
        /// This is serialized first among the body members. Moving it changes the wire order that
        /// the other side expects.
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
        /// This is serialized second among the body members. Keep its position relative to the
        /// provider company code.
        /// </summary>
        [MessageBodyMemberAttribute()]
        public System.String ZalvaRoDomain
        {
            get
            {
                return this._zalvaRoDomain;
            }
            set
            {
                this._zalvaRoDomain = value;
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
