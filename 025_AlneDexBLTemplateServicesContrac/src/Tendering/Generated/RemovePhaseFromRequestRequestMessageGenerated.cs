/*
 * Request body naming a request and a phase by numeric ID, for the remove-phase operation. Unlike
 * the nullable IDs in the note removal requests, both IDs here are plain longs. If one is left
 * unset, 0 is sent, and the receiver cannot tell that from an explicit 0.
 */
using System;
using System.Web;

using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts;

using AlneDex.Services.Marketplace.Contracts.Tendering;


namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [MessageContract]
    public partial class RemovePhaseFromRequestRequestMessageGenerated 
                        : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract
                        , IExtensibleDataObject
    {
        /// <summary>
        /// This constructor is protected, so outside code must supply an IRequestCaller or
        /// RequestMessageInfo, which the public constructors pass to the base class.
        /// </summary>
        protected RemovePhaseFromRequestRequestMessageGenerated() : base() {}
        public RemovePhaseFromRequestRequestMessageGenerated(IRequestCaller reqCaller): base(reqCaller) {}
        public RemovePhaseFromRequestRequestMessageGenerated(RequestMessageInfo reqInfo): base(reqInfo) {}
        private long _requestId;
        [MessageBodyMember]  public long RequestId
        {
            get { return _requestId; }
            set { _requestId = value; }
        }
        private long _phaseId;
        [MessageBodyMember]  public long PhaseId
        {
            get { return _phaseId; }
            set { _phaseId = value; }
        }
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
    }
}
