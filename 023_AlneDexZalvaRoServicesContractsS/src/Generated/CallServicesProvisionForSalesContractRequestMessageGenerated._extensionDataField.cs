namespace AlneDex.ZalvaRo.Services.Contracts.Store.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    
    
    /// <summary>
    /// This is used as request parameter. PLEASE DO NOT EVER MODIFY THIS CLASS.
    /// Any changes to the structure must only be done by modifying in the ServiceFactory tool.
    /// Typically the only modification you will ever have to do is in the constructors.
    /// Remember that the MessageBodyMembers are serialized in the order they appear here; so do not change this or change the SortOrder on the properties
    /// in the tool.
    /// </summary>
    [MessageContractAttribute()]
    public partial class CallServicesProvisionForSalesContractRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        
        /// <summary>
        /// This field is excluded from binary serialization. It only holds unknown members kept by
        /// the data contract round trip.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// The protected parameterless constructor is left for the serializer and for subclasses.
        /// </summary>
        protected CallServicesProvisionForSalesContractRequestMessageGenerated()
        {
        }

        /// <summary>
        /// This constructor should be used to create a request to be sent.
        /// </summary>  
        public CallServicesProvisionForSalesContractRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        /// <summary>
        /// This constructor should NEVER be used to create a request to be sent.
        /// </summary>  
        public CallServicesProvisionForSalesContractRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        
        /// <summary>
        /// This keeps elements from a newer contract version so they survive a read and rewrite
        /// instead of being dropped.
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
