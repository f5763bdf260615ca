/*
 * Base of the deactivation response. No body members are declared, so the message holds only what
 * ResponseMessageDataContract provides.
 */
namespace AlneDex.PaymentGateway.Services.Contracts.Core.Generated
{
    using System;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Data.Debug;
    using Fenlalio.CommonLibrary.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.SOA.Serialization;
    
    [MessageContract()]
    public class AccountDeactivateResponseMessageGenerated : ResponseMessageDataContract,  IExtensibleDataObject
    {
        /// <summary>
        /// ExtensionData has no MessageBodyMember, so it is not written into the message, and
        /// NonSerialized also drops it from binary serialization.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        public ExtensionDataObject ExtensionData
        {
            get
            {
                return this._extensionDataField;
            }
            set
            {
                this._extensionDataField = value;
            }
        }
    }
}
