/*
 * Carries one batched change request for event subscriptions as three body parts: subscriptions to
 * create, updates to apply, and long values for deletions. The class stores whatever callers
 * assign and checks neither the sizes of the lists nor whether they overlap.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.CommonBusiness.Services.Contracts.Events.Generated
{
    [MessageContract]
    public class CUDEventSubscriptionRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Each list field starts null with no initializer, so a request that only creates leaves
        /// the update and delete lists null, and handlers must handle null as well as empty lists.
        /// </summary>
        private CustomListDataContract<EventSubscriptionCreateDataContract> _entitiesToCreate;
        private CustomListDataContract<EventSubscriptionUpdateDataContract> _entitiesToUpdate;
        private CustomListDataContract<long> _entitiesToDelete;

        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Only subclasses may call the parameterless constructor. The public constructors forward
        /// the caller or the message info unchanged to RequestMessageDataContract.
        /// </summary>
        protected CUDEventSubscriptionRequestMessageGenerated() : base() { }
        public CUDEventSubscriptionRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }
        public CUDEventSubscriptionRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }

        [MessageBodyMember]
        public CustomListDataContract<EventSubscriptionCreateDataContract> EntitiesToCreate
        {
            get
            {
                return this._entitiesToCreate;
            }
            set
            {
                this._entitiesToCreate = value;
            }
        }

        [MessageBodyMember]
        public CustomListDataContract<EventSubscriptionUpdateDataContract> EntitiesToUpdate
        {
            get
            {
                return this._entitiesToUpdate;
            }
            set
            {
                this._entitiesToUpdate = value;
            }
        }

        /// <summary>
        /// This list carries bare long values, whereas the create and update lists carry contracts.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<long> EntitiesToDelete
        {
            get
            {
                return this._entitiesToDelete;
            }
            set
            {
                this._entitiesToDelete = value;
            }
        }

        /// <summary>
        /// Backs IExtensibleDataObject. Lacking a MessageBodyMember attribute, it never appears as
        /// a body part.
        /// </summary>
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
