/*
 * Defines the request body for initialising the reply envelope model: a procedure request UID and
 * the controller's init action name. Each is a plain property marked as a WCF message body member.
 * The constructors forward caller information to the base request type without setting either
 * property.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [MessageContract]
    public class InitReplyEnvelopeModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Stored without validation, so null or empty reaches the service as given.
        /// </summary>
        private string _procedureRequestUID;

        private string _controllerInitActionName;

        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        [MessageBodyMember]
        public string ProcedureRequestUID
        {
            get
            {
                return _procedureRequestUID;
            }
            set
            {
                _procedureRequestUID = value;
            }
        }

        [MessageBodyMember]
        public string ControllerInitActionName
        {
            get
            {
                return _controllerInitActionName;
            }
            set
            {
                _controllerInitActionName = value;
            }
        }

        public ExtensionDataObject ExtensionData
        {
            get
            {
                return _extensionDataField;
            }
            set
            {
                _extensionDataField = value;
            }
        }

        /// <summary>
        /// Protected, leaving public construction to the two overloads that pass caller information
        /// to the base.
        /// </summary>
        protected InitReplyEnvelopeModelRequestMessageGenerated()
        {
        }

        public InitReplyEnvelopeModelRequestMessageGenerated(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        public InitReplyEnvelopeModelRequestMessageGenerated(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }
    }
}
