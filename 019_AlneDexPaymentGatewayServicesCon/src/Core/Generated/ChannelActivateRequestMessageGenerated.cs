/*
 * Defines the request to activate channels as one SOAP body part, an EntityIdListDataRecord named
 * ChannelsToActivate, with caller context passed to RequestMessageDataContract through the public
 * constructors; it has the same shape as ChannelDeactivateRequestMessageGenerated and differs only
 * in the member name, so the two body elements have different names on the wire.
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
    public class ChannelActivateRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        
        /// <summary>
        /// Null until assigned; this class accepts a null or empty list without complaint.
        /// </summary>
        private EntityIdListDataRecord _channelsToActivate;
        
        [NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Used by deserialization and as the base of the hand-written
        /// ChannelActivateRequestMessage's own protected constructor.
        /// </summary>
        protected ChannelActivateRequestMessageGenerated()
        {
        }
        
        public ChannelActivateRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public ChannelActivateRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        
        [MessageBodyMember()]
        public EntityIdListDataRecord ChannelsToActivate
        {
            get
            {
                return this._channelsToActivate;
            }
            set
            {
                this._channelsToActivate = value;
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
