/*
 * Carries one batched change request for total feedback info records as three body parts: records
 * to create, updates to apply, and long values for deletions. The class only keeps what callers
 * assign and enforces nothing about list sizes or overlap between the lists.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.CommonBusiness.Services.Contracts.Events.Generated
{
    [MessageContract]
    public class CUDTotalFeedbackInfoRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// None of the three fields has an initializer, so each starts null, and a request that
        /// only deletes leaves the create and update lists null for handlers to check.
        /// </summary>
        private CustomListDataContract<TotalFeedbackInfoCreateDataContract> _entitiesToCreate;
        private CustomListDataContract<TotalFeedbackInfoUpdateDataContract> _entitiesToUpdate;
        private CustomListDataContract<long> _entitiesToDelete;

        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// The parameterless constructor is reachable only from subclasses. The public constructors
        /// forward the caller or the message info unchanged to RequestMessageDataContract.
        /// </summary>
        protected CUDTotalFeedbackInfoRequestMessageGenerated() : base() { }
        public CUDTotalFeedbackInfoRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }
        public CUDTotalFeedbackInfoRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }

        [MessageBodyMember]
        public CustomListDataContract<TotalFeedbackInfoCreateDataContract> EntitiesToCreate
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
        public CustomListDataContract<TotalFeedbackInfoUpdateDataContract> EntitiesToUpdate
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
        /// Deletions travel as bare long values instead of the contracts used by the other two
        /// lists.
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
        /// Backs IExtensibleDataObject. With no MessageBodyMember attribute, it does not become a
        /// body part.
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
