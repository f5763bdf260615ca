/*
 * Defines a request message contract on RequestMessageDataContract that declares no body members
 * of its own. Callers build it through either public constructor, and each passes its argument
 * unchanged to the base.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;


    [MessageContract]
    public partial class InitInviteMoreSuppliersModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {

        [NonSerialized]
        private ExtensionDataObject _extensionDataField;


        /// <summary>
        /// This constructor is protected, so outside code must supply a caller or message info.
        /// Subclasses can still chain to it.
        /// </summary>
        protected InitInviteMoreSuppliersModelRequestMessageGenerated()
        {
        }

        public InitInviteMoreSuppliersModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        public InitInviteMoreSuppliersModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : base(reqInfo)
        {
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
