namespace AlneDex.ZalvaRo.Services.Contracts.Store.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Common;
    using AlneDex.Services.Marketplace.Contracts.Data;
    using AlneDex.Services.Marketplace.Contracts.Catalogs;    
    
    /// <summary>
    /// This is used as request parameter. PLEASE DO NOT EVER MODIFY THIS CLASS.
    /// Any changes to the structure must only be done by modifying in the ServiceFactory tool.
    /// Typically the only modification you will ever have to do is in the constructors.
    /// Remember that the MessageBodyMembers are serialized in the order they appear here; so do not change this or change the SortOrder on the properties
    /// in the tool.
    /// </summary>
    [MessageContractAttribute()]
    public class CallShoppingCartSearchRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        
        /// <summary>
        /// This field is excluded from binary serialization. It only holds unknown members kept by
        /// the data contract round trip.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// The whole search is carried in one parameters object, so new criteria go into that
        /// contract rather than into this message.
        /// </summary>
        private ShoppingCartSearchQueryParametersDataContract _queryParameters;        
        
        /// <summary>
        /// The protected parameterless constructor is left for the serializer and for subclasses.
        /// </summary>
        protected CallShoppingCartSearchRequestMessageGenerated()
        {
        }

        /// <summary>
        /// This constructor should be used to create a request to be sent.
        /// </summary>  
        public CallShoppingCartSearchRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        /// <summary>
        /// This constructor should NEVER be used to create a request to be sent.
        /// </summary>  
        public CallShoppingCartSearchRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        
        /// <summary>
        /// This stays null unless the sender sets it, and nothing in this class checks for that.
        /// </summary>
        [MessageBodyMemberAttribute()]
        public ShoppingCartSearchQueryParametersDataContract QueryParameters
        {
            get
            {
                return this._queryParameters;
            }
            set
            {
                this._queryParameters = value;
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
