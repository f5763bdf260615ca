/*
 * Defines the request to deactivate channels as a single SOAP body part, an EntityIdListDataRecord
 * named ChannelsToDeactivate, with caller context given to RequestMessageDataContract through the
 * public constructors; it has the same shape as ChannelActivateRequestMessageGenerated, and only
 * the member name, and so the body element name, differs.
 */
namespace AlneDex.PaymentGateway.Services.Contracts.Core.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common.Collections;
    using Fenlalio.CommonLibrary.Common.Collections.Generic;
    using Fenlalio.CommonLibrary.SOA;
    
    
    [MessageContract()]
    public class ChannelDeactivateRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        
        /// <summary>
        /// Null until assigned; this class accepts a null or empty list without complaint.
        /// </summary>
        private EntityIdListDataRecord _channelsToDeactivate;
        
        [NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Lets deserialization materialise the message and is the base of the hand-written
        /// ChannelDeactivateRequestMessage's protected constructor.
        /// </summary>
        protected ChannelDeactivateRequestMessageGenerated()
        {
        }
        
        public ChannelDeactivateRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public ChannelDeactivateRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        
        [MessageBodyMember()]
        public EntityIdListDataRecord ChannelsToDeactivate
        {
            get
            {
                return this._channelsToDeactivate;
            }
            set
            {
                this._channelsToDeactivate = value;
            }
        }
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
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
