/*
 * Request message carrying an optional ID, an event-type string and an action-name string as body
 * parts. Public constructors forward caller or request information to the base request type.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;


namespace AlneDex.CommonBusiness.Services.Contracts.Events.Generated
{
    [MessageContract]
    public class InitEventSubscriptionEditModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Nullable, so an unset ID is sent as null, not 0.
        /// </summary>
        private Nullable<long> _id;
        /// <summary>
        /// A free string, and nothing here checks it against a fixed set of event types.
        /// </summary>
        private string _eventType;
        private string _controllerInitActionName;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        

        /// <summary>
        /// Protected, so a message without caller or request information can only come from a
        /// derived type.
        /// </summary>
        protected InitEventSubscriptionEditModelRequestMessageGenerated()
        {
        }

        public InitEventSubscriptionEditModelRequestMessageGenerated(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        public InitEventSubscriptionEditModelRequestMessageGenerated(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }


        [MessageBodyMember]
        public Nullable<long> Id { get { return _id; } set { _id = value; } }
        
        [MessageBodyMember]
        public string EventType { get { return _eventType; } set { _eventType = value; } }
        
        [MessageBodyMember]
        public string ControllerInitActionName { get { return _controllerInitActionName; } set { _controllerInitActionName = value; } }

        public ExtensionDataObject ExtensionData { get { return _extensionDataField; } set { _extensionDataField = value; } }
    }
}
