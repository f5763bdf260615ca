/*
 * Carries one batched change request for email contents as three body parts: contents to create,
 * updates to apply, and long values for deletions. The class stores only what callers assign and
 * checks neither list sizes nor overlap between the lists.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.CommonBusiness.Services.Contracts.Events.Generated
{
    [MessageContract]
    public class CUDEmailContentRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// The fields have no initializer and start null, so handlers must treat an unset list as
        /// null rather than empty, for example when a request only creates.
        /// </summary>
        private CustomListDataContract<EmailContentCreateDataContract> _entitiesToCreate;
        private CustomListDataContract<EmailContentUpdateDataContract> _entitiesToUpdate;
        private CustomListDataContract<long> _entitiesToDelete;

        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Only subclasses can use the parameterless constructor. The public constructors pass the
        /// caller or the message info unchanged to RequestMessageDataContract.
        /// </summary>
        protected CUDEmailContentRequestMessageGenerated() : base() { }
        public CUDEmailContentRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }
        public CUDEmailContentRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }

        [MessageBodyMember]
        public CustomListDataContract<EmailContentCreateDataContract> EntitiesToCreate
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
        public CustomListDataContract<EmailContentUpdateDataContract> EntitiesToUpdate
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
        /// Deletions are sent as bare long values, while creations and updates are sent as full
        /// contracts.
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
        /// Backs IExtensibleDataObject. Without a MessageBodyMember attribute, it never forms a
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
