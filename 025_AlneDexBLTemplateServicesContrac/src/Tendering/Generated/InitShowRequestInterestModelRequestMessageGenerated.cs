namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using System.Runtime.Serialization;
    using System;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
    using System.ServiceModel;
    
    /// <summary>
    /// Message for Controller ShowRequestInterest action.
    /// </summary>
    [MessageContract()]
    public class InitShowRequestInterestModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// This field has no body attribute, so the request carries only what the base request
        /// class puts on the wire.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Constructor for Controller ShowRequestInterest action.
        /// </summary>
        protected InitShowRequestInterestModelRequestMessageGenerated()
        {
        }
        
        /// <summary>
        /// Constructor for Controller ShowRequestInterest action.
        /// </summary>
        public InitShowRequestInterestModelRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        /// <summary>
        /// Constructor for Controller ShowRequestInterest action.
        /// </summary>
        public InitShowRequestInterestModelRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        
        /// <summary>
        /// Property for Controller ShowRequestInterest action.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            // Unknown data from a newer sender is kept here and returned, so it can go back out
            // unchanged.
            get
            {
                return this._extensionDataField;
            }
            set
            {
                // Setting this to null discards any kept unknown members.
                this._extensionDataField = value;
            }
        }
    }
}
