/*
 * Request contract for creating a negotiation reply. It identifies the parties by code, points at
 * the negotiation request, procedure request, reply and round notice by string identifiers, and
 * names the procedure profile together with a version. The message is built through one of three
 * constructors that match the base type's. After that, each property is a bare field read or write
 * with no checks, so every value reaches the wire exactly as it was set.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [System.ServiceModel.MessageContractAttribute()]
    public class CreateNegotiationReplyRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// NonSerialized excludes this field from formatters that write fields directly, such as
        /// BinaryFormatter; the field is there for the IExtensibleDataObject round-trip.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        /// <summary>
        /// All identifiers and codes are strings, so nothing enforces a Guid or number format; any
        /// text, or null, is accepted and sent.
        /// </summary>
        private string _senderCode;
        private string _companyCode;
        private string _negotiationRequestUniqueIdentifier;
        private string _negotiationRequestDocUniqueName;
        private string _procedureRequestUniqueIdentifier;
        private string _replyUniqueIdentifier;
        private string _roundNoticeUniqueIdentifier;
        private string _buyerPPI;
        private string _procedureProfileName;
        /// <summary>
        /// This is the only value-type body field. Left unset, it stays 0, which the receiver
        /// cannot tell apart from a version explicitly set to 0.
        /// </summary>
        private int _procedureProfileVersion;
        /// <summary>
        /// Implicitly calls the base parameterless constructor; it is protected, so it serves
        /// derived types such as CreateNegotiationReplyRequestMessage rather than outside callers.
        /// </summary>
        protected CreateNegotiationReplyRequestMessageGenerated()
        {
        }
        /// <summary>
        /// Hands the caller to the base constructor and sets no body members; callers fill the
        /// properties afterwards.
        /// </summary>
        public CreateNegotiationReplyRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        public CreateNegotiationReplyRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        /// <summary>
        /// MessageBodyMember has no Name here, so the body element is named SenderCode; the same
        /// holds for every member below, so renaming a property changes the contract.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string SenderCode
        {
            get
            {
                return this._senderCode;
            }
            set
            {
                this._senderCode = value;
            }
        }
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string CompanyCode
        {
            get
            {
                return this._companyCode;
            }
            set
            {
                this._companyCode = value;
            }
        }
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string NegotiationRequestUniqueIdentifier
        {
            get
            {
                return this._negotiationRequestUniqueIdentifier;
            }
            set
            {
                this._negotiationRequestUniqueIdentifier = value;
            }
        }
        /// <summary>
        /// Set independently of NegotiationRequestUniqueIdentifier; no code here checks that the
        /// two agree.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string NegotiationRequestDocUniqueName
        {
            get
            {
                return this._negotiationRequestDocUniqueName;
            }
            set
            {
                this._negotiationRequestDocUniqueName = value;
            }
        }
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ProcedureRequestUniqueIdentifier
        {
            get
            {
                return this._procedureRequestUniqueIdentifier;
            }
            set
            {
                this._procedureRequestUniqueIdentifier = value;
            }
        }
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ReplyUniqueIdentifier
        {
            get
            {
                return this._replyUniqueIdentifier;
            }
            set
            {
                this._replyUniqueIdentifier = value;
            }
        }
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string RoundNoticeUniqueIdentifier
        {
            get
            {
                return this._roundNoticeUniqueIdentifier;
            }
            set
            {
                this._roundNoticeUniqueIdentifier = value;
            }
        }
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string BuyerPPI
        {
            get
            {
                return this._buyerPPI;
            }
            set
            {
                this._buyerPPI = value;
            }
        }
        /// <summary>
        /// Paired with ProcedureProfileVersion, but the two are set separately; if the version is
        /// never assigned, the name is sent with version 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ProcedureProfileName
        {
            get
            {
                return this._procedureProfileName;
            }
            set
            {
                this._procedureProfileName = value;
            }
        }
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public int ProcedureProfileVersion
        {
            get
            {
                return this._procedureProfileVersion;
            }
            set
            {
                this._procedureProfileVersion = value;
            }
        }
        /// <summary>
        /// Not a body member, so it is not one of the message's parts; DataContractSerializer can
        /// fill it with unknown elements and write them back later.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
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
