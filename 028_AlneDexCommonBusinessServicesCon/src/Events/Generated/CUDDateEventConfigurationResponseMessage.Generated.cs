/*
 * Returns the result of a date event configuration change batch as two body parts: the
 * configurations created and those updated, each as a full DateEventConfigurationDataContract.
 * There is no part for deletions, and the class declares no constructors of its own.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.CommonBusiness.Services.Contracts.Events.Generated
{
    [MessageContract]
    public class CUDDateEventConfigurationResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Both fields start null and change only through the setters, so anyone reading a response
        /// must handle null lists.
        /// </summary>
        private CustomListDataContract<DateEventConfigurationDataContract> _createdEntities;
        private CustomListDataContract<DateEventConfigurationDataContract> _updatedEntities;

        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        [MessageBodyMember]
        public CustomListDataContract<DateEventConfigurationDataContract> CreatedEntities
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
        public CustomListDataContract<DateEventConfigurationDataContract> UpdatedEntities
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
        /// Backs IExtensibleDataObject and is never a body part, because it has no
        /// MessageBodyMember attribute.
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
