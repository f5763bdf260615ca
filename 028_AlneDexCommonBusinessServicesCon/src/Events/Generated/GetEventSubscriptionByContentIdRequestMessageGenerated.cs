/*
 * Request message that carries a content ID and an optional audit-fields flag as its two body
 * parts. Both public constructors hand caller or request information straight to the base request
 * type, and this class does nothing more with it.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;


namespace AlneDex.CommonBusiness.Services.Contracts.Events.Generated
{
    [MessageContract]
    public class GetEventSubscriptionByContentIdRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Not nullable, so a request that never sets it sends 0.
        /// </summary>
        private long _contentId;
        /// <summary>
        /// Three states: true, false or null, and null is passed on unchanged.
        /// </summary>
        private Nullable<bool> _getAuditFields;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        

        protected GetEventSubscriptionByContentIdRequestMessageGenerated()
        {
        }

        public GetEventSubscriptionByContentIdRequestMessageGenerated(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        public GetEventSubscriptionByContentIdRequestMessageGenerated(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }


        [MessageBodyMember]
        public long ContentId { get { return _contentId; } set { _contentId = value; } }
        
        [MessageBodyMember]
        public Nullable<bool> GetAuditFields { get { return _getAuditFields; } set { _getAuditFields = value; } }

        public ExtensionDataObject ExtensionData { get { return _extensionDataField; } set { _extensionDataField = value; } }
    }
}
