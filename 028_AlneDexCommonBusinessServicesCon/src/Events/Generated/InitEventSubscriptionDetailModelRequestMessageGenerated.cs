/*
 * Request message carrying an ID and an action-name string as body parts. Its public constructors
 * pass caller or request information to the base request type.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;


namespace AlneDex.CommonBusiness.Services.Contracts.Events.Generated
{
    [MessageContract]
    public class InitEventSubscriptionDetailModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// A plain long, so an unset ID goes out as 0 rather than null.
        /// </summary>
        private long _id;
        private string _controllerInitActionName;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        

        /// <summary>
        /// Protected, so only derived types can build a message without caller or request
        /// information.
        /// </summary>
        protected InitEventSubscriptionDetailModelRequestMessageGenerated()
        {
        }

        public InitEventSubscriptionDetailModelRequestMessageGenerated(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        public InitEventSubscriptionDetailModelRequestMessageGenerated(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }


        [MessageBodyMember]
        public long Id { get { return _id; } set { _id = value; } }
        
        [MessageBodyMember]
        public string ControllerInitActionName { get { return _controllerInitActionName; } set { _controllerInitActionName = value; } }

        public ExtensionDataObject ExtensionData { get { return _extensionDataField; } set { _extensionDataField = value; } }
    }
}
