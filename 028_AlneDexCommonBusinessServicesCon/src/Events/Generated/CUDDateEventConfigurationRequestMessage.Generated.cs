/*
 * Carries one batched change request for date event configurations as three message body parts:
 * configurations to create, updates to apply, and long values for deletions. The class only stores
 * what callers assign and enforces nothing about list sizes or overlap between the lists.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.CommonBusiness.Services.Contracts.Events.Generated
{
    [MessageContract]
    public class CUDDateEventConfigurationRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// All three fields start null with no initializer, so a request that only deletes leaves
        /// the other two lists null, and handlers must expect null as well as empty lists.
        /// </summary>
        private CustomListDataContract<DateEventConfigurationCreateDataContract> _entitiesToCreate;
        private CustomListDataContract<DateEventConfigurationUpdateDataContract> _entitiesToUpdate;
        private CustomListDataContract<long> _entitiesToDelete;

        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Only subclasses can call the parameterless constructor. The public constructors forward
        /// the caller or the message info unchanged to RequestMessageDataContract.
        /// </summary>
        protected CUDDateEventConfigurationRequestMessageGenerated() : base() { }
        public CUDDateEventConfigurationRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }
        public CUDDateEventConfigurationRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }

        [MessageBodyMember]
        public CustomListDataContract<DateEventConfigurationCreateDataContract> EntitiesToCreate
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
        public CustomListDataContract<DateEventConfigurationUpdateDataContract> EntitiesToUpdate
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
        /// Entries are bare long values, not contracts like the create and update lists.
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
        /// Backs IExtensibleDataObject. It has no MessageBodyMember attribute, so it never becomes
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
