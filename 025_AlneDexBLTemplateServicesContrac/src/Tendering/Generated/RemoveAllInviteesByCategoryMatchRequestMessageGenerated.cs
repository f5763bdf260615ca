using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [MessageContract]
    public partial class RemoveAllInviteesByCategoryMatchRequestMessageGenerated: RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// A plain long, so a request that omits it arrives as zero, not null.
        /// </summary>
        private long _invitationConfigId;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// The parameterless constructor the serializer uses to materialise the request.
        /// </summary>
        protected RemoveAllInviteesByCategoryMatchRequestMessageGenerated()
        {
            // this is here so that the serializer can instantiate this object
        }

        /// <summary>
        /// Sets the request info on the custom header from the caller.
        /// </summary>
        public RemoveAllInviteesByCategoryMatchRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
        {
            // this is useful for instantiating the message with a given request caller. This sets the request info on the custom header        
        }

        /// <summary>
        /// Sets the custom header from request info that has already been built.
        /// </summary>
        public RemoveAllInviteesByCategoryMatchRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
        {
            // this is useful for instantiating the message with the given request info. This sets the request info on the custom header
        }

        [MessageBodyMember]
        public long InvitationConfigId
        {
            get { return _invitationConfigId; }
            set { _invitationConfigId = value; }
        }

        /// <summary>
        /// Keeps unknown members so that older and newer contract versions can exchange this
        /// message.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }        
    }
}
