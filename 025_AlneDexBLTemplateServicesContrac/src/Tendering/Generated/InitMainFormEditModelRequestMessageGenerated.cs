/*
 * Defines a request message contract on RequestMessageDataContract with two body members, a
 * nullable division ID and a controller action name. Each is a plain field behind a getter and
 * setter. A public constructor forwards its caller or message info unchanged to the base, and the
 * members are set afterwards without any check here.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;


    [MessageContract]
    public partial class InitMainFormEditModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Null leaves the division unset, distinct from an ID of 0.
        /// </summary>
        private long? _divisionId;
        private string _controllerInitActionName;

        [NonSerialized]
        private ExtensionDataObject _extensionDataField;


        /// <summary>
        /// This constructor is protected, so only subclasses, such as the Tendering-namespace
        /// request, can create the message without a caller or message info.
        /// </summary>
        protected InitMainFormEditModelRequestMessageGenerated()
        {
        }

        public InitMainFormEditModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        public InitMainFormEditModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }

        [MessageBodyMember]
        public long? DivisionId
        {
            get
            {
                return _divisionId;
            }
            set
            {
                _divisionId = value;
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

    }
}
