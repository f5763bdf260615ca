/*
 * Holds the request for saving procedure event subscriptions: a CurrentPPI string and the list of
 * configured events, each its own message body element. The public constructors pass a caller or
 * request info to the base request type, and the protected one serves the derived
 * SaveProcedureEventsSubscriptionRequestMessage.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using System.Runtime.Serialization;
    using System;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public partial class SaveProcedureEventsSubscriptionRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {

        /// <summary>
        /// Accepts null or any string; nothing here checks its format.
        /// </summary>
        private string _currentPPI;

        /// <summary>
        /// Null until set, which is not the same as an empty list; the setter does not distinguish
        /// the two.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.EventForSubscriptionDataContract> _configuredEvents;

        /// <summary>
        /// NonSerialized keeps this field out of field-by-field serialization.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        protected SaveProcedureEventsSubscriptionRequestMessageGenerated() {
        }

        public SaveProcedureEventsSubscriptionRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }

        public SaveProcedureEventsSubscriptionRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string CurrentPPI
        {
            get
            {
                return this._currentPPI;
            }
            set
            {
                this._currentPPI = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.EventForSubscriptionDataContract> ConfiguredEvents
        {
            get
            {
                return this._configuredEvents;
            }
            set
            {
                this._configuredEvents = value;
            }
        }

        /// <summary>
        /// Has no MessageBodyMember attribute, so it is not part of the message body.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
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
