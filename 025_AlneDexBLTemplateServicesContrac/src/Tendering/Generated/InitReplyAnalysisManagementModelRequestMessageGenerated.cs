/*
 * Defines the request body a caller sends to initialise the reply analysis management model. It
 * holds one initial search parameter set and four strings: the perspective name, the logged user
 * code, the controller screen code and the controller's init action name. Each value is a private
 * field behind a plain get/set property marked as a WCF message body member, so each becomes its
 * own part of the message body. Caller context reaches the base request type only through the
 * constructors, and the extension data is kept out of the body.
 */
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [MessageContract]
    public class InitReplyAnalysisManagementModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Every field here is stored exactly as the setter receives it, with no null, empty or
        /// format check, so a null search parameter set is sent as null.
        /// </summary>
        private ReplyAnalysisIndexedSearchQueryParametersDataContract _initialSearchParameters;

        private string _perpectiveName;

        private string _loggedUserCode;

        private string _controllerScreenCode;

        private string _controllerInitActionName;

        /// <summary>
        /// Holds unknown members kept for IExtensibleDataObject round trips. NonSerialized excludes
        /// it from runtime serialization, and its property has no MessageBodyMember, so it is never
        /// a body part.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        [MessageBodyMember]
        public ReplyAnalysisIndexedSearchQueryParametersDataContract InitialSearchParameters
        {
            get
            {
                return _initialSearchParameters;
            }
            set
            {
                _initialSearchParameters = value;
            }
        }

        [MessageBodyMember]
        public string PerpectiveName
        {
            get
            {
                return _perpectiveName;
            }
            set
            {
                _perpectiveName = value;
            }
        }

        [MessageBodyMember]
        public string LoggedUserCode
        {
            get
            {
                return _loggedUserCode;
            }
            set
            {
                _loggedUserCode = value;
            }
        }

        [MessageBodyMember]
        public string ControllerScreenCode
        {
            get
            {
                return _controllerScreenCode;
            }
            set
            {
                _controllerScreenCode = value;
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
        /// Protected, so only derived types can create an instance without caller information.
        /// Outside code must use one of the two public overloads.
        /// </summary>
        protected InitReplyAnalysisManagementModelRequestMessageGenerated()
        {
        }

        /// <summary>
        /// Both public overloads only pass their argument to the base request constructor and set
        /// nothing else, so every body member starts null.
        /// </summary>
        public InitReplyAnalysisManagementModelRequestMessageGenerated(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        public InitReplyAnalysisManagementModelRequestMessageGenerated(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }
    }
}
