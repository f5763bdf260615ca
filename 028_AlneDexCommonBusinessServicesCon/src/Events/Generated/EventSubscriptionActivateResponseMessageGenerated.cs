/*
 * Response message for subscription activation that declares no body members. It extends
 * ResponseMessageDataContract only with an ExtensionData slot, and that slot's field is kept out
 * of formatter serialization.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Security.Permissions;

using Fenlalio.CommonLibrary.SOA;


namespace AlneDex.CommonBusiness.Services.Contracts.Events.Generated
{
    [MessageContractAttribute()]
    public partial class EventSubscriptionActivateResponseMessageGenerated
        : ResponseMessageDataContract, IExtensibleDataObject
    {
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        public ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }

        /// <summary>
        /// Public so that the derived response message, which declares no constructor, gets a
        /// usable implicit parameterless one.
        /// </summary>
        public EventSubscriptionActivateResponseMessageGenerated() { }
    }
}
