/*
 * Carries one batched change request for email templates as three body parts: templates to create,
 * updates to apply, and long values for deletions. The class only holds what callers assign and
 * enforces nothing about the sizes of the lists or overlap between them.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.CommonBusiness.Services.Contracts.Events.Generated
{
    [MessageContract]
    public class CUDEmailTemplateRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// With no initializers, all three lists start null, so a request that only updates still
        /// leaves the other two null, and handlers must check for null.
        /// </summary>
        private CustomListDataContract<EmailTemplateCreateDataContract> _entitiesToCreate;
        private CustomListDataContract<EmailTemplateUpdateDataContract> _entitiesToUpdate;
        private CustomListDataContract<long> _entitiesToDelete;

        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// The parameterless constructor is limited to subclasses. The public constructors hand the
        /// caller or the message info unchanged to RequestMessageDataContract.
        /// </summary>
        protected CUDEmailTemplateRequestMessageGenerated() : base() { }
        public CUDEmailTemplateRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }
        public CUDEmailTemplateRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }

        [MessageBodyMember]
        public CustomListDataContract<EmailTemplateCreateDataContract> EntitiesToCreate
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
        public CustomListDataContract<EmailTemplateUpdateDataContract> EntitiesToUpdate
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
        /// Unlike the other two lists, this one holds bare long values rather than contracts.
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
        /// Backs IExtensibleDataObject. Because it lacks a MessageBodyMember attribute, it is never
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
