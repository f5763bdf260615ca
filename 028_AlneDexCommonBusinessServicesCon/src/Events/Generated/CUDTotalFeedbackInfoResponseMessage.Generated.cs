/*
 * Returns the result of a total feedback info change batch as two body parts: the records created
 * and those updated, each as a full TotalFeedbackInfoDataContract. No part covers deletions, and
 * the class declares no constructors.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.CommonBusiness.Services.Contracts.Events.Generated
{
    [MessageContract]
    public class CUDTotalFeedbackInfoResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Both fields start null and are set only through their properties, so readers of a
        /// response must handle null lists.
        /// </summary>
        private CustomListDataContract<TotalFeedbackInfoDataContract> _createdEntities;
        private CustomListDataContract<TotalFeedbackInfoDataContract> _updatedEntities;

        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        [MessageBodyMember]
        public CustomListDataContract<TotalFeedbackInfoDataContract> CreatedEntities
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
        public CustomListDataContract<TotalFeedbackInfoDataContract> UpdatedEntities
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
        /// Backs IExtensibleDataObject. It has no MessageBodyMember attribute, so it is never a
        /// body part of the response.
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
