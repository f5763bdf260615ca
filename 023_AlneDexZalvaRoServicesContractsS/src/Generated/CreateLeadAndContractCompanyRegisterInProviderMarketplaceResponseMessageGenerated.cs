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
    public class CreateLeadAndContractCompanyRegisterInProviderMarketplaceResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        
        /// <summary>
        /// This field is excluded from binary serialization. It only holds unknown members kept by
        /// the data contract round trip.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Both flags default to false, so an unset reply reads as a failure with no redirect.
        /// </summary>
        private System.Boolean _success;
        
        private System.Boolean _redirectToStore;
        
        /// <summary>
        /// Success is serialized first, then the redirect flag.
        /// </summary>
        [MessageBodyMemberAttribute()]
        public System.Boolean Success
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
        /// This is the second body member on the wire.
        /// </summary>
        [MessageBodyMemberAttribute()]
        public System.Boolean RedirectToStore
        {
            get
            {
                return this._redirectToStore;
            }
            set
            {
                this._redirectToStore = value;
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
        public CreateLeadAndContractCompanyRegisterInProviderMarketplaceResponseMessageGenerated()
        {
        }
    }
}
