/*
 * Requests initialization of the contract-documents model, carrying ProcedureRequestUID,
 * RequestAmendmentUID and ControllerInitActionName. The public class repeats its generated base's
 * three constructors. The protected parameterless one stops outside code from building a request
 * without an IRequestCaller or a RequestMessageInfo, which the other constructors forward to
 * RequestMessageDataContract.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    #region Message Classes

    [MessageContract]
    public class InitRequestContractDocumentsModelRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitRequestContractDocumentsModelRequestMessageGenerated

    { 
        /// <summary>
        /// Protected, so only derived types can call it. Outside code must use one of the two
        /// public constructors.
        /// </summary>
        protected InitRequestContractDocumentsModelRequestMessage() {}

        public InitRequestContractDocumentsModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller){}

        public InitRequestContractDocumentsModelRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo){}
    
    }

    #endregion Message Classes
}
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    #region Message Generated Classes

    [MessageContract]
    public class InitRequestContractDocumentsModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Both identifiers are plain strings with no format check, and this type requires neither,
        /// so a request with only one of them set, or neither, is accepted here.
        /// </summary>
        private string _procedureRequestUID;
        private string _requestAmendmentUID;
        private string _controllerInitActionName;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// The explicit base() has the same effect as the implicit call: the parameterless
        /// RequestMessageDataContract constructor runs.
        /// </summary>
        protected InitRequestContractDocumentsModelRequestMessageGenerated() : base() {}

        public InitRequestContractDocumentsModelRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller){}

        public InitRequestContractDocumentsModelRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo){}
    
        [MessageBodyMember]
        public string ProcedureRequestUID
        { 
            get
            { 
                return _procedureRequestUID;
            }
            set
            { 
                _procedureRequestUID = value;
            } 
        }

        [MessageBodyMember]
        public string RequestAmendmentUID
        { 
            get
            { 
                return _requestAmendmentUID;
            }
            set
            { 
                _requestAmendmentUID = value;
            } 
        }

        [MessageBodyMember]
        public string ControllerInitActionName
        { 
            get
            { 
                return _controllerInitActionName;
            }
            set
            { 
                _controllerInitActionName = value;
            } 
        }

        /// <summary>
        /// Has no [MessageBodyMember], so it is not part of the message body. It only implements
        /// IExtensibleDataObject.
        /// </summary>
        public ExtensionDataObject ExtensionData
        { 
            get
            { 
                return _extensionDataField;
            }
            set
            { 
                _extensionDataField = value;
            } 
        }
    }

    #endregion Message Generated Classes
}
