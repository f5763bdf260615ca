namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using Fenlalio.CommonLibrary.SOA;
    using System.Runtime.Serialization;
    using System;
    using System.ServiceModel;

    /// <summary>
    /// Message for Controller InitSPGRIntegrationItemEdit action.
    /// </summary>
    [MessageContract()]
    public class InitSPGRIntegrationItemEditModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Request has no body members of its own; input comes from the base request class.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Constructor for Controller InitSPGRIntegrationItemEdit action.
        /// </summary>
        protected InitSPGRIntegrationItemEditModelRequestMessageGenerated()
        {
        }
        
        /// <summary>
        /// Constructor for Controller InitSPGRIntegrationItemEdit action.
        /// </summary>
        public InitSPGRIntegrationItemEditModelRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        /// <summary>
        /// Constructor for Controller InitSPGRIntegrationItemEdit action.
        /// </summary>
        public InitSPGRIntegrationItemEditModelRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        
        /// <summary>
        /// Property for Controller InitSPGRIntegrationItemEdit action.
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
