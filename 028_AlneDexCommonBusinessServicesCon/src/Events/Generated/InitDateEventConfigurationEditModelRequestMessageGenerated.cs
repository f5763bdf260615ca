/*
 * Request message carrying two optional IDs and three strings as body parts. Public constructors
 * hand caller or request information to the base request type, and the protected one is callable
 * only from derived types.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;


namespace AlneDex.CommonBusiness.Services.Contracts.Events.Generated
{
    [MessageContract]
    public class InitDateEventConfigurationEditModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Nullable, so a missing ID is sent as null rather than 0, unlike a plain long.
        /// </summary>
        private Nullable<long> _id;
        private Nullable<long> _eventSubscriptionId;
        /// <summary>
        /// Strings default to null, and no trimming or checking happens here.
        /// </summary>
        private string _eventCatalog;
        private string _parentModelKey;
        private string _controllerInitActionName;
        /// <summary>
        /// ExtensionData keeps unknown members from a newer sender across a round trip, and
        /// NonSerialized keeps the field out of field-based serialization.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        

        protected InitDateEventConfigurationEditModelRequestMessageGenerated()
        {
        }

        public InitDateEventConfigurationEditModelRequestMessageGenerated(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        public InitDateEventConfigurationEditModelRequestMessageGenerated(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }


        [MessageBodyMember]
        public Nullable<long> Id { get { return _id; } set { _id = value; } }
        
        [MessageBodyMember]
        public Nullable<long> EventSubscriptionId { get { return _eventSubscriptionId; } set { _eventSubscriptionId = value; } }
        
        [MessageBodyMember]
        public string EventCatalog { get { return _eventCatalog; } set { _eventCatalog = value; } }
        
        [MessageBodyMember]
        public string ParentModelKey { get { return _parentModelKey; } set { _parentModelKey = value; } }
        
        [MessageBodyMember]
        public string ControllerInitActionName { get { return _controllerInitActionName; } set { _controllerInitActionName = value; } }

        public ExtensionDataObject ExtensionData { get { return _extensionDataField; } set { _extensionDataField = value; } }
    }
}
