/*
 * Returns the result of an email content change batch as two body parts: the contents created and
 * those updated, each as a full EmailContentDataContract. Deletions get no part, and the class
 * declares no constructors.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.CommonBusiness.Services.Contracts.Events.Generated
{
    [MessageContract]
    public class CUDEmailContentResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Both lists start null and are set only through their properties, so readers of a
        /// response must allow for null.
        /// </summary>
        private CustomListDataContract<EmailContentDataContract> _createdEntities;
        private CustomListDataContract<EmailContentDataContract> _updatedEntities;

        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        [MessageBodyMember]
        public CustomListDataContract<EmailContentDataContract> CreatedEntities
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
        public CustomListDataContract<EmailContentDataContract> UpdatedEntities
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
        /// Backs IExtensibleDataObject. With no MessageBodyMember attribute, it is not sent as a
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
