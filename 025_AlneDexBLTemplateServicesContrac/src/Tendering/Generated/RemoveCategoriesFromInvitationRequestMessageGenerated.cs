using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [MessageContract]
    public partial class RemoveCategoriesFromInvitationRequestMessageGenerated: RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Arrives as zero if it is omitted, because it is not nullable.
        /// </summary>
        private long _invitationConfigId;
        /// <summary>
        /// The ids of the categories to remove. The list itself may be null or empty. How the
        /// service treats either case is not fixed by this contract.
        /// </summary>
        private CustomListDataContract<long> _categoriesToRemovesIds;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// The parameterless constructor the serializer needs.
        /// </summary>
        protected RemoveCategoriesFromInvitationRequestMessageGenerated()
        {
            // this is here so that the serializer can instantiate this object
        }

        /// <summary>
        /// Sets the header request info from the caller.
        /// </summary>
        public RemoveCategoriesFromInvitationRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
        {
            // this is useful for instantiating the message with a given request caller. This sets the request info on the custom header        
        }

        /// <summary>
        /// Sets the header from existing request info.
        /// </summary>
        public RemoveCategoriesFromInvitationRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
        {
            // this is useful for instantiating the message with the given request info. This sets the request info on the custom header
        }

        [MessageBodyMember]
        public long InvitationConfigId
        {
            get { return _invitationConfigId; }
            set { _invitationConfigId = value; }
        }

        [MessageBodyMember]
        public CustomListDataContract<long> CategoriesToRemovesIds
        {
            get { return _categoriesToRemovesIds; }
            set { _categoriesToRemovesIds = value; }
        }

        /// <summary>
        /// Preserves unknown members across versions.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }        
    }
}
