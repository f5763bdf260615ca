namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using Fenlalio.CommonLibrary.SOA;
    using System.Runtime.Serialization;
    using System;
    using System.ServiceModel;
    
    /// <summary>
    /// Message for Controller InitSIIFIntegrationItemEdit action.
    /// </summary>
    [MessageContract()]
    public class InitSIIFIntegrationItemEditModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Request has no body members of its own; all input comes from the base request class.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Constructor for Controller InitSIIFIntegrationItemEdit action.
        /// </summary>
        protected InitSIIFIntegrationItemEditModelRequestMessageGenerated()
        {
        }
        
        /// <summary>
        /// Constructor for Controller InitSIIFIntegrationItemEdit action.
        /// </summary>
        public InitSIIFIntegrationItemEditModelRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        /// <summary>
        /// Constructor for Controller InitSIIFIntegrationItemEdit action.
        /// </summary>
        public InitSIIFIntegrationItemEditModelRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        
        /// <summary>
        /// Property for Controller InitSIIFIntegrationItemEdit action.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            // Returns null until a serializer fills it in.
            get
            {
                return this._extensionDataField;
            }
            set
            {
                // Setting this to null drops unknown members read earlier.
                this._extensionDataField = value;
            }
        }
    }
}
