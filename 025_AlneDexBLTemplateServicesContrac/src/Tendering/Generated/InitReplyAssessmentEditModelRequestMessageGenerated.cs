/*
 * Defines the request body a caller sends to initialise the reply assessment edit model. It holds
 * four strings: a document unique identifier, a request unique identifier, a document unique name
 * and the controller's init action name. Each is a private field behind a plain property marked as
 * a WCF message body member. The constructors only forward caller information to the base request
 * type, and the extension data stays out of the body.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [MessageContract]
    public class InitReplyAssessmentEditModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// No identifier or name here is checked for format or emptiness, so an empty string or
        /// null is stored and sent as given.
        /// </summary>
        private string _docUniqueIdentifier;

        private string _requestUniqueIdentifier;

        private string _docUniqueName;

        private string _controllerInitActionName;

        /// <summary>
        /// NonSerialized, and its property has no MessageBodyMember, so the extension data never
        /// travels as a body part.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        [MessageBodyMember]
        public string DocUniqueIdentifier
        {
            get
            {
                return _docUniqueIdentifier;
            }
            set
            {
                _docUniqueIdentifier = value;
            }
        }

        [MessageBodyMember]
        public string RequestUniqueIdentifier
        {
            get
            {
                return _requestUniqueIdentifier;
            }
            set
            {
                _requestUniqueIdentifier = value;
            }
        }

        [MessageBodyMember]
        public string DocUniqueName
        {
            get
            {
                return _docUniqueName;
            }
            set
            {
                _docUniqueName = value;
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
        /// Protected parameterless constructor for derived types. Outside code builds the request
        /// through the IRequestCaller or RequestMessageInfo overload, which only forwards to the
        /// base.
        /// </summary>
        protected InitReplyAssessmentEditModelRequestMessageGenerated()
        {
        }

        public InitReplyAssessmentEditModelRequestMessageGenerated(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        public InitReplyAssessmentEditModelRequestMessageGenerated(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }
    }
}
