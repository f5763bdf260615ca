/*
 * Defines a request message contract on RequestMessageDataContract with three body members: a
 * nullable lot ID, a categorization system name and a controller action name. Each is a plain
 * field with a getter and setter. Callers use a public constructor, which forwards its caller or
 * message info unchanged to the base, and then set the members. Nothing here checks them.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;


    [MessageContract]
    public partial class InitLotEditModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Null leaves the lot ID unset, distinct from an ID of 0.
        /// </summary>
        private long? _lotId;
        private string _categorizationSystemUniqueName;
        private string _controllerInitActionName;

        [NonSerialized]
        private ExtensionDataObject _extensionDataField;


        /// <summary>
        /// This constructor is protected, so code outside the class hierarchy cannot create the
        /// request without a caller or message info.
        /// </summary>
        protected InitLotEditModelRequestMessageGenerated()
        {
        }

        public InitLotEditModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        public InitLotEditModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }

        [MessageBodyMember]
        public long? LotId
        {
            get
            {
                return _lotId;
            }
            set
            {
                _lotId = value;
            }
        }

        [MessageBodyMember]
        public string CategorizationSystemUniqueName
        {
            get
            {
                return _categorizationSystemUniqueName;
            }
            set
            {
                _categorizationSystemUniqueName = value;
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
