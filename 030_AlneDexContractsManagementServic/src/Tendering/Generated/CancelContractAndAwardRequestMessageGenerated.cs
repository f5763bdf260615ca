/*
 * Holds what a caller sends to cancel a contract together with its award: the two identifiers as
 * strings, a flag about creating a partial award and free-text reasons. The public constructors
 * take a request caller or request info and hand it to the base. Each property is a WCF body
 * member that stores its value without checks.
 */
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Interoperation;
using Fenlalio.CommonLibrary.Services.Contracts.Labels;
using Fenlalio.CommonLibrary.Services.Contracts.Messaging;


namespace AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated
{
    [MessageContract()]
    public class CancelContractAndAwardRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Both identifiers are plain strings, null until set; nothing here checks their format,
        /// whether they are empty or whether the award and the contract match.
        /// </summary>
        private string _awardUniqueIdentifier;
        private string _contractUniqueIdentifier;
        /// <summary>
        /// Defaults to false, so a request that never sets it is sent as not asking for a partial
        /// award.
        /// </summary>
        private bool _shouldCreatePartialAward;
        /// <summary>
        /// Free text that may be null; the spelling CancelationReasons is also the body element
        /// name, so renaming the property changes the message.
        /// </summary>
        private string _cancelationReasons;
        
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected: outside code must use one of the two public constructors below.
        /// </summary>
        protected CancelContractAndAwardRequestMessageGenerated() : 
                base()
        {
        }
        
        public CancelContractAndAwardRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public CancelContractAndAwardRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }

        [MessageBodyMember()]
        public string AwardUniqueIdentifier
        {
            get
            {
                return this._awardUniqueIdentifier;
            }
            set
            {
                this._awardUniqueIdentifier = value;
            }
        }

        [MessageBodyMember()]
        public string ContractUniqueIdentifier
        {
            get
            {
                return this._contractUniqueIdentifier;
            }
            set
            {
                this._contractUniqueIdentifier = value;
            }
        }

        [MessageBodyMember()]
        public bool ShouldCreatePartialAward
        {
            get
            {
                return this._shouldCreatePartialAward;
            }
            set
            {
                this._shouldCreatePartialAward = value;
            }
        }

        [MessageBodyMember()]
        public string CancelationReasons
        {
            get
            {
                return this._cancelationReasons;
            }
            set
            {
                this._cancelationReasons = value;
            }
        }

        /// <summary>
        /// Not a body member; a serializer supporting IExtensibleDataObject keeps unmapped elements
        /// here.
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
