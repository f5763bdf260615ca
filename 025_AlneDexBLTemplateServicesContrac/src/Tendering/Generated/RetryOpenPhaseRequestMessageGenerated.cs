/*
 * Request message for retrying the opening of a phase. It carries a numeric PhaseId and two
 * strings, PPI and InboxUID, each as a body element. Its constructors only forward caller or
 * request info to RequestMessageDataContract, and RetryOpenPhaseRequestMessage derives from it
 * through the same three constructors.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using System;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    
    
    [MessageContractAttribute()]
    public partial class RetryOpenPhaseRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        
        /// <summary>
        /// A long value type, so an unset PhaseId goes out as 0 instead of being absent.
        /// </summary>
        private long _phaseId;

        /// <summary>
        /// Backs PPI; like InboxUID it is null until set and has no format check here.
        /// </summary>
        private string _pPI;

        private string _inboxUID;

        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected, so outside code must pass caller or request info to build the message.
        /// </summary>
        protected RetryOpenPhaseRequestMessageGenerated()
        {
        }

        public RetryOpenPhaseRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public RetryOpenPhaseRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }

        [MessageBodyMemberAttribute()]
        public long PhaseId
        {
            get
            {
                return this._phaseId;
            }
            set
            {
                this._phaseId = value;
            }
        }

        [MessageBodyMemberAttribute()]
        public string PPI
        {
            get
            {
                return this._pPI;
            }
            set
            {
                this._pPI = value;
            }
        }

        [MessageBodyMemberAttribute()]
        public string InboxUID
        {
            get
            {
                return this._inboxUID;
            }
            set
            {
                this._inboxUID = value;
            }
        }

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
