namespace AlneDex.ZalvaRo.Services.Contracts.Store.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Common;
    using AlneDex.Services.Marketplace.Contracts.Data;
    using AlneDex.Services.Community.Contracts.Companies;
    
    
    /// <summary>
    /// This is used as request parameter. PLEASE DO NOT EVER MODIFY THIS CLASS.
    /// Any changes to the structure must only be done by modifying in the ServiceFactory tool.
    /// Typically the only modification you will ever have to do is in the constructors.
    /// Remember that the MessageBodyMembers are serialized in the order they appear here; so do not change this or change the SortOrder on the properties
    /// in the tool.
    /// </summary>
    [MessageContractAttribute()]
    public class CreateLeadAndContractCompanyRegisterInProviderMarketplaceRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        
        /// <summary>
        /// This field is excluded from binary serialization. It only holds unknown members kept by
        /// the data contract round trip.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// The company comes from the community contracts namespace, so changes to that contract
        /// change this message too.
        /// </summary>
        private CompanyDataContract _newCompany;
        
        /// <summary>
        /// The country and market codes are free strings. Nothing here validates their format.
        /// </summary>
        private System.String _countryCode;
        
        private System.String _marketCode;
        
        /// <summary>
        /// The protected parameterless constructor is left for the serializer and for subclasses.
        /// </summary>
        protected CreateLeadAndContractCompanyRegisterInProviderMarketplaceRequestMessageGenerated()
        {
        }

        /// <summary>
        /// This constructor should be used to create a request to be sent.
        /// </summary>  
        public CreateLeadAndContractCompanyRegisterInProviderMarketplaceRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        /// <summary>
        /// This constructor should NEVER be used to create a request to be sent.
        /// </summary>  
        public CreateLeadAndContractCompanyRegisterInProviderMarketplaceRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        
        /// <summary>
        /// The body members serialize in this order: company, country code, market code.
        /// </summary>
        [MessageBodyMemberAttribute()]
        public CompanyDataContract NewCompany
        {
            get
            {
                return this._newCompany;
            }
            set
            {
                this._newCompany = value;
            }
        }
        
        /// <summary>
        /// This is the second body member on the wire.
        /// </summary>
        [MessageBodyMemberAttribute()]
        public System.String CountryCode
        {
            get
            {
                return this._countryCode;
            }
            set
            {
                this._countryCode = value;
            }
        }
        
        /// <summary>
        /// This is the last body member on the wire.
        /// </summary>
        [MessageBodyMemberAttribute()]
        public System.String MarketCode
        {
            get
            {
                return this._marketCode;
            }
            set
            {
                this._marketCode = value;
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
