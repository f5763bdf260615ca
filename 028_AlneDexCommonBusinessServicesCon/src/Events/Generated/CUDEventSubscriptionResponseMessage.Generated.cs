/*
 * Returns the result of an event subscription change batch as two body parts: the subscriptions
 * created and those updated, each as a full EventSubscriptionDataContract. The class has no part
 * for deletions and declares no constructors.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.CommonBusiness.Services.Contracts.Events.Generated
{
    [MessageContract]
    public class CUDEventSubscriptionResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Both fields start null and are written only by their setters, so code reading a response
        /// must allow for null lists.
        /// </summary>
        private CustomListDataContract<EventSubscriptionDataContract> _createdEntities;
        private CustomListDataContract<EventSubscriptionDataContract> _updatedEntities;

        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        [MessageBodyMember]
        public CustomListDataContract<EventSubscriptionDataContract> CreatedEntities
        {
            get {
                return this._createdEntities;
            }
            set
            {
                this._createdEntities = value;
            }
        }

        [MessageBodyMember]
        public CustomListDataContract<EventSubscriptionDataContract> UpdatedEntities
        {
            get {
                return this._updatedEntities;
            }
            set
            {
                this._updatedEntities = value;
            }
        }

        /// <summary>
        /// Backs IExtensibleDataObject. It carries no MessageBodyMember attribute, so it is never a
        /// body part.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get {
                return this._extensionDataField;
            }
            set
            {
                this._extensionDataField = value;
            }
        }

    }
}
